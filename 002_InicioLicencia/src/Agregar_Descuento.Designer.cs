namespace Inicio_Licencia
{
    partial class Agregar_Descuento
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbltotal;
        public System.Windows.Forms.TextBox txtnombre;
        public System.Windows.Forms.TextBox txtporcentaje;
        public System.Windows.Forms.TextBox txtmonto;
        public System.Windows.Forms.Button btnaceptar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            label1 = new System.Windows.Forms.Label();
            label2 = new System.Windows.Forms.Label();
            label3 = new System.Windows.Forms.Label();
            lbltotal = new System.Windows.Forms.Label();
            txtnombre = new System.Windows.Forms.TextBox();
            txtporcentaje = new System.Windows.Forms.TextBox();
            txtmonto = new System.Windows.Forms.TextBox();
            btnaceptar = new System.Windows.Forms.Button();
            SuspendLayout();
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(12, 15);
            label1.Text = "Nombre";
            txtnombre.Location = new System.Drawing.Point(100, 12);
            txtnombre.Name = "txtnombre";
            txtnombre.Size = new System.Drawing.Size(200, 20);
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(12, 45);
            label2.Text = "Porcentaje %";
            txtporcentaje.Location = new System.Drawing.Point(100, 42);
            txtporcentaje.Name = "txtporcentaje";
            txtporcentaje.Size = new System.Drawing.Size(100, 20);
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(12, 75);
            label3.Text = "o Monto $";
            txtmonto.Location = new System.Drawing.Point(100, 72);
            txtmonto.Name = "txtmonto";
            txtmonto.Size = new System.Drawing.Size(100, 20);
            txtmonto.TextChanged += new System.EventHandler(txtmonto_TextChanged);
            lbltotal.AutoSize = true;
            lbltotal.Location = new System.Drawing.Point(210, 75);
            btnaceptar.Location = new System.Drawing.Point(200, 105);
            btnaceptar.Name = "btnaceptar";
            btnaceptar.Size = new System.Drawing.Size(100, 30);
            btnaceptar.Text = "Aplicar";
            btnaceptar.Click += new System.EventHandler(btnaceptar_Click);
            AcceptButton = btnaceptar;
            ClientSize = new System.Drawing.Size(320, 150);
            Controls.AddRange(new System.Windows.Forms.Control[] { label1, txtnombre, label2, txtporcentaje, label3, txtmonto, lbltotal, btnaceptar });
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "SAT - Agregar Descuento";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
