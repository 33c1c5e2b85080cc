namespace Inicio_Licencia
{
    partial class Dias_Presupuesto
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.NumericUpDown nupdias;
        private System.Windows.Forms.Button btnaceptar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            label1 = new System.Windows.Forms.Label();
            nupdias = new System.Windows.Forms.NumericUpDown();
            btnaceptar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)nupdias).BeginInit();
            SuspendLayout();
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(12, 15);
            label1.Text = "Dias de validez del presupuesto";
            nupdias.Location = new System.Drawing.Point(15, 38);
            nupdias.Maximum = 365;
            nupdias.Name = "nupdias";
            nupdias.Size = new System.Drawing.Size(120, 20);
            nupdias.Value = 15;
            btnaceptar.Location = new System.Drawing.Point(150, 33);
            btnaceptar.Name = "btnaceptar";
            btnaceptar.Size = new System.Drawing.Size(100, 30);
            btnaceptar.Text = "Aceptar";
            btnaceptar.Click += new System.EventHandler(btnaceptar_Click);
            AcceptButton = btnaceptar;
            ClientSize = new System.Drawing.Size(270, 80);
            Controls.Add(label1);
            Controls.Add(nupdias);
            Controls.Add(btnaceptar);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "SAT - Presupuesto";
            ((System.ComponentModel.ISupportInitialize)nupdias).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
