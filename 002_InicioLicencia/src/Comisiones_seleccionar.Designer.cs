namespace Inicio_Licencia
{
    partial class Comisiones_seleccionar
    {
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.DataGridView dgv_comisiones;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn nombre;
        private System.Windows.Forms.FlowLayoutPanel pnlBotones;
        public System.Windows.Forms.Button btnnuevo;
        public System.Windows.Forms.Button btneditar;
        public System.Windows.Forms.Button btnver;
        public System.Windows.Forms.Button btneliminar;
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
            this.dgv_comisiones = new System.Windows.Forms.DataGridView();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlBotones = new System.Windows.Forms.FlowLayoutPanel();
            this.btnnuevo = new System.Windows.Forms.Button();
            this.btneditar = new System.Windows.Forms.Button();
            this.btnver = new System.Windows.Forms.Button();
            this.btneliminar = new System.Windows.Forms.Button();
            this.btnguardar = new System.Windows.Forms.Button();
            this.btn_salir = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_comisiones)).BeginInit();
            this.pnlBotones.SuspendLayout();
            this.SuspendLayout();
            // 
            // dgv_comisiones
            // 
            this.dgv_comisiones.AllowUserToAddRows = false;
            this.dgv_comisiones.AllowUserToDeleteRows = false;
            this.dgv_comisiones.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_comisiones.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_comisiones.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.nombre});
            this.dgv_comisiones.Location = new System.Drawing.Point(12, 12);
            this.dgv_comisiones.MultiSelect = false;
            this.dgv_comisiones.Name = "dgv_comisiones";
            this.dgv_comisiones.ReadOnly = true;
            this.dgv_comisiones.RowHeadersVisible = false;
            this.dgv_comisiones.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_comisiones.Size = new System.Drawing.Size(696, 348);
            this.dgv_comisiones.TabIndex = 1;
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.Visible = false;
            this.nombre.HeaderText = "Comisión";
            this.nombre.Name = "nombre";
            // 
            // pnlBotones
            // 
            this.pnlBotones.Controls.Add(this.btnnuevo);
            this.pnlBotones.Controls.Add(this.btneditar);
            this.pnlBotones.Controls.Add(this.btnver);
            this.pnlBotones.Controls.Add(this.btneliminar);
            this.pnlBotones.Controls.Add(this.btnguardar);
            this.pnlBotones.Controls.Add(this.btn_salir);
            this.pnlBotones.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBotones.Name = "pnlBotones";
            this.pnlBotones.Size = new System.Drawing.Size(720, 50);
            this.pnlBotones.TabIndex = 2;
            // 
            // btnnuevo
            // 
            this.btnnuevo.BackColor = System.Drawing.Color.RoyalBlue;
            this.btnnuevo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnnuevo.ForeColor = System.Drawing.Color.White;
            this.btnnuevo.Name = "btnnuevo";
            this.btnnuevo.Size = new System.Drawing.Size(110, 41);
            this.btnnuevo.Text = "&Nueva comisión";
            this.btnnuevo.UseVisualStyleBackColor = false;
            this.btnnuevo.Click += new System.EventHandler(this.btnnuevo_Click);
            // 
            // btneditar
            // 
            this.btneditar.BackColor = System.Drawing.Color.Teal;
            this.btneditar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btneditar.ForeColor = System.Drawing.Color.White;
            this.btneditar.Name = "btneditar";
            this.btneditar.Size = new System.Drawing.Size(110, 41);
            this.btneditar.Text = "&Editar comisión";
            this.btneditar.UseVisualStyleBackColor = false;
            this.btneditar.Click += new System.EventHandler(this.btneditar_Click);
            // 
            // btnver
            // 
            this.btnver.BackColor = System.Drawing.Color.DodgerBlue;
            this.btnver.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnver.ForeColor = System.Drawing.Color.White;
            this.btnver.Name = "btnver";
            this.btnver.Size = new System.Drawing.Size(110, 41);
            this.btnver.Text = "&Ver comisión";
            this.btnver.UseVisualStyleBackColor = false;
            this.btnver.Click += new System.EventHandler(this.btnver_Click);
            // 
            // btneliminar
            // 
            this.btneliminar.BackColor = System.Drawing.Color.DarkRed;
            this.btneliminar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btneliminar.ForeColor = System.Drawing.Color.White;
            this.btneliminar.Name = "btneliminar";
            this.btneliminar.Size = new System.Drawing.Size(110, 41);
            this.btneliminar.Text = "E&liminar comisión";
            this.btneliminar.UseVisualStyleBackColor = false;
            this.btneliminar.Click += new System.EventHandler(this.btneliminar_Click);
            // 
            // btnguardar
            // 
            this.btnguardar.BackColor = System.Drawing.Color.Teal;
            this.btnguardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnguardar.ForeColor = System.Drawing.Color.White;
            this.btnguardar.Name = "btnguardar";
            this.btnguardar.Size = new System.Drawing.Size(110, 41);
            this.btnguardar.Text = "&Confirmar comisión";
            this.btnguardar.UseVisualStyleBackColor = false;
            this.btnguardar.Click += new System.EventHandler(this.btnguardar_Click);
            // 
            // btn_salir
            // 
            this.btn_salir.BackColor = System.Drawing.Color.Red;
            this.btn_salir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_salir.ForeColor = System.Drawing.Color.White;
            this.btn_salir.Name = "btn_salir";
            this.btn_salir.Size = new System.Drawing.Size(110, 41);
            this.btn_salir.Text = "&Salir";
            this.btn_salir.UseVisualStyleBackColor = false;
            this.btn_salir.Click += new System.EventHandler(this.btn_salir_Click);
            // 
            // Comisiones_seleccionar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Indigo;
            this.ClientSize = new System.Drawing.Size(720, 420);
            this.Controls.Add(this.dgv_comisiones);
            this.Controls.Add(this.pnlBotones);
            this.Name = "Comisiones_seleccionar";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SAT - Seleccionar comisión";
            this.Load += new System.EventHandler(this.Comisiones_seleccionar_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_comisiones)).EndInit();
            this.pnlBotones.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
