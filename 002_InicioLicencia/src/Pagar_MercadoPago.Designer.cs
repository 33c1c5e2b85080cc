namespace Inicio_Licencia
{
    partial class Pagar_MercadoPago
    {
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.Label lblmonto;
        public System.Windows.Forms.Label lblestado;
        public System.Windows.Forms.Button btnverificar;
        public System.Windows.Forms.Button btncancelar;
        private System.Windows.Forms.Timer tmrverificar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            lblmonto = new System.Windows.Forms.Label { AutoSize = true, Location = new System.Drawing.Point(12, 15), Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold) };
            lblestado = new System.Windows.Forms.Label { Name = "lblestado", AutoSize = true, Location = new System.Drawing.Point(12, 50), Text = "Creando la orden..." };
            btnverificar = new System.Windows.Forms.Button { Name = "btnverificar", Location = new System.Drawing.Point(12, 85), Size = new System.Drawing.Size(120, 30), Text = "Verificar Pago" };
            btncancelar = new System.Windows.Forms.Button { Name = "btncancelar", Location = new System.Drawing.Point(292, 85), Size = new System.Drawing.Size(120, 30), Text = "Cancelar" };
            tmrverificar = new System.Windows.Forms.Timer(components) { Interval = 3000 };
            btnverificar.Click += new System.EventHandler(btnverificar_Click);
            btncancelar.Click += new System.EventHandler(btncancelar_Click);
            tmrverificar.Tick += new System.EventHandler(btnverificar_Click);
            SuspendLayout();
            ClientSize = new System.Drawing.Size(424, 130);
            Controls.AddRange(new System.Windows.Forms.Control[] { lblmonto, lblestado, btnverificar, btncancelar });
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "SAT - Cobro con Mercadopago QR";
            Load += new System.EventHandler(Pagar_MercadoPago_Load);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
