namespace Inicio_Licencia.controles_SAT.equipos.detalles
{
    partial class PanelEquipoImagenesAsociadas
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.gb_detalles = new System.Windows.Forms.GroupBox();
            this.gb_imagenes = new System.Windows.Forms.GroupBox();
            this.flpnl_imagenes = new System.Windows.Forms.FlowLayoutPanel();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox6 = new System.Windows.Forms.PictureBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.lbl_carga_imagenes = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.flpnl_movimientos = new System.Windows.Forms.FlowLayoutPanel();
            this.pnl_mov_img_ = new System.Windows.Forms.Panel();
            this.btn_imagenes_ver = new System.Windows.Forms.Button();
            this.txt_orden_mov_ = new System.Windows.Forms.TextBox();
            this.txt_empleado_mov_ = new System.Windows.Forms.TextBox();
            this.txt_fecha_mov_ = new System.Windows.Forms.TextBox();
            this.txt_titulo_mov_ = new System.Windows.Forms.TextBox();
            this.pb_color_mov_ = new System.Windows.Forms.PictureBox();
            this.lbl_cargando_movimientos = new System.Windows.Forms.Label();
            this.gb_detalles.SuspendLayout();
            this.gb_imagenes.SuspendLayout();
            this.flpnl_imagenes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.flpnl_movimientos.SuspendLayout();
            this.pnl_mov_img_.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_color_mov_)).BeginInit();
            this.SuspendLayout();
            // 
            // gb_detalles
            // 
            this.gb_detalles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_detalles.Controls.Add(this.gb_imagenes);
            this.gb_detalles.Controls.Add(this.label2);
            this.gb_detalles.Controls.Add(this.groupBox1);
            this.gb_detalles.ForeColor = System.Drawing.Color.White;
            this.gb_detalles.Location = new System.Drawing.Point(3, 3);
            this.gb_detalles.Name = "gb_detalles";
            this.gb_detalles.Size = new System.Drawing.Size(554, 599);
            this.gb_detalles.TabIndex = 1;
            this.gb_detalles.TabStop = false;
            this.gb_detalles.Text = "Imagenes";
            // 
            // gb_imagenes
            // 
            this.gb_imagenes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_imagenes.Controls.Add(this.flpnl_imagenes);
            this.gb_imagenes.Controls.Add(this.lbl_carga_imagenes);
            this.gb_imagenes.ForeColor = System.Drawing.Color.White;
            this.gb_imagenes.Location = new System.Drawing.Point(6, 411);
            this.gb_imagenes.Name = "gb_imagenes";
            this.gb_imagenes.Size = new System.Drawing.Size(542, 180);
            this.gb_imagenes.TabIndex = 283;
            this.gb_imagenes.TabStop = false;
            this.gb_imagenes.Text = "Imagenes encontradas";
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
            this.flpnl_imagenes.Size = new System.Drawing.Size(529, 160);
            this.flpnl_imagenes.TabIndex = 4;
            this.flpnl_imagenes.Resize += new System.EventHandler(this.flpnl_imagenes_Resize);
            // 
            // pictureBox4
            // 
            this.pictureBox4.ErrorImage = global::Inicio_Licencia.Properties.Resources.ErrorImagen_SAT1;
            this.pictureBox4.Location = new System.Drawing.Point(3, 3);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(170, 150);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox4.TabIndex = 1;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox6
            // 
            this.pictureBox6.ErrorImage = global::Inicio_Licencia.Properties.Resources.ErrorImagen_SAT1;
            this.pictureBox6.Location = new System.Drawing.Point(179, 3);
            this.pictureBox6.Name = "pictureBox6";
            this.pictureBox6.Size = new System.Drawing.Size(170, 150);
            this.pictureBox6.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox6.TabIndex = 2;
            this.pictureBox6.TabStop = false;
            // 
            // pictureBox1
            // 
            this.pictureBox1.ErrorImage = global::Inicio_Licencia.Properties.Resources.ErrorImagen_SAT1;
            this.pictureBox1.Location = new System.Drawing.Point(355, 3);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(170, 150);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 3;
            this.pictureBox1.TabStop = false;
            // 
            // lbl_carga_imagenes
            // 
            this.lbl_carga_imagenes.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbl_carga_imagenes.AutoSize = true;
            this.lbl_carga_imagenes.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl_carga_imagenes.Location = new System.Drawing.Point(165, 81);
            this.lbl_carga_imagenes.Name = "lbl_carga_imagenes";
            this.lbl_carga_imagenes.Size = new System.Drawing.Size(207, 20);
            this.lbl_carga_imagenes.TabIndex = 5;
            this.lbl_carga_imagenes.Text = "No hay imagenes asociadas";
            // 
            // label2
            // 
            this.label2.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.25F);
            this.label2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(107)))), ((int)(((byte)(159)))));
            this.label2.Location = new System.Drawing.Point(164, 491);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(233, 22);
            this.label2.TabIndex = 282;
            this.label2.Text = "Seleccione un movimiento...";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.flpnl_movimientos);
            this.groupBox1.Controls.Add(this.lbl_cargando_movimientos);
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(6, 14);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(542, 391);
            this.groupBox1.TabIndex = 281;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Movimientos con imagenes";
            // 
            // flpnl_movimientos
            // 
            this.flpnl_movimientos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flpnl_movimientos.AutoScroll = true;
            this.flpnl_movimientos.AutoScrollMinSize = new System.Drawing.Size(515, 425);
            this.flpnl_movimientos.Controls.Add(this.pnl_mov_img_);
            this.flpnl_movimientos.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flpnl_movimientos.Location = new System.Drawing.Point(1, 16);
            this.flpnl_movimientos.Name = "flpnl_movimientos";
            this.flpnl_movimientos.Size = new System.Drawing.Size(540, 373);
            this.flpnl_movimientos.TabIndex = 281;
            this.flpnl_movimientos.Visible = false;
            this.flpnl_movimientos.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.flpnl_movimientos_ControlAdded);
            this.flpnl_movimientos.Resize += new System.EventHandler(this.flpnl_movimientos_Resize);
            // 
            // pnl_mov_img_
            // 
            this.pnl_mov_img_.AutoScroll = true;
            this.pnl_mov_img_.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(0)))), ((int)(((byte)(120)))));
            this.pnl_mov_img_.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_mov_img_.Controls.Add(this.btn_imagenes_ver);
            this.pnl_mov_img_.Controls.Add(this.txt_orden_mov_);
            this.pnl_mov_img_.Controls.Add(this.txt_empleado_mov_);
            this.pnl_mov_img_.Controls.Add(this.txt_fecha_mov_);
            this.pnl_mov_img_.Controls.Add(this.txt_titulo_mov_);
            this.pnl_mov_img_.Controls.Add(this.pb_color_mov_);
            this.pnl_mov_img_.Location = new System.Drawing.Point(3, 3);
            this.pnl_mov_img_.Name = "pnl_mov_img_";
            this.pnl_mov_img_.Size = new System.Drawing.Size(515, 85);
            this.pnl_mov_img_.TabIndex = 0;
            // 
            // btn_imagenes_ver
            // 
            this.btn_imagenes_ver.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_imagenes_ver.BackColor = System.Drawing.Color.Indigo;
            this.btn_imagenes_ver.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_imagenes_ver.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btn_imagenes_ver.FlatAppearance.BorderSize = 0;
            this.btn_imagenes_ver.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btn_imagenes_ver.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btn_imagenes_ver.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_imagenes_ver.Font = new System.Drawing.Font("Arial", 10F);
            this.btn_imagenes_ver.ForeColor = System.Drawing.Color.White;
            this.btn_imagenes_ver.Location = new System.Drawing.Point(465, -1);
            this.btn_imagenes_ver.Name = "btn_imagenes_ver";
            this.btn_imagenes_ver.Size = new System.Drawing.Size(48, 85);
            this.btn_imagenes_ver.TabIndex = 282;
            this.btn_imagenes_ver.Text = "Ver";
            this.btn_imagenes_ver.UseVisualStyleBackColor = false;
            // 
            // txt_orden_mov_
            // 
            this.txt_orden_mov_.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_orden_mov_.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(0)))), ((int)(((byte)(120)))));
            this.txt_orden_mov_.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_orden_mov_.Font = new System.Drawing.Font("Microsoft Sans Serif", 13F);
            this.txt_orden_mov_.ForeColor = System.Drawing.Color.White;
            this.txt_orden_mov_.Location = new System.Drawing.Point(266, 3);
            this.txt_orden_mov_.Multiline = true;
            this.txt_orden_mov_.Name = "txt_orden_mov_";
            this.txt_orden_mov_.ReadOnly = true;
            this.txt_orden_mov_.Size = new System.Drawing.Size(190, 20);
            this.txt_orden_mov_.TabIndex = 281;
            this.txt_orden_mov_.TabStop = false;
            this.txt_orden_mov_.Text = "# Orden: 222154";
            this.txt_orden_mov_.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // txt_empleado_mov_
            // 
            this.txt_empleado_mov_.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_empleado_mov_.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(0)))), ((int)(((byte)(120)))));
            this.txt_empleado_mov_.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_empleado_mov_.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txt_empleado_mov_.ForeColor = System.Drawing.Color.White;
            this.txt_empleado_mov_.Location = new System.Drawing.Point(32, 43);
            this.txt_empleado_mov_.Multiline = true;
            this.txt_empleado_mov_.Name = "txt_empleado_mov_";
            this.txt_empleado_mov_.ReadOnly = true;
            this.txt_empleado_mov_.Size = new System.Drawing.Size(418, 17);
            this.txt_empleado_mov_.TabIndex = 280;
            this.txt_empleado_mov_.TabStop = false;
            this.txt_empleado_mov_.Text = "NOMBRE EMPLEADO";
            // 
            // txt_fecha_mov_
            // 
            this.txt_fecha_mov_.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_fecha_mov_.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(0)))), ((int)(((byte)(120)))));
            this.txt_fecha_mov_.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_fecha_mov_.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txt_fecha_mov_.ForeColor = System.Drawing.Color.White;
            this.txt_fecha_mov_.Location = new System.Drawing.Point(32, 61);
            this.txt_fecha_mov_.Multiline = true;
            this.txt_fecha_mov_.Name = "txt_fecha_mov_";
            this.txt_fecha_mov_.ReadOnly = true;
            this.txt_fecha_mov_.Size = new System.Drawing.Size(418, 17);
            this.txt_fecha_mov_.TabIndex = 279;
            this.txt_fecha_mov_.TabStop = false;
            this.txt_fecha_mov_.Text = "21/12/2022 a las 14:54:20 | Hace 1 mes";
            // 
            // txt_titulo_mov_
            // 
            this.txt_titulo_mov_.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_titulo_mov_.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(0)))), ((int)(((byte)(120)))));
            this.txt_titulo_mov_.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_titulo_mov_.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_titulo_mov_.ForeColor = System.Drawing.Color.White;
            this.txt_titulo_mov_.Location = new System.Drawing.Point(32, 4);
            this.txt_titulo_mov_.Multiline = true;
            this.txt_titulo_mov_.Name = "txt_titulo_mov_";
            this.txt_titulo_mov_.ReadOnly = true;
            this.txt_titulo_mov_.Size = new System.Drawing.Size(228, 20);
            this.txt_titulo_mov_.TabIndex = 278;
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
            this.pb_color_mov_.Size = new System.Drawing.Size(25, 84);
            this.pb_color_mov_.TabIndex = 0;
            this.pb_color_mov_.TabStop = false;
            // 
            // lbl_cargando_movimientos
            // 
            this.lbl_cargando_movimientos.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbl_cargando_movimientos.AutoSize = true;
            this.lbl_cargando_movimientos.Font = new System.Drawing.Font("Microsoft Sans Serif", 13.25F);
            this.lbl_cargando_movimientos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(107)))), ((int)(((byte)(159)))));
            this.lbl_cargando_movimientos.Location = new System.Drawing.Point(176, 182);
            this.lbl_cargando_movimientos.Name = "lbl_cargando_movimientos";
            this.lbl_cargando_movimientos.Size = new System.Drawing.Size(208, 22);
            this.lbl_cargando_movimientos.TabIndex = 280;
            this.lbl_cargando_movimientos.Text = "Cargando movimientos...";
            // 
            // PanelEquipoImagenesAsociadas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(0)))), ((int)(((byte)(91)))));
            this.Controls.Add(this.gb_detalles);
            this.Name = "PanelEquipoImagenesAsociadas";
            this.Size = new System.Drawing.Size(560, 605);
            this.Load += new System.EventHandler(this.PanelEquipoImagenesAsociadas_Load);
            this.Resize += new System.EventHandler(this.PanelEquipoImagenesAsociadas_Resize);
            this.gb_detalles.ResumeLayout(false);
            this.gb_detalles.PerformLayout();
            this.gb_imagenes.ResumeLayout(false);
            this.gb_imagenes.PerformLayout();
            this.flpnl_imagenes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.flpnl_movimientos.ResumeLayout(false);
            this.pnl_mov_img_.ResumeLayout(false);
            this.pnl_mov_img_.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_color_mov_)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox gb_detalles;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.FlowLayoutPanel flpnl_movimientos;
        private System.Windows.Forms.Label lbl_cargando_movimientos;
        private System.Windows.Forms.Panel pnl_mov_img_;
        private System.Windows.Forms.PictureBox pb_color_mov_;
        private System.Windows.Forms.TextBox txt_titulo_mov_;
        private System.Windows.Forms.TextBox txt_orden_mov_;
        private System.Windows.Forms.TextBox txt_empleado_mov_;
        private System.Windows.Forms.TextBox txt_fecha_mov_;
        public System.Windows.Forms.Button btn_imagenes_ver;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.GroupBox gb_imagenes;
        private System.Windows.Forms.FlowLayoutPanel flpnl_imagenes;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox6;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label lbl_carga_imagenes;
    }
}
