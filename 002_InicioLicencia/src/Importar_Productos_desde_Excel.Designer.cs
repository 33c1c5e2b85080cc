namespace Inicio_Licencia
{
    partial class Importar_Productos_desde_Excel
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Importar_Productos_desde_Excel));
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Codigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Serial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Descripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Categoria = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Color = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Venc = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cant = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Costo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.iva = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.p1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.p2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.p3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.min = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.metroButton1 = new MetroFramework.Controls.MetroButton();
            this.cmbhojas = new MetroFramework.Controls.MetroComboBox();
            this.btnverificardatos = new MetroFramework.Controls.MetroButton();
            this.GBOrdencol = new System.Windows.Forms.GroupBox();
            this.btngenvista = new System.Windows.Forms.Button();
            this.cmbpos13 = new MetroFramework.Controls.MetroComboBox();
            this.btncheck13 = new System.Windows.Forms.Button();
            this.metroLabel20 = new MetroFramework.Controls.MetroLabel();
            this.cmbpos12 = new MetroFramework.Controls.MetroComboBox();
            this.cmbpos11 = new MetroFramework.Controls.MetroComboBox();
            this.cmbpos10 = new MetroFramework.Controls.MetroComboBox();
            this.cmbpos9 = new MetroFramework.Controls.MetroComboBox();
            this.cmbpos8 = new MetroFramework.Controls.MetroComboBox();
            this.cmbpos7 = new MetroFramework.Controls.MetroComboBox();
            this.cmbpos6 = new MetroFramework.Controls.MetroComboBox();
            this.cmbpos5 = new MetroFramework.Controls.MetroComboBox();
            this.cmbpos4 = new MetroFramework.Controls.MetroComboBox();
            this.cmbpos3 = new MetroFramework.Controls.MetroComboBox();
            this.cmbpos2 = new MetroFramework.Controls.MetroComboBox();
            this.cmbpos1 = new MetroFramework.Controls.MetroComboBox();
            this.btncheck8 = new System.Windows.Forms.Button();
            this.metroLabel11 = new MetroFramework.Controls.MetroLabel();
            this.btncheck12 = new System.Windows.Forms.Button();
            this.btncheck11 = new System.Windows.Forms.Button();
            this.btncheck10 = new System.Windows.Forms.Button();
            this.btncheck9 = new System.Windows.Forms.Button();
            this.btncheck7 = new System.Windows.Forms.Button();
            this.btncheck6 = new System.Windows.Forms.Button();
            this.btncheck5 = new System.Windows.Forms.Button();
            this.btncheck4 = new System.Windows.Forms.Button();
            this.btncheck3 = new System.Windows.Forms.Button();
            this.btncheck1 = new System.Windows.Forms.Button();
            this.metroLabel15 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel6 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel7 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel8 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel9 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel10 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel5 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel4 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel3 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel2 = new MetroFramework.Controls.MetroLabel();
            this.metroLabel1 = new MetroFramework.Controls.MetroLabel();
            this.btnGuardar = new System.Windows.Forms.Button();
            this.metroLabel12 = new MetroFramework.Controls.MetroLabel();
            this.lblcolumnas = new MetroFramework.Controls.MetroLabel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblcodigo = new MetroFramework.Controls.MetroLabel();
            this.metroLabel14 = new MetroFramework.Controls.MetroLabel();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblproductos = new MetroFramework.Controls.MetroLabel();
            this.metroLabel17 = new MetroFramework.Controls.MetroLabel();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.lblcostos = new MetroFramework.Controls.MetroLabel();
            this.metroLabel19 = new MetroFramework.Controls.MetroLabel();
            this.metroButton2 = new MetroFramework.Controls.MetroButton();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.GBOrdencol.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.LightGray;
            this.dataGridView1.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView1.BackgroundColor = System.Drawing.Color.White;
            this.dataGridView1.CausesValidation = false;
            this.dataGridView1.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.SingleVertical;
            this.dataGridView1.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.ButtonShadow;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Leelawadee UI", 12F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.Padding = new System.Windows.Forms.Padding(1, 0, 0, 0);
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.ButtonShadow;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridView1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Codigo,
            this.Serial,
            this.Descripcion,
            this.Categoria,
            this.Color,
            this.Venc,
            this.Cant,
            this.Costo,
            this.iva,
            this.p1,
            this.p2,
            this.p3,
            this.min});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Microsoft YaHei", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.Color.DeepSkyBlue;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dataGridView1.DefaultCellStyle = dataGridViewCellStyle3;
            this.dataGridView1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dataGridView1.GridColor = System.Drawing.SystemColors.ControlDarkDark;
            this.dataGridView1.Location = new System.Drawing.Point(8, 303);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.RowHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            this.dataGridView1.RowHeadersVisible = false;
            this.dataGridView1.RowHeadersWidth = 20;
            this.dataGridView1.RowTemplate.Height = 25;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(1037, 278);
            this.dataGridView1.TabIndex = 24;
            this.dataGridView1.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dataGridView1_CellFormatting);
            this.dataGridView1.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dataGridView1_RowsAdded);
            this.dataGridView1.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dataGridView1_RowsRemoved);
            // 
            // Codigo
            // 
            this.Codigo.HeaderText = "Codigo";
            this.Codigo.Name = "Codigo";
            // 
            // Serial
            // 
            this.Serial.HeaderText = "Serial";
            this.Serial.Name = "Serial";
            // 
            // Descripcion
            // 
            this.Descripcion.HeaderText = "Descripcion";
            this.Descripcion.Name = "Descripcion";
            // 
            // Categoria
            // 
            this.Categoria.HeaderText = "Categoria";
            this.Categoria.Name = "Categoria";
            // 
            // Color
            // 
            this.Color.HeaderText = "Color";
            this.Color.Name = "Color";
            this.Color.Width = 80;
            // 
            // Venc
            // 
            this.Venc.HeaderText = "Venc";
            this.Venc.Name = "Venc";
            this.Venc.Width = 50;
            // 
            // Cant
            // 
            this.Cant.HeaderText = "Cant";
            this.Cant.Name = "Cant";
            this.Cant.Width = 50;
            // 
            // Costo
            // 
            this.Costo.HeaderText = "Costo";
            this.Costo.Name = "Costo";
            this.Costo.Width = 75;
            // 
            // iva
            // 
            this.iva.HeaderText = "IVA";
            this.iva.Name = "iva";
            this.iva.Width = 50;
            // 
            // p1
            // 
            this.p1.HeaderText = "Precio 1";
            this.p1.Name = "p1";
            this.p1.Width = 75;
            // 
            // p2
            // 
            this.p2.HeaderText = "Precio 2";
            this.p2.Name = "p2";
            this.p2.Width = 75;
            // 
            // p3
            // 
            this.p3.HeaderText = "Precio 3";
            this.p3.Name = "p3";
            this.p3.Width = 75;
            // 
            // min
            // 
            this.min.HeaderText = "Stock Minimo";
            this.min.Name = "min";
            // 
            // textBox1
            // 
            this.textBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.textBox1.Location = new System.Drawing.Point(8, 13);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(450, 28);
            this.textBox1.TabIndex = 25;
            // 
            // metroButton1
            // 
            this.metroButton1.Location = new System.Drawing.Point(464, 12);
            this.metroButton1.Name = "metroButton1";
            this.metroButton1.Size = new System.Drawing.Size(169, 29);
            this.metroButton1.TabIndex = 26;
            this.metroButton1.Text = "Buscar Archivo Excel";
            this.metroButton1.UseSelectable = true;
            this.metroButton1.Click += new System.EventHandler(this.metroButton1_Click);
            // 
            // cmbhojas
            // 
            this.cmbhojas.FormattingEnabled = true;
            this.cmbhojas.ItemHeight = 23;
            this.cmbhojas.Location = new System.Drawing.Point(8, 48);
            this.cmbhojas.Name = "cmbhojas";
            this.cmbhojas.PromptText = "Seleccione la hoja excel a procesar";
            this.cmbhojas.Size = new System.Drawing.Size(275, 29);
            this.cmbhojas.TabIndex = 27;
            this.cmbhojas.UseSelectable = true;
            this.cmbhojas.Visible = false;
            this.cmbhojas.SelectionChangeCommitted += new System.EventHandler(this.cmbhojas_SelectionChangeCommitted);
            // 
            // btnverificardatos
            // 
            this.btnverificardatos.Location = new System.Drawing.Point(289, 47);
            this.btnverificardatos.Name = "btnverificardatos";
            this.btnverificardatos.Size = new System.Drawing.Size(169, 30);
            this.btnverificardatos.TabIndex = 28;
            this.btnverificardatos.Text = "Verificar Datos";
            this.btnverificardatos.UseSelectable = true;
            this.btnverificardatos.Visible = false;
            this.btnverificardatos.Click += new System.EventHandler(this.btnverificardatos_Click);
            // 
            // GBOrdencol
            // 
            this.GBOrdencol.Controls.Add(this.btngenvista);
            this.GBOrdencol.Controls.Add(this.cmbpos13);
            this.GBOrdencol.Controls.Add(this.btncheck13);
            this.GBOrdencol.Controls.Add(this.metroLabel20);
            this.GBOrdencol.Controls.Add(this.cmbpos12);
            this.GBOrdencol.Controls.Add(this.cmbpos11);
            this.GBOrdencol.Controls.Add(this.cmbpos10);
            this.GBOrdencol.Controls.Add(this.cmbpos9);
            this.GBOrdencol.Controls.Add(this.cmbpos8);
            this.GBOrdencol.Controls.Add(this.cmbpos7);
            this.GBOrdencol.Controls.Add(this.cmbpos6);
            this.GBOrdencol.Controls.Add(this.cmbpos5);
            this.GBOrdencol.Controls.Add(this.cmbpos4);
            this.GBOrdencol.Controls.Add(this.cmbpos3);
            this.GBOrdencol.Controls.Add(this.cmbpos2);
            this.GBOrdencol.Controls.Add(this.cmbpos1);
            this.GBOrdencol.Controls.Add(this.btncheck8);
            this.GBOrdencol.Controls.Add(this.metroLabel11);
            this.GBOrdencol.Controls.Add(this.btncheck12);
            this.GBOrdencol.Controls.Add(this.btncheck11);
            this.GBOrdencol.Controls.Add(this.btncheck10);
            this.GBOrdencol.Controls.Add(this.btncheck9);
            this.GBOrdencol.Controls.Add(this.btncheck7);
            this.GBOrdencol.Controls.Add(this.btncheck6);
            this.GBOrdencol.Controls.Add(this.btncheck5);
            this.GBOrdencol.Controls.Add(this.btncheck4);
            this.GBOrdencol.Controls.Add(this.btncheck3);
            this.GBOrdencol.Controls.Add(this.btncheck1);
            this.GBOrdencol.Controls.Add(this.metroLabel15);
            this.GBOrdencol.Controls.Add(this.metroLabel6);
            this.GBOrdencol.Controls.Add(this.metroLabel7);
            this.GBOrdencol.Controls.Add(this.metroLabel8);
            this.GBOrdencol.Controls.Add(this.metroLabel9);
            this.GBOrdencol.Controls.Add(this.metroLabel10);
            this.GBOrdencol.Controls.Add(this.metroLabel5);
            this.GBOrdencol.Controls.Add(this.metroLabel4);
            this.GBOrdencol.Controls.Add(this.metroLabel3);
            this.GBOrdencol.Controls.Add(this.metroLabel2);
            this.GBOrdencol.Controls.Add(this.metroLabel1);
            this.GBOrdencol.Location = new System.Drawing.Point(9, 92);
            this.GBOrdencol.Name = "GBOrdencol";
            this.GBOrdencol.Size = new System.Drawing.Size(1033, 205);
            this.GBOrdencol.TabIndex = 29;
            this.GBOrdencol.TabStop = false;
            this.GBOrdencol.Text = "Orden de los datos";
            this.GBOrdencol.Visible = false;
            // 
            // btngenvista
            // 
            this.btngenvista.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btngenvista.BackColor = System.Drawing.Color.Maroon;
            this.btngenvista.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btngenvista.FlatAppearance.BorderColor = System.Drawing.Color.Cyan;
            this.btngenvista.FlatAppearance.BorderSize = 0;
            this.btngenvista.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btngenvista.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btngenvista.ForeColor = System.Drawing.Color.White;
            this.btngenvista.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btngenvista.Location = new System.Drawing.Point(704, 158);
            this.btngenvista.Margin = new System.Windows.Forms.Padding(2);
            this.btngenvista.Name = "btngenvista";
            this.btngenvista.Size = new System.Drawing.Size(313, 38);
            this.btngenvista.TabIndex = 165;
            this.btngenvista.Text = "Procesar";
            this.btngenvista.UseVisualStyleBackColor = false;
            this.btngenvista.Click += new System.EventHandler(this.btngenvista_Click);
            // 
            // cmbpos13
            // 
            this.cmbpos13.FormattingEnabled = true;
            this.cmbpos13.ItemHeight = 23;
            this.cmbpos13.Location = new System.Drawing.Point(442, 164);
            this.cmbpos13.Name = "cmbpos13";
            this.cmbpos13.PromptText = "Selec. Columna";
            this.cmbpos13.Size = new System.Drawing.Size(129, 29);
            this.cmbpos13.TabIndex = 164;
            this.cmbpos13.UseSelectable = true;
            this.cmbpos13.SelectionChangeCommitted += new System.EventHandler(this.cmbpos13_SelectionChangeCommitted);
            // 
            // btncheck13
            // 
            this.btncheck13.BackColor = System.Drawing.Color.Olive;
            this.btncheck13.FlatAppearance.BorderColor = System.Drawing.Color.Red;
            this.btncheck13.FlatAppearance.BorderSize = 0;
            this.btncheck13.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btncheck13.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
            this.btncheck13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btncheck13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.btncheck13.ForeColor = System.Drawing.Color.White;
            this.btncheck13.Location = new System.Drawing.Point(577, 163);
            this.btncheck13.Name = "btncheck13";
            this.btncheck13.Size = new System.Drawing.Size(104, 30);
            this.btncheck13.TabIndex = 163;
            this.btncheck13.Text = "Sin Datos";
            this.btncheck13.UseVisualStyleBackColor = false;
            // 
            // metroLabel20
            // 
            this.metroLabel20.AutoSize = true;
            this.metroLabel20.Location = new System.Drawing.Point(375, 170);
            this.metroLabel20.Name = "metroLabel20";
            this.metroLabel20.Size = new System.Drawing.Size(58, 19);
            this.metroLabel20.TabIndex = 162;
            this.metroLabel20.Text = "Garantia";
            // 
            // cmbpos12
            // 
            this.cmbpos12.FormattingEnabled = true;
            this.cmbpos12.ItemHeight = 23;
            this.cmbpos12.Location = new System.Drawing.Point(442, 128);
            this.cmbpos12.Name = "cmbpos12";
            this.cmbpos12.PromptText = "Selec. Columna";
            this.cmbpos12.Size = new System.Drawing.Size(129, 29);
            this.cmbpos12.TabIndex = 161;
            this.cmbpos12.UseSelectable = true;
            this.cmbpos12.SelectionChangeCommitted += new System.EventHandler(this.cmbpos12_SelectionChangeCommitted);
            // 
            // cmbpos11
            // 
            this.cmbpos11.FormattingEnabled = true;
            this.cmbpos11.ItemHeight = 23;
            this.cmbpos11.Location = new System.Drawing.Point(778, 93);
            this.cmbpos11.Name = "cmbpos11";
            this.cmbpos11.PromptText = "Selec. Columna";
            this.cmbpos11.Size = new System.Drawing.Size(129, 29);
            this.cmbpos11.TabIndex = 160;
            this.cmbpos11.UseSelectable = true;
            this.cmbpos11.SelectionChangeCommitted += new System.EventHandler(this.cmbpos11_SelectionChangeCommitted);
            // 
            // cmbpos10
            // 
            this.cmbpos10.FormattingEnabled = true;
            this.cmbpos10.ItemHeight = 23;
            this.cmbpos10.Location = new System.Drawing.Point(778, 56);
            this.cmbpos10.Name = "cmbpos10";
            this.cmbpos10.PromptText = "Selec. Columna";
            this.cmbpos10.Size = new System.Drawing.Size(129, 29);
            this.cmbpos10.TabIndex = 159;
            this.cmbpos10.UseSelectable = true;
            this.cmbpos10.SelectionChangeCommitted += new System.EventHandler(this.cmbpos10_SelectionChangeCommitted);
            // 
            // cmbpos9
            // 
            this.cmbpos9.FormattingEnabled = true;
            this.cmbpos9.ItemHeight = 23;
            this.cmbpos9.Location = new System.Drawing.Point(778, 21);
            this.cmbpos9.Name = "cmbpos9";
            this.cmbpos9.PromptText = "Selec. Columna";
            this.cmbpos9.Size = new System.Drawing.Size(129, 29);
            this.cmbpos9.TabIndex = 158;
            this.cmbpos9.UseSelectable = true;
            this.cmbpos9.SelectionChangeCommitted += new System.EventHandler(this.cmbpos9_SelectionChangeCommitted);
            // 
            // cmbpos8
            // 
            this.cmbpos8.FormattingEnabled = true;
            this.cmbpos8.ItemHeight = 23;
            this.cmbpos8.Location = new System.Drawing.Point(442, 93);
            this.cmbpos8.Name = "cmbpos8";
            this.cmbpos8.PromptText = "Selec. Columna";
            this.cmbpos8.Size = new System.Drawing.Size(129, 29);
            this.cmbpos8.TabIndex = 157;
            this.cmbpos8.UseSelectable = true;
            this.cmbpos8.SelectionChangeCommitted += new System.EventHandler(this.cmbpos8_SelectionChangeCommitted);
            // 
            // cmbpos7
            // 
            this.cmbpos7.FormattingEnabled = true;
            this.cmbpos7.ItemHeight = 23;
            this.cmbpos7.Location = new System.Drawing.Point(442, 57);
            this.cmbpos7.Name = "cmbpos7";
            this.cmbpos7.PromptText = "Selec. Columna";
            this.cmbpos7.Size = new System.Drawing.Size(129, 29);
            this.cmbpos7.TabIndex = 156;
            this.cmbpos7.UseSelectable = true;
            this.cmbpos7.SelectionChangeCommitted += new System.EventHandler(this.cmbpos7_SelectionChangeCommitted);
            // 
            // cmbpos6
            // 
            this.cmbpos6.FormattingEnabled = true;
            this.cmbpos6.ItemHeight = 23;
            this.cmbpos6.Location = new System.Drawing.Point(442, 20);
            this.cmbpos6.Name = "cmbpos6";
            this.cmbpos6.PromptText = "Selec. Columna";
            this.cmbpos6.Size = new System.Drawing.Size(129, 29);
            this.cmbpos6.TabIndex = 155;
            this.cmbpos6.UseSelectable = true;
            this.cmbpos6.SelectionChangeCommitted += new System.EventHandler(this.cmbpos6_SelectionChangeCommitted);
            // 
            // cmbpos5
            // 
            this.cmbpos5.FormattingEnabled = true;
            this.cmbpos5.ItemHeight = 23;
            this.cmbpos5.Location = new System.Drawing.Point(91, 165);
            this.cmbpos5.Name = "cmbpos5";
            this.cmbpos5.PromptText = "Selec. Columna";
            this.cmbpos5.Size = new System.Drawing.Size(129, 29);
            this.cmbpos5.TabIndex = 154;
            this.cmbpos5.UseSelectable = true;
            this.cmbpos5.SelectionChangeCommitted += new System.EventHandler(this.cmbpos5_SelectionChangeCommitted);
            // 
            // cmbpos4
            // 
            this.cmbpos4.FormattingEnabled = true;
            this.cmbpos4.ItemHeight = 23;
            this.cmbpos4.Location = new System.Drawing.Point(91, 129);
            this.cmbpos4.Name = "cmbpos4";
            this.cmbpos4.PromptText = "Selec. Columna";
            this.cmbpos4.Size = new System.Drawing.Size(129, 29);
            this.cmbpos4.TabIndex = 153;
            this.cmbpos4.UseSelectable = true;
            this.cmbpos4.SelectionChangeCommitted += new System.EventHandler(this.cmbpos4_SelectionChangeCommitted);
            // 
            // cmbpos3
            // 
            this.cmbpos3.FormattingEnabled = true;
            this.cmbpos3.ItemHeight = 23;
            this.cmbpos3.Location = new System.Drawing.Point(91, 93);
            this.cmbpos3.Name = "cmbpos3";
            this.cmbpos3.PromptText = "Selec. Columna";
            this.cmbpos3.Size = new System.Drawing.Size(129, 29);
            this.cmbpos3.TabIndex = 152;
            this.cmbpos3.UseSelectable = true;
            this.cmbpos3.SelectionChangeCommitted += new System.EventHandler(this.cmbpos3_SelectionChangeCommitted);
            // 
            // cmbpos2
            // 
            this.cmbpos2.FormattingEnabled = true;
            this.cmbpos2.ItemHeight = 23;
            this.cmbpos2.Location = new System.Drawing.Point(91, 56);
            this.cmbpos2.Name = "cmbpos2";
            this.cmbpos2.PromptText = "Selec. Columna";
            this.cmbpos2.Size = new System.Drawing.Size(129, 29);
            this.cmbpos2.TabIndex = 151;
            this.cmbpos2.UseSelectable = true;
            this.cmbpos2.Visible = false;
            // 
            // cmbpos1
            // 
            this.cmbpos1.FormattingEnabled = true;
            this.cmbpos1.ItemHeight = 23;
            this.cmbpos1.Location = new System.Drawing.Point(91, 21);
            this.cmbpos1.Name = "cmbpos1";
            this.cmbpos1.PromptText = "Selec. Columna";
            this.cmbpos1.Size = new System.Drawing.Size(129, 29);
            this.cmbpos1.TabIndex = 38;
            this.cmbpos1.UseSelectable = true;
            this.cmbpos1.SelectionChangeCommitted += new System.EventHandler(this.cmbpos1_SelectionChangeCommitted);
            // 
            // btncheck8
            // 
            this.btncheck8.BackColor = System.Drawing.Color.Olive;
            this.btncheck8.FlatAppearance.BorderColor = System.Drawing.Color.Red;
            this.btncheck8.FlatAppearance.BorderSize = 0;
            this.btncheck8.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btncheck8.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
            this.btncheck8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btncheck8.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.btncheck8.ForeColor = System.Drawing.Color.White;
            this.btncheck8.Location = new System.Drawing.Point(577, 92);
            this.btncheck8.Name = "btncheck8";
            this.btncheck8.Size = new System.Drawing.Size(104, 30);
            this.btncheck8.TabIndex = 150;
            this.btncheck8.Text = "Sin Datos";
            this.btncheck8.UseVisualStyleBackColor = false;
            // 
            // metroLabel11
            // 
            this.metroLabel11.AutoSize = true;
            this.metroLabel11.Location = new System.Drawing.Point(397, 98);
            this.metroLabel11.Name = "metroLabel11";
            this.metroLabel11.Size = new System.Drawing.Size(28, 19);
            this.metroLabel11.TabIndex = 148;
            this.metroLabel11.Text = "IVA";
            // 
            // btncheck12
            // 
            this.btncheck12.BackColor = System.Drawing.Color.Olive;
            this.btncheck12.FlatAppearance.BorderColor = System.Drawing.Color.Red;
            this.btncheck12.FlatAppearance.BorderSize = 0;
            this.btncheck12.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btncheck12.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
            this.btncheck12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btncheck12.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.btncheck12.ForeColor = System.Drawing.Color.White;
            this.btncheck12.Location = new System.Drawing.Point(577, 127);
            this.btncheck12.Name = "btncheck12";
            this.btncheck12.Size = new System.Drawing.Size(104, 30);
            this.btncheck12.TabIndex = 147;
            this.btncheck12.Text = "Sin Datos";
            this.btncheck12.UseVisualStyleBackColor = false;
            // 
            // btncheck11
            // 
            this.btncheck11.BackColor = System.Drawing.Color.Olive;
            this.btncheck11.FlatAppearance.BorderColor = System.Drawing.Color.Red;
            this.btncheck11.FlatAppearance.BorderSize = 0;
            this.btncheck11.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btncheck11.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
            this.btncheck11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btncheck11.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.btncheck11.ForeColor = System.Drawing.Color.White;
            this.btncheck11.Location = new System.Drawing.Point(913, 92);
            this.btncheck11.Name = "btncheck11";
            this.btncheck11.Size = new System.Drawing.Size(104, 30);
            this.btncheck11.TabIndex = 146;
            this.btncheck11.Text = "Sin Datos";
            this.btncheck11.UseVisualStyleBackColor = false;
            // 
            // btncheck10
            // 
            this.btncheck10.BackColor = System.Drawing.Color.Olive;
            this.btncheck10.FlatAppearance.BorderColor = System.Drawing.Color.Red;
            this.btncheck10.FlatAppearance.BorderSize = 0;
            this.btncheck10.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btncheck10.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
            this.btncheck10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btncheck10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.btncheck10.ForeColor = System.Drawing.Color.White;
            this.btncheck10.Location = new System.Drawing.Point(913, 56);
            this.btncheck10.Name = "btncheck10";
            this.btncheck10.Size = new System.Drawing.Size(104, 30);
            this.btncheck10.TabIndex = 145;
            this.btncheck10.Text = "Sin Datos";
            this.btncheck10.UseVisualStyleBackColor = false;
            // 
            // btncheck9
            // 
            this.btncheck9.BackColor = System.Drawing.Color.Olive;
            this.btncheck9.FlatAppearance.BorderColor = System.Drawing.Color.Red;
            this.btncheck9.FlatAppearance.BorderSize = 0;
            this.btncheck9.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btncheck9.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
            this.btncheck9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btncheck9.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.btncheck9.ForeColor = System.Drawing.Color.White;
            this.btncheck9.Location = new System.Drawing.Point(913, 20);
            this.btncheck9.Name = "btncheck9";
            this.btncheck9.Size = new System.Drawing.Size(104, 30);
            this.btncheck9.TabIndex = 144;
            this.btncheck9.Text = "Sin Datos";
            this.btncheck9.UseVisualStyleBackColor = false;
            // 
            // btncheck7
            // 
            this.btncheck7.BackColor = System.Drawing.Color.Olive;
            this.btncheck7.FlatAppearance.BorderColor = System.Drawing.Color.Red;
            this.btncheck7.FlatAppearance.BorderSize = 0;
            this.btncheck7.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btncheck7.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
            this.btncheck7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btncheck7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.btncheck7.ForeColor = System.Drawing.Color.White;
            this.btncheck7.Location = new System.Drawing.Point(577, 56);
            this.btncheck7.Name = "btncheck7";
            this.btncheck7.Size = new System.Drawing.Size(104, 30);
            this.btncheck7.TabIndex = 143;
            this.btncheck7.Text = "Sin Datos";
            this.btncheck7.UseVisualStyleBackColor = false;
            // 
            // btncheck6
            // 
            this.btncheck6.BackColor = System.Drawing.Color.Olive;
            this.btncheck6.FlatAppearance.BorderColor = System.Drawing.Color.Red;
            this.btncheck6.FlatAppearance.BorderSize = 0;
            this.btncheck6.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btncheck6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
            this.btncheck6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btncheck6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.btncheck6.ForeColor = System.Drawing.Color.White;
            this.btncheck6.Location = new System.Drawing.Point(577, 20);
            this.btncheck6.Name = "btncheck6";
            this.btncheck6.Size = new System.Drawing.Size(104, 30);
            this.btncheck6.TabIndex = 142;
            this.btncheck6.Text = "Sin Datos";
            this.btncheck6.UseVisualStyleBackColor = false;
            // 
            // btncheck5
            // 
            this.btncheck5.BackColor = System.Drawing.Color.Olive;
            this.btncheck5.FlatAppearance.BorderColor = System.Drawing.Color.Red;
            this.btncheck5.FlatAppearance.BorderSize = 0;
            this.btncheck5.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btncheck5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
            this.btncheck5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btncheck5.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.btncheck5.ForeColor = System.Drawing.Color.White;
            this.btncheck5.Location = new System.Drawing.Point(226, 164);
            this.btncheck5.Name = "btncheck5";
            this.btncheck5.Size = new System.Drawing.Size(104, 30);
            this.btncheck5.TabIndex = 141;
            this.btncheck5.Text = "Sin Datos";
            this.btncheck5.UseVisualStyleBackColor = false;
            // 
            // btncheck4
            // 
            this.btncheck4.BackColor = System.Drawing.Color.Olive;
            this.btncheck4.FlatAppearance.BorderColor = System.Drawing.Color.Red;
            this.btncheck4.FlatAppearance.BorderSize = 0;
            this.btncheck4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btncheck4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
            this.btncheck4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btncheck4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.btncheck4.ForeColor = System.Drawing.Color.White;
            this.btncheck4.Location = new System.Drawing.Point(226, 128);
            this.btncheck4.Name = "btncheck4";
            this.btncheck4.Size = new System.Drawing.Size(104, 30);
            this.btncheck4.TabIndex = 140;
            this.btncheck4.Text = "Sin Datos";
            this.btncheck4.UseVisualStyleBackColor = false;
            // 
            // btncheck3
            // 
            this.btncheck3.BackColor = System.Drawing.Color.Olive;
            this.btncheck3.FlatAppearance.BorderColor = System.Drawing.Color.Red;
            this.btncheck3.FlatAppearance.BorderSize = 0;
            this.btncheck3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btncheck3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
            this.btncheck3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btncheck3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.btncheck3.ForeColor = System.Drawing.Color.White;
            this.btncheck3.Location = new System.Drawing.Point(226, 92);
            this.btncheck3.Name = "btncheck3";
            this.btncheck3.Size = new System.Drawing.Size(104, 30);
            this.btncheck3.TabIndex = 139;
            this.btncheck3.Text = "Sin Datos";
            this.btncheck3.UseVisualStyleBackColor = false;
            // 
            // btncheck1
            // 
            this.btncheck1.BackColor = System.Drawing.Color.Olive;
            this.btncheck1.FlatAppearance.BorderColor = System.Drawing.Color.Red;
            this.btncheck1.FlatAppearance.BorderSize = 0;
            this.btncheck1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btncheck1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
            this.btncheck1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btncheck1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.btncheck1.ForeColor = System.Drawing.Color.White;
            this.btncheck1.Location = new System.Drawing.Point(226, 20);
            this.btncheck1.Name = "btncheck1";
            this.btncheck1.Size = new System.Drawing.Size(104, 30);
            this.btncheck1.TabIndex = 137;
            this.btncheck1.Text = "Sin Datos";
            this.btncheck1.UseVisualStyleBackColor = false;
            this.btncheck1.Click += new System.EventHandler(this.btncheck1_Click);
            // 
            // metroLabel15
            // 
            this.metroLabel15.AutoSize = true;
            this.metroLabel15.Location = new System.Drawing.Point(346, 133);
            this.metroLabel15.Name = "metroLabel15";
            this.metroLabel15.Size = new System.Drawing.Size(89, 19);
            this.metroLabel15.TabIndex = 61;
            this.metroLabel15.Text = "Stock Minimo";
            // 
            // metroLabel6
            // 
            this.metroLabel6.AutoSize = true;
            this.metroLabel6.Location = new System.Drawing.Point(705, 98);
            this.metroLabel6.Name = "metroLabel6";
            this.metroLabel6.Size = new System.Drawing.Size(57, 19);
            this.metroLabel6.TabIndex = 58;
            this.metroLabel6.Text = "Precio 3";
            // 
            // metroLabel7
            // 
            this.metroLabel7.AutoSize = true;
            this.metroLabel7.Location = new System.Drawing.Point(705, 62);
            this.metroLabel7.Name = "metroLabel7";
            this.metroLabel7.Size = new System.Drawing.Size(57, 19);
            this.metroLabel7.TabIndex = 55;
            this.metroLabel7.Text = "Precio 2";
            // 
            // metroLabel8
            // 
            this.metroLabel8.AutoSize = true;
            this.metroLabel8.Location = new System.Drawing.Point(705, 26);
            this.metroLabel8.Name = "metroLabel8";
            this.metroLabel8.Size = new System.Drawing.Size(55, 19);
            this.metroLabel8.TabIndex = 52;
            this.metroLabel8.Text = "Precio 1";
            // 
            // metroLabel9
            // 
            this.metroLabel9.AutoSize = true;
            this.metroLabel9.Location = new System.Drawing.Point(397, 62);
            this.metroLabel9.Name = "metroLabel9";
            this.metroLabel9.Size = new System.Drawing.Size(43, 19);
            this.metroLabel9.TabIndex = 49;
            this.metroLabel9.Text = "Costo";
            // 
            // metroLabel10
            // 
            this.metroLabel10.AutoSize = true;
            this.metroLabel10.Location = new System.Drawing.Point(397, 26);
            this.metroLabel10.Name = "metroLabel10";
            this.metroLabel10.Size = new System.Drawing.Size(36, 19);
            this.metroLabel10.TabIndex = 46;
            this.metroLabel10.Text = "Cant";
            // 
            // metroLabel5
            // 
            this.metroLabel5.AutoSize = true;
            this.metroLabel5.Location = new System.Drawing.Point(42, 170);
            this.metroLabel5.Name = "metroLabel5";
            this.metroLabel5.Size = new System.Drawing.Size(42, 19);
            this.metroLabel5.TabIndex = 43;
            this.metroLabel5.Text = "Color";
            // 
            // metroLabel4
            // 
            this.metroLabel4.AutoSize = true;
            this.metroLabel4.Location = new System.Drawing.Point(15, 134);
            this.metroLabel4.Name = "metroLabel4";
            this.metroLabel4.Size = new System.Drawing.Size(67, 19);
            this.metroLabel4.TabIndex = 40;
            this.metroLabel4.Text = "Categoria";
            // 
            // metroLabel3
            // 
            this.metroLabel3.AutoSize = true;
            this.metroLabel3.Location = new System.Drawing.Point(15, 98);
            this.metroLabel3.Name = "metroLabel3";
            this.metroLabel3.Size = new System.Drawing.Size(76, 19);
            this.metroLabel3.TabIndex = 37;
            this.metroLabel3.Text = "Descripcion";
            // 
            // metroLabel2
            // 
            this.metroLabel2.AutoSize = true;
            this.metroLabel2.Location = new System.Drawing.Point(15, 62);
            this.metroLabel2.Name = "metroLabel2";
            this.metroLabel2.Size = new System.Drawing.Size(41, 19);
            this.metroLabel2.TabIndex = 34;
            this.metroLabel2.Text = "Serial";
            this.metroLabel2.Visible = false;
            // 
            // metroLabel1
            // 
            this.metroLabel1.AutoSize = true;
            this.metroLabel1.Location = new System.Drawing.Point(15, 26);
            this.metroLabel1.Name = "metroLabel1";
            this.metroLabel1.Size = new System.Drawing.Size(53, 19);
            this.metroLabel1.TabIndex = 31;
            this.metroLabel1.Text = "Codigo";
            // 
            // btnGuardar
            // 
            this.btnGuardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnGuardar.BackColor = System.Drawing.Color.DarkTurquoise;
            this.btnGuardar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnGuardar.FlatAppearance.BorderColor = System.Drawing.Color.Cyan;
            this.btnGuardar.FlatAppearance.BorderSize = 0;
            this.btnGuardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGuardar.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnGuardar.ForeColor = System.Drawing.Color.White;
            this.btnGuardar.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnGuardar.Location = new System.Drawing.Point(877, 591);
            this.btnGuardar.Margin = new System.Windows.Forms.Padding(2);
            this.btnGuardar.Name = "btnGuardar";
            this.btnGuardar.Size = new System.Drawing.Size(168, 38);
            this.btnGuardar.TabIndex = 30;
            this.btnGuardar.Text = "&Guardar";
            this.btnGuardar.UseVisualStyleBackColor = false;
            // 
            // metroLabel12
            // 
            this.metroLabel12.AutoSize = true;
            this.metroLabel12.Location = new System.Drawing.Point(166, 2);
            this.metroLabel12.Margin = new System.Windows.Forms.Padding(6, 2, 0, 0);
            this.metroLabel12.Name = "metroLabel12";
            this.metroLabel12.Size = new System.Drawing.Size(138, 19);
            this.metroLabel12.TabIndex = 32;
            this.metroLabel12.Text = "Columnas Detectadas:";
            // 
            // lblcolumnas
            // 
            this.lblcolumnas.AutoSize = true;
            this.lblcolumnas.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblcolumnas.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.lblcolumnas.Location = new System.Drawing.Point(307, 0);
            this.lblcolumnas.Name = "lblcolumnas";
            this.lblcolumnas.Size = new System.Drawing.Size(22, 25);
            this.lblcolumnas.TabIndex = 33;
            this.lblcolumnas.Text = "0";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.lblcolumnas);
            this.flowLayoutPanel1.Controls.Add(this.metroLabel12);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(713, 61);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(332, 25);
            this.flowLayoutPanel1.TabIndex = 34;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.Controls.Add(this.lblcodigo);
            this.flowLayoutPanel2.Controls.Add(this.metroLabel14);
            this.flowLayoutPanel2.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel2.Location = new System.Drawing.Point(12, 597);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(201, 25);
            this.flowLayoutPanel2.TabIndex = 35;
            // 
            // lblcodigo
            // 
            this.lblcodigo.AutoSize = true;
            this.lblcodigo.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblcodigo.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.lblcodigo.Location = new System.Drawing.Point(176, 0);
            this.lblcodigo.Name = "lblcodigo";
            this.lblcodigo.Size = new System.Drawing.Size(22, 25);
            this.lblcodigo.TabIndex = 33;
            this.lblcodigo.Text = "0";
            // 
            // metroLabel14
            // 
            this.metroLabel14.AutoSize = true;
            this.metroLabel14.Location = new System.Drawing.Point(45, 2);
            this.metroLabel14.Margin = new System.Windows.Forms.Padding(6, 2, 0, 0);
            this.metroLabel14.Name = "metroLabel14";
            this.metroLabel14.Size = new System.Drawing.Size(128, 19);
            this.metroLabel14.TabIndex = 32;
            this.metroLabel14.Text = "Codigos a Procesar:";
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.Controls.Add(this.lblproductos);
            this.flowLayoutPanel3.Controls.Add(this.metroLabel17);
            this.flowLayoutPanel3.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel3.Location = new System.Drawing.Point(219, 597);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(225, 25);
            this.flowLayoutPanel3.TabIndex = 36;
            // 
            // lblproductos
            // 
            this.lblproductos.AutoSize = true;
            this.lblproductos.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblproductos.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.lblproductos.Location = new System.Drawing.Point(200, 0);
            this.lblproductos.Name = "lblproductos";
            this.lblproductos.Size = new System.Drawing.Size(22, 25);
            this.lblproductos.TabIndex = 33;
            this.lblproductos.Text = "0";
            // 
            // metroLabel17
            // 
            this.metroLabel17.AutoSize = true;
            this.metroLabel17.Location = new System.Drawing.Point(59, 2);
            this.metroLabel17.Margin = new System.Windows.Forms.Padding(6, 2, 0, 0);
            this.metroLabel17.Name = "metroLabel17";
            this.metroLabel17.Size = new System.Drawing.Size(138, 19);
            this.metroLabel17.TabIndex = 32;
            this.metroLabel17.Text = "Productos a Procesar:";
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.Controls.Add(this.lblcostos);
            this.flowLayoutPanel4.Controls.Add(this.metroLabel19);
            this.flowLayoutPanel4.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel4.Location = new System.Drawing.Point(447, 597);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(416, 25);
            this.flowLayoutPanel4.TabIndex = 37;
            // 
            // lblcostos
            // 
            this.lblcostos.AutoSize = true;
            this.lblcostos.FontSize = MetroFramework.MetroLabelSize.Tall;
            this.lblcostos.FontWeight = MetroFramework.MetroLabelWeight.Bold;
            this.lblcostos.Location = new System.Drawing.Point(391, 0);
            this.lblcostos.Name = "lblcostos";
            this.lblcostos.Size = new System.Drawing.Size(22, 25);
            this.lblcostos.TabIndex = 33;
            this.lblcostos.Text = "0";
            // 
            // metroLabel19
            // 
            this.metroLabel19.AutoSize = true;
            this.metroLabel19.Location = new System.Drawing.Point(110, 2);
            this.metroLabel19.Margin = new System.Windows.Forms.Padding(6, 2, 0, 0);
            this.metroLabel19.Name = "metroLabel19";
            this.metroLabel19.Size = new System.Drawing.Size(278, 19);
            this.metroLabel19.TabIndex = 32;
            this.metroLabel19.Text = "Monto en costos de los productos a Procesar:";
            // 
            // metroButton2
            // 
            this.metroButton2.Location = new System.Drawing.Point(838, 12);
            this.metroButton2.Name = "metroButton2";
            this.metroButton2.Size = new System.Drawing.Size(207, 29);
            this.metroButton2.TabIndex = 38;
            this.metroButton2.Text = "Descargar Plantilla Excel Modelo";
            this.metroButton2.UseSelectable = true;
            // 
            // Importar_Productos_desde_Excel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1053, 640);
            this.Controls.Add(this.metroButton2);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.btnGuardar);
            this.Controls.Add(this.flowLayoutPanel4);
            this.Controls.Add(this.flowLayoutPanel3);
            this.Controls.Add(this.flowLayoutPanel2);
            this.Controls.Add(this.GBOrdencol);
            this.Controls.Add(this.btnverificardatos);
            this.Controls.Add(this.cmbhojas);
            this.Controls.Add(this.metroButton1);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.dataGridView1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Importar_Productos_desde_Excel";
            this.Text = "SAT - Importar Productos";
            this.Load += new System.EventHandler(this.Importar_Productos_desde_Excel_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.GBOrdencol.ResumeLayout(false);
            this.GBOrdencol.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.TextBox textBox1;
        private MetroFramework.Controls.MetroButton metroButton1;
        private MetroFramework.Controls.MetroComboBox cmbhojas;
        private MetroFramework.Controls.MetroButton btnverificardatos;
        private System.Windows.Forms.GroupBox GBOrdencol;
        private MetroFramework.Controls.MetroLabel metroLabel15;
        private MetroFramework.Controls.MetroLabel metroLabel6;
        private MetroFramework.Controls.MetroLabel metroLabel7;
        private MetroFramework.Controls.MetroLabel metroLabel8;
        private MetroFramework.Controls.MetroLabel metroLabel9;
        private MetroFramework.Controls.MetroLabel metroLabel10;
        private MetroFramework.Controls.MetroLabel metroLabel5;
        private MetroFramework.Controls.MetroLabel metroLabel4;
        private MetroFramework.Controls.MetroLabel metroLabel3;
        private MetroFramework.Controls.MetroLabel metroLabel2;
        private MetroFramework.Controls.MetroLabel metroLabel1;
        private System.Windows.Forms.Button btncheck12;
        private System.Windows.Forms.Button btncheck11;
        private System.Windows.Forms.Button btncheck10;
        private System.Windows.Forms.Button btncheck9;
        private System.Windows.Forms.Button btncheck7;
        private System.Windows.Forms.Button btncheck6;
        private System.Windows.Forms.Button btncheck5;
        private System.Windows.Forms.Button btncheck4;
        private System.Windows.Forms.Button btncheck3;
        private System.Windows.Forms.Button btncheck1;
        private System.Windows.Forms.Button btncheck8;
        private MetroFramework.Controls.MetroLabel metroLabel11;
        private System.Windows.Forms.Button btnGuardar;
        private MetroFramework.Controls.MetroLabel metroLabel12;
        private MetroFramework.Controls.MetroLabel lblcolumnas;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private MetroFramework.Controls.MetroComboBox cmbpos12;
        private MetroFramework.Controls.MetroComboBox cmbpos11;
        private MetroFramework.Controls.MetroComboBox cmbpos10;
        private MetroFramework.Controls.MetroComboBox cmbpos9;
        private MetroFramework.Controls.MetroComboBox cmbpos8;
        private MetroFramework.Controls.MetroComboBox cmbpos7;
        private MetroFramework.Controls.MetroComboBox cmbpos6;
        private MetroFramework.Controls.MetroComboBox cmbpos5;
        private MetroFramework.Controls.MetroComboBox cmbpos4;
        private MetroFramework.Controls.MetroComboBox cmbpos3;
        private MetroFramework.Controls.MetroComboBox cmbpos2;
        private MetroFramework.Controls.MetroComboBox cmbpos1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private MetroFramework.Controls.MetroLabel lblcodigo;
        private MetroFramework.Controls.MetroLabel metroLabel14;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private MetroFramework.Controls.MetroLabel lblproductos;
        private MetroFramework.Controls.MetroLabel metroLabel17;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private MetroFramework.Controls.MetroLabel lblcostos;
        private MetroFramework.Controls.MetroLabel metroLabel19;
        private MetroFramework.Controls.MetroComboBox cmbpos13;
        private System.Windows.Forms.Button btncheck13;
        private MetroFramework.Controls.MetroLabel metroLabel20;
        private System.Windows.Forms.Button btngenvista;
        private System.Windows.Forms.DataGridViewTextBoxColumn Codigo;
        private System.Windows.Forms.DataGridViewTextBoxColumn Serial;
        private System.Windows.Forms.DataGridViewTextBoxColumn Descripcion;
        private System.Windows.Forms.DataGridViewTextBoxColumn Categoria;
        private System.Windows.Forms.DataGridViewTextBoxColumn Color;
        private System.Windows.Forms.DataGridViewTextBoxColumn Venc;
        private System.Windows.Forms.DataGridViewTextBoxColumn Cant;
        private System.Windows.Forms.DataGridViewTextBoxColumn Costo;
        private System.Windows.Forms.DataGridViewTextBoxColumn iva;
        private System.Windows.Forms.DataGridViewTextBoxColumn p1;
        private System.Windows.Forms.DataGridViewTextBoxColumn p2;
        private System.Windows.Forms.DataGridViewTextBoxColumn p3;
        private System.Windows.Forms.DataGridViewTextBoxColumn min;
        private MetroFramework.Controls.MetroButton metroButton2;
    }
}
