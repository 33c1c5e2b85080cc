namespace Inicio_Licencia
{
    partial class Ver_Alderas_Cargados
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.DataGridView dgvalderas;
        private System.Windows.Forms.Button btncerrar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.dgvalderas = new System.Windows.Forms.DataGridView();
            this.btncerrar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvalderas)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvalderas
            // 
            this.dgvalderas.AllowUserToAddRows = false;
            this.dgvalderas.AllowUserToDeleteRows = false;
            this.dgvalderas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvalderas.Location = new System.Drawing.Point(12, 12);
            this.dgvalderas.Name = "dgvalderas";
            this.dgvalderas.ReadOnly = true;
            this.dgvalderas.Size = new System.Drawing.Size(760, 380);
            // 
            // btncerrar
            // 
            this.btncerrar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btncerrar.Location = new System.Drawing.Point(682, 402);
            this.btncerrar.Name = "btncerrar";
            this.btncerrar.Size = new System.Drawing.Size(90, 30);
            this.btncerrar.Text = "Cerrar";
            this.btncerrar.Click += new System.EventHandler(this.btncerrar_Click);
            // 
            // Ver_Alderas_Cargados
            // 
            this.ClientSize = new System.Drawing.Size(784, 441);
            this.Controls.Add(this.dgvalderas);
            this.Controls.Add(this.btncerrar);
            this.Name = "Ver_Alderas_Cargados";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SAT - AldeRa cargados";
            this.Load += new System.EventHandler(this.Ver_Alderas_Cargados_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvalderas)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
