namespace Inicio_Licencia
{
    partial class Liquidaciones_administrador
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.DateTimePicker dtp_desde;
        public System.Windows.Forms.DateTimePicker dtp_hasta;
        public System.Windows.Forms.TextBox txtnotas;
        private System.Windows.Forms.GroupBox gb_empleados;
        private System.Windows.Forms.GroupBox gb_liquidaciones;
        public System.Windows.Forms.DataGridView dgv_empleados;
        public System.Windows.Forms.DataGridView dgv_liquidaciones;
        private System.Windows.Forms.FlowLayoutPanel pnl_empleados;
        private System.Windows.Forms.FlowLayoutPanel pnl_liquidaciones;
        public System.Windows.Forms.Button btn_salir;
        private System.Windows.Forms.DataGridViewTextBoxColumn id_empleado;
        private System.Windows.Forms.DataGridViewTextBoxColumn nombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn cargo;
        private System.Windows.Forms.DataGridViewTextBoxColumn nombre_sueldo;
        private System.Windows.Forms.DataGridViewTextBoxColumn nombre_comision;
        private System.Windows.Forms.DataGridViewTextBoxColumn id_liquidacion;
        private System.Windows.Forms.DataGridViewTextBoxColumn fecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn empleado_beneficiario;
        private System.Windows.Forms.DataGridViewTextBoxColumn nombre_sueldo_liq;
        private System.Windows.Forms.DataGridViewTextBoxColumn monto;
        private System.Windows.Forms.DataGridViewTextBoxColumn empleado_generador;
        public System.Windows.Forms.Button btnpremio;
        public System.Windows.Forms.Button btndescuento;
        public System.Windows.Forms.Button btnliquidar;
        public System.Windows.Forms.Button btnimprimir;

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
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dtp_desde = new System.Windows.Forms.DateTimePicker();
            this.dtp_hasta = new System.Windows.Forms.DateTimePicker();
            this.txtnotas = new System.Windows.Forms.TextBox();
            this.gb_empleados = new System.Windows.Forms.GroupBox();
            this.gb_liquidaciones = new System.Windows.Forms.GroupBox();
            this.dgv_empleados = new System.Windows.Forms.DataGridView();
            this.dgv_liquidaciones = new System.Windows.Forms.DataGridView();
            this.pnl_empleados = new System.Windows.Forms.FlowLayoutPanel();
            this.pnl_liquidaciones = new System.Windows.Forms.FlowLayoutPanel();
            this.btn_salir = new System.Windows.Forms.Button();
            this.id_empleado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cargo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nombre_sueldo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nombre_comision = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id_liquidacion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.empleado_beneficiario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nombre_sueldo_liq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.monto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.empleado_generador = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnpremio = new System.Windows.Forms.Button();
            this.btndescuento = new System.Windows.Forms.Button();
            this.btnliquidar = new System.Windows.Forms.Button();
            this.btnimprimir = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 16);
            this.label1.Name = "label1";
            this.label1.Text = "Desde:";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(195, 16);
            this.label2.Name = "label2";
            this.label2.Text = "Hasta:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(375, 16);
            this.label3.Name = "label3";
            this.label3.Text = "Notas:";
            // 
            // dtp_desde
            // 
            this.dtp_desde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_desde.Location = new System.Drawing.Point(60, 12);
            this.dtp_desde.Name = "dtp_desde";
            this.dtp_desde.Size = new System.Drawing.Size(120, 20);
            this.dtp_desde.ValueChanged += new System.EventHandler(this.dtp_ValueChanged);
            // 
            // dtp_hasta
            // 
            this.dtp_hasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dtp_hasta.Location = new System.Drawing.Point(240, 12);
            this.dtp_hasta.Name = "dtp_hasta";
            this.dtp_hasta.Size = new System.Drawing.Size(120, 20);
            this.dtp_hasta.ValueChanged += new System.EventHandler(this.dtp_ValueChanged);
            // 
            // txtnotas
            // 
            this.txtnotas.Location = new System.Drawing.Point(420, 12);
            this.txtnotas.Name = "txtnotas";
            this.txtnotas.Size = new System.Drawing.Size(352, 20);
            // 
            // gb_empleados
            // 
            this.gb_empleados.Controls.Add(this.dgv_empleados);
            this.gb_empleados.Controls.Add(this.pnl_empleados);
            this.gb_empleados.ForeColor = System.Drawing.Color.White;
            this.gb_empleados.Location = new System.Drawing.Point(12, 45);
            this.gb_empleados.Name = "gb_empleados";
            this.gb_empleados.Size = new System.Drawing.Size(760, 225);
            this.gb_empleados.Text = "Empleados";
            // 
            // dgv_empleados
            // 
            this.dgv_empleados.AllowUserToAddRows = false;
            this.dgv_empleados.AllowUserToDeleteRows = false;
            this.dgv_empleados.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_empleados.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id_empleado,
            this.nombre,
            this.cargo,
            this.nombre_sueldo,
            this.nombre_comision});
            this.dgv_empleados.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgv_empleados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_empleados.MultiSelect = false;
            this.dgv_empleados.Name = "dgv_empleados";
            this.dgv_empleados.ReadOnly = true;
            this.dgv_empleados.RowHeadersVisible = false;
            this.dgv_empleados.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // pnl_empleados
            // 
            this.pnl_empleados.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_empleados.Name = "pnl_empleados";
            this.pnl_empleados.Size = new System.Drawing.Size(754, 50);
            this.id_empleado.HeaderText = "id";
            this.id_empleado.Name = "id_empleado";
            this.id_empleado.Visible = false;
            this.nombre.HeaderText = "Empleado";
            this.nombre.Name = "nombre";
            this.cargo.HeaderText = "Cargo";
            this.cargo.Name = "cargo";
            this.nombre_sueldo.HeaderText = "Sueldo";
            this.nombre_sueldo.Name = "nombre_sueldo";
            this.nombre_comision.HeaderText = "Comisión";
            this.nombre_comision.Name = "nombre_comision";
            this.pnl_empleados.Controls.Add(this.btnpremio);
            this.btnpremio.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnpremio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnpremio.ForeColor = System.Drawing.Color.White;
            this.btnpremio.Name = "btnpremio";
            this.btnpremio.Size = new System.Drawing.Size(130, 41);
            this.btnpremio.Text = "&Premio";
            this.btnpremio.UseVisualStyleBackColor = false;
            this.btnpremio.Click += new System.EventHandler(this.btnpremio_Click);
            this.pnl_empleados.Controls.Add(this.btndescuento);
            this.btndescuento.BackColor = System.Drawing.Color.DarkGoldenrod;
            this.btndescuento.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btndescuento.ForeColor = System.Drawing.Color.White;
            this.btndescuento.Name = "btndescuento";
            this.btndescuento.Size = new System.Drawing.Size(130, 41);
            this.btndescuento.Text = "&Descuento";
            this.btndescuento.UseVisualStyleBackColor = false;
            this.btndescuento.Click += new System.EventHandler(this.btndescuento_Click);
            this.pnl_empleados.Controls.Add(this.btnliquidar);
            this.btnliquidar.BackColor = System.Drawing.Color.Teal;
            this.btnliquidar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnliquidar.ForeColor = System.Drawing.Color.White;
            this.btnliquidar.Name = "btnliquidar";
            this.btnliquidar.Size = new System.Drawing.Size(130, 41);
            this.btnliquidar.Text = "&Liquidar sueldo";
            this.btnliquidar.UseVisualStyleBackColor = false;
            this.btnliquidar.Click += new System.EventHandler(this.btnliquidar_Click);
            // 
            // gb_liquidaciones
            // 
            this.gb_liquidaciones.Controls.Add(this.dgv_liquidaciones);
            this.gb_liquidaciones.Controls.Add(this.pnl_liquidaciones);
            this.gb_liquidaciones.ForeColor = System.Drawing.Color.White;
            this.gb_liquidaciones.Location = new System.Drawing.Point(12, 275);
            this.gb_liquidaciones.Name = "gb_liquidaciones";
            this.gb_liquidaciones.Size = new System.Drawing.Size(760, 225);
            this.gb_liquidaciones.Text = "Liquidaciones del periodo";
            // 
            // dgv_liquidaciones
            // 
            this.dgv_liquidaciones.AllowUserToAddRows = false;
            this.dgv_liquidaciones.AllowUserToDeleteRows = false;
            this.dgv_liquidaciones.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_liquidaciones.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id_liquidacion,
            this.fecha,
            this.empleado_beneficiario,
            this.nombre_sueldo_liq,
            this.monto,
            this.empleado_generador});
            this.dgv_liquidaciones.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.dgv_liquidaciones.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_liquidaciones.MultiSelect = false;
            this.dgv_liquidaciones.Name = "dgv_liquidaciones";
            this.dgv_liquidaciones.ReadOnly = true;
            this.dgv_liquidaciones.RowHeadersVisible = false;
            this.dgv_liquidaciones.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // pnl_liquidaciones
            // 
            this.pnl_liquidaciones.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_liquidaciones.Name = "pnl_liquidaciones";
            this.pnl_liquidaciones.Size = new System.Drawing.Size(754, 50);
            this.id_liquidacion.HeaderText = "id";
            this.id_liquidacion.Name = "id_liquidacion";
            this.id_liquidacion.Visible = false;
            this.fecha.HeaderText = "Fecha";
            this.fecha.Name = "fecha";
            this.empleado_beneficiario.HeaderText = "Empleado";
            this.empleado_beneficiario.Name = "empleado_beneficiario";
            this.nombre_sueldo_liq.HeaderText = "Sueldo";
            this.nombre_sueldo_liq.Name = "nombre_sueldo_liq";
            this.monto.HeaderText = "Monto";
            this.monto.Name = "monto";
            this.empleado_generador.HeaderText = "Liquidado por";
            this.empleado_generador.Name = "empleado_generador";
            this.pnl_liquidaciones.Controls.Add(this.btnimprimir);
            this.btnimprimir.BackColor = System.Drawing.Color.RoyalBlue;
            this.btnimprimir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnimprimir.ForeColor = System.Drawing.Color.White;
            this.btnimprimir.Name = "btnimprimir";
            this.btnimprimir.Size = new System.Drawing.Size(130, 41);
            this.btnimprimir.Text = "&Imprimir recibo";
            this.btnimprimir.UseVisualStyleBackColor = false;
            this.btnimprimir.Click += new System.EventHandler(this.btnimprimir_Click);
            // 
            // btn_salir
            // 
            this.btn_salir.BackColor = System.Drawing.Color.Red;
            this.btn_salir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_salir.ForeColor = System.Drawing.Color.White;
            this.btn_salir.Location = new System.Drawing.Point(12, 505);
            this.btn_salir.Name = "btn_salir";
            this.btn_salir.Size = new System.Drawing.Size(102, 41);
            this.btn_salir.Text = "&Salir";
            this.btn_salir.UseVisualStyleBackColor = false;
            this.btn_salir.Click += new System.EventHandler(this.btn_salir_Click);
            // 
            // Liquidaciones_administrador
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Indigo;
            this.ClientSize = new System.Drawing.Size(784, 556);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dtp_desde);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dtp_hasta);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtnotas);
            this.Controls.Add(this.gb_empleados);
            this.Controls.Add(this.gb_liquidaciones);
            this.Controls.Add(this.btn_salir);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "Liquidaciones_administrador";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SAT - Liquidaciones de sueldos";
            this.Load += new System.EventHandler(this.Liquidaciones_administrador_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
