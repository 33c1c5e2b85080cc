namespace Inicio_Licencia
{
    partial class Ordenes_buscar
    {
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.ComboBox cmbbuscar;
        public System.Windows.Forms.TextBox txtbuscar;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button btnseleccionar;
        private System.Windows.Forms.DataGridView dataGridView1;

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
            this.cmbbuscar = new System.Windows.Forms.ComboBox();
            this.txtbuscar = new System.Windows.Forms.TextBox();
            this.button4 = new System.Windows.Forms.Button();
            this.btnseleccionar = new System.Windows.Forms.Button();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // cmbbuscar
            // 
            this.cmbbuscar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbbuscar.Items.AddRange(new object[] { "N° Orden", "DNI Cliente", "Nombre Cliente", "Serial del Equipo" });
            this.cmbbuscar.Location = new System.Drawing.Point(12, 12);
            this.cmbbuscar.Name = "cmbbuscar";
            this.cmbbuscar.Size = new System.Drawing.Size(160, 21);
            // 
            // txtbuscar
            // 
            this.txtbuscar.Location = new System.Drawing.Point(182, 12);
            this.txtbuscar.Name = "txtbuscar";
            this.txtbuscar.Size = new System.Drawing.Size(300, 20);
            this.txtbuscar.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtbuscar_KeyDown);
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(492, 10);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(80, 25);
            this.button4.Text = "Buscar";
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // btnseleccionar
            // 
            this.btnseleccionar.Location = new System.Drawing.Point(582, 10);
            this.btnseleccionar.Name = "btnseleccionar";
            this.btnseleccionar.Size = new System.Drawing.Size(100, 25);
            this.btnseleccionar.Text = "Seleccionar";
            this.btnseleccionar.Click += new System.EventHandler(this.btnseleccionar_Click);
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.Location = new System.Drawing.Point(12, 45);
            this.dataGridView1.MultiSelect = false;
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(760, 400);
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // Ordenes_buscar
            // 
            this.AcceptButton = this.button4;
            this.ClientSize = new System.Drawing.Size(784, 457);
            this.Controls.Add(this.cmbbuscar);
            this.Controls.Add(this.txtbuscar);
            this.Controls.Add(this.button4);
            this.Controls.Add(this.btnseleccionar);
            this.Controls.Add(this.dataGridView1);
            this.Name = "Ordenes_buscar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SAT - Buscar Ordenes";
            this.Load += new System.EventHandler(this.Ordenes_buscar_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
