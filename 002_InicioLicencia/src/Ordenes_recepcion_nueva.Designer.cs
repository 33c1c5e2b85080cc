namespace Inicio_Licencia
{
    partial class Ordenes_recepcion_nueva
    {
        private System.Windows.Forms.Panel pnl_izquierda;
        private System.Windows.Forms.Button btn_facturacion_inventario;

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
            this.pnl_izquierda = new System.Windows.Forms.Panel();
            this.gb_cliente = new System.Windows.Forms.GroupBox();
            this.txt_cliente_buscador = new System.Windows.Forms.TextBox();
            this.btn_cliente_nuevo = new System.Windows.Forms.Button();
            this.btn_cliente_buscar = new System.Windows.Forms.Button();
            this.txt_cliente_estatus = new System.Windows.Forms.TextBox();
            this.btn_cliente_detalles = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.lblinfo_dni = new System.Windows.Forms.Label();
            this.cmb_cliente_tipo_documento = new System.Windows.Forms.ComboBox();
            this.txt_cliente_documento = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.lblinfo_nombre = new System.Windows.Forms.Label();
            this.txt_cliente_nombre = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.cmb_cliente_condicion_iva = new System.Windows.Forms.ComboBox();
            this.label7 = new System.Windows.Forms.Label();
            this.lblinfo_telefono = new System.Windows.Forms.Label();
            this.pbpais = new System.Windows.Forms.PictureBox();
            this.cmb_cliente_telefono_pais = new System.Windows.Forms.ComboBox();
            this.txt_cliente_telefono = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.lblinfo_plataforma = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.chk_whatsapp = new System.Windows.Forms.RadioButton();
            this.chk_no_notificar = new System.Windows.Forms.RadioButton();
            this.label9 = new System.Windows.Forms.Label();
            this.lblinfo_email = new System.Windows.Forms.Label();
            this.txt_cliente_email = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.lblinfo_direccion = new System.Windows.Forms.Label();
            this.txt_cliente_direccion = new System.Windows.Forms.TextBox();
            this.lblinfo_opcionesnot = new System.Windows.Forms.Label();
            this.chkEmailEnviar = new System.Windows.Forms.CheckBox();
            this.chkMovilEnviar = new System.Windows.Forms.CheckBox();
            this.gb_talleres_externos = new System.Windows.Forms.GroupBox();
            this.label11 = new System.Windows.Forms.Label();
            this.lblinfo_localizador = new System.Windows.Forms.Label();
            this.txt_localizador = new System.Windows.Forms.TextBox();
            this.btn_localizador = new System.Windows.Forms.Button();
            this.gb_equipos = new System.Windows.Forms.GroupBox();
            this.txt_equipo_buscador = new System.Windows.Forms.TextBox();
            this.btn_equipo_nuevo = new System.Windows.Forms.Button();
            this.btn_equipo_buscar = new System.Windows.Forms.Button();
            this.txt_equipo_estatus = new System.Windows.Forms.TextBox();
            this.btn_equipo_detalles = new System.Windows.Forms.Button();
            this.label14 = new System.Windows.Forms.Label();
            this.lblinfo_serial = new System.Windows.Forms.Label();
            this.txt_equipo_serial = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.lblinfo_fabricante = new System.Windows.Forms.Label();
            this.txt_equipo_fabricante = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.lblinfo_modelo = new System.Windows.Forms.Label();
            this.txt_equipo_modelo = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.lblinfo_color = new System.Windows.Forms.Label();
            this.txt_equipo_color = new System.Windows.Forms.TextBox();
            this.gb_equipo_seguridad = new System.Windows.Forms.GroupBox();
            this.btn_datos_sensibles_toggle = new System.Windows.Forms.Button();
            this.btn_equipo_capturar_datos = new System.Windows.Forms.Button();
            this.label26 = new System.Windows.Forms.Label();
            this.lblinfo_clave = new System.Windows.Forms.Label();
            this.txt_equipo_clave = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.lblinfo_accemail = new System.Windows.Forms.Label();
            this.txt_equipo_email_acc = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.lblinfo_accclave = new System.Windows.Forms.Label();
            this.txt_equipo_pass_acc = new System.Windows.Forms.TextBox();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.chk_garantia = new System.Windows.Forms.CheckBox();
            this.lblinfo_garantia = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.txt_orden_garantia = new System.Windows.Forms.TextBox();
            this.btn_garantia_buscar = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label33 = new System.Windows.Forms.Label();
            this.lblinfo_ver_ordenes = new System.Windows.Forms.Label();
            this.txt_ordenes_cola = new System.Windows.Forms.TextBox();
            this.btn_ordenes_cola = new System.Windows.Forms.Button();
            this.btnsalir = new System.Windows.Forms.Button();
            this.gb_facturaciones = new System.Windows.Forms.GroupBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txt_facturacion_buscador = new System.Windows.Forms.TextBox();
            this.btn_facturacion_inventario = new System.Windows.Forms.Button();
            this.pb_del_preventa_item = new System.Windows.Forms.PictureBox();
            this.dgv_facturacion = new System.Windows.Forms.DataGridView();
            this.label19 = new System.Windows.Forms.Label();
            this.lblinfo_total_preventa = new System.Windows.Forms.Label();
            this.txt_facturacion_total = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.lblinfo_adelanto_seña = new System.Windows.Forms.Label();
            this.txt_facturacion_adelantos = new System.Windows.Forms.TextBox();
            this.gb_reparaciones = new System.Windows.Forms.GroupBox();
            this.label10 = new System.Windows.Forms.Label();
            this.lblinfo_tiporeparacion = new System.Windows.Forms.Label();
            this.cmb_reparacion_tipo = new System.Windows.Forms.ComboBox();
            this.label25 = new System.Windows.Forms.Label();
            this.lblinfo_checklist = new System.Windows.Forms.Label();
            this.btn_reparacion_checklist = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.lblinfo_reparacion_solicitado = new System.Windows.Forms.Label();
            this.txt_reparacion_solicitada = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lblinfo_observaciones = new System.Windows.Forms.Label();
            this.txt_reparacion_observaciones = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.lblinfo_notas_internas = new System.Windows.Forms.Label();
            this.txt_reparacion_notas_internas = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.lblinfo_imagenes = new System.Windows.Forms.Label();
            this.txt_reparacion_imagenes = new System.Windows.Forms.TextBox();
            this.btn_reparacion_imagenes = new System.Windows.Forms.Button();
            this.gb_confirmacion = new System.Windows.Forms.GroupBox();
            this.label23 = new System.Windows.Forms.Label();
            this.lblinfo_estado_inicial = new System.Windows.Forms.Label();
            this.cmb_confirmacion_estado_inicial = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.lblinfo_fecha_pactada = new System.Windows.Forms.Label();
            this.btn_confirmacion_fecha_pactada = new System.Windows.Forms.Button();
            this.label24 = new System.Windows.Forms.Label();
            this.lblinfo_dni_ejecutivo = new System.Windows.Forms.Label();
            this.txt_confirmacion_ejecutivo_dni = new System.Windows.Forms.TextBox();
            this.lbl_confirmacion_ejecutivo_nombre = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.btn_confimracion_cliente_firma = new System.Windows.Forms.Button();
            this.pb_confirmacion_firma_cliente = new System.Windows.Forms.PictureBox();
            this.btn_confirmacion_generar = new System.Windows.Forms.Button();
            this.lblinfo_generar_orden = new System.Windows.Forms.Label();
            this.lb_buscador_cliente = new System.Windows.Forms.ListBox();
            this.lb_buscador_equipo = new System.Windows.Forms.ListBox();
            this.lb_buscador_productos = new System.Windows.Forms.ListBox();
            this.lb_fabricante_autocomplete = new System.Windows.Forms.ListBox();
            this.lb_modelos_autocomplete = new System.Windows.Forms.ListBox();
            this.Codigo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Descripcion = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.col_color = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Cant = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Precio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Importe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.id_producto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.costo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tmr_cliente = new System.Windows.Forms.Timer(this.components);
            this.tmr_equipo = new System.Windows.Forms.Timer(this.components);
            this.tmr_datos_seguridad = new System.Windows.Forms.Timer(this.components);
            this.tmr_actualizar_variables = new System.Windows.Forms.Timer(this.components);
            this.tmr_externo_localizador = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_facturacion)).BeginInit();
            this.SuspendLayout();
            // 
            // pnl_izquierda
            // 
            this.pnl_izquierda.Controls.Add(this.gb_cliente);
            this.pnl_izquierda.Controls.Add(this.gb_talleres_externos);
            this.pnl_izquierda.Controls.Add(this.gb_equipos);
            this.pnl_izquierda.Controls.Add(this.gb_equipo_seguridad);
            this.pnl_izquierda.Controls.Add(this.groupBox9);
            this.pnl_izquierda.Controls.Add(this.groupBox1);
            this.pnl_izquierda.Controls.Add(this.btnsalir);
            this.pnl_izquierda.Location = new System.Drawing.Point(0, 0);
            this.pnl_izquierda.Name = "pnl_izquierda";
            this.pnl_izquierda.Size = new System.Drawing.Size(480, 860);
            this.pnl_izquierda.AutoScroll = true;
            this.pnl_izquierda.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // gb_cliente
            // 
            this.gb_cliente.Controls.Add(this.txt_cliente_buscador);
            this.gb_cliente.Controls.Add(this.btn_cliente_nuevo);
            this.gb_cliente.Controls.Add(this.btn_cliente_buscar);
            this.gb_cliente.Controls.Add(this.txt_cliente_estatus);
            this.gb_cliente.Controls.Add(this.btn_cliente_detalles);
            this.gb_cliente.Controls.Add(this.label6);
            this.gb_cliente.Controls.Add(this.lblinfo_dni);
            this.gb_cliente.Controls.Add(this.cmb_cliente_tipo_documento);
            this.gb_cliente.Controls.Add(this.txt_cliente_documento);
            this.gb_cliente.Controls.Add(this.label5);
            this.gb_cliente.Controls.Add(this.lblinfo_nombre);
            this.gb_cliente.Controls.Add(this.txt_cliente_nombre);
            this.gb_cliente.Controls.Add(this.label2);
            this.gb_cliente.Controls.Add(this.cmb_cliente_condicion_iva);
            this.gb_cliente.Controls.Add(this.label7);
            this.gb_cliente.Controls.Add(this.lblinfo_telefono);
            this.gb_cliente.Controls.Add(this.pbpais);
            this.gb_cliente.Controls.Add(this.cmb_cliente_telefono_pais);
            this.gb_cliente.Controls.Add(this.txt_cliente_telefono);
            this.gb_cliente.Controls.Add(this.label8);
            this.gb_cliente.Controls.Add(this.lblinfo_plataforma);
            this.gb_cliente.Controls.Add(this.groupBox4);
            this.gb_cliente.Controls.Add(this.label9);
            this.gb_cliente.Controls.Add(this.lblinfo_email);
            this.gb_cliente.Controls.Add(this.txt_cliente_email);
            this.gb_cliente.Controls.Add(this.label31);
            this.gb_cliente.Controls.Add(this.lblinfo_direccion);
            this.gb_cliente.Controls.Add(this.txt_cliente_direccion);
            this.gb_cliente.Controls.Add(this.lblinfo_opcionesnot);
            this.gb_cliente.Controls.Add(this.chkEmailEnviar);
            this.gb_cliente.Controls.Add(this.chkMovilEnviar);
            this.gb_cliente.Location = new System.Drawing.Point(5, 5);
            this.gb_cliente.Name = "gb_cliente";
            this.gb_cliente.Size = new System.Drawing.Size(455, 340);
            this.gb_cliente.Text = "Cliente (F9)";
            this.gb_cliente.MinimumSize = new System.Drawing.Size(455, 100);
            this.gb_cliente.MaximumSize = new System.Drawing.Size(455, 340);
            // 
            // txt_cliente_buscador
            // 
            this.txt_cliente_buscador.Location = new System.Drawing.Point(10, 20);
            this.txt_cliente_buscador.Name = "txt_cliente_buscador";
            this.txt_cliente_buscador.Size = new System.Drawing.Size(250, 20);
            this.txt_cliente_buscador.Leave += new System.EventHandler(this.txt_cliente_buscador_Leave_1);
            this.txt_cliente_buscador.TextChanged += new System.EventHandler(this.txt_cliente_buscador_TextChanged_1);
            this.txt_cliente_buscador.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_cliente_buscador_PreviewKeyDown);
            this.txt_cliente_buscador.Enter += new System.EventHandler(this.txt_cliente_buscador_Enter);
            // 
            // btn_cliente_nuevo
            // 
            this.btn_cliente_nuevo.Location = new System.Drawing.Point(265, 18);
            this.btn_cliente_nuevo.Name = "btn_cliente_nuevo";
            this.btn_cliente_nuevo.Size = new System.Drawing.Size(90, 25);
            this.btn_cliente_nuevo.Text = "Nuevo";
            this.btn_cliente_nuevo.Click += new System.EventHandler(this.btn_cliente_nuevo_Click);
            // 
            // btn_cliente_buscar
            // 
            this.btn_cliente_buscar.Location = new System.Drawing.Point(360, 18);
            this.btn_cliente_buscar.Name = "btn_cliente_buscar";
            this.btn_cliente_buscar.Size = new System.Drawing.Size(85, 25);
            this.btn_cliente_buscar.Text = "Buscar";
            this.btn_cliente_buscar.Click += new System.EventHandler(this.btn_cliente_buscar_Click);
            // 
            // txt_cliente_estatus
            // 
            this.txt_cliente_estatus.Location = new System.Drawing.Point(10, 50);
            this.txt_cliente_estatus.Name = "txt_cliente_estatus";
            this.txt_cliente_estatus.Size = new System.Drawing.Size(250, 20);
            this.txt_cliente_estatus.ReadOnly = true;
            // 
            // btn_cliente_detalles
            // 
            this.btn_cliente_detalles.Location = new System.Drawing.Point(265, 48);
            this.btn_cliente_detalles.Name = "btn_cliente_detalles";
            this.btn_cliente_detalles.Size = new System.Drawing.Size(180, 25);
            this.btn_cliente_detalles.Text = "No existe el cliente";
            this.btn_cliente_detalles.Enabled = false;
            this.btn_cliente_detalles.Click += new System.EventHandler(this.btn_cliente_detalles_Click);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(10, 108);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(110, 18);
            this.label6.Text = "Documento";
            // 
            // lblinfo_dni
            // 
            this.lblinfo_dni.Location = new System.Drawing.Point(95, 108);
            this.lblinfo_dni.Name = "lblinfo_dni";
            this.lblinfo_dni.Size = new System.Drawing.Size(18, 18);
            this.lblinfo_dni.Text = "?";
            this.lblinfo_dni.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblinfo_dni.Cursor = System.Windows.Forms.Cursors.Help;
            // 
            // cmb_cliente_tipo_documento
            // 
            this.cmb_cliente_tipo_documento.Location = new System.Drawing.Point(120, 105);
            this.cmb_cliente_tipo_documento.Name = "cmb_cliente_tipo_documento";
            this.cmb_cliente_tipo_documento.Size = new System.Drawing.Size(70, 21);
            this.cmb_cliente_tipo_documento.Items.AddRange(new object[] { "DNI", "CUIT", "CUIL", "CI", "RUC", "Pasaporte" });
            // 
            // txt_cliente_documento
            // 
            this.txt_cliente_documento.Location = new System.Drawing.Point(195, 105);
            this.txt_cliente_documento.Name = "txt_cliente_documento";
            this.txt_cliente_documento.Size = new System.Drawing.Size(250, 20);
            this.txt_cliente_documento.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cliente_documento_KeyDown);
            this.txt_cliente_documento.Leave += new System.EventHandler(this.txt_cliente_documento_Leave);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(10, 138);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(110, 18);
            this.label5.Text = "Nombre";
            // 
            // lblinfo_nombre
            // 
            this.lblinfo_nombre.Location = new System.Drawing.Point(95, 138);
            this.lblinfo_nombre.Name = "lblinfo_nombre";
            this.lblinfo_nombre.Size = new System.Drawing.Size(18, 18);
            this.lblinfo_nombre.Text = "?";
            this.lblinfo_nombre.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblinfo_nombre.Cursor = System.Windows.Forms.Cursors.Help;
            // 
            // txt_cliente_nombre
            // 
            this.txt_cliente_nombre.Location = new System.Drawing.Point(120, 135);
            this.txt_cliente_nombre.Name = "txt_cliente_nombre";
            this.txt_cliente_nombre.Size = new System.Drawing.Size(325, 20);
            this.txt_cliente_nombre.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cliente_nombre_KeyDown);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(10, 168);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(110, 18);
            this.label2.Text = "Condición IVA";
            // 
            // cmb_cliente_condicion_iva
            // 
            this.cmb_cliente_condicion_iva.Location = new System.Drawing.Point(120, 165);
            this.cmb_cliente_condicion_iva.Name = "cmb_cliente_condicion_iva";
            this.cmb_cliente_condicion_iva.Size = new System.Drawing.Size(325, 21);
            this.cmb_cliente_condicion_iva.Items.AddRange(new object[] { "CONSUMIDOR FINAL", "RESPONSABLE INSCRIPTO", "MONOTRIBUTO", "EXENTO" });
            this.cmb_cliente_condicion_iva.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_cliente_condicion_iva_KeyDown);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(10, 198);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(110, 18);
            this.label7.Text = "Teléfono";
            // 
            // lblinfo_telefono
            // 
            this.lblinfo_telefono.Location = new System.Drawing.Point(95, 198);
            this.lblinfo_telefono.Name = "lblinfo_telefono";
            this.lblinfo_telefono.Size = new System.Drawing.Size(18, 18);
            this.lblinfo_telefono.Text = "?";
            this.lblinfo_telefono.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblinfo_telefono.Cursor = System.Windows.Forms.Cursors.Help;
            // 
            // pbpais
            // 
            this.pbpais.Location = new System.Drawing.Point(120, 195);
            this.pbpais.Name = "pbpais";
            this.pbpais.Size = new System.Drawing.Size(24, 20);
            this.pbpais.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // cmb_cliente_telefono_pais
            // 
            this.cmb_cliente_telefono_pais.Location = new System.Drawing.Point(148, 195);
            this.cmb_cliente_telefono_pais.Name = "cmb_cliente_telefono_pais";
            this.cmb_cliente_telefono_pais.Size = new System.Drawing.Size(70, 21);
            this.cmb_cliente_telefono_pais.Items.AddRange(new object[] { "+54", "+591", "+56", "+57", "+593", "+52", "+595", "+51", "+598", "+58" });
            this.cmb_cliente_telefono_pais.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmb_cliente_telefono_pais_KeyDown);
            this.cmb_cliente_telefono_pais.TextChanged += new System.EventHandler(this.cmb_cliente_telefono_pais_TextChanged);
            // 
            // txt_cliente_telefono
            // 
            this.txt_cliente_telefono.Location = new System.Drawing.Point(223, 195);
            this.txt_cliente_telefono.Name = "txt_cliente_telefono";
            this.txt_cliente_telefono.Size = new System.Drawing.Size(222, 20);
            this.txt_cliente_telefono.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cliente_telefono_KeyDown);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(10, 231);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(110, 18);
            this.label8.Text = "Notificar por";
            this.label8.Click += new System.EventHandler(this.label8_Click);
            // 
            // lblinfo_plataforma
            // 
            this.lblinfo_plataforma.Location = new System.Drawing.Point(95, 231);
            this.lblinfo_plataforma.Name = "lblinfo_plataforma";
            this.lblinfo_plataforma.Size = new System.Drawing.Size(18, 18);
            this.lblinfo_plataforma.Text = "?";
            this.lblinfo_plataforma.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblinfo_plataforma.Cursor = System.Windows.Forms.Cursors.Help;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.chk_whatsapp);
            this.groupBox4.Controls.Add(this.chk_no_notificar);
            this.groupBox4.Location = new System.Drawing.Point(120, 220);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(325, 35);
            // 
            // chk_whatsapp
            // 
            this.chk_whatsapp.Location = new System.Drawing.Point(10, 11);
            this.chk_whatsapp.Name = "chk_whatsapp";
            this.chk_whatsapp.Size = new System.Drawing.Size(120, 20);
            this.chk_whatsapp.Text = "WhatsApp";
            this.chk_whatsapp.Checked = true;
            // 
            // chk_no_notificar
            // 
            this.chk_no_notificar.Location = new System.Drawing.Point(150, 11);
            this.chk_no_notificar.Name = "chk_no_notificar";
            this.chk_no_notificar.Size = new System.Drawing.Size(120, 20);
            this.chk_no_notificar.Text = "No notificar";
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(10, 265);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(110, 18);
            this.label9.Text = "Email";
            // 
            // lblinfo_email
            // 
            this.lblinfo_email.Location = new System.Drawing.Point(95, 265);
            this.lblinfo_email.Name = "lblinfo_email";
            this.lblinfo_email.Size = new System.Drawing.Size(18, 18);
            this.lblinfo_email.Text = "?";
            this.lblinfo_email.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblinfo_email.Cursor = System.Windows.Forms.Cursors.Help;
            // 
            // txt_cliente_email
            // 
            this.txt_cliente_email.Location = new System.Drawing.Point(120, 262);
            this.txt_cliente_email.Name = "txt_cliente_email";
            this.txt_cliente_email.Size = new System.Drawing.Size(325, 20);
            this.txt_cliente_email.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cliente_email_KeyDown);
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(10, 293);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(110, 18);
            this.label31.Text = "Dirección";
            // 
            // lblinfo_direccion
            // 
            this.lblinfo_direccion.Location = new System.Drawing.Point(95, 293);
            this.lblinfo_direccion.Name = "lblinfo_direccion";
            this.lblinfo_direccion.Size = new System.Drawing.Size(18, 18);
            this.lblinfo_direccion.Text = "?";
            this.lblinfo_direccion.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblinfo_direccion.Cursor = System.Windows.Forms.Cursors.Help;
            // 
            // txt_cliente_direccion
            // 
            this.txt_cliente_direccion.Location = new System.Drawing.Point(120, 290);
            this.txt_cliente_direccion.Name = "txt_cliente_direccion";
            this.txt_cliente_direccion.Size = new System.Drawing.Size(325, 20);
            this.txt_cliente_direccion.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt_cliente_direccion_KeyDown);
            // 
            // lblinfo_opcionesnot
            // 
            this.lblinfo_opcionesnot.Location = new System.Drawing.Point(95, 318);
            this.lblinfo_opcionesnot.Name = "lblinfo_opcionesnot";
            this.lblinfo_opcionesnot.Size = new System.Drawing.Size(18, 18);
            this.lblinfo_opcionesnot.Text = "?";
            this.lblinfo_opcionesnot.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblinfo_opcionesnot.Cursor = System.Windows.Forms.Cursors.Help;
            // 
            // chkEmailEnviar
            // 
            this.chkEmailEnviar.Location = new System.Drawing.Point(120, 315);
            this.chkEmailEnviar.Name = "chkEmailEnviar";
            this.chkEmailEnviar.Size = new System.Drawing.Size(140, 20);
            this.chkEmailEnviar.Text = "Enviar email";
            this.chkEmailEnviar.Checked = true;
            // 
            // chkMovilEnviar
            // 
            this.chkMovilEnviar.Location = new System.Drawing.Point(265, 315);
            this.chkMovilEnviar.Name = "chkMovilEnviar";
            this.chkMovilEnviar.Size = new System.Drawing.Size(180, 20);
            this.chkMovilEnviar.Text = "Enviar notificación móvil";
            this.chkMovilEnviar.Checked = true;
            // 
            // gb_talleres_externos
            // 
            this.gb_talleres_externos.Controls.Add(this.label11);
            this.gb_talleres_externos.Controls.Add(this.lblinfo_localizador);
            this.gb_talleres_externos.Controls.Add(this.txt_localizador);
            this.gb_talleres_externos.Controls.Add(this.btn_localizador);
            this.gb_talleres_externos.Location = new System.Drawing.Point(5, 350);
            this.gb_talleres_externos.Name = "gb_talleres_externos";
            this.gb_talleres_externos.Size = new System.Drawing.Size(455, 55);
            this.gb_talleres_externos.Text = "Taller externo";
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(10, 23);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(110, 18);
            this.label11.Text = "Localizador";
            // 
            // lblinfo_localizador
            // 
            this.lblinfo_localizador.Location = new System.Drawing.Point(95, 23);
            this.lblinfo_localizador.Name = "lblinfo_localizador";
            this.lblinfo_localizador.Size = new System.Drawing.Size(18, 18);
            this.lblinfo_localizador.Text = "?";
            this.lblinfo_localizador.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblinfo_localizador.Cursor = System.Windows.Forms.Cursors.Help;
            // 
            // txt_localizador
            // 
            this.txt_localizador.Location = new System.Drawing.Point(120, 20);
            this.txt_localizador.Name = "txt_localizador";
            this.txt_localizador.Size = new System.Drawing.Size(220, 20);
            // 
            // btn_localizador
            // 
            this.btn_localizador.Location = new System.Drawing.Point(345, 18);
            this.btn_localizador.Name = "btn_localizador";
            this.btn_localizador.Size = new System.Drawing.Size(100, 25);
            this.btn_localizador.Text = "Buscar";
            this.btn_localizador.Click += new System.EventHandler(this.btn_localizador_Click);
            // 
            // gb_equipos
            // 
            this.gb_equipos.Controls.Add(this.txt_equipo_buscador);
            this.gb_equipos.Controls.Add(this.btn_equipo_nuevo);
            this.gb_equipos.Controls.Add(this.btn_equipo_buscar);
            this.gb_equipos.Controls.Add(this.txt_equipo_estatus);
            this.gb_equipos.Controls.Add(this.btn_equipo_detalles);
            this.gb_equipos.Controls.Add(this.label14);
            this.gb_equipos.Controls.Add(this.lblinfo_serial);
            this.gb_equipos.Controls.Add(this.txt_equipo_serial);
            this.gb_equipos.Controls.Add(this.label13);
            this.gb_equipos.Controls.Add(this.lblinfo_fabricante);
            this.gb_equipos.Controls.Add(this.txt_equipo_fabricante);
            this.gb_equipos.Controls.Add(this.label16);
            this.gb_equipos.Controls.Add(this.lblinfo_modelo);
            this.gb_equipos.Controls.Add(this.txt_equipo_modelo);
            this.gb_equipos.Controls.Add(this.label17);
            this.gb_equipos.Controls.Add(this.lblinfo_color);
            this.gb_equipos.Controls.Add(this.txt_equipo_color);
            this.gb_equipos.Location = new System.Drawing.Point(5, 410);
            this.gb_equipos.Name = "gb_equipos";
            this.gb_equipos.Size = new System.Drawing.Size(455, 210);
            this.gb_equipos.Text = "Equipo (F10)";
            this.gb_equipos.MinimumSize = new System.Drawing.Size(455, 90);
            this.gb_equipos.MaximumSize = new System.Drawing.Size(455, 210);
            // 
            // txt_equipo_buscador
            // 
            this.txt_equipo_buscador.Location = new System.Drawing.Point(10, 20);
            this.txt_equipo_buscador.Name = "txt_equipo_buscador";
            this.txt_equipo_buscador.Size = new System.Drawing.Size(250, 20);
            this.txt_equipo_buscador.Leave += new System.EventHandler(this.txt_equipo_buscador_Leave);
            this.txt_equipo_buscador.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_equipo_buscador_PreviewKeyDown);
            this.txt_equipo_buscador.TextChanged += new System.EventHandler(this.txt_equipo_buscador_TextChanged);
            this.txt_equipo_buscador.Enter += new System.EventHandler(this.txt_equipo_buscador_Enter);
            // 
            // btn_equipo_nuevo
            // 
            this.btn_equipo_nuevo.Location = new System.Drawing.Point(265, 18);
            this.btn_equipo_nuevo.Name = "btn_equipo_nuevo";
            this.btn_equipo_nuevo.Size = new System.Drawing.Size(90, 25);
            this.btn_equipo_nuevo.Text = "Nuevo";
            this.btn_equipo_nuevo.Click += new System.EventHandler(this.btn_equipo_nuevo_Click);
            // 
            // btn_equipo_buscar
            // 
            this.btn_equipo_buscar.Location = new System.Drawing.Point(360, 18);
            this.btn_equipo_buscar.Name = "btn_equipo_buscar";
            this.btn_equipo_buscar.Size = new System.Drawing.Size(85, 25);
            this.btn_equipo_buscar.Text = "Buscar";
            this.btn_equipo_buscar.Click += new System.EventHandler(this.btn_equipo_buscar_Click);
            // 
            // txt_equipo_estatus
            // 
            this.txt_equipo_estatus.Location = new System.Drawing.Point(10, 50);
            this.txt_equipo_estatus.Name = "txt_equipo_estatus";
            this.txt_equipo_estatus.Size = new System.Drawing.Size(250, 20);
            this.txt_equipo_estatus.ReadOnly = true;
            // 
            // btn_equipo_detalles
            // 
            this.btn_equipo_detalles.Location = new System.Drawing.Point(265, 48);
            this.btn_equipo_detalles.Name = "btn_equipo_detalles";
            this.btn_equipo_detalles.Size = new System.Drawing.Size(180, 25);
            this.btn_equipo_detalles.Text = "No existe el equipo";
            this.btn_equipo_detalles.Enabled = false;
            this.btn_equipo_detalles.Click += new System.EventHandler(this.btn_equipo_detalles_Click);
            // 
            // label14
            // 
            this.label14.Location = new System.Drawing.Point(10, 98);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(110, 18);
            this.label14.Text = "Serial";
            // 
            // lblinfo_serial
            // 
            this.lblinfo_serial.Location = new System.Drawing.Point(95, 98);
            this.lblinfo_serial.Name = "lblinfo_serial";
            this.lblinfo_serial.Size = new System.Drawing.Size(18, 18);
            this.lblinfo_serial.Text = "?";
            this.lblinfo_serial.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblinfo_serial.Cursor = System.Windows.Forms.Cursors.Help;
            // 
            // txt_equipo_serial
            // 
            this.txt_equipo_serial.Location = new System.Drawing.Point(120, 95);
            this.txt_equipo_serial.Name = "txt_equipo_serial";
            this.txt_equipo_serial.Size = new System.Drawing.Size(325, 20);
            this.txt_equipo_serial.Leave += new System.EventHandler(this.txt_equipo_serial_Leave);
            // 
            // label13
            // 
            this.label13.Location = new System.Drawing.Point(10, 128);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(110, 18);
            this.label13.Text = "Fabricante";
            // 
            // lblinfo_fabricante
            // 
            this.lblinfo_fabricante.Location = new System.Drawing.Point(95, 128);
            this.lblinfo_fabricante.Name = "lblinfo_fabricante";
            this.lblinfo_fabricante.Size = new System.Drawing.Size(18, 18);
            this.lblinfo_fabricante.Text = "?";
            this.lblinfo_fabricante.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblinfo_fabricante.Cursor = System.Windows.Forms.Cursors.Help;
            // 
            // txt_equipo_fabricante
            // 
            this.txt_equipo_fabricante.Location = new System.Drawing.Point(120, 125);
            this.txt_equipo_fabricante.Name = "txt_equipo_fabricante";
            this.txt_equipo_fabricante.Size = new System.Drawing.Size(325, 20);
            this.txt_equipo_fabricante.Leave += new System.EventHandler(this.txt_equipo_fabricante_Leave);
            this.txt_equipo_fabricante.Enter += new System.EventHandler(this.txt_equipo_fabricante_Enter);
            this.txt_equipo_fabricante.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_equipo_fabricante_PreviewKeyDown);
            this.txt_equipo_fabricante.TextChanged += new System.EventHandler(this.txt_equipo_fabricante_TextChanged);
            // 
            // label16
            // 
            this.label16.Location = new System.Drawing.Point(10, 158);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(110, 18);
            this.label16.Text = "Modelo";
            // 
            // lblinfo_modelo
            // 
            this.lblinfo_modelo.Location = new System.Drawing.Point(95, 158);
            this.lblinfo_modelo.Name = "lblinfo_modelo";
            this.lblinfo_modelo.Size = new System.Drawing.Size(18, 18);
            this.lblinfo_modelo.Text = "?";
            this.lblinfo_modelo.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblinfo_modelo.Cursor = System.Windows.Forms.Cursors.Help;
            // 
            // txt_equipo_modelo
            // 
            this.txt_equipo_modelo.Location = new System.Drawing.Point(120, 155);
            this.txt_equipo_modelo.Name = "txt_equipo_modelo";
            this.txt_equipo_modelo.Size = new System.Drawing.Size(325, 20);
            this.txt_equipo_modelo.Enter += new System.EventHandler(this.txt_equipo_modelo_Enter);
            this.txt_equipo_modelo.TextChanged += new System.EventHandler(this.txt_equipo_modelo_TextChanged);
            this.txt_equipo_modelo.Leave += new System.EventHandler(this.txt_equipo_modelo_Leave);
            // 
            // label17
            // 
            this.label17.Location = new System.Drawing.Point(10, 188);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(110, 18);
            this.label17.Text = "Color";
            // 
            // lblinfo_color
            // 
            this.lblinfo_color.Location = new System.Drawing.Point(95, 188);
            this.lblinfo_color.Name = "lblinfo_color";
            this.lblinfo_color.Size = new System.Drawing.Size(18, 18);
            this.lblinfo_color.Text = "?";
            this.lblinfo_color.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblinfo_color.Cursor = System.Windows.Forms.Cursors.Help;
            // 
            // txt_equipo_color
            // 
            this.txt_equipo_color.Location = new System.Drawing.Point(120, 182);
            this.txt_equipo_color.Name = "txt_equipo_color";
            this.txt_equipo_color.Size = new System.Drawing.Size(325, 20);
            // 
            // gb_equipo_seguridad
            // 
            this.gb_equipo_seguridad.Controls.Add(this.btn_datos_sensibles_toggle);
            this.gb_equipo_seguridad.Controls.Add(this.btn_equipo_capturar_datos);
            this.gb_equipo_seguridad.Controls.Add(this.label26);
            this.gb_equipo_seguridad.Controls.Add(this.lblinfo_clave);
            this.gb_equipo_seguridad.Controls.Add(this.txt_equipo_clave);
            this.gb_equipo_seguridad.Controls.Add(this.label27);
            this.gb_equipo_seguridad.Controls.Add(this.lblinfo_accemail);
            this.gb_equipo_seguridad.Controls.Add(this.txt_equipo_email_acc);
            this.gb_equipo_seguridad.Controls.Add(this.label28);
            this.gb_equipo_seguridad.Controls.Add(this.lblinfo_accclave);
            this.gb_equipo_seguridad.Controls.Add(this.txt_equipo_pass_acc);
            this.gb_equipo_seguridad.Location = new System.Drawing.Point(5, 625);
            this.gb_equipo_seguridad.Name = "gb_equipo_seguridad";
            this.gb_equipo_seguridad.Size = new System.Drawing.Size(455, 150);
            this.gb_equipo_seguridad.Text = "Datos de seguridad";
            this.gb_equipo_seguridad.MinimumSize = new System.Drawing.Size(455, 50);
            this.gb_equipo_seguridad.MaximumSize = new System.Drawing.Size(455, 150);
            // 
            // btn_datos_sensibles_toggle
            // 
            this.btn_datos_sensibles_toggle.Location = new System.Drawing.Point(10, 18);
            this.btn_datos_sensibles_toggle.Name = "btn_datos_sensibles_toggle";
            this.btn_datos_sensibles_toggle.Size = new System.Drawing.Size(300, 26);
            this.btn_datos_sensibles_toggle.Text = "Mostrar datos de seguridad";
            this.btn_datos_sensibles_toggle.Click += new System.EventHandler(this.btn_datos_sensibles_toggle_Click);
            // 
            // btn_equipo_capturar_datos
            // 
            this.btn_equipo_capturar_datos.Location = new System.Drawing.Point(315, 18);
            this.btn_equipo_capturar_datos.Name = "btn_equipo_capturar_datos";
            this.btn_equipo_capturar_datos.Size = new System.Drawing.Size(130, 26);
            this.btn_equipo_capturar_datos.Text = "Capturar";
            this.btn_equipo_capturar_datos.Click += new System.EventHandler(this.btn_equipo_capturar_datos_Click);
            // 
            // label26
            // 
            this.label26.Location = new System.Drawing.Point(10, 58);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(110, 18);
            this.label26.Text = "Clave pantalla";
            // 
            // lblinfo_clave
            // 
            this.lblinfo_clave.Location = new System.Drawing.Point(95, 58);
            this.lblinfo_clave.Name = "lblinfo_clave";
            this.lblinfo_clave.Size = new System.Drawing.Size(18, 18);
            this.lblinfo_clave.Text = "?";
            this.lblinfo_clave.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblinfo_clave.Cursor = System.Windows.Forms.Cursors.Help;
            // 
            // txt_equipo_clave
            // 
            this.txt_equipo_clave.Location = new System.Drawing.Point(120, 55);
            this.txt_equipo_clave.Name = "txt_equipo_clave";
            this.txt_equipo_clave.Size = new System.Drawing.Size(325, 20);
            // 
            // label27
            // 
            this.label27.Location = new System.Drawing.Point(10, 88);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(110, 18);
            this.label27.Text = "Email cuenta";
            // 
            // lblinfo_accemail
            // 
            this.lblinfo_accemail.Location = new System.Drawing.Point(95, 88);
            this.lblinfo_accemail.Name = "lblinfo_accemail";
            this.lblinfo_accemail.Size = new System.Drawing.Size(18, 18);
            this.lblinfo_accemail.Text = "?";
            this.lblinfo_accemail.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblinfo_accemail.Cursor = System.Windows.Forms.Cursors.Help;
            // 
            // txt_equipo_email_acc
            // 
            this.txt_equipo_email_acc.Location = new System.Drawing.Point(120, 85);
            this.txt_equipo_email_acc.Name = "txt_equipo_email_acc";
            this.txt_equipo_email_acc.Size = new System.Drawing.Size(325, 20);
            // 
            // label28
            // 
            this.label28.Location = new System.Drawing.Point(10, 118);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(110, 18);
            this.label28.Text = "Clave cuenta";
            // 
            // lblinfo_accclave
            // 
            this.lblinfo_accclave.Location = new System.Drawing.Point(95, 118);
            this.lblinfo_accclave.Name = "lblinfo_accclave";
            this.lblinfo_accclave.Size = new System.Drawing.Size(18, 18);
            this.lblinfo_accclave.Text = "?";
            this.lblinfo_accclave.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblinfo_accclave.Cursor = System.Windows.Forms.Cursors.Help;
            // 
            // txt_equipo_pass_acc
            // 
            this.txt_equipo_pass_acc.Location = new System.Drawing.Point(120, 115);
            this.txt_equipo_pass_acc.Name = "txt_equipo_pass_acc";
            this.txt_equipo_pass_acc.Size = new System.Drawing.Size(325, 20);
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.chk_garantia);
            this.groupBox9.Controls.Add(this.lblinfo_garantia);
            this.groupBox9.Controls.Add(this.label18);
            this.groupBox9.Controls.Add(this.txt_orden_garantia);
            this.groupBox9.Controls.Add(this.btn_garantia_buscar);
            this.groupBox9.Location = new System.Drawing.Point(5, 780);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(455, 55);
            this.groupBox9.Text = "Garantía";
            // 
            // chk_garantia
            // 
            this.chk_garantia.Location = new System.Drawing.Point(10, 22);
            this.chk_garantia.Name = "chk_garantia";
            this.chk_garantia.Size = new System.Drawing.Size(80, 20);
            this.chk_garantia.Text = "Garantía";
            this.chk_garantia.CheckedChanged += new System.EventHandler(this.chk_garantia_CheckedChanged);
            // 
            // lblinfo_garantia
            // 
            this.lblinfo_garantia.Location = new System.Drawing.Point(95, 25);
            this.lblinfo_garantia.Name = "lblinfo_garantia";
            this.lblinfo_garantia.Size = new System.Drawing.Size(18, 18);
            this.lblinfo_garantia.Text = "?";
            this.lblinfo_garantia.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblinfo_garantia.Cursor = System.Windows.Forms.Cursors.Help;
            // 
            // label18
            // 
            this.label18.Location = new System.Drawing.Point(120, 23);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(45, 18);
            this.label18.Text = "Orden";
            // 
            // txt_orden_garantia
            // 
            this.txt_orden_garantia.Location = new System.Drawing.Point(170, 20);
            this.txt_orden_garantia.Name = "txt_orden_garantia";
            this.txt_orden_garantia.Size = new System.Drawing.Size(170, 20);
            this.txt_orden_garantia.ReadOnly = true;
            // 
            // btn_garantia_buscar
            // 
            this.btn_garantia_buscar.Location = new System.Drawing.Point(345, 18);
            this.btn_garantia_buscar.Name = "btn_garantia_buscar";
            this.btn_garantia_buscar.Size = new System.Drawing.Size(100, 25);
            this.btn_garantia_buscar.Text = "Buscar";
            this.btn_garantia_buscar.Click += new System.EventHandler(this.btn_garantia_buscar_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label33);
            this.groupBox1.Controls.Add(this.lblinfo_ver_ordenes);
            this.groupBox1.Controls.Add(this.txt_ordenes_cola);
            this.groupBox1.Controls.Add(this.btn_ordenes_cola);
            this.groupBox1.Location = new System.Drawing.Point(5, 840);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(455, 55);
            this.groupBox1.Text = "Ordenes de la sesión";
            // 
            // label33
            // 
            this.label33.Location = new System.Drawing.Point(10, 23);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(110, 18);
            this.label33.Text = "En cola";
            // 
            // lblinfo_ver_ordenes
            // 
            this.lblinfo_ver_ordenes.Location = new System.Drawing.Point(95, 23);
            this.lblinfo_ver_ordenes.Name = "lblinfo_ver_ordenes";
            this.lblinfo_ver_ordenes.Size = new System.Drawing.Size(18, 18);
            this.lblinfo_ver_ordenes.Text = "?";
            this.lblinfo_ver_ordenes.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblinfo_ver_ordenes.Cursor = System.Windows.Forms.Cursors.Help;
            // 
            // txt_ordenes_cola
            // 
            this.txt_ordenes_cola.Location = new System.Drawing.Point(120, 20);
            this.txt_ordenes_cola.Name = "txt_ordenes_cola";
            this.txt_ordenes_cola.Size = new System.Drawing.Size(220, 20);
            this.txt_ordenes_cola.ReadOnly = true;
            // 
            // btn_ordenes_cola
            // 
            this.btn_ordenes_cola.Location = new System.Drawing.Point(345, 18);
            this.btn_ordenes_cola.Name = "btn_ordenes_cola";
            this.btn_ordenes_cola.Size = new System.Drawing.Size(100, 25);
            this.btn_ordenes_cola.Text = "Ver cola";
            this.btn_ordenes_cola.Click += new System.EventHandler(this.btn_ordenes_cola_Click);
            // 
            // btnsalir
            // 
            this.btnsalir.Location = new System.Drawing.Point(360, 900);
            this.btnsalir.Name = "btnsalir";
            this.btnsalir.Size = new System.Drawing.Size(100, 30);
            this.btnsalir.Text = "Salir";
            this.btnsalir.Click += new System.EventHandler(this.btnsalir_Click);
            // 
            // gb_facturaciones
            // 
            this.gb_facturaciones.Controls.Add(this.label29);
            this.gb_facturaciones.Controls.Add(this.txt_facturacion_buscador);
            this.gb_facturaciones.Controls.Add(this.btn_facturacion_inventario);
            this.gb_facturaciones.Controls.Add(this.pb_del_preventa_item);
            this.gb_facturaciones.Controls.Add(this.dgv_facturacion);
            this.gb_facturaciones.Controls.Add(this.label19);
            this.gb_facturaciones.Controls.Add(this.lblinfo_total_preventa);
            this.gb_facturaciones.Controls.Add(this.txt_facturacion_total);
            this.gb_facturaciones.Controls.Add(this.label20);
            this.gb_facturaciones.Controls.Add(this.lblinfo_adelanto_seña);
            this.gb_facturaciones.Controls.Add(this.txt_facturacion_adelantos);
            this.gb_facturaciones.Location = new System.Drawing.Point(490, 5);
            this.gb_facturaciones.Name = "gb_facturaciones";
            this.gb_facturaciones.Size = new System.Drawing.Size(900, 420);
            this.gb_facturaciones.Text = "Preventa (F11)";
            this.gb_facturaciones.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_facturaciones.Enter += new System.EventHandler(this.gb_facturaciones_Enter);
            // 
            // label29
            // 
            this.label29.Location = new System.Drawing.Point(10, 23);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(110, 18);
            this.label29.Text = "Buscar producto";
            // 
            // txt_facturacion_buscador
            // 
            this.txt_facturacion_buscador.Location = new System.Drawing.Point(120, 20);
            this.txt_facturacion_buscador.Name = "txt_facturacion_buscador";
            this.txt_facturacion_buscador.Size = new System.Drawing.Size(440, 20);
            this.txt_facturacion_buscador.Leave += new System.EventHandler(this.txt_facturacion_buscador_Leave);
            this.txt_facturacion_buscador.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txt_facturacion_buscador_PreviewKeyDown);
            this.txt_facturacion_buscador.TextChanged += new System.EventHandler(this.txt_facturacion_buscador_TextChanged);
            this.txt_facturacion_buscador.Enter += new System.EventHandler(this.txt_facturacion_buscador_Enter);
            // 
            // btn_facturacion_inventario
            // 
            this.btn_facturacion_inventario.Location = new System.Drawing.Point(570, 18);
            this.btn_facturacion_inventario.Name = "btn_facturacion_inventario";
            this.btn_facturacion_inventario.Size = new System.Drawing.Size(120, 25);
            this.btn_facturacion_inventario.Text = "Inventario";
            this.btn_facturacion_inventario.Click += new System.EventHandler(this.btn_facturacion_inventario_Click);
            // 
            // pb_del_preventa_item
            // 
            this.pb_del_preventa_item.Location = new System.Drawing.Point(700, 18);
            this.pb_del_preventa_item.Name = "pb_del_preventa_item";
            this.pb_del_preventa_item.Size = new System.Drawing.Size(26, 26);
            this.pb_del_preventa_item.BackColor = System.Drawing.Color.DarkRed;
            this.pb_del_preventa_item.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pb_del_preventa_item.Click += new System.EventHandler(this.pb_del_preventa_item_Click);
            // 
            // dgv_facturacion
            // 
            this.dgv_facturacion.Location = new System.Drawing.Point(10, 50);
            this.dgv_facturacion.Name = "dgv_facturacion";
            this.dgv_facturacion.Size = new System.Drawing.Size(880, 320);
            this.dgv_facturacion.AllowUserToAddRows = false;
            this.dgv_facturacion.AllowUserToDeleteRows = false;
            this.dgv_facturacion.ReadOnly = true;
            this.dgv_facturacion.RowHeadersVisible = false;
            this.dgv_facturacion.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_facturacion.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_facturacion.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { this.Codigo, this.Descripcion, this.col_color, this.Cant, this.Precio, this.Importe, this.id_producto, this.tipo, this.costo });
            this.dgv_facturacion.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgv_facturacion.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.dgv_facturacion_RowsAdded);
            this.dgv_facturacion.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgv_facturacion_RowsRemoved);
            // 
            // label19
            // 
            this.label19.Location = new System.Drawing.Point(10, 388);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(100, 18);
            this.label19.Text = "Total preventa";
            this.label19.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // lblinfo_total_preventa
            // 
            this.lblinfo_total_preventa.Location = new System.Drawing.Point(110, 388);
            this.lblinfo_total_preventa.Name = "lblinfo_total_preventa";
            this.lblinfo_total_preventa.Size = new System.Drawing.Size(18, 18);
            this.lblinfo_total_preventa.Text = "?";
            this.lblinfo_total_preventa.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblinfo_total_preventa.Cursor = System.Windows.Forms.Cursors.Help;
            this.lblinfo_total_preventa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // txt_facturacion_total
            // 
            this.txt_facturacion_total.Location = new System.Drawing.Point(130, 385);
            this.txt_facturacion_total.Name = "txt_facturacion_total";
            this.txt_facturacion_total.Size = new System.Drawing.Size(150, 20);
            this.txt_facturacion_total.ReadOnly = true;
            this.txt_facturacion_total.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // label20
            // 
            this.label20.Location = new System.Drawing.Point(300, 388);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(100, 18);
            this.label20.Text = "Adelanto / Seña";
            this.label20.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // lblinfo_adelanto_seña
            // 
            this.lblinfo_adelanto_seña.Location = new System.Drawing.Point(400, 388);
            this.lblinfo_adelanto_seña.Name = "lblinfo_adelanto_seña";
            this.lblinfo_adelanto_seña.Size = new System.Drawing.Size(18, 18);
            this.lblinfo_adelanto_seña.Text = "?";
            this.lblinfo_adelanto_seña.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblinfo_adelanto_seña.Cursor = System.Windows.Forms.Cursors.Help;
            this.lblinfo_adelanto_seña.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            // 
            // txt_facturacion_adelantos
            // 
            this.txt_facturacion_adelantos.Location = new System.Drawing.Point(420, 385);
            this.txt_facturacion_adelantos.Name = "txt_facturacion_adelantos";
            this.txt_facturacion_adelantos.Size = new System.Drawing.Size(150, 20);
            this.txt_facturacion_adelantos.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_facturacion_adelantos.Leave += new System.EventHandler(this.txt_facturacion_adelantos_Leave);
            this.txt_facturacion_adelantos.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_facturacion_adelantos_KeyPress);
            // 
            // gb_reparaciones
            // 
            this.gb_reparaciones.Controls.Add(this.label10);
            this.gb_reparaciones.Controls.Add(this.lblinfo_tiporeparacion);
            this.gb_reparaciones.Controls.Add(this.cmb_reparacion_tipo);
            this.gb_reparaciones.Controls.Add(this.label25);
            this.gb_reparaciones.Controls.Add(this.lblinfo_checklist);
            this.gb_reparaciones.Controls.Add(this.btn_reparacion_checklist);
            this.gb_reparaciones.Controls.Add(this.label4);
            this.gb_reparaciones.Controls.Add(this.lblinfo_reparacion_solicitado);
            this.gb_reparaciones.Controls.Add(this.txt_reparacion_solicitada);
            this.gb_reparaciones.Controls.Add(this.label3);
            this.gb_reparaciones.Controls.Add(this.lblinfo_observaciones);
            this.gb_reparaciones.Controls.Add(this.txt_reparacion_observaciones);
            this.gb_reparaciones.Controls.Add(this.label12);
            this.gb_reparaciones.Controls.Add(this.lblinfo_notas_internas);
            this.gb_reparaciones.Controls.Add(this.txt_reparacion_notas_internas);
            this.gb_reparaciones.Controls.Add(this.label30);
            this.gb_reparaciones.Controls.Add(this.lblinfo_imagenes);
            this.gb_reparaciones.Controls.Add(this.txt_reparacion_imagenes);
            this.gb_reparaciones.Controls.Add(this.btn_reparacion_imagenes);
            this.gb_reparaciones.Location = new System.Drawing.Point(490, 430);
            this.gb_reparaciones.Name = "gb_reparaciones";
            this.gb_reparaciones.Size = new System.Drawing.Size(900, 245);
            this.gb_reparaciones.Text = "Reparación";
            this.gb_reparaciones.Enter += new System.EventHandler(this.gb_reparaciones_Enter);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(10, 23);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(120, 18);
            this.label10.Text = "Tipo de reparación";
            // 
            // lblinfo_tiporeparacion
            // 
            this.lblinfo_tiporeparacion.Location = new System.Drawing.Point(130, 23);
            this.lblinfo_tiporeparacion.Name = "lblinfo_tiporeparacion";
            this.lblinfo_tiporeparacion.Size = new System.Drawing.Size(18, 18);
            this.lblinfo_tiporeparacion.Text = "?";
            this.lblinfo_tiporeparacion.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblinfo_tiporeparacion.Cursor = System.Windows.Forms.Cursors.Help;
            // 
            // cmb_reparacion_tipo
            // 
            this.cmb_reparacion_tipo.Location = new System.Drawing.Point(150, 20);
            this.cmb_reparacion_tipo.Name = "cmb_reparacion_tipo";
            this.cmb_reparacion_tipo.Size = new System.Drawing.Size(250, 21);
            this.cmb_reparacion_tipo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_reparacion_tipo.SelectedIndexChanged += new System.EventHandler(this.cmb_reparacion_tipo_SelectedIndexChanged);
            // 
            // label25
            // 
            this.label25.Location = new System.Drawing.Point(420, 23);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(60, 18);
            this.label25.Text = "Checklist";
            // 
            // lblinfo_checklist
            // 
            this.lblinfo_checklist.Location = new System.Drawing.Point(480, 23);
            this.lblinfo_checklist.Name = "lblinfo_checklist";
            this.lblinfo_checklist.Size = new System.Drawing.Size(18, 18);
            this.lblinfo_checklist.Text = "?";
            this.lblinfo_checklist.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblinfo_checklist.Cursor = System.Windows.Forms.Cursors.Help;
            // 
            // btn_reparacion_checklist
            // 
            this.btn_reparacion_checklist.Location = new System.Drawing.Point(500, 18);
            this.btn_reparacion_checklist.Name = "btn_reparacion_checklist";
            this.btn_reparacion_checklist.Size = new System.Drawing.Size(150, 25);
            this.btn_reparacion_checklist.Text = "Incompleto";
            this.btn_reparacion_checklist.Click += new System.EventHandler(this.btn_reparacion_checklist_Click);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(10, 58);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(120, 18);
            this.label4.Text = "Reparación solicitada";
            // 
            // lblinfo_reparacion_solicitado
            // 
            this.lblinfo_reparacion_solicitado.Location = new System.Drawing.Point(130, 58);
            this.lblinfo_reparacion_solicitado.Name = "lblinfo_reparacion_solicitado";
            this.lblinfo_reparacion_solicitado.Size = new System.Drawing.Size(18, 18);
            this.lblinfo_reparacion_solicitado.Text = "?";
            this.lblinfo_reparacion_solicitado.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblinfo_reparacion_solicitado.Cursor = System.Windows.Forms.Cursors.Help;
            // 
            // txt_reparacion_solicitada
            // 
            this.txt_reparacion_solicitada.Location = new System.Drawing.Point(150, 55);
            this.txt_reparacion_solicitada.Name = "txt_reparacion_solicitada";
            this.txt_reparacion_solicitada.Size = new System.Drawing.Size(700, 45);
            this.txt_reparacion_solicitada.Multiline = true;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(10, 108);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(120, 18);
            this.label3.Text = "Observaciones";
            // 
            // lblinfo_observaciones
            // 
            this.lblinfo_observaciones.Location = new System.Drawing.Point(130, 108);
            this.lblinfo_observaciones.Name = "lblinfo_observaciones";
            this.lblinfo_observaciones.Size = new System.Drawing.Size(18, 18);
            this.lblinfo_observaciones.Text = "?";
            this.lblinfo_observaciones.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblinfo_observaciones.Cursor = System.Windows.Forms.Cursors.Help;
            // 
            // txt_reparacion_observaciones
            // 
            this.txt_reparacion_observaciones.Location = new System.Drawing.Point(150, 105);
            this.txt_reparacion_observaciones.Name = "txt_reparacion_observaciones";
            this.txt_reparacion_observaciones.Size = new System.Drawing.Size(700, 40);
            this.txt_reparacion_observaciones.Multiline = true;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(10, 153);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(120, 18);
            this.label12.Text = "Notas internas";
            // 
            // lblinfo_notas_internas
            // 
            this.lblinfo_notas_internas.Location = new System.Drawing.Point(130, 153);
            this.lblinfo_notas_internas.Name = "lblinfo_notas_internas";
            this.lblinfo_notas_internas.Size = new System.Drawing.Size(18, 18);
            this.lblinfo_notas_internas.Text = "?";
            this.lblinfo_notas_internas.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblinfo_notas_internas.Cursor = System.Windows.Forms.Cursors.Help;
            // 
            // txt_reparacion_notas_internas
            // 
            this.txt_reparacion_notas_internas.Location = new System.Drawing.Point(150, 150);
            this.txt_reparacion_notas_internas.Name = "txt_reparacion_notas_internas";
            this.txt_reparacion_notas_internas.Size = new System.Drawing.Size(700, 40);
            this.txt_reparacion_notas_internas.Multiline = true;
            // 
            // label30
            // 
            this.label30.Location = new System.Drawing.Point(10, 200);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(120, 18);
            this.label30.Text = "Imágenes";
            // 
            // lblinfo_imagenes
            // 
            this.lblinfo_imagenes.Location = new System.Drawing.Point(130, 200);
            this.lblinfo_imagenes.Name = "lblinfo_imagenes";
            this.lblinfo_imagenes.Size = new System.Drawing.Size(18, 18);
            this.lblinfo_imagenes.Text = "?";
            this.lblinfo_imagenes.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblinfo_imagenes.Cursor = System.Windows.Forms.Cursors.Help;
            // 
            // txt_reparacion_imagenes
            // 
            this.txt_reparacion_imagenes.Location = new System.Drawing.Point(150, 197);
            this.txt_reparacion_imagenes.Name = "txt_reparacion_imagenes";
            this.txt_reparacion_imagenes.Size = new System.Drawing.Size(150, 20);
            this.txt_reparacion_imagenes.ReadOnly = true;
            this.txt_reparacion_imagenes.Text = "0 Imagenes";
            // 
            // btn_reparacion_imagenes
            // 
            this.btn_reparacion_imagenes.Location = new System.Drawing.Point(310, 195);
            this.btn_reparacion_imagenes.Name = "btn_reparacion_imagenes";
            this.btn_reparacion_imagenes.Size = new System.Drawing.Size(150, 25);
            this.btn_reparacion_imagenes.Text = "Agregar imágenes";
            this.btn_reparacion_imagenes.Click += new System.EventHandler(this.btn_reparacion_imagenes_Click);
            // 
            // gb_confirmacion
            // 
            this.gb_confirmacion.Controls.Add(this.label23);
            this.gb_confirmacion.Controls.Add(this.lblinfo_estado_inicial);
            this.gb_confirmacion.Controls.Add(this.cmb_confirmacion_estado_inicial);
            this.gb_confirmacion.Controls.Add(this.label22);
            this.gb_confirmacion.Controls.Add(this.lblinfo_fecha_pactada);
            this.gb_confirmacion.Controls.Add(this.btn_confirmacion_fecha_pactada);
            this.gb_confirmacion.Controls.Add(this.label24);
            this.gb_confirmacion.Controls.Add(this.lblinfo_dni_ejecutivo);
            this.gb_confirmacion.Controls.Add(this.txt_confirmacion_ejecutivo_dni);
            this.gb_confirmacion.Controls.Add(this.lbl_confirmacion_ejecutivo_nombre);
            this.gb_confirmacion.Controls.Add(this.label21);
            this.gb_confirmacion.Controls.Add(this.btn_confimracion_cliente_firma);
            this.gb_confirmacion.Controls.Add(this.pb_confirmacion_firma_cliente);
            this.gb_confirmacion.Controls.Add(this.btn_confirmacion_generar);
            this.gb_confirmacion.Controls.Add(this.lblinfo_generar_orden);
            this.gb_confirmacion.Location = new System.Drawing.Point(490, 675);
            this.gb_confirmacion.Name = "gb_confirmacion";
            this.gb_confirmacion.Size = new System.Drawing.Size(900, 186);
            this.gb_confirmacion.Text = "Confirmación";
            this.gb_confirmacion.Enter += new System.EventHandler(this.gb_confirmacion_Enter);
            // 
            // label23
            // 
            this.label23.Location = new System.Drawing.Point(10, 23);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(120, 18);
            this.label23.Text = "Estado inicial";
            // 
            // lblinfo_estado_inicial
            // 
            this.lblinfo_estado_inicial.Location = new System.Drawing.Point(130, 23);
            this.lblinfo_estado_inicial.Name = "lblinfo_estado_inicial";
            this.lblinfo_estado_inicial.Size = new System.Drawing.Size(18, 18);
            this.lblinfo_estado_inicial.Text = "?";
            this.lblinfo_estado_inicial.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblinfo_estado_inicial.Cursor = System.Windows.Forms.Cursors.Help;
            // 
            // cmb_confirmacion_estado_inicial
            // 
            this.cmb_confirmacion_estado_inicial.Location = new System.Drawing.Point(150, 20);
            this.cmb_confirmacion_estado_inicial.Name = "cmb_confirmacion_estado_inicial";
            this.cmb_confirmacion_estado_inicial.Size = new System.Drawing.Size(200, 21);
            this.cmb_confirmacion_estado_inicial.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_confirmacion_estado_inicial.Items.AddRange(new object[] { "Recibido", "Espera Ingreso" });
            this.cmb_confirmacion_estado_inicial.SelectedIndexChanged += new System.EventHandler(this.cmb_confirmacion_estado_inicial_SelectedIndexChanged);
            // 
            // label22
            // 
            this.label22.Location = new System.Drawing.Point(370, 23);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(90, 18);
            this.label22.Text = "Fecha pactada";
            // 
            // lblinfo_fecha_pactada
            // 
            this.lblinfo_fecha_pactada.Location = new System.Drawing.Point(460, 23);
            this.lblinfo_fecha_pactada.Name = "lblinfo_fecha_pactada";
            this.lblinfo_fecha_pactada.Size = new System.Drawing.Size(18, 18);
            this.lblinfo_fecha_pactada.Text = "?";
            this.lblinfo_fecha_pactada.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblinfo_fecha_pactada.Cursor = System.Windows.Forms.Cursors.Help;
            // 
            // btn_confirmacion_fecha_pactada
            // 
            this.btn_confirmacion_fecha_pactada.Location = new System.Drawing.Point(480, 18);
            this.btn_confirmacion_fecha_pactada.Name = "btn_confirmacion_fecha_pactada";
            this.btn_confirmacion_fecha_pactada.Size = new System.Drawing.Size(260, 25);
            this.btn_confirmacion_fecha_pactada.Text = "Seleccione Fecha de Reparación";
            this.btn_confirmacion_fecha_pactada.BackColor = System.Drawing.Color.Red;
            this.btn_confirmacion_fecha_pactada.Click += new System.EventHandler(this.btn_confirmacion_fecha_pactada_Click);
            // 
            // label24
            // 
            this.label24.Location = new System.Drawing.Point(10, 58);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(120, 18);
            this.label24.Text = "DNI ejecutivo";
            // 
            // lblinfo_dni_ejecutivo
            // 
            this.lblinfo_dni_ejecutivo.Location = new System.Drawing.Point(130, 58);
            this.lblinfo_dni_ejecutivo.Name = "lblinfo_dni_ejecutivo";
            this.lblinfo_dni_ejecutivo.Size = new System.Drawing.Size(18, 18);
            this.lblinfo_dni_ejecutivo.Text = "?";
            this.lblinfo_dni_ejecutivo.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblinfo_dni_ejecutivo.Cursor = System.Windows.Forms.Cursors.Help;
            // 
            // txt_confirmacion_ejecutivo_dni
            // 
            this.txt_confirmacion_ejecutivo_dni.Location = new System.Drawing.Point(150, 55);
            this.txt_confirmacion_ejecutivo_dni.Name = "txt_confirmacion_ejecutivo_dni";
            this.txt_confirmacion_ejecutivo_dni.Size = new System.Drawing.Size(200, 20);
            this.txt_confirmacion_ejecutivo_dni.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txt_confirmacion_ejecutivo_dni_KeyPress);
            this.txt_confirmacion_ejecutivo_dni.Leave += new System.EventHandler(this.txt_confirmacion_ejecutivo_dni_Leave);
            this.txt_confirmacion_ejecutivo_dni.TextChanged += new System.EventHandler(this.txt_confirmacion_ejecutivo_dni_TextChanged);
            // 
            // lbl_confirmacion_ejecutivo_nombre
            // 
            this.lbl_confirmacion_ejecutivo_nombre.Location = new System.Drawing.Point(370, 58);
            this.lbl_confirmacion_ejecutivo_nombre.Name = "lbl_confirmacion_ejecutivo_nombre";
            this.lbl_confirmacion_ejecutivo_nombre.Size = new System.Drawing.Size(300, 18);
            this.lbl_confirmacion_ejecutivo_nombre.Text = "Sin ejecutivo de ventas";
            // 
            // label21
            // 
            this.label21.Location = new System.Drawing.Point(10, 95);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(120, 18);
            this.label21.Text = "Firma del cliente";
            // 
            // btn_confimracion_cliente_firma
            // 
            this.btn_confimracion_cliente_firma.Location = new System.Drawing.Point(150, 90);
            this.btn_confimracion_cliente_firma.Name = "btn_confimracion_cliente_firma";
            this.btn_confimracion_cliente_firma.Size = new System.Drawing.Size(200, 25);
            this.btn_confimracion_cliente_firma.Text = "Capturar firma";
            this.btn_confimracion_cliente_firma.Click += new System.EventHandler(this.btn_confimracion_cliente_firma_Click);
            // 
            // pb_confirmacion_firma_cliente
            // 
            this.pb_confirmacion_firma_cliente.Location = new System.Drawing.Point(370, 85);
            this.pb_confirmacion_firma_cliente.Name = "pb_confirmacion_firma_cliente";
            this.pb_confirmacion_firma_cliente.Size = new System.Drawing.Size(200, 50);
            this.pb_confirmacion_firma_cliente.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pb_confirmacion_firma_cliente.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            // 
            // btn_confirmacion_generar
            // 
            this.btn_confirmacion_generar.Location = new System.Drawing.Point(600, 85);
            this.btn_confirmacion_generar.Name = "btn_confirmacion_generar";
            this.btn_confirmacion_generar.Size = new System.Drawing.Size(220, 50);
            this.btn_confirmacion_generar.Text = "Generar Orden (F12)";
            this.btn_confirmacion_generar.Click += new System.EventHandler(this.btn_confirmacion_generar_Click);
            // 
            // lblinfo_generar_orden
            // 
            this.lblinfo_generar_orden.Location = new System.Drawing.Point(825, 100);
            this.lblinfo_generar_orden.Name = "lblinfo_generar_orden";
            this.lblinfo_generar_orden.Size = new System.Drawing.Size(18, 18);
            this.lblinfo_generar_orden.Text = "?";
            this.lblinfo_generar_orden.ForeColor = System.Drawing.Color.RoyalBlue;
            this.lblinfo_generar_orden.Cursor = System.Windows.Forms.Cursors.Help;
            // 
            // lb_buscador_cliente
            // 
            this.lb_buscador_cliente.Location = new System.Drawing.Point(15, 50);
            this.lb_buscador_cliente.Name = "lb_buscador_cliente";
            this.lb_buscador_cliente.Size = new System.Drawing.Size(450, 200);
            this.lb_buscador_cliente.Visible = false;
            this.lb_buscador_cliente.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.lb_buscador_cliente_PreviewKeyDown);
            this.lb_buscador_cliente.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lb_buscador_cliente_MouseClick);
            // 
            // lb_buscador_equipo
            // 
            this.lb_buscador_equipo.Location = new System.Drawing.Point(15, 460);
            this.lb_buscador_equipo.Name = "lb_buscador_equipo";
            this.lb_buscador_equipo.Size = new System.Drawing.Size(450, 200);
            this.lb_buscador_equipo.Visible = false;
            this.lb_buscador_equipo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lb_buscador_equipo_MouseClick);
            this.lb_buscador_equipo.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.lb_buscador_equipo_PreviewKeyDown);
            // 
            // lb_buscador_productos
            // 
            this.lb_buscador_productos.Location = new System.Drawing.Point(610, 50);
            this.lb_buscador_productos.Name = "lb_buscador_productos";
            this.lb_buscador_productos.Size = new System.Drawing.Size(600, 200);
            this.lb_buscador_productos.Visible = false;
            this.lb_buscador_productos.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lb_buscador_productos_MouseClick);
            this.lb_buscador_productos.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.lb_buscador_productos_PreviewKeyDown);
            // 
            // lb_fabricante_autocomplete
            // 
            this.lb_fabricante_autocomplete.Location = new System.Drawing.Point(125, 580);
            this.lb_fabricante_autocomplete.Name = "lb_fabricante_autocomplete";
            this.lb_fabricante_autocomplete.Size = new System.Drawing.Size(277, 100);
            this.lb_fabricante_autocomplete.Visible = false;
            this.lb_fabricante_autocomplete.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.lb_fabricante_autocomplete_PreviewKeyDown);
            this.lb_fabricante_autocomplete.MouseClick += new System.Windows.Forms.MouseEventHandler(this.lb_fabricante_autocomplete_MouseClick);
            // 
            // lb_modelos_autocomplete
            // 
            this.lb_modelos_autocomplete.Location = new System.Drawing.Point(125, 610);
            this.lb_modelos_autocomplete.Name = "lb_modelos_autocomplete";
            this.lb_modelos_autocomplete.Size = new System.Drawing.Size(277, 100);
            this.lb_modelos_autocomplete.Visible = false;
            // 
            // Codigo
            // 
            this.Codigo.HeaderText = "Codigo";
            this.Codigo.Name = "Codigo";
            // 
            // Descripcion
            // 
            this.Descripcion.HeaderText = "Descripción";
            this.Descripcion.Name = "Descripcion";
            // 
            // col_color
            // 
            this.col_color.HeaderText = "Color";
            this.col_color.Name = "Color";
            // 
            // Cant
            // 
            this.Cant.HeaderText = "Cant";
            this.Cant.Name = "Cant";
            // 
            // Precio
            // 
            this.Precio.HeaderText = "Precio";
            this.Precio.Name = "Precio";
            // 
            // Importe
            // 
            this.Importe.HeaderText = "Importe";
            this.Importe.Name = "Importe";
            // 
            // id_producto
            // 
            this.id_producto.HeaderText = "id_producto";
            this.id_producto.Name = "id_producto";
            this.id_producto.Visible = false;
            // 
            // tipo
            // 
            this.tipo.HeaderText = "Tipo";
            this.tipo.Name = "tipo";
            // 
            // costo
            // 
            this.costo.HeaderText = "costo";
            this.costo.Name = "costo";
            this.costo.Visible = false;
            // 
            // tmr_cliente
            // 
            this.tmr_cliente.Interval = 10;
            this.tmr_cliente.Tick += new System.EventHandler(this.tmr_cliente_Tick);
            // 
            // tmr_equipo
            // 
            this.tmr_equipo.Interval = 10;
            this.tmr_equipo.Tick += new System.EventHandler(this.tmr_equipo_Tick);
            // 
            // tmr_datos_seguridad
            // 
            this.tmr_datos_seguridad.Interval = 10;
            this.tmr_datos_seguridad.Tick += new System.EventHandler(this.tmr_datos_seguridad_Tick);
            // 
            // tmr_actualizar_variables
            // 
            this.tmr_actualizar_variables.Interval = 300000;
            this.tmr_actualizar_variables.Enabled = true;
            this.tmr_actualizar_variables.Tick += new System.EventHandler(this.tmr_actualizar_variables_Tick);
            // 
            // tmr_externo_localizador
            // 
            this.tmr_externo_localizador.Interval = 1000;
            this.tmr_externo_localizador.Enabled = true;
            this.tmr_externo_localizador.Tick += new System.EventHandler(this.tmr_externo_localizador_Tick);
            // 
            // Ordenes_recepcion_nueva
            // 
            this.ClientSize = new System.Drawing.Size(1400, 860);
            this.Controls.Add(this.lb_buscador_cliente);
            this.Controls.Add(this.lb_buscador_equipo);
            this.Controls.Add(this.lb_buscador_productos);
            this.Controls.Add(this.lb_fabricante_autocomplete);
            this.Controls.Add(this.lb_modelos_autocomplete);
            this.Controls.Add(this.gb_facturaciones);
            this.Controls.Add(this.gb_reparaciones);
            this.Controls.Add(this.gb_confirmacion);
            this.Controls.Add(this.pnl_izquierda);
            this.Name = "Ordenes_recepcion_nueva";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SAT - Recepción de Ordenes";
            this.Load += new System.EventHandler(this.Ordenes_recepcion_nueva_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Ordenes_recepcion_nueva_FormClosing);
            this.Resize += new System.EventHandler(this.Ordenes_recepcion_nueva_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_facturacion)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
