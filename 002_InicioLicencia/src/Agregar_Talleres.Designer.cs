namespace Inicio_Licencia
{
    partial class Agregar_Talleres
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

        #region Código generado por el Diseñador de Windows Forms

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Agregar_Talleres));
            this.gbTaller = new System.Windows.Forms.GroupBox();
            this.chkenviarauto = new System.Windows.Forms.CheckBox();
            this.label16 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.cmbhab = new System.Windows.Forms.ComboBox();
            this.Telefono = new System.Windows.Forms.GroupBox();
            this.chksn = new System.Windows.Forms.RadioButton();
            this.chkwhat = new System.Windows.Forms.RadioButton();
            this.chksms = new System.Windows.Forms.RadioButton();
            this.cmbpais = new System.Windows.Forms.ComboBox();
            this.pbpais = new System.Windows.Forms.PictureBox();
            this.txttelcel = new MetroFramework.Controls.MetroTextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtdirecli = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtemailcli = new System.Windows.Forms.TextBox();
            this.btnguardar = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.txtnomcli = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtcuitdni = new System.Windows.Forms.TextBox();
            this.gbTaller.SuspendLayout();
            this.Telefono.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbpais)).BeginInit();
            this.SuspendLayout();
            // 
            // gbTaller
            // 
            this.gbTaller.Controls.Add(this.chkenviarauto);
            this.gbTaller.Controls.Add(this.label16);
            this.gbTaller.Controls.Add(this.label1);
            this.gbTaller.Controls.Add(this.cmbhab);
            this.gbTaller.Controls.Add(this.Telefono);
            this.gbTaller.Controls.Add(this.label12);
            this.gbTaller.Controls.Add(this.txtdirecli);
            this.gbTaller.Controls.Add(this.label8);
            this.gbTaller.Controls.Add(this.txtemailcli);
            this.gbTaller.Controls.Add(this.btnguardar);
            this.gbTaller.Controls.Add(this.label10);
            this.gbTaller.Controls.Add(this.txtnomcli);
            this.gbTaller.Controls.Add(this.label13);
            this.gbTaller.Controls.Add(this.txtcuitdni);
            this.gbTaller.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.gbTaller.ForeColor = System.Drawing.Color.White;
            this.gbTaller.Location = new System.Drawing.Point(7, 12);
            this.gbTaller.Name = "gbTaller";
            this.gbTaller.Size = new System.Drawing.Size(284, 593);
            this.gbTaller.TabIndex = 212;
            this.gbTaller.TabStop = false;
            this.gbTaller.Text = "Agregar Taller";
            // 
            // chkenviarauto
            // 
            this.chkenviarauto.AutoSize = true;
            this.chkenviarauto.Location = new System.Drawing.Point(9, 448);
            this.chkenviarauto.Name = "chkenviarauto";
            this.chkenviarauto.Size = new System.Drawing.Size(231, 20);
            this.chkenviarauto.TabIndex = 250;
            this.chkenviarauto.Text = "Enviar Equipos Automaticamente?";
            this.chkenviarauto.UseVisualStyleBackColor = true;
            this.chkenviarauto.CheckedChanged += new System.EventHandler(this.chkenviarauto_CheckedChanged);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Font = new System.Drawing.Font("Leelawadee UI Semilight", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label16.Location = new System.Drawing.Point(7, 475);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(259, 45);
            this.label16.TabIndex = 249;
            this.label16.Text = "Los Equipos enviados se mostraran en la \r\nrecepcion del taller aqui mencionado al ingresar \r\nsu ID en Recepción";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Leelawadee UI Semilight", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(9, 387);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(76, 19);
            this.label1.TabIndex = 247;
            this.label1.Text = "Habilitado?";
            // 
            // cmbhab
            // 
            this.cmbhab.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbhab.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmbhab.FormattingEnabled = true;
            this.cmbhab.Items.AddRange(new object[] {
            "si",
            "no"});
            this.cmbhab.Location = new System.Drawing.Point(9, 409);
            this.cmbhab.Name = "cmbhab";
            this.cmbhab.Size = new System.Drawing.Size(76, 28);
            this.cmbhab.TabIndex = 246;
            this.cmbhab.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbhab_KeyPress);
            // 
            // Telefono
            // 
            this.Telefono.Controls.Add(this.chksn);
            this.Telefono.Controls.Add(this.chkwhat);
            this.Telefono.Controls.Add(this.chksms);
            this.Telefono.Controls.Add(this.cmbpais);
            this.Telefono.Controls.Add(this.pbpais);
            this.Telefono.Controls.Add(this.txttelcel);
            this.Telefono.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.Telefono.ForeColor = System.Drawing.Color.White;
            this.Telefono.Location = new System.Drawing.Point(10, 129);
            this.Telefono.Name = "Telefono";
            this.Telefono.Size = new System.Drawing.Size(266, 105);
            this.Telefono.TabIndex = 212;
            this.Telefono.TabStop = false;
            this.Telefono.Text = "Telefono";
            // 
            // chksn
            // 
            this.chksn.AutoSize = true;
            this.chksn.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.chksn.Location = new System.Drawing.Point(164, 68);
            this.chksn.Name = "chksn";
            this.chksn.Size = new System.Drawing.Size(96, 20);
            this.chksn.TabIndex = 7;
            this.chksn.TabStop = true;
            this.chksn.Text = "Sin Notificar";
            this.chksn.UseVisualStyleBackColor = true;
            // 
            // chkwhat
            // 
            this.chkwhat.AutoSize = true;
            this.chkwhat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.chkwhat.Location = new System.Drawing.Point(70, 68);
            this.chkwhat.Name = "chkwhat";
            this.chkwhat.Size = new System.Drawing.Size(87, 20);
            this.chkwhat.TabIndex = 6;
            this.chkwhat.TabStop = true;
            this.chkwhat.Text = "Whatsapp";
            this.chkwhat.UseVisualStyleBackColor = true;
            // 
            // chksms
            // 
            this.chksms.AutoSize = true;
            this.chksms.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.chksms.Location = new System.Drawing.Point(9, 68);
            this.chksms.Name = "chksms";
            this.chksms.Size = new System.Drawing.Size(54, 20);
            this.chksms.TabIndex = 5;
            this.chksms.TabStop = true;
            this.chksms.Text = "SMS";
            this.chksms.UseVisualStyleBackColor = true;
            // 
            // cmbpais
            // 
            this.cmbpais.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.cmbpais.FormattingEnabled = true;
            this.cmbpais.Items.AddRange(new object[] {
            "+51",
            "+52",
            "+54",
            "+55",
            "+57",
            "+58",
            "+591",
            "+593",
            "+595",
            "+598"});
            this.cmbpais.Location = new System.Drawing.Point(35, 29);
            this.cmbpais.Name = "cmbpais";
            this.cmbpais.Size = new System.Drawing.Size(56, 25);
            this.cmbpais.TabIndex = 3;
            this.cmbpais.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cmbpais_KeyPress);
            // 
            // pbpais
            // 
            this.pbpais.Image = global::Inicio_Licencia.Properties.Resources.ar;
            this.pbpais.Location = new System.Drawing.Point(5, 30);
            this.pbpais.Name = "pbpais";
            this.pbpais.Size = new System.Drawing.Size(26, 23);
            this.pbpais.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbpais.TabIndex = 250;
            this.pbpais.TabStop = false;
            // 
            // txttelcel
            // 
            this.txttelcel.CustomButton.Image = null;
            this.txttelcel.CustomButton.Location = new System.Drawing.Point(142, 1);
            this.txttelcel.CustomButton.Name = "";
            this.txttelcel.CustomButton.Size = new System.Drawing.Size(21, 21);
            this.txttelcel.CustomButton.Style = MetroFramework.MetroColorStyle.Blue;
            this.txttelcel.CustomButton.TabIndex = 1;
            this.txttelcel.CustomButton.Theme = MetroFramework.MetroThemeStyle.Light;
            this.txttelcel.CustomButton.UseSelectable = true;
            this.txttelcel.CustomButton.Visible = false;
            this.txttelcel.DisplayIcon = true;
            this.txttelcel.FontSize = MetroFramework.MetroTextBoxSize.Medium;
            this.txttelcel.Icon = global::Inicio_Licencia.Properties.Resources.icons8_delete_48;
            this.txttelcel.IconRight = true;
            this.txttelcel.Lines = new string[0];
            this.txttelcel.Location = new System.Drawing.Point(95, 30);
            this.txttelcel.MaxLength = 15;
            this.txttelcel.Name = "txttelcel";
            this.txttelcel.PasswordChar = '\0';
            this.txttelcel.PromptText = "Ingrese Tlf. para Notificaciones...";
            this.txttelcel.ScrollBars = System.Windows.Forms.ScrollBars.None;
            this.txttelcel.SelectedText = "";
            this.txttelcel.SelectionLength = 0;
            this.txttelcel.SelectionStart = 0;
            this.txttelcel.ShortcutsEnabled = true;
            this.txttelcel.Size = new System.Drawing.Size(164, 23);
            this.txttelcel.TabIndex = 4;
            this.txttelcel.UseSelectable = true;
            this.txttelcel.WaterMark = "Ingrese Tlf. para Notificaciones...";
            this.txttelcel.WaterMarkColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(109)))), ((int)(((byte)(109)))));
            this.txttelcel.WaterMarkFont = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Pixel);
            this.txttelcel.TextChanged += new System.EventHandler(this.txttelcel_TextChanged);
            this.txttelcel.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txttelcel_KeyPress);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Leelawadee UI Semilight", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(9, 286);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(68, 19);
            this.label12.TabIndex = 245;
            this.label12.Text = "Dirección:";
            // 
            // txtdirecli
            // 
            this.txtdirecli.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.txtdirecli.Location = new System.Drawing.Point(10, 308);
            this.txtdirecli.MaxLength = 500;
            this.txtdirecli.Multiline = true;
            this.txtdirecli.Name = "txtdirecli";
            this.txtdirecli.Size = new System.Drawing.Size(266, 75);
            this.txtdirecli.TabIndex = 9;
            this.txtdirecli.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtdirecli_KeyPress);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Leelawadee UI Semilight", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(9, 237);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(44, 19);
            this.label8.TabIndex = 243;
            this.label8.Text = "Email:";
            // 
            // txtemailcli
            // 
            this.txtemailcli.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.txtemailcli.Location = new System.Drawing.Point(10, 259);
            this.txtemailcli.MaxLength = 200;
            this.txtemailcli.Name = "txtemailcli";
            this.txtemailcli.Size = new System.Drawing.Size(266, 23);
            this.txtemailcli.TabIndex = 8;
            this.txtemailcli.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtemailcli_KeyPress);
            // 
            // btnguardar
            // 
            this.btnguardar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnguardar.BackColor = System.Drawing.Color.Teal;
            this.btnguardar.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnguardar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
            this.btnguardar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btnguardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnguardar.Font = new System.Drawing.Font("Arial", 10F);
            this.btnguardar.ForeColor = System.Drawing.Color.White;
            this.btnguardar.Location = new System.Drawing.Point(10, 527);
            this.btnguardar.Name = "btnguardar";
            this.btnguardar.Size = new System.Drawing.Size(266, 51);
            this.btnguardar.TabIndex = 10;
            this.btnguardar.Text = "&Guardar";
            this.btnguardar.UseVisualStyleBackColor = false;
            this.btnguardar.Click += new System.EventHandler(this.btnguardar_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Leelawadee UI Semilight", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(8, 76);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(117, 19);
            this.label10.TabIndex = 240;
            this.label10.Text = "Nombre del Taller";
            // 
            // txtnomcli
            // 
            this.txtnomcli.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold);
            this.txtnomcli.Location = new System.Drawing.Point(9, 98);
            this.txtnomcli.MaxLength = 200;
            this.txtnomcli.Name = "txtnomcli";
            this.txtnomcli.Size = new System.Drawing.Size(267, 23);
            this.txtnomcli.TabIndex = 2;
            this.txtnomcli.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtnomcli_KeyPress);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Leelawadee UI Semilight", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(6, 26);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(157, 19);
            this.label13.TabIndex = 160;
            this.label13.Text = "CUIT / DNI / ID del Taller";
            // 
            // txtcuitdni
            // 
            this.txtcuitdni.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.txtcuitdni.Location = new System.Drawing.Point(10, 47);
            this.txtcuitdni.MaxLength = 25;
            this.txtcuitdni.Name = "txtcuitdni";
            this.txtcuitdni.Size = new System.Drawing.Size(266, 24);
            this.txtcuitdni.TabIndex = 1;
            this.txtcuitdni.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtcuitdni_KeyPress);
            this.txtcuitdni.Leave += new System.EventHandler(this.txtcuitdni_Leave);
            // 
            // Agregar_Talleres
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.DodgerBlue;
            this.ClientSize = new System.Drawing.Size(298, 610);
            this.Controls.Add(this.gbTaller);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Agregar_Talleres";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SAT - Talleres";
            this.Load += new System.EventHandler(this.Agregar_Talleres_Load);
            this.gbTaller.ResumeLayout(false);
            this.gbTaller.PerformLayout();
            this.Telefono.ResumeLayout(false);
            this.Telefono.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbpais)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.GroupBox Telefono;
        private System.Windows.Forms.RadioButton chksn;
        private System.Windows.Forms.RadioButton chkwhat;
        private System.Windows.Forms.RadioButton chksms;
        private System.Windows.Forms.ComboBox cmbpais;
        private System.Windows.Forms.PictureBox pbpais;
        private MetroFramework.Controls.MetroTextBox txttelcel;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtdirecli;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtemailcli;
        private System.Windows.Forms.Button btnguardar;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtnomcli;
        private System.Windows.Forms.Label label13;
        public System.Windows.Forms.GroupBox gbTaller;
        private System.Windows.Forms.CheckBox chkenviarauto;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox cmbhab;
        public System.Windows.Forms.TextBox txtcuitdni;
    }
}
