namespace Inicio_Licencia
{
    partial class Compras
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
            this.txtbuscar = new System.Windows.Forms.TextBox();
            this.dgv_compras = new System.Windows.Forms.DataGridView();
            this.dgv_detalles = new System.Windows.Forms.DataGridView();
            this.btnimprimir_lista = new System.Windows.Forms.Button();
            this.btnimprimir = new System.Windows.Forms.Button();
            this.btnsalir = new System.Windows.Forms.Button();
            this.lblnumero = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbproveedor = new System.Windows.Forms.ComboBox();
            this.btnproveedor_nuevo = new System.Windows.Forms.Button();
            this.btnproveedor_editar = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.cmbcomprobante = new System.Windows.Forms.ComboBox();
            this.txtnumero_comprobante = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtcodigo = new System.Windows.Forms.TextBox();
            this.nudcantidad = new System.Windows.Forms.NumericUpDown();
            this.nudcosto = new System.Windows.Forms.NumericUpDown();
            this.btnagregar = new System.Windows.Forms.Button();
            this.dgv_lineas = new System.Windows.Forms.DataGridView();
            this.lbltotal = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.cmbformapago = new System.Windows.Forms.ComboBox();
            this.nudmonto = new System.Windows.Forms.NumericUpDown();
            this.btnguardar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_compras)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_detalles)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_lineas)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Buscar:";
            // 
            // txtbuscar
            // 
            this.txtbuscar.Location = new System.Drawing.Point(70, 12);
            this.txtbuscar.Name = "txtbuscar";
            this.txtbuscar.Size = new System.Drawing.Size(500, 20);
            this.txtbuscar.TabIndex = 0;
            this.txtbuscar.TextChanged += new System.EventHandler(this.txtbuscar_TextChanged);
            // 
            // dgv_compras
            // 
            this.dgv_compras.Location = new System.Drawing.Point(12, 40);
            this.dgv_compras.Name = "dgv_compras";
            this.dgv_compras.Size = new System.Drawing.Size(558, 300);
            this.dgv_compras.TabIndex = 1;
            this.dgv_compras.AllowUserToAddRows = false;
            this.dgv_compras.AllowUserToDeleteRows = false;
            this.dgv_compras.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_compras.MultiSelect = false;
            this.dgv_compras.RowHeadersVisible = false;
            this.dgv_compras.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_compras.ReadOnly = true;
            this.dgv_compras.SelectionChanged += new System.EventHandler(this.dgv_compras_SelectionChanged);
            // 
            // dgv_detalles
            // 
            this.dgv_detalles.Location = new System.Drawing.Point(12, 350);
            this.dgv_detalles.Name = "dgv_detalles";
            this.dgv_detalles.Size = new System.Drawing.Size(558, 210);
            this.dgv_detalles.TabIndex = 2;
            this.dgv_detalles.AllowUserToAddRows = false;
            this.dgv_detalles.AllowUserToDeleteRows = false;
            this.dgv_detalles.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_detalles.MultiSelect = false;
            this.dgv_detalles.RowHeadersVisible = false;
            this.dgv_detalles.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_detalles.ReadOnly = true;
            // 
            // btnimprimir_lista
            // 
            this.btnimprimir_lista.Location = new System.Drawing.Point(12, 570);
            this.btnimprimir_lista.Name = "btnimprimir_lista";
            this.btnimprimir_lista.Size = new System.Drawing.Size(130, 35);
            this.btnimprimir_lista.TabIndex = 3;
            this.btnimprimir_lista.Text = "Imprimir Listado";
            this.btnimprimir_lista.Click += new System.EventHandler(this.btnimprimir_lista_Click);
            // 
            // btnimprimir
            // 
            this.btnimprimir.Location = new System.Drawing.Point(148, 570);
            this.btnimprimir.Name = "btnimprimir";
            this.btnimprimir.Size = new System.Drawing.Size(130, 35);
            this.btnimprimir.TabIndex = 4;
            this.btnimprimir.Text = "Imprimir Compra";
            this.btnimprimir.Click += new System.EventHandler(this.btnimprimir_Click);
            // 
            // btnsalir
            // 
            this.btnsalir.Location = new System.Drawing.Point(480, 570);
            this.btnsalir.Name = "btnsalir";
            this.btnsalir.Size = new System.Drawing.Size(90, 35);
            this.btnsalir.TabIndex = 5;
            this.btnsalir.Text = "Salir";
            this.btnsalir.Click += new System.EventHandler(this.btnsalir_Click);
            // 
            // lblnumero
            // 
            this.lblnumero.AutoSize = true;
            this.lblnumero.Location = new System.Drawing.Point(590, 15);
            this.lblnumero.Name = "lblnumero";
            this.lblnumero.Text = "Compra N°";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(590, 45);
            this.label2.Name = "label2";
            this.label2.Text = "Proveedor:";
            // 
            // cmbproveedor
            // 
            this.cmbproveedor.Location = new System.Drawing.Point(680, 42);
            this.cmbproveedor.Name = "cmbproveedor";
            this.cmbproveedor.Size = new System.Drawing.Size(200, 21);
            this.cmbproveedor.TabIndex = 6;
            this.cmbproveedor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // btnproveedor_nuevo
            // 
            this.btnproveedor_nuevo.Location = new System.Drawing.Point(884, 40);
            this.btnproveedor_nuevo.Name = "btnproveedor_nuevo";
            this.btnproveedor_nuevo.Size = new System.Drawing.Size(46, 24);
            this.btnproveedor_nuevo.TabIndex = 7;
            this.btnproveedor_nuevo.Text = "Nuevo";
            this.btnproveedor_nuevo.Click += new System.EventHandler(this.btnproveedor_nuevo_Click);
            // 
            // btnproveedor_editar
            // 
            this.btnproveedor_editar.Location = new System.Drawing.Point(934, 40);
            this.btnproveedor_editar.Name = "btnproveedor_editar";
            this.btnproveedor_editar.Size = new System.Drawing.Size(46, 24);
            this.btnproveedor_editar.TabIndex = 8;
            this.btnproveedor_editar.Text = "Editar";
            this.btnproveedor_editar.Click += new System.EventHandler(this.btnproveedor_editar_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(590, 75);
            this.label3.Name = "label3";
            this.label3.Text = "Comprobante:";
            // 
            // cmbcomprobante
            // 
            this.cmbcomprobante.Location = new System.Drawing.Point(680, 72);
            this.cmbcomprobante.Name = "cmbcomprobante";
            this.cmbcomprobante.Size = new System.Drawing.Size(110, 21);
            this.cmbcomprobante.TabIndex = 9;
            this.cmbcomprobante.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbcomprobante.Items.AddRange(new object[] {
            "Factura A",
            "Factura B",
            "Factura C",
            "Remito",
            "Ticket"});
            // 
            // txtnumero_comprobante
            // 
            this.txtnumero_comprobante.Location = new System.Drawing.Point(796, 72);
            this.txtnumero_comprobante.Name = "txtnumero_comprobante";
            this.txtnumero_comprobante.Size = new System.Drawing.Size(184, 20);
            this.txtnumero_comprobante.TabIndex = 10;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(590, 105);
            this.label5.Name = "label5";
            this.label5.Text = "Codigo:";
            // 
            // txtcodigo
            // 
            this.txtcodigo.Location = new System.Drawing.Point(680, 102);
            this.txtcodigo.Name = "txtcodigo";
            this.txtcodigo.Size = new System.Drawing.Size(100, 20);
            this.txtcodigo.TabIndex = 11;
            // 
            // nudcantidad
            // 
            this.nudcantidad.Location = new System.Drawing.Point(786, 102);
            this.nudcantidad.Name = "nudcantidad";
            this.nudcantidad.Size = new System.Drawing.Size(60, 20);
            this.nudcantidad.TabIndex = 12;
            this.nudcantidad.DecimalPlaces = 0;
            this.nudcantidad.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            // 
            // nudcosto
            // 
            this.nudcosto.Location = new System.Drawing.Point(852, 102);
            this.nudcosto.Name = "nudcosto";
            this.nudcosto.Size = new System.Drawing.Size(70, 20);
            this.nudcosto.TabIndex = 13;
            this.nudcosto.DecimalPlaces = 2;
            this.nudcosto.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            // 
            // btnagregar
            // 
            this.btnagregar.Location = new System.Drawing.Point(926, 100);
            this.btnagregar.Name = "btnagregar";
            this.btnagregar.Size = new System.Drawing.Size(54, 24);
            this.btnagregar.TabIndex = 14;
            this.btnagregar.Text = "Agregar";
            this.btnagregar.Click += new System.EventHandler(this.btnagregar_Click);
            // 
            // dgv_lineas
            // 
            this.dgv_lineas.Location = new System.Drawing.Point(590, 132);
            this.dgv_lineas.Name = "dgv_lineas";
            this.dgv_lineas.Size = new System.Drawing.Size(390, 340);
            this.dgv_lineas.TabIndex = 15;
            this.dgv_lineas.AllowUserToAddRows = false;
            this.dgv_lineas.AllowUserToDeleteRows = false;
            this.dgv_lineas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_lineas.MultiSelect = false;
            this.dgv_lineas.RowHeadersVisible = false;
            this.dgv_lineas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_lineas.ReadOnly = true;
            // 
            // lbltotal
            // 
            this.lbltotal.AutoSize = true;
            this.lbltotal.Location = new System.Drawing.Point(590, 480);
            this.lbltotal.Name = "lbltotal";
            this.lbltotal.Text = "Total:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(590, 510);
            this.label6.Name = "label6";
            this.label6.Text = "Pago:";
            // 
            // cmbformapago
            // 
            this.cmbformapago.Location = new System.Drawing.Point(680, 507);
            this.cmbformapago.Name = "cmbformapago";
            this.cmbformapago.Size = new System.Drawing.Size(150, 21);
            this.cmbformapago.TabIndex = 16;
            this.cmbformapago.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            // 
            // nudmonto
            // 
            this.nudmonto.Location = new System.Drawing.Point(836, 507);
            this.nudmonto.Name = "nudmonto";
            this.nudmonto.Size = new System.Drawing.Size(144, 20);
            this.nudmonto.TabIndex = 17;
            this.nudmonto.DecimalPlaces = 2;
            this.nudmonto.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            // 
            // btnguardar
            // 
            this.btnguardar.Location = new System.Drawing.Point(850, 570);
            this.btnguardar.Name = "btnguardar";
            this.btnguardar.Size = new System.Drawing.Size(130, 35);
            this.btnguardar.TabIndex = 18;
            this.btnguardar.Text = "Guardar Compra";
            this.btnguardar.Click += new System.EventHandler(this.btnguardar_Click);
            // 
            // Compras
            // 
            this.ClientSize = new System.Drawing.Size(1000, 620);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtbuscar);
            this.Controls.Add(this.dgv_compras);
            this.Controls.Add(this.dgv_detalles);
            this.Controls.Add(this.btnimprimir_lista);
            this.Controls.Add(this.btnimprimir);
            this.Controls.Add(this.btnsalir);
            this.Controls.Add(this.lblnumero);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbproveedor);
            this.Controls.Add(this.btnproveedor_nuevo);
            this.Controls.Add(this.btnproveedor_editar);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.cmbcomprobante);
            this.Controls.Add(this.txtnumero_comprobante);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtcodigo);
            this.Controls.Add(this.nudcantidad);
            this.Controls.Add(this.nudcosto);
            this.Controls.Add(this.btnagregar);
            this.Controls.Add(this.dgv_lineas);
            this.Controls.Add(this.lbltotal);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.cmbformapago);
            this.Controls.Add(this.nudmonto);
            this.Controls.Add(this.btnguardar);
            this.Name = "Compras";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SAT - Compras";
            this.Load += new System.EventHandler(this.Compras_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_compras)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_detalles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_lineas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtbuscar;
        private System.Windows.Forms.DataGridView dgv_compras;
        private System.Windows.Forms.DataGridView dgv_detalles;
        private System.Windows.Forms.Button btnimprimir_lista;
        private System.Windows.Forms.Button btnimprimir;
        private System.Windows.Forms.Button btnsalir;
        private System.Windows.Forms.Label lblnumero;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbproveedor;
        private System.Windows.Forms.Button btnproveedor_nuevo;
        private System.Windows.Forms.Button btnproveedor_editar;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbcomprobante;
        private System.Windows.Forms.TextBox txtnumero_comprobante;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtcodigo;
        private System.Windows.Forms.NumericUpDown nudcantidad;
        private System.Windows.Forms.NumericUpDown nudcosto;
        private System.Windows.Forms.Button btnagregar;
        private System.Windows.Forms.DataGridView dgv_lineas;
        private System.Windows.Forms.Label lbltotal;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox cmbformapago;
        private System.Windows.Forms.NumericUpDown nudmonto;
        private System.Windows.Forms.Button btnguardar;
    }
}
