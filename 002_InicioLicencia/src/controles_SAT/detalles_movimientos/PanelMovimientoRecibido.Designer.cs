namespace Inicio_Licencia.controles_SAT.detalles_movimientos
{
    partial class PanelMovimientoRecibido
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
            this.pnl_contenedor = new System.Windows.Forms.Panel();
            this.pnl_container_det_mov = new System.Windows.Forms.Panel();
            this.gb_imagenes = new System.Windows.Forms.GroupBox();
            this.flpnl_imagenes = new System.Windows.Forms.FlowLayoutPanel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lbl_carga_imagenes = new System.Windows.Forms.Label();
            this.gb_detalles = new System.Windows.Forms.GroupBox();
            this.gb_condicion = new System.Windows.Forms.GroupBox();
            this.txt_recepcion_condicion = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pb_firma = new System.Windows.Forms.PictureBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.gb_notas_internas = new System.Windows.Forms.GroupBox();
            this.txt_notas_internas = new System.Windows.Forms.TextBox();
            this.gb_reparacion = new System.Windows.Forms.GroupBox();
            this.txt_reparacion = new System.Windows.Forms.TextBox();
            this.gb_observaciones = new System.Windows.Forms.GroupBox();
            this.txt_observaciones = new System.Windows.Forms.TextBox();
            this.gb_ejecutor = new System.Windows.Forms.GroupBox();
            this.txt_ejecutor = new System.Windows.Forms.TextBox();
            this.gb_opciones = new System.Windows.Forms.GroupBox();
            this.btn_checklist = new System.Windows.Forms.Button();
            this.pb_fondo_mov = new System.Windows.Forms.PictureBox();
            this.flpnl_eventos = new System.Windows.Forms.FlowLayoutPanel();
            this.txt_recibido_titulo_eventos = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pnl_contenedor.SuspendLayout();
            this.pnl_container_det_mov.SuspendLayout();
            this.gb_imagenes.SuspendLayout();
            this.flpnl_imagenes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.gb_detalles.SuspendLayout();
            this.gb_condicion.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_firma)).BeginInit();
            this.gb_notas_internas.SuspendLayout();
            this.gb_reparacion.SuspendLayout();
            this.gb_observaciones.SuspendLayout();
            this.gb_ejecutor.SuspendLayout();
            this.gb_opciones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_fondo_mov)).BeginInit();
            this.flpnl_eventos.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_contenedor
            // 
            this.pnl_contenedor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(0)))), ((int)(((byte)(91)))));
            this.pnl_contenedor.Controls.Add(this.pnl_container_det_mov);
            this.pnl_contenedor.Controls.Add(this.flpnl_eventos);
            this.pnl_contenedor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_contenedor.Location = new System.Drawing.Point(0, 0);
            this.pnl_contenedor.Name = "pnl_contenedor";
            this.pnl_contenedor.Size = new System.Drawing.Size(676, 661);
            this.pnl_contenedor.TabIndex = 3;
            this.pnl_contenedor.Resize += new System.EventHandler(this.pnl_contenedor_Resize);
            // 
            // pnl_container_det_mov
            // 
            this.pnl_container_det_mov.Controls.Add(this.gb_imagenes);
            this.pnl_container_det_mov.Controls.Add(this.gb_detalles);
            this.pnl_container_det_mov.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_container_det_mov.Location = new System.Drawing.Point(0, 0);
            this.pnl_container_det_mov.Name = "pnl_container_det_mov";
            this.pnl_container_det_mov.Size = new System.Drawing.Size(453, 661);
            this.pnl_container_det_mov.TabIndex = 3;
            // 
            // gb_imagenes
            // 
            this.gb_imagenes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_imagenes.Controls.Add(this.flpnl_imagenes);
            this.gb_imagenes.Controls.Add(this.lbl_carga_imagenes);
            this.gb_imagenes.ForeColor = System.Drawing.Color.White;
            this.gb_imagenes.Location = new System.Drawing.Point(6, 476);
            this.gb_imagenes.Name = "gb_imagenes";
            this.gb_imagenes.Size = new System.Drawing.Size(440, 180);
            this.gb_imagenes.TabIndex = 3;
            this.gb_imagenes.TabStop = false;
            this.gb_imagenes.Text = "Imagenes de la recepción";
            // 
            // flpnl_imagenes
            // 
            this.flpnl_imagenes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.flpnl_imagenes.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flpnl_imagenes.Controls.Add(this.pictureBox4);
            this.flpnl_imagenes.Controls.Add(this.pictureBox6);
            this.flpnl_imagenes.Controls.Add(this.pictureBox1);
            this.flpnl_imagenes.Cursor = System.Windows.Forms.Cursors.Default;
            this.flpnl_imagenes.Location = new System.Drawing.Point(7, 14);
            this.flpnl_imagenes.Name = "flpnl_imagenes";
            this.flpnl_imagenes.Size = new System.Drawing.Size(427, 160);
            this.flpnl_imagenes.TabIndex = 4;
            // 
            // pictureBox4
            // 
            this.pictureBox4.ErrorImage = global::Inicio_Licencia.Properties.Resources.ErrorImagen_SAT1;
            this.pictureBox4.Location = new System.Drawing.Point(3, 3);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(136, 150);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox4.TabIndex = 1;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox6
            // 
            this.pictureBox6.ErrorImage = global::Inicio_Licencia.Properties.Resources.ErrorImagen_SAT1;
            this.pictureBox6.Location = new System.Drawing.Point(145, 3);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(136, 150);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox6.TabIndex = 2;
            this.pictureBox6.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.ErrorImage = global::Inicio_Licencia.Properties.Resources.ErrorImagen_SAT1;
            this.pictureBox1.Location = new System.Drawing.Point(287, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(136, 150);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // lbl_carga_imagenes
            // 
            this.lbl_carga_imagenes.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbl_carga_imagenes.AutoSize = true;
            this.lbl_carga_imagenes.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_carga_imagenes.Location = new System.Drawing.Point(114, 81);
            this.lbl_carga_imagenes.Name = "lbl_carga_imagenes";
            this.lbl_carga_imagenes.Size = new System.Drawing.Size(207, 20);
            this.lbl_carga_imagenes.TabIndex = 5;
            this.lbl_carga_imagenes.Text = "No hay imagenes asociadas";
            // 
            // gb_detalles
            // 
            this.gb_detalles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_detalles.Controls.Add(this.gb_condicion);
            this.gb_detalles.Controls.Add(this.groupBox1);
            this.gb_detalles.Controls.Add(this.gb_notas_internas);
            this.gb_detalles.Controls.Add(this.gb_reparacion);
            this.gb_detalles.Controls.Add(this.gb_observaciones);
            this.gb_detalles.Controls.Add(this.gb_ejecutor);
            this.gb_detalles.Controls.Add(this.gb_opciones);
            this.gb_detalles.Controls.Add(this.pb_fondo_mov);
            this.gb_detalles.ForeColor = System.Drawing.Color.White;
            this.gb_detalles.Location = new System.Drawing.Point(6, 3);
            this.gb_detalles.Name = "gb_detalles";
            this.gb_detalles.Size = new System.Drawing.Size(440, 467);
            this.gb_detalles.TabIndex = 2;
            this.gb_detalles.TabStop = false;
            this.gb_detalles.Text = "Detalles del movimiento";
            // 
            // gb_condicion
            // 
            this.gb_condicion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gb_condicion.Controls.Add(this.txt_recepcion_condicion);
            this.gb_condicion.ForeColor = System.Drawing.Color.White;
            this.gb_condicion.Location = new System.Drawing.Point(6, 392);
            this.gb_condicion.Name = "gb_condicion";
            this.gb_condicion.Size = new System.Drawing.Size(151, 69);
            this.gb_condicion.TabIndex = 6;
            this.gb_condicion.TabStop = false;
            this.gb_condicion.Text = "Condición de recepción";
            // 
            // txt_recepcion_condicion
            // 
            this.txt_recepcion_condicion.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_recepcion_condicion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(0)))), ((int)(((byte)(91)))));
            this.txt_recepcion_condicion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_recepcion_condicion.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.75F);
            this.txt_recepcion_condicion.ForeColor = System.Drawing.Color.White;
            this.txt_recepcion_condicion.Location = new System.Drawing.Point(7, 23);
            this.txt_recepcion_condicion.Multiline = true;
            this.txt_recepcion_condicion.Name = "txt_recepcion_condicion";
            this.txt_recepcion_condicion.ReadOnly = true;
            this.txt_recepcion_condicion.Size = new System.Drawing.Size(137, 31);
            this.txt_recepcion_condicion.TabIndex = 251;
            this.txt_recepcion_condicion.TabStop = false;
            this.txt_recepcion_condicion.Text = "Cargando...";
            this.txt_recepcion_condicion.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.pb_firma);
            this.groupBox1.Controls.Add(this.textBox1);
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(196, 264);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(238, 127);
            this.groupBox1.TabIndex = 252;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Firma del cliente";
            // 
            // pb_firma
            // 
            this.pb_firma.BackColor = System.Drawing.Color.White;
            this.pb_firma.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pb_firma.Location = new System.Drawing.Point(15, 20);
            this.pb_firma.Name = "pb_firma";
            this.pb_firma.Size = new System.Drawing.Size(207, 94);
            this.pb_firma.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_firma.TabIndex = 0;
            this.pb_firma.TabStop = false;
            this.pb_firma.Visible = false;
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(0)))), ((int)(((byte)(91)))));
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(107)))), ((int)(((byte)(159)))));
            this.textBox1.Location = new System.Drawing.Point(8, 53);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(222, 20);
            this.textBox1.TabIndex = 250;
            this.textBox1.Text = "Recepción no firmada";
            this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // gb_notas_internas
            // 
            this.gb_notas_internas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_notas_internas.Controls.Add(this.txt_notas_internas);
            this.gb_notas_internas.ForeColor = System.Drawing.Color.White;
            this.gb_notas_internas.Location = new System.Drawing.Point(196, 123);
            this.gb_notas_internas.Name = "gb_notas_internas";
            this.gb_notas_internas.Size = new System.Drawing.Size(238, 138);
            this.gb_notas_internas.TabIndex = 4;
            this.gb_notas_internas.TabStop = false;
            this.gb_notas_internas.Text = "Notas internas";
            // 
            // txt_notas_internas
            // 
            this.txt_notas_internas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_notas_internas.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(0)))), ((int)(((byte)(91)))));
            this.txt_notas_internas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_notas_internas.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.txt_notas_internas.ForeColor = System.Drawing.Color.White;
            this.txt_notas_internas.Location = new System.Drawing.Point(7, 15);
            this.txt_notas_internas.Multiline = true;
            this.txt_notas_internas.Name = "txt_notas_internas";
            this.txt_notas_internas.ReadOnly = true;
            this.txt_notas_internas.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_notas_internas.Size = new System.Drawing.Size(225, 117);
            this.txt_notas_internas.TabIndex = 251;
            this.txt_notas_internas.TabStop = false;
            this.txt_notas_internas.Text = "Cargando...";
            this.txt_notas_internas.MouseHover += new System.EventHandler(this.txt_notas_internas_MouseHover);
            // 
            // gb_reparacion
            // 
            this.gb_reparacion.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_reparacion.Controls.Add(this.txt_reparacion);
            this.gb_reparacion.ForeColor = System.Drawing.Color.White;
            this.gb_reparacion.Location = new System.Drawing.Point(6, 13);
            this.gb_reparacion.Name = "gb_reparacion";
            this.gb_reparacion.Size = new System.Drawing.Size(184, 310);
            this.gb_reparacion.TabIndex = 3;
            this.gb_reparacion.TabStop = false;
            this.gb_reparacion.Text = "Reparación solicitada";
            // 
            // txt_reparacion
            // 
            this.txt_reparacion.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_reparacion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(0)))), ((int)(((byte)(91)))));
            this.txt_reparacion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_reparacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.txt_reparacion.ForeColor = System.Drawing.Color.White;
            this.txt_reparacion.Location = new System.Drawing.Point(8, 16);
            this.txt_reparacion.Multiline = true;
            this.txt_reparacion.Name = "txt_reparacion";
            this.txt_reparacion.ReadOnly = true;
            this.txt_reparacion.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_reparacion.Size = new System.Drawing.Size(168, 285);
            this.txt_reparacion.TabIndex = 250;
            this.txt_reparacion.TabStop = false;
            this.txt_reparacion.Text = "Cargando...";
            this.txt_reparacion.MouseHover += new System.EventHandler(this.txt_reparacion_MouseHover);
            // 
            // gb_observaciones
            // 
            this.gb_observaciones.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_observaciones.Controls.Add(this.txt_observaciones);
            this.gb_observaciones.ForeColor = System.Drawing.Color.White;
            this.gb_observaciones.Location = new System.Drawing.Point(196, 13);
            this.gb_observaciones.Name = "gb_observaciones";
            this.gb_observaciones.Size = new System.Drawing.Size(238, 104);
            this.gb_observaciones.TabIndex = 2;
            this.gb_observaciones.TabStop = false;
            this.gb_observaciones.Text = "Observaciones generales";
            // 
            // txt_observaciones
            // 
            this.txt_observaciones.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_observaciones.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(0)))), ((int)(((byte)(91)))));
            this.txt_observaciones.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_observaciones.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.txt_observaciones.ForeColor = System.Drawing.Color.White;
            this.txt_observaciones.Location = new System.Drawing.Point(8, 15);
            this.txt_observaciones.Multiline = true;
            this.txt_observaciones.Name = "txt_observaciones";
            this.txt_observaciones.ReadOnly = true;
            this.txt_observaciones.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_observaciones.Size = new System.Drawing.Size(222, 81);
            this.txt_observaciones.TabIndex = 249;
            this.txt_observaciones.TabStop = false;
            this.txt_observaciones.Text = "Cargando...";
            this.txt_observaciones.MouseHover += new System.EventHandler(this.txt_observaciones_MouseHover);
            // 
            // gb_ejecutor
            // 
            this.gb_ejecutor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_ejecutor.Controls.Add(this.txt_ejecutor);
            this.gb_ejecutor.ForeColor = System.Drawing.Color.White;
            this.gb_ejecutor.Location = new System.Drawing.Point(6, 322);
            this.gb_ejecutor.Name = "gb_ejecutor";
            this.gb_ejecutor.Size = new System.Drawing.Size(184, 69);
            this.gb_ejecutor.TabIndex = 1;
            this.gb_ejecutor.TabStop = false;
            this.gb_ejecutor.Text = "Ejecutor";
            // 
            // txt_ejecutor
            // 
            this.txt_ejecutor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_ejecutor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(0)))), ((int)(((byte)(91)))));
            this.txt_ejecutor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_ejecutor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_ejecutor.ForeColor = System.Drawing.Color.White;
            this.txt_ejecutor.Location = new System.Drawing.Point(8, 27);
            this.txt_ejecutor.Multiline = true;
            this.txt_ejecutor.Name = "txt_ejecutor";
            this.txt_ejecutor.ReadOnly = true;
            this.txt_ejecutor.Size = new System.Drawing.Size(170, 22);
            this.txt_ejecutor.TabIndex = 251;
            this.txt_ejecutor.TabStop = false;
            this.txt_ejecutor.Text = "Cargando...";
            // 
            // gb_opciones
            // 
            this.gb_opciones.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_opciones.Controls.Add(this.btn_checklist);
            this.gb_opciones.ForeColor = System.Drawing.Color.White;
            this.gb_opciones.Location = new System.Drawing.Point(163, 392);
            this.gb_opciones.Name = "gb_opciones";
            this.gb_opciones.Size = new System.Drawing.Size(271, 69);
            this.gb_opciones.TabIndex = 0;
            this.gb_opciones.TabStop = false;
            this.gb_opciones.Text = "Opciones adicionales";
            // 
            // btn_checklist
            // 
            this.btn_checklist.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn_checklist.BackColor = System.Drawing.Color.Teal;
            this.btn_checklist.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_checklist.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btn_checklist.FlatAppearance.BorderSize = 2;
            this.btn_checklist.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btn_checklist.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btn_checklist.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_checklist.Font = new System.Drawing.Font("Arial", 9F);
            this.btn_checklist.ForeColor = System.Drawing.Color.White;
            this.btn_checklist.Location = new System.Drawing.Point(40, 19);
            this.btn_checklist.Name = "btn_checklist";
            this.btn_checklist.Size = new System.Drawing.Size(189, 42);
            this.btn_checklist.TabIndex = 249;
            this.btn_checklist.Text = "Ver checklist";
            this.btn_checklist.UseVisualStyleBackColor = false;
            this.btn_checklist.Click += new System.EventHandler(this.btn_checklist_Click);
            // 
            // pb_fondo_mov
            // 
            this.pb_fondo_mov.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pb_fondo_mov.Image = global::Inicio_Licencia.Properties.Resources.fondo_movimientos;
            this.pb_fondo_mov.Location = new System.Drawing.Point(6, 299);
            this.pb_fondo_mov.Name = "pb_fondo_mov";
            this.pb_fondo_mov.Size = new System.Drawing.Size(184, 49);
            this.pb_fondo_mov.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_fondo_mov.TabIndex = 5;
            this.pb_fondo_mov.TabStop = false;
            // 
            // flpnl_eventos
            // 
            this.flpnl_eventos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.flpnl_eventos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flpnl_eventos.Controls.Add(this.txt_recibido_titulo_eventos);
            this.flpnl_eventos.Dock = System.Windows.Forms.DockStyle.Right;
            this.flpnl_eventos.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpnl_eventos.Location = new System.Drawing.Point(453, 0);
            this.flpnl_eventos.Name = "flpnl_eventos";
            this.flpnl_eventos.Size = new System.Drawing.Size(223, 661);
            this.flpnl_eventos.TabIndex = 2;
            this.flpnl_eventos.Resize += new System.EventHandler(this.flpnl_eventos_Resize);
            // 
            // txt_recibido_titulo_eventos
            // 
            this.txt_recibido_titulo_eventos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(37)))), ((int)(((byte)(37)))), ((int)(((byte)(37)))));
            this.txt_recibido_titulo_eventos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_recibido_titulo_eventos.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_recibido_titulo_eventos.ForeColor = System.Drawing.Color.White;
            this.txt_recibido_titulo_eventos.Location = new System.Drawing.Point(3, 8);
            this.txt_recibido_titulo_eventos.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.txt_recibido_titulo_eventos.Multiline = true;
            this.txt_recibido_titulo_eventos.Name = "txt_recibido_titulo_eventos";
            this.txt_recibido_titulo_eventos.ReadOnly = true;
            this.txt_recibido_titulo_eventos.Size = new System.Drawing.Size(216, 22);
            this.txt_recibido_titulo_eventos.TabIndex = 248;
            this.txt_recibido_titulo_eventos.TabStop = false;
            this.txt_recibido_titulo_eventos.Text = "Eventos";
            this.txt_recibido_titulo_eventos.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // PanelMovimientoRecibido
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnl_contenedor);
            this.DoubleBuffered = true;
            this.MinimumSize = new System.Drawing.Size(676, 661);
            this.Name = "PanelMovimientoRecibido";
            this.Size = new System.Drawing.Size(676, 661);
            this.Load += new System.EventHandler(this.PanelMovimientoRecibido_Load);
            this.pnl_contenedor.ResumeLayout(false);
            this.pnl_container_det_mov.ResumeLayout(false);
            this.gb_imagenes.ResumeLayout(false);
            this.gb_imagenes.PerformLayout();
            this.flpnl_imagenes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.gb_detalles.ResumeLayout(false);
            this.gb_condicion.ResumeLayout(false);
            this.gb_condicion.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_firma)).EndInit();
            this.gb_notas_internas.ResumeLayout(false);
            this.gb_notas_internas.PerformLayout();
            this.gb_reparacion.ResumeLayout(false);
            this.gb_reparacion.PerformLayout();
            this.gb_observaciones.ResumeLayout(false);
            this.gb_observaciones.PerformLayout();
            this.gb_ejecutor.ResumeLayout(false);
            this.gb_ejecutor.PerformLayout();
            this.gb_opciones.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pb_fondo_mov)).EndInit();
            this.flpnl_eventos.ResumeLayout(false);
            this.flpnl_eventos.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnl_contenedor;
        private System.Windows.Forms.Panel pnl_container_det_mov;
        private System.Windows.Forms.GroupBox gb_imagenes;
        private System.Windows.Forms.FlowLayoutPanel flpnl_imagenes;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.GroupBox gb_detalles;
        private System.Windows.Forms.GroupBox gb_notas_internas;
        private System.Windows.Forms.TextBox txt_notas_internas;
        private System.Windows.Forms.GroupBox gb_reparacion;
        private System.Windows.Forms.TextBox txt_reparacion;
        private System.Windows.Forms.GroupBox gb_observaciones;
        private System.Windows.Forms.TextBox txt_observaciones;
        private System.Windows.Forms.GroupBox gb_ejecutor;
        private System.Windows.Forms.TextBox txt_ejecutor;
        private System.Windows.Forms.GroupBox gb_opciones;
        public System.Windows.Forms.Button btn_checklist;
        private System.Windows.Forms.PictureBox pb_fondo_mov;
        private System.Windows.Forms.FlowLayoutPanel flpnl_eventos;
        private System.Windows.Forms.TextBox txt_recibido_titulo_eventos;
        private System.Windows.Forms.Label lbl_carga_imagenes;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.GroupBox gb_condicion;
        private System.Windows.Forms.TextBox txt_recepcion_condicion;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.PictureBox pb_firma;
        private System.Windows.Forms.TextBox textBox1;
    }
}
