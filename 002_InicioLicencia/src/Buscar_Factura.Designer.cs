namespace Inicio_Licencia
{
    partial class Buscar_Factura
    {
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.TextBox txtcriterio;
        public System.Windows.Forms.DateTimePicker dtdesde;
        public System.Windows.Forms.DateTimePicker dthasta;
        public System.Windows.Forms.Button btnbuscar;
        public System.Windows.Forms.DataGridView dataGridView1;
        public System.Windows.Forms.Button btndevolucion;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            txtcriterio = new System.Windows.Forms.TextBox { Name = "txtcriterio", Location = new System.Drawing.Point(12, 14), Size = new System.Drawing.Size(250, 20) };
            dtdesde = new System.Windows.Forms.DateTimePicker { Name = "dtdesde", Location = new System.Drawing.Point(270, 14), Size = new System.Drawing.Size(120, 20), Format = System.Windows.Forms.DateTimePickerFormat.Short };
            dthasta = new System.Windows.Forms.DateTimePicker { Name = "dthasta", Location = new System.Drawing.Point(396, 14), Size = new System.Drawing.Size(120, 20), Format = System.Windows.Forms.DateTimePickerFormat.Short };
            btnbuscar = new System.Windows.Forms.Button { Name = "btnbuscar", Location = new System.Drawing.Point(524, 10), Size = new System.Drawing.Size(90, 28), Text = "Buscar" };
            dataGridView1 = new System.Windows.Forms.DataGridView { Name = "dataGridView1", Location = new System.Drawing.Point(12, 46), Size = new System.Drawing.Size(760, 330), AllowUserToAddRows = false, ReadOnly = true, SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect, AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill };
            btndevolucion = new System.Windows.Forms.Button { Name = "btndevolucion", Location = new System.Drawing.Point(612, 384), Size = new System.Drawing.Size(160, 32), Text = "Procesar Comprobante" };
            txtcriterio.KeyPress += new System.Windows.Forms.KeyPressEventHandler(txtcriterio_KeyPress);
            btnbuscar.Click += new System.EventHandler(btnbuscar_Click);
            btndevolucion.Click += new System.EventHandler(btndevolucion_Click);
            SuspendLayout();
            ClientSize = new System.Drawing.Size(784, 426);
            Controls.AddRange(new System.Windows.Forms.Control[] { txtcriterio, dtdesde, dthasta, btnbuscar, dataGridView1, btndevolucion });
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "SAT - Buscar Comprobantes";
            Load += new System.EventHandler(Buscar_Factura_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
