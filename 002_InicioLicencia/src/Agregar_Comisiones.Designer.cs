namespace Inicio_Licencia
{
    partial class Agregar_Comisiones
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Agregar_Comisiones));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.txtnombre_comision = new System.Windows.Forms.TextBox();
            this.lbl_info_nombre_comision = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.lbl_info_tipo_escalonada = new System.Windows.Forms.Label();
            this.lbl_info_tipo_unica = new System.Windows.Forms.Label();
            this.rb_comision_escalonada = new System.Windows.Forms.RadioButton();
            this.rb_comision_unica = new System.Windows.Forms.RadioButton();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.gb_comision_unica = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtporcentaje_comision_unica = new System.Windows.Forms.TextBox();
            this.lbl_info_comision_unica = new System.Windows.Forms.Label();
            this.gbcomision_escalonada = new System.Windows.Forms.GroupBox();
            this.lbl_info_comision_escalonada = new System.Windows.Forms.Label();
            this.pb_eliminar_dgv = new System.Windows.Forms.PictureBox();
            this.dgvcomisiones_escalonadas = new System.Windows.Forms.DataGridView();
            this.limite = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comision = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.btn_agregar_comision_escalonada = new System.Windows.Forms.Button();
            this.label8 = new System.Windows.Forms.Label();
            this.txtporcentaje_escalonada = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtmonto_escalonada = new System.Windows.Forms.TextBox();
            this.btn_salir = new System.Windows.Forms.Button();
            this.btnguardar = new System.Windows.Forms.Button();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.lbl_info_editar_categorias = new System.Windows.Forms.Label();
            this.dgv_categorias = new System.Windows.Forms.DataGridView();
            this.id = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.nombre = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btncategorias_editar = new System.Windows.Forms.Button();
            this.lbl_info_tipo_comision_alcance = new System.Windows.Forms.Label();
            this.cmb_tipo_comision = new System.Windows.Forms.ComboBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.gb_comision_unica.SuspendLayout();
            this.gbcomision_escalonada.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_eliminar_dgv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvcomisiones_escalonadas)).BeginInit();
            this.groupBox5.SuspendLayout();
            this.groupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_categorias)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.txtnombre_comision);
            this.groupBox1.Controls.Add(this.lbl_info_nombre_comision);
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(10, 9);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(397, 63);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Nombre Comision";
            // 
            // txtnombre_comision
            // 
            this.txtnombre_comision.Location = new System.Drawing.Point(12, 28);
            this.txtnombre_comision.Name = "txtnombre_comision";
            this.txtnombre_comision.Size = new System.Drawing.Size(355, 20);
            this.txtnombre_comision.TabIndex = 287;
            // 
            // lbl_info_nombre_comision
            // 
            this.lbl_info_nombre_comision.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbl_info_nombre_comision.AutoSize = true;
            this.lbl_info_nombre_comision.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic) | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_info_nombre_comision.Location = new System.Drawing.Point(376, 31);
            this.lbl_info_nombre_comision.Name = "lbl_info_nombre_comision";
            this.lbl_info_nombre_comision.Size = new System.Drawing.Size(15, 16);
            this.lbl_info_nombre_comision.TabIndex = 286;
            this.lbl_info_nombre_comision.Text = "?";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.lbl_info_tipo_escalonada);
            this.groupBox2.Controls.Add(this.lbl_info_tipo_unica);
            this.groupBox2.Controls.Add(this.rb_comision_escalonada);
            this.groupBox2.Controls.Add(this.rb_comision_unica);
            this.groupBox2.ForeColor = System.Drawing.Color.White;
            this.groupBox2.Location = new System.Drawing.Point(10, 78);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(397, 71);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Tipo de comision";
            // 
            // lbl_info_tipo_escalonada
            // 
            this.lbl_info_tipo_escalonada.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbl_info_tipo_escalonada.AutoSize = true;
            this.lbl_info_tipo_escalonada.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic) | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_info_tipo_escalonada.Location = new System.Drawing.Point(376, 43);
            this.lbl_info_tipo_escalonada.Name = "lbl_info_tipo_escalonada";
            this.lbl_info_tipo_escalonada.Size = new System.Drawing.Size(15, 16);
            this.lbl_info_tipo_escalonada.TabIndex = 287;
            this.lbl_info_tipo_escalonada.Text = "?";
            // 
            // lbl_info_tipo_unica
            // 
            this.lbl_info_tipo_unica.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbl_info_tipo_unica.AutoSize = true;
            this.lbl_info_tipo_unica.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic) | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_info_tipo_unica.Location = new System.Drawing.Point(376, 23);
            this.lbl_info_tipo_unica.Name = "lbl_info_tipo_unica";
            this.lbl_info_tipo_unica.Size = new System.Drawing.Size(15, 16);
            this.lbl_info_tipo_unica.TabIndex = 286;
            this.lbl_info_tipo_unica.Text = "?";
            this.lbl_info_tipo_unica.Click += new System.EventHandler(this.lblinfo_opcionesnot_Click);
            // 
            // rb_comision_escalonada
            // 
            this.rb_comision_escalonada.AutoSize = true;
            this.rb_comision_escalonada.FlatAppearance.CheckedBackColor = System.Drawing.Color.DodgerBlue;
            this.rb_comision_escalonada.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.rb_comision_escalonada.Location = new System.Drawing.Point(29, 40);
            this.rb_comision_escalonada.Name = "rb_comision_escalonada";
            this.rb_comision_escalonada.Size = new System.Drawing.Size(231, 21);
            this.rb_comision_escalonada.TabIndex = 1;
            this.rb_comision_escalonada.Text = "Comision escalonada por ventas";
            this.rb_comision_escalonada.UseVisualStyleBackColor = true;
            this.rb_comision_escalonada.CheckedChanged += new System.EventHandler(this.rb_comision_escalonada_CheckedChanged);
            // 
            // rb_comision_unica
            // 
            this.rb_comision_unica.AutoSize = true;
            this.rb_comision_unica.Checked = true;
            this.rb_comision_unica.FlatAppearance.CheckedBackColor = System.Drawing.Color.DodgerBlue;
            this.rb_comision_unica.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.rb_comision_unica.Location = new System.Drawing.Point(29, 18);
            this.rb_comision_unica.Name = "rb_comision_unica";
            this.rb_comision_unica.Size = new System.Drawing.Size(192, 21);
            this.rb_comision_unica.TabIndex = 0;
            this.rb_comision_unica.TabStop = true;
            this.rb_comision_unica.Text = "Comisión unica por ventas";
            this.rb_comision_unica.UseVisualStyleBackColor = true;
            this.rb_comision_unica.CheckedChanged += new System.EventHandler(this.rb_comision_unica_CheckedChanged);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.Controls.Add(this.gb_comision_unica);
            this.flowLayoutPanel1.Controls.Add(this.gbcomision_escalonada);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(6, 303);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(407, 367);
            this.flowLayoutPanel1.TabIndex = 4;
            // 
            // gb_comision_unica
            // 
            this.gb_comision_unica.Controls.Add(this.label3);
            this.gb_comision_unica.Controls.Add(this.txtporcentaje_comision_unica);
            this.gb_comision_unica.Controls.Add(this.lbl_info_comision_unica);
            this.gb_comision_unica.ForeColor = System.Drawing.Color.White;
            this.gb_comision_unica.Location = new System.Drawing.Point(3, 3);
            this.gb_comision_unica.Name = "gb_comision_unica";
            this.gb_comision_unica.Size = new System.Drawing.Size(397, 76);
            this.gb_comision_unica.TabIndex = 3;
            this.gb_comision_unica.TabStop = false;
            this.gb_comision_unica.Text = "Configurar comision unica";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(220, 31);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(21, 18);
            this.label3.TabIndex = 290;
            this.label3.Text = "%";
            // 
            // txtporcentaje_comision_unica
            // 
            this.txtporcentaje_comision_unica.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtporcentaje_comision_unica.Location = new System.Drawing.Point(162, 28);
            this.txtporcentaje_comision_unica.Name = "txtporcentaje_comision_unica";
            this.txtporcentaje_comision_unica.Size = new System.Drawing.Size(56, 24);
            this.txtporcentaje_comision_unica.TabIndex = 289;
            this.txtporcentaje_comision_unica.Text = "100";
            this.txtporcentaje_comision_unica.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtporcentaje_comision_unica_KeyPress);
            // 
            // lbl_info_comision_unica
            // 
            this.lbl_info_comision_unica.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbl_info_comision_unica.AutoSize = true;
            this.lbl_info_comision_unica.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic) | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_info_comision_unica.Location = new System.Drawing.Point(244, 32);
            this.lbl_info_comision_unica.Name = "lbl_info_comision_unica";
            this.lbl_info_comision_unica.Size = new System.Drawing.Size(15, 16);
            this.lbl_info_comision_unica.TabIndex = 288;
            this.lbl_info_comision_unica.Text = "?";
            // 
            // gbcomision_escalonada
            // 
            this.gbcomision_escalonada.Controls.Add(this.lbl_info_comision_escalonada);
            this.gbcomision_escalonada.Controls.Add(this.pb_eliminar_dgv);
            this.gbcomision_escalonada.Controls.Add(this.dgvcomisiones_escalonadas);
            this.gbcomision_escalonada.Controls.Add(this.groupBox5);
            this.gbcomision_escalonada.ForeColor = System.Drawing.Color.White;
            this.gbcomision_escalonada.Location = new System.Drawing.Point(3, 85);
            this.gbcomision_escalonada.Name = "gbcomision_escalonada";
            this.gbcomision_escalonada.Size = new System.Drawing.Size(397, 277);
            this.gbcomision_escalonada.TabIndex = 4;
            this.gbcomision_escalonada.TabStop = false;
            this.gbcomision_escalonada.Text = "Configurar comision escalonada";
            // 
            // lbl_info_comision_escalonada
            // 
            this.lbl_info_comision_escalonada.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbl_info_comision_escalonada.AutoSize = true;
            this.lbl_info_comision_escalonada.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic) | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_info_comision_escalonada.Location = new System.Drawing.Point(374, 23);
            this.lbl_info_comision_escalonada.Name = "lbl_info_comision_escalonada";
            this.lbl_info_comision_escalonada.Size = new System.Drawing.Size(15, 16);
            this.lbl_info_comision_escalonada.TabIndex = 293;
            this.lbl_info_comision_escalonada.Text = "?";
            // 
            // pb_eliminar_dgv
            // 
            this.pb_eliminar_dgv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pb_eliminar_dgv.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb_eliminar_dgv.Image = global::Inicio_Licencia.Properties.Resources.icons8_minus_48;
            this.pb_eliminar_dgv.Location = new System.Drawing.Point(369, 44);
            this.pb_eliminar_dgv.Name = "pb_eliminar_dgv";
            this.pb_eliminar_dgv.Size = new System.Drawing.Size(24, 26);
            this.pb_eliminar_dgv.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_eliminar_dgv.TabIndex = 137;
            this.pb_eliminar_dgv.TabStop = false;
            this.pb_eliminar_dgv.Click += new System.EventHandler(this.pb_eliminar_dgv_Click);
            // 
            // dgvcomisiones_escalonadas
            // 
            this.dgvcomisiones_escalonadas.AllowUserToAddRows = false;
            this.dgvcomisiones_escalonadas.AllowUserToDeleteRows = false;
            this.dgvcomisiones_escalonadas.AllowUserToResizeRows = false;
            this.dgvcomisiones_escalonadas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvcomisiones_escalonadas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvcomisiones_escalonadas.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvcomisiones_escalonadas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvcomisiones_escalonadas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvcomisiones_escalonadas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.limite,
            this.comision});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvcomisiones_escalonadas.DefaultCellStyle = dataGridViewCellStyle2;
            this.dgvcomisiones_escalonadas.Location = new System.Drawing.Point(7, 19);
            this.dgvcomisiones_escalonadas.Name = "dgvcomisiones_escalonadas";
            this.dgvcomisiones_escalonadas.ReadOnly = true;
            this.dgvcomisiones_escalonadas.RowHeadersVisible = false;
            this.dgvcomisiones_escalonadas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvcomisiones_escalonadas.Size = new System.Drawing.Size(361, 163);
            this.dgvcomisiones_escalonadas.TabIndex = 0;
            // 
            // limite
            // 
            dataGridViewCellStyle3.Format = "N2";
            dataGridViewCellStyle3.NullValue = "0";
            this.limite.DefaultCellStyle = dataGridViewCellStyle3;
            this.limite.FillWeight = 200F;
            this.limite.HeaderText = "Ventas Mayores a:";
            this.limite.Name = "limite";
            this.limite.ReadOnly = true;
            // 
            // comision
            // 
            dataGridViewCellStyle4.Format = "N2";
            dataGridViewCellStyle4.NullValue = "0";
            this.comision.DefaultCellStyle = dataGridViewCellStyle4;
            this.comision.HeaderText = "Comisión del:";
            this.comision.Name = "comision";
            this.comision.ReadOnly = true;
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.Controls.Add(this.btn_agregar_comision_escalonada);
            this.groupBox5.Controls.Add(this.label8);
            this.groupBox5.Controls.Add(this.txtporcentaje_escalonada);
            this.groupBox5.Controls.Add(this.label7);
            this.groupBox5.Controls.Add(this.label5);
            this.groupBox5.Controls.Add(this.txtmonto_escalonada);
            this.groupBox5.ForeColor = System.Drawing.Color.White;
            this.groupBox5.Location = new System.Drawing.Point(7, 189);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(383, 82);
            this.groupBox5.TabIndex = 5;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Agregar nueva franja de comision";
            // 
            // btn_agregar_comision_escalonada
            // 
            this.btn_agregar_comision_escalonada.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_agregar_comision_escalonada.BackColor = System.Drawing.Color.DarkGreen;
            this.btn_agregar_comision_escalonada.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
            this.btn_agregar_comision_escalonada.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btn_agregar_comision_escalonada.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_agregar_comision_escalonada.Font = new System.Drawing.Font("Arial", 8F);
            this.btn_agregar_comision_escalonada.ForeColor = System.Drawing.Color.White;
            this.btn_agregar_comision_escalonada.Location = new System.Drawing.Point(292, 15);
            this.btn_agregar_comision_escalonada.Name = "btn_agregar_comision_escalonada";
            this.btn_agregar_comision_escalonada.Size = new System.Drawing.Size(85, 57);
            this.btn_agregar_comision_escalonada.TabIndex = 249;
            this.btn_agregar_comision_escalonada.Text = "&Agregar";
            this.btn_agregar_comision_escalonada.UseVisualStyleBackColor = false;
            this.btn_agregar_comision_escalonada.Click += new System.EventHandler(this.btn_agregar_comision_escalonada_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(221, 51);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(21, 18);
            this.label8.TabIndex = 6;
            this.label8.Text = "%";
            // 
            // txtporcentaje_escalonada
            // 
            this.txtporcentaje_escalonada.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtporcentaje_escalonada.Location = new System.Drawing.Point(163, 48);
            this.txtporcentaje_escalonada.Name = "txtporcentaje_escalonada";
            this.txtporcentaje_escalonada.Size = new System.Drawing.Size(56, 24);
            this.txtporcentaje_escalonada.TabIndex = 5;
            this.txtporcentaje_escalonada.Text = "100";
            this.txtporcentaje_escalonada.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtporcentaje_escalonada_KeyPress);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(27, 53);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(131, 13);
            this.label7.TabIndex = 4;
            this.label7.Text = "Generan una comision de:";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(5, 25);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(150, 13);
            this.label5.TabIndex = 2;
            this.label5.Text = "Si las ventas son superiores a:";
            // 
            // txtmonto_escalonada
            // 
            this.txtmonto_escalonada.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.txtmonto_escalonada.Location = new System.Drawing.Point(163, 19);
            this.txtmonto_escalonada.Name = "txtmonto_escalonada";
            this.txtmonto_escalonada.Size = new System.Drawing.Size(123, 23);
            this.txtmonto_escalonada.TabIndex = 1;
            this.txtmonto_escalonada.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtmonto_escalonada_KeyPress);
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
            this.btn_salir.Location = new System.Drawing.Point(7, 675);
            this.btn_salir.Name = "btn_salir";
            this.btn_salir.Size = new System.Drawing.Size(102, 41);
            this.btn_salir.TabIndex = 246;
            this.btn_salir.Text = "&Salir";
            this.btn_salir.UseVisualStyleBackColor = false;
            this.btn_salir.Click += new System.EventHandler(this.btn_salir_Click);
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
            this.btnguardar.Location = new System.Drawing.Point(240, 675);
            this.btnguardar.Name = "btnguardar";
            this.btnguardar.Size = new System.Drawing.Size(173, 41);
            this.btnguardar.TabIndex = 247;
            this.btnguardar.Text = "&Guardar Comisión";
            this.btnguardar.UseVisualStyleBackColor = false;
            this.btnguardar.Click += new System.EventHandler(this.btnguardar_Click);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.lbl_info_editar_categorias);
            this.groupBox6.Controls.Add(this.dgv_categorias);
            this.groupBox6.Controls.Add(this.btncategorias_editar);
            this.groupBox6.Controls.Add(this.lbl_info_tipo_comision_alcance);
            this.groupBox6.Controls.Add(this.cmb_tipo_comision);
            this.groupBox6.ForeColor = System.Drawing.Color.White;
            this.groupBox6.Location = new System.Drawing.Point(9, 155);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(397, 142);
            this.groupBox6.TabIndex = 248;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "La comision es valida para:";
            // 
            // lbl_info_editar_categorias
            // 
            this.lbl_info_editar_categorias.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbl_info_editar_categorias.AutoSize = true;
            this.lbl_info_editar_categorias.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic) | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_info_editar_categorias.Location = new System.Drawing.Point(377, 47);
            this.lbl_info_editar_categorias.Name = "lbl_info_editar_categorias";
            this.lbl_info_editar_categorias.Size = new System.Drawing.Size(15, 16);
            this.lbl_info_editar_categorias.TabIndex = 295;
            this.lbl_info_editar_categorias.Text = "?";
            this.lbl_info_editar_categorias.Visible = false;
            // 
            // dgv_categorias
            // 
            this.dgv_categorias.AllowUserToAddRows = false;
            this.dgv_categorias.AllowUserToDeleteRows = false;
            this.dgv_categorias.AllowUserToResizeRows = false;
            this.dgv_categorias.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_categorias.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_categorias.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgv_categorias.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dgv_categorias.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgv_categorias.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.id,
            this.nombre});
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Arial", 7F);
            dataGridViewCellStyle6.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgv_categorias.DefaultCellStyle = dataGridViewCellStyle6;
            this.dgv_categorias.Location = new System.Drawing.Point(9, 47);
            this.dgv_categorias.Name = "dgv_categorias";
            this.dgv_categorias.ReadOnly = true;
            this.dgv_categorias.RowHeadersVisible = false;
            this.dgv_categorias.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_categorias.Size = new System.Drawing.Size(285, 87);
            this.dgv_categorias.TabIndex = 294;
            this.dgv_categorias.Visible = false;
            this.dgv_categorias.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgv_categorias_RowsAdded);
            this.dgv_categorias.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgv_categorias_RowsRemoved);
            // 
            // id
            // 
            this.id.HeaderText = "id";
            this.id.Name = "id";
            this.id.ReadOnly = true;
            this.id.Visible = false;
            // 
            // nombre
            // 
            this.nombre.HeaderText = "Categorias";
            this.nombre.Name = "nombre";
            this.nombre.ReadOnly = true;
            // 
            // btncategorias_editar
            // 
            this.btncategorias_editar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btncategorias_editar.BackColor = System.Drawing.Color.DodgerBlue;
            this.btncategorias_editar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
            this.btncategorias_editar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btncategorias_editar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btncategorias_editar.Font = new System.Drawing.Font("Arial", 8F);
            this.btncategorias_editar.ForeColor = System.Drawing.Color.White;
            this.btncategorias_editar.Location = new System.Drawing.Point(299, 47);
            this.btncategorias_editar.Name = "btncategorias_editar";
            this.btncategorias_editar.Size = new System.Drawing.Size(72, 87);
            this.btncategorias_editar.TabIndex = 290;
            this.btncategorias_editar.Text = "&Editar Categorias";
            this.btncategorias_editar.UseVisualStyleBackColor = false;
            this.btncategorias_editar.Visible = false;
            this.btncategorias_editar.Click += new System.EventHandler(this.btncategorias_editar_Click);
            // 
            // lbl_info_tipo_comision_alcance
            // 
            this.lbl_info_tipo_comision_alcance.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.lbl_info_tipo_comision_alcance.AutoSize = true;
            this.lbl_info_tipo_comision_alcance.Font = new System.Drawing.Font("Arial", 9.75F, ((System.Drawing.FontStyle)(((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic) | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_info_tipo_comision_alcance.Location = new System.Drawing.Point(377, 23);
            this.lbl_info_tipo_comision_alcance.Name = "lbl_info_tipo_comision_alcance";
            this.lbl_info_tipo_comision_alcance.Size = new System.Drawing.Size(15, 16);
            this.lbl_info_tipo_comision_alcance.TabIndex = 288;
            this.lbl_info_tipo_comision_alcance.Text = "?";
            // 
            // cmb_tipo_comision
            // 
            this.cmb_tipo_comision.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_tipo_comision.FormattingEnabled = true;
            this.cmb_tipo_comision.Items.AddRange(new object[] {
            "Todas las ventas realizadas (facturacion)",
            "Las ventas de servicios (facturacion)",
            "Las ventas de productos (facturacion)",
            "Las ventas por categorias (facturacion) (Los servicios no tienen categorias)",
            "Ventas de todas ordenes reparadas (tecnico)",
            "Ventas solo de ordenes reparadas a tiempo (tecnico)",
            "Ventas servicios de todas las ordenes reparadas (tecnico)",
            "Ventas servicios con ordenes reparadas a tiempo (tecnico)"});
            this.cmb_tipo_comision.Location = new System.Drawing.Point(9, 22);
            this.cmb_tipo_comision.Name = "cmb_tipo_comision";
            this.cmb_tipo_comision.Size = new System.Drawing.Size(362, 21);
            this.cmb_tipo_comision.TabIndex = 0;
            this.cmb_tipo_comision.SelectedIndexChanged += new System.EventHandler(this.cmb_tipo_comision_SelectedIndexChanged);
            // 
            // toolTip1
            // 
            this.toolTip1.Popup += new System.Windows.Forms.PopupEventHandler(this.toolTip1_Popup);
            // 
            // Agregar_Comisiones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Indigo;
            this.ClientSize = new System.Drawing.Size(419, 724);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.btnguardar);
            this.Controls.Add(this.btn_salir);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.ForeColor = System.Drawing.Color.Black;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(435, 480);
            this.Name = "Agregar_Comisiones";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SAT - Configurar comisiones";
            this.Load += new System.EventHandler(this.Configurar_Comisiones_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.gb_comision_unica.ResumeLayout(false);
            this.gb_comision_unica.PerformLayout();
            this.gbcomision_escalonada.ResumeLayout(false);
            this.gbcomision_escalonada.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_eliminar_dgv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvcomisiones_escalonadas)).EndInit();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_categorias)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton rb_comision_escalonada;
        private System.Windows.Forms.RadioButton rb_comision_unica;
        private System.Windows.Forms.Label lbl_info_nombre_comision;
        private System.Windows.Forms.Label lbl_info_tipo_escalonada;
        private System.Windows.Forms.Label lbl_info_tipo_unica;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        public System.Windows.Forms.Button btn_salir;
        private System.Windows.Forms.GroupBox gbcomision_escalonada;
        private System.Windows.Forms.DataGridView dgvcomisiones_escalonadas;
        public System.Windows.Forms.Button btnguardar;
        private System.Windows.Forms.Label lbl_info_comision_escalonada;
        public System.Windows.Forms.PictureBox pb_eliminar_dgv;
        private System.Windows.Forms.GroupBox groupBox5;
        public System.Windows.Forms.Button btn_agregar_comision_escalonada;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtporcentaje_escalonada;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtmonto_escalonada;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.Label lbl_info_tipo_comision_alcance;
        private System.Windows.Forms.ComboBox cmb_tipo_comision;
        public System.Windows.Forms.Button btncategorias_editar;
        private System.Windows.Forms.TextBox txtnombre_comision;
        private System.Windows.Forms.GroupBox gb_comision_unica;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtporcentaje_comision_unica;
        private System.Windows.Forms.Label lbl_info_comision_unica;
        private System.Windows.Forms.DataGridViewTextBoxColumn limite;
        private System.Windows.Forms.DataGridViewTextBoxColumn comision;
        private System.Windows.Forms.DataGridView dgv_categorias;
        private System.Windows.Forms.DataGridViewTextBoxColumn id;
        private System.Windows.Forms.DataGridViewTextBoxColumn nombre;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lbl_info_editar_categorias;
    }
}
