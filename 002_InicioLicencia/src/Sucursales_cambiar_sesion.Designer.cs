namespace Inicio_Licencia
{
    partial class Sucursales_cambiar_sesion
    {
        /// <summary>
        /// Variable del diseñador necesaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Limpiar los recursos que se estén usando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben eliminar; false en caso contrario, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código generado por el Diseñador de Windows Forms

        /// <summary>
        /// Método necesario para admitir el Diseñador. No se puede modificar
        /// el contenido de este método con el editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Sucursales_cambiar_sesion));
            this.flp_sucursales = new System.Windows.Forms.FlowLayoutPanel();
            this.pnl_item_suc_ = new System.Windows.Forms.Panel();
            this.btn_suc_inciar = new System.Windows.Forms.Button();
            this.txt_direccion_suc_ = new System.Windows.Forms.TextBox();
            this.txt_fecha_mov_ = new System.Windows.Forms.TextBox();
            this.txt_titulo_suc_ = new System.Windows.Forms.TextBox();
            this.pb_suc_logo_ = new System.Windows.Forms.PictureBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.button6 = new System.Windows.Forms.Button();
            this.flp_sucursales.SuspendLayout();
            this.pnl_item_suc_.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_suc_logo_)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // flp_sucursales
            // 
            this.flp_sucursales.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flp_sucursales.Controls.Add(this.pnl_item_suc_);
            this.flp_sucursales.Location = new System.Drawing.Point(6, 20);
            this.flp_sucursales.Name = "flp_sucursales";
            this.flp_sucursales.Size = new System.Drawing.Size(630, 100);
            this.flp_sucursales.TabIndex = 0;
            this.flp_sucursales.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.flp_sucursales_ControlAdded);
            // 
            // pnl_item_suc_
            // 
            this.pnl_item_suc_.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(0)))), ((int)(((byte)(120)))));
            this.pnl_item_suc_.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnl_item_suc_.Controls.Add(this.btn_suc_inciar);
            this.pnl_item_suc_.Controls.Add(this.txt_direccion_suc_);
            this.pnl_item_suc_.Controls.Add(this.txt_fecha_mov_);
            this.pnl_item_suc_.Controls.Add(this.txt_titulo_suc_);
            this.pnl_item_suc_.Controls.Add(this.pb_suc_logo_);
            this.pnl_item_suc_.Location = new System.Drawing.Point(3, 3);
            this.pnl_item_suc_.Name = "pnl_item_suc_";
            this.pnl_item_suc_.Size = new System.Drawing.Size(627, 92);
            this.pnl_item_suc_.TabIndex = 1;
            // 
            // btn_suc_inciar
            // 
            this.btn_suc_inciar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btn_suc_inciar.BackColor = System.Drawing.Color.Teal;
            this.btn_suc_inciar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_suc_inciar.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btn_suc_inciar.FlatAppearance.BorderSize = 0;
            this.btn_suc_inciar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btn_suc_inciar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btn_suc_inciar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_suc_inciar.Font = new System.Drawing.Font("Arial", 10F);
            this.btn_suc_inciar.ForeColor = System.Drawing.Color.White;
            this.btn_suc_inciar.Location = new System.Drawing.Point(492, 55);
            this.btn_suc_inciar.Name = "btn_suc_inciar";
            this.btn_suc_inciar.Size = new System.Drawing.Size(133, 36);
            this.btn_suc_inciar.TabIndex = 282;
            this.btn_suc_inciar.Text = "Iniciar sesion";
            this.btn_suc_inciar.UseVisualStyleBackColor = false;
            // 
            // txt_direccion_suc_
            // 
            this.txt_direccion_suc_.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(0)))), ((int)(((byte)(120)))));
            this.txt_direccion_suc_.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_direccion_suc_.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txt_direccion_suc_.ForeColor = System.Drawing.Color.White;
            this.txt_direccion_suc_.Location = new System.Drawing.Point(141, 53);
            this.txt_direccion_suc_.Multiline = true;
            this.txt_direccion_suc_.Name = "txt_direccion_suc_";
            this.txt_direccion_suc_.ReadOnly = true;
            this.txt_direccion_suc_.Size = new System.Drawing.Size(345, 17);
            this.txt_direccion_suc_.TabIndex = 280;
            this.txt_direccion_suc_.TabStop = false;
            this.txt_direccion_suc_.Text = "Direccion predeterminada 100, CABA";
            // 
            // txt_fecha_mov_
            // 
            this.txt_fecha_mov_.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txt_fecha_mov_.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(0)))), ((int)(((byte)(120)))));
            this.txt_fecha_mov_.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_fecha_mov_.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.txt_fecha_mov_.ForeColor = System.Drawing.Color.White;
            this.txt_fecha_mov_.Location = new System.Drawing.Point(141, 70);
            this.txt_fecha_mov_.Multiline = true;
            this.txt_fecha_mov_.Name = "txt_fecha_mov_";
            this.txt_fecha_mov_.ReadOnly = true;
            this.txt_fecha_mov_.Size = new System.Drawing.Size(345, 17);
            this.txt_fecha_mov_.TabIndex = 279;
            this.txt_fecha_mov_.TabStop = false;
            this.txt_fecha_mov_.Text = "Ultima inicio: Hace 1 dia | 21/05/2023 a las 18:35";
            // 
            // txt_titulo_suc_
            // 
            this.txt_titulo_suc_.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(0)))), ((int)(((byte)(120)))));
            this.txt_titulo_suc_.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txt_titulo_suc_.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txt_titulo_suc_.ForeColor = System.Drawing.Color.White;
            this.txt_titulo_suc_.Location = new System.Drawing.Point(141, 3);
            this.txt_titulo_suc_.Multiline = true;
            this.txt_titulo_suc_.Name = "txt_titulo_suc_";
            this.txt_titulo_suc_.ReadOnly = true;
            this.txt_titulo_suc_.Size = new System.Drawing.Size(345, 44);
            this.txt_titulo_suc_.TabIndex = 278;
            this.txt_titulo_suc_.TabStop = false;
            this.txt_titulo_suc_.Text = "Sucursal principal";
            // 
            // pb_suc_logo_
            // 
            this.pb_suc_logo_.BackColor = System.Drawing.Color.White;
            this.pb_suc_logo_.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pb_suc_logo_.Dock = System.Windows.Forms.DockStyle.Left;
            this.pb_suc_logo_.Image = global::Inicio_Licencia.Properties.Resources.load_transparente;
            this.pb_suc_logo_.Location = new System.Drawing.Point(0, 0);
            this.pb_suc_logo_.Name = "pb_suc_logo_";
            this.pb_suc_logo_.Size = new System.Drawing.Size(135, 90);
            this.pb_suc_logo_.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_suc_logo_.TabIndex = 0;
            this.pb_suc_logo_.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.BackColor = System.Drawing.Color.Indigo;
            this.groupBox1.Controls.Add(this.flp_sucursales);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(8, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(642, 531);
            this.groupBox1.TabIndex = 13;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Sucursales disponibles";
            // 
            // button6
            // 
            this.button6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.button6.BackColor = System.Drawing.Color.Red;
            this.button6.FlatAppearance.BorderColor = System.Drawing.Color.Red;
            this.button6.FlatAppearance.BorderSize = 2;
            this.button6.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.button6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
            this.button6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button6.Font = new System.Drawing.Font("Arial", 10F);
            this.button6.ForeColor = System.Drawing.Color.White;
            this.button6.Location = new System.Drawing.Point(8, 543);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(121, 41);
            this.button6.TabIndex = 252;
            this.button6.Text = "&Salir";
            this.button6.UseVisualStyleBackColor = false;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // Sucursales_cambiar_sesion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.Indigo;
            this.ClientSize = new System.Drawing.Size(657, 591);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Sucursales_cambiar_sesion";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SAT - Seleccione sucursal";
            this.Load += new System.EventHandler(this.Sucursales_cambiar_sesion_Load);
            this.Shown += new System.EventHandler(this.Sucursales_cambiar_sesion_Shown);
            this.flp_sucursales.ResumeLayout(false);
            this.pnl_item_suc_.ResumeLayout(false);
            this.pnl_item_suc_.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_suc_logo_)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flp_sucursales;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Panel pnl_item_suc_;
        public System.Windows.Forms.Button btn_suc_inciar;
        private System.Windows.Forms.TextBox txt_fecha_mov_;
        private System.Windows.Forms.TextBox txt_titulo_suc_;
        private System.Windows.Forms.PictureBox pb_suc_logo_;
        public System.Windows.Forms.Button button6;
        private System.Windows.Forms.TextBox txt_direccion_suc_;
    }
}
