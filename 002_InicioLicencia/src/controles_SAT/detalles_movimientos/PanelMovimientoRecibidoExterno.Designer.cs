namespace Inicio_Licencia.controles_SAT.detalles_movimientos
{
    partial class PanelMovimientoRecibidoExterno
    {
        /// <summary> 
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de componentes

        /// <summary> 
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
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
            this.lbl_procesado = new System.Windows.Forms.Label();
            this.gb_ejecutor = new System.Windows.Forms.GroupBox();
            this.txt_ejecutor = new System.Windows.Forms.TextBox();
            this.gb_opciones = new System.Windows.Forms.GroupBox();
            this.btn_checklist = new System.Windows.Forms.Button();
            this.pnl_contenedor.SuspendLayout();
            this.pnl_container_det_mov.SuspendLayout();
            this.gb_detalles.SuspendLayout();
            this.gb_localizador.SuspendLayout();
            this.gb_taller_asignado.SuspendLayout();
            this.gb_condicion.SuspendLayout();
            this.gb_reparacion.SuspendLayout();
            this.gb_ejecutor.SuspendLayout();
            this.gb_opciones.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_contenedor
            // 
            this.pnl_contenedor.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(0)))), ((int)(((byte)(91)))));
            this.pnl_contenedor.Controls.Add(this.pnl_container_det_mov);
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
            this.pnl_container_det_mov.Size = new System.Drawing.Size(676, 661);
            this.pnl_container_det_mov.TabIndex = 3;
            // 
            // gb_detalles
            // 
            this.gb_detalles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_detalles.Controls.Add(this.gb_localizador);
            this.gb_detalles.Controls.Add(this.gb_taller_asignado);
            this.gb_detalles.Controls.Add(this.gb_condicion);
            this.gb_detalles.Controls.Add(this.gb_reparacion);
            this.gb_detalles.Controls.Add(this.gb_ejecutor);
            this.gb_detalles.Controls.Add(this.gb_opciones);
            this.gb_detalles.ForeColor = System.Drawing.Color.White;
            this.gb_detalles.Location = new System.Drawing.Point(6, 3);
            this.gb_detalles.Name = "gb_detalles";
            this.gb_detalles.Size = new System.Drawing.Size(663, 652);
            this.gb_detalles.TabIndex = 2;
            this.gb_detalles.TabStop = false;
            this.gb_detalles.Text = "Detalles del movimiento";
            // 
            // gb_localizador
            // 
            this.gb_localizador.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_localizador.Controls.Add(this.txt_localizador);
            this.gb_localizador.ForeColor = System.Drawing.Color.White;
            this.gb_localizador.Location = new System.Drawing.Point(6, 437);
            this.gb_localizador.Name = "gb_localizador";
            this.gb_localizador.Size = new System.Drawing.Size(651, 69);
            this.gb_localizador.TabIndex = 9;
            this.gb_localizador.TabStop = false;
            this.gb_localizador.Text = "Localizador asignado";
            // 
            // txt_localizador
            // 
            this.txt_localizador.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_localizador.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(0)))), ((int)(((byte)(91)))));
            this.txt_localizador.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_localizador.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.75F);
            this.txt_localizador.ForeColor = System.Drawing.Color.White;
            this.txt_localizador.Location = new System.Drawing.Point(7, 23);
            this.txt_localizador.Multiline = true;
            this.txt_localizador.Name = "txt_localizador";
            this.txt_localizador.ReadOnly = true;
            this.txt_localizador.Size = new System.Drawing.Size(637, 31);
            this.txt_localizador.TabIndex = 251;
            this.txt_localizador.TabStop = false;
            this.txt_localizador.Text = "Cargando...";
            this.txt_localizador.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // gb_taller_asignado
            // 
            this.gb_taller_asignado.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
            this.gb_taller_asignado.Location = new System.Drawing.Point(6, 185);
            this.gb_taller_asignado.Name = "gb_taller_asignado";
            this.gb_taller_asignado.Size = new System.Drawing.Size(651, 250);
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
            this.txt_taller_direccion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_taller_direccion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(0)))), ((int)(((byte)(91)))));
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
            this.txt_taller_telefono.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_taller_telefono.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(0)))), ((int)(((byte)(91)))));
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
            this.txt_taller_email.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_taller_email.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(0)))), ((int)(((byte)(91)))));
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
            this.btn_taller_ver.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_taller_ver.BackColor = System.Drawing.Color.Teal;
            this.btn_taller_ver.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_taller_ver.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btn_taller_ver.FlatAppearance.BorderSize = 2;
            this.btn_taller_ver.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btn_taller_ver.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btn_taller_ver.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_taller_ver.Font = new System.Drawing.Font("Arial", 10F);
            this.btn_taller_ver.ForeColor = System.Drawing.Color.White;
            this.btn_taller_ver.Location = new System.Drawing.Point(438, 201);
            this.btn_taller_ver.Name = "btn_taller_ver";
            this.btn_taller_ver.Size = new System.Drawing.Size(207, 41);
            this.btn_taller_ver.TabIndex = 252;
            this.btn_taller_ver.Text = "Ver taller externo";
            this.btn_taller_ver.UseVisualStyleBackColor = false;
            // 
            // txt_taller_asignado
            // 
            this.txt_taller_asignado.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.txt_taller_asignado.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(0)))), ((int)(((byte)(91)))));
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
            this.gb_condicion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gb_condicion.Controls.Add(this.txt_condicion_envio);
            this.gb_condicion.ForeColor = System.Drawing.Color.White;
            this.gb_condicion.Location = new System.Drawing.Point(6, 507);
            this.gb_condicion.Name = "gb_condicion";
            this.gb_condicion.Size = new System.Drawing.Size(151, 69);
            this.gb_condicion.TabIndex = 6;
            this.gb_condicion.TabStop = false;
            this.gb_condicion.Text = "Condición de recepción";
            // 
            // txt_condicion_envio
            // 
            this.txt_condicion_envio.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_condicion_envio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(0)))), ((int)(((byte)(91)))));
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
            this.gb_reparacion.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_reparacion.Controls.Add(this.lbl_procesado);
            this.gb_reparacion.ForeColor = System.Drawing.Color.White;
            this.gb_reparacion.Location = new System.Drawing.Point(6, 13);
            this.gb_reparacion.Name = "gb_reparacion";
            this.gb_reparacion.Size = new System.Drawing.Size(651, 170);
            this.gb_reparacion.TabIndex = 3;
            this.gb_reparacion.TabStop = false;
            this.gb_reparacion.Enter += new System.EventHandler(this.gb_reparacion_Enter);
            // 
            // lbl_procesado
            // 
            this.lbl_procesado.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbl_procesado.AutoSize = true;
            this.lbl_procesado.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.25F);
            this.lbl_procesado.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(107)))), ((int)(((byte)(159)))));
            this.lbl_procesado.Location = new System.Drawing.Point(173, 74);
            this.lbl_procesado.Name = "lbl_procesado";
            this.lbl_procesado.Size = new System.Drawing.Size(316, 20);
            this.lbl_procesado.TabIndex = 257;
            this.lbl_procesado.Text = "La orden fue recibida por el taller externo";
            this.lbl_procesado.Click += new System.EventHandler(this.lbl_procesado_Click);
            // 
            // gb_ejecutor
            // 
            this.gb_ejecutor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_ejecutor.Controls.Add(this.txt_ejecutor);
            this.gb_ejecutor.ForeColor = System.Drawing.Color.White;
            this.gb_ejecutor.Location = new System.Drawing.Point(163, 507);
            this.gb_ejecutor.Name = "gb_ejecutor";
            this.gb_ejecutor.Size = new System.Drawing.Size(494, 69);
            this.gb_ejecutor.TabIndex = 1;
            this.gb_ejecutor.TabStop = false;
            this.gb_ejecutor.Text = "Ejecutor de la recepción";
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
            this.txt_ejecutor.Size = new System.Drawing.Size(480, 22);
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
            this.gb_opciones.Location = new System.Drawing.Point(6, 577);
            this.gb_opciones.Name = "gb_opciones";
            this.gb_opciones.Size = new System.Drawing.Size(651, 69);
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
            this.btn_checklist.Location = new System.Drawing.Point(242, 19);
            this.btn_checklist.Name = "btn_checklist";
            this.btn_checklist.Size = new System.Drawing.Size(179, 41);
            this.btn_checklist.TabIndex = 249;
            this.btn_checklist.Text = "Ver checklist";
            this.btn_checklist.UseVisualStyleBackColor = false;
            this.btn_checklist.Click += new System.EventHandler(this.btn_checklist_Click);
            // 
            // PanelMovimientoRecibidoExterno
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnl_contenedor);
            this.DoubleBuffered = true;
            this.MinimumSize = new System.Drawing.Size(676, 661);
            this.Name = "PanelMovimientoRecibidoExterno";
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
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnl_contenedor;
        private System.Windows.Forms.Panel pnl_container_det_mov;
        private System.Windows.Forms.GroupBox gb_detalles;
        private System.Windows.Forms.GroupBox gb_reparacion;
        private System.Windows.Forms.GroupBox gb_ejecutor;
        private System.Windows.Forms.TextBox txt_ejecutor;
        private System.Windows.Forms.GroupBox gb_condicion;
        private System.Windows.Forms.TextBox txt_condicion_envio;
        private System.Windows.Forms.GroupBox gb_taller_asignado;
        private System.Windows.Forms.TextBox txt_taller_asignado;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txt_taller_direccion;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txt_taller_telefono;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txt_taller_email;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Button btn_taller_ver;
        private System.Windows.Forms.GroupBox gb_opciones;
        public System.Windows.Forms.Button btn_checklist;
        private System.Windows.Forms.Label lbl_procesado;
        private System.Windows.Forms.GroupBox gb_localizador;
        private System.Windows.Forms.TextBox txt_localizador;
    }
}
