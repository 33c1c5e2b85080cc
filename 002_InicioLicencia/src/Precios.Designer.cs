namespace Inicio_Licencia
{
    partial class Precios
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblproducto;
        private System.Windows.Forms.Label lblcotizacion;
        public System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.DataGridViewTextBoxColumn nombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn precio;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.NumericUpDown nudcant;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox txttotalsr;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox txtcostosr;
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
            this.lblproducto = new System.Windows.Forms.Label();
            this.lblcotizacion = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.nombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.precio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.label1 = new System.Windows.Forms.Label();
            this.nudcant = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.txttotalsr = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtcostosr = new System.Windows.Forms.TextBox();
            this.btnaceptar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudcant)).BeginInit();
            this.SuspendLayout();
            // 
            // lblproducto
            // 
            this.lblproducto.Location = new System.Drawing.Point(12, 9);
            this.lblproducto.Name = "lblproducto";
            this.lblproducto.Size = new System.Drawing.Size(360, 20);
            // 
            // lblcotizacion
            // 
            this.lblcotizacion.Location = new System.Drawing.Point(12, 29);
            this.lblcotizacion.Name = "lblcotizacion";
            this.lblcotizacion.Size = new System.Drawing.Size(360, 20);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.nombre, this.precio });
            this.dataGridView1.Location = new System.Drawing.Point(12, 52);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(360, 110);
            this.dataGridView1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellClick);
            // 
            // nombre
            // 
            this.nombre.HeaderText = "Lista";
            this.nombre.Name = "nombre";
            // 
            // precio
            // 
            this.precio.HeaderText = "Precio";
            this.precio.Name = "precio";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 175);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 20);
            this.label1.Text = "Cantidad";
            // 
            // nudcant
            // 
            this.nudcant.Location = new System.Drawing.Point(100, 172);
            this.nudcant.Name = "nudcant";
            this.nudcant.Size = new System.Drawing.Size(100, 20);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 205);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 20);
            this.label2.Text = "Precio";
            // 
            // txttotalsr
            // 
            this.txttotalsr.Location = new System.Drawing.Point(100, 202);
            this.txttotalsr.Name = "txttotalsr";
            this.txttotalsr.Size = new System.Drawing.Size(100, 20);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 235);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(80, 20);
            this.label3.Text = "Costo";
            // 
            // txtcostosr
            // 
            this.txtcostosr.Location = new System.Drawing.Point(100, 232);
            this.txtcostosr.Name = "txtcostosr";
            this.txtcostosr.Size = new System.Drawing.Size(100, 20);
            // 
            // btnaceptar
            // 
            this.btnaceptar.Location = new System.Drawing.Point(272, 226);
            this.btnaceptar.Name = "btnaceptar";
            this.btnaceptar.Size = new System.Drawing.Size(100, 30);
            this.btnaceptar.Text = "Aceptar";
            this.btnaceptar.Click += new System.EventHandler(this.btnaceptar_Click);
            // 
            // Precios
            // 
            this.AcceptButton = this.btnaceptar;
            this.ClientSize = new System.Drawing.Size(384, 268);
            this.Controls.Add(this.lblproducto);
            this.Controls.Add(this.lblcotizacion);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.nudcant);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txttotalsr);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtcostosr);
            this.Controls.Add(this.btnaceptar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Precios";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SAT - Precios";
            this.Load += new System.EventHandler(this.Precios_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudcant)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
