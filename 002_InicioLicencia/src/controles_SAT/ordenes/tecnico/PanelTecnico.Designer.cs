namespace Inicio_Licencia.controles_SAT.ordenes.tecnico
{
    partial class PanelTecnico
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
            this.gb_observaciones = new System.Windows.Forms.GroupBox();
            this.txt_comentario = new System.Windows.Forms.TextBox();
            this.gb_ejecutor = new System.Windows.Forms.GroupBox();
            this.pnl_contenedor.SuspendLayout();
            this.pnl_container_det_mov.SuspendLayout();
            this.gb_detalles.SuspendLayout();
            this.gb_observaciones.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_contenedor
            // 
            this.pnl_contenedor.BackColor = System.Drawing.Color.FromArgb(52, 0, 91);
            this.pnl_contenedor.Controls.Add(this.pnl_container_det_mov);
            this.pnl_contenedor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_contenedor.Location = new System.Drawing.Point(0, 0);
            this.pnl_contenedor.Name = "pnl_contenedor";
            this.pnl_contenedor.Size = new System.Drawing.Size(613, 678);
            this.pnl_contenedor.TabIndex = 3;
            // 
            // pnl_container_det_mov
            // 
            this.pnl_container_det_mov.Controls.Add(this.gb_detalles);
            this.pnl_container_det_mov.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_container_det_mov.Location = new System.Drawing.Point(0, 0);
            this.pnl_container_det_mov.Name = "pnl_container_det_mov";
            this.pnl_container_det_mov.Size = new System.Drawing.Size(613, 678);
            this.pnl_container_det_mov.TabIndex = 3;
            // 
            // gb_detalles
            // 
            this.gb_detalles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_detalles.Controls.Add(this.gb_observaciones);
            this.gb_detalles.Controls.Add(this.gb_ejecutor);
            this.gb_detalles.ForeColor = System.Drawing.Color.White;
            this.gb_detalles.Location = new System.Drawing.Point(6, 3);
            this.gb_detalles.Name = "gb_detalles";
            this.gb_detalles.Size = new System.Drawing.Size(604, 672);
            this.gb_detalles.TabIndex = 2;
            this.gb_detalles.TabStop = false;
            this.gb_detalles.Text = "Detalles del movimiento";
            // 
            // gb_observaciones
            // 
            this.gb_observaciones.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_observaciones.Controls.Add(this.txt_comentario);
            this.gb_observaciones.ForeColor = System.Drawing.Color.White;
            this.gb_observaciones.Location = new System.Drawing.Point(6, 287);
            this.gb_observaciones.Name = "gb_observaciones";
            this.gb_observaciones.Size = new System.Drawing.Size(592, 116);
            this.gb_observaciones.TabIndex = 2;
            this.gb_observaciones.TabStop = false;
            this.gb_observaciones.Text = "Comentario del ingreso";
            // 
            // txt_comentario
            // 
            this.txt_comentario.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_comentario.BackColor = System.Drawing.Color.FromArgb(52, 0, 91);
            this.txt_comentario.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt_comentario.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.txt_comentario.ForeColor = System.Drawing.Color.White;
            this.txt_comentario.Location = new System.Drawing.Point(8, 15);
            this.txt_comentario.Multiline = true;
            this.txt_comentario.Name = "txt_comentario";
            this.txt_comentario.ReadOnly = true;
            this.txt_comentario.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txt_comentario.Size = new System.Drawing.Size(576, 92);
            this.txt_comentario.TabIndex = 249;
            this.txt_comentario.TabStop = false;
            this.txt_comentario.Text = "Cargando...";
            this.txt_comentario.MouseHover += new System.EventHandler(this.txt_comentario_MouseHover);
            // 
            // gb_ejecutor
            // 
            this.gb_ejecutor.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_ejecutor.ForeColor = System.Drawing.Color.White;
            this.gb_ejecutor.Location = new System.Drawing.Point(6, 459);
            this.gb_ejecutor.Name = "gb_ejecutor";
            this.gb_ejecutor.Size = new System.Drawing.Size(592, 145);
            this.gb_ejecutor.TabIndex = 1;
            this.gb_ejecutor.TabStop = false;
            this.gb_ejecutor.Text = "Ejecutor";
            // 
            // PanelTecnico
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.pnl_contenedor);
            this.DoubleBuffered = true;
            this.Name = "PanelTecnico";
            this.Size = new System.Drawing.Size(613, 678);
            this.Load += new System.EventHandler(this.PanelMovimientoRecibido_Load);
            this.pnl_contenedor.ResumeLayout(false);
            this.pnl_container_det_mov.ResumeLayout(false);
            this.gb_detalles.ResumeLayout(false);
            this.gb_observaciones.ResumeLayout(false);
            this.gb_observaciones.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnl_contenedor;
        private System.Windows.Forms.Panel pnl_container_det_mov;
        private System.Windows.Forms.GroupBox gb_detalles;
        private System.Windows.Forms.GroupBox gb_observaciones;
        private System.Windows.Forms.TextBox txt_comentario;
        private System.Windows.Forms.GroupBox gb_ejecutor;
    }
}
