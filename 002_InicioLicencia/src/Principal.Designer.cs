namespace Inicio_Licencia
{
    partial class Principal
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Principal));
            this.notificaciones = new System.Windows.Forms.Timer(this.components);
            this.tmr_slide_1 = new System.Windows.Forms.Timer(this.components);
            this.tmr_slide_2 = new System.Windows.Forms.Timer(this.components);
            this.Buscarcomando = new System.Windows.Forms.Timer(this.components);
            this.tmr_slide_3 = new System.Windows.Forms.Timer(this.components);
            this.timer5 = new System.Windows.Forms.Timer(this.components);
            this.panel1 = new System.Windows.Forms.Panel();
            this.panelContenedor = new System.Windows.Forms.Panel();
            this.NoticiasSAT = new System.Windows.Forms.PictureBox();
            this.panelAsyncCarga = new System.Windows.Forms.Panel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label6 = new System.Windows.Forms.Label();
            this.panel3 = new System.Windows.Forms.Panel();
            this.flpnlbarrainferior = new System.Windows.Forms.FlowLayoutPanel();
            this.label1 = new System.Windows.Forms.Label();
            this.lblsatver = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.lblbdver = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lbllicencia = new System.Windows.Forms.Label();
            this.lbltransacciones = new System.Windows.Forms.Label();
            this.lblcantransacciones = new System.Windows.Forms.Label();
            this.lblestadoserver = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.Usuario = new System.Windows.Forms.Panel();
            this.label7 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lblnom = new System.Windows.Forms.Label();
            this.lblcargo = new System.Windows.Forms.Label();
            this.cerrarses = new System.Windows.Forms.Button();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlrecepcion = new System.Windows.Forms.Panel();
            this.btn_equipos = new System.Windows.Forms.Button();
            this.btnclientes = new System.Windows.Forms.Button();
            this.btnbuscrecep = new System.Windows.Forms.Button();
            this.btncaja = new System.Windows.Forms.Button();
            this.btningresar = new System.Windows.Forms.Button();
            this.btnrecepcion = new System.Windows.Forms.Button();
            this.pnltecnico = new System.Windows.Forms.Panel();
            this.btn_equipo_tecnico = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.pnlDDCargaDiaria = new System.Windows.Forms.Panel();
            this.btnCargaDiaria = new System.Windows.Forms.Button();
            this.pnlinventario = new System.Windows.Forms.Panel();
            this.button12 = new System.Windows.Forms.Button();
            this.btnmov = new System.Windows.Forms.Button();
            this.btncompras = new System.Windows.Forms.Button();
            this.btnpreventa = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.pnladministracion = new System.Windows.Forms.Panel();
            this.button7 = new System.Windows.Forms.Button();
            this.btnempleados = new System.Windows.Forms.Button();
            this.bntpnlAldera = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.pnlConfig = new System.Windows.Forms.Panel();
            this.button9 = new System.Windows.Forms.Button();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pblogo = new System.Windows.Forms.PictureBox();
            this.Pnlmenu = new System.Windows.Forms.Panel();
            this.button13 = new System.Windows.Forms.Button();
            this.tmr_slide_5 = new System.Windows.Forms.Timer(this.components);
            this.panel4 = new System.Windows.Forms.Panel();
            this.fpnlnoti = new System.Windows.Forms.FlowLayoutPanel();
            this.btnnotificaciones = new System.Windows.Forms.PictureBox();
            this.lblnotificacionestitulo = new System.Windows.Forms.Label();
            this.tmr_slide_6 = new System.Windows.Forms.Timer(this.components);
            this.timer8 = new System.Windows.Forms.Timer(this.components);
            this.TimerAusente = new System.Windows.Forms.Timer(this.components);
            this.TimerPasodedia = new System.Windows.Forms.Timer(this.components);
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.cada_segundo = new System.Windows.Forms.Timer(this.components);
            this.panel1.SuspendLayout();
            this.panelContenedor.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NoticiasSAT)).BeginInit();
            this.panelAsyncCarga.SuspendLayout();
            this.panel3.SuspendLayout();
            this.flpnlbarrainferior.SuspendLayout();
            this.Usuario.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.flowLayoutPanel1.SuspendLayout();
            this.pnlrecepcion.SuspendLayout();
            this.pnltecnico.SuspendLayout();
            this.pnlDDCargaDiaria.SuspendLayout();
            this.pnlinventario.SuspendLayout();
            this.pnladministracion.SuspendLayout();
            this.pnlConfig.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pblogo)).BeginInit();
            this.Pnlmenu.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnnotificaciones)).BeginInit();
            this.SuspendLayout();
            // 
            // notificaciones
            // 
            this.notificaciones.Enabled = true;
            this.notificaciones.Interval = 120000;
            this.notificaciones.Tick += new System.EventHandler(this.horapcppal_Tick);
            // 
            // tmr_slide_1
            // 
            this.tmr_slide_1.Enabled = true;
            this.tmr_slide_1.Interval = 10;
            this.tmr_slide_1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // tmr_slide_2
            // 
            this.tmr_slide_2.Enabled = true;
            this.tmr_slide_2.Interval = 10;
            this.tmr_slide_2.Tick += new System.EventHandler(this.timer2_Tick_1);
            // 
            // Buscarcomando
            // 
            this.Buscarcomando.Enabled = true;
            this.Buscarcomando.Interval = 200;
            this.Buscarcomando.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // tmr_slide_3
            // 
            this.tmr_slide_3.Enabled = true;
            this.tmr_slide_3.Interval = 10;
            this.tmr_slide_3.Tick += new System.EventHandler(this.timer3_Tick_1);
            // 
            // timer5
            // 
            this.timer5.Enabled = true;
            this.timer5.Interval = 1000;
            this.timer5.Tick += new System.EventHandler(this.timer5_Tick);
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.panelContenedor);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(196, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1088, 704);
            this.panel1.TabIndex = 5;
            // 
            // panelContenedor
            // 
            this.panelContenedor.Controls.Add(this.NoticiasSAT);
            this.panelContenedor.Controls.Add(this.panelAsyncCarga);
            this.panelContenedor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelContenedor.Location = new System.Drawing.Point(0, 0);
            this.panelContenedor.Name = "panelContenedor";
            this.panelContenedor.Size = new System.Drawing.Size(1086, 677);
            this.panelContenedor.TabIndex = 7;
            // 
            // NoticiasSAT
            // 
            this.NoticiasSAT.Cursor = System.Windows.Forms.Cursors.Default;
            this.NoticiasSAT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.NoticiasSAT.Image = global::Inicio_Licencia.Properties.Resources.Noticias1__1_;
            this.NoticiasSAT.InitialImage = global::Inicio_Licencia.Properties.Resources.Noticias1__1_;
            this.NoticiasSAT.Location = new System.Drawing.Point(0, 0);
            this.NoticiasSAT.Name = "NoticiasSAT";
            this.NoticiasSAT.Size = new System.Drawing.Size(1086, 677);
            this.NoticiasSAT.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.NoticiasSAT.TabIndex = 0;
            this.NoticiasSAT.TabStop = false;
            this.NoticiasSAT.LoadCompleted += new System.ComponentModel.AsyncCompletedEventHandler(this.NoticiasSAT_LoadCompleted);
            this.NoticiasSAT.Click += new System.EventHandler(this.NoticiasSAT_Click);
            // 
            // panelAsyncCarga
            // 
            this.panelAsyncCarga.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.panelAsyncCarga.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelAsyncCarga.Controls.Add(this.progressBar1);
            this.panelAsyncCarga.Controls.Add(this.label6);
            this.panelAsyncCarga.Location = new System.Drawing.Point(-2, 628);
            this.panelAsyncCarga.MaximumSize = new System.Drawing.Size(240, 73);
            this.panelAsyncCarga.MinimumSize = new System.Drawing.Size(2, 73);
            this.panelAsyncCarga.Name = "panelAsyncCarga";
            this.panelAsyncCarga.Size = new System.Drawing.Size(240, 73);
            this.panelAsyncCarga.TabIndex = 1;
            this.panelAsyncCarga.Visible = false;
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(5, 24);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(228, 16);
            this.progressBar1.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar1.TabIndex = 11;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label6.Font = new System.Drawing.Font("Microsoft JhengHei UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(4, 2);
            this.label6.Margin = new System.Windows.Forms.Padding(1, 1, 0, 0);
            this.label6.Name = "label6";
            this.label6.Padding = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.label6.Size = new System.Drawing.Size(108, 19);
            this.label6.TabIndex = 10;
            this.label6.Text = "Cargando datos:";
            // 
            // panel3
            // 
            this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel3.Controls.Add(this.flpnlbarrainferior);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel3.Location = new System.Drawing.Point(0, 677);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(1086, 25);
            this.panel3.TabIndex = 6;
            // 
            // flpnlbarrainferior
            // 
            this.flpnlbarrainferior.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flpnlbarrainferior.BackColor = System.Drawing.Color.Black;
            this.flpnlbarrainferior.Controls.Add(this.label1);
            this.flpnlbarrainferior.Controls.Add(this.lblsatver);
            this.flpnlbarrainferior.Controls.Add(this.label2);
            this.flpnlbarrainferior.Controls.Add(this.lblbdver);
            this.flpnlbarrainferior.Controls.Add(this.label3);
            this.flpnlbarrainferior.Controls.Add(this.lbllicencia);
            this.flpnlbarrainferior.Controls.Add(this.lbltransacciones);
            this.flpnlbarrainferior.Controls.Add(this.lblcantransacciones);
            this.flpnlbarrainferior.Controls.Add(this.lblestadoserver);
            this.flpnlbarrainferior.Controls.Add(this.label4);
            this.flpnlbarrainferior.Location = new System.Drawing.Point(-1, -1);
            this.flpnlbarrainferior.Name = "flpnlbarrainferior";
            this.flpnlbarrainferior.Size = new System.Drawing.Size(1089, 26);
            this.flpnlbarrainferior.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.75F);
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(1, 1);
            this.label1.Margin = new System.Windows.Forms.Padding(1, 1, 0, 0);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(0, 5, 0, 0);
            this.label1.Size = new System.Drawing.Size(64, 18);
            this.label1.TabIndex = 0;
            this.label1.Text = "Ver. Cliente:";
            this.label1.Click += new System.EventHandler(this.label1_Click);
            // 
            // lblsatver
            // 
            this.lblsatver.AutoSize = true;
            this.lblsatver.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblsatver.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.75F, System.Drawing.FontStyle.Bold);
            this.lblsatver.ForeColor = System.Drawing.Color.White;
            this.lblsatver.Location = new System.Drawing.Point(65, 2);
            this.lblsatver.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lblsatver.Name = "lblsatver";
            this.lblsatver.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.lblsatver.Size = new System.Drawing.Size(35, 17);
            this.lblsatver.TabIndex = 1;
            this.lblsatver.Text = "0000";
            this.lblsatver.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblsatver.Click += new System.EventHandler(this.lblsatver_Click);
            this.lblsatver.MouseEnter += new System.EventHandler(this.lblsatver_MouseEnter);
            this.lblsatver.MouseLeave += new System.EventHandler(this.lblsatver_MouseLeave);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.75F);
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(101, 2);
            this.label2.Margin = new System.Windows.Forms.Padding(1, 2, 0, 0);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.label2.Size = new System.Drawing.Size(25, 17);
            this.label2.TabIndex = 2;
            this.label2.Text = "BD:";
            // 
            // lblbdver
            // 
            this.lblbdver.AutoSize = true;
            this.lblbdver.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.75F, System.Drawing.FontStyle.Bold);
            this.lblbdver.ForeColor = System.Drawing.Color.White;
            this.lblbdver.Location = new System.Drawing.Point(126, 2);
            this.lblbdver.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lblbdver.Name = "lblbdver";
            this.lblbdver.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.lblbdver.Size = new System.Drawing.Size(35, 17);
            this.lblbdver.TabIndex = 3;
            this.lblbdver.Text = "0000";
            this.lblbdver.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.75F);
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(161, 2);
            this.label3.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.label3.Name = "label3";
            this.label3.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.label3.Size = new System.Drawing.Size(65, 17);
            this.label3.TabIndex = 4;
            this.label3.Text = "Suscripción:";
            this.label3.Click += new System.EventHandler(this.label3_Click_1);
            this.label3.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.label3_MouseDoubleClick);
            // 
            // lbllicencia
            // 
            this.lbllicencia.AutoSize = true;
            this.lbllicencia.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbllicencia.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.75F, System.Drawing.FontStyle.Bold);
            this.lbllicencia.ForeColor = System.Drawing.Color.White;
            this.lbllicencia.Location = new System.Drawing.Point(226, 2);
            this.lbllicencia.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lbllicencia.Name = "lbllicencia";
            this.lbllicencia.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.lbllicencia.Size = new System.Drawing.Size(61, 17);
            this.lbllicencia.TabIndex = 5;
            this.lbllicencia.Text = "Cargando";
            this.lbllicencia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lbllicencia.Click += new System.EventHandler(this.lbllicencia_Click);
            this.lbllicencia.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lbllicencia_MouseDoubleClick);
            // 
            // lbltransacciones
            // 
            this.lbltransacciones.AutoSize = true;
            this.lbltransacciones.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lbltransacciones.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.75F);
            this.lbltransacciones.ForeColor = System.Drawing.Color.White;
            this.lbltransacciones.Location = new System.Drawing.Point(287, 2);
            this.lbltransacciones.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lbltransacciones.Name = "lbltransacciones";
            this.lbltransacciones.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.lbltransacciones.Size = new System.Drawing.Size(80, 17);
            this.lbltransacciones.TabIndex = 6;
            this.lbltransacciones.Text = "Transacciones:";
            this.lbltransacciones.Click += new System.EventHandler(this.lbltransacciones_Click);
            // 
            // lblcantransacciones
            // 
            this.lblcantransacciones.AutoSize = true;
            this.lblcantransacciones.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblcantransacciones.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.75F, System.Drawing.FontStyle.Bold);
            this.lblcantransacciones.ForeColor = System.Drawing.Color.White;
            this.lblcantransacciones.Location = new System.Drawing.Point(367, 2);
            this.lblcantransacciones.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lblcantransacciones.Name = "lblcantransacciones";
            this.lblcantransacciones.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.lblcantransacciones.Size = new System.Drawing.Size(61, 17);
            this.lblcantransacciones.TabIndex = 7;
            this.lblcantransacciones.Text = "Cargando";
            this.lblcantransacciones.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblcantransacciones.Click += new System.EventHandler(this.lblcantransacciones_Click);
            // 
            // lblestadoserver
            // 
            this.lblestadoserver.AutoSize = true;
            this.lblestadoserver.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblestadoserver.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.75F);
            this.lblestadoserver.ForeColor = System.Drawing.Color.White;
            this.lblestadoserver.Location = new System.Drawing.Point(428, 2);
            this.lblestadoserver.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.lblestadoserver.Name = "lblestadoserver";
            this.lblestadoserver.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.lblestadoserver.Size = new System.Drawing.Size(60, 17);
            this.lblestadoserver.TabIndex = 8;
            this.lblestadoserver.Text = "Servidores:";
            this.lblestadoserver.Click += new System.EventHandler(this.lblestadoserver_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.75F, System.Drawing.FontStyle.Bold);
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(488, 2);
            this.label4.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.label4.Name = "label4";
            this.label4.Padding = new System.Windows.Forms.Padding(0, 4, 0, 0);
            this.label4.Size = new System.Drawing.Size(61, 17);
            this.label4.TabIndex = 9;
            this.label4.Text = "Cargando";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label4.TextChanged += new System.EventHandler(this.label4_TextChanged);
            this.label4.Click += new System.EventHandler(this.label4_Click_1);
            // 
            // Usuario
            // 
            this.Usuario.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Usuario.BackColor = System.Drawing.Color.Indigo;
            this.Usuario.Controls.Add(this.label7);
            this.Usuario.Controls.Add(this.panel5);
            this.Usuario.Controls.Add(this.pictureBox1);
            this.Usuario.Controls.Add(this.lblnom);
            this.Usuario.Controls.Add(this.lblcargo);
            this.Usuario.Location = new System.Drawing.Point(0, 602);
            this.Usuario.Name = "Usuario";
            this.Usuario.Size = new System.Drawing.Size(197, 61);
            this.Usuario.TabIndex = 2;
            this.Usuario.Paint += new System.Windows.Forms.PaintEventHandler(this.Usuario_Paint);
            // 
            // label7
            // 
            this.label7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label7.AutoSize = true;
            this.label7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.label7.Font = new System.Drawing.Font("Microsoft Tai Le", 8.75F, System.Drawing.FontStyle.Underline);
            this.label7.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.label7.Location = new System.Drawing.Point(35, 42);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(67, 16);
            this.label7.TabIndex = 7;
            this.label7.Text = "Editar Perfil";
            this.label7.Visible = false;
            // 
            // panel5
            // 
            this.panel5.Location = new System.Drawing.Point(3, 255);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(200, 56);
            this.panel5.TabIndex = 1;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.pictureBox1.BackColor = System.Drawing.Color.Indigo;
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(7, 6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(23, 39);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 4;
            this.pictureBox1.TabStop = false;
            // 
            // lblnom
            // 
            this.lblnom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblnom.AutoSize = true;
            this.lblnom.Font = new System.Drawing.Font("Microsoft Tai Le", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblnom.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblnom.Location = new System.Drawing.Point(35, 8);
            this.lblnom.Name = "lblnom";
            this.lblnom.Size = new System.Drawing.Size(51, 16);
            this.lblnom.TabIndex = 2;
            this.lblnom.Text = "Nombre";
            this.lblnom.MouseEnter += new System.EventHandler(this.lblnom_MouseEnter);
            this.lblnom.MouseLeave += new System.EventHandler(this.lblnom_MouseLeave);
            // 
            // lblcargo
            // 
            this.lblcargo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblcargo.AutoSize = true;
            this.lblcargo.Font = new System.Drawing.Font("Microsoft Tai Le", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcargo.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.lblcargo.Location = new System.Drawing.Point(34, 24);
            this.lblcargo.Name = "lblcargo";
            this.lblcargo.Size = new System.Drawing.Size(43, 16);
            this.lblcargo.TabIndex = 1;
            this.lblcargo.Text = "Cargo";
            this.lblcargo.MouseEnter += new System.EventHandler(this.lblcargo_MouseEnter);
            this.lblcargo.MouseLeave += new System.EventHandler(this.lblcargo_MouseLeave);
            // 
            // cerrarses
            // 
            this.cerrarses.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cerrarses.BackColor = System.Drawing.Color.Maroon;
            this.cerrarses.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.cerrarses.Cursor = System.Windows.Forms.Cursors.Hand;
            this.cerrarses.FlatAppearance.BorderColor = System.Drawing.Color.Red;
            this.cerrarses.FlatAppearance.BorderSize = 0;
            this.cerrarses.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.cerrarses.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
            this.cerrarses.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cerrarses.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cerrarses.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.cerrarses.Location = new System.Drawing.Point(1, 662);
            this.cerrarses.Name = "cerrarses";
            this.cerrarses.Size = new System.Drawing.Size(108, 42);
            this.cerrarses.TabIndex = 6;
            this.cerrarses.Text = "Cerrar sesión";
            this.cerrarses.UseVisualStyleBackColor = false;
            this.cerrarses.Click += new System.EventHandler(this.cerrarses_Click);
            this.cerrarses.MouseEnter += new System.EventHandler(this.cerrarses_MouseEnter);
            this.cerrarses.MouseLeave += new System.EventHandler(this.cerrarses_MouseLeave);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.BackColor = System.Drawing.Color.Indigo;
            this.flowLayoutPanel1.Controls.Add(this.pnlrecepcion);
            this.flowLayoutPanel1.Controls.Add(this.pnltecnico);
            this.flowLayoutPanel1.Controls.Add(this.pnlDDCargaDiaria);
            this.flowLayoutPanel1.Controls.Add(this.pnlinventario);
            this.flowLayoutPanel1.Controls.Add(this.pnladministracion);
            this.flowLayoutPanel1.Controls.Add(this.pnlConfig);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(-2, 106);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(199, 496);
            this.flowLayoutPanel1.TabIndex = 12;
            this.flowLayoutPanel1.Paint += new System.Windows.Forms.PaintEventHandler(this.flowLayoutPanel1_Paint);
            // 
            // pnlrecepcion
            // 
            this.pnlrecepcion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlrecepcion.Controls.Add(this.btn_equipos);
            this.pnlrecepcion.Controls.Add(this.btnclientes);
            this.pnlrecepcion.Controls.Add(this.btnbuscrecep);
            this.pnlrecepcion.Controls.Add(this.btncaja);
            this.pnlrecepcion.Controls.Add(this.btningresar);
            this.pnlrecepcion.Controls.Add(this.btnrecepcion);
            this.pnlrecepcion.Location = new System.Drawing.Point(0, 2);
            this.pnlrecepcion.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.pnlrecepcion.MaximumSize = new System.Drawing.Size(200, 214);
            this.pnlrecepcion.MinimumSize = new System.Drawing.Size(200, 40);
            this.pnlrecepcion.Name = "pnlrecepcion";
            this.pnlrecepcion.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.pnlrecepcion.Size = new System.Drawing.Size(200, 40);
            this.pnlrecepcion.TabIndex = 1;
            // 
            // btn_equipos
            // 
            this.btn_equipos.BackColor = System.Drawing.Color.Gray;
            this.btn_equipos.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_equipos.FlatAppearance.BorderSize = 0;
            this.btn_equipos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_equipos.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_equipos.ForeColor = System.Drawing.Color.White;
            this.btn_equipos.Location = new System.Drawing.Point(0, 178);
            this.btn_equipos.Name = "btn_equipos";
            this.btn_equipos.Size = new System.Drawing.Size(198, 36);
            this.btn_equipos.TabIndex = 7;
            this.btn_equipos.Text = "         Equipos";
            this.btn_equipos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_equipos.UseVisualStyleBackColor = false;
            this.btn_equipos.Click += new System.EventHandler(this.btn_equipos_Click);
            // 
            // btnclientes
            // 
            this.btnclientes.BackColor = System.Drawing.Color.Gray;
            this.btnclientes.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnclientes.FlatAppearance.BorderSize = 0;
            this.btnclientes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnclientes.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnclientes.ForeColor = System.Drawing.Color.White;
            this.btnclientes.Location = new System.Drawing.Point(0, 142);
            this.btnclientes.Name = "btnclientes";
            this.btnclientes.Size = new System.Drawing.Size(198, 36);
            this.btnclientes.TabIndex = 6;
            this.btnclientes.Text = "         Clientes";
            this.btnclientes.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnclientes.UseVisualStyleBackColor = false;
            this.btnclientes.Click += new System.EventHandler(this.Btnclientes_Click);
            // 
            // btnbuscrecep
            // 
            this.btnbuscrecep.BackColor = System.Drawing.Color.Gray;
            this.btnbuscrecep.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnbuscrecep.FlatAppearance.BorderSize = 0;
            this.btnbuscrecep.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnbuscrecep.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnbuscrecep.ForeColor = System.Drawing.Color.White;
            this.btnbuscrecep.Location = new System.Drawing.Point(0, 106);
            this.btnbuscrecep.Name = "btnbuscrecep";
            this.btnbuscrecep.Size = new System.Drawing.Size(198, 36);
            this.btnbuscrecep.TabIndex = 5;
            this.btnbuscrecep.Text = "[F3]   Buscar Orden";
            this.btnbuscrecep.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnbuscrecep.UseVisualStyleBackColor = false;
            this.btnbuscrecep.Click += new System.EventHandler(this.btnbuscrecep_Click);
            // 
            // btncaja
            // 
            this.btncaja.BackColor = System.Drawing.Color.Gray;
            this.btncaja.Dock = System.Windows.Forms.DockStyle.Top;
            this.btncaja.FlatAppearance.BorderSize = 0;
            this.btncaja.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btncaja.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btncaja.ForeColor = System.Drawing.Color.White;
            this.btncaja.Location = new System.Drawing.Point(0, 73);
            this.btncaja.Name = "btncaja";
            this.btncaja.Size = new System.Drawing.Size(198, 33);
            this.btncaja.TabIndex = 4;
            this.btncaja.Text = "[F2]   Facturacion";
            this.btncaja.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btncaja.UseVisualStyleBackColor = false;
            this.btncaja.Click += new System.EventHandler(this.btncaja_Click);
            // 
            // btningresar
            // 
            this.btningresar.BackColor = System.Drawing.Color.Gray;
            this.btningresar.Dock = System.Windows.Forms.DockStyle.Top;
            this.btningresar.FlatAppearance.BorderSize = 0;
            this.btningresar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btningresar.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btningresar.ForeColor = System.Drawing.Color.White;
            this.btningresar.Location = new System.Drawing.Point(0, 40);
            this.btningresar.Name = "btningresar";
            this.btningresar.Size = new System.Drawing.Size(198, 33);
            this.btningresar.TabIndex = 3;
            this.btningresar.Text = "[F1]   Generar Orden";
            this.btningresar.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btningresar.UseVisualStyleBackColor = false;
            this.btningresar.Click += new System.EventHandler(this.btningresar_Click);
            this.btningresar.MouseEnter += new System.EventHandler(this.btningresar_MouseEnter);
            this.btningresar.MouseLeave += new System.EventHandler(this.btningresar_MouseLeave);
            // 
            // btnrecepcion
            // 
            this.btnrecepcion.BackColor = System.Drawing.Color.Indigo;
            this.btnrecepcion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnrecepcion.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnrecepcion.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnrecepcion.FlatAppearance.BorderSize = 0;
            this.btnrecepcion.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnrecepcion.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnrecepcion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnrecepcion.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.btnrecepcion.ForeColor = System.Drawing.Color.White;
            this.btnrecepcion.Image = global::Inicio_Licencia.Properties.Resources.Expand_Arrow_20px;
            this.btnrecepcion.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnrecepcion.Location = new System.Drawing.Point(0, 0);
            this.btnrecepcion.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
            this.btnrecepcion.Name = "btnrecepcion";
            this.btnrecepcion.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.btnrecepcion.Size = new System.Drawing.Size(198, 40);
            this.btnrecepcion.TabIndex = 1;
            this.btnrecepcion.Text = "[F1]   Recepcion";
            this.btnrecepcion.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnrecepcion.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnrecepcion.UseVisualStyleBackColor = false;
            this.btnrecepcion.Click += new System.EventHandler(this.btnrecepcion_Click);
            this.btnrecepcion.MouseEnter += new System.EventHandler(this.btnrecepcion_MouseEnter);
            this.btnrecepcion.MouseLeave += new System.EventHandler(this.btnrecepcion_MouseLeave);
            this.btnrecepcion.MouseHover += new System.EventHandler(this.btnrecepcion_MouseHover);
            // 
            // pnltecnico
            // 
            this.pnltecnico.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnltecnico.Controls.Add(this.btn_equipo_tecnico);
            this.pnltecnico.Controls.Add(this.button2);
            this.pnltecnico.Controls.Add(this.button4);
            this.pnltecnico.Controls.Add(this.button6);
            this.pnltecnico.Location = new System.Drawing.Point(0, 44);
            this.pnltecnico.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.pnltecnico.MaximumSize = new System.Drawing.Size(200, 145);
            this.pnltecnico.MinimumSize = new System.Drawing.Size(200, 40);
            this.pnltecnico.Name = "pnltecnico";
            this.pnltecnico.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.pnltecnico.Size = new System.Drawing.Size(200, 40);
            this.pnltecnico.TabIndex = 13;
            // 
            // btn_equipo_tecnico
            // 
            this.btn_equipo_tecnico.BackColor = System.Drawing.Color.Gray;
            this.btn_equipo_tecnico.Dock = System.Windows.Forms.DockStyle.Top;
            this.btn_equipo_tecnico.FlatAppearance.BorderSize = 0;
            this.btn_equipo_tecnico.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_equipo_tecnico.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_equipo_tecnico.ForeColor = System.Drawing.Color.White;
            this.btn_equipo_tecnico.Location = new System.Drawing.Point(0, 106);
            this.btn_equipo_tecnico.Name = "btn_equipo_tecnico";
            this.btn_equipo_tecnico.Size = new System.Drawing.Size(198, 36);
            this.btn_equipo_tecnico.TabIndex = 8;
            this.btn_equipo_tecnico.Text = "         Equipos";
            this.btn_equipo_tecnico.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btn_equipo_tecnico.UseVisualStyleBackColor = false;
            this.btn_equipo_tecnico.Click += new System.EventHandler(this.btn_equipo_tecnico_Click);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.Gray;
            this.button2.Dock = System.Windows.Forms.DockStyle.Top;
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.ForeColor = System.Drawing.Color.White;
            this.button2.Location = new System.Drawing.Point(0, 73);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(198, 33);
            this.button2.TabIndex = 4;
            this.button2.Text = "[F3]   Buscar Orden";
            this.button2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.Color.Gray;
            this.button4.Dock = System.Windows.Forms.DockStyle.Top;
            this.button4.FlatAppearance.BorderSize = 0;
            this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button4.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button4.ForeColor = System.Drawing.Color.White;
            this.button4.Location = new System.Drawing.Point(0, 40);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(198, 33);
            this.button4.TabIndex = 3;
            this.button4.Text = "[F4]   Iniciar Servicio";
            this.button4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new System.EventHandler(this.button4_Click_1);
            // 
            // button6
            // 
            this.button6.BackColor = System.Drawing.Color.Indigo;
            this.button6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button6.Dock = System.Windows.Forms.DockStyle.Top;
            this.button6.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.button6.FlatAppearance.BorderSize = 0;
            this.button6.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.button6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.button6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button6.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.button6.ForeColor = System.Drawing.Color.White;
            this.button6.Image = global::Inicio_Licencia.Properties.Resources.Expand_Arrow_20px;
            this.button6.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button6.Location = new System.Drawing.Point(0, 0);
            this.button6.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
            this.button6.Name = "button6";
            this.button6.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.button6.Size = new System.Drawing.Size(198, 40);
            this.button6.TabIndex = 2;
            this.button6.Text = "[F4]   Tecnico";
            this.button6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button6.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.button6.UseVisualStyleBackColor = false;
            this.button6.Click += new System.EventHandler(this.button6_Click_1);
            // 
            // pnlDDCargaDiaria
            // 
            this.pnlDDCargaDiaria.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlDDCargaDiaria.Controls.Add(this.btnCargaDiaria);
            this.pnlDDCargaDiaria.Location = new System.Drawing.Point(0, 86);
            this.pnlDDCargaDiaria.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.pnlDDCargaDiaria.MaximumSize = new System.Drawing.Size(200, 105);
            this.pnlDDCargaDiaria.MinimumSize = new System.Drawing.Size(200, 40);
            this.pnlDDCargaDiaria.Name = "pnlDDCargaDiaria";
            this.pnlDDCargaDiaria.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.pnlDDCargaDiaria.Size = new System.Drawing.Size(200, 40);
            this.pnlDDCargaDiaria.TabIndex = 3;
            // 
            // btnCargaDiaria
            // 
            this.btnCargaDiaria.BackColor = System.Drawing.Color.Indigo;
            this.btnCargaDiaria.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCargaDiaria.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnCargaDiaria.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnCargaDiaria.FlatAppearance.BorderSize = 0;
            this.btnCargaDiaria.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnCargaDiaria.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnCargaDiaria.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCargaDiaria.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.btnCargaDiaria.ForeColor = System.Drawing.Color.White;
            this.btnCargaDiaria.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnCargaDiaria.Location = new System.Drawing.Point(0, 0);
            this.btnCargaDiaria.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
            this.btnCargaDiaria.Name = "btnCargaDiaria";
            this.btnCargaDiaria.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.btnCargaDiaria.Size = new System.Drawing.Size(198, 40);
            this.btnCargaDiaria.TabIndex = 3;
            this.btnCargaDiaria.Text = "[F5]   Carga Diaria";
            this.btnCargaDiaria.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnCargaDiaria.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.btnCargaDiaria.UseVisualStyleBackColor = false;
            this.btnCargaDiaria.Click += new System.EventHandler(this.btnCargaDiaria_Click);
            // 
            // pnlinventario
            // 
            this.pnlinventario.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlinventario.Controls.Add(this.button12);
            this.pnlinventario.Controls.Add(this.btnmov);
            this.pnlinventario.Controls.Add(this.btncompras);
            this.pnlinventario.Controls.Add(this.btnpreventa);
            this.pnlinventario.Controls.Add(this.button3);
            this.pnlinventario.Controls.Add(this.button5);
            this.pnlinventario.Location = new System.Drawing.Point(0, 128);
            this.pnlinventario.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.pnlinventario.MaximumSize = new System.Drawing.Size(200, 223);
            this.pnlinventario.MinimumSize = new System.Drawing.Size(200, 40);
            this.pnlinventario.Name = "pnlinventario";
            this.pnlinventario.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.pnlinventario.Size = new System.Drawing.Size(200, 40);
            this.pnlinventario.TabIndex = 2;
            // 
            // button12
            // 
            this.button12.BackColor = System.Drawing.Color.Gray;
            this.button12.Dock = System.Windows.Forms.DockStyle.Top;
            this.button12.FlatAppearance.BorderSize = 0;
            this.button12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button12.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button12.ForeColor = System.Drawing.Color.White;
            this.button12.Location = new System.Drawing.Point(0, 184);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(198, 37);
            this.button12.TabIndex = 8;
            this.button12.Text = "          Transferencias";
            this.button12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button12.UseVisualStyleBackColor = false;
            this.button12.Click += new System.EventHandler(this.button12_Click_1);
            // 
            // btnmov
            // 
            this.btnmov.BackColor = System.Drawing.Color.Gray;
            this.btnmov.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnmov.FlatAppearance.BorderSize = 0;
            this.btnmov.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnmov.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnmov.ForeColor = System.Drawing.Color.White;
            this.btnmov.Location = new System.Drawing.Point(0, 147);
            this.btnmov.Name = "btnmov";
            this.btnmov.Size = new System.Drawing.Size(198, 37);
            this.btnmov.TabIndex = 7;
            this.btnmov.Text = "          Movimientos";
            this.btnmov.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnmov.UseVisualStyleBackColor = false;
            this.btnmov.Click += new System.EventHandler(this.Btnmov_Click);
            // 
            // btncompras
            // 
            this.btncompras.BackColor = System.Drawing.Color.Gray;
            this.btncompras.Dock = System.Windows.Forms.DockStyle.Top;
            this.btncompras.FlatAppearance.BorderSize = 0;
            this.btncompras.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btncompras.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btncompras.ForeColor = System.Drawing.Color.White;
            this.btncompras.Location = new System.Drawing.Point(0, 110);
            this.btncompras.Name = "btncompras";
            this.btncompras.Size = new System.Drawing.Size(198, 37);
            this.btncompras.TabIndex = 6;
            this.btncompras.Text = "          Compras";
            this.btncompras.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btncompras.UseVisualStyleBackColor = false;
            this.btncompras.Click += new System.EventHandler(this.Btncompras_Click);
            // 
            // btnpreventa
            // 
            this.btnpreventa.BackColor = System.Drawing.Color.Gray;
            this.btnpreventa.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnpreventa.FlatAppearance.BorderSize = 0;
            this.btnpreventa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnpreventa.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnpreventa.ForeColor = System.Drawing.Color.White;
            this.btnpreventa.Location = new System.Drawing.Point(0, 73);
            this.btnpreventa.Name = "btnpreventa";
            this.btnpreventa.Size = new System.Drawing.Size(198, 37);
            this.btnpreventa.TabIndex = 4;
            this.btnpreventa.Text = "          Preventa";
            this.btnpreventa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnpreventa.UseVisualStyleBackColor = false;
            this.btnpreventa.Click += new System.EventHandler(this.btnpreventa_Click);
            // 
            // button3
            // 
            this.button3.BackColor = System.Drawing.Color.Gray;
            this.button3.Dock = System.Windows.Forms.DockStyle.Top;
            this.button3.FlatAppearance.BorderSize = 0;
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button3.ForeColor = System.Drawing.Color.White;
            this.button3.Location = new System.Drawing.Point(0, 40);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(198, 33);
            this.button3.TabIndex = 3;
            this.button3.Text = "          Productos";
            this.button3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button5
            // 
            this.button5.BackColor = System.Drawing.Color.Indigo;
            this.button5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button5.Dock = System.Windows.Forms.DockStyle.Top;
            this.button5.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.button5.FlatAppearance.BorderSize = 0;
            this.button5.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.button5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button5.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.button5.ForeColor = System.Drawing.Color.White;
            this.button5.Image = global::Inicio_Licencia.Properties.Resources.Expand_Arrow_20px;
            this.button5.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button5.Location = new System.Drawing.Point(0, 0);
            this.button5.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
            this.button5.Name = "button5";
            this.button5.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.button5.Size = new System.Drawing.Size(198, 40);
            this.button5.TabIndex = 4;
            this.button5.Text = "[F6]   Inventario";
            this.button5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button5.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            this.button5.MouseEnter += new System.EventHandler(this.button5_MouseEnter_1);
            this.button5.MouseLeave += new System.EventHandler(this.button5_MouseLeave_1);
            // 
            // pnladministracion
            // 
            this.pnladministracion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnladministracion.Controls.Add(this.button7);
            this.pnladministracion.Controls.Add(this.btnempleados);
            this.pnladministracion.Controls.Add(this.bntpnlAldera);
            this.pnladministracion.Controls.Add(this.button10);
            this.pnladministracion.Controls.Add(this.button1);
            this.pnladministracion.Controls.Add(this.button8);
            this.pnladministracion.Controls.Add(this.button11);
            this.pnladministracion.Location = new System.Drawing.Point(0, 170);
            this.pnladministracion.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.pnladministracion.MaximumSize = new System.Drawing.Size(200, 263);
            this.pnladministracion.MinimumSize = new System.Drawing.Size(200, 40);
            this.pnladministracion.Name = "pnladministracion";
            this.pnladministracion.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.pnladministracion.Size = new System.Drawing.Size(200, 40);
            this.pnladministracion.TabIndex = 8;
            // 
            // button7
            // 
            this.button7.BackColor = System.Drawing.Color.Gray;
            this.button7.Dock = System.Windows.Forms.DockStyle.Top;
            this.button7.FlatAppearance.BorderSize = 0;
            this.button7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button7.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button7.ForeColor = System.Drawing.Color.White;
            this.button7.Location = new System.Drawing.Point(0, 225);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(198, 37);
            this.button7.TabIndex = 11;
            this.button7.Text = "       Sueldos / Comisiones";
            this.button7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button7.UseVisualStyleBackColor = false;
            this.button7.Click += new System.EventHandler(this.button7_Click_4);
            // 
            // btnempleados
            // 
            this.btnempleados.BackColor = System.Drawing.Color.Gray;
            this.btnempleados.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnempleados.FlatAppearance.BorderSize = 0;
            this.btnempleados.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnempleados.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnempleados.ForeColor = System.Drawing.Color.White;
            this.btnempleados.Location = new System.Drawing.Point(0, 188);
            this.btnempleados.Name = "btnempleados";
            this.btnempleados.Size = new System.Drawing.Size(198, 37);
            this.btnempleados.TabIndex = 10;
            this.btnempleados.Text = "       Empleados / Usuarios";
            this.btnempleados.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnempleados.UseVisualStyleBackColor = false;
            this.btnempleados.Click += new System.EventHandler(this.btnempleados_Click);
            // 
            // bntpnlAldera
            // 
            this.bntpnlAldera.BackColor = System.Drawing.Color.Gray;
            this.bntpnlAldera.Dock = System.Windows.Forms.DockStyle.Top;
            this.bntpnlAldera.FlatAppearance.BorderSize = 0;
            this.bntpnlAldera.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bntpnlAldera.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bntpnlAldera.ForeColor = System.Drawing.Color.White;
            this.bntpnlAldera.Location = new System.Drawing.Point(0, 151);
            this.bntpnlAldera.Name = "bntpnlAldera";
            this.bntpnlAldera.Size = new System.Drawing.Size(198, 37);
            this.bntpnlAldera.TabIndex = 9;
            this.bntpnlAldera.Text = "       Panel AldeRa";
            this.bntpnlAldera.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.bntpnlAldera.UseVisualStyleBackColor = false;
            this.bntpnlAldera.Click += new System.EventHandler(this.bntpnlAldera_Click);
            // 
            // button10
            // 
            this.button10.BackColor = System.Drawing.Color.Gray;
            this.button10.Dock = System.Windows.Forms.DockStyle.Top;
            this.button10.FlatAppearance.BorderSize = 0;
            this.button10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button10.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button10.ForeColor = System.Drawing.Color.White;
            this.button10.Location = new System.Drawing.Point(0, 114);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(198, 37);
            this.button10.TabIndex = 8;
            this.button10.Text = "       Puntos de Venta";
            this.button10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button10.UseVisualStyleBackColor = false;
            this.button10.Click += new System.EventHandler(this.button10_Click);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Gray;
            this.button1.Dock = System.Windows.Forms.DockStyle.Top;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(0, 77);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(198, 37);
            this.button1.TabIndex = 7;
            this.button1.Text = "       Cuentas Corrientes";
            this.button1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click_3);
            // 
            // button8
            // 
            this.button8.BackColor = System.Drawing.Color.Gray;
            this.button8.Dock = System.Windows.Forms.DockStyle.Top;
            this.button8.FlatAppearance.BorderSize = 0;
            this.button8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button8.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button8.ForeColor = System.Drawing.Color.White;
            this.button8.Location = new System.Drawing.Point(0, 40);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(198, 37);
            this.button8.TabIndex = 4;
            this.button8.Text = "       Reportes";
            this.button8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button8.UseVisualStyleBackColor = false;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            // 
            // button11
            // 
            this.button11.BackColor = System.Drawing.Color.Indigo;
            this.button11.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button11.Dock = System.Windows.Forms.DockStyle.Top;
            this.button11.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.button11.FlatAppearance.BorderSize = 0;
            this.button11.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.button11.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.button11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button11.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.button11.ForeColor = System.Drawing.Color.White;
            this.button11.Image = global::Inicio_Licencia.Properties.Resources.Expand_Arrow_20px;
            this.button11.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button11.Location = new System.Drawing.Point(0, 0);
            this.button11.Margin = new System.Windows.Forms.Padding(3, 3, 3, 4);
            this.button11.Name = "button11";
            this.button11.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.button11.Size = new System.Drawing.Size(198, 40);
            this.button11.TabIndex = 5;
            this.button11.Text = "[F7]   Administración";
            this.button11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button11.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.button11.UseVisualStyleBackColor = false;
            this.button11.Click += new System.EventHandler(this.button11_Click);
            // 
            // pnlConfig
            // 
            this.pnlConfig.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pnlConfig.Controls.Add(this.button9);
            this.pnlConfig.Location = new System.Drawing.Point(0, 212);
            this.pnlConfig.Margin = new System.Windows.Forms.Padding(0, 2, 0, 0);
            this.pnlConfig.MaximumSize = new System.Drawing.Size(200, 192);
            this.pnlConfig.MinimumSize = new System.Drawing.Size(200, 40);
            this.pnlConfig.Name = "pnlConfig";
            this.pnlConfig.Padding = new System.Windows.Forms.Padding(0, 0, 2, 0);
            this.pnlConfig.Size = new System.Drawing.Size(200, 40);
            this.pnlConfig.TabIndex = 5;
            // 
            // button9
            // 
            this.button9.BackColor = System.Drawing.Color.Indigo;
            this.button9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button9.Dock = System.Windows.Forms.DockStyle.Top;
            this.button9.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.button9.FlatAppearance.BorderSize = 0;
            this.button9.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.button9.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.button9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button9.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.button9.ForeColor = System.Drawing.Color.White;
            this.button9.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.button9.Location = new System.Drawing.Point(0, 0);
            this.button9.Margin = new System.Windows.Forms.Padding(3, 3, 0, 4);
            this.button9.MinimumSize = new System.Drawing.Size(198, 40);
            this.button9.Name = "button9";
            this.button9.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.button9.Size = new System.Drawing.Size(198, 40);
            this.button9.TabIndex = 6;
            this.button9.Text = "[F8]   Configuracion";
            this.button9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.button9.TextImageRelation = System.Windows.Forms.TextImageRelation.TextBeforeImage;
            this.button9.UseVisualStyleBackColor = false;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.White;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.pblogo);
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(198, 119);
            this.panel2.TabIndex = 13;
            // 
            // pblogo
            // 
            this.pblogo.BackColor = System.Drawing.Color.White;
            this.pblogo.Image = global::Inicio_Licencia.Properties.Resources.load_transparente;
            this.pblogo.InitialImage = global::Inicio_Licencia.Properties.Resources.Dual_Ring_3s_231px;
            this.pblogo.Location = new System.Drawing.Point(-1, -1);
            this.pblogo.Name = "pblogo";
            this.pblogo.Size = new System.Drawing.Size(198, 107);
            this.pblogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pblogo.TabIndex = 11;
            this.pblogo.TabStop = false;
            this.pblogo.LoadCompleted += new System.ComponentModel.AsyncCompletedEventHandler(this.pblogo_LoadCompleted_1);
            this.pblogo.MouseEnter += new System.EventHandler(this.pblogo_MouseEnter);
            this.pblogo.MouseLeave += new System.EventHandler(this.pblogo_MouseLeave);
            // 
            // Pnlmenu
            // 
            this.Pnlmenu.BackColor = System.Drawing.Color.Indigo;
            this.Pnlmenu.Controls.Add(this.button13);
            this.Pnlmenu.Controls.Add(this.flowLayoutPanel1);
            this.Pnlmenu.Controls.Add(this.Usuario);
            this.Pnlmenu.Controls.Add(this.cerrarses);
            this.Pnlmenu.Controls.Add(this.panel2);
            this.Pnlmenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.Pnlmenu.Location = new System.Drawing.Point(0, 0);
            this.Pnlmenu.Name = "Pnlmenu";
            this.Pnlmenu.Size = new System.Drawing.Size(196, 704);
            this.Pnlmenu.TabIndex = 0;
            // 
            // button13
            // 
            this.button13.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button13.BackColor = System.Drawing.Color.DarkGreen;
            this.button13.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.button13.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button13.FlatAppearance.BorderSize = 0;
            this.button13.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Gray;
            this.button13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button13.ForeColor = System.Drawing.SystemColors.ControlLightLight;
            this.button13.Location = new System.Drawing.Point(109, 663);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(88, 41);
            this.button13.TabIndex = 14;
            this.button13.Text = "Cambiar \r\nSucursal";
            this.button13.UseVisualStyleBackColor = false;
            this.button13.Click += new System.EventHandler(this.button13_Click);
            // 
            // tmr_slide_5
            // 
            this.tmr_slide_5.Enabled = true;
            this.tmr_slide_5.Interval = 10;
            this.tmr_slide_5.Tick += new System.EventHandler(this.timer10_Tick);
            // 
            // panel4
            // 
            this.panel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panel4.BackColor = System.Drawing.Color.Indigo;
            this.panel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel4.Controls.Add(this.fpnlnoti);
            this.panel4.Controls.Add(this.btnnotificaciones);
            this.panel4.Controls.Add(this.lblnotificacionestitulo);
            this.panel4.Location = new System.Drawing.Point(947, 209);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(336, 495);
            this.panel4.TabIndex = 14;
            this.panel4.Click += new System.EventHandler(this.panel4_Click);
            // 
            // fpnlnoti
            // 
            this.fpnlnoti.AutoScroll = true;
            this.fpnlnoti.Location = new System.Drawing.Point(10, 28);
            this.fpnlnoti.Name = "fpnlnoti";
            this.fpnlnoti.Size = new System.Drawing.Size(323, 462);
            this.fpnlnoti.TabIndex = 12;
            this.fpnlnoti.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.fpnlnoti_ControlAdded);
            this.fpnlnoti.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.fpnlnoti_ControlRemoved);
            // 
            // btnnotificaciones
            // 
            this.btnnotificaciones.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnnotificaciones.Image = global::Inicio_Licencia.Properties.Resources.icons8_maximizar_la_ventana_96__2_;
            this.btnnotificaciones.Location = new System.Drawing.Point(304, 4);
            this.btnnotificaciones.Name = "btnnotificaciones";
            this.btnnotificaciones.Size = new System.Drawing.Size(27, 20);
            this.btnnotificaciones.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.btnnotificaciones.TabIndex = 11;
            this.btnnotificaciones.TabStop = false;
            this.btnnotificaciones.Click += new System.EventHandler(this.btnnotificaciones_Click);
            // 
            // lblnotificacionestitulo
            // 
            this.lblnotificacionestitulo.AutoSize = true;
            this.lblnotificacionestitulo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblnotificacionestitulo.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblnotificacionestitulo.ForeColor = System.Drawing.Color.White;
            this.lblnotificacionestitulo.Location = new System.Drawing.Point(4, 4);
            this.lblnotificacionestitulo.Margin = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblnotificacionestitulo.Name = "lblnotificacionestitulo";
            this.lblnotificacionestitulo.Size = new System.Drawing.Size(111, 16);
            this.lblnotificacionestitulo.TabIndex = 10;
            this.lblnotificacionestitulo.Text = "Sin Notificaciones";
            this.lblnotificacionestitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblnotificacionestitulo.Click += new System.EventHandler(this.lblnotificacionestitulo_Click);
            // 
            // tmr_slide_6
            // 
            this.tmr_slide_6.Enabled = true;
            this.tmr_slide_6.Interval = 10;
            this.tmr_slide_6.Tick += new System.EventHandler(this.timer7_Tick);
            // 
            // timer8
            // 
            this.timer8.Enabled = true;
            this.timer8.Interval = 1000;
            this.timer8.Tick += new System.EventHandler(this.timer8_Tick);
            // 
            // TimerAusente
            // 
            this.TimerAusente.Enabled = true;
            this.TimerAusente.Interval = 1000;
            this.TimerAusente.Tick += new System.EventHandler(this.TimerAusente_Tick);
            // 
            // TimerPasodedia
            // 
            this.TimerPasodedia.Enabled = true;
            this.TimerPasodedia.Interval = 84000000;
            this.TimerPasodedia.Tick += new System.EventHandler(this.TimerPasodedia_Tick);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Text = "notifyIcon1";
            this.notifyIcon1.Visible = true;
            // 
            // cada_segundo
            // 
            this.cada_segundo.Enabled = true;
            this.cada_segundo.Interval = 1000;
            this.cada_segundo.Tick += new System.EventHandler(this.cada_segundo_Tick);
            // 
            // Principal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(1284, 704);
            this.Controls.Add(this.panel4);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.Pnlmenu);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1300, 743);
            this.Name = "Principal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SAT - Renralia Developers Group - RenraliaSoftware.example";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.Principal_HelpButtonClicked);
            this.Activated += new System.EventHandler(this.Principal_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Principal_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Principal_FormClosed);
            this.Load += new System.EventHandler(this.Principal_Load);
            this.Shown += new System.EventHandler(this.Principal_Shown);
            this.SizeChanged += new System.EventHandler(this.Principal_SizeChanged);
            this.VisibleChanged += new System.EventHandler(this.Principal_VisibleChanged);
            this.Enter += new System.EventHandler(this.Principal_Enter);
            this.panel1.ResumeLayout(false);
            this.panelContenedor.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NoticiasSAT)).EndInit();
            this.panelAsyncCarga.ResumeLayout(false);
            this.panelAsyncCarga.PerformLayout();
            this.panel3.ResumeLayout(false);
            this.flpnlbarrainferior.ResumeLayout(false);
            this.flpnlbarrainferior.PerformLayout();
            this.Usuario.ResumeLayout(false);
            this.Usuario.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.pnlrecepcion.ResumeLayout(false);
            this.pnltecnico.ResumeLayout(false);
            this.pnlDDCargaDiaria.ResumeLayout(false);
            this.pnlinventario.ResumeLayout(false);
            this.pnladministracion.ResumeLayout(false);
            this.pnlConfig.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pblogo)).EndInit();
            this.Pnlmenu.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnnotificaciones)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Timer notificaciones;
        private System.Windows.Forms.Timer Buscarcomando;
        private System.Windows.Forms.Timer timer5;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.FlowLayoutPanel flpnlbarrainferior;
        private System.Windows.Forms.Panel Usuario;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lblnom;
        private System.Windows.Forms.Label lblcargo;
        private System.Windows.Forms.Button cerrarses;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Panel pnlrecepcion;
        private System.Windows.Forms.Button btnclientes;
        private System.Windows.Forms.Button btnbuscrecep;
        public System.Windows.Forms.Button btncaja;
        private System.Windows.Forms.Button btningresar;
        private System.Windows.Forms.Button btnrecepcion;
        private System.Windows.Forms.Panel pnltecnico;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.Button button6;
        private System.Windows.Forms.Panel pnlDDCargaDiaria;
        private System.Windows.Forms.Button btnCargaDiaria;
        private System.Windows.Forms.Panel pnlinventario;
        private System.Windows.Forms.Button btnmov;
        private System.Windows.Forms.Button btncompras;
        private System.Windows.Forms.Button btnpreventa;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Panel pnlConfig;
        private System.Windows.Forms.Button button9;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.PictureBox pblogo;
        private System.Windows.Forms.Panel Pnlmenu;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lblsatver;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblbdver;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbllicencia;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Panel panelContenedor;
        private System.Windows.Forms.PictureBox NoticiasSAT;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label lblnotificacionestitulo;
        private System.Windows.Forms.FlowLayoutPanel fpnlnoti;
        private System.Windows.Forms.Panel pnladministracion;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button8;
        private System.Windows.Forms.Button button11;
        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.Timer timer8;
        private System.Windows.Forms.Button bntpnlAldera;
        private System.Windows.Forms.Timer TimerAusente;
        private System.Windows.Forms.Timer TimerPasodedia;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Panel panelAsyncCarga;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.PictureBox btnnotificaciones;
        private System.Windows.Forms.Label lbltransacciones;
        private System.Windows.Forms.Label lblcantransacciones;
        private System.Windows.Forms.Label lblestadoserver;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Button btnempleados;
        private System.Windows.Forms.Timer cada_segundo;
        private System.Windows.Forms.Button button7;
        private System.Windows.Forms.Timer tmr_slide_1;
        private System.Windows.Forms.Timer tmr_slide_2;
        private System.Windows.Forms.Timer tmr_slide_3;
        private System.Windows.Forms.Timer tmr_slide_5;
        private System.Windows.Forms.Timer tmr_slide_6;
        private System.Windows.Forms.Button btn_equipos;
        private System.Windows.Forms.Button btn_equipo_tecnico;
        private System.Windows.Forms.Button button12;
        private System.Windows.Forms.Button button13;
    }
}
