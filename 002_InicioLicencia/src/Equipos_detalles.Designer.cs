namespace Inicio_Licencia
{
    partial class Equipos_detalles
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Equipos_detalles));
            this.pnl_container = new System.Windows.Forms.Panel();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.pb_fondo_contenedor = new System.Windows.Forms.PictureBox();
            this.pnl_Perfil = new System.Windows.Forms.Panel();
            this.pb_equipo_photo = new System.Windows.Forms.PictureBox();
            this.btn_dashboard_ordenes = new System.Windows.Forms.Button();
            this.btn_dashboard_checklist = new System.Windows.Forms.Button();
            this.pnl_datos_seguridad = new System.Windows.Forms.Panel();
            this.btn_datos_sensibles = new System.Windows.Forms.Button();
            this.txt_equipo_seguridad_clave_acc = new System.Windows.Forms.TextBox();
            this.textBox12 = new System.Windows.Forms.TextBox();
            this.txt_equipo_seguridad_email_acc = new System.Windows.Forms.TextBox();
            this.textBox10 = new System.Windows.Forms.TextBox();
            this.txt_equipo_seguridad_clave = new System.Windows.Forms.TextBox();
            this.textBox14 = new System.Windows.Forms.TextBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.txt_equipo_color = new System.Windows.Forms.TextBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.txt_equipo_modelo = new System.Windows.Forms.TextBox();
            this.textBox7 = new System.Windows.Forms.TextBox();
            this.txt_equipo_fabricante = new System.Windows.Forms.TextBox();
            this.textBox5 = new System.Windows.Forms.TextBox();
            this.txt_equipo_serial = new System.Windows.Forms.TextBox();
            this.lbl_titulo = new System.Windows.Forms.TextBox();
            this.btn_dashboard_imagenes = new System.Windows.Forms.Button();
            this.btn_cliente_editar = new System.Windows.Forms.Button();
            this.btn_salir = new System.Windows.Forms.Button();
            this.tmr_slide_1 = new System.Windows.Forms.Timer(this.components);
            this.pnl_container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_fondo_contenedor)).BeginInit();
            this.pnl_Perfil.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_equipo_photo)).BeginInit();
            this.pnl_datos_seguridad.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_container
            // 
            this.pnl_container.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(0)))), ((int)(((byte)(91)))));
            this.pnl_container.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_container.Controls.Add(this.textBox1);
            this.pnl_container.Controls.Add(this.pb_fondo_contenedor);
            this.pnl_container.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_container.Location = new System.Drawing.Point(374, 0);
            this.pnl_container.Name = "pnl_container";
            this.pnl_container.Size = new System.Drawing.Size(560, 605);
            this.pnl_container.TabIndex = 3;
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(0)))), ((int)(((byte)(91)))));
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(107)))), ((int)(((byte)(159)))));
            this.textBox1.Location = new System.Drawing.Point(4, 298);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(554, 41);
            this.textBox1.TabIndex = 251;
            this.textBox1.Text = "Detalles del equipo \r\nSeleccione una opción del panel izquierdo";
            this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // pb_fondo_contenedor
            // 
            this.pb_fondo_contenedor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pb_fondo_contenedor.Image = global::Inicio_Licencia.Properties.Resources.fondo_movimientos;
            this.pb_fondo_contenedor.Location = new System.Drawing.Point(2, 242);
            this.pb_fondo_contenedor.Name = "pb_fondo_contenedor";
            this.pb_fondo_contenedor.Size = new System.Drawing.Size(556, 54);
            this.pb_fondo_contenedor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_fondo_contenedor.TabIndex = 250;
            this.pb_fondo_contenedor.TabStop = false;
            // 
            // pnl_Perfil
            // 
            this.pnl_Perfil.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(11)))), ((int)(((byte)(210)))));
            this.pnl_Perfil.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_Perfil.Controls.Add(this.pb_equipo_photo);
            this.pnl_Perfil.Controls.Add(this.btn_dashboard_ordenes);
            this.pnl_Perfil.Controls.Add(this.btn_dashboard_checklist);
            this.pnl_Perfil.Controls.Add(this.pnl_datos_seguridad);
            this.pnl_Perfil.Controls.Add(this.panel1);
            this.pnl_Perfil.Controls.Add(this.btn_dashboard_imagenes);
            this.pnl_Perfil.Controls.Add(this.btn_cliente_editar);
            this.pnl_Perfil.Controls.Add(this.btn_salir);
            this.pnl_Perfil.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnl_Perfil.Location = new System.Drawing.Point(0, 0);
            this.pnl_Perfil.Name = "pnl_Perfil";
            this.pnl_Perfil.Size = new System.Drawing.Size(374, 605);
            this.pnl_Perfil.TabIndex = 2;
            // 
            // pb_equipo_photo
            // 
            this.pb_equipo_photo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(0)))), ((int)(((byte)(171)))));
            this.pb_equipo_photo.Image = global::Inicio_Licencia.Properties.Resources.load_transparente;
            this.pb_equipo_photo.Location = new System.Drawing.Point(11, 9);
            this.pb_equipo_photo.Name = "pb_equipo_photo";
            this.pb_equipo_photo.Size = new System.Drawing.Size(82, 81);
            this.pb_equipo_photo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_equipo_photo.TabIndex = 280;
            this.pb_equipo_photo.TabStop = false;
            // 
            // btn_dashboard_ordenes
            // 
            this.btn_dashboard_ordenes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_dashboard_ordenes.BackColor = System.Drawing.Color.DarkBlue;
            this.btn_dashboard_ordenes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_dashboard_ordenes.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btn_dashboard_ordenes.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btn_dashboard_ordenes.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btn_dashboard_ordenes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_dashboard_ordenes.Font = new System.Drawing.Font("Arial", 10F);
            this.btn_dashboard_ordenes.ForeColor = System.Drawing.Color.White;
            this.btn_dashboard_ordenes.Location = new System.Drawing.Point(0, 482);
            this.btn_dashboard_ordenes.Name = "btn_dashboard_ordenes";
            this.btn_dashboard_ordenes.Size = new System.Drawing.Size(372, 41);
            this.btn_dashboard_ordenes.TabIndex = 279;
            this.btn_dashboard_ordenes.Text = "Ordenes asociadas al equipo";
            this.btn_dashboard_ordenes.UseVisualStyleBackColor = false;
            this.btn_dashboard_ordenes.Click += new System.EventHandler(this.btn_dashboard_ordenes_Click);
            // 
            // btn_dashboard_checklist
            // 
            this.btn_dashboard_checklist.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_dashboard_checklist.BackColor = System.Drawing.Color.DarkCyan;
            this.btn_dashboard_checklist.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_dashboard_checklist.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btn_dashboard_checklist.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btn_dashboard_checklist.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btn_dashboard_checklist.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_dashboard_checklist.Font = new System.Drawing.Font("Arial", 10F);
            this.btn_dashboard_checklist.ForeColor = System.Drawing.Color.White;
            this.btn_dashboard_checklist.Location = new System.Drawing.Point(185, 522);
            this.btn_dashboard_checklist.Name = "btn_dashboard_checklist";
            this.btn_dashboard_checklist.Size = new System.Drawing.Size(187, 41);
            this.btn_dashboard_checklist.TabIndex = 278;
            this.btn_dashboard_checklist.Text = "Historial de checklist";
            this.btn_dashboard_checklist.UseVisualStyleBackColor = false;
            this.btn_dashboard_checklist.Click += new System.EventHandler(this.btn_dashboard_checklist_Click);
            // 
            // pnl_datos_seguridad
            // 
            this.pnl_datos_seguridad.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.pnl_datos_seguridad.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_datos_seguridad.Controls.Add(this.btn_datos_sensibles);
            this.pnl_datos_seguridad.Controls.Add(this.txt_equipo_seguridad_clave_acc);
            this.pnl_datos_seguridad.Controls.Add(this.textBox12);
            this.pnl_datos_seguridad.Controls.Add(this.txt_equipo_seguridad_email_acc);
            this.pnl_datos_seguridad.Controls.Add(this.textBox10);
            this.pnl_datos_seguridad.Controls.Add(this.txt_equipo_seguridad_clave);
            this.pnl_datos_seguridad.Controls.Add(this.textBox14);
            this.pnl_datos_seguridad.Location = new System.Drawing.Point(-2, 184);
            this.pnl_datos_seguridad.MaximumSize = new System.Drawing.Size(376, 199);
            this.pnl_datos_seguridad.MinimumSize = new System.Drawing.Size(376, 40);
            this.pnl_datos_seguridad.Name = "pnl_datos_seguridad";
            this.pnl_datos_seguridad.Size = new System.Drawing.Size(376, 40);
            this.pnl_datos_seguridad.TabIndex = 277;
            this.pnl_datos_seguridad.Paint += new System.Windows.Forms.PaintEventHandler(this.panel2_Paint);
            // 
            // btn_datos_sensibles
            // 
            this.btn_datos_sensibles.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_datos_sensibles.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(100)))));
            this.btn_datos_sensibles.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_datos_sensibles.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btn_datos_sensibles.FlatAppearance.BorderSize = 0;
            this.btn_datos_sensibles.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btn_datos_sensibles.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btn_datos_sensibles.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_datos_sensibles.Font = new System.Drawing.Font("Arial", 10F);
            this.btn_datos_sensibles.ForeColor = System.Drawing.Color.White;
            this.btn_datos_sensibles.Image = global::Inicio_Licencia.Properties.Resources.Expand_Arrow_20px;
            this.btn_datos_sensibles.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btn_datos_sensibles.Location = new System.Drawing.Point(0, -2);
            this.btn_datos_sensibles.Name = "btn_datos_sensibles";
            this.btn_datos_sensibles.Size = new System.Drawing.Size(375, 40);
            this.btn_datos_sensibles.TabIndex = 275;
            this.btn_datos_sensibles.Text = "&Mostrar datos de seguridad";
            this.btn_datos_sensibles.UseVisualStyleBackColor = false;
            this.btn_datos_sensibles.Click += new System.EventHandler(this.btn_datos_sensibles_Click);
            // 
            // txt_equipo_seguridad_clave_acc
            // 
            this.txt_equipo_seguridad_clave_acc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.txt_equipo_seguridad_clave_acc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_equipo_seguridad_clave_acc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.txt_equipo_seguridad_clave_acc.ForeColor = System.Drawing.Color.White;
            this.txt_equipo_seguridad_clave_acc.Location = new System.Drawing.Point(11, 128);
            this.txt_equipo_seguridad_clave_acc.Multiline = true;
            this.txt_equipo_seguridad_clave_acc.Name = "txt_equipo_seguridad_clave_acc";
            this.txt_equipo_seguridad_clave_acc.ReadOnly = true;
            this.txt_equipo_seguridad_clave_acc.Size = new System.Drawing.Size(355, 24);
            this.txt_equipo_seguridad_clave_acc.TabIndex = 274;
            this.txt_equipo_seguridad_clave_acc.TabStop = false;
            this.txt_equipo_seguridad_clave_acc.Text = "Cargando...";
            // 
            // textBox12
            // 
            this.textBox12.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.textBox12.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox12.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.textBox12.ForeColor = System.Drawing.Color.White;
            this.textBox12.Location = new System.Drawing.Point(11, 108);
            this.textBox12.Multiline = true;
            this.textBox12.Name = "textBox12";
            this.textBox12.ReadOnly = true;
            this.textBox12.Size = new System.Drawing.Size(355, 26);
            this.textBox12.TabIndex = 273;
            this.textBox12.TabStop = false;
            this.textBox12.Text = "Clave de cuenta:";
            // 
            // txt_equipo_seguridad_email_acc
            // 
            this.txt_equipo_seguridad_email_acc.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.txt_equipo_seguridad_email_acc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_equipo_seguridad_email_acc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.txt_equipo_seguridad_email_acc.ForeColor = System.Drawing.Color.White;
            this.txt_equipo_seguridad_email_acc.Location = new System.Drawing.Point(11, 89);
            this.txt_equipo_seguridad_email_acc.Multiline = true;
            this.txt_equipo_seguridad_email_acc.Name = "txt_equipo_seguridad_email_acc";
            this.txt_equipo_seguridad_email_acc.ReadOnly = true;
            this.txt_equipo_seguridad_email_acc.Size = new System.Drawing.Size(355, 24);
            this.txt_equipo_seguridad_email_acc.TabIndex = 272;
            this.txt_equipo_seguridad_email_acc.TabStop = false;
            this.txt_equipo_seguridad_email_acc.Text = "Cargando...";
            // 
            // textBox10
            // 
            this.textBox10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.textBox10.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox10.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.textBox10.ForeColor = System.Drawing.Color.White;
            this.textBox10.Location = new System.Drawing.Point(11, 69);
            this.textBox10.Multiline = true;
            this.textBox10.Name = "textBox10";
            this.textBox10.ReadOnly = true;
            this.textBox10.Size = new System.Drawing.Size(355, 26);
            this.textBox10.TabIndex = 271;
            this.textBox10.TabStop = false;
            this.textBox10.Text = "Email de cuenta:";
            // 
            // txt_equipo_seguridad_clave
            // 
            this.txt_equipo_seguridad_clave.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.txt_equipo_seguridad_clave.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_equipo_seguridad_clave.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.txt_equipo_seguridad_clave.ForeColor = System.Drawing.Color.White;
            this.txt_equipo_seguridad_clave.Location = new System.Drawing.Point(11, 28);
            this.txt_equipo_seguridad_clave.Multiline = true;
            this.txt_equipo_seguridad_clave.Name = "txt_equipo_seguridad_clave";
            this.txt_equipo_seguridad_clave.ReadOnly = true;
            this.txt_equipo_seguridad_clave.Size = new System.Drawing.Size(355, 24);
            this.txt_equipo_seguridad_clave.TabIndex = 270;
            this.txt_equipo_seguridad_clave.TabStop = false;
            this.txt_equipo_seguridad_clave.Text = "Cargando...";
            // 
            // textBox14
            // 
            this.textBox14.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(64)))));
            this.textBox14.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox14.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.textBox14.ForeColor = System.Drawing.Color.White;
            this.textBox14.Location = new System.Drawing.Point(11, 8);
            this.textBox14.Multiline = true;
            this.textBox14.Name = "textBox14";
            this.textBox14.ReadOnly = true;
            this.textBox14.Size = new System.Drawing.Size(355, 26);
            this.textBox14.TabIndex = 269;
            this.textBox14.TabStop = false;
            this.textBox14.Text = "Clave del equipo";
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(0)))), ((int)(((byte)(171)))));
            this.panel1.Controls.Add(this.txt_equipo_color);
            this.panel1.Controls.Add(this.textBox2);
            this.panel1.Controls.Add(this.txt_equipo_modelo);
            this.panel1.Controls.Add(this.textBox7);
            this.panel1.Controls.Add(this.txt_equipo_fabricante);
            this.panel1.Controls.Add(this.textBox5);
            this.panel1.Controls.Add(this.txt_equipo_serial);
            this.panel1.Controls.Add(this.lbl_titulo);
            this.panel1.Location = new System.Drawing.Point(-2, -2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(376, 187);
            this.panel1.TabIndex = 275;
            // 
            // txt_equipo_color
            // 
            this.txt_equipo_color.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(0)))), ((int)(((byte)(171)))));
            this.txt_equipo_color.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_equipo_color.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.txt_equipo_color.ForeColor = System.Drawing.Color.White;
            this.txt_equipo_color.Location = new System.Drawing.Point(11, 160);
            this.txt_equipo_color.Multiline = true;
            this.txt_equipo_color.Name = "txt_equipo_color";
            this.txt_equipo_color.ReadOnly = true;
            this.txt_equipo_color.Size = new System.Drawing.Size(357, 20);
            this.txt_equipo_color.TabIndex = 278;
            this.txt_equipo_color.TabStop = false;
            this.txt_equipo_color.Text = "Cargando...";
            // 
            // textBox2
            // 
            this.textBox2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(0)))), ((int)(((byte)(171)))));
            this.textBox2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.textBox2.ForeColor = System.Drawing.Color.White;
            this.textBox2.Location = new System.Drawing.Point(11, 140);
            this.textBox2.Multiline = true;
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new System.Drawing.Size(357, 20);
            this.textBox2.TabIndex = 277;
            this.textBox2.TabStop = false;
            this.textBox2.Text = "Color:";
            // 
            // txt_equipo_modelo
            // 
            this.txt_equipo_modelo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(0)))), ((int)(((byte)(171)))));
            this.txt_equipo_modelo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_equipo_modelo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.txt_equipo_modelo.ForeColor = System.Drawing.Color.White;
            this.txt_equipo_modelo.Location = new System.Drawing.Point(12, 117);
            this.txt_equipo_modelo.Multiline = true;
            this.txt_equipo_modelo.Name = "txt_equipo_modelo";
            this.txt_equipo_modelo.ReadOnly = true;
            this.txt_equipo_modelo.Size = new System.Drawing.Size(253, 24);
            this.txt_equipo_modelo.TabIndex = 274;
            this.txt_equipo_modelo.TabStop = false;
            this.txt_equipo_modelo.Text = "Cargando...";
            // 
            // textBox7
            // 
            this.textBox7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(0)))), ((int)(((byte)(171)))));
            this.textBox7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox7.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.textBox7.ForeColor = System.Drawing.Color.White;
            this.textBox7.Location = new System.Drawing.Point(12, 97);
            this.textBox7.Multiline = true;
            this.textBox7.Name = "textBox7";
            this.textBox7.ReadOnly = true;
            this.textBox7.Size = new System.Drawing.Size(253, 26);
            this.textBox7.TabIndex = 273;
            this.textBox7.TabStop = false;
            this.textBox7.Text = "Modelo";
            // 
            // txt_equipo_fabricante
            // 
            this.txt_equipo_fabricante.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(0)))), ((int)(((byte)(171)))));
            this.txt_equipo_fabricante.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_equipo_fabricante.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.txt_equipo_fabricante.ForeColor = System.Drawing.Color.White;
            this.txt_equipo_fabricante.Location = new System.Drawing.Point(107, 73);
            this.txt_equipo_fabricante.Multiline = true;
            this.txt_equipo_fabricante.Name = "txt_equipo_fabricante";
            this.txt_equipo_fabricante.ReadOnly = true;
            this.txt_equipo_fabricante.Size = new System.Drawing.Size(257, 24);
            this.txt_equipo_fabricante.TabIndex = 272;
            this.txt_equipo_fabricante.TabStop = false;
            this.txt_equipo_fabricante.Text = "Cargando...";
            // 
            // textBox5
            // 
            this.textBox5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(0)))), ((int)(((byte)(171)))));
            this.textBox5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox5.ForeColor = System.Drawing.Color.White;
            this.textBox5.Location = new System.Drawing.Point(107, 53);
            this.textBox5.Multiline = true;
            this.textBox5.Name = "textBox5";
            this.textBox5.ReadOnly = true;
            this.textBox5.Size = new System.Drawing.Size(257, 26);
            this.textBox5.TabIndex = 271;
            this.textBox5.TabStop = false;
            this.textBox5.Text = "Fabricante";
            // 
            // txt_equipo_serial
            // 
            this.txt_equipo_serial.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(0)))), ((int)(((byte)(171)))));
            this.txt_equipo_serial.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_equipo_serial.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F);
            this.txt_equipo_serial.ForeColor = System.Drawing.Color.White;
            this.txt_equipo_serial.Location = new System.Drawing.Point(107, 29);
            this.txt_equipo_serial.Multiline = true;
            this.txt_equipo_serial.Name = "txt_equipo_serial";
            this.txt_equipo_serial.ReadOnly = true;
            this.txt_equipo_serial.Size = new System.Drawing.Size(257, 24);
            this.txt_equipo_serial.TabIndex = 270;
            this.txt_equipo_serial.TabStop = false;
            this.txt_equipo_serial.Text = "Cargando...";
            // 
            // lbl_titulo
            // 
            this.lbl_titulo.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(65)))), ((int)(((byte)(0)))), ((int)(((byte)(171)))));
            this.lbl_titulo.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lbl_titulo.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_titulo.ForeColor = System.Drawing.Color.White;
            this.lbl_titulo.Location = new System.Drawing.Point(107, 9);
            this.lbl_titulo.Multiline = true;
            this.lbl_titulo.Name = "lbl_titulo";
            this.lbl_titulo.ReadOnly = true;
            this.lbl_titulo.Size = new System.Drawing.Size(257, 26);
            this.lbl_titulo.TabIndex = 269;
            this.lbl_titulo.TabStop = false;
            this.lbl_titulo.Text = "Serial del equipo";
            // 
            // btn_dashboard_imagenes
            // 
            this.btn_dashboard_imagenes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_dashboard_imagenes.BackColor = System.Drawing.Color.DarkCyan;
            this.btn_dashboard_imagenes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_dashboard_imagenes.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btn_dashboard_imagenes.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btn_dashboard_imagenes.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btn_dashboard_imagenes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_dashboard_imagenes.Font = new System.Drawing.Font("Arial", 10F);
            this.btn_dashboard_imagenes.ForeColor = System.Drawing.Color.White;
            this.btn_dashboard_imagenes.Location = new System.Drawing.Point(0, 522);
            this.btn_dashboard_imagenes.Name = "btn_dashboard_imagenes";
            this.btn_dashboard_imagenes.Size = new System.Drawing.Size(186, 41);
            this.btn_dashboard_imagenes.TabIndex = 274;
            this.btn_dashboard_imagenes.Text = "Imagenes asociadas";
            this.btn_dashboard_imagenes.UseVisualStyleBackColor = false;
            this.btn_dashboard_imagenes.Click += new System.EventHandler(this.btn_dashboard_imagenes_Click);
            // 
            // btn_cliente_editar
            // 
            this.btn_cliente_editar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_cliente_editar.BackColor = System.Drawing.Color.DarkGoldenrod;
            this.btn_cliente_editar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_cliente_editar.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btn_cliente_editar.FlatAppearance.BorderSize = 0;
            this.btn_cliente_editar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btn_cliente_editar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btn_cliente_editar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_cliente_editar.Font = new System.Drawing.Font("Arial", 10F);
            this.btn_cliente_editar.ForeColor = System.Drawing.Color.White;
            this.btn_cliente_editar.Location = new System.Drawing.Point(186, 563);
            this.btn_cliente_editar.Name = "btn_cliente_editar";
            this.btn_cliente_editar.Size = new System.Drawing.Size(186, 41);
            this.btn_cliente_editar.TabIndex = 261;
            this.btn_cliente_editar.Text = "&Editar equipo";
            this.btn_cliente_editar.UseVisualStyleBackColor = false;
            this.btn_cliente_editar.Click += new System.EventHandler(this.btn_cliente_editar_Click);
            // 
            // btn_salir
            // 
            this.btn_salir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btn_salir.BackColor = System.Drawing.Color.Red;
            this.btn_salir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_salir.FlatAppearance.BorderColor = System.Drawing.Color.Red;
            this.btn_salir.FlatAppearance.BorderSize = 2;
            this.btn_salir.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btn_salir.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DarkRed;
            this.btn_salir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_salir.Font = new System.Drawing.Font("Arial", 10F);
            this.btn_salir.ForeColor = System.Drawing.Color.White;
            this.btn_salir.Location = new System.Drawing.Point(0, 563);
            this.btn_salir.Name = "btn_salir";
            this.btn_salir.Size = new System.Drawing.Size(187, 41);
            this.btn_salir.TabIndex = 260;
            this.btn_salir.Text = "&Salir";
            this.btn_salir.UseVisualStyleBackColor = false;
            this.btn_salir.Click += new System.EventHandler(this.btn_salir_Click);
            // 
            // tmr_slide_1
            // 
            this.tmr_slide_1.Enabled = true;
            this.tmr_slide_1.Interval = 10;
            this.tmr_slide_1.Tick += new System.EventHandler(this.tmr_slide_1_Tick);
            // 
            // Equipos_detalles
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(0)))), ((int)(((byte)(91)))));
            this.ClientSize = new System.Drawing.Size(934, 605);
            this.Controls.Add(this.pnl_container);
            this.Controls.Add(this.pnl_Perfil);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(950, 644);
            this.Name = "Equipos_detalles";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SAT - Detalles de equipo";
            this.Load += new System.EventHandler(this.Equipos_detalles_Load);
            this.pnl_container.ResumeLayout(false);
            this.pnl_container.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_fondo_contenedor)).EndInit();
            this.pnl_Perfil.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pb_equipo_photo)).EndInit();
            this.pnl_datos_seguridad.ResumeLayout(false);
            this.pnl_datos_seguridad.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnl_container;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.PictureBox pb_fondo_contenedor;
        private System.Windows.Forms.Panel pnl_Perfil;
        public System.Windows.Forms.Button btn_dashboard_imagenes;
        public System.Windows.Forms.Button btn_cliente_editar;
        public System.Windows.Forms.Button btn_salir;
        private System.Windows.Forms.Panel pnl_datos_seguridad;
        private System.Windows.Forms.TextBox txt_equipo_seguridad_email_acc;
        private System.Windows.Forms.TextBox textBox10;
        private System.Windows.Forms.TextBox txt_equipo_seguridad_clave;
        private System.Windows.Forms.TextBox textBox14;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.TextBox txt_equipo_modelo;
        private System.Windows.Forms.TextBox textBox7;
        private System.Windows.Forms.TextBox txt_equipo_fabricante;
        private System.Windows.Forms.TextBox textBox5;
        private System.Windows.Forms.TextBox txt_equipo_serial;
        private System.Windows.Forms.TextBox lbl_titulo;
        public System.Windows.Forms.Button btn_datos_sensibles;
        private System.Windows.Forms.TextBox txt_equipo_seguridad_clave_acc;
        private System.Windows.Forms.TextBox textBox12;
        public System.Windows.Forms.Button btn_dashboard_checklist;
        private System.Windows.Forms.TextBox txt_equipo_color;
        private System.Windows.Forms.TextBox textBox2;
        private System.Windows.Forms.Timer tmr_slide_1;
        public System.Windows.Forms.Button btn_dashboard_ordenes;
        private System.Windows.Forms.PictureBox pb_equipo_photo;
    }
}
