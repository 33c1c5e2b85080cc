namespace Inicio_Licencia
{
    partial class Gastos
    {
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.TextBox txtdescripcion;
        public System.Windows.Forms.TextBox txtmonto;
        public System.Windows.Forms.ComboBox cmbformapago;
        public System.Windows.Forms.Button btnguardar;
        public System.Windows.Forms.DataGridView dataGridView1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            txtdescripcion = new System.Windows.Forms.TextBox { Name = "txtdescripcion", Location = new System.Drawing.Point(12, 30), Size = new System.Drawing.Size(280, 20) };
            txtmonto = new System.Windows.Forms.TextBox { Name = "txtmonto", Location = new System.Drawing.Point(300, 30), Size = new System.Drawing.Size(100, 20) };
            cmbformapago = new System.Windows.Forms.ComboBox { Name = "cmbformapago", Location = new System.Drawing.Point(408, 30), Size = new System.Drawing.Size(150, 21), DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList };
            btnguardar = new System.Windows.Forms.Button { Name = "btnguardar", Location = new System.Drawing.Point(566, 25), Size = new System.Drawing.Size(100, 30), Text = "Guardar" };
            btnguardar.Click += new System.EventHandler(btnguardar_Click);
            dataGridView1 = new System.Windows.Forms.DataGridView { Name = "dataGridView1", Location = new System.Drawing.Point(12, 65), Size = new System.Drawing.Size(654, 260), AllowUserToAddRows = false, ReadOnly = true, AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill };
            SuspendLayout();
            Controls.Add(new System.Windows.Forms.Label { AutoSize = true, Location = new System.Drawing.Point(12, 12), Text = "Descripcion" });
            Controls.Add(new System.Windows.Forms.Label { AutoSize = true, Location = new System.Drawing.Point(300, 12), Text = "Monto" });
            Controls.Add(new System.Windows.Forms.Label { AutoSize = true, Location = new System.Drawing.Point(408, 12), Text = "Forma de Pago" });
            Controls.AddRange(new System.Windows.Forms.Control[] { txtdescripcion, txtmonto, cmbformapago, btnguardar, dataGridView1 });
            ClientSize = new System.Drawing.Size(680, 340);
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "SAT - Gastos";
            Load += new System.EventHandler(Gastos_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
