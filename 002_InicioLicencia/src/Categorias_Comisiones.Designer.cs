namespace Inicio_Licencia
{
    partial class Categorias_Comisiones
    {
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.CheckedListBox clb_categorias;
        public System.Windows.Forms.Button btnguardar;
        public System.Windows.Forms.Button btn_salir;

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
            this.clb_categorias = new System.Windows.Forms.CheckedListBox();
            this.btnguardar = new System.Windows.Forms.Button();
            this.btn_salir = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // clb_categorias
            // 
            this.clb_categorias.CheckOnClick = true;
            this.clb_categorias.DisplayMember = "nombre";
            this.clb_categorias.FormattingEnabled = true;
            this.clb_categorias.Location = new System.Drawing.Point(12, 12);
            this.clb_categorias.Name = "clb_categorias";
            this.clb_categorias.Size = new System.Drawing.Size(360, 304);
            this.clb_categorias.TabIndex = 0;
            // 
            // btnguardar
            // 
            this.btnguardar.BackColor = System.Drawing.Color.Teal;
            this.btnguardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnguardar.ForeColor = System.Drawing.Color.White;
            this.btnguardar.Location = new System.Drawing.Point(202, 325);
            this.btnguardar.Name = "btnguardar";
            this.btnguardar.Size = new System.Drawing.Size(170, 41);
            this.btnguardar.TabIndex = 1;
            this.btnguardar.Text = "&Confirmar categorias";
            this.btnguardar.UseVisualStyleBackColor = false;
            this.btnguardar.Click += new System.EventHandler(this.btnguardar_Click);
            // 
            // btn_salir
            // 
            this.btn_salir.BackColor = System.Drawing.Color.Red;
            this.btn_salir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_salir.ForeColor = System.Drawing.Color.White;
            this.btn_salir.Location = new System.Drawing.Point(12, 325);
            this.btn_salir.Name = "btn_salir";
            this.btn_salir.Size = new System.Drawing.Size(102, 41);
            this.btn_salir.TabIndex = 2;
            this.btn_salir.Text = "&Salir";
            this.btn_salir.UseVisualStyleBackColor = false;
            this.btn_salir.Click += new System.EventHandler(this.btn_salir_Click);
            // 
            // Categorias_Comisiones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Indigo;
            this.ClientSize = new System.Drawing.Size(384, 376);
            this.Controls.Add(this.clb_categorias);
            this.Controls.Add(this.btnguardar);
            this.Controls.Add(this.btn_salir);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Categorias_Comisiones";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SAT - Categorias de la comisión";
            this.Load += new System.EventHandler(this.Categorias_Comisiones_Load);
            this.ResumeLayout(false);
        }
    }
}
