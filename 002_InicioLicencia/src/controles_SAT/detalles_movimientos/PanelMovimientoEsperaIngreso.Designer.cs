namespace Inicio_Licencia.controles_SAT.detalles_movimientos
{
    partial class PanelMovimientoEsperaIngreso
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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pb_firma = new System.Windows.Forms.PictureBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.gb_asignar_repuesto = new System.Windows.Forms.GroupBox();
            this.gb_comentario_ingreso = new System.Windows.Forms.GroupBox();
            this.txt_comentario_ingreso = new System.Windows.Forms.TextBox();
            this.btn_confirmar_ingreso = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btn_fecha_pactada = new System.Windows.Forms.Button();
            this.btn_preventa = new System.Windows.Forms.Button();
            this.lbl_procesado = new System.Windows.Forms.Label();
            this.gb_observaciones = new System.Windows.Forms.GroupBox();
            this.txt_faltante = new System.Windows.Forms.TextBox();
            this.gb_condicion = new System.Windows.Forms.GroupBox();
            this.txt_recepcion_condicion = new System.Windows.Forms.TextBox();
            this.gb_notas_internas = new System.Windows.Forms.GroupBox();
            this.txt_notas_internas = new System.Windows.Forms.TextBox();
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
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_firma)).BeginInit();
            this.gb_asignar_repuesto.SuspendLayout();
            this.gb_comentario_ingreso.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.gb_observaciones.SuspendLayout();
            this.gb_condicion.SuspendLayout();
            this.gb_notas_internas.SuspendLayout();
            this.gb_ejecutor.SuspendLayout();
            this.gb_opciones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_fondo_mov)).BeginInit();
            this.flpnl_eventos.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_contenedor
            // 
            this.pnl_contenedor.BackColor = System.Drawing.Color.FromArgb(52, 0, 91);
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
            this.gb_imagenes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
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
            this.gb_detalles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_detalles.Controls.Add(this.groupBox1);
            this.gb_detalles.Controls.Add(this.gb_asignar_repuesto);
            this.gb_detalles.Controls.Add(this.gb_observaciones);
            this.gb_detalles.Controls.Add(this.gb_condicion);
            this.gb_detalles.Controls.Add(this.gb_notas_internas);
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
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.pb_firma);
            this.groupBox1.Controls.Add(this.textBox1);
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(196, 279);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(238, 112);
            this.groupBox1.TabIndex = 253;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Firma del cliente";
            // 
            // pb_firma
            // 
            this.pb_firma.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.pb_firma.BackColor = System.Drawing.Color.White;
            this.pb_firma.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pb_firma.Location = new System.Drawing.Point(28, 17);
            this.pb_firma.Name = "pb_firma";
            this.pb_firma.Size = new System.Drawing.Size(182, 85);
            this.pb_firma.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_firma.TabIndex = 0;
            this.pb_firma.TabStop = false;
            this.pb_firma.Visible = false;
            // 
            // textBox1
            // 
            this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.textBox1.BackColor = System.Drawing.Color.FromArgb(51, 0, 91);
            this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox1.ForeColor = System.Drawing.Color.FromArgb(136, 107, 159);
            this.textBox1.Location = new System.Drawing.Point(8, 45);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.ReadOnly = true;
            this.textBox1.Size = new System.Drawing.Size(222, 20);
            this.textBox1.TabIndex = 250;
            this.textBox1.Text = "Recepción no firmada";
            this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // gb_asignar_repuesto
            // 
            this.gb_asignar_repuesto.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_asignar_repuesto.Controls.Add(this.gb_comentario_ingreso);
            this.gb_asignar_repuesto.Controls.Add(this.btn_confirmar_ingreso);
            this.gb_asignar_repuesto.Controls.Add(this.groupBox2);
            this.gb_asignar_repuesto.Controls.Add(this.btn_preventa);
            this.gb_asignar_repuesto.Controls.Add(this.lbl_procesado);
            this.gb_asignar_repuesto.ForeColor = System.Drawing.Color.White;
            this.gb_asignar_repuesto.Location = new System.Drawing.Point(4, 13);
            this.gb_asignar_repuesto.Name = "gb_asignar_repuesto";
            this.gb_asignar_repuesto.Size = new System.Drawing.Size(186, 309);
            this.gb_asignar_repuesto.TabIndex = 7;
            this.gb_asignar_repuesto.TabStop = false;
            this.gb_asignar_repuesto.Text = "Asignar repuesto";
            // 
            // gb_comentario_ingreso
            // 
            this.gb_comentario_ingreso.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_comentario_ingreso.Controls.Add(this.txt_comentario_ingreso);
            this.gb_comentario_ingreso.ForeColor = System.Drawing.Color.White;
            this.gb_comentario_ingreso.Location = new System.Drawing.Point(7, 69);
            this.gb_comentario_ingreso.Name = "gb_comentario_ingreso";
            this.gb_comentario_ingreso.Size = new System.Drawing.Size(173, 115);
            this.gb_comentario_ingreso.TabIndex = 256;
            this.gb_comentario_ingreso.TabStop = false;
            this.gb_comentario_ingreso.Text = "Comentario de ingreso";
            // 
            // txt_comentario_ingreso
            // 
            this.txt_comentario_ingreso.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_comentario_ingreso.BackColor = System.Drawing.Color.White;
            this.txt_comentario_ingreso.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_comentario_ingreso.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.txt_comentario_ingreso.ForeColor = System.Drawing.Color.Black;
            this.txt_comentario_ingreso.Location = new System.Drawing.Point(6, 17);
            this.txt_comentario_ingreso.Multiline = true;
            this.txt_comentario_ingreso.Name = "txt_comentario_ingreso";
            this.txt_comentario_ingreso.Size = new System.Drawing.Size(161, 91);
            this.txt_comentario_ingreso.TabIndex = 250;
            this.txt_comentario_ingreso.Visible = false;
            this.txt_comentario_ingreso.MouseHover += new System.EventHandler(this.txt_comentario_ingreso_MouseHover);
            // 
            // btn_confirmar_ingreso
            // 
            this.btn_confirmar_ingreso.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_confirmar_ingreso.BackColor = System.Drawing.Color.Teal;
            this.btn_confirmar_ingreso.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_confirmar_ingreso.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btn_confirmar_ingreso.FlatAppearance.BorderSize = 0;
            this.btn_confirmar_ingreso.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btn_confirmar_ingreso.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btn_confirmar_ingreso.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_confirmar_ingreso.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_confirmar_ingreso.ForeColor = System.Drawing.Color.White;
            this.btn_confirmar_ingreso.Location = new System.Drawing.Point(7, 259);
            this.btn_confirmar_ingreso.Name = "btn_confirmar_ingreso";
            this.btn_confirmar_ingreso.Size = new System.Drawing.Size(173, 41);
            this.btn_confirmar_ingreso.TabIndex = 254;
            this.btn_confirmar_ingreso.Text = "Confirmar asignación";
            this.btn_confirmar_ingreso.UseVisualStyleBackColor = false;
            this.btn_confirmar_ingreso.Click += new System.EventHandler(this.btn_confirmar_ingreso_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.btn_fecha_pactada);
            this.groupBox2.ForeColor = System.Drawing.Color.White;
            this.groupBox2.Location = new System.Drawing.Point(7, 186);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(173, 69);
            this.groupBox2.TabIndex = 253;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Asignar nueva fecha pactada";
            // 
            // btn_fecha_pactada
            // 
            this.btn_fecha_pactada.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_fecha_pactada.BackColor = System.Drawing.Color.Red;
            this.btn_fecha_pactada.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_fecha_pactada.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btn_fecha_pactada.FlatAppearance.BorderSize = 0;
            this.btn_fecha_pactada.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btn_fecha_pactada.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btn_fecha_pactada.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_fecha_pactada.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_fecha_pactada.ForeColor = System.Drawing.Color.White;
            this.btn_fecha_pactada.Location = new System.Drawing.Point(4, 19);
            this.btn_fecha_pactada.Name = "btn_fecha_pactada";
            this.btn_fecha_pactada.Size = new System.Drawing.Size(164, 41);
            this.btn_fecha_pactada.TabIndex = 250;
            this.btn_fecha_pactada.Text = "Sin fecha pactada";
            this.btn_fecha_pactada.UseVisualStyleBackColor = false;
            this.btn_fecha_pactada.Click += new System.EventHandler(this.btn_fecha_pactada_Click);
            // 
            // btn_preventa
            // 
            this.btn_preventa.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_preventa.BackColor = System.Drawing.Color.DarkBlue;
            this.btn_preventa.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_preventa.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btn_preventa.FlatAppearance.BorderSize = 0;
            this.btn_preventa.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btn_preventa.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btn_preventa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_preventa.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_preventa.ForeColor = System.Drawing.Color.White;
            this.btn_preventa.Location = new System.Drawing.Point(7, 22);
            this.btn_preventa.Name = "btn_preventa";
            this.btn_preventa.Size = new System.Drawing.Size(173, 41);
            this.btn_preventa.TabIndex = 250;
            this.btn_preventa.Text = "Cargar repuesto";
            this.btn_preventa.UseVisualStyleBackColor = false;
            this.btn_preventa.Click += new System.EventHandler(this.btn_preventa_Click);
            // 
            // lbl_procesado
            // 
            this.lbl_procesado.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbl_procesado.AutoSize = true;
            this.lbl_procesado.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.25F);
            this.lbl_procesado.Location = new System.Drawing.Point(7, 140);
            this.lbl_procesado.Name = "lbl_procesado";
            this.lbl_procesado.Size = new System.Drawing.Size(0, 20);
            this.lbl_procesado.TabIndex = 255;
            this.lbl_procesado.Click += new System.EventHandler(this.label1_Click);
            // 
            // gb_observaciones
            // 
            this.gb_observaciones.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_observaciones.Controls.Add(this.txt_faltante);
            this.gb_observaciones.ForeColor = System.Drawing.Color.White;
            this.gb_observaciones.Location = new System.Drawing.Point(196, 13);
            this.gb_observaciones.Name = "gb_observaciones";
            this.gb_observaciones.Size = new System.Drawing.Size(238, 120);
            this.gb_observaciones.TabIndex = 2;
            this.gb_observaciones.TabStop = false;
            this.gb_observaciones.Text = "Faltante";
            // 
            // txt_faltante
            // 
            this.txt_faltante.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_faltante.BackColor = System.Drawing.Color.FromArgb(52, 0, 91);
            this.txt_faltante.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_faltante.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.txt_faltante.ForeColor = System.Drawing.Color.White;
            this.txt_faltante.Location = new System.Drawing.Point(8, 15);
            this.txt_faltante.Multiline = true;
            this.txt_faltante.Name = "txt_faltante";
            this.txt_faltante.ReadOnly = true;
            this.txt_faltante.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_faltante.Size = new System.Drawing.Size(222, 96);
            this.txt_faltante.TabIndex = 249;
            this.txt_faltante.TabStop = false;
            this.txt_faltante.Text = "Cargando...";
            this.txt_faltante.MouseHover += new System.EventHandler(this.txt_faltante_MouseHover);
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
            this.txt_recepcion_condicion.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_recepcion_condicion.BackColor = System.Drawing.Color.FromArgb(52, 0, 91);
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
            // gb_notas_internas
            // 
            this.gb_notas_internas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_notas_internas.Controls.Add(this.txt_notas_internas);
            this.gb_notas_internas.ForeColor = System.Drawing.Color.White;
            this.gb_notas_internas.Location = new System.Drawing.Point(196, 134);
            this.gb_notas_internas.Name = "gb_notas_internas";
            this.gb_notas_internas.Size = new System.Drawing.Size(238, 145);
            this.gb_notas_internas.TabIndex = 4;
            this.gb_notas_internas.TabStop = false;
            this.gb_notas_internas.Text = "Notas internas";
            // 
            // txt_notas_internas
            // 
            this.txt_notas_internas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_notas_internas.BackColor = System.Drawing.Color.FromArgb(52, 0, 91);
            this.txt_notas_internas.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_notas_internas.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.txt_notas_internas.ForeColor = System.Drawing.Color.White;
            this.txt_notas_internas.Location = new System.Drawing.Point(7, 15);
            this.txt_notas_internas.Multiline = true;
            this.txt_notas_internas.Name = "txt_notas_internas";
            this.txt_notas_internas.ReadOnly = true;
            this.txt_notas_internas.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_notas_internas.Size = new System.Drawing.Size(225, 121);
            this.txt_notas_internas.TabIndex = 251;
            this.txt_notas_internas.TabStop = false;
            this.txt_notas_internas.Text = "Cargando...";
            this.txt_notas_internas.MouseHover += new System.EventHandler(this.txt_notas_internas_MouseHover);
            // 
            // gb_ejecutor
            // 
            this.gb_ejecutor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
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
            this.txt_ejecutor.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_ejecutor.BackColor = System.Drawing.Color.FromArgb(52, 0, 91);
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
            this.gb_opciones.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_opciones.Controls.Add(this.btn_checklist);
            this.gb_opciones.ForeColor = System.Drawing.Color.White;
            this.gb_opciones.Location = new System.Drawing.Point(163, 391);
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
            this.btn_checklist.Font = new System.Drawing.Font("Arial", 10F);
            this.btn_checklist.ForeColor = System.Drawing.Color.White;
            this.btn_checklist.Location = new System.Drawing.Point(52, 19);
            this.btn_checklist.Name = "btn_checklist";
            this.btn_checklist.Size = new System.Drawing.Size(179, 41);
            this.btn_checklist.TabIndex = 249;
            this.btn_checklist.Text = "Ver CheckList";
            this.btn_checklist.UseVisualStyleBackColor = false;
            this.btn_checklist.Click += new System.EventHandler(this.btn_checklist_Click);
            // 
            // pb_fondo_mov
            // 
            this.pb_fondo_mov.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pb_fondo_mov.Image = global::Inicio_Licencia.Properties.Resources.fondo_movimientos;
            this.pb_fondo_mov.Location = new System.Drawing.Point(4, 265);
            this.pb_fondo_mov.Name = "pb_fondo_mov";
            this.pb_fondo_mov.Size = new System.Drawing.Size(186, 49);
            this.pb_fondo_mov.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_fondo_mov.TabIndex = 5;
            this.pb_fondo_mov.TabStop = false;
            // 
            // flpnl_eventos
            // 
            this.flpnl_eventos.BackColor = System.Drawing.Color.FromArgb(37, 37, 37);
            this.flpnl_eventos.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.flpnl_eventos.Controls.Add(this.txt_recibido_titulo_eventos);
            this.flpnl_eventos.Dock = System.Windows.Forms.DockStyle.Right;
            this.flpnl_eventos.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpnl_eventos.Location = new System.Drawing.Point(453, 0);
            this.flpnl_eventos.MinimumSize = new System.Drawing.Size(223, 661);
            this.flpnl_eventos.Name = "flpnl_eventos";
            this.flpnl_eventos.Size = new System.Drawing.Size(223, 661);
            this.flpnl_eventos.TabIndex = 2;
            this.flpnl_eventos.Resize += new System.EventHandler(this.flpnl_eventos_Resize);
            // 
            // txt_recibido_titulo_eventos
            // 
            this.txt_recibido_titulo_eventos.BackColor = System.Drawing.Color.FromArgb(37, 37, 37);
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
            // PanelMovimientoEsperaIngreso
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnl_contenedor);
            this.DoubleBuffered = true;
            this.MinimumSize = new System.Drawing.Size(676, 661);
            this.Name = "PanelMovimientoEsperaIngreso";
            this.Size = new System.Drawing.Size(676, 661);
            this.Load += new System.EventHandler(this.PanelMovimientoRecibido_Load);
            this.Resize += new System.EventHandler(this.PanelMovimientoEsperaIngreso_Resize);
            this.pnl_contenedor.ResumeLayout(false);
            this.pnl_container_det_mov.ResumeLayout(false);
            this.gb_imagenes.ResumeLayout(false);
            this.gb_imagenes.PerformLayout();
            this.flpnl_imagenes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.gb_detalles.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_firma)).EndInit();
            this.gb_asignar_repuesto.ResumeLayout(false);
            this.gb_asignar_repuesto.PerformLayout();
            this.gb_comentario_ingreso.ResumeLayout(false);
            this.gb_comentario_ingreso.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.gb_observaciones.ResumeLayout(false);
            this.gb_observaciones.PerformLayout();
            this.gb_condicion.ResumeLayout(false);
            this.gb_condicion.PerformLayout();
            this.gb_notas_internas.ResumeLayout(false);
            this.gb_notas_internas.PerformLayout();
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
        private System.Windows.Forms.GroupBox gb_observaciones;
        private System.Windows.Forms.TextBox txt_faltante;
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
        private System.Windows.Forms.GroupBox gb_asignar_repuesto;
        public System.Windows.Forms.Button btn_preventa;
        public System.Windows.Forms.Button btn_confirmar_ingreso;
        private System.Windows.Forms.GroupBox groupBox2;
        public System.Windows.Forms.Button btn_fecha_pactada;
        private System.Windows.Forms.Label lbl_procesado;
        private System.Windows.Forms.GroupBox gb_comentario_ingreso;
        private System.Windows.Forms.TextBox txt_comentario_ingreso;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.PictureBox pb_firma;
        private System.Windows.Forms.TextBox textBox1;
    }
}
