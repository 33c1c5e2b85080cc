namespace Inicio_Licencia
{
    partial class Iniciar_Cajas
    {
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.DataGridView dataGridView1;
        public System.Windows.Forms.Button btnseleccionar;
        public System.Windows.Forms.Button btnnueva;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            dataGridView1 = new System.Windows.Forms.DataGridView();
            btnseleccionar = new System.Windows.Forms.Button();
            btnnueva = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)dataGridView1).BeginInit();
            SuspendLayout();
            dataGridView1.AllowUserToAddRows = false;
            dataGridView1.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            dataGridView1.Location = new System.Drawing.Point(12, 12);
            dataGridView1.Name = "dataGridView1";
            dataGridView1.ReadOnly = true;
            dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dataGridView1.Size = new System.Drawing.Size(560, 250);
            dataGridView1.CellDoubleClick += (s, e) => btnseleccionar_Click(s, e);
            btnseleccionar.Location = new System.Drawing.Point(452, 270);
            btnseleccionar.Name = "btnseleccionar";
            btnseleccionar.Size = new System.Drawing.Size(120, 30);
            btnseleccionar.Text = "Iniciar en esta Caja";
            btnseleccionar.Click += new System.EventHandler(btnseleccionar_Click);
            btnnueva.Location = new System.Drawing.Point(12, 270);
            btnnueva.Name = "btnnueva";
            btnnueva.Size = new System.Drawing.Size(120, 30);
            btnnueva.Text = "Nueva Caja";
            btnnueva.Click += new System.EventHandler(btnnueva_Click);
            ClientSize = new System.Drawing.Size(584, 312);
            Controls.AddRange(new System.Windows.Forms.Control[] { dataGridView1, btnseleccionar, btnnueva });
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "SAT - Iniciar Cajas";
            Load += new System.EventHandler(Iniciar_Cajas_Load);
            ((System.ComponentModel.ISupportInitialize)dataGridView1).EndInit();
            ResumeLayout(false);
        }
    }
}
