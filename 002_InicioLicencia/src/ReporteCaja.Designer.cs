namespace Inicio_Licencia
{
    partial class ReporteCaja
    {
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.Label lblencabezado;
        public System.Windows.Forms.Label lbltotal;
        public System.Windows.Forms.DataGridView dgvtransacciones;
        public System.Windows.Forms.DataGridView dgvformaspago;
        public System.Windows.Forms.DataGridView dgvejecutivos;
        public System.Windows.Forms.Button btncerrar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private System.Windows.Forms.DataGridView Grilla(string nombre, int x, int y, int ancho, int alto)
        {
            return new System.Windows.Forms.DataGridView { Name = nombre, Location = new System.Drawing.Point(x, y), Size = new System.Drawing.Size(ancho, alto), AllowUserToAddRows = false, ReadOnly = true, AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill };
        }

        private void InitializeComponent()
        {
            lblencabezado = new System.Windows.Forms.Label { AutoSize = true, Location = new System.Drawing.Point(12, 12) };
            dgvtransacciones = Grilla("dgvtransacciones", 12, 40, 760, 250);
            dgvformaspago = Grilla("dgvformaspago", 12, 300, 370, 140);
            dgvejecutivos = Grilla("dgvejecutivos", 402, 300, 370, 140);
            lbltotal = new System.Windows.Forms.Label { AutoSize = true, Location = new System.Drawing.Point(12, 455), Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold) };
            btncerrar = new System.Windows.Forms.Button { Name = "btncerrar", Location = new System.Drawing.Point(632, 450), Size = new System.Drawing.Size(140, 32), Text = "Cerrar Caja" };
            btncerrar.Click += new System.EventHandler(btncerrar_Click);
            SuspendLayout();
            ClientSize = new System.Drawing.Size(784, 494);
            Controls.AddRange(new System.Windows.Forms.Control[] { lblencabezado, dgvtransacciones, dgvformaspago, dgvejecutivos, lbltotal, btncerrar });
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "SAT - Reporte de Caja";
            Load += new System.EventHandler(ReporteCaja_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
