namespace Inicio_Licencia
{
    partial class CheckList
    {
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.DataGridView dgvchk;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn pregunta;
        private System.Windows.Forms.DataGridViewTextBoxColumn respuesta;
        private System.Windows.Forms.Button btnaceptar;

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
            this.dgvchk = new System.Windows.Forms.DataGridView();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pregunta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.respuesta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnaceptar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvchk)).BeginInit();
            this.SuspendLayout();
            // 
            // dgvchk
            // 
            this.dgvchk.AllowUserToAddRows = false;
            this.dgvchk.AllowUserToDeleteRows = false;
            this.dgvchk.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvchk.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvchk.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.id, this.pregunta, this.respuesta });
            this.dgvchk.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvchk.Name = "dgvchk";
            this.dgvchk.RowHeadersVisible = false;
            // 
            // id
            // 
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.Visible = false;
            // 
            // pregunta
            // 
            this.pregunta.HeaderText = "Pregunta";
            this.pregunta.Name = "pregunta";
            this.pregunta.ReadOnly = true;
            // 
            // respuesta
            // 
            this.respuesta.HeaderText = "Respuesta";
            this.respuesta.Name = "respuesta";
            // 
            // btnaceptar
            // 
            this.btnaceptar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btnaceptar.Name = "btnaceptar";
            this.btnaceptar.Size = new System.Drawing.Size(500, 35);
            this.btnaceptar.Text = "Aceptar";
            this.btnaceptar.Click += new System.EventHandler(this.btnaceptar_Click);
            // 
            // CheckList
            // 
            this.ClientSize = new System.Drawing.Size(500, 300);
            this.Controls.Add(this.dgvchk);
            this.Controls.Add(this.btnaceptar);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CheckList";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SAT - Checklist";
            ((System.ComponentModel.ISupportInitialize)(this.dgvchk)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
