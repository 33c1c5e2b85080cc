namespace Inicio_Licencia
{
    partial class Productos_buscar
    {
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.TextBox txtbuscar;
        public System.Windows.Forms.DataGridView dataGridView1;
        public System.Windows.Forms.Button btnselec;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            txtbuscar = new System.Windows.Forms.TextBox { Name = "txtbuscar", Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(400, 20) };
            dataGridView1 = new System.Windows.Forms.DataGridView { Name = "dataGridView1", Location = new System.Drawing.Point(12, 42), Size = new System.Drawing.Size(760, 330), AllowUserToAddRows = false, ReadOnly = true, SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill };
            btnselec = new System.Windows.Forms.Button { Name = "btnselec", Location = new System.Drawing.Point(652, 380), Size = new System.Drawing.Size(120, 32), Text = "Seleccionar" };
            txtbuscar.TextChanged += new System.EventHandler(txtbuscar_TextChanged);
            dataGridView1.CellDoubleClick += (s, e) => btnselec_Click(s, e);
            btnselec.Click += new System.EventHandler(btnselec_Click);
            SuspendLayout();
            ClientSize = new System.Drawing.Size(784, 424);
            Controls.AddRange(new System.Windows.Forms.Control[] { txtbuscar, dataGridView1, btnselec });
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "SAT - Buscar Productos";
            Load += new System.EventHandler(Productos_buscar_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
