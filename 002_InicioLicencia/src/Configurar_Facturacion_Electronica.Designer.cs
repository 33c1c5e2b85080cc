namespace Inicio_Licencia
{
    partial class Configurar_Facturacion_Electronica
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Configurar_Facturacion_Electronica));
            this.bgClientes = new System.Windows.Forms.GroupBox();
            this.lblFEActivada = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.txtcuitEmpresa = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtnombre_empresa = new System.Windows.Forms.TextBox();
            this.gbcrt = new System.Windows.Forms.GroupBox();
            this.btnBuscarKey = new System.Windows.Forms.Button();
            this.txtDirCrt = new System.Windows.Forms.TextBox();
            this.gbcsr = new System.Windows.Forms.GroupBox();
            this.txtCSR = new System.Windows.Forms.RichTextBox();
            this.btnBuscarCert = new System.Windows.Forms.Button();
            this.cmbresponsableiva = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.dpInicioActividades = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.txtNumIngresosBrutos = new System.Windows.Forms.TextBox();
            this.nudPtoVenta = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.btnguardar = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.ofdCert = new System.Windows.Forms.OpenFileDialog();
            this.bgClientes.SuspendLayout();
            this.gbcrt.SuspendLayout();
            this.gbcsr.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPtoVenta)).BeginInit();
            this.SuspendLayout();
            // 
            // bgClientes
            // 
            this.bgClientes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bgClientes.Controls.Add(this.lblFEActivada);
            this.bgClientes.Controls.Add(this.label5);
            this.bgClientes.Controls.Add(this.txtcuitEmpresa);
            this.bgClientes.Controls.Add(this.label4);
            this.bgClientes.Controls.Add(this.txtnombre_empresa);
            this.bgClientes.Controls.Add(this.gbcrt);
            this.bgClientes.Controls.Add(this.gbcsr);
            this.bgClientes.Controls.Add(this.cmbresponsableiva);
            this.bgClientes.Controls.Add(this.label3);
            this.bgClientes.Controls.Add(this.dpInicioActividades);
            this.bgClientes.Controls.Add(this.label2);
            this.bgClientes.Controls.Add(this.txtNumIngresosBrutos);
            this.bgClientes.Controls.Add(this.nudPtoVenta);
            this.bgClientes.Controls.Add(this.label1);
            this.bgClientes.Controls.Add(this.btnguardar);
            this.bgClientes.Controls.Add(this.label13);
            this.bgClientes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.bgClientes.ForeColor = System.Drawing.Color.White;
            this.bgClientes.Location = new System.Drawing.Point(7, 6);
            this.bgClientes.Name = "bgClientes";
            this.bgClientes.Size = new System.Drawing.Size(794, 448);
            this.bgClientes.TabIndex = 213;
            this.bgClientes.TabStop = false;
            this.bgClientes.Text = "Datos Facturación Electronica";
            this.bgClientes.Enter += new System.EventHandler(this.bgClientes_Enter);
            // 
            // lblFEActivada
            // 
            this.lblFEActivada.AutoSize = true;
            this.lblFEActivada.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFEActivada.Location = new System.Drawing.Point(390, 37);
            this.lblFEActivada.Name = "lblFEActivada";
            this.lblFEActivada.Size = new System.Drawing.Size(314, 24);
            this.lblFEActivada.TabIndex = 263;
            this.lblFEActivada.Text = "Facturación Electronica Desactivada";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Leelawadee UI Semilight", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(6, 77);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(96, 19);
            this.label5.TabIndex = 262;
            this.label5.Text = "CUIT Empresa:";
            // 
            // txtcuitEmpresa
            // 
            this.txtcuitEmpresa.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.txtcuitEmpresa.Location = new System.Drawing.Point(10, 98);
            this.txtcuitEmpresa.MaxLength = 25;
            this.txtcuitEmpresa.Name = "txtcuitEmpresa";
            this.txtcuitEmpresa.ReadOnly = true;
            this.txtcuitEmpresa.Size = new System.Drawing.Size(156, 24);
            this.txtcuitEmpresa.TabIndex = 261;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Leelawadee UI Semilight", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(6, 27);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(137, 19);
            this.label4.TabIndex = 260;
            this.label4.Text = "Nombre de Empresa:";
            // 
            // txtnombre_empresa
            // 
            this.txtnombre_empresa.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.txtnombre_empresa.Location = new System.Drawing.Point(10, 48);
            this.txtnombre_empresa.MaxLength = 25;
            this.txtnombre_empresa.Name = "txtnombre_empresa";
            this.txtnombre_empresa.Size = new System.Drawing.Size(266, 24);
            this.txtnombre_empresa.TabIndex = 259;
            // 
            // gbcrt
            // 
            this.gbcrt.Controls.Add(this.btnBuscarKey);
            this.gbcrt.Controls.Add(this.txtDirCrt);
            this.gbcrt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.gbcrt.ForeColor = System.Drawing.Color.White;
            this.gbcrt.Location = new System.Drawing.Point(312, 275);
            this.gbcrt.Name = "gbcrt";
            this.gbcrt.Size = new System.Drawing.Size(470, 146);
            this.gbcrt.TabIndex = 258;
            this.gbcrt.TabStop = false;
            this.gbcrt.Text = "Paso 2: Cargar .crt de AFIP";
            this.gbcrt.Visible = false;
            // 
            // btnBuscarKey
            // 
            this.btnBuscarKey.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuscarKey.BackColor = System.Drawing.Color.Teal;
            this.btnBuscarKey.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBuscarKey.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnBuscarKey.FlatAppearance.BorderSize = 0;
            this.btnBuscarKey.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Chartreuse;
            this.btnBuscarKey.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btnBuscarKey.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBuscarKey.Font = new System.Drawing.Font("Arial", 10F);
            this.btnBuscarKey.ForeColor = System.Drawing.Color.White;
            this.btnBuscarKey.Location = new System.Drawing.Point(158, 89);
            this.btnBuscarKey.Name = "btnBuscarKey";
            this.btnBuscarKey.Size = new System.Drawing.Size(166, 34);
            this.btnBuscarKey.TabIndex = 260;
            this.btnBuscarKey.Text = "Cargar .crt de AFIP";
            this.btnBuscarKey.UseVisualStyleBackColor = false;
            this.btnBuscarKey.Click += new System.EventHandler(this.btnBuscarKey_ClickAsync);
            // 
            // txtDirCrt
            // 
            this.txtDirCrt.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.txtDirCrt.Location = new System.Drawing.Point(6, 36);
            this.txtDirCrt.MaxLength = 25;
            this.txtDirCrt.Name = "txtDirCrt";
            this.txtDirCrt.ReadOnly = true;
            this.txtDirCrt.Size = new System.Drawing.Size(458, 24);
            this.txtDirCrt.TabIndex = 259;
            // 
            // gbcsr
            // 
            this.gbcsr.Controls.Add(this.txtCSR);
            this.gbcsr.Controls.Add(this.btnBuscarCert);
            this.gbcsr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.gbcsr.ForeColor = System.Drawing.Color.White;
            this.gbcsr.Location = new System.Drawing.Point(312, 84);
            this.gbcsr.Name = "gbcsr";
            this.gbcsr.Size = new System.Drawing.Size(470, 185);
            this.gbcsr.TabIndex = 257;
            this.gbcsr.TabStop = false;
            this.gbcsr.Text = "Paso 1: Solicitar CSR";
            // 
            // txtCSR
            // 
            this.txtCSR.Font = new System.Drawing.Font("Microsoft Sans Serif", 5.25F);
            this.txtCSR.Location = new System.Drawing.Point(6, 20);
            this.txtCSR.Name = "txtCSR";
            this.txtCSR.ReadOnly = true;
            this.txtCSR.Size = new System.Drawing.Size(458, 114);
            this.txtCSR.TabIndex = 262;
            this.txtCSR.Text = "";
            this.txtCSR.Visible = false;
            // 
            // btnBuscarCert
            // 
            this.btnBuscarCert.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnBuscarCert.BackColor = System.Drawing.Color.Teal;
            this.btnBuscarCert.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnBuscarCert.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnBuscarCert.FlatAppearance.BorderSize = 0;
            this.btnBuscarCert.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Chartreuse;
            this.btnBuscarCert.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btnBuscarCert.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBuscarCert.Font = new System.Drawing.Font("Arial", 10F);
            this.btnBuscarCert.ForeColor = System.Drawing.Color.White;
            this.btnBuscarCert.Location = new System.Drawing.Point(158, 140);
            this.btnBuscarCert.Name = "btnBuscarCert";
            this.btnBuscarCert.Size = new System.Drawing.Size(166, 33);
            this.btnBuscarCert.TabIndex = 261;
            this.btnBuscarCert.Text = "Obtener CSR";
            this.btnBuscarCert.UseVisualStyleBackColor = false;
            this.btnBuscarCert.Click += new System.EventHandler(this.btnBuscarCert_Click);
            // 
            // cmbresponsableiva
            // 
            this.cmbresponsableiva.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbresponsableiva.FormattingEnabled = true;
            this.cmbresponsableiva.Items.AddRange(new object[] {
            "Monotributista",
            "Responsable Inscripto"});
            this.cmbresponsableiva.Location = new System.Drawing.Point(10, 300);
            this.cmbresponsableiva.Name = "cmbresponsableiva";
            this.cmbresponsableiva.Size = new System.Drawing.Size(266, 23);
            this.cmbresponsableiva.TabIndex = 256;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Leelawadee UI Semilight", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(6, 231);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(154, 19);
            this.label3.TabIndex = 255;
            this.label3.Text = "Fecha Inicio Actividades:";
            // 
            // dpInicioActividades
            // 
            this.dpInicioActividades.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F);
            this.dpInicioActividades.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dpInicioActividades.Location = new System.Drawing.Point(10, 252);
            this.dpInicioActividades.Name = "dpInicioActividades";
            this.dpInicioActividades.Size = new System.Drawing.Size(156, 24);
            this.dpInicioActividades.TabIndex = 254;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Leelawadee UI Semilight", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(6, 179);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(160, 19);
            this.label2.TabIndex = 253;
            this.label2.Text = "Numero Ingresos Brutos:";
            // 
            // txtNumIngresosBrutos
            // 
            this.txtNumIngresosBrutos.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.txtNumIngresosBrutos.Location = new System.Drawing.Point(10, 200);
            this.txtNumIngresosBrutos.MaxLength = 25;
            this.txtNumIngresosBrutos.Name = "txtNumIngresosBrutos";
            this.txtNumIngresosBrutos.Size = new System.Drawing.Size(156, 24);
            this.txtNumIngresosBrutos.TabIndex = 252;
            // 
            // nudPtoVenta
            // 
            this.nudPtoVenta.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudPtoVenta.Location = new System.Drawing.Point(10, 147);
            this.nudPtoVenta.Maximum = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.nudPtoVenta.Name = "nudPtoVenta";
            this.nudPtoVenta.Size = new System.Drawing.Size(156, 29);
            this.nudPtoVenta.TabIndex = 250;
            this.nudPtoVenta.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Leelawadee UI Semilight", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(6, 126);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(106, 19);
            this.label1.TabIndex = 249;
            this.label1.Text = "Punto de Venta:";
            // 
            // btnguardar
            // 
            this.btnguardar.BackColor = System.Drawing.Color.Teal;
            this.btnguardar.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnguardar.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
            this.btnguardar.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btnguardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnguardar.Font = new System.Drawing.Font("Arial", 10F);
            this.btnguardar.ForeColor = System.Drawing.Color.White;
            this.btnguardar.Location = new System.Drawing.Point(10, 385);
            this.btnguardar.Name = "btnguardar";
            this.btnguardar.Size = new System.Drawing.Size(266, 51);
            this.btnguardar.TabIndex = 10;
            this.btnguardar.Text = "&Guardar";
            this.btnguardar.UseVisualStyleBackColor = false;
            this.btnguardar.Click += new System.EventHandler(this.btnguardar_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Leelawadee UI Semilight", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(6, 278);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(179, 19);
            this.label13.TabIndex = 160;
            this.label13.Text = "Responsabilidad ante el IVA:";
            // 
            // ofdCert
            // 
            this.ofdCert.FileName = "openFileDialog1";
            // 
            // Configurar_Facturacion_Electronica
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DodgerBlue;
            this.ClientSize = new System.Drawing.Size(808, 460);
            this.Controls.Add(this.bgClientes);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(824, 499);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(324, 499);
            this.Name = "Configurar_Facturacion_Electronica";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SAT - Facturacion Electronica";
            this.Load += new System.EventHandler(this.Configurar_Facturacion_Electronica_Load);
            this.bgClientes.ResumeLayout(false);
            this.bgClientes.PerformLayout();
            this.gbcrt.ResumeLayout(false);
            this.gbcrt.PerformLayout();
            this.gbcsr.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.nudPtoVenta)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox bgClientes;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.DateTimePicker dpInicioActividades;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox txtNumIngresosBrutos;
        private System.Windows.Forms.NumericUpDown nudPtoVenta;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Button btnguardar;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.ComboBox cmbresponsableiva;
        private System.Windows.Forms.GroupBox gbcrt;
        private System.Windows.Forms.TextBox txtDirCrt;
        private System.Windows.Forms.GroupBox gbcsr;
        private System.Windows.Forms.Button btnBuscarKey;
        private System.Windows.Forms.Button btnBuscarCert;
        private System.Windows.Forms.OpenFileDialog ofdCert;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtcuitEmpresa;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox txtnombre_empresa;
        private System.Windows.Forms.RichTextBox txtCSR;
        private System.Windows.Forms.Label lblFEActivada;
    }
}
