namespace Inicio_Licencia
{
    partial class Equipo_editar
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtserial;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtmarca;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtmodelo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtcolor;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtclave;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtemail_acc;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtclave_acc;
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
            this.txtserial = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtmarca = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtmodelo = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtcolor = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtclave = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtemail_acc = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtclave_acc = new System.Windows.Forms.TextBox();
            this.btnguardar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(130, 20);
            this.label1.Text = "Serial";
            // 
            // txtserial
            // 
            this.txtserial.Location = new System.Drawing.Point(150, 12);
            this.txtserial.Name = "txtserial";
            this.txtserial.Size = new System.Drawing.Size(258, 20);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(130, 20);
            this.label2.Text = "Fabricante";
            // 
            // txtmarca
            // 
            this.txtmarca.Location = new System.Drawing.Point(150, 42);
            this.txtmarca.Name = "txtmarca";
            this.txtmarca.Size = new System.Drawing.Size(258, 20);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(130, 20);
            this.label3.Text = "Modelo";
            // 
            // txtmodelo
            // 
            this.txtmodelo.Location = new System.Drawing.Point(150, 72);
            this.txtmodelo.Name = "txtmodelo";
            this.txtmodelo.Size = new System.Drawing.Size(258, 20);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 105);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(130, 20);
            this.label4.Text = "Color";
            // 
            // txtcolor
            // 
            this.txtcolor.Location = new System.Drawing.Point(150, 102);
            this.txtcolor.Name = "txtcolor";
            this.txtcolor.Size = new System.Drawing.Size(258, 20);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(12, 135);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(130, 20);
            this.label5.Text = "Clave de pantalla";
            // 
            // txtclave
            // 
            this.txtclave.Location = new System.Drawing.Point(150, 132);
            this.txtclave.Name = "txtclave";
            this.txtclave.Size = new System.Drawing.Size(258, 20);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(12, 165);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(130, 20);
            this.label6.Text = "Email de la cuenta";
            // 
            // txtemail_acc
            // 
            this.txtemail_acc.Location = new System.Drawing.Point(150, 162);
            this.txtemail_acc.Name = "txtemail_acc";
            this.txtemail_acc.Size = new System.Drawing.Size(258, 20);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(12, 195);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(130, 20);
            this.label7.Text = "Clave de la cuenta";
            // 
            // txtclave_acc
            // 
            this.txtclave_acc.Location = new System.Drawing.Point(150, 192);
            this.txtclave_acc.Name = "txtclave_acc";
            this.txtclave_acc.Size = new System.Drawing.Size(258, 20);
            // 
            // btnguardar
            // 
            this.btnguardar.Location = new System.Drawing.Point(308, 227);
            this.btnguardar.Name = "btnguardar";
            this.btnguardar.Size = new System.Drawing.Size(100, 30);
            this.btnguardar.Text = "Guardar";
            this.btnguardar.Click += new System.EventHandler(this.btnguardar_Click);
            // 
            // Equipo_editar
            // 
            this.AcceptButton = this.btnguardar;
            this.ClientSize = new System.Drawing.Size(420, 269);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtserial);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtmarca);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtmodelo);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtcolor);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtclave);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtemail_acc);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtclave_acc);
            this.Controls.Add(this.btnguardar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Equipo_editar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SAT - Editar equipo";
            this.Load += new System.EventHandler(this.Equipo_editar_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
