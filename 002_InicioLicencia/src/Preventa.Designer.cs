namespace Inicio_Licencia
{
    partial class Preventa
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
            this.txt_codigo = new System.Windows.Forms.TextBox();
            this.nud_cantidad = new System.Windows.Forms.NumericUpDown();
            this.btn_agregar = new System.Windows.Forms.Button();
            this.btn_quitar = new System.Windows.Forms.Button();
            this.btn_guardar = new System.Windows.Forms.Button();
            this.dgv_preventa = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.nud_cantidad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_preventa)).BeginInit();
            this.SuspendLayout();
            // 
            // txt_codigo
            // 
            this.txt_codigo.Location = new System.Drawing.Point(12, 12);
            this.txt_codigo.Name = "txt_codigo";
            this.txt_codigo.Size = new System.Drawing.Size(200, 20);
            this.txt_codigo.TabIndex = 0;
            // 
            // nud_cantidad
            // 
            this.nud_cantidad.Location = new System.Drawing.Point(218, 12);
            this.nud_cantidad.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nud_cantidad.Name = "nud_cantidad";
            this.nud_cantidad.Size = new System.Drawing.Size(60, 20);
            this.nud_cantidad.TabIndex = 1;
            this.nud_cantidad.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // btn_agregar
            // 
            this.btn_agregar.Location = new System.Drawing.Point(284, 10);
            this.btn_agregar.Name = "btn_agregar";
            this.btn_agregar.Size = new System.Drawing.Size(90, 24);
            this.btn_agregar.TabIndex = 2;
            this.btn_agregar.Text = "Agregar";
            this.btn_agregar.Click += new System.EventHandler(this.btn_agregar_Click);
            // 
            // dgv_preventa
            // 
            this.dgv_preventa.AllowUserToAddRows = false;
            this.dgv_preventa.AllowUserToDeleteRows = false;
            this.dgv_preventa.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_preventa.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_preventa.ColumnCount = 5;
            this.dgv_preventa.Columns[0].HeaderText = "Código";
            this.dgv_preventa.Columns[1].HeaderText = "Descripción";
            this.dgv_preventa.Columns[2].HeaderText = "Cantidad";
            this.dgv_preventa.Columns[3].HeaderText = "Precio";
            this.dgv_preventa.Columns[4].HeaderText = "Total";
            this.dgv_preventa.Location = new System.Drawing.Point(12, 40);
            this.dgv_preventa.Name = "dgv_preventa";
            this.dgv_preventa.ReadOnly = true;
            this.dgv_preventa.RowHeadersVisible = false;
            this.dgv_preventa.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_preventa.Size = new System.Drawing.Size(560, 260);
            this.dgv_preventa.TabIndex = 3;
            // 
            // btn_quitar
            // 
            this.btn_quitar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_quitar.Location = new System.Drawing.Point(12, 308);
            this.btn_quitar.Name = "btn_quitar";
            this.btn_quitar.Size = new System.Drawing.Size(90, 30);
            this.btn_quitar.TabIndex = 4;
            this.btn_quitar.Text = "Quitar";
            this.btn_quitar.Click += new System.EventHandler(this.btn_quitar_Click);
            // 
            // btn_guardar
            // 
            this.btn_guardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_guardar.Location = new System.Drawing.Point(482, 308);
            this.btn_guardar.Name = "btn_guardar";
            this.btn_guardar.Size = new System.Drawing.Size(90, 30);
            this.btn_guardar.TabIndex = 5;
            this.btn_guardar.Text = "Guardar";
            this.btn_guardar.Click += new System.EventHandler(this.btn_guardar_Click);
            // 
            // Preventa
            // 
            this.ClientSize = new System.Drawing.Size(584, 346);
            this.Controls.Add(this.txt_codigo);
            this.Controls.Add(this.nud_cantidad);
            this.Controls.Add(this.btn_agregar);
            this.Controls.Add(this.dgv_preventa);
            this.Controls.Add(this.btn_quitar);
            this.Controls.Add(this.btn_guardar);
            this.Name = "Preventa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SAT - Preventa de la orden";
            this.Load += new System.EventHandler(this.Preventa_Load);
            ((System.ComponentModel.ISupportInitialize)(this.nud_cantidad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_preventa)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        public System.Windows.Forms.TextBox txt_codigo;
        public System.Windows.Forms.NumericUpDown nud_cantidad;
        public System.Windows.Forms.Button btn_agregar;
        public System.Windows.Forms.Button btn_quitar;
        public System.Windows.Forms.Button btn_guardar;
        public System.Windows.Forms.DataGridView dgv_preventa;
    }
}
