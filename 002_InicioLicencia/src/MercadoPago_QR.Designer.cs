namespace Inicio_Licencia
{
    partial class MercadoPago_QR
    {
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.TextBox txtuserid;
        public System.Windows.Forms.TextBox txttoken;
        public System.Windows.Forms.TextBox txtpublickey;
        public System.Windows.Forms.TextBox txtsucursal;
        public System.Windows.Forms.TextBox txtcaja;
        public System.Windows.Forms.Button btnguardar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private System.Windows.Forms.TextBox Campo(string nombre, string titulo, int y)
        {
            Controls.Add(new System.Windows.Forms.Label { AutoSize = true, Location = new System.Drawing.Point(12, y + 3), Text = titulo });
            var t = new System.Windows.Forms.TextBox { Name = nombre, Location = new System.Drawing.Point(130, y), Size = new System.Drawing.Size(280, 20) };
            Controls.Add(t);
            return t;
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            txtuserid = Campo("txtuserid", "Usuario (User ID)", 12);
            txttoken = Campo("txttoken", "Access Token", 40);
            txtpublickey = Campo("txtpublickey", "Public Key", 68);
            txtsucursal = Campo("txtsucursal", "Sucursal", 96);
            txtcaja = Campo("txtcaja", "Caja", 124);
            btnguardar = new System.Windows.Forms.Button { Name = "btnguardar", Location = new System.Drawing.Point(310, 155), Size = new System.Drawing.Size(100, 30), Text = "Guardar" };
            btnguardar.Click += new System.EventHandler(btnguardar_Click);
            Controls.Add(btnguardar);
            ClientSize = new System.Drawing.Size(424, 200);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "SAT - Mercadopago QR";
            Load += new System.EventHandler(MercadoPago_QR_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
