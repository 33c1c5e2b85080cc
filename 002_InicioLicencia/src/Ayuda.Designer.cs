namespace Inicio_Licencia
{
    partial class Ayuda
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.LinkLabel lnkmanual;
        private System.Windows.Forms.Label lblcontacto;
        private System.Windows.Forms.Button btncerrar;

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
            this.lnkmanual = new System.Windows.Forms.LinkLabel();
            this.lblcontacto = new System.Windows.Forms.Label();
            this.btncerrar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(20, 20);
            this.label1.Name = "label1";
            this.label1.Text = "Manual de usuario";
            // 
            // lnkmanual
            // 
            this.lnkmanual.AutoSize = true;
            this.lnkmanual.Location = new System.Drawing.Point(22, 55);
            this.lnkmanual.Name = "lnkmanual";
            this.lnkmanual.Text = "https://manual.help.example/";
            this.lnkmanual.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.lnkmanual_LinkClicked);
            // 
            // lblcontacto
            // 
            this.lblcontacto.Location = new System.Drawing.Point(22, 90);
            this.lblcontacto.Name = "lblcontacto";
            this.lblcontacto.Size = new System.Drawing.Size(360, 100);
            // 
            // btncerrar
            // 
            this.btncerrar.Location = new System.Drawing.Point(292, 200);
            this.btncerrar.Name = "btncerrar";
            this.btncerrar.Size = new System.Drawing.Size(90, 30);
            this.btncerrar.Text = "Cerrar";
            this.btncerrar.Click += new System.EventHandler(this.btncerrar_Click);
            // 
            // Ayuda
            // 
            this.ClientSize = new System.Drawing.Size(404, 245);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lnkmanual);
            this.Controls.Add(this.lblcontacto);
            this.Controls.Add(this.btncerrar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Ayuda";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SAT - Ayuda";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
