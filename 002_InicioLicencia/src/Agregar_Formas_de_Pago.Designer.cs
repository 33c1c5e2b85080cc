namespace Inicio_Licencia
{
    partial class Agregar_Formas_de_Pago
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Agregar_Formas_de_Pago));
            this.bgClientes = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.rbQR_MPNo = new System.Windows.Forms.RadioButton();
            this.rbQR_MP = new System.Windows.Forms.RadioButton();
            this.gbTasa = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.nudTasa = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.gbComprobante = new System.Windows.Forms.GroupBox();
            this.rbComprobanteNo = new System.Windows.Forms.RadioButton();
            this.rbComprobanteSi = new System.Windows.Forms.RadioButton();
            this.gbHabilitado = new System.Windows.Forms.GroupBox();
            this.rbHabilitadoNo = new System.Windows.Forms.RadioButton();
            this.rbHabilitadoSi = new System.Windows.Forms.RadioButton();
            this.btnguardar = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.txtnombre = new System.Windows.Forms.TextBox();
            this.bgClientes.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gbTasa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTasa)).BeginInit();
            this.gbComprobante.SuspendLayout();
            this.gbHabilitado.SuspendLayout();
            this.SuspendLayout();
            // 
            // bgClientes
            // 
            this.bgClientes.Controls.Add(this.groupBox1);
            this.bgClientes.Controls.Add(this.gbTasa);
            this.bgClientes.Controls.Add(this.gbComprobante);
            this.bgClientes.Controls.Add(this.gbHabilitado);
            this.bgClientes.Controls.Add(this.btnguardar);
            this.bgClientes.Controls.Add(this.label13);
            this.bgClientes.Controls.Add(this.txtnombre);
            this.bgClientes.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.bgClientes.ForeColor = System.Drawing.Color.White;
            this.bgClientes.Location = new System.Drawing.Point(10, 9);
            this.bgClientes.Name = "bgClientes";
            this.bgClientes.Size = new System.Drawing.Size(286, 421);
            this.bgClientes.TabIndex = 212;
            this.bgClientes.TabStop = false;
            this.bgClientes.Text = "Agregar Formas de Pago";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.rbQR_MPNo);
            this.groupBox1.Controls.Add(this.rbQR_MP);
            this.groupBox1.ForeColor = System.Drawing.Color.White;
            this.groupBox1.Location = new System.Drawing.Point(10, 198);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(266, 56);
            this.groupBox1.TabIndex = 163;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Usar Modulo MercadoPago QR";
            // 
            // rbQR_MPNo
            // 
            this.rbQR_MPNo.AutoSize = true;
            this.rbQR_MPNo.Checked = true;
            this.rbQR_MPNo.Location = new System.Drawing.Point(76, 23);
            this.rbQR_MPNo.Name = "rbQR_MPNo";
            this.rbQR_MPNo.Size = new System.Drawing.Size(43, 20);
            this.rbQR_MPNo.TabIndex = 2;
            this.rbQR_MPNo.TabStop = true;
            this.rbQR_MPNo.Text = "No";
            this.rbQR_MPNo.UseVisualStyleBackColor = true;
            // 
            // rbQR_MP
            // 
            this.rbQR_MP.AutoSize = true;
            this.rbQR_MP.Location = new System.Drawing.Point(18, 23);
            this.rbQR_MP.Name = "rbQR_MP";
            this.rbQR_MP.Size = new System.Drawing.Size(37, 20);
            this.rbQR_MP.TabIndex = 1;
            this.rbQR_MP.Text = "Si";
            this.rbQR_MP.UseVisualStyleBackColor = true;
            this.rbQR_MP.CheckedChanged += new System.EventHandler(this.rbQR_MP_CheckedChanged);
            // 
            // gbTasa
            // 
            this.gbTasa.Controls.Add(this.label2);
            this.gbTasa.Controls.Add(this.nudTasa);
            this.gbTasa.Controls.Add(this.label1);
            this.gbTasa.ForeColor = System.Drawing.Color.White;
            this.gbTasa.Location = new System.Drawing.Point(10, 267);
            this.gbTasa.Name = "gbTasa";
            this.gbTasa.Size = new System.Drawing.Size(266, 90);
            this.gbTasa.TabIndex = 164;
            this.gbTasa.TabStop = false;
            this.gbTasa.Text = "Tasa Adicional";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Leelawadee UI Semilight", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(70, 56);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(21, 19);
            this.label2.TabIndex = 163;
            this.label2.Text = "%";
            // 
            // nudTasa
            // 
            this.nudTasa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudTasa.Location = new System.Drawing.Point(10, 54);
            this.nudTasa.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nudTasa.Name = "nudTasa";
            this.nudTasa.Size = new System.Drawing.Size(57, 22);
            this.nudTasa.TabIndex = 5;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Leelawadee UI Semilight", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(6, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(203, 26);
            this.label1.TabIndex = 161;
            this.label1.Text = "Porcentaje Negativo = Descuento \r\nPorcentaje Positivo = Recargo\r\n";
            // 
            // gbComprobante
            // 
            this.gbComprobante.Controls.Add(this.rbComprobanteNo);
            this.gbComprobante.Controls.Add(this.rbComprobanteSi);
            this.gbComprobante.ForeColor = System.Drawing.Color.White;
            this.gbComprobante.Location = new System.Drawing.Point(10, 136);
            this.gbComprobante.Name = "gbComprobante";
            this.gbComprobante.Size = new System.Drawing.Size(266, 56);
            this.gbComprobante.TabIndex = 163;
            this.gbComprobante.TabStop = false;
            this.gbComprobante.Text = "Solicita comprobante?";
            // 
            // rbComprobanteNo
            // 
            this.rbComprobanteNo.AutoSize = true;
            this.rbComprobanteNo.Location = new System.Drawing.Point(76, 24);
            this.rbComprobanteNo.Name = "rbComprobanteNo";
            this.rbComprobanteNo.Size = new System.Drawing.Size(43, 20);
            this.rbComprobanteNo.TabIndex = 4;
            this.rbComprobanteNo.Text = "No";
            this.rbComprobanteNo.UseVisualStyleBackColor = true;
            // 
            // rbComprobanteSi
            // 
            this.rbComprobanteSi.AutoSize = true;
            this.rbComprobanteSi.Checked = true;
            this.rbComprobanteSi.Location = new System.Drawing.Point(18, 24);
            this.rbComprobanteSi.Name = "rbComprobanteSi";
            this.rbComprobanteSi.Size = new System.Drawing.Size(37, 20);
            this.rbComprobanteSi.TabIndex = 3;
            this.rbComprobanteSi.TabStop = true;
            this.rbComprobanteSi.Text = "Si";
            this.rbComprobanteSi.UseVisualStyleBackColor = true;
            // 
            // gbHabilitado
            // 
            this.gbHabilitado.Controls.Add(this.rbHabilitadoNo);
            this.gbHabilitado.Controls.Add(this.rbHabilitadoSi);
            this.gbHabilitado.ForeColor = System.Drawing.Color.White;
            this.gbHabilitado.Location = new System.Drawing.Point(10, 75);
            this.gbHabilitado.Name = "gbHabilitado";
            this.gbHabilitado.Size = new System.Drawing.Size(266, 56);
            this.gbHabilitado.TabIndex = 162;
            this.gbHabilitado.TabStop = false;
            this.gbHabilitado.Text = "Habilitado?";
            // 
            // rbHabilitadoNo
            // 
            this.rbHabilitadoNo.AutoSize = true;
            this.rbHabilitadoNo.Location = new System.Drawing.Point(76, 23);
            this.rbHabilitadoNo.Name = "rbHabilitadoNo";
            this.rbHabilitadoNo.Size = new System.Drawing.Size(43, 20);
            this.rbHabilitadoNo.TabIndex = 2;
            this.rbHabilitadoNo.Text = "No";
            this.rbHabilitadoNo.UseVisualStyleBackColor = true;
            // 
            // rbHabilitadoSi
            // 
            this.rbHabilitadoSi.AutoSize = true;
            this.rbHabilitadoSi.Checked = true;
            this.rbHabilitadoSi.Location = new System.Drawing.Point(18, 23);
            this.rbHabilitadoSi.Name = "rbHabilitadoSi";
            this.rbHabilitadoSi.Size = new System.Drawing.Size(37, 20);
            this.rbHabilitadoSi.TabIndex = 1;
            this.rbHabilitadoSi.TabStop = true;
            this.rbHabilitadoSi.Text = "Si";
            this.rbHabilitadoSi.UseVisualStyleBackColor = true;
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
            this.btnguardar.Location = new System.Drawing.Point(10, 364);
            this.btnguardar.Name = "btnguardar";
            this.btnguardar.Size = new System.Drawing.Size(266, 51);
            this.btnguardar.TabIndex = 9;
            this.btnguardar.Text = "&Guardar";
            this.btnguardar.UseVisualStyleBackColor = false;
            this.btnguardar.Click += new System.EventHandler(this.btnguardar_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Leelawadee UI Semilight", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(6, 23);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(186, 19);
            this.label13.TabIndex = 160;
            this.label13.Text = "Nombre de la forma de pago";
            // 
            // txtnombre
            // 
            this.txtnombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.txtnombre.Location = new System.Drawing.Point(10, 44);
            this.txtnombre.MaxLength = 25;
            this.txtnombre.Name = "txtnombre";
            this.txtnombre.Size = new System.Drawing.Size(266, 24);
            this.txtnombre.TabIndex = 0;
            // 
            // Agregar_Formas_de_Pago
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.DodgerBlue;
            this.ClientSize = new System.Drawing.Size(302, 436);
            this.Controls.Add(this.bgClientes);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Agregar_Formas_de_Pago";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SAT - Formas de Pago";
            this.Load += new System.EventHandler(this.Agregar_Formas_de_Pago_Load);
            this.bgClientes.ResumeLayout(false);
            this.bgClientes.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.gbTasa.ResumeLayout(false);
            this.gbTasa.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudTasa)).EndInit();
            this.gbComprobante.ResumeLayout(false);
            this.gbComprobante.PerformLayout();
            this.gbHabilitado.ResumeLayout(false);
            this.gbHabilitado.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private System.Windows.Forms.GroupBox bgClientes;
        public System.Windows.Forms.Button btnguardar;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtnombre;
        private System.Windows.Forms.GroupBox gbTasa;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.NumericUpDown nudTasa;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox gbComprobante;
        private System.Windows.Forms.RadioButton rbComprobanteNo;
        private System.Windows.Forms.RadioButton rbComprobanteSi;
        private System.Windows.Forms.GroupBox gbHabilitado;
        private System.Windows.Forms.RadioButton rbHabilitadoNo;
        private System.Windows.Forms.RadioButton rbHabilitadoSi;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.RadioButton rbQR_MPNo;
        private System.Windows.Forms.RadioButton rbQR_MP;
    }
}
