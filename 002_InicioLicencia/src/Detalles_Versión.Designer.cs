namespace Inicio_Licencia
{
    partial class Detalles_Versión
    {
        private System.ComponentModel.IContainer components = null;
        internal System.Windows.Forms.Label lblversion;
        internal System.Windows.Forms.Label lblultima;
        internal System.Windows.Forms.Label lblfecha;
        internal System.Windows.Forms.Label lblcritica;
        internal System.Windows.Forms.Button btnsalir;
        internal System.Windows.Forms.Button btndescargar;
        internal System.Windows.Forms.TextBox txtlog;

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
            this.lblversion = new System.Windows.Forms.Label();
            this.lblversion.Location = new System.Drawing.Point(12, 12);
            this.lblversion.Name = "lblversion";
            this.lblversion.Size = new System.Drawing.Size(430, 20);
            this.lblultima = new System.Windows.Forms.Label();
            this.lblultima.Location = new System.Drawing.Point(12, 38);
            this.lblultima.Name = "lblultima";
            this.lblultima.Size = new System.Drawing.Size(430, 20);
            this.lblfecha = new System.Windows.Forms.Label();
            this.lblfecha.Location = new System.Drawing.Point(12, 64);
            this.lblfecha.Name = "lblfecha";
            this.lblfecha.Size = new System.Drawing.Size(430, 20);
            this.lblcritica = new System.Windows.Forms.Label();
            this.lblcritica.Location = new System.Drawing.Point(12, 90);
            this.lblcritica.Name = "lblcritica";
            this.lblcritica.Size = new System.Drawing.Size(430, 20);
            this.btnsalir = new System.Windows.Forms.Button();
            this.btnsalir.Location = new System.Drawing.Point(342, 334);
            this.btnsalir.Name = "btnsalir";
            this.btnsalir.Size = new System.Drawing.Size(100, 30);
            this.btnsalir.Text = "&Salir";
            this.btnsalir.Click += new System.EventHandler(this.btnsalir_Click);
            this.btndescargar = new System.Windows.Forms.Button();
            this.btndescargar.Location = new System.Drawing.Point(232, 334);
            this.btndescargar.Name = "btndescargar";
            this.btndescargar.Size = new System.Drawing.Size(100, 30);
            this.btndescargar.Text = "&Descargar";
            this.btndescargar.Click += new System.EventHandler(this.btndescargar_Click);
            this.txtlog = new System.Windows.Forms.TextBox();
            this.txtlog.Location = new System.Drawing.Point(12, 116);
            this.txtlog.Multiline = true;
            this.txtlog.Name = "txtlog";
            this.txtlog.ReadOnly = true;
            this.txtlog.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtlog.Size = new System.Drawing.Size(430, 200);
            // 
            // Detalles_Versión
            // 
            this.ClientSize = new System.Drawing.Size(454, 376);
            this.Controls.Add(this.lblversion);
            this.Controls.Add(this.lblultima);
            this.Controls.Add(this.lblfecha);
            this.Controls.Add(this.lblcritica);
            this.Controls.Add(this.btnsalir);
            this.Controls.Add(this.btndescargar);
            this.Controls.Add(this.txtlog);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Detalles_Versión";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SAT - Detalles de la Version";
            this.Load += new System.EventHandler(this.Detalles_Versión_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
