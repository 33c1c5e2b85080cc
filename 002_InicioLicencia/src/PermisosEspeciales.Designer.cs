namespace Inicio_Licencia
{
    partial class PermisosEspeciales
    {
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.CheckedListBox clb_reparaciones;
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
            this.clb_reparaciones = new System.Windows.Forms.CheckedListBox();
            this.btnguardar = new System.Windows.Forms.Button();
            this.btn_salir = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // clb_reparaciones
            // 
            this.clb_reparaciones.CheckOnClick = true;
            this.clb_reparaciones.DisplayMember = "nombre";
            this.clb_reparaciones.FormattingEnabled = true;
            this.clb_reparaciones.Location = new System.Drawing.Point(12, 12);
            this.clb_reparaciones.Name = "clb_reparaciones";
            this.clb_reparaciones.Size = new System.Drawing.Size(360, 304);
            this.clb_reparaciones.TabIndex = 0;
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
            this.btnguardar.Text = "&Guardar reparaciones";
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
            // PermisosEspeciales
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Indigo;
            this.ClientSize = new System.Drawing.Size(384, 376);
            this.Controls.Add(this.clb_reparaciones);
            this.Controls.Add(this.btnguardar);
            this.Controls.Add(this.btn_salir);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PermisosEspeciales";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SAT - Reparaciones asignadas";
            this.Load += new System.EventHandler(this.PermisosEspeciales_Load);
            this.ResumeLayout(false);
        }
    }
}
