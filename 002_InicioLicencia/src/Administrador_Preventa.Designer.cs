namespace Inicio_Licencia
{
    partial class Administrador_Preventa
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.txtbuscar = new System.Windows.Forms.TextBox();
            this.dgv_preventas = new System.Windows.Forms.DataGridView();
            this.btnimprimir = new System.Windows.Forms.Button();
            this.btnsalir = new System.Windows.Forms.Button();
            this.label2 = new System.Windows.Forms.Label();
            this.txtcodigo = new System.Windows.Forms.TextBox();
            this.nudcantidad = new System.Windows.Forms.NumericUpDown();
            this.btnagregar = new System.Windows.Forms.Button();
            this.dgv_detalle = new System.Windows.Forms.DataGridView();
            this.btnquitar = new System.Windows.Forms.Button();
            this.btneliminar = new System.Windows.Forms.Button();
            this.btnguardar = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_preventas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_detalle)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Buscar:";
            // 
            // txtbuscar
            // 
            this.txtbuscar.Location = new System.Drawing.Point(70, 12);
            this.txtbuscar.Name = "txtbuscar";
            this.txtbuscar.Size = new System.Drawing.Size(500, 20);
            this.txtbuscar.TabIndex = 0;
            this.txtbuscar.TextChanged += new System.EventHandler(this.txtbuscar_TextChanged);
            // 
            // dgv_preventas
            // 
            this.dgv_preventas.Location = new System.Drawing.Point(12, 40);
            this.dgv_preventas.Name = "dgv_preventas";
            this.dgv_preventas.Size = new System.Drawing.Size(558, 460);
            this.dgv_preventas.TabIndex = 1;
            this.dgv_preventas.AllowUserToAddRows = false;
            this.dgv_preventas.AllowUserToDeleteRows = false;
            this.dgv_preventas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_preventas.MultiSelect = false;
            this.dgv_preventas.RowHeadersVisible = false;
            this.dgv_preventas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_preventas.ReadOnly = true;
            this.dgv_preventas.SelectionChanged += new System.EventHandler(this.dgv_preventas_SelectionChanged);
            // 
            // btnimprimir
            // 
            this.btnimprimir.Location = new System.Drawing.Point(12, 510);
            this.btnimprimir.Name = "btnimprimir";
            this.btnimprimir.Size = new System.Drawing.Size(130, 35);
            this.btnimprimir.TabIndex = 2;
            this.btnimprimir.Text = "Imprimir Listado";
            this.btnimprimir.Click += new System.EventHandler(this.btnimprimir_Click);
            // 
            // btnsalir
            // 
            this.btnsalir.Location = new System.Drawing.Point(480, 510);
            this.btnsalir.Name = "btnsalir";
            this.btnsalir.Size = new System.Drawing.Size(90, 35);
            this.btnsalir.TabIndex = 3;
            this.btnsalir.Text = "Salir";
            this.btnsalir.Click += new System.EventHandler(this.btnsalir_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(590, 15);
            this.label2.Name = "label2";
            this.label2.Text = "Codigo:";
            // 
            // txtcodigo
            // 
            this.txtcodigo.Location = new System.Drawing.Point(650, 12);
            this.txtcodigo.Name = "txtcodigo";
            this.txtcodigo.Size = new System.Drawing.Size(170, 20);
            this.txtcodigo.TabIndex = 4;
            // 
            // nudcantidad
            // 
            this.nudcantidad.Location = new System.Drawing.Point(826, 12);
            this.nudcantidad.Name = "nudcantidad";
            this.nudcantidad.Size = new System.Drawing.Size(70, 20);
            this.nudcantidad.TabIndex = 5;
            this.nudcantidad.DecimalPlaces = 0;
            this.nudcantidad.Maximum = new decimal(new int[] { 1000000, 0, 0, 0 });
            // 
            // btnagregar
            // 
            this.btnagregar.Location = new System.Drawing.Point(902, 10);
            this.btnagregar.Name = "btnagregar";
            this.btnagregar.Size = new System.Drawing.Size(78, 24);
            this.btnagregar.TabIndex = 6;
            this.btnagregar.Text = "Agregar";
            this.btnagregar.Click += new System.EventHandler(this.btnagregar_Click);
            // 
            // dgv_detalle
            // 
            this.dgv_detalle.Location = new System.Drawing.Point(590, 40);
            this.dgv_detalle.Name = "dgv_detalle";
            this.dgv_detalle.Size = new System.Drawing.Size(390, 460);
            this.dgv_detalle.TabIndex = 7;
            this.dgv_detalle.AllowUserToAddRows = false;
            this.dgv_detalle.AllowUserToDeleteRows = false;
            this.dgv_detalle.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_detalle.MultiSelect = false;
            this.dgv_detalle.RowHeadersVisible = false;
            this.dgv_detalle.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // btnquitar
            // 
            this.btnquitar.Location = new System.Drawing.Point(590, 510);
            this.btnquitar.Name = "btnquitar";
            this.btnquitar.Size = new System.Drawing.Size(90, 35);
            this.btnquitar.TabIndex = 8;
            this.btnquitar.Text = "Quitar";
            this.btnquitar.Click += new System.EventHandler(this.btnquitar_Click);
            // 
            // btneliminar
            // 
            this.btneliminar.Location = new System.Drawing.Point(686, 510);
            this.btneliminar.Name = "btneliminar";
            this.btneliminar.Size = new System.Drawing.Size(130, 35);
            this.btneliminar.TabIndex = 9;
            this.btneliminar.Text = "Eliminar Preventa";
            this.btneliminar.Click += new System.EventHandler(this.btneliminar_Click);
            // 
            // btnguardar
            // 
            this.btnguardar.Location = new System.Drawing.Point(890, 510);
            this.btnguardar.Name = "btnguardar";
            this.btnguardar.Size = new System.Drawing.Size(90, 35);
            this.btnguardar.TabIndex = 10;
            this.btnguardar.Text = "Guardar";
            this.btnguardar.Click += new System.EventHandler(this.btnguardar_Click);
            // 
            // Administrador_Preventa
            // 
            this.ClientSize = new System.Drawing.Size(1000, 560);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtbuscar);
            this.Controls.Add(this.dgv_preventas);
            this.Controls.Add(this.btnimprimir);
            this.Controls.Add(this.btnsalir);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtcodigo);
            this.Controls.Add(this.nudcantidad);
            this.Controls.Add(this.btnagregar);
            this.Controls.Add(this.dgv_detalle);
            this.Controls.Add(this.btnquitar);
            this.Controls.Add(this.btneliminar);
            this.Controls.Add(this.btnguardar);
            this.Name = "Administrador_Preventa";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SAT - Administrador de Preventas";
            this.Load += new System.EventHandler(this.Administrador_Preventa_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_preventas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_detalle)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtbuscar;
        private System.Windows.Forms.DataGridView dgv_preventas;
        private System.Windows.Forms.Button btnimprimir;
        private System.Windows.Forms.Button btnsalir;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtcodigo;
        private System.Windows.Forms.NumericUpDown nudcantidad;
        private System.Windows.Forms.Button btnagregar;
        private System.Windows.Forms.DataGridView dgv_detalle;
        private System.Windows.Forms.Button btnquitar;
        private System.Windows.Forms.Button btneliminar;
        private System.Windows.Forms.Button btnguardar;
    }
}
