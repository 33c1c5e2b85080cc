namespace Inicio_Licencia
{
    partial class Admin_CargaDiaria
    {
        private System.ComponentModel.IContainer components = null;
        internal System.Windows.Forms.DataGridView dgvdias;
        private System.Windows.Forms.DataGridViewTextBoxColumn dia;
        private System.Windows.Forms.DataGridViewTextBoxColumn limite;
        private System.Windows.Forms.DataGridViewTextBoxColumn desde;
        private System.Windows.Forms.DataGridViewTextBoxColumn hasta;
        private System.Windows.Forms.DataGridViewTextBoxColumn tiempo;
        internal System.Windows.Forms.Button btnguardar;
        internal System.Windows.Forms.Button btnsalir;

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
            this.dgvdias = new System.Windows.Forms.DataGridView();
            this.dia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.limite = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.desde = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.hasta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tiempo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnguardar = new System.Windows.Forms.Button();
            this.btnsalir = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvdias)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvdias
            // 
            this.dgvdias.AllowUserToAddRows = false;
            this.dgvdias.AllowUserToDeleteRows = false;
            this.dgvdias.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvdias.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.dia, this.limite, this.desde, this.hasta, this.tiempo });
            this.dgvdias.Location = new System.Drawing.Point(12, 12);
            this.dgvdias.Name = "dgvdias";
            this.dgvdias.RowHeadersVisible = false;
            this.dgvdias.Size = new System.Drawing.Size(520, 200);
            this.dia.HeaderText = "Dia";
            this.dia.Name = "dia";
            this.dia.ReadOnly = true;
            this.limite.HeaderText = "Limite diario";
            this.limite.Name = "limite";
            this.desde.HeaderText = "Desde (HH:mm)";
            this.desde.Name = "desde";
            this.hasta.HeaderText = "Hasta (HH:mm)";
            this.hasta.Name = "hasta";
            this.tiempo.HeaderText = "Minutos por reparación";
            this.tiempo.Name = "tiempo";
            // 
            // btnguardar
            // 
            this.btnguardar.Location = new System.Drawing.Point(432, 222);
            this.btnguardar.Name = "btnguardar";
            this.btnguardar.Size = new System.Drawing.Size(100, 30);
            this.btnguardar.Text = "&Guardar";
            this.btnguardar.Click += new System.EventHandler(this.btnguardar_Click);
            // 
            // btnsalir
            // 
            this.btnsalir.Location = new System.Drawing.Point(12, 222);
            this.btnsalir.Name = "btnsalir";
            this.btnsalir.Size = new System.Drawing.Size(100, 30);
            this.btnsalir.Text = "&Salir";
            this.btnsalir.Click += new System.EventHandler(this.btnsalir_Click);
            // 
            // Admin_CargaDiaria
            // 
            this.ClientSize = new System.Drawing.Size(544, 264);
            this.Controls.Add(this.dgvdias);
            this.Controls.Add(this.btnguardar);
            this.Controls.Add(this.btnsalir);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Admin_CargaDiaria";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SAT - Horarios y Carga Diaria";
            this.Load += new System.EventHandler(this.Admin_CargaDiaria_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvdias)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
