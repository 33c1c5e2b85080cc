namespace Inicio_Licencia.controles_SAT.detalles_movimientos
{
    partial class PanelMovimientoAprobadaRechazada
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.pnl_contenedor = new System.Windows.Forms.Panel();
            this.pnl_container_det_mov = new System.Windows.Forms.Panel();
            this.gb_detalles = new System.Windows.Forms.GroupBox();
            this.gb_modo_autorizacion = new System.Windows.Forms.GroupBox();
            this.lbl_dias_reparacion = new System.Windows.Forms.Label();
            this.lbl_precio_entrada = new System.Windows.Forms.Label();
            this.lbl_procesado = new System.Windows.Forms.Label();
            this.gb_condicion = new System.Windows.Forms.GroupBox();
            this.txt_resultado_autorizacion = new System.Windows.Forms.TextBox();
            this.gb_notas_internas = new System.Windows.Forms.GroupBox();
            this.txt_notas_internas = new System.Windows.Forms.TextBox();
            this.gb_reparacion = new System.Windows.Forms.GroupBox();
            this.txt_autorizacion_solicitada = new System.Windows.Forms.TextBox();
            this.gb_observaciones = new System.Windows.Forms.GroupBox();
            this.txt_comentario_autorizacion = new System.Windows.Forms.TextBox();
            this.gb_ejecutor = new System.Windows.Forms.GroupBox();
            this.txt_ejecutor = new System.Windows.Forms.TextBox();
            this.flpnl_eventos = new System.Windows.Forms.FlowLayoutPanel();
            this.txt_recibido_titulo_eventos = new System.Windows.Forms.TextBox();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.pnl_contenedor.SuspendLayout();
            this.pnl_container_det_mov.SuspendLayout();
            this.gb_detalles.SuspendLayout();
            this.gb_modo_autorizacion.SuspendLayout();
            this.gb_condicion.SuspendLayout();
            this.gb_notas_internas.SuspendLayout();
            this.gb_reparacion.SuspendLayout();
            this.gb_observaciones.SuspendLayout();
            this.gb_ejecutor.SuspendLayout();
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
            this.pnl_container_det_mov.Controls.Add(this.gb_detalles);
            this.pnl_container_det_mov.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_container_det_mov.Location = new System.Drawing.Point(0, 0);
            this.pnl_container_det_mov.Name = "pnl_container_det_mov";
            this.pnl_container_det_mov.Size = new System.Drawing.Size(453, 661);
            this.pnl_container_det_mov.TabIndex = 3;
            // 
            // gb_detalles
            // 
            this.gb_detalles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_detalles.Controls.Add(this.gb_modo_autorizacion);
            this.gb_detalles.Controls.Add(this.gb_condicion);
            this.gb_detalles.Controls.Add(this.gb_notas_internas);
            this.gb_detalles.Controls.Add(this.gb_reparacion);
            this.gb_detalles.Controls.Add(this.gb_observaciones);
            this.gb_detalles.Controls.Add(this.gb_ejecutor);
            this.gb_detalles.ForeColor = System.Drawing.Color.White;
            this.gb_detalles.Location = new System.Drawing.Point(6, 3);
            this.gb_detalles.Name = "gb_detalles";
            this.gb_detalles.Size = new System.Drawing.Size(440, 655);
            this.gb_detalles.TabIndex = 2;
            this.gb_detalles.TabStop = false;
            this.gb_detalles.Text = "Detalles del movimiento";
            // 
            // gb_modo_autorizacion
            // 
            this.gb_modo_autorizacion.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_modo_autorizacion.Controls.Add(this.lbl_dias_reparacion);
            this.gb_modo_autorizacion.Controls.Add(this.lbl_precio_entrada);
            this.gb_modo_autorizacion.Controls.Add(this.lbl_procesado);
            this.gb_modo_autorizacion.ForeColor = System.Drawing.Color.White;
            this.gb_modo_autorizacion.Location = new System.Drawing.Point(6, 378);
            this.gb_modo_autorizacion.Name = "gb_modo_autorizacion";
            this.gb_modo_autorizacion.Size = new System.Drawing.Size(428, 195);
            this.gb_modo_autorizacion.TabIndex = 7;
            this.gb_modo_autorizacion.TabStop = false;
            this.gb_modo_autorizacion.Text = "Modo de autorización";
            // 
            // lbl_dias_reparacion
            // 
            this.lbl_dias_reparacion.AutoSize = true;
            this.lbl_dias_reparacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_dias_reparacion.ForeColor = System.Drawing.Color.White;
            this.lbl_dias_reparacion.Location = new System.Drawing.Point(6, 87);
            this.lbl_dias_reparacion.Name = "lbl_dias_reparacion";
            this.lbl_dias_reparacion.Size = new System.Drawing.Size(191, 16);
            this.lbl_dias_reparacion.TabIndex = 267;
            this.lbl_dias_reparacion.Text = "Dias de reparación estimados:";
            // 
            // lbl_precio_entrada
            // 
            this.lbl_precio_entrada.AutoSize = true;
            this.lbl_precio_entrada.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_precio_entrada.ForeColor = System.Drawing.Color.White;
            this.lbl_precio_entrada.Location = new System.Drawing.Point(6, 139);
            this.lbl_precio_entrada.Name = "lbl_precio_entrada";
            this.lbl_precio_entrada.Size = new System.Drawing.Size(194, 16);
            this.lbl_precio_entrada.TabIndex = 259;
            this.lbl_precio_entrada.Text = "Precio ingresado en recepción:";
            // 
            // lbl_procesado
            // 
            this.lbl_procesado.AutoSize = true;
            this.lbl_procesado.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.25F);
            this.lbl_procesado.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(107)))), ((int)(((byte)(159)))));
            this.lbl_procesado.Location = new System.Drawing.Point(6, 41);
            this.lbl_procesado.Name = "lbl_procesado";
            this.lbl_procesado.Size = new System.Drawing.Size(93, 20);
            this.lbl_procesado.TabIndex = 256;
            this.lbl_procesado.Text = "Cargando...";
            // 
            // gb_condicion
            // 
            this.gb_condicion.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gb_condicion.Controls.Add(this.txt_resultado_autorizacion);
            this.gb_condicion.ForeColor = System.Drawing.Color.White;
            this.gb_condicion.Location = new System.Drawing.Point(6, 579);
            this.gb_condicion.Name = "gb_condicion";
            this.gb_condicion.Size = new System.Drawing.Size(151, 69);
            this.gb_condicion.TabIndex = 6;
            this.gb_condicion.TabStop = false;
            this.gb_condicion.Text = "Resultado de Autorización";
            // 
            // txt_resultado_autorizacion
            // 
            this.txt_resultado_autorizacion.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_resultado_autorizacion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(0)))), ((int)(((byte)(91)))));
            this.txt_resultado_autorizacion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_resultado_autorizacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.75F);
            this.txt_resultado_autorizacion.ForeColor = System.Drawing.Color.White;
            this.txt_resultado_autorizacion.Location = new System.Drawing.Point(7, 23);
            this.txt_resultado_autorizacion.Multiline = true;
            this.txt_resultado_autorizacion.Name = "txt_resultado_autorizacion";
            this.txt_resultado_autorizacion.ReadOnly = true;
            this.txt_resultado_autorizacion.Size = new System.Drawing.Size(137, 31);
            this.txt_resultado_autorizacion.TabIndex = 251;
            this.txt_resultado_autorizacion.TabStop = false;
            this.txt_resultado_autorizacion.Text = "Cargando...";
            this.txt_resultado_autorizacion.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // gb_notas_internas
            // 
            this.gb_notas_internas.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_notas_internas.Controls.Add(this.txt_notas_internas);
            this.gb_notas_internas.ForeColor = System.Drawing.Color.White;
            this.gb_notas_internas.Location = new System.Drawing.Point(196, 13);
            this.gb_notas_internas.Name = "gb_notas_internas";
            this.gb_notas_internas.Size = new System.Drawing.Size(238, 365);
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
            this.txt_notas_internas.Size = new System.Drawing.Size(225, 342);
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
            this.gb_reparacion.Controls.Add(this.txt_autorizacion_solicitada);
            this.gb_reparacion.ForeColor = System.Drawing.Color.White;
            this.gb_reparacion.Location = new System.Drawing.Point(6, 13);
            this.gb_reparacion.Name = "gb_reparacion";
            this.gb_reparacion.Size = new System.Drawing.Size(184, 193);
            this.gb_reparacion.TabIndex = 3;
            this.gb_reparacion.TabStop = false;
            this.gb_reparacion.Text = "Autorizacion solicitada";
            // 
            // txt_autorizacion_solicitada
            // 
            this.txt_autorizacion_solicitada.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_autorizacion_solicitada.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(0)))), ((int)(((byte)(91)))));
            this.txt_autorizacion_solicitada.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_autorizacion_solicitada.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.txt_autorizacion_solicitada.ForeColor = System.Drawing.Color.White;
            this.txt_autorizacion_solicitada.Location = new System.Drawing.Point(8, 16);
            this.txt_autorizacion_solicitada.Multiline = true;
            this.txt_autorizacion_solicitada.Name = "txt_autorizacion_solicitada";
            this.txt_autorizacion_solicitada.ReadOnly = true;
            this.txt_autorizacion_solicitada.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_autorizacion_solicitada.Size = new System.Drawing.Size(168, 171);
            this.txt_autorizacion_solicitada.TabIndex = 250;
            this.txt_autorizacion_solicitada.TabStop = false;
            this.txt_autorizacion_solicitada.Text = "Cargando...";
            this.txt_autorizacion_solicitada.MouseHover += new System.EventHandler(this.txt_autorizacion_solicitada_MouseHover);
            // 
            // gb_observaciones
            // 
            this.gb_observaciones.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_observaciones.Controls.Add(this.txt_comentario_autorizacion);
            this.gb_observaciones.ForeColor = System.Drawing.Color.White;
            this.gb_observaciones.Location = new System.Drawing.Point(6, 212);
            this.gb_observaciones.Name = "gb_observaciones";
            this.gb_observaciones.Size = new System.Drawing.Size(184, 166);
            this.gb_observaciones.TabIndex = 2;
            this.gb_observaciones.TabStop = false;
            this.gb_observaciones.Text = "Comentario de autorización";
            // 
            // txt_comentario_autorizacion
            // 
            this.txt_comentario_autorizacion.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_comentario_autorizacion.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(0)))), ((int)(((byte)(91)))));
            this.txt_comentario_autorizacion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_comentario_autorizacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.txt_comentario_autorizacion.ForeColor = System.Drawing.Color.White;
            this.txt_comentario_autorizacion.Location = new System.Drawing.Point(8, 15);
            this.txt_comentario_autorizacion.Multiline = true;
            this.txt_comentario_autorizacion.Name = "txt_comentario_autorizacion";
            this.txt_comentario_autorizacion.ReadOnly = true;
            this.txt_comentario_autorizacion.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_comentario_autorizacion.Size = new System.Drawing.Size(168, 143);
            this.txt_comentario_autorizacion.TabIndex = 249;
            this.txt_comentario_autorizacion.TabStop = false;
            this.txt_comentario_autorizacion.Text = "Cargando...";
            this.txt_comentario_autorizacion.MouseHover += new System.EventHandler(this.txt_comentario_autorizacion_MouseHover);
            // 
            // gb_ejecutor
            // 
            this.gb_ejecutor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_ejecutor.Controls.Add(this.txt_ejecutor);
            this.gb_ejecutor.ForeColor = System.Drawing.Color.White;
            this.gb_ejecutor.Location = new System.Drawing.Point(163, 579);
            this.gb_ejecutor.Name = "gb_ejecutor";
            this.gb_ejecutor.Size = new System.Drawing.Size(271, 69);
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
            this.txt_ejecutor.Size = new System.Drawing.Size(257, 22);
            this.txt_ejecutor.TabIndex = 251;
            this.txt_ejecutor.TabStop = false;
            this.txt_ejecutor.Text = "Cargando...";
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
            // PanelMovimientoAprobadaRechazada
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnl_contenedor);
            this.DoubleBuffered = true;
            this.MinimumSize = new System.Drawing.Size(676, 661);
            this.Name = "PanelMovimientoAprobadaRechazada";
            this.Size = new System.Drawing.Size(676, 661);
            this.Load += new System.EventHandler(this.PanelMovimientoRecibido_Load);
            this.pnl_contenedor.ResumeLayout(false);
            this.pnl_container_det_mov.ResumeLayout(false);
            this.gb_detalles.ResumeLayout(false);
            this.gb_modo_autorizacion.ResumeLayout(false);
            this.gb_modo_autorizacion.PerformLayout();
            this.gb_condicion.ResumeLayout(false);
            this.gb_condicion.PerformLayout();
            this.gb_notas_internas.ResumeLayout(false);
            this.gb_notas_internas.PerformLayout();
            this.gb_reparacion.ResumeLayout(false);
            this.gb_reparacion.PerformLayout();
            this.gb_observaciones.ResumeLayout(false);
            this.gb_observaciones.PerformLayout();
            this.gb_ejecutor.ResumeLayout(false);
            this.gb_ejecutor.PerformLayout();
            this.flpnl_eventos.ResumeLayout(false);
            this.flpnl_eventos.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel pnl_contenedor;
        private System.Windows.Forms.Panel pnl_container_det_mov;
        private System.Windows.Forms.GroupBox gb_detalles;
        private System.Windows.Forms.GroupBox gb_notas_internas;
        private System.Windows.Forms.TextBox txt_notas_internas;
        private System.Windows.Forms.GroupBox gb_reparacion;
        private System.Windows.Forms.TextBox txt_autorizacion_solicitada;
        private System.Windows.Forms.GroupBox gb_observaciones;
        private System.Windows.Forms.TextBox txt_comentario_autorizacion;
        private System.Windows.Forms.GroupBox gb_ejecutor;
        private System.Windows.Forms.TextBox txt_ejecutor;
        private System.Windows.Forms.FlowLayoutPanel flpnl_eventos;
        private System.Windows.Forms.TextBox txt_recibido_titulo_eventos;
        private System.Windows.Forms.GroupBox gb_condicion;
        private System.Windows.Forms.TextBox txt_resultado_autorizacion;
        private System.Windows.Forms.GroupBox gb_modo_autorizacion;
        private System.Windows.Forms.Label lbl_procesado;
        private System.Windows.Forms.Label lbl_dias_reparacion;
        private System.Windows.Forms.Label lbl_precio_entrada;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
