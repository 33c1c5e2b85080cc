namespace Inicio_Licencia
{
    partial class Recuperar_Username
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Recuperar_Username));
            this.gbStep1 = new System.Windows.Forms.GroupBox();
            this.btngenerar = new System.Windows.Forms.Button();
            this.txtcode = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.lblcuenta_atras = new System.Windows.Forms.Label();
            this.cmbMetodoValidacion = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtinput = new System.Windows.Forms.TextBox();
            this.lblingrese = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.backCount = new System.Windows.Forms.Timer(this.components);
            this.gbStep1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gbStep1
            // 
            this.gbStep1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbStep1.Controls.Add(this.btngenerar);
            this.gbStep1.Controls.Add(this.txtcode);
            this.gbStep1.Controls.Add(this.label2);
            this.gbStep1.Controls.Add(this.lblcuenta_atras);
            this.gbStep1.Controls.Add(this.cmbMetodoValidacion);
            this.gbStep1.Controls.Add(this.label3);
            this.gbStep1.Controls.Add(this.txtinput);
            this.gbStep1.Controls.Add(this.lblingrese);
            this.gbStep1.Controls.Add(this.label1);
            this.gbStep1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.gbStep1.ForeColor = System.Drawing.Color.White;
            this.gbStep1.Location = new System.Drawing.Point(7, 2);
            this.gbStep1.Name = "gbStep1";
            this.gbStep1.Size = new System.Drawing.Size(391, 422);
            this.gbStep1.TabIndex = 0;
            this.gbStep1.TabStop = false;
            this.gbStep1.Text = "Debemos identificarte para darte esta información";
            // 
            // btngenerar
            // 
            this.btngenerar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btngenerar.AutoSize = true;
            this.btngenerar.BackColor = System.Drawing.Color.ForestGreen;
            this.btngenerar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btngenerar.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btngenerar.FlatAppearance.BorderSize = 0;
            this.btngenerar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Turquoise;
            this.btngenerar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Cyan;
            this.btngenerar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btngenerar.Font = new System.Drawing.Font("Arial", 10F);
            this.btngenerar.ForeColor = System.Drawing.Color.White;
            this.btngenerar.Location = new System.Drawing.Point(224, 376);
            this.btngenerar.Name = "btngenerar";
            this.btngenerar.Size = new System.Drawing.Size(160, 40);
            this.btngenerar.TabIndex = 253;
            this.btngenerar.TabStop = false;
            this.btngenerar.Text = "Validar información";
            this.btngenerar.UseVisualStyleBackColor = false;
            this.btngenerar.Click += new System.EventHandler(this.btngenerar_Click);
            // 
            // txtcode
            // 
            this.txtcode.BackColor = System.Drawing.Color.DodgerBlue;
            this.txtcode.Font = new System.Drawing.Font("Consolas", 48F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtcode.ForeColor = System.Drawing.Color.White;
            this.txtcode.Location = new System.Drawing.Point(37, 276);
            this.txtcode.MaxLength = 8;
            this.txtcode.Name = "txtcode";
            this.txtcode.Size = new System.Drawing.Size(316, 82);
            this.txtcode.TabIndex = 260;
            this.txtcode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(98, 257);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(185, 16);
            this.label2.TabIndex = 259;
            this.label2.Text = "Ingrese Codigo de Validación";
            // 
            // lblcuenta_atras
            // 
            this.lblcuenta_atras.AutoSize = true;
            this.lblcuenta_atras.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblcuenta_atras.ForeColor = System.Drawing.Color.White;
            this.lblcuenta_atras.Location = new System.Drawing.Point(150, 215);
            this.lblcuenta_atras.Name = "lblcuenta_atras";
            this.lblcuenta_atras.Size = new System.Drawing.Size(82, 31);
            this.lblcuenta_atras.TabIndex = 261;
            this.lblcuenta_atras.Text = "00:00";
            // 
            // cmbMetodoValidacion
            // 
            this.cmbMetodoValidacion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbMetodoValidacion.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.25F);
            this.cmbMetodoValidacion.FormattingEnabled = true;
            this.cmbMetodoValidacion.Items.AddRange(new object[] {
            "Email de Usuario",
            "Numero de Telefono de Usuario"});
            this.cmbMetodoValidacion.Location = new System.Drawing.Point(8, 41);
            this.cmbMetodoValidacion.Name = "cmbMetodoValidacion";
            this.cmbMetodoValidacion.Size = new System.Drawing.Size(364, 28);
            this.cmbMetodoValidacion.TabIndex = 258;
            this.cmbMetodoValidacion.SelectedIndexChanged += new System.EventHandler(this.cmbMetodoValidacion_SelectedIndexChanged);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(9, 122);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(331, 39);
            this.label3.TabIndex = 257;
            this.label3.Text = "Atención: Guardaremos tu IP para proteger tu información...\r\nSi haces mas de 5 intentos de recuperación en 4 horas se bloqueara\r\n tu conexion con SAT por 24 horas";
            // 
            // txtinput
            // 
            this.txtinput.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.25F);
            this.txtinput.Location = new System.Drawing.Point(8, 93);
            this.txtinput.Name = "txtinput";
            this.txtinput.Size = new System.Drawing.Size(364, 26);
            this.txtinput.TabIndex = 255;
            // 
            // lblingrese
            // 
            this.lblingrese.AutoSize = true;
            this.lblingrese.Location = new System.Drawing.Point(5, 73);
            this.lblingrese.Name = "lblingrese";
            this.lblingrese.Size = new System.Drawing.Size(0, 17);
            this.lblingrese.TabIndex = 254;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(5, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(144, 17);
            this.label1.TabIndex = 1;
            this.label1.Text = "Metodo de Validacion";
            // 
            // backCount
            // 
            this.backCount.Tick += new System.EventHandler(this.backCount_Tick);
            // 
            // Recuperar_Username
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.DodgerBlue;
            this.ClientSize = new System.Drawing.Size(406, 432);
            this.Controls.Add(this.gbStep1);
            this.ForeColor = System.Drawing.Color.White;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(422, 471);
            this.MinimumSize = new System.Drawing.Size(422, 261);
            this.Name = "Recuperar_Username";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Recuperar Username - SAT";
            this.Load += new System.EventHandler(this.Recuperar_Username_Load);
            this.gbStep1.ResumeLayout(false);
            this.gbStep1.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox gbStep1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtinput;
        private System.Windows.Forms.Label lblingrese;
        private System.Windows.Forms.Button btngenerar;
        private System.Windows.Forms.ComboBox cmbMetodoValidacion;
        private System.Windows.Forms.TextBox txtcode;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblcuenta_atras;
        private System.Windows.Forms.Timer backCount;
    }
}
