namespace Inicio_Licencia
{
    partial class Inventario_Transferencias_Enviar
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.cmbsucursal = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtmotivo = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtcodigo = new System.Windows.Forms.TextBox();
            this.nudcantidad = new System.Windows.Forms.NumericUpDown();
            this.btnagregar = new System.Windows.Forms.Button();
            this.dgv_productos = new System.Windows.Forms.DataGridView();
            this.btnenviar = new System.Windows.Forms.Button();
            this.btnsalir = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_productos)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Sucursal destino:";
            // 
            // cmbsucursal
            // 
            this.cmbsucursal.Location = new System.Drawing.Point(130, 12);
            this.cmbsucursal.Name = "cmbsucursal";
            this.cmbsucursal.Size = new System.Drawing.Size(450, 21);
            this.cmbsucursal.TabIndex = 0;
            this.cmbsucursal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Text = "Motivo:";
            // 
            // txtmotivo
            // 
            this.txtmotivo.Location = new System.Drawing.Point(130, 42);
            this.txtmotivo.Name = "txtmotivo";
            this.txtmotivo.Size = new System.Drawing.Size(450, 20);
            this.txtmotivo.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 75);
            this.label3.Name = "label3";
            this.label3.Text = "Codigo:";
            // 
            // txtcodigo
            // 
            this.txtcodigo.Location = new System.Drawing.Point(130, 72);
            this.txtcodigo.Name = "txtcodigo";
            this.txtcodigo.Size = new System.Drawing.Size(250, 20);
            this.txtcodigo.TabIndex = 2;
            // 
            // nudcantidad
            // 
            this.nudcantidad.Location = new System.Drawing.Point(386, 72);
            this.nudcantidad.Name = "nudcantidad";
            this.nudcantidad.Size = new System.Drawing.Size(90, 20);
            this.nudcantidad.TabIndex = 3;
            this.nudcantidad.DecimalPlaces = 0;
            this.nudcantidad.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            // 
            // btnagregar
            // 
            this.btnagregar.Location = new System.Drawing.Point(482, 70);
            this.btnagregar.Name = "btnagregar";
            this.btnagregar.Size = new System.Drawing.Size(98, 24);
            this.btnagregar.TabIndex = 4;
            this.btnagregar.Text = "Agregar";
            this.btnagregar.Click += new System.EventHandler(this.btnagregar_Click);
            // 
            // dgv_productos
            // 
            this.dgv_productos.Location = new System.Drawing.Point(12, 105);
            this.dgv_productos.Name = "dgv_productos";
            this.dgv_productos.Size = new System.Drawing.Size(568, 310);
            this.dgv_productos.TabIndex = 5;
            this.dgv_productos.AllowUserToAddRows = false;
            this.dgv_productos.AllowUserToDeleteRows = false;
            this.dgv_productos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_productos.MultiSelect = false;
            this.dgv_productos.RowHeadersVisible = false;
            this.dgv_productos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_productos.ReadOnly = true;
            // 
            // btnenviar
            // 
            this.btnenviar.Location = new System.Drawing.Point(370, 425);
            this.btnenviar.Name = "btnenviar";
            this.btnenviar.Size = new System.Drawing.Size(100, 35);
            this.btnenviar.TabIndex = 6;
            this.btnenviar.Text = "Enviar";
            this.btnenviar.Click += new System.EventHandler(this.btnenviar_Click);
            // 
            // btnsalir
            // 
            this.btnsalir.Location = new System.Drawing.Point(480, 425);
            this.btnsalir.Name = "btnsalir";
            this.btnsalir.Size = new System.Drawing.Size(100, 35);
            this.btnsalir.TabIndex = 7;
            this.btnsalir.Text = "Salir";
            this.btnsalir.Click += new System.EventHandler(this.btnsalir_Click);
            // 
            // Inventario_Transferencias_Enviar
            // 
            this.ClientSize = new System.Drawing.Size(600, 480);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbsucursal);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtmotivo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtcodigo);
            this.Controls.Add(this.nudcantidad);
            this.Controls.Add(this.btnagregar);
            this.Controls.Add(this.dgv_productos);
            this.Controls.Add(this.btnenviar);
            this.Controls.Add(this.btnsalir);
            this.Name = "Inventario_Transferencias_Enviar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SAT - Enviar Transferencia";
            this.Load += new System.EventHandler(this.Inventario_Transferencias_Enviar_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_productos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbsucursal;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtmotivo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtcodigo;
        private System.Windows.Forms.NumericUpDown nudcantidad;
        private System.Windows.Forms.Button btnagregar;
        private System.Windows.Forms.DataGridView dgv_productos;
        private System.Windows.Forms.Button btnenviar;
        private System.Windows.Forms.Button btnsalir;
    }
}
