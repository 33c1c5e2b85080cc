namespace Inicio_Licencia
{
    partial class Administracion_de_TallerExterno
    {
        private System.ComponentModel.IContainer components = null;
        internal System.Windows.Forms.DataGridView dgvtalleres;
        internal System.Windows.Forms.TextBox txtbuscar;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn nombre;
        private System.Windows.Forms.DataGridViewTextBoxColumn documento;
        private System.Windows.Forms.DataGridViewTextBoxColumn telefono;
        private System.Windows.Forms.DataGridViewTextBoxColumn email;
        private System.Windows.Forms.DataGridViewTextBoxColumn habilitado;
        internal System.Windows.Forms.Button btnagregar;
        internal System.Windows.Forms.Button btneditar;
        internal System.Windows.Forms.Button btneliminar;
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
            this.SuspendLayout();
            this.txtbuscar = new System.Windows.Forms.TextBox();
            this.txtbuscar.Location = new System.Drawing.Point(12, 12);
            this.txtbuscar.Name = "txtbuscar";
            this.txtbuscar.Size = new System.Drawing.Size(460, 20);
            this.txtbuscar.TextChanged += new System.EventHandler(this.txtbuscar_TextChanged);
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id.HeaderText = "";
            this.id.Name = "id";
            this.id.Visible = false;
            this.nombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nombre.HeaderText = "Taller";
            this.nombre.Name = "nombre";
            this.documento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.documento.HeaderText = "CUIT / ID";
            this.documento.Name = "documento";
            this.telefono = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.telefono.HeaderText = "Telefono";
            this.telefono.Name = "telefono";
            this.email = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.email.HeaderText = "Email";
            this.email.Name = "email";
            this.habilitado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.habilitado.HeaderText = "Habilitado";
            this.habilitado.Name = "habilitado";
            this.dgvtalleres = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvtalleres)).BeginInit();
            this.dgvtalleres.AllowUserToAddRows = false;
            this.dgvtalleres.AllowUserToDeleteRows = false;
            this.dgvtalleres.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvtalleres.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.id, this.nombre, this.documento, this.telefono, this.email, this.habilitado });
            this.dgvtalleres.Location = new System.Drawing.Point(12, 40);
            this.dgvtalleres.MultiSelect = false;
            this.dgvtalleres.Name = "dgvtalleres";
            this.dgvtalleres.ReadOnly = true;
            this.dgvtalleres.RowHeadersVisible = false;
            this.dgvtalleres.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvtalleres.Size = new System.Drawing.Size(460, 300);
            ((System.ComponentModel.ISupportInitialize)(this.dgvtalleres)).EndInit();
            this.btnagregar = new System.Windows.Forms.Button();
            this.btnagregar.Location = new System.Drawing.Point(485, 40);
            this.btnagregar.Name = "btnagregar";
            this.btnagregar.Size = new System.Drawing.Size(130, 30);
            this.btnagregar.Text = "&Agregar";
            this.btnagregar.Click += new System.EventHandler(this.btnagregar_Click);
            this.btneditar = new System.Windows.Forms.Button();
            this.btneditar.Location = new System.Drawing.Point(485, 76);
            this.btneditar.Name = "btneditar";
            this.btneditar.Size = new System.Drawing.Size(130, 30);
            this.btneditar.Text = "&Editar";
            this.btneditar.Click += new System.EventHandler(this.btneditar_Click);
            this.btneliminar = new System.Windows.Forms.Button();
            this.btneliminar.Location = new System.Drawing.Point(485, 112);
            this.btneliminar.Name = "btneliminar";
            this.btneliminar.Size = new System.Drawing.Size(130, 30);
            this.btneliminar.Text = "E&liminar";
            this.btneliminar.Click += new System.EventHandler(this.btneliminar_Click);
            this.btnsalir = new System.Windows.Forms.Button();
            this.btnsalir.Location = new System.Drawing.Point(485, 148);
            this.btnsalir.Name = "btnsalir";
            this.btnsalir.Size = new System.Drawing.Size(130, 30);
            this.btnsalir.Text = "&Salir";
            this.btnsalir.Click += new System.EventHandler(this.btnsalir_Click);
            // 
            // Administracion_de_TallerExterno
            // 
            this.ClientSize = new System.Drawing.Size(627, 352);
            this.Controls.Add(this.txtbuscar);
            this.Controls.Add(this.dgvtalleres);
            this.Controls.Add(this.btnagregar);
            this.Controls.Add(this.btneditar);
            this.Controls.Add(this.btneliminar);
            this.Controls.Add(this.btnsalir);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Administracion_de_TallerExterno";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SAT - Talleres Externos";
            this.Load += new System.EventHandler(this.Administracion_de_TallerExterno_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
