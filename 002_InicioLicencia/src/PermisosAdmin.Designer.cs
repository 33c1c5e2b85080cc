namespace Inicio_Licencia
{
    partial class PermisosAdmin
    {
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.TextBox txtusuario;
        public System.Windows.Forms.TextBox txtpassword;
        public System.Windows.Forms.Button btnautorizar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            txtusuario = new System.Windows.Forms.TextBox { Name = "txtusuario", Location = new System.Drawing.Point(100, 12), Size = new System.Drawing.Size(180, 20) };
            txtpassword = new System.Windows.Forms.TextBox { Name = "txtpassword", Location = new System.Drawing.Point(100, 40), Size = new System.Drawing.Size(180, 20), UseSystemPasswordChar = true };
            btnautorizar = new System.Windows.Forms.Button { Name = "btnautorizar", Location = new System.Drawing.Point(180, 70), Size = new System.Drawing.Size(100, 30), Text = "Autorizar" };
            btnautorizar.Click += new System.EventHandler(btnautorizar_Click);
            SuspendLayout();
            Controls.Add(new System.Windows.Forms.Label { AutoSize = true, Location = new System.Drawing.Point(12, 15), Text = "Usuario" });
            Controls.Add(new System.Windows.Forms.Label { AutoSize = true, Location = new System.Drawing.Point(12, 43), Text = "Contraseña" });
            Controls.AddRange(new System.Windows.Forms.Control[] { txtusuario, txtpassword, btnautorizar });
            AcceptButton = btnautorizar;
            ClientSize = new System.Drawing.Size(294, 112);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "SAT - Autorización de Administrador";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
