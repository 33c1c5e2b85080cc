namespace Inicio_Licencia
{
    partial class Productos_2
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox cmbtipo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtcodigo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtdescripcion;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtcolor;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtcosto;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtprecio1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtprecio2;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtprecio3;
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
            this.cmbtipo = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtcodigo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtdescripcion = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtcolor = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtcosto = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtprecio1 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtprecio2 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtprecio3 = new System.Windows.Forms.TextBox();
            this.btnguardar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(130, 20);
            this.label1.Text = "Tipo";
            // 
            // cmbtipo
            // 
            this.cmbtipo.Location = new System.Drawing.Point(150, 12);
            this.cmbtipo.Name = "cmbtipo";
            this.cmbtipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbtipo.Items.AddRange(new object[] { "Producto", "Servicio" });
            this.cmbtipo.Size = new System.Drawing.Size(258, 20);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(130, 20);
            this.label2.Text = "Codigo";
            // 
            // txtcodigo
            // 
            this.txtcodigo.Location = new System.Drawing.Point(150, 42);
            this.txtcodigo.Name = "txtcodigo";
            this.txtcodigo.Size = new System.Drawing.Size(258, 20);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(130, 20);
            this.label3.Text = "Descripción";
            // 
            // txtdescripcion
            // 
            this.txtdescripcion.Location = new System.Drawing.Point(150, 72);
            this.txtdescripcion.Name = "txtdescripcion";
            this.txtdescripcion.Size = new System.Drawing.Size(258, 20);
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
            this.label5.Text = "Costo";
            // 
            // txtcosto
            // 
            this.txtcosto.Location = new System.Drawing.Point(150, 132);
            this.txtcosto.Name = "txtcosto";
            this.txtcosto.Text = "0";
            this.txtcosto.Size = new System.Drawing.Size(258, 20);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(12, 165);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(130, 20);
            this.label6.Text = "Precio 1";
            // 
            // txtprecio1
            // 
            this.txtprecio1.Location = new System.Drawing.Point(150, 162);
            this.txtprecio1.Name = "txtprecio1";
            this.txtprecio1.Text = "0";
            this.txtprecio1.Size = new System.Drawing.Size(258, 20);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(12, 195);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(130, 20);
            this.label7.Text = "Precio 2";
            // 
            // txtprecio2
            // 
            this.txtprecio2.Location = new System.Drawing.Point(150, 192);
            this.txtprecio2.Name = "txtprecio2";
            this.txtprecio2.Text = "0";
            this.txtprecio2.Size = new System.Drawing.Size(258, 20);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(12, 225);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(130, 20);
            this.label8.Text = "Precio 3";
            // 
            // txtprecio3
            // 
            this.txtprecio3.Location = new System.Drawing.Point(150, 222);
            this.txtprecio3.Name = "txtprecio3";
            this.txtprecio3.Text = "0";
            this.txtprecio3.Size = new System.Drawing.Size(258, 20);
            // 
            // btnguardar
            // 
            this.btnguardar.Location = new System.Drawing.Point(308, 257);
            this.btnguardar.Name = "btnguardar";
            this.btnguardar.Size = new System.Drawing.Size(100, 30);
            this.btnguardar.Text = "Guardar";
            this.btnguardar.Click += new System.EventHandler(this.btnguardar_Click);
            // 
            // Productos_2
            // 
            this.AcceptButton = this.btnguardar;
            this.ClientSize = new System.Drawing.Size(420, 299);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbtipo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtcodigo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtdescripcion);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtcolor);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtcosto);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtprecio1);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtprecio2);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtprecio3);
            this.Controls.Add(this.btnguardar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Productos_2";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SAT - Nuevo producto";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
