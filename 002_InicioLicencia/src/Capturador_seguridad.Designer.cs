namespace Inicio_Licencia
{
    partial class Capturador_seguridad
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblestado;
        private System.Windows.Forms.Button btncancelar;
        private System.Windows.Forms.Timer tmr_buscar;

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
            this.components = new System.ComponentModel.Container();
            this.lblestado = new System.Windows.Forms.Label();
            this.btncancelar = new System.Windows.Forms.Button();
            this.tmr_buscar = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // lblestado
            // 
            this.lblestado.Location = new System.Drawing.Point(12, 9);
            this.lblestado.Name = "lblestado";
            this.lblestado.Size = new System.Drawing.Size(360, 28);
            // 
            // btncancelar
            // 
            this.btncancelar.Location = new System.Drawing.Point(272, 50);
            this.btncancelar.Name = "btncancelar";
            this.btncancelar.Size = new System.Drawing.Size(100, 30);
            this.btncancelar.Text = "Cancelar";
            this.btncancelar.Click += new System.EventHandler(this.btncancelar_Click);
            // 
            // tmr_buscar
            // 
            this.tmr_buscar.Interval = 1000;
            this.tmr_buscar.Tick += new System.EventHandler(this.tmr_buscar_Tick);
            // 
            // Capturador_seguridad
            // 
            this.ClientSize = new System.Drawing.Size(384, 92);
            this.Controls.Add(this.lblestado);
            this.Controls.Add(this.btncancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Capturador_seguridad";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SAT - Capturador";
            this.Load += new System.EventHandler(this.Capturador_seguridad_Load);
            this.ResumeLayout(false);
        }
    }
}
