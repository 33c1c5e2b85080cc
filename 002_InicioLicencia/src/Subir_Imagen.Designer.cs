namespace Inicio_Licencia
{
    partial class Subir_Imagen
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Subir_Imagen));
            this.txtfilenameupload = new System.Windows.Forms.TextBox();
            this.btnbuscar = new System.Windows.Forms.Button();
            this.gblink = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtcodeupload = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.gbqr = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.pbqrupload = new System.Windows.Forms.PictureBox();
            this.gbarchivo = new System.Windows.Forms.GroupBox();
            this.captura = new System.Windows.Forms.PictureBox();
            this.gbdescripcionfoto = new System.Windows.Forms.GroupBox();
            this.chkdesubida = new System.Windows.Forms.CheckBox();
            this.txtdescripcionupload = new System.Windows.Forms.TextBox();
            this.btnsubir = new System.Windows.Forms.Button();
            this.pbvistaprevia = new System.Windows.Forms.PictureBox();
            this.gbwebcam = new System.Windows.Forms.GroupBox();
            this.btncapturar = new System.Windows.Forms.Button();
            this.btnvercamara = new System.Windows.Forms.Button();
            this.gbseleccionearchivo = new System.Windows.Forms.GroupBox();
            this.lblnombre = new System.Windows.Forms.Label();
            this.flpGaleriaImagenes = new System.Windows.Forms.FlowLayoutPanel();
            this.pnlFotoSubida = new System.Windows.Forms.Panel();
            this.chkpublicoitem = new System.Windows.Forms.CheckBox();
            this.txtdescripcionitem = new System.Windows.Forms.TextBox();
            this.lblnombreitem = new System.Windows.Forms.Label();
            this.btndeleteitem = new System.Windows.Forms.Button();
            this.btnveritem = new System.Windows.Forms.Button();
            this.pbvistaitem = new System.Windows.Forms.PictureBox();
            this.gbimagenessubidas = new System.Windows.Forms.GroupBox();
            this.cmbfuente = new System.Windows.Forms.ComboBox();
            this.gbselectortipo = new System.Windows.Forms.GroupBox();
            this.VerificacionTimer = new System.Windows.Forms.Timer(this.components);
            this.button1 = new System.Windows.Forms.Button();
            this.gblink.SuspendLayout();
            this.gbqr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbqrupload)).BeginInit();
            this.gbarchivo.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.captura)).BeginInit();
            this.gbdescripcionfoto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbvistaprevia)).BeginInit();
            this.gbwebcam.SuspendLayout();
            this.gbseleccionearchivo.SuspendLayout();
            this.flpGaleriaImagenes.SuspendLayout();
            this.pnlFotoSubida.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbvistaitem)).BeginInit();
            this.gbimagenessubidas.SuspendLayout();
            this.gbselectortipo.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtfilenameupload
            // 
            this.txtfilenameupload.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.txtfilenameupload.Location = new System.Drawing.Point(11, 27);
            this.txtfilenameupload.Name = "txtfilenameupload";
            this.txtfilenameupload.ReadOnly = true;
            this.txtfilenameupload.Size = new System.Drawing.Size(353, 23);
            this.txtfilenameupload.TabIndex = 229;
            this.txtfilenameupload.Visible = false;
            // 
            // btnbuscar
            // 
            this.btnbuscar.BackColor = System.Drawing.Color.DarkCyan;
            this.btnbuscar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnbuscar.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnbuscar.FlatAppearance.BorderSize = 0;
            this.btnbuscar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Chartreuse;
            this.btnbuscar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btnbuscar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnbuscar.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F);
            this.btnbuscar.ForeColor = System.Drawing.Color.White;
            this.btnbuscar.Location = new System.Drawing.Point(11, 27);
            this.btnbuscar.Name = "btnbuscar";
            this.btnbuscar.Size = new System.Drawing.Size(156, 44);
            this.btnbuscar.TabIndex = 231;
            this.btnbuscar.Text = "&Buscar imagen";
            this.btnbuscar.UseVisualStyleBackColor = false;
            this.btnbuscar.Click += new System.EventHandler(this.button1_Click);
            // 
            // gblink
            // 
            this.gblink.Controls.Add(this.label3);
            this.gblink.Controls.Add(this.txtcodeupload);
            this.gblink.Controls.Add(this.label2);
            this.gblink.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.gblink.ForeColor = System.Drawing.Color.White;
            this.gblink.Location = new System.Drawing.Point(373, 84);
            this.gblink.Name = "gblink";
            this.gblink.Size = new System.Drawing.Size(642, 264);
            this.gblink.TabIndex = 232;
            this.gblink.TabStop = false;
            this.gblink.Text = "Subir desde el telefono via link";
            this.gblink.Visible = false;
            this.gblink.Enter += new System.EventHandler(this.gblink_Enter);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(393, 91);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(119, 16);
            this.label3.TabIndex = 259;
            this.label3.Text = "Codigo de Subida ";
            // 
            // txtcodeupload
            // 
            this.txtcodeupload.BackColor = System.Drawing.Color.DodgerBlue;
            this.txtcodeupload.Font = new System.Drawing.Font("Consolas", 35F);
            this.txtcodeupload.ForeColor = System.Drawing.Color.White;
            this.txtcodeupload.Location = new System.Drawing.Point(329, 112);
            this.txtcodeupload.MaxLength = 4;
            this.txtcodeupload.Name = "txtcodeupload";
            this.txtcodeupload.ReadOnly = true;
            this.txtcodeupload.Size = new System.Drawing.Size(248, 62);
            this.txtcodeupload.TabIndex = 257;
            this.txtcodeupload.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(35, 130);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(218, 20);
            this.label2.TabIndex = 256;
            this.label2.Text = "Ingresa a: portal.example/upload ";
            // 
            // gbqr
            // 
            this.gbqr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gbqr.Controls.Add(this.label4);
            this.gbqr.Controls.Add(this.pbqrupload);
            this.gbqr.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.gbqr.ForeColor = System.Drawing.Color.White;
            this.gbqr.Location = new System.Drawing.Point(100, 84);
            this.gbqr.Name = "gbqr";
            this.gbqr.Size = new System.Drawing.Size(249, 264);
            this.gbqr.TabIndex = 260;
            this.gbqr.TabStop = false;
            this.gbqr.Text = "Subir desde el telefono via QR";
            this.gbqr.Visible = false;
            this.gbqr.Enter += new System.EventHandler(this.gbqr_Enter);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.ForeColor = System.Drawing.Color.White;
            this.label4.Location = new System.Drawing.Point(74, 22);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(98, 16);
            this.label4.TabIndex = 256;
            this.label4.Text = "Escanee el QR";
            // 
            // pbqrupload
            // 
            this.pbqrupload.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pbqrupload.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbqrupload.Image = global::Inicio_Licencia.Properties.Resources.qr_img;
            this.pbqrupload.Location = new System.Drawing.Point(18, 43);
            this.pbqrupload.Name = "pbqrupload";
            this.pbqrupload.Size = new System.Drawing.Size(211, 212);
            this.pbqrupload.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbqrupload.TabIndex = 0;
            this.pbqrupload.TabStop = false;
            // 
            // gbarchivo
            // 
            this.gbarchivo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gbarchivo.Controls.Add(this.captura);
            this.gbarchivo.Controls.Add(this.gbdescripcionfoto);
            this.gbarchivo.Controls.Add(this.pbvistaprevia);
            this.gbarchivo.Controls.Add(this.gbwebcam);
            this.gbarchivo.Controls.Add(this.gbseleccionearchivo);
            this.gbarchivo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.gbarchivo.ForeColor = System.Drawing.Color.White;
            this.gbarchivo.Location = new System.Drawing.Point(272, 7);
            this.gbarchivo.Name = "gbarchivo";
            this.gbarchivo.Size = new System.Drawing.Size(744, 341);
            this.gbarchivo.TabIndex = 261;
            this.gbarchivo.TabStop = false;
            this.gbarchivo.Text = "Subir desde el PC";
            this.gbarchivo.Visible = false;
            this.gbarchivo.Enter += new System.EventHandler(this.gbarchivo_Enter);
            // 
            // captura
            // 
            this.captura.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.captura.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.captura.Image = global::Inicio_Licencia.Properties.Resources.SinImagen_SAT__1_;
            this.captura.Location = new System.Drawing.Point(8, 19);
            this.captura.Name = "captura";
            this.captura.Size = new System.Drawing.Size(350, 314);
            this.captura.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.captura.TabIndex = 266;
            this.captura.TabStop = false;
            this.captura.Visible = false;
            this.captura.VisibleChanged += new System.EventHandler(this.captura_VisibleChanged);
            // 
            // gbdescripcionfoto
            // 
            this.gbdescripcionfoto.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.gbdescripcionfoto.Controls.Add(this.chkdesubida);
            this.gbdescripcionfoto.Controls.Add(this.txtdescripcionupload);
            this.gbdescripcionfoto.Controls.Add(this.btnsubir);
            this.gbdescripcionfoto.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.gbdescripcionfoto.ForeColor = System.Drawing.Color.White;
            this.gbdescripcionfoto.Location = new System.Drawing.Point(363, 197);
            this.gbdescripcionfoto.Name = "gbdescripcionfoto";
            this.gbdescripcionfoto.Size = new System.Drawing.Size(380, 136);
            this.gbdescripcionfoto.TabIndex = 260;
            this.gbdescripcionfoto.TabStop = false;
            this.gbdescripcionfoto.Text = "Descripción de la imagen";
            this.gbdescripcionfoto.Visible = false;
            // 
            // chkdesubida
            // 
            this.chkdesubida.AutoSize = true;
            this.chkdesubida.BackColor = System.Drawing.Color.Transparent;
            this.chkdesubida.Checked = true;
            this.chkdesubida.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkdesubida.Location = new System.Drawing.Point(195, 100);
            this.chkdesubida.Name = "chkdesubida";
            this.chkdesubida.Size = new System.Drawing.Size(166, 21);
            this.chkdesubida.TabIndex = 266;
            this.chkdesubida.Text = "Publica para el cliente";
            this.chkdesubida.UseVisualStyleBackColor = false;
            // 
            // txtdescripcionupload
            // 
            this.txtdescripcionupload.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.txtdescripcionupload.Location = new System.Drawing.Point(8, 21);
            this.txtdescripcionupload.MaxLength = 150;
            this.txtdescripcionupload.Multiline = true;
            this.txtdescripcionupload.Name = "txtdescripcionupload";
            this.txtdescripcionupload.Size = new System.Drawing.Size(362, 63);
            this.txtdescripcionupload.TabIndex = 258;
            // 
            // btnsubir
            // 
            this.btnsubir.BackColor = System.Drawing.Color.DarkCyan;
            this.btnsubir.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnsubir.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnsubir.FlatAppearance.BorderSize = 0;
            this.btnsubir.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Chartreuse;
            this.btnsubir.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btnsubir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnsubir.Font = new System.Drawing.Font("Arial", 10F);
            this.btnsubir.ForeColor = System.Drawing.Color.White;
            this.btnsubir.Location = new System.Drawing.Point(8, 92);
            this.btnsubir.Name = "btnsubir";
            this.btnsubir.Size = new System.Drawing.Size(122, 35);
            this.btnsubir.TabIndex = 263;
            this.btnsubir.Text = "&Subir imagen";
            this.btnsubir.UseVisualStyleBackColor = false;
            this.btnsubir.Click += new System.EventHandler(this.btnsubir_Click);
            // 
            // pbvistaprevia
            // 
            this.pbvistaprevia.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pbvistaprevia.Image = global::Inicio_Licencia.Properties.Resources.SinImagen_SAT__1_;
            this.pbvistaprevia.Location = new System.Drawing.Point(7, 19);
            this.pbvistaprevia.Name = "pbvistaprevia";
            this.pbvistaprevia.Size = new System.Drawing.Size(350, 314);
            this.pbvistaprevia.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbvistaprevia.TabIndex = 262;
            this.pbvistaprevia.TabStop = false;
            // 
            // gbwebcam
            // 
            this.gbwebcam.Controls.Add(this.btncapturar);
            this.gbwebcam.Controls.Add(this.btnvercamara);
            this.gbwebcam.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.gbwebcam.ForeColor = System.Drawing.Color.White;
            this.gbwebcam.Location = new System.Drawing.Point(360, 11);
            this.gbwebcam.Name = "gbwebcam";
            this.gbwebcam.Size = new System.Drawing.Size(380, 92);
            this.gbwebcam.TabIndex = 265;
            this.gbwebcam.TabStop = false;
            this.gbwebcam.Text = "Seleccione Imagen";
            this.gbwebcam.Visible = false;
            // 
            // btncapturar
            // 
            this.btncapturar.BackColor = System.Drawing.Color.DarkCyan;
            this.btncapturar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btncapturar.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btncapturar.FlatAppearance.BorderSize = 0;
            this.btncapturar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Chartreuse;
            this.btncapturar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btncapturar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btncapturar.Font = new System.Drawing.Font("Arial", 10F);
            this.btncapturar.ForeColor = System.Drawing.Color.White;
            this.btncapturar.Location = new System.Drawing.Point(123, 28);
            this.btncapturar.Name = "btncapturar";
            this.btncapturar.Size = new System.Drawing.Size(137, 44);
            this.btncapturar.TabIndex = 231;
            this.btncapturar.Text = "&Capturar";
            this.btncapturar.UseVisualStyleBackColor = false;
            this.btncapturar.Click += new System.EventHandler(this.button2_Click_1);
            // 
            // btnvercamara
            // 
            this.btnvercamara.BackColor = System.Drawing.Color.Olive;
            this.btnvercamara.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnvercamara.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnvercamara.FlatAppearance.BorderSize = 0;
            this.btnvercamara.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Chartreuse;
            this.btnvercamara.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btnvercamara.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnvercamara.Font = new System.Drawing.Font("Microsoft JhengHei UI", 12F);
            this.btnvercamara.ForeColor = System.Drawing.Color.White;
            this.btnvercamara.Location = new System.Drawing.Point(123, 27);
            this.btnvercamara.Name = "btnvercamara";
            this.btnvercamara.Size = new System.Drawing.Size(137, 44);
            this.btnvercamara.TabIndex = 232;
            this.btnvercamara.Text = "&Ver Camara";
            this.btnvercamara.UseVisualStyleBackColor = false;
            this.btnvercamara.Visible = false;
            this.btnvercamara.Click += new System.EventHandler(this.button2_Click_2);
            // 
            // gbseleccionearchivo
            // 
            this.gbseleccionearchivo.Controls.Add(this.btnbuscar);
            this.gbseleccionearchivo.Controls.Add(this.txtfilenameupload);
            this.gbseleccionearchivo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.gbseleccionearchivo.ForeColor = System.Drawing.Color.White;
            this.gbseleccionearchivo.Location = new System.Drawing.Point(362, 11);
            this.gbseleccionearchivo.Name = "gbseleccionearchivo";
            this.gbseleccionearchivo.Size = new System.Drawing.Size(380, 90);
            this.gbseleccionearchivo.TabIndex = 264;
            this.gbseleccionearchivo.TabStop = false;
            this.gbseleccionearchivo.Text = "Seleccione una imagen";
            // 
            // lblnombre
            // 
            this.lblnombre.AutoSize = true;
            this.lblnombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.25F);
            this.lblnombre.ForeColor = System.Drawing.Color.White;
            this.lblnombre.Location = new System.Drawing.Point(13, -16);
            this.lblnombre.Name = "lblnombre";
            this.lblnombre.Size = new System.Drawing.Size(0, 20);
            this.lblnombre.TabIndex = 260;
            // 
            // flpGaleriaImagenes
            // 
            this.flpGaleriaImagenes.Controls.Add(this.pnlFotoSubida);
            this.flpGaleriaImagenes.Location = new System.Drawing.Point(7, 19);
            this.flpGaleriaImagenes.Name = "flpGaleriaImagenes";
            this.flpGaleriaImagenes.Size = new System.Drawing.Size(993, 326);
            this.flpGaleriaImagenes.TabIndex = 262;
            this.flpGaleriaImagenes.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.flpGaleriaImagenes_ControlAdded);
            this.flpGaleriaImagenes.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.flpGaleriaImagenes_ControlRemoved);
            // 
            // pnlFotoSubida
            // 
            this.pnlFotoSubida.BackColor = System.Drawing.Color.LightSeaGreen;
            this.pnlFotoSubida.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnlFotoSubida.Controls.Add(this.chkpublicoitem);
            this.pnlFotoSubida.Controls.Add(this.txtdescripcionitem);
            this.pnlFotoSubida.Controls.Add(this.lblnombreitem);
            this.pnlFotoSubida.Controls.Add(this.btndeleteitem);
            this.pnlFotoSubida.Controls.Add(this.btnveritem);
            this.pnlFotoSubida.Controls.Add(this.pbvistaitem);
            this.pnlFotoSubida.Location = new System.Drawing.Point(3, 3);
            this.pnlFotoSubida.Name = "pnlFotoSubida";
            this.pnlFotoSubida.Size = new System.Drawing.Size(322, 319);
            this.pnlFotoSubida.TabIndex = 7;
            // 
            // chkpublicoitem
            // 
            this.chkpublicoitem.AutoSize = true;
            this.chkpublicoitem.BackColor = System.Drawing.Color.Transparent;
            this.chkpublicoitem.Location = new System.Drawing.Point(222, 287);
            this.chkpublicoitem.Name = "chkpublicoitem";
            this.chkpublicoitem.Size = new System.Drawing.Size(93, 21);
            this.chkpublicoitem.TabIndex = 265;
            this.chkpublicoitem.Text = "Es Publica";
            this.chkpublicoitem.UseVisualStyleBackColor = false;
            this.chkpublicoitem.CheckedChanged += new System.EventHandler(this.chkpublicoitem_CheckedChanged);
            // 
            // txtdescripcionitem
            // 
            this.txtdescripcionitem.BackColor = System.Drawing.Color.SteelBlue;
            this.txtdescripcionitem.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtdescripcionitem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.txtdescripcionitem.ForeColor = System.Drawing.Color.White;
            this.txtdescripcionitem.Location = new System.Drawing.Point(8, 233);
            this.txtdescripcionitem.Multiline = true;
            this.txtdescripcionitem.Name = "txtdescripcionitem";
            this.txtdescripcionitem.Size = new System.Drawing.Size(306, 43);
            this.txtdescripcionitem.TabIndex = 264;
            // 
            // lblnombreitem
            // 
            this.lblnombreitem.AutoSize = true;
            this.lblnombreitem.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblnombreitem.ForeColor = System.Drawing.Color.White;
            this.lblnombreitem.Location = new System.Drawing.Point(6, 214);
            this.lblnombreitem.Name = "lblnombreitem";
            this.lblnombreitem.Size = new System.Drawing.Size(65, 16);
            this.lblnombreitem.TabIndex = 260;
            this.lblnombreitem.Text = "Imagen 1 ";
            // 
            // btndeleteitem
            // 
            this.btndeleteitem.BackColor = System.Drawing.Color.Red;
            this.btndeleteitem.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btndeleteitem.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btndeleteitem.FlatAppearance.BorderSize = 0;
            this.btndeleteitem.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Chartreuse;
            this.btndeleteitem.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btndeleteitem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btndeleteitem.Font = new System.Drawing.Font("Arial", 10F);
            this.btndeleteitem.ForeColor = System.Drawing.Color.White;
            this.btndeleteitem.Location = new System.Drawing.Point(115, 282);
            this.btndeleteitem.Name = "btndeleteitem";
            this.btndeleteitem.Size = new System.Drawing.Size(101, 32);
            this.btndeleteitem.TabIndex = 233;
            this.btndeleteitem.Text = "&Eliminar";
            this.btndeleteitem.UseVisualStyleBackColor = false;
            this.btndeleteitem.Click += new System.EventHandler(this.btndeleteitem_Click);
            // 
            // btnveritem
            // 
            this.btnveritem.BackColor = System.Drawing.Color.DarkCyan;
            this.btnveritem.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnveritem.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnveritem.FlatAppearance.BorderSize = 0;
            this.btnveritem.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Chartreuse;
            this.btnveritem.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btnveritem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnveritem.Font = new System.Drawing.Font("Arial", 10F);
            this.btnveritem.ForeColor = System.Drawing.Color.White;
            this.btnveritem.Location = new System.Drawing.Point(8, 282);
            this.btnveritem.Name = "btnveritem";
            this.btnveritem.Size = new System.Drawing.Size(101, 32);
            this.btnveritem.TabIndex = 232;
            this.btnveritem.Text = "&Ver";
            this.btnveritem.UseVisualStyleBackColor = false;
            this.btnveritem.Click += new System.EventHandler(this.btnver_Click);
            // 
            // pbvistaitem
            // 
            this.pbvistaitem.ErrorImage = global::Inicio_Licencia.Properties.Resources.ErrorImagen_SAT1;
            this.pbvistaitem.Image = global::Inicio_Licencia.Properties.Resources.CargandoImagen_SAT;
            this.pbvistaitem.Location = new System.Drawing.Point(3, 3);
            this.pbvistaitem.Name = "pbvistaitem";
            this.pbvistaitem.Size = new System.Drawing.Size(314, 208);
            this.pbvistaitem.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbvistaitem.TabIndex = 6;
            this.pbvistaitem.TabStop = false;
            // 
            // gbimagenessubidas
            // 
            this.gbimagenessubidas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gbimagenessubidas.Controls.Add(this.flpGaleriaImagenes);
            this.gbimagenessubidas.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.gbimagenessubidas.ForeColor = System.Drawing.Color.White;
            this.gbimagenessubidas.Location = new System.Drawing.Point(9, 362);
            this.gbimagenessubidas.Name = "gbimagenessubidas";
            this.gbimagenessubidas.Size = new System.Drawing.Size(1007, 351);
            this.gbimagenessubidas.TabIndex = 262;
            this.gbimagenessubidas.TabStop = false;
            this.gbimagenessubidas.Text = "Imagenes";
            this.gbimagenessubidas.Enter += new System.EventHandler(this.gbimagenessubidas_Enter);
            // 
            // cmbfuente
            // 
            this.cmbfuente.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbfuente.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.25F);
            this.cmbfuente.FormattingEnabled = true;
            this.cmbfuente.Items.AddRange(new object[] {
            "Seleccione...",
            "Desde Archivo",
            "Desde WebCam",
            "Desde Telefono"});
            this.cmbfuente.Location = new System.Drawing.Point(10, 29);
            this.cmbfuente.Name = "cmbfuente";
            this.cmbfuente.Size = new System.Drawing.Size(229, 28);
            this.cmbfuente.TabIndex = 264;
            this.cmbfuente.SelectionChangeCommitted += new System.EventHandler(this.cmbfuente_SelectionChangeCommitted);
            this.cmbfuente.TextChanged += new System.EventHandler(this.cmbfuente_TextChanged);
            // 
            // gbselectortipo
            // 
            this.gbselectortipo.Controls.Add(this.cmbfuente);
            this.gbselectortipo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.gbselectortipo.ForeColor = System.Drawing.Color.White;
            this.gbselectortipo.Location = new System.Drawing.Point(10, 7);
            this.gbselectortipo.Name = "gbselectortipo";
            this.gbselectortipo.Size = new System.Drawing.Size(247, 74);
            this.gbselectortipo.TabIndex = 260;
            this.gbselectortipo.TabStop = false;
            this.gbselectortipo.Text = "Como desea subir la imagen?";
            // 
            // VerificacionTimer
            // 
            this.VerificacionTimer.Interval = 5000;
            this.VerificacionTimer.Tick += new System.EventHandler(this.VerificacionTimer_Tick);
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.BackColor = System.Drawing.Color.ForestGreen;
            this.button1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Chartreuse;
            this.button1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("Arial", 10F);
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(874, 718);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(142, 37);
            this.button1.TabIndex = 266;
            this.button1.Text = "&Confirmar";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // Subir_Imagen
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.DodgerBlue;
            this.ClientSize = new System.Drawing.Size(1028, 761);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.gbimagenessubidas);
            this.Controls.Add(this.gbarchivo);
            this.Controls.Add(this.gbqr);
            this.Controls.Add(this.lblnombre);
            this.Controls.Add(this.gblink);
            this.Controls.Add(this.gbselectortipo);
            this.ForeColor = System.Drawing.Color.White;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1044, 800);
            this.MinimumSize = new System.Drawing.Size(1044, 439);
            this.Name = "Subir_Imagen";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Subir Imagenes - AldeRa";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Subir_Imagen_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Subir_Imagen_FormClosed);
            this.Load += new System.EventHandler(this.Subir_Imagen_Load);
            this.Shown += new System.EventHandler(this.Subir_Imagen_Shown);
            this.gblink.ResumeLayout(false);
            this.gblink.PerformLayout();
            this.gbqr.ResumeLayout(false);
            this.gbqr.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbqrupload)).EndInit();
            this.gbarchivo.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.captura)).EndInit();
            this.gbdescripcionfoto.ResumeLayout(false);
            this.gbdescripcionfoto.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbvistaprevia)).EndInit();
            this.gbwebcam.ResumeLayout(false);
            this.gbseleccionearchivo.ResumeLayout(false);
            this.gbseleccionearchivo.PerformLayout();
            this.flpGaleriaImagenes.ResumeLayout(false);
            this.pnlFotoSubida.ResumeLayout(false);
            this.pnlFotoSubida.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbvistaitem)).EndInit();
            this.gbimagenessubidas.ResumeLayout(false);
            this.gbselectortipo.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtfilenameupload;
        private System.Windows.Forms.Button btnbuscar;
        private System.Windows.Forms.GroupBox gblink;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtcodeupload;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox gbqr;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.GroupBox gbarchivo;
        private System.Windows.Forms.PictureBox pbqrupload;
        private System.Windows.Forms.FlowLayoutPanel flpGaleriaImagenes;
        private System.Windows.Forms.GroupBox gbimagenessubidas;
        private System.Windows.Forms.TextBox txtdescripcionupload;
        public System.Windows.Forms.Label lblnombre;
        private System.Windows.Forms.GroupBox gbdescripcionfoto;
        private System.Windows.Forms.Button btnsubir;
        private System.Windows.Forms.PictureBox pbvistaprevia;
        private System.Windows.Forms.GroupBox gbwebcam;
        private System.Windows.Forms.Button btncapturar;
        private System.Windows.Forms.GroupBox gbseleccionearchivo;
        private System.Windows.Forms.ComboBox cmbfuente;
        private System.Windows.Forms.GroupBox gbselectortipo;
        private System.Windows.Forms.Button btnvercamara;
        private System.Windows.Forms.PictureBox captura;
        private System.Windows.Forms.Panel pnlFotoSubida;
        private System.Windows.Forms.TextBox txtdescripcionitem;
        private System.Windows.Forms.Label lblnombreitem;
        private System.Windows.Forms.Button btndeleteitem;
        private System.Windows.Forms.Button btnveritem;
        private System.Windows.Forms.PictureBox pbvistaitem;
        private System.Windows.Forms.Timer VerificacionTimer;
        private System.Windows.Forms.CheckBox chkdesubida;
        private System.Windows.Forms.CheckBox chkpublicoitem;
        private System.Windows.Forms.Button button1;
    }
}
