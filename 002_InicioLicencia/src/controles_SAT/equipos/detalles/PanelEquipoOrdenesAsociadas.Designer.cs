namespace Inicio_Licencia.controles_SAT.equipos.detalles
{
    partial class PanelEquipoOrdenesAsociadas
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
            this.gb_detalles = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.flpnl_ordenes = new System.Windows.Forms.FlowLayoutPanel();
            this.pnl_orden_ = new System.Windows.Forms.Panel();
            this.btn_orden_ver = new System.Windows.Forms.Button();
            this.txt_orden_mov_ = new System.Windows.Forms.TextBox();
            this.txt_cliente_ord_ = new System.Windows.Forms.TextBox();
            this.txt_fecha_ord_ = new System.Windows.Forms.TextBox();
            this.txt_titulo_mov_ = new System.Windows.Forms.TextBox();
            this.pb_color_mov_ = new System.Windows.Forms.PictureBox();
            this.lbl_cargando = new System.Windows.Forms.Label();
            this.pb_fondo_contenedor = new System.Windows.Forms.PictureBox();
            this.gb_detalles.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.flpnl_ordenes.SuspendLayout();
            this.pnl_orden_.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_color_mov_)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_fondo_contenedor)).BeginInit();
            this.SuspendLayout();
            // 
            // gb_detalles
            // 
            this.gb_detalles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_detalles.Controls.Add(this.groupBox1);
            this.gb_detalles.Controls.Add(this.pb_fondo_contenedor);
            this.gb_detalles.ForeColor = System.Drawing.Color.White;
            this.gb_detalles.Location = new System.Drawing.Point(3, 3);
            this.gb_detalles.Name = "gb_detalles";
            this.gb_detalles.Size = new System.Drawing.Size(554, 599);
            this.gb_detalles.TabIndex = 0;
            this.gb_detalles.TabStop = false;
            this.gb_detalles.Text = "Ordenes asociadas a este equipo";
            this.gb_detalles.Enter += new System.EventHandler(this.gb_detalles_Enter);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox1.Controls.Add(this.flpnl_ordenes);
            this.groupBox1.Controls.Add(this.lbl_cargando);
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(5, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(544, 581);
            this.groupBox1.TabIndex = 282;
            this.groupBox1.TabStop = false;
            // 
            // flpnl_ordenes
            // 
            this.flpnl_ordenes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flpnl_ordenes.Controls.Add(this.pnl_orden_);
            this.flpnl_ordenes.Location = new System.Drawing.Point(6, 7);
            this.flpnl_ordenes.Name = "flpnl_ordenes";
            this.flpnl_ordenes.Size = new System.Drawing.Size(533, 570);
            this.flpnl_ordenes.TabIndex = 281;
            // 
            // pnl_orden_
            // 
            this.pnl_orden_.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(0)))), ((int)(((byte)(120)))));
            this.pnl_orden_.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_orden_.Controls.Add(this.btn_orden_ver);
            this.pnl_orden_.Controls.Add(this.txt_orden_mov_);
            this.pnl_orden_.Controls.Add(this.txt_cliente_ord_);
            this.pnl_orden_.Controls.Add(this.txt_fecha_ord_);
            this.pnl_orden_.Controls.Add(this.txt_titulo_mov_);
            this.pnl_orden_.Controls.Add(this.pb_color_mov_);
            this.pnl_orden_.Location = new System.Drawing.Point(3, 3);
            this.pnl_orden_.Name = "pnl_orden_";
            this.pnl_orden_.Size = new System.Drawing.Size(519, 90);
            this.pnl_orden_.TabIndex = 0;
            // 
            // btn_orden_ver
            // 
            this.btn_orden_ver.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_orden_ver.BackColor = System.Drawing.Color.Indigo;
            this.btn_orden_ver.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_orden_ver.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btn_orden_ver.FlatAppearance.BorderSize = 0;
            this.btn_orden_ver.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btn_orden_ver.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btn_orden_ver.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_orden_ver.Font = new System.Drawing.Font("Arial", 10F);
            this.btn_orden_ver.ForeColor = System.Drawing.Color.White;
            this.btn_orden_ver.Location = new System.Drawing.Point(469, 1);
            this.btn_orden_ver.Name = "btn_orden_ver";
            this.btn_orden_ver.Size = new System.Drawing.Size(48, 88);
            this.btn_orden_ver.TabIndex = 286;
            this.btn_orden_ver.Text = "Ver";
            this.btn_orden_ver.UseVisualStyleBackColor = false;
            // 
            // txt_orden_mov_
            // 
            this.txt_orden_mov_.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_orden_mov_.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(0)))), ((int)(((byte)(120)))));
            this.txt_orden_mov_.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_orden_mov_.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.txt_orden_mov_.ForeColor = System.Drawing.Color.White;
            this.txt_orden_mov_.Location = new System.Drawing.Point(33, 4);
            this.txt_orden_mov_.Multiline = true;
            this.txt_orden_mov_.Name = "txt_orden_mov_";
            this.txt_orden_mov_.ReadOnly = true;
            this.txt_orden_mov_.Size = new System.Drawing.Size(382, 20);
            this.txt_orden_mov_.TabIndex = 285;
            this.txt_orden_mov_.TabStop = false;
            this.txt_orden_mov_.Text = "# Orden: 222154";
            // 
            // txt_cliente_ord_
            // 
            this.txt_cliente_ord_.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_cliente_ord_.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(0)))), ((int)(((byte)(120)))));
            this.txt_cliente_ord_.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_cliente_ord_.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txt_cliente_ord_.ForeColor = System.Drawing.Color.White;
            this.txt_cliente_ord_.Location = new System.Drawing.Point(33, 50);
            this.txt_cliente_ord_.Multiline = true;
            this.txt_cliente_ord_.Name = "txt_cliente_ord_";
            this.txt_cliente_ord_.ReadOnly = true;
            this.txt_cliente_ord_.Size = new System.Drawing.Size(382, 17);
            this.txt_cliente_ord_.TabIndex = 284;
            this.txt_cliente_ord_.TabStop = false;
            this.txt_cliente_ord_.Text = "Cliente: Juan Pérez";
            // 
            // txt_fecha_ord_
            // 
            this.txt_fecha_ord_.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_fecha_ord_.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(0)))), ((int)(((byte)(120)))));
            this.txt_fecha_ord_.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_fecha_ord_.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txt_fecha_ord_.ForeColor = System.Drawing.Color.White;
            this.txt_fecha_ord_.Location = new System.Drawing.Point(33, 66);
            this.txt_fecha_ord_.Multiline = true;
            this.txt_fecha_ord_.Name = "txt_fecha_ord_";
            this.txt_fecha_ord_.ReadOnly = true;
            this.txt_fecha_ord_.Size = new System.Drawing.Size(382, 17);
            this.txt_fecha_ord_.TabIndex = 283;
            this.txt_fecha_ord_.TabStop = false;
            this.txt_fecha_ord_.Text = "Ultimo mov.: 23 / 12 / 2020 a las 12:22:02";
            // 
            // txt_titulo_mov_
            // 
            this.txt_titulo_mov_.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_titulo_mov_.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(0)))), ((int)(((byte)(120)))));
            this.txt_titulo_mov_.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_titulo_mov_.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_titulo_mov_.ForeColor = System.Drawing.Color.White;
            this.txt_titulo_mov_.Location = new System.Drawing.Point(33, 27);
            this.txt_titulo_mov_.Multiline = true;
            this.txt_titulo_mov_.Name = "txt_titulo_mov_";
            this.txt_titulo_mov_.ReadOnly = true;
            this.txt_titulo_mov_.Size = new System.Drawing.Size(382, 20);
            this.txt_titulo_mov_.TabIndex = 282;
            this.txt_titulo_mov_.TabStop = false;
            this.txt_titulo_mov_.Text = "Recibido";
            // 
            // pb_color_mov_
            // 
            this.pb_color_mov_.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)));
            this.pb_color_mov_.BackColor = System.Drawing.Color.Yellow;
            this.pb_color_mov_.Location = new System.Drawing.Point(-1, -1);
            this.pb_color_mov_.Name = "pb_color_mov_";
            this.pb_color_mov_.Size = new System.Drawing.Size(25, 90);
            this.pb_color_mov_.TabIndex = 281;
            this.pb_color_mov_.TabStop = false;
            // 
            // lbl_cargando
            // 
            this.lbl_cargando.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbl_cargando.AutoSize = true;
            this.lbl_cargando.Font = new System.Drawing.Font("Microsoft Sans Serif", 15.25F);
            this.lbl_cargando.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(107)))), ((int)(((byte)(159)))));
            this.lbl_cargando.Location = new System.Drawing.Point(172, 284);
            this.lbl_cargando.Name = "lbl_cargando";
            this.lbl_cargando.Size = new System.Drawing.Size(208, 25);
            this.lbl_cargando.TabIndex = 280;
            this.lbl_cargando.Text = "Cargando ordenes...";
            // 
            // pb_fondo_contenedor
            // 
            this.pb_fondo_contenedor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.pb_fondo_contenedor.Image = global::Inicio_Licencia.Properties.Resources.fondo_movimientos;
            this.pb_fondo_contenedor.Location = new System.Drawing.Point(533, 245);
            this.pb_fondo_contenedor.Name = "pb_fondo_contenedor";
            this.pb_fondo_contenedor.Size = new System.Drawing.Size(17, 117);
            this.pb_fondo_contenedor.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_fondo_contenedor.TabIndex = 283;
            this.pb_fondo_contenedor.TabStop = false;
            // 
            // PanelEquipoOrdenesAsociadas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(0)))), ((int)(((byte)(91)))));
            this.Controls.Add(this.gb_detalles);
            this.Name = "PanelEquipoOrdenesAsociadas";
            this.Size = new System.Drawing.Size(560, 605);
            this.Load += new System.EventHandler(this.PanelEquipoOrdenesAsociadas_Load);
            this.gb_detalles.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.flpnl_ordenes.ResumeLayout(false);
            this.pnl_orden_.ResumeLayout(false);
            this.pnl_orden_.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_color_mov_)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb_fondo_contenedor)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox gb_detalles;
        private System.Windows.Forms.Label lbl_cargando;
        private System.Windows.Forms.FlowLayoutPanel flpnl_ordenes;
        private System.Windows.Forms.Panel pnl_orden_;
        private System.Windows.Forms.TextBox txt_fecha_ord_;
        private System.Windows.Forms.TextBox txt_titulo_mov_;
        private System.Windows.Forms.PictureBox pb_color_mov_;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TextBox txt_orden_mov_;
        private System.Windows.Forms.TextBox txt_cliente_ord_;
        public System.Windows.Forms.Button btn_orden_ver;
        private System.Windows.Forms.PictureBox pb_fondo_contenedor;
    }
}
