namespace Inicio_Licencia
{
    partial class Notificaciones_configuracion
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Notificaciones_configuracion));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.btnlocalizador = new System.Windows.Forms.Button();
            this.btnclaveacc = new System.Windows.Forms.Button();
            this.btnemailacc = new System.Windows.Forms.Button();
            this.btnclavepcpal = new System.Windows.Forms.Button();
            this.btnchrcklist = new System.Windows.Forms.Button();
            this.btnlinksis = new System.Windows.Forms.Button();
            this.btnserial = new System.Windows.Forms.Button();
            this.btnnombre = new System.Windows.Forms.Button();
            this.btnfabricante = new System.Windows.Forms.Button();
            this.btnmodelo = new System.Windows.Forms.Button();
            this.btnorden = new System.Windows.Forms.Button();
            this.btninformetecnico = new System.Windows.Forms.Button();
            this.txtcontenido = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnpordefecto = new System.Windows.Forms.Button();
            this.cmbplantilla = new MetroFramework.Controls.MetroComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.notas = new System.Windows.Forms.Label();
            this.button6 = new System.Windows.Forms.Button();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.lbl_info_whatsapp_api = new System.Windows.Forms.Label();
            this.lbl_info_whatsapp_web = new System.Windows.Forms.Label();
            this.rb_whatsapp_api = new System.Windows.Forms.RadioButton();
            this.rb_whatsapp_web = new System.Windows.Forms.RadioButton();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.lbl_info_sin_notificaciones = new System.Windows.Forms.Label();
            this.rb_notificaciones_desactivadas = new System.Windows.Forms.RadioButton();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.txtcontenido);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(12, 271);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(897, 318);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Contenido";
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.flowLayoutPanel1);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.groupBox2.ForeColor = System.Drawing.Color.White;
            this.groupBox2.Location = new System.Drawing.Point(407, 14);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(484, 298);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Variables Disponibles";
            this.groupBox2.Enter += new System.EventHandler(this.groupBox2_Enter);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.Controls.Add(this.btnlocalizador);
            this.flowLayoutPanel1.Controls.Add(this.btnclaveacc);
            this.flowLayoutPanel1.Controls.Add(this.btnemailacc);
            this.flowLayoutPanel1.Controls.Add(this.btnclavepcpal);
            this.flowLayoutPanel1.Controls.Add(this.btnchrcklist);
            this.flowLayoutPanel1.Controls.Add(this.btnlinksis);
            this.flowLayoutPanel1.Controls.Add(this.btnserial);
            this.flowLayoutPanel1.Controls.Add(this.btnnombre);
            this.flowLayoutPanel1.Controls.Add(this.btnfabricante);
            this.flowLayoutPanel1.Controls.Add(this.btnmodelo);
            this.flowLayoutPanel1.Controls.Add(this.btnorden);
            this.flowLayoutPanel1.Controls.Add(this.btninformetecnico);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(6, 19);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(472, 273);
            this.flowLayoutPanel1.TabIndex = 0;
            // 
            // btnlocalizador
            // 
            this.btnlocalizador.BackColor = System.Drawing.Color.DarkBlue;
            this.btnlocalizador.FlatAppearance.BorderColor = System.Drawing.Color.Green;
            this.btnlocalizador.FlatAppearance.BorderSize = 0;
            this.btnlocalizador.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btnlocalizador.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnlocalizador.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnlocalizador.Font = new System.Drawing.Font("Arial", 10F);
            this.btnlocalizador.Location = new System.Drawing.Point(3, 3);
            this.btnlocalizador.Name = "btnlocalizador";
            this.btnlocalizador.Size = new System.Drawing.Size(149, 56);
            this.btnlocalizador.TabIndex = 21;
            this.btnlocalizador.Text = "Localizador Externo";
            this.btnlocalizador.UseVisualStyleBackColor = false;
            this.btnlocalizador.Visible = false;
            this.btnlocalizador.Click += new System.EventHandler(this.btnlocalizador_Click_1);
            // 
            // btnclaveacc
            // 
            this.btnclaveacc.BackColor = System.Drawing.Color.DarkBlue;
            this.btnclaveacc.FlatAppearance.BorderColor = System.Drawing.Color.Green;
            this.btnclaveacc.FlatAppearance.BorderSize = 0;
            this.btnclaveacc.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btnclaveacc.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnclaveacc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnclaveacc.Font = new System.Drawing.Font("Arial", 10F);
            this.btnclaveacc.Location = new System.Drawing.Point(158, 3);
            this.btnclaveacc.Name = "btnclaveacc";
            this.btnclaveacc.Size = new System.Drawing.Size(149, 56);
            this.btnclaveacc.TabIndex = 20;
            this.btnclaveacc.Text = "Clave Cuenta";
            this.btnclaveacc.UseVisualStyleBackColor = false;
            this.btnclaveacc.Visible = false;
            this.btnclaveacc.Click += new System.EventHandler(this.btnclaveacc_Click);
            // 
            // btnemailacc
            // 
            this.btnemailacc.BackColor = System.Drawing.Color.DarkBlue;
            this.btnemailacc.FlatAppearance.BorderColor = System.Drawing.Color.Green;
            this.btnemailacc.FlatAppearance.BorderSize = 0;
            this.btnemailacc.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btnemailacc.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnemailacc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnemailacc.Font = new System.Drawing.Font("Arial", 10F);
            this.btnemailacc.Location = new System.Drawing.Point(313, 3);
            this.btnemailacc.Name = "btnemailacc";
            this.btnemailacc.Size = new System.Drawing.Size(149, 56);
            this.btnemailacc.TabIndex = 19;
            this.btnemailacc.Text = "Email Cuenta";
            this.btnemailacc.UseVisualStyleBackColor = false;
            this.btnemailacc.Visible = false;
            this.btnemailacc.Click += new System.EventHandler(this.btnemailacc_Click);
            // 
            // btnclavepcpal
            // 
            this.btnclavepcpal.BackColor = System.Drawing.Color.DarkBlue;
            this.btnclavepcpal.FlatAppearance.BorderColor = System.Drawing.Color.Green;
            this.btnclavepcpal.FlatAppearance.BorderSize = 0;
            this.btnclavepcpal.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btnclavepcpal.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnclavepcpal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnclavepcpal.Font = new System.Drawing.Font("Arial", 10F);
            this.btnclavepcpal.Location = new System.Drawing.Point(3, 65);
            this.btnclavepcpal.Name = "btnclavepcpal";
            this.btnclavepcpal.Size = new System.Drawing.Size(149, 56);
            this.btnclavepcpal.TabIndex = 18;
            this.btnclavepcpal.Text = "Clave Principal";
            this.btnclavepcpal.UseVisualStyleBackColor = false;
            this.btnclavepcpal.Visible = false;
            this.btnclavepcpal.Click += new System.EventHandler(this.btnclavepcpal_Click);
            // 
            // btnchrcklist
            // 
            this.btnchrcklist.BackColor = System.Drawing.Color.DarkBlue;
            this.btnchrcklist.FlatAppearance.BorderColor = System.Drawing.Color.Green;
            this.btnchrcklist.FlatAppearance.BorderSize = 0;
            this.btnchrcklist.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btnchrcklist.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnchrcklist.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnchrcklist.Font = new System.Drawing.Font("Arial", 10F);
            this.btnchrcklist.Location = new System.Drawing.Point(158, 65);
            this.btnchrcklist.Name = "btnchrcklist";
            this.btnchrcklist.Size = new System.Drawing.Size(149, 56);
            this.btnchrcklist.TabIndex = 17;
            this.btnchrcklist.Text = "Checklist";
            this.btnchrcklist.UseVisualStyleBackColor = false;
            this.btnchrcklist.Visible = false;
            this.btnchrcklist.Click += new System.EventHandler(this.btninformetec_Click);
            // 
            // btnlinksis
            // 
            this.btnlinksis.BackColor = System.Drawing.Color.DarkBlue;
            this.btnlinksis.FlatAppearance.BorderColor = System.Drawing.Color.Aqua;
            this.btnlinksis.FlatAppearance.BorderSize = 0;
            this.btnlinksis.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btnlinksis.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnlinksis.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnlinksis.Font = new System.Drawing.Font("Arial", 10F);
            this.btnlinksis.Location = new System.Drawing.Point(313, 65);
            this.btnlinksis.Name = "btnlinksis";
            this.btnlinksis.Size = new System.Drawing.Size(149, 56);
            this.btnlinksis.TabIndex = 16;
            this.btnlinksis.Text = "Link de Chequeo Aldera";
            this.btnlinksis.UseVisualStyleBackColor = false;
            this.btnlinksis.Visible = false;
            this.btnlinksis.Click += new System.EventHandler(this.btnlinksis_Click);
            // 
            // btnserial
            // 
            this.btnserial.BackColor = System.Drawing.Color.DarkBlue;
            this.btnserial.FlatAppearance.BorderColor = System.Drawing.Color.Green;
            this.btnserial.FlatAppearance.BorderSize = 0;
            this.btnserial.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btnserial.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnserial.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnserial.Font = new System.Drawing.Font("Arial", 10F);
            this.btnserial.Location = new System.Drawing.Point(3, 127);
            this.btnserial.Name = "btnserial";
            this.btnserial.Size = new System.Drawing.Size(149, 56);
            this.btnserial.TabIndex = 15;
            this.btnserial.Text = "Serial del Equipo";
            this.btnserial.UseVisualStyleBackColor = false;
            this.btnserial.Visible = false;
            this.btnserial.Click += new System.EventHandler(this.btnserial_Click_1);
            // 
            // btnnombre
            // 
            this.btnnombre.BackColor = System.Drawing.Color.DarkBlue;
            this.btnnombre.FlatAppearance.BorderColor = System.Drawing.Color.Green;
            this.btnnombre.FlatAppearance.BorderSize = 0;
            this.btnnombre.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btnnombre.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnnombre.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnnombre.Font = new System.Drawing.Font("Arial", 10F);
            this.btnnombre.Location = new System.Drawing.Point(158, 127);
            this.btnnombre.Name = "btnnombre";
            this.btnnombre.Size = new System.Drawing.Size(149, 56);
            this.btnnombre.TabIndex = 14;
            this.btnnombre.Text = "Nombre del cliente";
            this.btnnombre.UseVisualStyleBackColor = false;
            this.btnnombre.Visible = false;
            this.btnnombre.Click += new System.EventHandler(this.btnnombre_Click_1);
            // 
            // btnfabricante
            // 
            this.btnfabricante.BackColor = System.Drawing.Color.DarkBlue;
            this.btnfabricante.FlatAppearance.BorderColor = System.Drawing.Color.Green;
            this.btnfabricante.FlatAppearance.BorderSize = 0;
            this.btnfabricante.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btnfabricante.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnfabricante.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnfabricante.Font = new System.Drawing.Font("Arial", 10F);
            this.btnfabricante.Location = new System.Drawing.Point(313, 127);
            this.btnfabricante.Name = "btnfabricante";
            this.btnfabricante.Size = new System.Drawing.Size(149, 56);
            this.btnfabricante.TabIndex = 13;
            this.btnfabricante.Text = "Fabricante del equipo";
            this.btnfabricante.UseVisualStyleBackColor = false;
            this.btnfabricante.Visible = false;
            this.btnfabricante.Click += new System.EventHandler(this.btnfabricante_Click_1);
            // 
            // btnmodelo
            // 
            this.btnmodelo.BackColor = System.Drawing.Color.DarkBlue;
            this.btnmodelo.FlatAppearance.BorderColor = System.Drawing.Color.Green;
            this.btnmodelo.FlatAppearance.BorderSize = 0;
            this.btnmodelo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btnmodelo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnmodelo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnmodelo.Font = new System.Drawing.Font("Arial", 10F);
            this.btnmodelo.Location = new System.Drawing.Point(3, 189);
            this.btnmodelo.Name = "btnmodelo";
            this.btnmodelo.Size = new System.Drawing.Size(149, 56);
            this.btnmodelo.TabIndex = 12;
            this.btnmodelo.Text = "Modelo del equipo";
            this.btnmodelo.UseVisualStyleBackColor = false;
            this.btnmodelo.Visible = false;
            this.btnmodelo.Click += new System.EventHandler(this.btnmodelo_Click_1);
            // 
            // btnorden
            // 
            this.btnorden.BackColor = System.Drawing.Color.DarkBlue;
            this.btnorden.FlatAppearance.BorderColor = System.Drawing.Color.Green;
            this.btnorden.FlatAppearance.BorderSize = 0;
            this.btnorden.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btnorden.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnorden.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnorden.Font = new System.Drawing.Font("Arial", 10F);
            this.btnorden.Location = new System.Drawing.Point(158, 189);
            this.btnorden.Name = "btnorden";
            this.btnorden.Size = new System.Drawing.Size(149, 56);
            this.btnorden.TabIndex = 11;
            this.btnorden.Text = "Nro de orden";
            this.btnorden.UseVisualStyleBackColor = false;
            this.btnorden.Visible = false;
            this.btnorden.Click += new System.EventHandler(this.btnorden_Click);
            // 
            // btninformetecnico
            // 
            this.btninformetecnico.BackColor = System.Drawing.Color.DarkBlue;
            this.btninformetecnico.FlatAppearance.BorderColor = System.Drawing.Color.Green;
            this.btninformetecnico.FlatAppearance.BorderSize = 0;
            this.btninformetecnico.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btninformetecnico.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btninformetecnico.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btninformetecnico.Font = new System.Drawing.Font("Arial", 10F);
            this.btninformetecnico.Location = new System.Drawing.Point(313, 189);
            this.btninformetecnico.Name = "btninformetecnico";
            this.btninformetecnico.Size = new System.Drawing.Size(149, 56);
            this.btninformetecnico.TabIndex = 22;
            this.btninformetecnico.Text = "Informe Tecnico";
            this.btninformetecnico.UseVisualStyleBackColor = false;
            this.btninformetecnico.Visible = false;
            this.btninformetecnico.Click += new System.EventHandler(this.btninformetecnico_Click);
            // 
            // txtcontenido
            // 
            this.txtcontenido.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txtcontenido.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.txtcontenido.Location = new System.Drawing.Point(6, 22);
            this.txtcontenido.MaxLength = 725;
            this.txtcontenido.Multiline = true;
            this.txtcontenido.Name = "txtcontenido";
            this.txtcontenido.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtcontenido.Size = new System.Drawing.Size(395, 290);
            this.txtcontenido.TabIndex = 0;
            this.txtcontenido.TextChanged += new System.EventHandler(this.txtcontenido_TextChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnpordefecto);
            this.groupBox3.Controls.Add(this.cmbplantilla);
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.groupBox3.ForeColor = System.Drawing.Color.White;
            this.groupBox3.Location = new System.Drawing.Point(12, 166);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(410, 75);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Plantillas disponibles";
            // 
            // btnpordefecto
            // 
            this.btnpordefecto.BackColor = System.Drawing.Color.Navy;
            this.btnpordefecto.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnpordefecto.FlatAppearance.BorderSize = 0;
            this.btnpordefecto.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btnpordefecto.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnpordefecto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnpordefecto.Font = new System.Drawing.Font("Arial", 10F);
            this.btnpordefecto.ForeColor = System.Drawing.Color.White;
            this.btnpordefecto.Location = new System.Drawing.Point(232, 25);
            this.btnpordefecto.Name = "btnpordefecto";
            this.btnpordefecto.Size = new System.Drawing.Size(156, 33);
            this.btnpordefecto.TabIndex = 5;
            this.btnpordefecto.Text = "Por Defecto";
            this.btnpordefecto.UseVisualStyleBackColor = false;
            this.btnpordefecto.Click += new System.EventHandler(this.button6_Click);
            // 
            // cmbplantilla
            // 
            this.cmbplantilla.FormattingEnabled = true;
            this.cmbplantilla.ItemHeight = 23;
            this.cmbplantilla.Items.AddRange(new object[] {
            "Bienvenida",
            "Reparado",
            "Sin Reparacion",
            "Autorizacion",
            "Envio Externo"});
            this.cmbplantilla.Location = new System.Drawing.Point(6, 28);
            this.cmbplantilla.Name = "cmbplantilla";
            this.cmbplantilla.Size = new System.Drawing.Size(209, 29);
            this.cmbplantilla.TabIndex = 0;
            this.cmbplantilla.UseSelectable = true;
            this.cmbplantilla.SelectedIndexChanged += new System.EventHandler(this.cmbplantilla_SelectedIndexChanged);
            this.cmbplantilla.SelectionChangeCommitted += new System.EventHandler(this.cmbplantilla_SelectionChangeCommitted);
            this.cmbplantilla.Enter += new System.EventHandler(this.cmbplantilla_Enter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(432, 174);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(109, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Caracteres Restantes";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(435, 191);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 24);
            this.label2.TabIndex = 7;
            this.label2.Text = "0";
            // 
            // button2
            // 
            this.button2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button2.BackColor = System.Drawing.Color.Teal;
            this.button2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Chartreuse;
            this.button2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Font = new System.Drawing.Font("Arial", 10F);
            this.button2.ForeColor = System.Drawing.Color.White;
            this.button2.Location = new System.Drawing.Point(765, 597);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(142, 40);
            this.button2.TabIndex = 216;
            this.button2.Text = "Guardar";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // notas
            // 
            this.notas.AutoSize = true;
            this.notas.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.notas.Location = new System.Drawing.Point(11, 250);
            this.notas.Name = "notas";
            this.notas.Size = new System.Drawing.Size(10, 16);
            this.notas.TabIndex = 217;
            this.notas.Text = ".";
            // 
            // button6
            // 
            this.button6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button6.BackColor = System.Drawing.Color.Red;
            this.button6.FlatAppearance.BorderColor = System.Drawing.Color.Red;
            this.button6.FlatAppearance.BorderSize = 2;
            this.button6.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.button6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
            this.button6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button6.Font = new System.Drawing.Font("Arial", 10F);
            this.button6.ForeColor = System.Drawing.Color.White;
            this.button6.Location = new System.Drawing.Point(10, 596);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(121, 41);
            this.button6.TabIndex = 244;
            this.button6.Text = "&Salir";
            this.button6.UseVisualStyleBackColor = false;
            this.button6.Click += new System.EventHandler(this.button6_Click_2);
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.Controls.Add(this.groupBox5);
            this.groupBox4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.groupBox4.ForeColor = System.Drawing.Color.White;
            this.groupBox4.Location = new System.Drawing.Point(10, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(899, 154);
            this.groupBox4.TabIndex = 245;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Notificaciones Moviles";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.lbl_info_sin_notificaciones);
            this.groupBox5.Controls.Add(this.rb_notificaciones_desactivadas);
            this.groupBox5.Controls.Add(this.lbl_info_whatsapp_api);
            this.groupBox5.Controls.Add(this.lbl_info_whatsapp_web);
            this.groupBox5.Controls.Add(this.rb_whatsapp_api);
            this.groupBox5.Controls.Add(this.rb_whatsapp_web);
            this.groupBox5.ForeColor = System.Drawing.Color.White;
            this.groupBox5.Location = new System.Drawing.Point(6, 20);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(301, 128);
            this.groupBox5.TabIndex = 0;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Tipo de notificaciones moviles";
            // 
            // lbl_info_whatsapp_api
            // 
            this.lbl_info_whatsapp_api.AutoSize = true;
            this.lbl_info_whatsapp_api.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_info_whatsapp_api.Location = new System.Drawing.Point(245, 60);
            this.lbl_info_whatsapp_api.Name = "lbl_info_whatsapp_api";
            this.lbl_info_whatsapp_api.Size = new System.Drawing.Size(17, 18);
            this.lbl_info_whatsapp_api.TabIndex = 3;
            this.lbl_info_whatsapp_api.Text = "?";
            // 
            // lbl_info_whatsapp_web
            // 
            this.lbl_info_whatsapp_web.AutoSize = true;
            this.lbl_info_whatsapp_web.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_info_whatsapp_web.Location = new System.Drawing.Point(245, 30);
            this.lbl_info_whatsapp_web.Name = "lbl_info_whatsapp_web";
            this.lbl_info_whatsapp_web.Size = new System.Drawing.Size(17, 18);
            this.lbl_info_whatsapp_web.TabIndex = 2;
            this.lbl_info_whatsapp_web.Text = "?";
            // 
            // rb_whatsapp_api
            // 
            this.rb_whatsapp_api.AutoSize = true;
            this.rb_whatsapp_api.Checked = true;
            this.rb_whatsapp_api.Location = new System.Drawing.Point(23, 58);
            this.rb_whatsapp_api.Name = "rb_whatsapp_api";
            this.rb_whatsapp_api.Size = new System.Drawing.Size(200, 21);
            this.rb_whatsapp_api.TabIndex = 1;
            this.rb_whatsapp_api.Text = "WhatsApp API (Automatica)";
            this.rb_whatsapp_api.UseVisualStyleBackColor = true;
            // 
            // rb_whatsapp_web
            // 
            this.rb_whatsapp_web.AutoSize = true;
            this.rb_whatsapp_web.Location = new System.Drawing.Point(23, 30);
            this.rb_whatsapp_web.Name = "rb_whatsapp_web";
            this.rb_whatsapp_web.Size = new System.Drawing.Size(226, 21);
            this.rb_whatsapp_web.TabIndex = 0;
            this.rb_whatsapp_web.Text = "WhatsApp Web (Manual en PC)";
            this.rb_whatsapp_web.UseVisualStyleBackColor = true;
            // 
            // lbl_info_sin_notificaciones
            // 
            this.lbl_info_sin_notificaciones.AutoSize = true;
            this.lbl_info_sin_notificaciones.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_info_sin_notificaciones.Location = new System.Drawing.Point(245, 87);
            this.lbl_info_sin_notificaciones.Name = "lbl_info_sin_notificaciones";
            this.lbl_info_sin_notificaciones.Size = new System.Drawing.Size(17, 18);
            this.lbl_info_sin_notificaciones.TabIndex = 5;
            this.lbl_info_sin_notificaciones.Text = "?";
            // 
            // rb_notificaciones_desactivadas
            // 
            this.rb_notificaciones_desactivadas.AutoSize = true;
            this.rb_notificaciones_desactivadas.Location = new System.Drawing.Point(23, 85);
            this.rb_notificaciones_desactivadas.Name = "rb_notificaciones_desactivadas";
            this.rb_notificaciones_desactivadas.Size = new System.Drawing.Size(187, 21);
            this.rb_notificaciones_desactivadas.TabIndex = 4;
            this.rb_notificaciones_desactivadas.Text = "Sin notificaciones moviles";
            this.rb_notificaciones_desactivadas.UseVisualStyleBackColor = true;
            // 
            // Notificaciones_configuracion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Indigo;
            this.ClientSize = new System.Drawing.Size(919, 648);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.notas);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.ForeColor = System.Drawing.Color.White;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(935, 687);
            this.Name = "Notificaciones_configuracion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SAT - Configuración de Notificaciones";
            this.Load += new System.EventHandler(this.Plantillas_de_Notificaciones_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private MetroFramework.Controls.MetroComboBox cmbplantilla;
        private System.Windows.Forms.TextBox txtcontenido;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnpordefecto;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label notas;
        public System.Windows.Forms.Button button6;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button btnlocalizador;
        private System.Windows.Forms.Button btnclaveacc;
        private System.Windows.Forms.Button btnemailacc;
        private System.Windows.Forms.Button btnclavepcpal;
        private System.Windows.Forms.Button btnchrcklist;
        private System.Windows.Forms.Button btnlinksis;
        private System.Windows.Forms.Button btnserial;
        private System.Windows.Forms.Button btnnombre;
        private System.Windows.Forms.Button btnfabricante;
        private System.Windows.Forms.Button btnmodelo;
        private System.Windows.Forms.Button btnorden;
        private System.Windows.Forms.Button btninformetecnico;
        private static string Conlocal = System.Configuration.ConfigurationManager.ConnectionStrings["RenraliaDB"].ToString();
        private System.Data.SQLite.SQLiteConnection ConLOC = new System.Data.SQLite.SQLiteConnection(Conlocal);
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Label lbl_info_whatsapp_api;
        private System.Windows.Forms.Label lbl_info_whatsapp_web;
        private System.Windows.Forms.RadioButton rb_whatsapp_api;
        private System.Windows.Forms.RadioButton rb_whatsapp_web;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lbl_info_sin_notificaciones;
        private System.Windows.Forms.RadioButton rb_notificaciones_desactivadas;
        private SP_Notificaciones sp_notificaciones = new SP_Notificaciones();
        private string contenido_server = "";
        private Herramientas herra = new Herramientas();
    }
}
