namespace Inicio_Licencia.controles_SAT.detalles_movimientos
{
    partial class PanelOrdenesReimprimir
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
            this.pnl_contenedor = new System.Windows.Forms.Panel();
            this.pnl_container_det_mov = new System.Windows.Forms.Panel();
            this.gb_detalles = new System.Windows.Forms.GroupBox();
            this.gb_analitica = new System.Windows.Forms.GroupBox();
            this.ReportRecepcion = new Microsoft.Reporting.WinForms.ReportViewer();
            this.txt_cargando = new System.Windows.Forms.TextBox();
            this.gb_observaciones = new System.Windows.Forms.GroupBox();
            this.btn_reimprimir_etiquetas = new System.Windows.Forms.Button();
            this.btn_reimprimir_externo = new System.Windows.Forms.Button();
            this.btn_reimprimir_tecnico = new System.Windows.Forms.Button();
            this.btn_reimprimir_recepcion = new System.Windows.Forms.Button();
            this.btn_reporte_entrega = new System.Windows.Forms.Button();
            this.pnl_contenedor.SuspendLayout();
            this.pnl_container_det_mov.SuspendLayout();
            this.gb_detalles.SuspendLayout();
            this.gb_analitica.SuspendLayout();
            this.gb_observaciones.SuspendLayout();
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
            this.gb_detalles.Controls.Add(this.gb_analitica);
            this.gb_detalles.Controls.Add(this.gb_observaciones);
            this.gb_detalles.ForeColor = System.Drawing.Color.White;
            this.gb_detalles.Location = new System.Drawing.Point(6, 3);
            this.gb_detalles.Name = "gb_detalles";
            this.gb_detalles.Size = new System.Drawing.Size(663, 652);
            this.gb_detalles.TabIndex = 2;
            this.gb_detalles.TabStop = false;
            // 
            // gb_analitica
            // 
            this.gb_analitica.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_analitica.Controls.Add(this.ReportRecepcion);
            this.gb_analitica.Controls.Add(this.txt_cargando);
            this.gb_analitica.ForeColor = System.Drawing.Color.White;
            this.gb_analitica.Location = new System.Drawing.Point(6, 137);
            this.gb_analitica.Name = "gb_analitica";
            this.gb_analitica.Size = new System.Drawing.Size(651, 507);
            this.gb_analitica.TabIndex = 5;
            this.gb_analitica.TabStop = false;
            this.gb_analitica.Text = "Vista de impresión";
            this.gb_analitica.Enter += new System.EventHandler(this.gb_analitica_Enter);
            // 
            // ReportRecepcion
            // 
            this.ReportRecepcion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ReportRecepcion.ForeColor = System.Drawing.Color.Black;
            this.ReportRecepcion.Location = new System.Drawing.Point(3, 16);
            this.ReportRecepcion.Name = "ReportRecepcion";
            this.ReportRecepcion.ServerReport.BearerToken = null;
            this.ReportRecepcion.Size = new System.Drawing.Size(645, 488);
            this.ReportRecepcion.TabIndex = 260;
            this.ReportRecepcion.Visible = false;
            // 
            // txt_cargando
            // 
            this.txt_cargando.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_cargando.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(51)))), ((int)(((byte)(0)))), ((int)(((byte)(91)))));
            this.txt_cargando.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_cargando.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_cargando.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(107)))), ((int)(((byte)(159)))));
            this.txt_cargando.Location = new System.Drawing.Point(6, 220);
            this.txt_cargando.Multiline = true;
            this.txt_cargando.Name = "txt_cargando";
            this.txt_cargando.ReadOnly = true;
            this.txt_cargando.Size = new System.Drawing.Size(639, 65);
            this.txt_cargando.TabIndex = 261;
            this.txt_cargando.Text = "Seleccione una opción para reimprimir";
            this.txt_cargando.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // gb_observaciones
            // 
            this.gb_observaciones.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_observaciones.Controls.Add(this.btn_reporte_entrega);
            this.gb_observaciones.Controls.Add(this.btn_reimprimir_etiquetas);
            this.gb_observaciones.Controls.Add(this.btn_reimprimir_externo);
            this.gb_observaciones.Controls.Add(this.btn_reimprimir_tecnico);
            this.gb_observaciones.Controls.Add(this.btn_reimprimir_recepcion);
            this.gb_observaciones.ForeColor = System.Drawing.Color.White;
            this.gb_observaciones.Location = new System.Drawing.Point(6, 12);
            this.gb_observaciones.Name = "gb_observaciones";
            this.gb_observaciones.Size = new System.Drawing.Size(651, 119);
            this.gb_observaciones.TabIndex = 2;
            this.gb_observaciones.TabStop = false;
            this.gb_observaciones.Text = "Opciones para reimprimir";
            // 
            // btn_reimprimir_etiquetas
            // 
            this.btn_reimprimir_etiquetas.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_reimprimir_etiquetas.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.btn_reimprimir_etiquetas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_reimprimir_etiquetas.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btn_reimprimir_etiquetas.FlatAppearance.BorderSize = 0;
            this.btn_reimprimir_etiquetas.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btn_reimprimir_etiquetas.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btn_reimprimir_etiquetas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_reimprimir_etiquetas.Font = new System.Drawing.Font("Arial", 10F);
            this.btn_reimprimir_etiquetas.ForeColor = System.Drawing.Color.White;
            this.btn_reimprimir_etiquetas.Location = new System.Drawing.Point(155, 66);
            this.btn_reimprimir_etiquetas.Name = "btn_reimprimir_etiquetas";
            this.btn_reimprimir_etiquetas.Size = new System.Drawing.Size(168, 44);
            this.btn_reimprimir_etiquetas.TabIndex = 262;
            this.btn_reimprimir_etiquetas.Text = "&Etiqueta";
            this.btn_reimprimir_etiquetas.UseVisualStyleBackColor = false;
            this.btn_reimprimir_etiquetas.Click += new System.EventHandler(this.btn_reimprimir_etiquetas_Click);
            // 
            // btn_reimprimir_externo
            // 
            this.btn_reimprimir_externo.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_reimprimir_externo.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.btn_reimprimir_externo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_reimprimir_externo.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btn_reimprimir_externo.FlatAppearance.BorderSize = 0;
            this.btn_reimprimir_externo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btn_reimprimir_externo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btn_reimprimir_externo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_reimprimir_externo.Font = new System.Drawing.Font("Arial", 10F);
            this.btn_reimprimir_externo.ForeColor = System.Drawing.Color.White;
            this.btn_reimprimir_externo.Location = new System.Drawing.Point(328, 66);
            this.btn_reimprimir_externo.Name = "btn_reimprimir_externo";
            this.btn_reimprimir_externo.Size = new System.Drawing.Size(168, 44);
            this.btn_reimprimir_externo.TabIndex = 261;
            this.btn_reimprimir_externo.Text = "&Reporte Externo";
            this.btn_reimprimir_externo.UseVisualStyleBackColor = false;
            this.btn_reimprimir_externo.Click += new System.EventHandler(this.btn_reimprimir_externo_Click);
            // 
            // btn_reimprimir_tecnico
            // 
            this.btn_reimprimir_tecnico.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_reimprimir_tecnico.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.btn_reimprimir_tecnico.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_reimprimir_tecnico.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btn_reimprimir_tecnico.FlatAppearance.BorderSize = 0;
            this.btn_reimprimir_tecnico.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btn_reimprimir_tecnico.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btn_reimprimir_tecnico.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_reimprimir_tecnico.Font = new System.Drawing.Font("Arial", 10F);
            this.btn_reimprimir_tecnico.ForeColor = System.Drawing.Color.White;
            this.btn_reimprimir_tecnico.Location = new System.Drawing.Point(241, 16);
            this.btn_reimprimir_tecnico.Name = "btn_reimprimir_tecnico";
            this.btn_reimprimir_tecnico.Size = new System.Drawing.Size(168, 44);
            this.btn_reimprimir_tecnico.TabIndex = 260;
            this.btn_reimprimir_tecnico.Text = "&Reporte del Tecnico";
            this.btn_reimprimir_tecnico.UseVisualStyleBackColor = false;
            this.btn_reimprimir_tecnico.Click += new System.EventHandler(this.btn_reimprimir_tecnico_Click);
            // 
            // btn_reimprimir_recepcion
            // 
            this.btn_reimprimir_recepcion.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_reimprimir_recepcion.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.btn_reimprimir_recepcion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_reimprimir_recepcion.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btn_reimprimir_recepcion.FlatAppearance.BorderSize = 0;
            this.btn_reimprimir_recepcion.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btn_reimprimir_recepcion.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btn_reimprimir_recepcion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_reimprimir_recepcion.Font = new System.Drawing.Font("Arial", 10F);
            this.btn_reimprimir_recepcion.ForeColor = System.Drawing.Color.White;
            this.btn_reimprimir_recepcion.Location = new System.Drawing.Point(68, 16);
            this.btn_reimprimir_recepcion.Name = "btn_reimprimir_recepcion";
            this.btn_reimprimir_recepcion.Size = new System.Drawing.Size(168, 44);
            this.btn_reimprimir_recepcion.TabIndex = 259;
            this.btn_reimprimir_recepcion.Text = "&Reporte de Recepcion";
            this.btn_reimprimir_recepcion.UseVisualStyleBackColor = false;
            this.btn_reimprimir_recepcion.Click += new System.EventHandler(this.btn_notas_internas_Click);
            // 
            // btn_reporte_entrega
            // 
            this.btn_reporte_entrega.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.btn_reporte_entrega.BackColor = System.Drawing.Color.DarkSlateBlue;
            this.btn_reporte_entrega.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_reporte_entrega.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.btn_reporte_entrega.FlatAppearance.BorderSize = 0;
            this.btn_reporte_entrega.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btn_reporte_entrega.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btn_reporte_entrega.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_reporte_entrega.Font = new System.Drawing.Font("Arial", 10F);
            this.btn_reporte_entrega.ForeColor = System.Drawing.Color.White;
            this.btn_reporte_entrega.Location = new System.Drawing.Point(414, 16);
            this.btn_reporte_entrega.Name = "btn_reporte_entrega";
            this.btn_reporte_entrega.Size = new System.Drawing.Size(168, 44);
            this.btn_reporte_entrega.TabIndex = 263;
            this.btn_reporte_entrega.Text = "&Reporte de Entrega";
            this.btn_reporte_entrega.UseVisualStyleBackColor = false;
            this.btn_reporte_entrega.Click += new System.EventHandler(this.btn_reporte_entrega_Click);
            // 
            // PanelOrdenesReimprimir
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnl_contenedor);
            this.DoubleBuffered = true;
            this.MinimumSize = new System.Drawing.Size(676, 661);
            this.Name = "PanelOrdenesReimprimir";
            this.Size = new System.Drawing.Size(676, 661);
            this.Load += new System.EventHandler(this.PanelMovimientoRecibido_Load);
            this.pnl_contenedor.ResumeLayout(false);
            this.pnl_container_det_mov.ResumeLayout(false);
            this.gb_detalles.ResumeLayout(false);
            this.gb_analitica.ResumeLayout(false);
            this.gb_analitica.PerformLayout();
            this.gb_observaciones.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnl_contenedor;
        private System.Windows.Forms.Panel pnl_container_det_mov;
        private System.Windows.Forms.GroupBox gb_detalles;
        private System.Windows.Forms.GroupBox gb_observaciones;
        private System.Windows.Forms.GroupBox gb_analitica;
        public System.Windows.Forms.Button btn_reimprimir_etiquetas;
        public System.Windows.Forms.Button btn_reimprimir_externo;
        public System.Windows.Forms.Button btn_reimprimir_tecnico;
        public System.Windows.Forms.Button btn_reimprimir_recepcion;
        private Microsoft.Reporting.WinForms.ReportViewer ReportRecepcion;
        private System.Windows.Forms.TextBox txt_cargando;
        public System.Windows.Forms.Button btn_reporte_entrega;
    }
}
