namespace Inicio_Licencia
{
    partial class ConfiguracionGeneral
    {
        private System.ComponentModel.IContainer components = null;
        internal System.Windows.Forms.Label lbllicencia;
        internal System.Windows.Forms.Label lblempresa;
        internal System.Windows.Forms.Label lblsucursal;
        internal System.Windows.Forms.Label lbldireccion;
        internal System.Windows.Forms.Label lblemail;
        internal System.Windows.Forms.Button btnsalir;
        internal System.Windows.Forms.Button button2;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.lbllicencia = new System.Windows.Forms.Label();
            this.lbllicencia.Location = new System.Drawing.Point(12, 12);
            this.lbllicencia.Name = "lbllicencia";
            this.lbllicencia.Size = new System.Drawing.Size(430, 20);
            this.lblempresa = new System.Windows.Forms.Label();
            this.lblempresa.Location = new System.Drawing.Point(12, 38);
            this.lblempresa.Name = "lblempresa";
            this.lblempresa.Size = new System.Drawing.Size(430, 20);
            this.lblsucursal = new System.Windows.Forms.Label();
            this.lblsucursal.Location = new System.Drawing.Point(12, 64);
            this.lblsucursal.Name = "lblsucursal";
            this.lblsucursal.Size = new System.Drawing.Size(430, 20);
            this.lbldireccion = new System.Windows.Forms.Label();
            this.lbldireccion.Location = new System.Drawing.Point(12, 90);
            this.lbldireccion.Name = "lbldireccion";
            this.lbldireccion.Size = new System.Drawing.Size(430, 20);
            this.lblemail = new System.Windows.Forms.Label();
            this.lblemail.Location = new System.Drawing.Point(12, 116);
            this.lblemail.Name = "lblemail";
            this.lblemail.Size = new System.Drawing.Size(430, 20);
            this.btnsalir = new System.Windows.Forms.Button();
            this.btnsalir.Location = new System.Drawing.Point(342, 150);
            this.btnsalir.Name = "btnsalir";
            this.btnsalir.Size = new System.Drawing.Size(100, 30);
            this.btnsalir.Text = "&Salir";
            this.btnsalir.Click += new System.EventHandler(this.btnsalir_Click);
            this.button2 = new System.Windows.Forms.Button();
            this.button2.Location = new System.Drawing.Point(232, 150);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(100, 30);
            this.button2.Text = "&Actualizar licencia";
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // ConfiguracionGeneral
            // 
            this.ClientSize = new System.Drawing.Size(454, 192);
            this.Controls.Add(this.lbllicencia);
            this.Controls.Add(this.lblempresa);
            this.Controls.Add(this.lblsucursal);
            this.Controls.Add(this.lbldireccion);
            this.Controls.Add(this.lblemail);
            this.Controls.Add(this.btnsalir);
            this.Controls.Add(this.button2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "ConfiguracionGeneral";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SAT - Configuracion General";
            this.Load += new System.EventHandler(this.ConfiguracionGeneral_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
