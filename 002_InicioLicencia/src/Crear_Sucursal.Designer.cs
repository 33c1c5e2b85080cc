namespace Inicio_Licencia
{
    partial class Crear_Sucursal
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        internal System.Windows.Forms.TextBox txtnombre;
        private System.Windows.Forms.Label label2;
        internal System.Windows.Forms.TextBox txtdireccion;
        private System.Windows.Forms.Label label3;
        internal System.Windows.Forms.TextBox txttelefono;
        private System.Windows.Forms.Label label4;
        internal System.Windows.Forms.TextBox txtemail;
        private System.Windows.Forms.Label label5;
        internal System.Windows.Forms.TextBox txtweb;
        private System.Windows.Forms.Label label6;
        internal System.Windows.Forms.TextBox txtwhatsapp;
        internal System.Windows.Forms.Button btnguardar;
        internal System.Windows.Forms.Button btneliminar;
        internal System.Windows.Forms.Button btnsalir;
        internal System.Windows.Forms.PictureBox pblogo;
        internal System.Windows.Forms.Button btnlogo;
        internal System.Windows.Forms.OpenFileDialog ofdlogo;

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
            this.label1.Text = "Nombre *";
            this.txtnombre = new System.Windows.Forms.TextBox();
            this.txtnombre.Location = new System.Drawing.Point(12, 28);
            this.txtnombre.Name = "txtnombre";
            this.txtnombre.Size = new System.Drawing.Size(336, 20);
            this.label2 = new System.Windows.Forms.Label();
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 56);
            this.label2.Name = "label2";
            this.label2.Text = "Dirección";
            this.txtdireccion = new System.Windows.Forms.TextBox();
            this.txtdireccion.Location = new System.Drawing.Point(12, 72);
            this.txtdireccion.Name = "txtdireccion";
            this.txtdireccion.Size = new System.Drawing.Size(336, 20);
            this.label3 = new System.Windows.Forms.Label();
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 100);
            this.label3.Name = "label3";
            this.label3.Text = "Teléfono";
            this.txttelefono = new System.Windows.Forms.TextBox();
            this.txttelefono.Location = new System.Drawing.Point(12, 116);
            this.txttelefono.Name = "txttelefono";
            this.txttelefono.Size = new System.Drawing.Size(336, 20);
            this.label4 = new System.Windows.Forms.Label();
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 144);
            this.label4.Name = "label4";
            this.label4.Text = "Email";
            this.txtemail = new System.Windows.Forms.TextBox();
            this.txtemail.Location = new System.Drawing.Point(12, 160);
            this.txtemail.Name = "txtemail";
            this.txtemail.Size = new System.Drawing.Size(336, 20);
            this.label5 = new System.Windows.Forms.Label();
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 188);
            this.label5.Name = "label5";
            this.label5.Text = "Web";
            this.txtweb = new System.Windows.Forms.TextBox();
            this.txtweb.Location = new System.Drawing.Point(12, 204);
            this.txtweb.Name = "txtweb";
            this.txtweb.Size = new System.Drawing.Size(336, 20);
            this.label6 = new System.Windows.Forms.Label();
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 232);
            this.label6.Name = "label6";
            this.label6.Text = "WhatsApp";
            this.txtwhatsapp = new System.Windows.Forms.TextBox();
            this.txtwhatsapp.Location = new System.Drawing.Point(12, 248);
            this.txtwhatsapp.Name = "txtwhatsapp";
            this.txtwhatsapp.Size = new System.Drawing.Size(336, 20);
            this.btnguardar = new System.Windows.Forms.Button();
            this.btnguardar.Location = new System.Drawing.Point(250, 284);
            this.btnguardar.Name = "btnguardar";
            this.btnguardar.Size = new System.Drawing.Size(100, 30);
            this.btnguardar.Text = "&Guardar";
            this.btnguardar.Click += new System.EventHandler(this.btnguardar_Click);
            this.btneliminar = new System.Windows.Forms.Button();
            this.btneliminar.Location = new System.Drawing.Point(130, 284);
            this.btneliminar.Name = "btneliminar";
            this.btneliminar.Size = new System.Drawing.Size(100, 30);
            this.btneliminar.Text = "&Eliminar";
            this.btneliminar.Click += new System.EventHandler(this.btneliminar_Click);
            this.btnsalir = new System.Windows.Forms.Button();
            this.btnsalir.Location = new System.Drawing.Point(12, 284);
            this.btnsalir.Name = "btnsalir";
            this.btnsalir.Size = new System.Drawing.Size(100, 30);
            this.btnsalir.Text = "&Salir";
            this.btnsalir.Click += new System.EventHandler(this.btnsalir_Click);
            this.pblogo = new System.Windows.Forms.PictureBox();
            this.pblogo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pblogo.Location = new System.Drawing.Point(364, 28);
            this.pblogo.Name = "pblogo";
            this.pblogo.Size = new System.Drawing.Size(120, 120);
            this.pblogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btnlogo = new System.Windows.Forms.Button();
            this.btnlogo.Location = new System.Drawing.Point(364, 154);
            this.btnlogo.Name = "btnlogo";
            this.btnlogo.Size = new System.Drawing.Size(120, 30);
            this.btnlogo.Text = "&Logo...";
            this.btnlogo.Click += new System.EventHandler(this.btnlogo_Click);
            this.ofdlogo = new System.Windows.Forms.OpenFileDialog();
            this.ofdlogo.Filter = "Imagenes|*.jpg;*.jpeg;*.png;*.bmp";
            this.ofdlogo.Title = "Logo de la sucursal";
            // 
            // Crear_Sucursal
            // 
            this.ClientSize = new System.Drawing.Size(496, 326);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtnombre);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtdireccion);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txttelefono);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtemail);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtweb);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtwhatsapp);
            this.Controls.Add(this.btnguardar);
            this.Controls.Add(this.btneliminar);
            this.Controls.Add(this.btnsalir);
            this.Controls.Add(this.pblogo);
            this.Controls.Add(this.btnlogo);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Crear_Sucursal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SAT - Crear Sucursal";
            this.Load += new System.EventHandler(this.Crear_Sucursal_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
