namespace Inicio_Licencia
{
    partial class Ordenes_detalles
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

        private void InitializeComponent()
        {
            this.lbl_orden = new System.Windows.Forms.Label();
            this.pnl_izquierda = new System.Windows.Forms.Panel();
            this.dgv_movimientos = new System.Windows.Forms.DataGridView();
            this.col_id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_id_externo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_fecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_estado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_ejecutor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.gb_facturacion = new System.Windows.Forms.GroupBox();
            this.txt_facturacion_cantidad = new System.Windows.Forms.TextBox();
            this.txt_facturacion_total = new System.Windows.Forms.TextBox();
            this.gb_nuevo_movimiento = new System.Windows.Forms.GroupBox();
            this.cmb_movimiento = new System.Windows.Forms.ComboBox();
            this.nud_dias = new System.Windows.Forms.NumericUpDown();
            this.cmb_taller = new System.Windows.Forms.ComboBox();
            this.txt_movimiento_descripcion = new System.Windows.Forms.TextBox();
            this.btn_guardar_movimiento = new System.Windows.Forms.Button();
            this.gb_nota_interna = new System.Windows.Forms.GroupBox();
            this.txt_nota_interna = new System.Windows.Forms.TextBox();
            this.btn_nota_interna = new System.Windows.Forms.Button();
            this.btn_reproceso = new System.Windows.Forms.Button();
            this.btn_reimprimir = new System.Windows.Forms.Button();
            this.pnl_movimiento = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_movimientos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_dias)).BeginInit();
            this.pnl_izquierda.SuspendLayout();
            this.gb_facturacion.SuspendLayout();
            this.gb_nuevo_movimiento.SuspendLayout();
            this.gb_nota_interna.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_orden
            // 
            this.lbl_orden.Dock = System.Windows.Forms.DockStyle.Top;
            this.lbl_orden.Font = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            this.lbl_orden.Name = "lbl_orden";
            this.lbl_orden.Padding = new System.Windows.Forms.Padding(6);
            this.lbl_orden.Size = new System.Drawing.Size(1100, 32);
            this.lbl_orden.Text = "Cargando...";
            // 
            // pnl_izquierda
            // 
            this.pnl_izquierda.Controls.Add(this.dgv_movimientos);
            this.pnl_izquierda.Controls.Add(this.gb_nota_interna);
            this.pnl_izquierda.Controls.Add(this.gb_nuevo_movimiento);
            this.pnl_izquierda.Controls.Add(this.gb_facturacion);
            this.pnl_izquierda.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnl_izquierda.Name = "pnl_izquierda";
            this.pnl_izquierda.Size = new System.Drawing.Size(380, 620);
            // 
            // dgv_movimientos
            // 
            this.dgv_movimientos.AllowUserToAddRows = false;
            this.dgv_movimientos.AllowUserToDeleteRows = false;
            this.dgv_movimientos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_movimientos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.col_id, this.col_id_externo, this.col_fecha, this.col_estado, this.col_ejecutor });
            this.dgv_movimientos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_movimientos.Name = "dgv_movimientos";
            this.dgv_movimientos.ReadOnly = true;
            this.dgv_movimientos.RowHeadersVisible = false;
            this.dgv_movimientos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_movimientos.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_movimientos_CellClick);
            this.col_id.Name = "col_id";
            this.col_id.Visible = false;
            this.col_id_externo.Name = "col_id_externo";
            this.col_id_externo.Visible = false;
            this.col_fecha.HeaderText = "Fecha";
            this.col_fecha.Name = "col_fecha";
            this.col_estado.HeaderText = "Estado";
            this.col_estado.Name = "col_estado";
            this.col_ejecutor.HeaderText = "Ejecutor";
            this.col_ejecutor.Name = "col_ejecutor";
            // 
            // gb_facturacion
            // 
            this.gb_facturacion.Controls.Add(this.txt_facturacion_total);
            this.gb_facturacion.Controls.Add(this.txt_facturacion_cantidad);
            this.gb_facturacion.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gb_facturacion.Name = "gb_facturacion";
            this.gb_facturacion.Size = new System.Drawing.Size(380, 72);
            this.gb_facturacion.Text = "Facturación";
            this.txt_facturacion_cantidad.Location = new System.Drawing.Point(8, 18);
            this.txt_facturacion_cantidad.Name = "txt_facturacion_cantidad";
            this.txt_facturacion_cantidad.ReadOnly = true;
            this.txt_facturacion_cantidad.Size = new System.Drawing.Size(364, 20);
            this.txt_facturacion_total.Location = new System.Drawing.Point(8, 44);
            this.txt_facturacion_total.Name = "txt_facturacion_total";
            this.txt_facturacion_total.ReadOnly = true;
            this.txt_facturacion_total.Size = new System.Drawing.Size(364, 20);
            // 
            // gb_nuevo_movimiento
            // 
            this.gb_nuevo_movimiento.Controls.Add(this.cmb_movimiento);
            this.gb_nuevo_movimiento.Controls.Add(this.nud_dias);
            this.gb_nuevo_movimiento.Controls.Add(this.cmb_taller);
            this.gb_nuevo_movimiento.Controls.Add(this.txt_movimiento_descripcion);
            this.gb_nuevo_movimiento.Controls.Add(this.btn_guardar_movimiento);
            this.gb_nuevo_movimiento.Controls.Add(this.btn_reproceso);
            this.gb_nuevo_movimiento.Controls.Add(this.btn_reimprimir);
            this.gb_nuevo_movimiento.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gb_nuevo_movimiento.Name = "gb_nuevo_movimiento";
            this.gb_nuevo_movimiento.Size = new System.Drawing.Size(380, 150);
            this.gb_nuevo_movimiento.Text = "Nuevo movimiento (estado, días, taller externo, descripción)";
            this.cmb_movimiento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_movimiento.Items.AddRange(new object[] { "Autorizacion", "Reparado", "Sin Reparacion", "Externo", "Recibido Externo", "Entregado" });
            this.cmb_movimiento.Location = new System.Drawing.Point(8, 20);
            this.cmb_movimiento.Name = "cmb_movimiento";
            this.cmb_movimiento.Size = new System.Drawing.Size(200, 21);
            this.nud_dias.Location = new System.Drawing.Point(214, 20);
            this.nud_dias.Name = "nud_dias";
            this.nud_dias.Size = new System.Drawing.Size(50, 20);
            this.cmb_taller.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_taller.Location = new System.Drawing.Point(270, 20);
            this.cmb_taller.Name = "cmb_taller";
            this.cmb_taller.Size = new System.Drawing.Size(102, 21);
            this.txt_movimiento_descripcion.Location = new System.Drawing.Point(8, 48);
            this.txt_movimiento_descripcion.Multiline = true;
            this.txt_movimiento_descripcion.Name = "txt_movimiento_descripcion";
            this.txt_movimiento_descripcion.Size = new System.Drawing.Size(364, 56);
            this.btn_guardar_movimiento.Location = new System.Drawing.Point(8, 110);
            this.btn_guardar_movimiento.Name = "btn_guardar_movimiento";
            this.btn_guardar_movimiento.Size = new System.Drawing.Size(120, 30);
            this.btn_guardar_movimiento.Text = "Guardar";
            this.btn_guardar_movimiento.Click += new System.EventHandler(this.btn_guardar_movimiento_Click);
            this.btn_reproceso.Location = new System.Drawing.Point(132, 110);
            this.btn_reproceso.Name = "btn_reproceso";
            this.btn_reproceso.Size = new System.Drawing.Size(116, 30);
            this.btn_reproceso.Text = "Reproceso";
            this.btn_reproceso.Click += new System.EventHandler(this.btn_reproceso_Click);
            this.btn_reimprimir.Location = new System.Drawing.Point(252, 110);
            this.btn_reimprimir.Name = "btn_reimprimir";
            this.btn_reimprimir.Size = new System.Drawing.Size(120, 30);
            this.btn_reimprimir.Text = "Reimprimir";
            this.btn_reimprimir.Click += new System.EventHandler(this.btn_reimprimir_Click);
            // 
            // gb_nota_interna
            // 
            this.gb_nota_interna.Controls.Add(this.txt_nota_interna);
            this.gb_nota_interna.Controls.Add(this.btn_nota_interna);
            this.gb_nota_interna.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.gb_nota_interna.Name = "gb_nota_interna";
            this.gb_nota_interna.Size = new System.Drawing.Size(380, 52);
            this.gb_nota_interna.Text = "Nota interna";
            this.txt_nota_interna.Location = new System.Drawing.Point(8, 20);
            this.txt_nota_interna.Name = "txt_nota_interna";
            this.txt_nota_interna.Size = new System.Drawing.Size(280, 20);
            this.btn_nota_interna.Location = new System.Drawing.Point(292, 17);
            this.btn_nota_interna.Name = "btn_nota_interna";
            this.btn_nota_interna.Size = new System.Drawing.Size(80, 26);
            this.btn_nota_interna.Text = "Agregar";
            this.btn_nota_interna.Click += new System.EventHandler(this.btn_nota_interna_Click);
            // 
            // pnl_movimiento
            // 
            this.pnl_movimiento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_movimiento.Name = "pnl_movimiento";
            // 
            // Ordenes_detalles
            // 
            this.ClientSize = new System.Drawing.Size(1100, 652);
            this.Controls.Add(this.pnl_movimiento);
            this.Controls.Add(this.pnl_izquierda);
            this.Controls.Add(this.lbl_orden);
            this.Name = "Ordenes_detalles";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SAT - Detalles de la orden";
            this.Load += new System.EventHandler(this.Ordenes_detalles_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_movimientos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nud_dias)).EndInit();
            this.pnl_izquierda.ResumeLayout(false);
            this.gb_facturacion.ResumeLayout(false);
            this.gb_facturacion.PerformLayout();
            this.gb_nuevo_movimiento.ResumeLayout(false);
            this.gb_nuevo_movimiento.PerformLayout();
            this.gb_nota_interna.ResumeLayout(false);
            this.gb_nota_interna.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbl_orden;
        private System.Windows.Forms.Panel pnl_izquierda;
        public System.Windows.Forms.DataGridView dgv_movimientos;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_id;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_id_externo;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_fecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_estado;
        private System.Windows.Forms.DataGridViewTextBoxColumn col_ejecutor;
        private System.Windows.Forms.GroupBox gb_facturacion;
        public System.Windows.Forms.TextBox txt_facturacion_cantidad;
        public System.Windows.Forms.TextBox txt_facturacion_total;
        private System.Windows.Forms.GroupBox gb_nuevo_movimiento;
        public System.Windows.Forms.ComboBox cmb_movimiento;
        public System.Windows.Forms.NumericUpDown nud_dias;
        public System.Windows.Forms.ComboBox cmb_taller;
        public System.Windows.Forms.TextBox txt_movimiento_descripcion;
        public System.Windows.Forms.Button btn_guardar_movimiento;
        private System.Windows.Forms.GroupBox gb_nota_interna;
        public System.Windows.Forms.TextBox txt_nota_interna;
        public System.Windows.Forms.Button btn_nota_interna;
        public System.Windows.Forms.Button btn_reproceso;
        public System.Windows.Forms.Button btn_reimprimir;
        public System.Windows.Forms.Panel pnl_movimiento;
    }
}
