namespace Inicio_Licencia
{
    partial class Capturador_firmas
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblestado;
        public System.Windows.Forms.PictureBox pb_firma;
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
            this.pb_firma = new System.Windows.Forms.PictureBox();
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
            // pb_firma
            // 
            this.pb_firma.Location = new System.Drawing.Point(12, 40);
            this.pb_firma.Name = "pb_firma";
            this.pb_firma.Size = new System.Drawing.Size(360, 120);
            this.pb_firma.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // btncancelar
            // 
            this.btncancelar.Location = new System.Drawing.Point(272, 170);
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
            // Capturador_firmas
            // 
            this.ClientSize = new System.Drawing.Size(384, 212);
            this.Controls.Add(this.lblestado);
            this.Controls.Add(this.pb_firma);
            this.Controls.Add(this.btncancelar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Capturador_firmas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SAT - Capturador";
            this.Load += new System.EventHandler(this.Capturador_firmas_Load);
            this.ResumeLayout(false);
        }
    }
}
