namespace Inicio_Licencia.controles_SAT.clientes_detalles
{
    partial class PanelClienteContactar
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox gb_detalles;
        private System.Windows.Forms.FlowLayoutPanel flpnl_contactos;
        private System.Windows.Forms.GroupBox gb_accion;
        private System.Windows.Forms.PictureBox pb_qr_accion;
        public System.Windows.Forms.Button btn_accion;
        private System.Windows.Forms.Label lbl_sindatos;


      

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
            this.flpnl_contactos = new System.Windows.Forms.FlowLayoutPanel();
            this.gb_accion = new System.Windows.Forms.GroupBox();
            this.btn_accion = new System.Windows.Forms.Button();
            this.pb_qr_accion = new System.Windows.Forms.PictureBox();
            this.lbl_sindatos = new System.Windows.Forms.Label();
            this.gb_detalles.SuspendLayout();
            this.flpnl_contactos.SuspendLayout();
            this.gb_accion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_qr_accion)).BeginInit();
            this.SuspendLayout();
            // 
            // gb_detalles
            // 
            this.gb_detalles.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.gb_detalles.Controls.Add(this.flpnl_contactos);
            this.gb_detalles.ForeColor = System.Drawing.Color.White;
            this.gb_detalles.Location = new System.Drawing.Point(6, 3);
            this.gb_detalles.Name = "gb_detalles";
            this.gb_detalles.Size = new System.Drawing.Size(547, 596);
            this.gb_detalles.TabIndex = 3;
            this.gb_detalles.TabStop = false;
            this.gb_detalles.Text = "Datos de contacto disponibles";
            // 
            // flpnl_contactos
            // 
            this.flpnl_contactos.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.flpnl_contactos.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flpnl_contactos.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(0)))), ((int)(((byte)(91)))));
            this.flpnl_contactos.Controls.Add(this.gb_accion);
            this.flpnl_contactos.Location = new System.Drawing.Point(13, 22);
            this.flpnl_contactos.Name = "flpnl_contactos";
            this.flpnl_contactos.Size = new System.Drawing.Size(518, 554);
            this.flpnl_contactos.TabIndex = 0;
            this.flpnl_contactos.Resize += new System.EventHandler(this.flpnl_contactos_Resize);
            // 
            // gb_accion
            // 
            this.gb_accion.Controls.Add(this.btn_accion);
            this.gb_accion.Controls.Add(this.pb_qr_accion);
            this.gb_accion.Controls.Add(this.lbl_sindatos);
            this.gb_accion.ForeColor = System.Drawing.Color.White;
            this.gb_accion.Location = new System.Drawing.Point(3, 3);
            this.gb_accion.Name = "gb_accion";
            this.gb_accion.Size = new System.Drawing.Size(251, 270);
            this.gb_accion.TabIndex = 0;
            this.gb_accion.TabStop = false;
            this.gb_accion.Text = "Llamar al cliente";
            // 
            // btn_accion
            // 
            this.btn_accion.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.btn_accion.BackColor = System.Drawing.Color.Teal;
            this.btn_accion.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_accion.FlatAppearance.BorderColor = System.Drawing.Color.Teal;
            this.btn_accion.FlatAppearance.BorderSize = 2;
            this.btn_accion.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.btn_accion.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btn_accion.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_accion.Font = new System.Drawing.Font("Arial", 10F);
            this.btn_accion.ForeColor = System.Drawing.Color.White;
            this.btn_accion.Location = new System.Drawing.Point(30, 216);
            this.btn_accion.Name = "btn_accion";
            this.btn_accion.Size = new System.Drawing.Size(190, 41);
            this.btn_accion.TabIndex = 250;
            this.btn_accion.Text = "Llamar";
            this.btn_accion.UseVisualStyleBackColor = false;
            // 
            // pb_qr_accion
            // 
            this.pb_qr_accion.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.pb_qr_accion.BackColor = System.Drawing.Color.White;
            this.pb_qr_accion.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pb_qr_accion.Location = new System.Drawing.Point(30, 19);
            this.pb_qr_accion.Name = "pb_qr_accion";
            this.pb_qr_accion.Size = new System.Drawing.Size(190, 190);
            this.pb_qr_accion.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pb_qr_accion.TabIndex = 0;
            this.pb_qr_accion.TabStop = false;
            // 
            // lbl_sindatos
            // 
            this.lbl_sindatos.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.lbl_sindatos.AutoSize = true;
            this.lbl_sindatos.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.25F);
            this.lbl_sindatos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(136)))), ((int)(((byte)(107)))), ((int)(((byte)(159)))));
            this.lbl_sindatos.Location = new System.Drawing.Point(81, 106);
            this.lbl_sindatos.Name = "lbl_sindatos";
            this.lbl_sindatos.Size = new System.Drawing.Size(91, 20);
            this.lbl_sindatos.TabIndex = 259;
            this.lbl_sindatos.Text = "Sin datos...";
            // 
            // PanelClienteContactar
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(0)))), ((int)(((byte)(91)))));
            this.Controls.Add(this.gb_detalles);
            this.MinimumSize = new System.Drawing.Size(560, 605);
            this.Name = "PanelClienteContactar";
            this.Size = new System.Drawing.Size(560, 605);
            this.Load += new System.EventHandler(this.PanelClienteContactar_Load);
            this.gb_detalles.ResumeLayout(false);
            this.flpnl_contactos.ResumeLayout(false);
            this.gb_accion.ResumeLayout(false);
            this.gb_accion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pb_qr_accion)).EndInit();
            this.ResumeLayout(false);

        }


        #endregion
    }
}
