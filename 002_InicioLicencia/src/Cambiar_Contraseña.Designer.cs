namespace Inicio_Licencia
{
    partial class Cambiar_Contraseña
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtnueva;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtrepetir;
        private System.Windows.Forms.Button btnguardar;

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
            this.txtnueva = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtrepetir = new System.Windows.Forms.TextBox();
            this.btnguardar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(20, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Nueva contraseña";
            // 
            // txtnueva
            // 
            this.txtnueva.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtnueva.Location = new System.Drawing.Point(20, 35);
            this.txtnueva.Name = "txtnueva";
            this.txtnueva.PasswordChar = '*';
            this.txtnueva.Size = new System.Drawing.Size(280, 26);
            this.txtnueva.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(20, 70);
            this.label2.Name = "label2";
            this.label2.Text = "Repetir contraseña";
            // 
            // txtrepetir
            // 
            this.txtrepetir.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtrepetir.Location = new System.Drawing.Point(20, 90);
            this.txtrepetir.Name = "txtrepetir";
            this.txtrepetir.PasswordChar = '*';
            this.txtrepetir.Size = new System.Drawing.Size(280, 26);
            this.txtrepetir.TabIndex = 1;
            // 
            // btnguardar
            // 
            this.btnguardar.BackColor = System.Drawing.Color.ForestGreen;
            this.btnguardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnguardar.ForeColor = System.Drawing.Color.White;
            this.btnguardar.Location = new System.Drawing.Point(20, 130);
            this.btnguardar.Name = "btnguardar";
            this.btnguardar.Size = new System.Drawing.Size(280, 34);
            this.btnguardar.TabIndex = 2;
            this.btnguardar.Text = "Cambiar contraseña";
            this.btnguardar.UseVisualStyleBackColor = false;
            this.btnguardar.Click += new System.EventHandler(this.btnguardar_Click);
            // 
            // Cambiar_Contraseña
            // 
            this.AcceptButton = this.btnguardar;
            this.BackColor = System.Drawing.Color.DodgerBlue;
            this.ClientSize = new System.Drawing.Size(320, 180);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtnueva);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtrepetir);
            this.Controls.Add(this.btnguardar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Cambiar_Contraseña";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SAT - Cambiar contraseña";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
