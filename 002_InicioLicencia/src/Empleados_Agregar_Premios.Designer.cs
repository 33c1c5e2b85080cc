namespace Inicio_Licencia
{
    partial class Empleados_Agregar_Premios
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox gb_empleado;
        private System.Windows.Forms.Label lbl_info_empleado;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TextBox txtdescripcion;
        private System.Windows.Forms.Label lbl_info_descripcion;
        private System.Windows.Forms.ComboBox cmb_empleados;
        private System.Windows.Forms.GroupBox groupBox2;
        public System.Windows.Forms.Button btnguardar;
        public System.Windows.Forms.Button btn_salir;
        private System.Windows.Forms.Label lbl_info_historial;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label lbl_info_cuando_ahora;
        private System.Windows.Forms.Label lbl_info_cuando_proximo;
        private System.Windows.Forms.RadioButton rb_pagar_ahora;
        private System.Windows.Forms.RadioButton rb_proximo_sueldo;
        private System.Windows.Forms.DataGridView dgv_historial;
        private System.Windows.Forms.Label lbl_info_monto;
        private System.Windows.Forms.TextBox txtmonto_premio;
        private System.Windows.Forms.GroupBox gb_comision_unica;
        public System.Windows.Forms.Button btn_detalles_premio;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Empleados_Agregar_Premios));
            this.gb_empleado = new System.Windows.Forms.GroupBox();
            this.cmb_empleados = new System.Windows.Forms.ComboBox();
            this.lbl_info_empleado = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btn_detalles_premio = new System.Windows.Forms.Button();
            this.dgv_historial = new System.Windows.Forms.DataGridView();
            this.lbl_info_historial = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.txtdescripcion = new System.Windows.Forms.TextBox();
            this.lbl_info_descripcion = new System.Windows.Forms.Label();
            this.btnguardar = new System.Windows.Forms.Button();
            this.btn_salir = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.lbl_info_cuando_ahora = new System.Windows.Forms.Label();
            this.lbl_info_cuando_proximo = new System.Windows.Forms.Label();
            this.rb_pagar_ahora = new System.Windows.Forms.RadioButton();
            this.rb_proximo_sueldo = new System.Windows.Forms.RadioButton();
            this.lbl_info_monto = new System.Windows.Forms.Label();
            this.txtmonto_premio = new System.Windows.Forms.TextBox();
            this.gb_comision_unica = new System.Windows.Forms.GroupBox();
            this.gb_empleado.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_historial)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.gb_comision_unica.SuspendLayout();
            this.SuspendLayout();
            // 
            // gb_empleado
            // 
            this.gb_empleado.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_empleado.Controls.Add(this.cmb_empleados);
            this.gb_empleado.Controls.Add(this.lbl_info_empleado);
            this.gb_empleado.ForeColor = System.Drawing.Color.White;
            this.gb_empleado.Location = new System.Drawing.Point(12, 8);
            this.gb_empleado.Name = "gb_empleado";
            this.gb_empleado.Size = new System.Drawing.Size(565, 57);
            this.gb_empleado.TabIndex = 5;
            this.gb_empleado.TabStop = false;
            this.gb_empleado.Text = "Seleccionar empleado";
            this.gb_empleado.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // cmb_empleados
            // 
            this.cmb_empleados.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cmb_empleados.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_empleados.FormattingEnabled = true;
            this.cmb_empleados.Location = new System.Drawing.Point(10, 23);
            this.cmb_empleados.Name = "cmb_empleados";
            this.cmb_empleados.Size = new System.Drawing.Size(526, 21);
            this.cmb_empleados.TabIndex = 0;
            this.cmb_empleados.SelectionChangeCommitted += new System.EventHandler(this.cmb_empleados_SelectionChangeCommitted);
            // 
            // lbl_info_empleado
            // 
            this.lbl_info_empleado.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_info_empleado.AutoSize = true;
            this.lbl_info_empleado.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_info_empleado.Location = new System.Drawing.Point(542, 25);
            this.lbl_info_empleado.Name = "lbl_info_empleado";
            this.lbl_info_empleado.Size = new System.Drawing.Size(15, 16);
            this.lbl_info_empleado.TabIndex = 9;
            this.lbl_info_empleado.Text = "?";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.btn_detalles_premio);
            this.groupBox2.Controls.Add(this.dgv_historial);
            this.groupBox2.Controls.Add(this.lbl_info_historial);
            this.groupBox2.ForeColor = System.Drawing.Color.White;
            this.groupBox2.Location = new System.Drawing.Point(12, 71);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(792, 382);
            this.groupBox2.TabIndex = 288;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Premios y descuentos anteriores";
            // 
            // btn_detalles_premio
            // 
            this.btn_detalles_premio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_detalles_premio.BackColor = System.Drawing.Color.DodgerBlue;
            this.btn_detalles_premio.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btn_detalles_premio.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
            this.btn_detalles_premio.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btn_detalles_premio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_detalles_premio.Font = new System.Drawing.Font("Arial", 10F);
            this.btn_detalles_premio.ForeColor = System.Drawing.Color.White;
            this.btn_detalles_premio.Location = new System.Drawing.Point(659, 333);
            this.btn_detalles_premio.Name = "btn_detalles_premio";
            this.btn_detalles_premio.Size = new System.Drawing.Size(126, 41);
            this.btn_detalles_premio.TabIndex = 2;
            this.btn_detalles_premio.Text = "&Ver detalles";
            this.btn_detalles_premio.UseVisualStyleBackColor = false;
            // 
            // dgv_historial
            // 
            this.dgv_historial.AllowUserToAddRows = false;
            this.dgv_historial.AllowUserToDeleteRows = false;
            this.dgv_historial.AllowUserToResizeRows = false;
            this.dgv_historial.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_historial.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_historial.BackgroundColor = System.Drawing.Color.White;
            this.dgv_historial.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleHorizontal;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_historial.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgv_historial.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 8F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_historial.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgv_historial.Location = new System.Drawing.Point(6, 18);
            this.dgv_historial.Name = "dgv_historial";
            this.dgv_historial.ReadOnly = true;
            this.dgv_historial.RowHeadersVisible = false;
            this.dgv_historial.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_historial.Size = new System.Drawing.Size(779, 309);
            this.dgv_historial.TabIndex = 1;
            this.dgv_historial.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgv_historial_CellFormatting);
            // 
            // lbl_info_historial
            // 
            this.lbl_info_historial.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_info_historial.AutoSize = true;
            this.lbl_info_historial.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_info_historial.Location = new System.Drawing.Point(771, 0);
            this.lbl_info_historial.Name = "lbl_info_historial";
            this.lbl_info_historial.Size = new System.Drawing.Size(15, 16);
            this.lbl_info_historial.TabIndex = 10;
            this.lbl_info_historial.Text = "?";
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.txtdescripcion);
            this.groupBox4.Controls.Add(this.lbl_info_descripcion);
            this.groupBox4.ForeColor = System.Drawing.Color.White;
            this.groupBox4.Location = new System.Drawing.Point(12, 459);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(389, 71);
            this.groupBox4.TabIndex = 288;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Descripción del premio";
            this.groupBox4.Enter += new System.EventHandler(this.groupBox4_Enter);
            // 
            // txtdescripcion
            // 
            this.txtdescripcion.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtdescripcion.Location = new System.Drawing.Point(12, 19);
            this.txtdescripcion.Multiline = true;
            this.txtdescripcion.Name = "txtdescripcion";
            this.txtdescripcion.Size = new System.Drawing.Size(356, 41);
            this.txtdescripcion.TabIndex = 3;
            this.txtdescripcion.TextChanged += new System.EventHandler(this.textBox1_TextChanged);
            // 
            // lbl_info_descripcion
            // 
            this.lbl_info_descripcion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_info_descripcion.AutoSize = true;
            this.lbl_info_descripcion.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_info_descripcion.Location = new System.Drawing.Point(371, 35);
            this.lbl_info_descripcion.Name = "lbl_info_descripcion";
            this.lbl_info_descripcion.Size = new System.Drawing.Size(15, 16);
            this.lbl_info_descripcion.TabIndex = 11;
            this.lbl_info_descripcion.Text = "?";
            // 
            // btnguardar
            // 
            this.btnguardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnguardar.BackColor = System.Drawing.Color.Teal;
            this.btnguardar.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnguardar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
            this.btnguardar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btnguardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnguardar.Font = new System.Drawing.Font("Arial", 10F);
            this.btnguardar.ForeColor = System.Drawing.Color.White;
            this.btnguardar.Location = new System.Drawing.Point(631, 536);
            this.btnguardar.Name = "btnguardar";
            this.btnguardar.Size = new System.Drawing.Size(173, 41);
            this.btnguardar.TabIndex = 7;
            this.btnguardar.Text = "&Generar premio";
            this.btnguardar.UseVisualStyleBackColor = false;
            this.btnguardar.Click += new System.EventHandler(this.btnguardar_Click);
            // 
            // btn_salir
            // 
            this.btn_salir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_salir.BackColor = System.Drawing.Color.Red;
            this.btn_salir.FlatAppearance.BorderColor = System.Drawing.Color.Red;
            this.btn_salir.FlatAppearance.BorderSize = 2;
            this.btn_salir.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btn_salir.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
            this.btn_salir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_salir.Font = new System.Drawing.Font("Arial", 10F);
            this.btn_salir.ForeColor = System.Drawing.Color.White;
            this.btn_salir.Location = new System.Drawing.Point(12, 536);
            this.btn_salir.Name = "btn_salir";
            this.btn_salir.Size = new System.Drawing.Size(102, 41);
            this.btn_salir.TabIndex = 8;
            this.btn_salir.Text = "&Salir";
            this.btn_salir.UseVisualStyleBackColor = false;
            this.btn_salir.Click += new System.EventHandler(this.btn_salir_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox3.Controls.Add(this.lbl_info_cuando_ahora);
            this.groupBox3.Controls.Add(this.lbl_info_cuando_proximo);
            this.groupBox3.Controls.Add(this.rb_pagar_ahora);
            this.groupBox3.Controls.Add(this.rb_proximo_sueldo);
            this.groupBox3.ForeColor = System.Drawing.Color.White;
            this.groupBox3.Location = new System.Drawing.Point(618, 459);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(186, 71);
            this.groupBox3.TabIndex = 291;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Cuando se paga";
            // 
            // lbl_info_cuando_ahora
            // 
            this.lbl_info_cuando_ahora.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_info_cuando_ahora.AutoSize = true;
            this.lbl_info_cuando_ahora.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_info_cuando_ahora.Location = new System.Drawing.Point(165, 46);
            this.lbl_info_cuando_ahora.Name = "lbl_info_cuando_ahora";
            this.lbl_info_cuando_ahora.Size = new System.Drawing.Size(15, 16);
            this.lbl_info_cuando_ahora.TabIndex = 14;
            this.lbl_info_cuando_ahora.Text = "?";
            // 
            // lbl_info_cuando_proximo
            // 
            this.lbl_info_cuando_proximo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_info_cuando_proximo.AutoSize = true;
            this.lbl_info_cuando_proximo.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_info_cuando_proximo.Location = new System.Drawing.Point(165, 22);
            this.lbl_info_cuando_proximo.Name = "lbl_info_cuando_proximo";
            this.lbl_info_cuando_proximo.Size = new System.Drawing.Size(15, 16);
            this.lbl_info_cuando_proximo.TabIndex = 13;
            this.lbl_info_cuando_proximo.Text = "?";
            // 
            // rb_pagar_ahora
            // 
            this.rb_pagar_ahora.AutoSize = true;
            this.rb_pagar_ahora.FlatAppearance.CheckedBackColor = System.Drawing.Color.DodgerBlue;
            this.rb_pagar_ahora.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.rb_pagar_ahora.Location = new System.Drawing.Point(13, 43);
            this.rb_pagar_ahora.Name = "rb_pagar_ahora";
            this.rb_pagar_ahora.Size = new System.Drawing.Size(105, 21);
            this.rb_pagar_ahora.TabIndex = 6;
            this.rb_pagar_ahora.Text = "Pagar ahora";
            this.rb_pagar_ahora.UseVisualStyleBackColor = true;
            this.rb_pagar_ahora.CheckedChanged += new System.EventHandler(this.rb_pagar_ahora_CheckedChanged);
            // 
            // rb_proximo_sueldo
            // 
            this.rb_proximo_sueldo.AutoSize = true;
            this.rb_proximo_sueldo.Checked = true;
            this.rb_proximo_sueldo.FlatAppearance.CheckedBackColor = System.Drawing.Color.DodgerBlue;
            this.rb_proximo_sueldo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.rb_proximo_sueldo.Location = new System.Drawing.Point(13, 17);
            this.rb_proximo_sueldo.Name = "rb_proximo_sueldo";
            this.rb_proximo_sueldo.Size = new System.Drawing.Size(122, 21);
            this.rb_proximo_sueldo.TabIndex = 5;
            this.rb_proximo_sueldo.TabStop = true;
            this.rb_proximo_sueldo.Text = "Proximo sueldo";
            this.rb_proximo_sueldo.UseVisualStyleBackColor = true;
            // 
            // lbl_info_monto
            // 
            this.lbl_info_monto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lbl_info_monto.AutoSize = true;
            this.lbl_info_monto.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_info_monto.Location = new System.Drawing.Point(183, 34);
            this.lbl_info_monto.Name = "lbl_info_monto";
            this.lbl_info_monto.Size = new System.Drawing.Size(15, 16);
            this.lbl_info_monto.TabIndex = 12;
            this.lbl_info_monto.Text = "?";
            // 
            // txtmonto_premio
            // 
            this.txtmonto_premio.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtmonto_premio.Location = new System.Drawing.Point(12, 30);
            this.txtmonto_premio.Name = "txtmonto_premio";
            this.txtmonto_premio.Size = new System.Drawing.Size(158, 24);
            this.txtmonto_premio.TabIndex = 4;
            this.txtmonto_premio.Text = "0.00";
            // 
            // gb_comision_unica
            // 
            this.gb_comision_unica.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_comision_unica.Controls.Add(this.txtmonto_premio);
            this.gb_comision_unica.Controls.Add(this.lbl_info_monto);
            this.gb_comision_unica.ForeColor = System.Drawing.Color.White;
            this.gb_comision_unica.Location = new System.Drawing.Point(407, 459);
            this.gb_comision_unica.Name = "gb_comision_unica";
            this.gb_comision_unica.Size = new System.Drawing.Size(205, 71);
            this.gb_comision_unica.TabIndex = 7;
            this.gb_comision_unica.TabStop = false;
            this.gb_comision_unica.Text = "Monto del premio";
            // 
            // Empleados_Agregar_Premios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Indigo;
            this.ClientSize = new System.Drawing.Size(815, 584);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.btnguardar);
            this.Controls.Add(this.btn_salir);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.gb_comision_unica);
            this.Controls.Add(this.gb_empleado);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(831, 509);
            this.Name = "Empleados_Agregar_Premios";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SAT - Agregar Premios";
            this.Load += new System.EventHandler(this.Empleados_Agregar_Premios_Load);
            this.gb_empleado.ResumeLayout(false);
            this.gb_empleado.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_historial)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.gb_comision_unica.ResumeLayout(false);
            this.gb_comision_unica.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
