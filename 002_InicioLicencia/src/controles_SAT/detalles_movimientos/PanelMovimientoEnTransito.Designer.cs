namespace Inicio_Licencia.controles_SAT.detalles_movimientos
{
    partial class PanelMovimientoEnTransito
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
            this.gb_detalles = new System.Windows.Forms.GroupBox();
            this.gb_localizador = new System.Windows.Forms.GroupBox();
            this.txt_localizador = new System.Windows.Forms.TextBox();
            this.gb_taller_asignado = new System.Windows.Forms.GroupBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txt_taller_direccion = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txt_taller_telefono = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txt_taller_email = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btn_taller_ver = new System.Windows.Forms.Button();
            this.txt_taller_asignado = new System.Windows.Forms.TextBox();
            this.gb_condicion = new System.Windows.Forms.GroupBox();
            this.txt_condicion_envio = new System.Windows.Forms.TextBox();
            this.gb_reparacion = new System.Windows.Forms.GroupBox();
            this.txt_reparacion_solicitada = new System.Windows.Forms.TextBox();
            this.gb_ejecutor = new System.Windows.Forms.GroupBox();
            this.txt_ejecutor = new System.Windows.Forms.TextBox();
            this.gb_opciones = new System.Windows.Forms.GroupBox();
            this.btn_cancelar_envio = new System.Windows.Forms.Button();
            this.flpnl_eventos = new System.Windows.Forms.FlowLayoutPanel();
            this.txt_recibido_titulo_eventos = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pnl_contenedor.SuspendLayout();
            this.pnl_container_det_mov.SuspendLayout();
            this.gb_detalles.SuspendLayout();
            this.gb_localizador.SuspendLayout();
            this.gb_taller_asignado.SuspendLayout();
            this.gb_condicion.SuspendLayout();
            this.gb_reparacion.SuspendLayout();
            this.gb_ejecutor.SuspendLayout();
            this.gb_opciones.SuspendLayout();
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
            this.pnl_container_det_mov.Controls.Add(this.gb_detalles);
            this.pnl_container_det_mov.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_container_det_mov.Location = new System.Drawing.Point(0, 0);
            this.pnl_container_det_mov.Name = "pnl_container_det_mov";
            this.pnl_container_det_mov.Size = new System.Drawing.Size(453, 661);
            this.pnl_container_det_mov.TabIndex = 3;
            // 
            // gb_detalles
            // 
            this.gb_detalles.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                        | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gb_detalles.Controls.Add(this.gb_localizador);
            this.gb_detalles.Controls.Add(this.gb_taller_asignado);
            this.gb_detalles.Controls.Add(this.gb_condicion);
            this.gb_detalles.Controls.Add(this.gb_reparacion);
            this.gb_detalles.Controls.Add(this.gb_ejecutor);
            this.gb_detalles.Controls.Add(this.gb_opciones);
            this.gb_detalles.ForeColor = System.Drawing.Color.White;
            this.gb_detalles.Location = new System.Drawing.Point(6, 3);
            this.gb_detalles.Name = "gb_detalles";
            this.gb_detalles.Size = new System.Drawing.Size(440, 652);
            this.gb_detalles.TabIndex = 2;
            this.gb_detalles.TabStop = false;
            this.gb_detalles.Text = "Detalles del movimiento";
            // 
            // gb_localizador
            // 
            this.gb_localizador.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left
                        | System.Windows.Forms.AnchorStyles.Right;
            this.gb_localizador.Controls.Add(this.txt_localizador);
            this.gb_localizador.ForeColor = System.Drawing.Color.White;
            this.gb_localizador.Location = new System.Drawing.Point(6, 437);
            this.gb_localizador.Name = "gb_localizador";
            this.gb_localizador.Size = new System.Drawing.Size(428, 69);
            this.gb_localizador.TabIndex = 8;
            this.gb_localizador.TabStop = false;
            this.gb_localizador.Text = "Localizador asignado";
            // 
            // txt_localizador
            // 
            this.txt_localizador.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                        | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txt_localizador.BackColor = System.Drawing.Color.FromArgb(52, 0, 91);
            this.txt_localizador.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_localizador.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.75F);
            this.txt_localizador.ForeColor = System.Drawing.Color.White;
            this.txt_localizador.Location = new System.Drawing.Point(7, 23);
            this.txt_localizador.Multiline = true;
            this.txt_localizador.Name = "txt_localizador";
            this.txt_localizador.ReadOnly = true;
            this.txt_localizador.Size = new System.Drawing.Size(414, 31);
            this.txt_localizador.TabIndex = 251;
            this.txt_localizador.TabStop = false;
            this.txt_localizador.Text = "Cargando...";
            this.txt_localizador.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // gb_taller_asignado
            // 
            this.gb_taller_asignado.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left
                        | System.Windows.Forms.AnchorStyles.Right;
            this.gb_taller_asignado.Controls.Add(this.label5);
            this.gb_taller_asignado.Controls.Add(this.txt_taller_direccion);
            this.gb_taller_asignado.Controls.Add(this.label4);
            this.gb_taller_asignado.Controls.Add(this.txt_taller_telefono);
            this.gb_taller_asignado.Controls.Add(this.label3);
            this.gb_taller_asignado.Controls.Add(this.txt_taller_email);
            this.gb_taller_asignado.Controls.Add(this.label1);
            this.gb_taller_asignado.Controls.Add(this.btn_taller_ver);
            this.gb_taller_asignado.Controls.Add(this.txt_taller_asignado);
            this.gb_taller_asignado.ForeColor = System.Drawing.Color.White;
            this.gb_taller_asignado.Location = new System.Drawing.Point(6, 190);
            this.gb_taller_asignado.Name = "gb_taller_asignado";
            this.gb_taller_asignado.Size = new System.Drawing.Size(428, 245);
            this.gb_taller_asignado.TabIndex = 7;
            this.gb_taller_asignado.TabStop = false;
            this.gb_taller_asignado.Text = "Taller asignado";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.label5.Location = new System.Drawing.Point(6, 152);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(67, 16);
            this.label5.TabIndex = 261;
            this.label5.Text = "Direccion:";
            // 
            // txt_taller_direccion
            // 
            this.txt_taller_direccion.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                        | System.Windows.Forms.AnchorStyles.Left;
            this.txt_taller_direccion.BackColor = System.Drawing.Color.FromArgb(52, 0, 91);
            this.txt_taller_direccion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_taller_direccion.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
            this.txt_taller_direccion.ForeColor = System.Drawing.Color.White;
            this.txt_taller_direccion.Location = new System.Drawing.Point(8, 169);
            this.txt_taller_direccion.Name = "txt_taller_direccion";
            this.txt_taller_direccion.ReadOnly = true;
            this.txt_taller_direccion.Size = new System.Drawing.Size(414, 21);
            this.txt_taller_direccion.TabIndex = 260;
            this.txt_taller_direccion.TabStop = false;
            this.txt_taller_direccion.Text = "Cargando...";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.label4.Location = new System.Drawing.Point(6, 107);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(64, 16);
            this.label4.TabIndex = 259;
            this.label4.Text = "Telefono:";
            // 
            // txt_taller_telefono
            // 
            this.txt_taller_telefono.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                        | System.Windows.Forms.AnchorStyles.Left;
            this.txt_taller_telefono.BackColor = System.Drawing.Color.FromArgb(52, 0, 91);
            this.txt_taller_telefono.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_taller_telefono.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
            this.txt_taller_telefono.ForeColor = System.Drawing.Color.White;
            this.txt_taller_telefono.Location = new System.Drawing.Point(8, 124);
            this.txt_taller_telefono.Name = "txt_taller_telefono";
            this.txt_taller_telefono.ReadOnly = true;
            this.txt_taller_telefono.Size = new System.Drawing.Size(414, 21);
            this.txt_taller_telefono.TabIndex = 258;
            this.txt_taller_telefono.TabStop = false;
            this.txt_taller_telefono.Text = "Cargando...";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.label3.Location = new System.Drawing.Point(6, 63);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 16);
            this.label3.TabIndex = 257;
            this.label3.Text = "Email:";
            // 
            // txt_taller_email
            // 
            this.txt_taller_email.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                        | System.Windows.Forms.AnchorStyles.Left;
            this.txt_taller_email.BackColor = System.Drawing.Color.FromArgb(52, 0, 91);
            this.txt_taller_email.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_taller_email.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
            this.txt_taller_email.ForeColor = System.Drawing.Color.White;
            this.txt_taller_email.Location = new System.Drawing.Point(8, 80);
            this.txt_taller_email.Name = "txt_taller_email";
            this.txt_taller_email.ReadOnly = true;
            this.txt_taller_email.Size = new System.Drawing.Size(414, 21);
            this.txt_taller_email.TabIndex = 256;
            this.txt_taller_email.TabStop = false;
            this.txt_taller_email.Text = "Cargando...";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.label1.Location = new System.Drawing.Point(6, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(59, 16);
            this.label1.TabIndex = 253;
            this.label1.Text = "Nombre:";
            // 
            // btn_taller_ver
            // 
            this.btn_taller_ver.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.btn_taller_ver.BackColor = System.Drawing.Color.Teal;
            this.btn_taller_ver.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_taller_ver.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btn_taller_ver.FlatAppearance.BorderSize = 2;
            this.btn_taller_ver.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btn_taller_ver.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btn_taller_ver.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_taller_ver.Font = new System.Drawing.Font("Arial", 10F);
            this.btn_taller_ver.ForeColor = System.Drawing.Color.White;
            this.btn_taller_ver.Location = new System.Drawing.Point(215, 196);
            this.btn_taller_ver.Name = "btn_taller_ver";
            this.btn_taller_ver.Size = new System.Drawing.Size(207, 41);
            this.btn_taller_ver.TabIndex = 252;
            this.btn_taller_ver.Text = "Ver taller externo";
            this.btn_taller_ver.UseVisualStyleBackColor = false;
            // 
            // txt_taller_asignado
            // 
            this.txt_taller_asignado.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                        | System.Windows.Forms.AnchorStyles.Left;
            this.txt_taller_asignado.BackColor = System.Drawing.Color.FromArgb(52, 0, 91);
            this.txt_taller_asignado.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_taller_asignado.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.75F);
            this.txt_taller_asignado.ForeColor = System.Drawing.Color.White;
            this.txt_taller_asignado.Location = new System.Drawing.Point(8, 36);
            this.txt_taller_asignado.Name = "txt_taller_asignado";
            this.txt_taller_asignado.ReadOnly = true;
            this.txt_taller_asignado.Size = new System.Drawing.Size(414, 21);
            this.txt_taller_asignado.TabIndex = 251;
            this.txt_taller_asignado.TabStop = false;
            this.txt_taller_asignado.Text = "Cargando...";
            // 
            // gb_condicion
            // 
            this.gb_condicion.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.gb_condicion.Controls.Add(this.txt_condicion_envio);
            this.gb_condicion.ForeColor = System.Drawing.Color.White;
            this.gb_condicion.Location = new System.Drawing.Point(6, 507);
            this.gb_condicion.Name = "gb_condicion";
            this.gb_condicion.Size = new System.Drawing.Size(151, 69);
            this.gb_condicion.TabIndex = 6;
            this.gb_condicion.TabStop = false;
            this.gb_condicion.Text = "Condición de envio";
            // 
            // txt_condicion_envio
            // 
            this.txt_condicion_envio.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                        | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txt_condicion_envio.BackColor = System.Drawing.Color.FromArgb(52, 0, 91);
            this.txt_condicion_envio.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_condicion_envio.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.75F);
            this.txt_condicion_envio.ForeColor = System.Drawing.Color.White;
            this.txt_condicion_envio.Location = new System.Drawing.Point(7, 23);
            this.txt_condicion_envio.Multiline = true;
            this.txt_condicion_envio.Name = "txt_condicion_envio";
            this.txt_condicion_envio.ReadOnly = true;
            this.txt_condicion_envio.Size = new System.Drawing.Size(137, 31);
            this.txt_condicion_envio.TabIndex = 251;
            this.txt_condicion_envio.TabStop = false;
            this.txt_condicion_envio.Text = "Cargando...";
            this.txt_condicion_envio.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // gb_reparacion
            // 
            this.gb_reparacion.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                        | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.gb_reparacion.Controls.Add(this.txt_reparacion_solicitada);
            this.gb_reparacion.ForeColor = System.Drawing.Color.White;
            this.gb_reparacion.Location = new System.Drawing.Point(6, 13);
            this.gb_reparacion.Name = "gb_reparacion";
            this.gb_reparacion.Size = new System.Drawing.Size(428, 174);
            this.gb_reparacion.TabIndex = 3;
            this.gb_reparacion.TabStop = false;
            this.gb_reparacion.Text = "Reparación solicitada al envio";
            // 
            // txt_reparacion_solicitada
            // 
            this.txt_reparacion_solicitada.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                        | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txt_reparacion_solicitada.BackColor = System.Drawing.Color.FromArgb(52, 0, 91);
            this.txt_reparacion_solicitada.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_reparacion_solicitada.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.txt_reparacion_solicitada.ForeColor = System.Drawing.Color.White;
            this.txt_reparacion_solicitada.Location = new System.Drawing.Point(8, 16);
            this.txt_reparacion_solicitada.Multiline = true;
            this.txt_reparacion_solicitada.Name = "txt_reparacion_solicitada";
            this.txt_reparacion_solicitada.ReadOnly = true;
            this.txt_reparacion_solicitada.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_reparacion_solicitada.Size = new System.Drawing.Size(412, 149);
            this.txt_reparacion_solicitada.TabIndex = 250;
            this.txt_reparacion_solicitada.TabStop = false;
            this.txt_reparacion_solicitada.Text = "Cargando...";
            this.txt_reparacion_solicitada.MouseHover += new System.EventHandler(this.txt_reparacion_solicitada_MouseHover);
            // 
            // gb_ejecutor
            // 
            this.gb_ejecutor.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left
                        | System.Windows.Forms.AnchorStyles.Right;
            this.gb_ejecutor.Controls.Add(this.txt_ejecutor);
            this.gb_ejecutor.ForeColor = System.Drawing.Color.White;
            this.gb_ejecutor.Location = new System.Drawing.Point(163, 507);
            this.gb_ejecutor.Name = "gb_ejecutor";
            this.gb_ejecutor.Size = new System.Drawing.Size(271, 69);
            this.gb_ejecutor.TabIndex = 1;
            this.gb_ejecutor.TabStop = false;
            this.gb_ejecutor.Text = "Ejecutor del envio";
            // 
            // txt_ejecutor
            // 
            this.txt_ejecutor.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom
                        | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.txt_ejecutor.BackColor = System.Drawing.Color.FromArgb(52, 0, 91);
            this.txt_ejecutor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_ejecutor.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_ejecutor.ForeColor = System.Drawing.Color.White;
            this.txt_ejecutor.Location = new System.Drawing.Point(8, 27);
            this.txt_ejecutor.Multiline = true;
            this.txt_ejecutor.Name = "txt_ejecutor";
            this.txt_ejecutor.ReadOnly = true;
            this.txt_ejecutor.Size = new System.Drawing.Size(257, 22);
            this.txt_ejecutor.TabIndex = 251;
            this.txt_ejecutor.TabStop = false;
            this.txt_ejecutor.Text = "Cargando...";
            // 
            // gb_opciones
            // 
            this.gb_opciones.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left
                        | System.Windows.Forms.AnchorStyles.Right;
            this.gb_opciones.Controls.Add(this.btn_cancelar_envio);
            this.gb_opciones.ForeColor = System.Drawing.Color.White;
            this.gb_opciones.Location = new System.Drawing.Point(6, 577);
            this.gb_opciones.Name = "gb_opciones";
            this.gb_opciones.Size = new System.Drawing.Size(428, 69);
            this.gb_opciones.TabIndex = 0;
            this.gb_opciones.TabStop = false;
            this.gb_opciones.Text = "Opciones adicionales";
            // 
            // btn_cancelar_envio
            // 
            this.btn_cancelar_envio.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.btn_cancelar_envio.BackColor = System.Drawing.Color.DarkRed;
            this.btn_cancelar_envio.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_cancelar_envio.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btn_cancelar_envio.FlatAppearance.BorderSize = 0;
            this.btn_cancelar_envio.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btn_cancelar_envio.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btn_cancelar_envio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_cancelar_envio.Font = new System.Drawing.Font("Arial", 10F);
            this.btn_cancelar_envio.ForeColor = System.Drawing.Color.White;
            this.btn_cancelar_envio.Location = new System.Drawing.Point(131, 19);
            this.btn_cancelar_envio.Name = "btn_cancelar_envio";
            this.btn_cancelar_envio.Size = new System.Drawing.Size(179, 41);
            this.btn_cancelar_envio.TabIndex = 250;
            this.btn_cancelar_envio.Text = "Cancelar el envio";
            this.btn_cancelar_envio.UseVisualStyleBackColor = false;
            this.btn_cancelar_envio.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // flpnl_eventos
            // 
            this.flpnl_eventos.BackColor = System.Drawing.Color.FromArgb(37, 37, 37);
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
            // PanelMovimientoEnTransito
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnl_contenedor);
            this.DoubleBuffered = true;
            this.MinimumSize = new System.Drawing.Size(676, 661);
            this.Name = "PanelMovimientoEnTransito";
            this.Size = new System.Drawing.Size(676, 661);
            this.Load += new System.EventHandler(this.PanelMovimientoRecibido_Load);
            this.pnl_contenedor.ResumeLayout(false);
            this.pnl_container_det_mov.ResumeLayout(false);
            this.gb_detalles.ResumeLayout(false);
            this.gb_localizador.ResumeLayout(false);
            this.gb_localizador.PerformLayout();
            this.gb_taller_asignado.ResumeLayout(false);
            this.gb_taller_asignado.PerformLayout();
            this.gb_condicion.ResumeLayout(false);
            this.gb_condicion.PerformLayout();
            this.gb_reparacion.ResumeLayout(false);
            this.gb_reparacion.PerformLayout();
            this.gb_ejecutor.ResumeLayout(false);
            this.gb_ejecutor.PerformLayout();
            this.gb_opciones.ResumeLayout(false);
            this.flpnl_eventos.ResumeLayout(false);
            this.flpnl_eventos.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnl_contenedor;
        private System.Windows.Forms.Panel pnl_container_det_mov;
        private System.Windows.Forms.GroupBox gb_detalles;
        private System.Windows.Forms.GroupBox gb_reparacion;
        private System.Windows.Forms.TextBox txt_reparacion_solicitada;
        private System.Windows.Forms.GroupBox gb_ejecutor;
        private System.Windows.Forms.TextBox txt_ejecutor;
        private System.Windows.Forms.GroupBox gb_opciones;
        private System.Windows.Forms.FlowLayoutPanel flpnl_eventos;
        private System.Windows.Forms.TextBox txt_recibido_titulo_eventos;
        private System.Windows.Forms.GroupBox gb_condicion;
        private System.Windows.Forms.TextBox txt_condicion_envio;
        private System.Windows.Forms.GroupBox gb_taller_asignado;
        private System.Windows.Forms.TextBox txt_taller_asignado;
        public System.Windows.Forms.Button btn_cancelar_envio;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txt_taller_direccion;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_taller_telefono;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_taller_email;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Button btn_taller_ver;
        private System.Windows.Forms.GroupBox gb_localizador;
        private System.Windows.Forms.TextBox txt_localizador;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
