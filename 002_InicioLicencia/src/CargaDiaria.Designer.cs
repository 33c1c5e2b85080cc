namespace Inicio_Licencia
{
    partial class CargaDiaria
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
            this.pnl_filtros = new System.Windows.Forms.Panel();
            this.dt_fecha = new System.Windows.Forms.DateTimePicker();
            this.cmb_tipo_carga = new System.Windows.Forms.ComboBox();
            this.btn_cargar = new System.Windows.Forms.Button();
            this.lbl_total = new System.Windows.Forms.Label();
            this.dgv_carga = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_carga)).BeginInit();
            this.pnl_filtros.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_filtros
            // 
            this.pnl_filtros.Controls.Add(this.dt_fecha);
            this.pnl_filtros.Controls.Add(this.cmb_tipo_carga);
            this.pnl_filtros.Controls.Add(this.btn_cargar);
            this.pnl_filtros.Controls.Add(this.lbl_total);
            this.pnl_filtros.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_filtros.Name = "pnl_filtros";
            this.pnl_filtros.Size = new System.Drawing.Size(900, 40);
            this.dt_fecha.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dt_fecha.Location = new System.Drawing.Point(12, 10);
            this.dt_fecha.Name = "dt_fecha";
            this.dt_fecha.Size = new System.Drawing.Size(120, 20);
            this.cmb_tipo_carga.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_tipo_carga.Items.AddRange(new object[] { "Reparaciones", "Externos" });
            this.cmb_tipo_carga.Location = new System.Drawing.Point(140, 10);
            this.cmb_tipo_carga.Name = "cmb_tipo_carga";
            this.cmb_tipo_carga.Size = new System.Drawing.Size(140, 21);
            this.btn_cargar.Location = new System.Drawing.Point(288, 8);
            this.btn_cargar.Name = "btn_cargar";
            this.btn_cargar.Size = new System.Drawing.Size(90, 24);
            this.btn_cargar.Text = "Cargar";
            this.btn_cargar.Click += new System.EventHandler(this.btn_cargar_Click);
            this.lbl_total.Location = new System.Drawing.Point(390, 12);
            this.lbl_total.Name = "lbl_total";
            this.lbl_total.Size = new System.Drawing.Size(200, 20);
            // 
            // dgv_carga
            // 
            this.dgv_carga.AllowUserToAddRows = false;
            this.dgv_carga.AllowUserToDeleteRows = false;
            this.dgv_carga.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_carga.ColumnCount = 9;
            this.dgv_carga.Columns[0].Name = "col_id";
            this.dgv_carga.Columns[0].Visible = false;
            this.dgv_carga.Columns[1].HeaderText = "Orden";
            this.dgv_carga.Columns[2].HeaderText = "Cliente";
            this.dgv_carga.Columns[3].HeaderText = "Equipo";
            this.dgv_carga.Columns[4].HeaderText = "Reparación";
            this.dgv_carga.Columns[5].HeaderText = "Solicitado";
            this.dgv_carga.Columns[6].HeaderText = "Fecha pactada";
            this.dgv_carga.Columns[7].HeaderText = "Estado";
            this.dgv_carga.Columns[7].Name = "col_estado";
            this.dgv_carga.Columns[8].HeaderText = "Localizador";
            this.dgv_carga.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgv_carga.Name = "dgv_carga";
            this.dgv_carga.ReadOnly = true;
            this.dgv_carga.RowHeadersVisible = false;
            this.dgv_carga.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_carga.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_carga_CellDoubleClick);
            // 
            // CargaDiaria
            // 
            this.ClientSize = new System.Drawing.Size(900, 500);
            this.Controls.Add(this.dgv_carga);
            this.Controls.Add(this.pnl_filtros);
            this.Name = "CargaDiaria";
            this.Text = "SAT - Carga diaria";
            this.Load += new System.EventHandler(this.CargaDiaria_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_carga)).EndInit();
            this.pnl_filtros.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnl_filtros;
        public System.Windows.Forms.DateTimePicker dt_fecha;
        public System.Windows.Forms.ComboBox cmb_tipo_carga;
        public System.Windows.Forms.Button btn_cargar;
        public System.Windows.Forms.Label lbl_total;
        public System.Windows.Forms.DataGridView dgv_carga;
    }
}
