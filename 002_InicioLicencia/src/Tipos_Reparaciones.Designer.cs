namespace Inicio_Licencia
{
    partial class Tipos_Reparaciones
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TextBox txtbuscar;
        private System.Windows.Forms.DataGridView dgvtipos;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn nombre;
        private System.Windows.Forms.Button btnagregar;
        private System.Windows.Forms.Button btneditar;
        private System.Windows.Forms.Button btneliminar;
        private System.Windows.Forms.Button btnchecklist;
        private System.Windows.Forms.Button btnsalir;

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
            this.dgvtipos = new System.Windows.Forms.DataGridView();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnagregar = new System.Windows.Forms.Button();
            this.btneditar = new System.Windows.Forms.Button();
            this.btneliminar = new System.Windows.Forms.Button();
            this.btnchecklist = new System.Windows.Forms.Button();
            this.btnsalir = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgvtipos)).BeginInit();
            this.SuspendLayout();
            // 
            // txtbuscar
            // 
            this.txtbuscar.Location = new System.Drawing.Point(12, 12);
            this.txtbuscar.Name = "txtbuscar";
            this.txtbuscar.Size = new System.Drawing.Size(360, 20);
            this.txtbuscar.TextChanged += new System.EventHandler(this.txtbuscar_TextChanged);
            // 
            // dgvtipos
            // 
            this.dgvtipos.AllowUserToAddRows = false;
            this.dgvtipos.AllowUserToDeleteRows = false;
            this.dgvtipos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvtipos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.id, this.nombre });
            this.dgvtipos.Location = new System.Drawing.Point(12, 40);
            this.dgvtipos.MultiSelect = false;
            this.dgvtipos.Name = "dgvtipos";
            this.dgvtipos.ReadOnly = true;
            this.dgvtipos.RowHeadersVisible = false;
            this.dgvtipos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvtipos.Size = new System.Drawing.Size(360, 300);
            this.dgvtipos.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvtipos_CellDoubleClick);
            // 
            // id
            // 
            this.id.HeaderText = "ID";
            this.id.Name = "id";
            this.id.Visible = false;
            // 
            // nombre
            // 
            this.nombre.HeaderText = "Tipo de Reparación";
            this.nombre.Name = "nombre";
            // 
            // btnagregar
            // 
            this.btnagregar.Location = new System.Drawing.Point(385, 40);
            this.btnagregar.Name = "btnagregar";
            this.btnagregar.Size = new System.Drawing.Size(110, 30);
            this.btnagregar.Text = "&Agregar";
            this.btnagregar.Click += new System.EventHandler(this.btnagregar_Click);
            // 
            // btneditar
            // 
            this.btneditar.Location = new System.Drawing.Point(385, 76);
            this.btneditar.Name = "btneditar";
            this.btneditar.Size = new System.Drawing.Size(110, 30);
            this.btneditar.Text = "&Editar";
            this.btneditar.Click += new System.EventHandler(this.btneditar_Click);
            // 
            // btneliminar
            // 
            this.btneliminar.Location = new System.Drawing.Point(385, 112);
            this.btneliminar.Name = "btneliminar";
            this.btneliminar.Size = new System.Drawing.Size(110, 30);
            this.btneliminar.Text = "E&liminar";
            this.btneliminar.Click += new System.EventHandler(this.btneliminar_Click);
            // 
            // btnchecklist
            // 
            this.btnchecklist.Location = new System.Drawing.Point(385, 148);
            this.btnchecklist.Name = "btnchecklist";
            this.btnchecklist.Size = new System.Drawing.Size(110, 30);
            this.btnchecklist.Text = "&Checklist";
            this.btnchecklist.Click += new System.EventHandler(this.btnchecklist_Click);
            // 
            // btnsalir
            // 
            this.btnsalir.Location = new System.Drawing.Point(385, 310);
            this.btnsalir.Name = "btnsalir";
            this.btnsalir.Size = new System.Drawing.Size(110, 30);
            this.btnsalir.Text = "&Salir";
            this.btnsalir.Click += new System.EventHandler(this.btnsalir_Click);
            // 
            // Tipos_Reparaciones
            // 
            this.ClientSize = new System.Drawing.Size(507, 352);
            this.Controls.Add(this.txtbuscar);
            this.Controls.Add(this.dgvtipos);
            this.Controls.Add(this.btnagregar);
            this.Controls.Add(this.btneditar);
            this.Controls.Add(this.btneliminar);
            this.Controls.Add(this.btnchecklist);
            this.Controls.Add(this.btnsalir);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Tipos_Reparaciones";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SAT - Tipos de Reparaciones";
            this.Load += new System.EventHandler(this.Tipos_Reparaciones_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgvtipos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
