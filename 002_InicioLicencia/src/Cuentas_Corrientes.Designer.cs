namespace Inicio_Licencia
{
    partial class Cuentas_Corrientes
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
            this.txtbuscar = new System.Windows.Forms.TextBox();
            this.rbventas = new System.Windows.Forms.RadioButton();
            this.rbcompras = new System.Windows.Forms.RadioButton();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.id_factura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.fecha = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.razon_social = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.factura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cobrado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.por_pagar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.estado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dias_atrasados = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vencimiento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btndetalles = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // txtbuscar
            // 
            this.txtbuscar.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.txtbuscar.Location = new System.Drawing.Point(12, 12);
            this.txtbuscar.Name = "txtbuscar";
            this.txtbuscar.Size = new System.Drawing.Size(400, 24);
            this.txtbuscar.TabIndex = 0;
            this.txtbuscar.TextChanged += new System.EventHandler(this.txtbuscar_TextChanged);
            // 
            // id_factura
            // 
            this.id_factura.HeaderText = "id";
            this.id_factura.Name = "id_factura";
            this.id_factura.ReadOnly = true;
            this.id_factura.Visible = false;
            // 
            // fecha
            // 
            this.fecha.HeaderText = "Fecha";
            this.fecha.Name = "fecha";
            this.fecha.ReadOnly = true;
            // 
            // razon_social
            // 
            this.razon_social.HeaderText = "Razon Social";
            this.razon_social.Name = "razon_social";
            this.razon_social.ReadOnly = true;
            // 
            // factura
            // 
            this.factura.HeaderText = "Comprobante";
            this.factura.Name = "factura";
            this.factura.ReadOnly = true;
            // 
            // total
            // 
            this.total.HeaderText = "Total";
            this.total.Name = "total";
            this.total.ReadOnly = true;
            // 
            // cobrado
            // 
            this.cobrado.HeaderText = "Pagado";
            this.cobrado.Name = "cobrado";
            this.cobrado.ReadOnly = true;
            // 
            // por_pagar
            // 
            this.por_pagar.HeaderText = "A Pagar";
            this.por_pagar.Name = "por_pagar";
            this.por_pagar.ReadOnly = true;
            // 
            // estado
            // 
            this.estado.HeaderText = "Estado";
            this.estado.Name = "estado";
            this.estado.ReadOnly = true;
            // 
            // dias_atrasados
            // 
            this.dias_atrasados.HeaderText = "Atraso";
            this.dias_atrasados.Name = "dias_atrasados";
            this.dias_atrasados.ReadOnly = true;
            // 
            // vencimiento
            // 
            this.vencimiento.HeaderText = "Vencimiento";
            this.vencimiento.Name = "vencimiento";
            this.vencimiento.ReadOnly = true;
            // 
            // rbventas
            // 
            this.rbventas.AutoSize = true;
            this.rbventas.Checked = true;
            this.rbventas.Location = new System.Drawing.Point(430, 15);
            this.rbventas.Name = "rbventas";
            this.rbventas.Text = "Clientes";
            // 
            // rbcompras
            // 
            this.rbcompras.AutoSize = true;
            this.rbcompras.Location = new System.Drawing.Point(520, 15);
            this.rbcompras.Name = "rbcompras";
            this.rbcompras.Text = "Proveedores";
            this.rbcompras.CheckedChanged += new System.EventHandler(this.rbcompras_CheckedChanged);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id_factura, this.fecha, this.razon_social, this.factura, this.total, this.cobrado, this.por_pagar, this.estado, this.dias_atrasados, this.vencimiento});
            this.dataGridView1.Location = new System.Drawing.Point(12, 44);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(660, 336);
            this.dataGridView1.TabIndex = 1;
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // btndetalles
            // 
            this.btndetalles.Location = new System.Drawing.Point(12, 388);
            this.btndetalles.Name = "btndetalles";
            this.btndetalles.Size = new System.Drawing.Size(160, 34);
            this.btndetalles.TabIndex = 2;
            this.btndetalles.Text = "Ver &Detalles";
            this.btndetalles.UseVisualStyleBackColor = true;
            this.btndetalles.Click += new System.EventHandler(this.btndetalles_Click);
            // 
            // Cuentas_Corrientes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(684, 432);
            this.Controls.Add(this.txtbuscar);
            this.Controls.Add(this.rbventas);
            this.Controls.Add(this.rbcompras);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.btndetalles);
            this.Name = "Cuentas_Corrientes";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cuentas Corrientes - SAT";
            this.Load += new System.EventHandler(this.Cuentas_Corrientes_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        public System.Windows.Forms.TextBox txtbuscar;
        private System.Windows.Forms.DataGridViewTextBoxColumn id_factura;
        private System.Windows.Forms.DataGridViewTextBoxColumn fecha;
        private System.Windows.Forms.DataGridViewTextBoxColumn razon_social;
        private System.Windows.Forms.DataGridViewTextBoxColumn factura;
        private System.Windows.Forms.DataGridViewTextBoxColumn total;
        private System.Windows.Forms.DataGridViewTextBoxColumn cobrado;
        private System.Windows.Forms.DataGridViewTextBoxColumn por_pagar;
        private System.Windows.Forms.DataGridViewTextBoxColumn estado;
        private System.Windows.Forms.DataGridViewTextBoxColumn dias_atrasados;
        private System.Windows.Forms.DataGridViewTextBoxColumn vencimiento;
        public System.Windows.Forms.RadioButton rbventas;
        public System.Windows.Forms.RadioButton rbcompras;
        public System.Windows.Forms.DataGridView dataGridView1;
        public System.Windows.Forms.Button btndetalles;
    }
}
