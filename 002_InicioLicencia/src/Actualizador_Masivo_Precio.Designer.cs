namespace Inicio_Licencia
{
    partial class Actualizador_Masivo_Precio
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Actualizador_Masivo_Precio));
            this.mcbmodo = new MetroFramework.Controls.MetroComboBox();
            this.cmbcate = new MetroFramework.Controls.MetroComboBox();
            this.lbltituloreparado = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.mcbmetodo = new MetroFramework.Controls.MetroComboBox();
            this.gbmonto = new System.Windows.Forms.GroupBox();
            this.txtcosto = new System.Windows.Forms.TextBox();
            this.btnactu = new System.Windows.Forms.Button();
            this.gbporcen = new System.Windows.Forms.GroupBox();
            this.nudPorcentaje = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.gbprecios = new System.Windows.Forms.GroupBox();
            this.chkp3 = new System.Windows.Forms.CheckBox();
            this.chkp2 = new System.Windows.Forms.CheckBox();
            this.chkp1 = new System.Windows.Forms.CheckBox();
            this.chkcosto = new System.Windows.Forms.CheckBox();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.flowLayoutPanel1.SuspendLayout();
            this.gbmonto.SuspendLayout();
            this.gbporcen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPorcentaje)).BeginInit();
            this.gbprecios.SuspendLayout();
            this.SuspendLayout();
            // 
            // mcbmodo
            // 
            this.mcbmodo.FormattingEnabled = true;
            this.mcbmodo.ItemHeight = 23;
            this.mcbmodo.Items.AddRange(new object[] {
            "Actualizar Todos",
            "Actualizar Productos",
            "Actualizar Servicios",
            "Actualizar Por Categoria"});
            this.mcbmodo.Location = new System.Drawing.Point(3, 3);
            this.mcbmodo.Name = "mcbmodo";
            this.mcbmodo.PromptText = "Modo de Actulización";
            this.mcbmodo.Size = new System.Drawing.Size(237, 29);
            this.mcbmodo.TabIndex = 0;
            this.mcbmodo.UseSelectable = true;
            this.mcbmodo.SelectionChangeCommitted += new System.EventHandler(this.Mcbmodo_SelectionChangeCommitted);
            // 
            // cmbcate
            // 
            this.cmbcate.FormattingEnabled = true;
            this.cmbcate.ItemHeight = 23;
            this.cmbcate.Location = new System.Drawing.Point(3, 38);
            this.cmbcate.Name = "cmbcate";
            this.cmbcate.PromptText = "Seleccione...";
            this.cmbcate.Size = new System.Drawing.Size(237, 29);
            this.cmbcate.TabIndex = 1;
            this.cmbcate.UseSelectable = true;
            this.cmbcate.Visible = false;
            this.cmbcate.SelectionChangeCommitted += new System.EventHandler(this.Cmbcate_SelectionChangeCommitted);
            // 
            // lbltituloreparado
            // 
            this.lbltituloreparado.AutoSize = true;
            this.lbltituloreparado.Font = new System.Drawing.Font("Leelawadee UI Semilight", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbltituloreparado.Location = new System.Drawing.Point(12, 12);
            this.lbltituloreparado.Name = "lbltituloreparado";
            this.lbltituloreparado.Size = new System.Drawing.Size(302, 25);
            this.lbltituloreparado.TabIndex = 214;
            this.lbltituloreparado.Text = "Actualización Masiva de Precios";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.mcbmodo);
            this.flowLayoutPanel1.Controls.Add(this.cmbcate);
            this.flowLayoutPanel1.Controls.Add(this.mcbmetodo);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(14, 103);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(361, 105);
            this.flowLayoutPanel1.TabIndex = 215;
            // 
            // mcbmetodo
            // 
            this.mcbmetodo.FormattingEnabled = true;
            this.mcbmetodo.ItemHeight = 23;
            this.mcbmetodo.Items.AddRange(new object[] {
            "Por Porcentaje",
            "Por Sumatoria"});
            this.mcbmetodo.Location = new System.Drawing.Point(3, 73);
            this.mcbmetodo.Name = "mcbmetodo";
            this.mcbmetodo.PromptText = "Metodo de Actualización";
            this.mcbmetodo.Size = new System.Drawing.Size(237, 29);
            this.mcbmetodo.TabIndex = 2;
            this.mcbmetodo.UseSelectable = true;
            this.mcbmetodo.Visible = false;
            this.mcbmetodo.SelectionChangeCommitted += new System.EventHandler(this.Mcbmetodo_SelectionChangeCommitted);
            // 
            // gbmonto
            // 
            this.gbmonto.Controls.Add(this.txtcosto);
            this.gbmonto.ForeColor = System.Drawing.Color.White;
            this.gbmonto.Location = new System.Drawing.Point(14, 226);
            this.gbmonto.Name = "gbmonto";
            this.gbmonto.Size = new System.Drawing.Size(179, 135);
            this.gbmonto.TabIndex = 216;
            this.gbmonto.TabStop = false;
            this.gbmonto.Text = "Ingrese Monto";
            this.gbmonto.Visible = false;
            // 
            // txtcosto
            // 
            this.txtcosto.BackColor = System.Drawing.Color.Yellow;
            this.txtcosto.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtcosto.Location = new System.Drawing.Point(6, 56);
            this.txtcosto.MaxLength = 25;
            this.txtcosto.Name = "txtcosto";
            this.txtcosto.Size = new System.Drawing.Size(167, 26);
            this.txtcosto.TabIndex = 9;
            this.txtcosto.Text = "0,00";
            this.txtcosto.Leave += new System.EventHandler(this.Txtcosto_Leave);
            // 
            // btnactu
            // 
            this.btnactu.BackColor = System.Drawing.Color.Teal;
            this.btnactu.FlatAppearance.BorderColor = System.Drawing.Color.Lime;
            this.btnactu.FlatAppearance.BorderSize = 0;
            this.btnactu.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Lime;
            this.btnactu.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btnactu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnactu.Font = new System.Drawing.Font("Arial", 10F);
            this.btnactu.ForeColor = System.Drawing.Color.White;
            this.btnactu.Location = new System.Drawing.Point(255, 388);
            this.btnactu.Name = "btnactu";
            this.btnactu.Size = new System.Drawing.Size(120, 47);
            this.btnactu.TabIndex = 219;
            this.btnactu.Text = "&Actualizar";
            this.btnactu.UseVisualStyleBackColor = false;
            this.btnactu.Click += new System.EventHandler(this.Btnactu_Click);
            // 
            // gbporcen
            // 
            this.gbporcen.Controls.Add(this.nudPorcentaje);
            this.gbporcen.Controls.Add(this.label2);
            this.gbporcen.ForeColor = System.Drawing.Color.White;
            this.gbporcen.Location = new System.Drawing.Point(14, 226);
            this.gbporcen.Name = "gbporcen";
            this.gbporcen.Size = new System.Drawing.Size(179, 135);
            this.gbporcen.TabIndex = 220;
            this.gbporcen.TabStop = false;
            this.gbporcen.Text = "Ingrese Porcentaje";
            this.gbporcen.Visible = false;
            // 
            // nudPorcentaje
            // 
            this.nudPorcentaje.DecimalPlaces = 2;
            this.nudPorcentaje.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudPorcentaje.Increment = new decimal(new int[] {
            25,
            0,
            0,
            131072});
            this.nudPorcentaje.Location = new System.Drawing.Point(92, 46);
            this.nudPorcentaje.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.nudPorcentaje.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
            this.nudPorcentaje.Name = "nudPorcentaje";
            this.nudPorcentaje.Size = new System.Drawing.Size(76, 23);
            this.nudPorcentaje.TabIndex = 165;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(6, 48);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 15);
            this.label2.TabIndex = 10;
            this.label2.Text = "Porcentaje:";
            // 
            // gbprecios
            // 
            this.gbprecios.Controls.Add(this.chkp3);
            this.gbprecios.Controls.Add(this.chkp2);
            this.gbprecios.Controls.Add(this.chkp1);
            this.gbprecios.Controls.Add(this.chkcosto);
            this.gbprecios.ForeColor = System.Drawing.Color.White;
            this.gbprecios.Location = new System.Drawing.Point(199, 226);
            this.gbprecios.Name = "gbprecios";
            this.gbprecios.Size = new System.Drawing.Size(176, 135);
            this.gbprecios.TabIndex = 217;
            this.gbprecios.TabStop = false;
            this.gbprecios.Text = "Precios Actualizables";
            this.gbprecios.Visible = false;
            // 
            // chkp3
            // 
            this.chkp3.AutoSize = true;
            this.chkp3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkp3.Location = new System.Drawing.Point(24, 103);
            this.chkp3.Name = "chkp3";
            this.chkp3.Size = new System.Drawing.Size(136, 20);
            this.chkp3.TabIndex = 3;
            this.chkp3.Text = "Actualizar Precio 3";
            this.chkp3.UseVisualStyleBackColor = true;
            // 
            // chkp2
            // 
            this.chkp2.AutoSize = true;
            this.chkp2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkp2.Location = new System.Drawing.Point(24, 80);
            this.chkp2.Name = "chkp2";
            this.chkp2.Size = new System.Drawing.Size(136, 20);
            this.chkp2.TabIndex = 2;
            this.chkp2.Text = "Actualizar Precio 2";
            this.chkp2.UseVisualStyleBackColor = true;
            // 
            // chkp1
            // 
            this.chkp1.AutoSize = true;
            this.chkp1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkp1.Location = new System.Drawing.Point(24, 57);
            this.chkp1.Name = "chkp1";
            this.chkp1.Size = new System.Drawing.Size(136, 20);
            this.chkp1.TabIndex = 1;
            this.chkp1.Text = "Actualizar Precio 1";
            this.chkp1.UseVisualStyleBackColor = true;
            // 
            // chkcosto
            // 
            this.chkcosto.AutoSize = true;
            this.chkcosto.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkcosto.Location = new System.Drawing.Point(24, 22);
            this.chkcosto.Name = "chkcosto";
            this.chkcosto.Size = new System.Drawing.Size(122, 20);
            this.chkcosto.TabIndex = 0;
            this.chkcosto.Text = "Actualizar Costo";
            this.chkcosto.UseVisualStyleBackColor = true;
            this.chkcosto.CheckedChanged += new System.EventHandler(this.chkcosto_CheckedChanged);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.Black;
            this.button1.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.button1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.button1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.DimGray;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.ForeColor = System.Drawing.Color.White;
            this.button1.Location = new System.Drawing.Point(359, 2);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(27, 25);
            this.button1.TabIndex = 222;
            this.button1.Text = "?";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.Button1_Click);
            // 
            // button2
            // 
            this.button2.BackColor = System.Drawing.Color.SteelBlue;
            this.button2.FlatAppearance.BorderColor = System.Drawing.Color.Lime;
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Lime;
            this.button2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F);
            this.button2.ForeColor = System.Drawing.Color.White;
            this.button2.Location = new System.Drawing.Point(14, 51);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(240, 31);
            this.button2.TabIndex = 223;
            this.button2.Text = "&Ver Historial de Actualizaciones";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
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
            this.button6.Location = new System.Drawing.Point(12, 394);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(109, 41);
            this.button6.TabIndex = 224;
            this.button6.Text = "&Salir";
            this.button6.UseVisualStyleBackColor = false;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            // 
            // Actualizador_Masivo_Precio
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.DodgerBlue;
            this.ClientSize = new System.Drawing.Size(387, 447);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.gbprecios);
            this.Controls.Add(this.btnactu);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.lbltituloreparado);
            this.Controls.Add(this.gbporcen);
            this.Controls.Add(this.gbmonto);
            this.ForeColor = System.Drawing.Color.White;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Actualizador_Masivo_Precio";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Actualizar Precios";
            this.Load += new System.EventHandler(this.Actualizador_Masivo_Precio_Load);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.gbmonto.ResumeLayout(false);
            this.gbmonto.PerformLayout();
            this.gbporcen.ResumeLayout(false);
            this.gbporcen.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudPorcentaje)).EndInit();
            this.gbprecios.ResumeLayout(false);
            this.gbprecios.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private MetroFramework.Controls.MetroComboBox mcbmodo;
        private MetroFramework.Controls.MetroComboBox cmbcate;
        private System.Windows.Forms.Label lbltituloreparado;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private MetroFramework.Controls.MetroComboBox mcbmetodo;
        private System.Windows.Forms.GroupBox gbmonto;
        private System.Windows.Forms.GroupBox gbporcen;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox txtcosto;
        private System.Windows.Forms.Button btnactu;
        private System.Windows.Forms.NumericUpDown nudPorcentaje;
        private System.Windows.Forms.GroupBox gbprecios;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.CheckBox chkp3;
        private System.Windows.Forms.CheckBox chkp2;
        private System.Windows.Forms.CheckBox chkp1;
        private System.Windows.Forms.CheckBox chkcosto;
        private System.Windows.Forms.Button button2;
        public System.Windows.Forms.Button button6;
    }
}
