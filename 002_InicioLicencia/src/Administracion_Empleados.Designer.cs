namespace Inicio_Licencia
{
    partial class Administracion_Empleados
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox txtbuscar;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.DataGridView dgv_empleados;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn nombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn usuario;
        private System.Windows.Forms.DataGridViewTextBoxColumn documento;
        private System.Windows.Forms.DataGridViewTextBoxColumn cargo;
        private System.Windows.Forms.DataGridViewTextBoxColumn email;
        private System.Windows.Forms.DataGridViewTextBoxColumn telefono;
        private System.Windows.Forms.FlowLayoutPanel pnlBotones;
        public System.Windows.Forms.Button btnnuevo;
        public System.Windows.Forms.Button btneditar;
        public System.Windows.Forms.Button btnsueldo;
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
            this.txtbuscar = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.dgv_empleados = new System.Windows.Forms.DataGridView();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.usuario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.documento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cargo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.email = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.telefono = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pnlBotones = new System.Windows.Forms.FlowLayoutPanel();
            this.btnnuevo = new System.Windows.Forms.Button();
            this.btneditar = new System.Windows.Forms.Button();
            this.btnsueldo = new System.Windows.Forms.Button();
            this.btn_salir = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_empleados)).BeginInit();
            this.pnlBotones.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Buscar:";
            // 
            // txtbuscar
            // 
            this.txtbuscar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txtbuscar.Location = new System.Drawing.Point(64, 12);
            this.txtbuscar.Name = "txtbuscar";
            this.txtbuscar.Size = new System.Drawing.Size(708, 20);
            this.txtbuscar.TabIndex = 0;
            this.txtbuscar.TextChanged += new System.EventHandler(this.txtbuscar_TextChanged);
            // 
            // dgv_empleados
            // 
            this.dgv_empleados.AllowUserToAddRows = false;
            this.dgv_empleados.AllowUserToDeleteRows = false;
            this.dgv_empleados.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_empleados.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_empleados.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.nombre,
            this.usuario,
            this.documento,
            this.cargo,
            this.email,
            this.telefono});
            this.dgv_empleados.Location = new System.Drawing.Point(12, 40);
            this.dgv_empleados.MultiSelect = false;
            this.dgv_empleados.Name = "dgv_empleados";
            this.dgv_empleados.ReadOnly = true;
            this.dgv_empleados.RowHeadersVisible = false;
            this.dgv_empleados.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_empleados.Size = new System.Drawing.Size(760, 350);
            this.dgv_empleados.TabIndex = 1;
            this.dgv_empleados.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgv_empleados_CellDoubleClick);
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.Visible = false;
            this.nombre.HeaderText = "Nombre";
            this.nombre.Name = "nombre";
            this.usuario.HeaderText = "Usuario";
            this.usuario.Name = "usuario";
            this.documento.HeaderText = "Documento";
            this.documento.Name = "documento";
            this.cargo.HeaderText = "Cargo";
            this.cargo.Name = "cargo";
            this.email.HeaderText = "Email";
            this.email.Name = "email";
            this.telefono.HeaderText = "Telefono";
            this.telefono.Name = "telefono";
            // 
            // pnlBotones
            // 
            this.pnlBotones.Controls.Add(this.btnnuevo);
            this.pnlBotones.Controls.Add(this.btneditar);
            this.pnlBotones.Controls.Add(this.btnsueldo);
            this.pnlBotones.Controls.Add(this.btn_salir);
            this.pnlBotones.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlBotones.Location = new System.Drawing.Point(0, 400);
            this.pnlBotones.Name = "pnlBotones";
            this.pnlBotones.Size = new System.Drawing.Size(784, 50);
            this.pnlBotones.TabIndex = 2;
            // 
            // btnnuevo
            // 
            this.btnnuevo.BackColor = System.Drawing.Color.RoyalBlue;
            this.btnnuevo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnnuevo.ForeColor = System.Drawing.Color.White;
            this.btnnuevo.Name = "btnnuevo";
            this.btnnuevo.Size = new System.Drawing.Size(140, 41);
            this.btnnuevo.Text = "&Nuevo empleado";
            this.btnnuevo.UseVisualStyleBackColor = false;
            this.btnnuevo.Click += new System.EventHandler(this.btnnuevo_Click);
            // 
            // btneditar
            // 
            this.btneditar.BackColor = System.Drawing.Color.Teal;
            this.btneditar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btneditar.ForeColor = System.Drawing.Color.White;
            this.btneditar.Name = "btneditar";
            this.btneditar.Size = new System.Drawing.Size(140, 41);
            this.btneditar.Text = "&Editar empleado";
            this.btneditar.UseVisualStyleBackColor = false;
            this.btneditar.Click += new System.EventHandler(this.btneditar_Click);
            // 
            // btnsueldo
            // 
            this.btnsueldo.BackColor = System.Drawing.Color.DarkCyan;
            this.btnsueldo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnsueldo.ForeColor = System.Drawing.Color.White;
            this.btnsueldo.Name = "btnsueldo";
            this.btnsueldo.Size = new System.Drawing.Size(140, 41);
            this.btnsueldo.Text = "&Sueldo";
            this.btnsueldo.UseVisualStyleBackColor = false;
            this.btnsueldo.Click += new System.EventHandler(this.btnsueldo_Click);
            // 
            // btn_salir
            // 
            this.btn_salir.BackColor = System.Drawing.Color.Red;
            this.btn_salir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_salir.ForeColor = System.Drawing.Color.White;
            this.btn_salir.Name = "btn_salir";
            this.btn_salir.Size = new System.Drawing.Size(102, 41);
            this.btn_salir.Text = "S&alir";
            this.btn_salir.UseVisualStyleBackColor = false;
            this.btn_salir.Click += new System.EventHandler(this.btn_salir_Click);
            // 
            // Administracion_Empleados
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Indigo;
            this.ClientSize = new System.Drawing.Size(784, 450);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtbuscar);
            this.Controls.Add(this.dgv_empleados);
            this.Controls.Add(this.pnlBotones);
            this.Name = "Administracion_Empleados";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SAT - Administración de empleados";
            this.Load += new System.EventHandler(this.Administracion_Empleados_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_empleados)).EndInit();
            this.pnlBotones.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
