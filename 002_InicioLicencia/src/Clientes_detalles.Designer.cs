namespace Inicio_Licencia
{
    partial class Clientes_detalles
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox txtdatos;
        private System.Windows.Forms.Button btneditar;
        private System.Windows.Forms.Button btnaceptar;
        private System.Windows.Forms.Panel pnl_contactar;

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
            this.txtdatos = new System.Windows.Forms.TextBox();
            this.btneditar = new System.Windows.Forms.Button();
            this.btnaceptar = new System.Windows.Forms.Button();
            this.pnl_contactar = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // txtdatos
            // 
            this.txtdatos.Location = new System.Drawing.Point(12, 12);
            this.txtdatos.Multiline = true;
            this.txtdatos.Name = "txtdatos";
            this.txtdatos.ReadOnly = true;
            this.txtdatos.Size = new System.Drawing.Size(400, 120);
            // 
            // btneditar
            // 
            this.btneditar.Location = new System.Drawing.Point(202, 142);
            this.btneditar.Name = "btneditar";
            this.btneditar.Size = new System.Drawing.Size(100, 30);
            this.btneditar.Text = "Editar";
            this.btneditar.Click += new System.EventHandler(this.btneditar_Click);
            // 
            // btnaceptar
            // 
            this.btnaceptar.Location = new System.Drawing.Point(312, 142);
            this.btnaceptar.Name = "btnaceptar";
            this.btnaceptar.Size = new System.Drawing.Size(100, 30);
            this.btnaceptar.Text = "Aceptar";
            this.btnaceptar.Click += new System.EventHandler(this.btnaceptar_Click);
            // 
            // pnl_contactar
            // 
            this.pnl_contactar.Location = new System.Drawing.Point(418, 12);
            this.pnl_contactar.Name = "pnl_contactar";
            this.pnl_contactar.Size = new System.Drawing.Size(560, 605);
            // 
            // Clientes_detalles
            // 
            this.ClientSize = new System.Drawing.Size(990, 629);
            this.Controls.Add(this.txtdatos);
            this.Controls.Add(this.btneditar);
            this.Controls.Add(this.btnaceptar);
            this.Controls.Add(this.pnl_contactar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Clientes_detalles";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SAT - Detalles del cliente";
            this.Load += new System.EventHandler(this.Clientes_detalles_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
