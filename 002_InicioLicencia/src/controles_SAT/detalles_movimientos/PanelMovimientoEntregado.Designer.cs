namespace Inicio_Licencia.controles_SAT.detalles_movimientos {
    partial class PanelMovimientoEntregado {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.pnl_contenedor = new System.Windows.Forms.Panel();
            this.pnl_container_det_mov = new System.Windows.Forms.Panel();
            this.gb_detalles = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.pb_firma = new System.Windows.Forms.PictureBox();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.gb_analitica = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.gb_observaciones = new System.Windows.Forms.GroupBox();
            this.lbl_procesado = new System.Windows.Forms.Label();
            this.gb_notas_internas = new System.Windows.Forms.GroupBox();
            this.txt_notas_internas = new System.Windows.Forms.TextBox();
            this.gb_ejecutor = new System.Windows.Forms.GroupBox();
            this.txt_ejecutor = new System.Windows.Forms.TextBox();
            this.pnl_contenedor.SuspendLayout();
            this.pnl_container_det_mov.SuspendLayout();
            this.gb_detalles.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_firma)).BeginInit();
            this.gb_analitica.SuspendLayout();
            this.gb_observaciones.SuspendLayout();
            this.gb_notas_internas.SuspendLayout();
            this.gb_ejecutor.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_contenedor
            // 
            this.pnl_contenedor.BackColor = System.Drawing.Color.FromArgb(52, 0, 91);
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
            this.gb_detalles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_detalles.Controls.Add(this.groupBox1);
            this.gb_detalles.Controls.Add(this.gb_analitica);
            this.gb_detalles.Controls.Add(this.gb_observaciones);
            this.gb_detalles.Controls.Add(this.gb_notas_internas);
            this.gb_detalles.Controls.Add(this.gb_ejecutor);
            this.gb_detalles.ForeColor = System.Drawing.Color.White;
            this.gb_detalles.Location = new System.Drawing.Point(6, 3);
            this.gb_detalles.Name = "gb_detalles";
            this.gb_detalles.Size = new System.Drawing.Size(663, 652);
            this.gb_detalles.TabIndex = 2;
            this.gb_detalles.TabStop = false;
            this.gb_detalles.Text = "Detalles del movimiento";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.pb_firma);
            this.groupBox1.Controls.Add(this.textBox1);
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(419, 464);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(238, 112);
            this.groupBox1.TabIndex = 254;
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
            this.textBox1.Text = "Entrega no firmada";
            this.textBox1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // gb_analitica
            // 
            this.gb_analitica.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gb_analitica.Controls.Add(this.label1);
            this.gb_analitica.ForeColor = System.Drawing.Color.White;
            this.gb_analitica.Location = new System.Drawing.Point(6, 230);
            this.gb_analitica.Name = "gb_analitica";
            this.gb_analitica.Size = new System.Drawing.Size(407, 346);
            this.gb_analitica.TabIndex = 5;
            this.gb_analitica.TabStop = false;
            this.gb_analitica.Text = "Analitica de la orden";
            this.gb_analitica.Enter += new System.EventHandler(this.gb_analitica_Enter);
            // 
            // label1
            // 
            this.label1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.25F);
            this.label1.ForeColor = System.Drawing.Color.FromArgb(136, 107, 159);
            this.label1.Location = new System.Drawing.Point(97, 155);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(224, 40);
            this.label1.TabIndex = 258;
            this.label1.Text = "Analitica asociada a la orden\r\n(((en construcción)))";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label1.Click += new System.EventHandler(this.label1_Click_1);
            // 
            // gb_observaciones
            // 
            this.gb_observaciones.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.gb_observaciones.Controls.Add(this.lbl_procesado);
            this.gb_observaciones.ForeColor = System.Drawing.Color.White;
            this.gb_observaciones.Location = new System.Drawing.Point(6, 12);
            this.gb_observaciones.Name = "gb_observaciones";
            this.gb_observaciones.Size = new System.Drawing.Size(407, 217);
            this.gb_observaciones.TabIndex = 2;
            this.gb_observaciones.TabStop = false;
            // 
            // lbl_procesado
            // 
            this.lbl_procesado.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbl_procesado.AutoSize = true;
            this.lbl_procesado.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.25F);
            this.lbl_procesado.ForeColor = System.Drawing.Color.FromArgb(136, 107, 159);
            this.lbl_procesado.Location = new System.Drawing.Point(106, 98);
            this.lbl_procesado.Name = "lbl_procesado";
            this.lbl_procesado.Size = new System.Drawing.Size(206, 20);
            this.lbl_procesado.TabIndex = 258;
            this.lbl_procesado.Text = "Orden entregada con exito";
            // 
            // gb_notas_internas
            // 
            this.gb_notas_internas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_notas_internas.Controls.Add(this.txt_notas_internas);
            this.gb_notas_internas.ForeColor = System.Drawing.Color.White;
            this.gb_notas_internas.Location = new System.Drawing.Point(419, 12);
            this.gb_notas_internas.Name = "gb_notas_internas";
            this.gb_notas_internas.Size = new System.Drawing.Size(238, 452);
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
            this.txt_notas_internas.Size = new System.Drawing.Size(225, 428);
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
            this.gb_ejecutor.Location = new System.Drawing.Point(6, 578);
            this.gb_ejecutor.Name = "gb_ejecutor";
            this.gb_ejecutor.Size = new System.Drawing.Size(651, 69);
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
            this.txt_ejecutor.Size = new System.Drawing.Size(637, 22);
            this.txt_ejecutor.TabIndex = 251;
            this.txt_ejecutor.TabStop = false;
            this.txt_ejecutor.Text = "Cargando...";
            // 
            // PanelMovimientoEntregado
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnl_contenedor);
            this.DoubleBuffered = true;
            this.MinimumSize = new System.Drawing.Size(676, 661);
            this.Name = "PanelMovimientoEntregado";
            this.Size = new System.Drawing.Size(676, 661);
            this.Load += new System.EventHandler(this.PanelMovimientoRecibido_Load);
            this.pnl_contenedor.ResumeLayout(false);
            this.pnl_container_det_mov.ResumeLayout(false);
            this.gb_detalles.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_firma)).EndInit();
            this.gb_analitica.ResumeLayout(false);
            this.gb_analitica.PerformLayout();
            this.gb_observaciones.ResumeLayout(false);
            this.gb_observaciones.PerformLayout();
            this.gb_notas_internas.ResumeLayout(false);
            this.gb_notas_internas.PerformLayout();
            this.gb_ejecutor.ResumeLayout(false);
            this.gb_ejecutor.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel pnl_contenedor;
        private System.Windows.Forms.Panel pnl_container_det_mov;
        private System.Windows.Forms.GroupBox gb_detalles;
        private System.Windows.Forms.GroupBox gb_notas_internas;
        private System.Windows.Forms.TextBox txt_notas_internas;
        private System.Windows.Forms.GroupBox gb_observaciones;
        private System.Windows.Forms.GroupBox gb_ejecutor;
        private System.Windows.Forms.TextBox txt_ejecutor;
        private System.Windows.Forms.Label lbl_procesado;
        private System.Windows.Forms.GroupBox gb_analitica;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.PictureBox pb_firma;
        private System.Windows.Forms.TextBox textBox1;
    }
}
