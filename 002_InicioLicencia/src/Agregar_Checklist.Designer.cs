namespace Inicio_Licencia
{
    partial class Agregar_Checklist
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        internal System.Windows.Forms.TextBox txtpregunta;
        private System.Windows.Forms.Label label2;
        internal System.Windows.Forms.TextBox txtrep1;
        private System.Windows.Forms.Label label3;
        internal System.Windows.Forms.TextBox txtrep2;
        private System.Windows.Forms.Label label4;
        internal System.Windows.Forms.TextBox txtrep3;
        internal System.Windows.Forms.Button btnguardar;
        internal System.Windows.Forms.Button btnsalir;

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
            this.label1 = new System.Windows.Forms.Label();
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Text = "Pregunta *";
            this.txtpregunta = new System.Windows.Forms.TextBox();
            this.txtpregunta.Location = new System.Drawing.Point(12, 28);
            this.txtpregunta.Name = "txtpregunta";
            this.txtpregunta.Size = new System.Drawing.Size(336, 20);
            this.label2 = new System.Windows.Forms.Label();
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 56);
            this.label2.Name = "label2";
            this.label2.Text = "Respuesta 1 *";
            this.txtrep1 = new System.Windows.Forms.TextBox();
            this.txtrep1.Location = new System.Drawing.Point(12, 72);
            this.txtrep1.Name = "txtrep1";
            this.txtrep1.Size = new System.Drawing.Size(336, 20);
            this.label3 = new System.Windows.Forms.Label();
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 100);
            this.label3.Name = "label3";
            this.label3.Text = "Respuesta 2";
            this.txtrep2 = new System.Windows.Forms.TextBox();
            this.txtrep2.Location = new System.Drawing.Point(12, 116);
            this.txtrep2.Name = "txtrep2";
            this.txtrep2.Size = new System.Drawing.Size(336, 20);
            this.label4 = new System.Windows.Forms.Label();
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 144);
            this.label4.Name = "label4";
            this.label4.Text = "Respuesta 3";
            this.txtrep3 = new System.Windows.Forms.TextBox();
            this.txtrep3.Location = new System.Drawing.Point(12, 160);
            this.txtrep3.Name = "txtrep3";
            this.txtrep3.Size = new System.Drawing.Size(336, 20);
            this.btnguardar = new System.Windows.Forms.Button();
            this.btnguardar.Location = new System.Drawing.Point(250, 196);
            this.btnguardar.Name = "btnguardar";
            this.btnguardar.Size = new System.Drawing.Size(100, 30);
            this.btnguardar.Text = "&Guardar";
            this.btnguardar.Click += new System.EventHandler(this.btnguardar_Click);
            this.btnsalir = new System.Windows.Forms.Button();
            this.btnsalir.Location = new System.Drawing.Point(12, 196);
            this.btnsalir.Name = "btnsalir";
            this.btnsalir.Size = new System.Drawing.Size(100, 30);
            this.btnsalir.Text = "&Salir";
            this.btnsalir.Click += new System.EventHandler(this.btnsalir_Click);
            // 
            // Agregar_Checklist
            // 
            this.ClientSize = new System.Drawing.Size(360, 238);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtpregunta);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtrep1);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtrep2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtrep3);
            this.Controls.Add(this.btnguardar);
            this.Controls.Add(this.btnsalir);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Agregar_Checklist";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SAT - Agregar Checklist";
            this.Load += new System.EventHandler(this.Agregar_Checklist_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
