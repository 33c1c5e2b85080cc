namespace Inicio_Licencia
{
    partial class Movimiento_de_inventario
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
            this.dgv_movimientos = new System.Windows.Forms.DataGridView();
            this.dgv_detalles = new System.Windows.Forms.DataGridView();
            this.btnimprimir_lista = new System.Windows.Forms.Button();
            this.btnimprimir = new System.Windows.Forms.Button();
            this.btnsalir = new System.Windows.Forms.Button();
            this.lblnumero = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbtipo = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txttitulo = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtmotivo = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtcodigo = new System.Windows.Forms.TextBox();
            this.nudcantidad = new System.Windows.Forms.NumericUpDown();
            this.btnagregar = new System.Windows.Forms.Button();
            this.dgv_lineas = new System.Windows.Forms.DataGridView();
            this.btnguardar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_movimientos)).BeginInit();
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
            // dgv_movimientos
            // 
            this.dgv_movimientos.Location = new System.Drawing.Point(12, 40);
            this.dgv_movimientos.Name = "dgv_movimientos";
            this.dgv_movimientos.Size = new System.Drawing.Size(558, 300);
            this.dgv_movimientos.TabIndex = 1;
            this.dgv_movimientos.AllowUserToAddRows = false;
            this.dgv_movimientos.AllowUserToDeleteRows = false;
            this.dgv_movimientos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_movimientos.MultiSelect = false;
            this.dgv_movimientos.RowHeadersVisible = false;
            this.dgv_movimientos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_movimientos.ReadOnly = true;
            this.dgv_movimientos.SelectionChanged += new System.EventHandler(this.dgv_movimientos_SelectionChanged);
            // 
            // dgv_detalles
            // 
            this.dgv_detalles.Location = new System.Drawing.Point(12, 350);
            this.dgv_detalles.Name = "dgv_detalles";
            this.dgv_detalles.Size = new System.Drawing.Size(558, 190);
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
            this.btnimprimir_lista.Location = new System.Drawing.Point(12, 550);
            this.btnimprimir_lista.Name = "btnimprimir_lista";
            this.btnimprimir_lista.Size = new System.Drawing.Size(130, 35);
            this.btnimprimir_lista.TabIndex = 3;
            this.btnimprimir_lista.Text = "Imprimir Listado";
            this.btnimprimir_lista.Click += new System.EventHandler(this.btnimprimir_lista_Click);
            // 
            // btnimprimir
            // 
            this.btnimprimir.Location = new System.Drawing.Point(148, 550);
            this.btnimprimir.Name = "btnimprimir";
            this.btnimprimir.Size = new System.Drawing.Size(130, 35);
            this.btnimprimir.TabIndex = 4;
            this.btnimprimir.Text = "Imprimir Movimiento";
            this.btnimprimir.Click += new System.EventHandler(this.btnimprimir_Click);
            // 
            // btnsalir
            // 
            this.btnsalir.Location = new System.Drawing.Point(480, 550);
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
            this.lblnumero.Text = "Movimiento N°";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(590, 45);
            this.label2.Name = "label2";
            this.label2.Text = "Tipo:";
            // 
            // cmbtipo
            // 
            this.cmbtipo.Location = new System.Drawing.Point(680, 42);
            this.cmbtipo.Name = "cmbtipo";
            this.cmbtipo.Size = new System.Drawing.Size(300, 21);
            this.cmbtipo.TabIndex = 6;
            this.cmbtipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbtipo.Items.AddRange(new object[] {
            "Ingreso",
            "Egreso"});
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(590, 75);
            this.label3.Name = "label3";
            this.label3.Text = "Titulo:";
            // 
            // txttitulo
            // 
            this.txttitulo.Location = new System.Drawing.Point(680, 72);
            this.txttitulo.Name = "txttitulo";
            this.txttitulo.Size = new System.Drawing.Size(300, 20);
            this.txttitulo.TabIndex = 7;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(590, 105);
            this.label4.Name = "label4";
            this.label4.Text = "Motivo:";
            // 
            // txtmotivo
            // 
            this.txtmotivo.Location = new System.Drawing.Point(680, 102);
            this.txtmotivo.Name = "txtmotivo";
            this.txtmotivo.Size = new System.Drawing.Size(300, 20);
            this.txtmotivo.TabIndex = 8;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(590, 135);
            this.label5.Name = "label5";
            this.label5.Text = "Codigo:";
            // 
            // txtcodigo
            // 
            this.txtcodigo.Location = new System.Drawing.Point(680, 132);
            this.txtcodigo.Name = "txtcodigo";
            this.txtcodigo.Size = new System.Drawing.Size(140, 20);
            this.txtcodigo.TabIndex = 9;
            // 
            // nudcantidad
            // 
            this.nudcantidad.Location = new System.Drawing.Point(826, 132);
            this.nudcantidad.Name = "nudcantidad";
            this.nudcantidad.Size = new System.Drawing.Size(70, 20);
            this.nudcantidad.TabIndex = 10;
            this.nudcantidad.DecimalPlaces = 0;
            this.nudcantidad.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            // 
            // btnagregar
            // 
            this.btnagregar.Location = new System.Drawing.Point(902, 130);
            this.btnagregar.Name = "btnagregar";
            this.btnagregar.Size = new System.Drawing.Size(78, 24);
            this.btnagregar.TabIndex = 11;
            this.btnagregar.Text = "Agregar";
            this.btnagregar.Click += new System.EventHandler(this.btnagregar_Click);
            // 
            // dgv_lineas
            // 
            this.dgv_lineas.Location = new System.Drawing.Point(590, 162);
            this.dgv_lineas.Name = "dgv_lineas";
            this.dgv_lineas.Size = new System.Drawing.Size(390, 340);
            this.dgv_lineas.TabIndex = 12;
            this.dgv_lineas.AllowUserToAddRows = false;
            this.dgv_lineas.AllowUserToDeleteRows = false;
            this.dgv_lineas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_lineas.MultiSelect = false;
            this.dgv_lineas.RowHeadersVisible = false;
            this.dgv_lineas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_lineas.ReadOnly = true;
            // 
            // btnguardar
            // 
            this.btnguardar.Location = new System.Drawing.Point(850, 510);
            this.btnguardar.Name = "btnguardar";
            this.btnguardar.Size = new System.Drawing.Size(130, 35);
            this.btnguardar.TabIndex = 13;
            this.btnguardar.Text = "Guardar Movimiento";
            this.btnguardar.Click += new System.EventHandler(this.btnguardar_Click);
            // 
            // Movimiento_de_inventario
            // 
            this.ClientSize = new System.Drawing.Size(1000, 600);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtbuscar);
            this.Controls.Add(this.dgv_movimientos);
            this.Controls.Add(this.dgv_detalles);
            this.Controls.Add(this.btnimprimir_lista);
            this.Controls.Add(this.btnimprimir);
            this.Controls.Add(this.btnsalir);
            this.Controls.Add(this.lblnumero);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cmbtipo);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txttitulo);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtmotivo);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtcodigo);
            this.Controls.Add(this.nudcantidad);
            this.Controls.Add(this.btnagregar);
            this.Controls.Add(this.dgv_lineas);
            this.Controls.Add(this.btnguardar);
            this.Name = "Movimiento_de_inventario";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SAT - Movimientos de Inventario";
            this.Load += new System.EventHandler(this.Movimiento_de_inventario_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_movimientos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_detalles)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_lineas)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtbuscar;
        private System.Windows.Forms.DataGridView dgv_movimientos;
        private System.Windows.Forms.DataGridView dgv_detalles;
        private System.Windows.Forms.Button btnimprimir_lista;
        private System.Windows.Forms.Button btnimprimir;
        private System.Windows.Forms.Button btnsalir;
        private System.Windows.Forms.Label lblnumero;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbtipo;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txttitulo;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtmotivo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtcodigo;
        private System.Windows.Forms.NumericUpDown nudcantidad;
        private System.Windows.Forms.Button btnagregar;
        private System.Windows.Forms.DataGridView dgv_lineas;
        private System.Windows.Forms.Button btnguardar;
    }
}
