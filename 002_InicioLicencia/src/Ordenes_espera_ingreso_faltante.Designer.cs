namespace Inicio_Licencia
{
    partial class Ordenes_espera_ingreso_faltante
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txt_faltante;
        private System.Windows.Forms.Button btnaceptar;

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
            this.label1 = new System.Windows.Forms.Label();
            this.txt_faltante = new System.Windows.Forms.TextBox();
            this.btnaceptar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(360, 20);
            this.label1.Text = "¿Que falta para comenzar la reparación?";
            // 
            // txt_faltante
            // 
            this.txt_faltante.Location = new System.Drawing.Point(12, 32);
            this.txt_faltante.Multiline = true;
            this.txt_faltante.Name = "txt_faltante";
            this.txt_faltante.Size = new System.Drawing.Size(360, 100);
            // 
            // btnaceptar
            // 
            this.btnaceptar.Location = new System.Drawing.Point(272, 142);
            this.btnaceptar.Name = "btnaceptar";
            this.btnaceptar.Size = new System.Drawing.Size(100, 30);
            this.btnaceptar.Text = "Aceptar";
            this.btnaceptar.Click += new System.EventHandler(this.btnaceptar_Click);
            // 
            // Ordenes_espera_ingreso_faltante
            // 
            this.ClientSize = new System.Drawing.Size(384, 184);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txt_faltante);
            this.Controls.Add(this.btnaceptar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Ordenes_espera_ingreso_faltante";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SAT - Espera Ingreso";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
