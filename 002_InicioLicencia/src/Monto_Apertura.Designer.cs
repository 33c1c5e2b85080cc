namespace Inicio_Licencia
{
    partial class Monto_Apertura
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtmonto;
        public System.Windows.Forms.Button btniniciar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            label1 = new System.Windows.Forms.Label();
            txtmonto = new System.Windows.Forms.TextBox();
            btniniciar = new System.Windows.Forms.Button();
            SuspendLayout();
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(12, 15);
            label1.Text = "Monto de apertura de la caja";
            txtmonto.Location = new System.Drawing.Point(15, 38);
            txtmonto.Name = "txtmonto";
            txtmonto.Size = new System.Drawing.Size(130, 20);
            txtmonto.Text = "0";
            btniniciar.Location = new System.Drawing.Point(160, 33);
            btniniciar.Name = "btniniciar";
            btniniciar.Size = new System.Drawing.Size(110, 30);
            btniniciar.Text = "Iniciar Caja";
            btniniciar.Click += new System.EventHandler(btniniciar_Click);
            AcceptButton = btniniciar;
            ClientSize = new System.Drawing.Size(290, 80);
            Controls.AddRange(new System.Windows.Forms.Control[] { label1, txtmonto, btniniciar });
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "SAT - Apertura de Caja";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
