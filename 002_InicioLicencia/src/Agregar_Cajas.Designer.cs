namespace Inicio_Licencia
{
    partial class Agregar_Cajas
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Agregar_Cajas));
            this.bgCajas = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.nudHoras_cierre = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.btnFE = new System.Windows.Forms.Button();
            this.nudPtoVenta = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.btnguardar = new System.Windows.Forms.Button();
            this.label13 = new System.Windows.Forms.Label();
            this.txtdescripcion = new System.Windows.Forms.TextBox();
            this.ttpCierrePtoVenta = new System.Windows.Forms.ToolTip(this.components);
            this.bgCajas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHoras_cierre)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPtoVenta)).BeginInit();
            this.SuspendLayout();
            // 
            // bgCajas
            // 
            this.bgCajas.Controls.Add(this.label4);
            this.bgCajas.Controls.Add(this.label3);
            this.bgCajas.Controls.Add(this.nudHoras_cierre);
            this.bgCajas.Controls.Add(this.label2);
            this.bgCajas.Controls.Add(this.btnFE);
            this.bgCajas.Controls.Add(this.nudPtoVenta);
            this.bgCajas.Controls.Add(this.label1);
            this.bgCajas.Controls.Add(this.btnguardar);
            this.bgCajas.Controls.Add(this.label13);
            this.bgCajas.Controls.Add(this.txtdescripcion);
            this.bgCajas.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.25F);
            this.bgCajas.ForeColor = System.Drawing.Color.White;
            this.bgCajas.Location = new System.Drawing.Point(9, 9);
            this.bgCajas.Name = "bgCajas";
            this.bgCajas.Size = new System.Drawing.Size(345, 299);
            this.bgCajas.TabIndex = 212;
            this.bgCajas.TabStop = false;
            this.bgCajas.Text = "Agregar Caja";
            this.bgCajas.Enter += new System.EventHandler(this.bgCajas_Enter);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(139, 158);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(91, 15);
            this.label4.TabIndex = 256;
            this.label4.Text = "Que es esto?";
            this.ttpCierrePtoVenta.SetToolTip(this.label4, resources.GetString("label4.ToolTip"));
            this.label4.Click += new System.EventHandler(this.label4_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Leelawadee UI Semilight", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(90, 156);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(43, 19);
            this.label3.TabIndex = 255;
            this.label3.Text = "horas";
            // 
            // nudHoras_cierre
            // 
            this.nudHoras_cierre.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudHoras_cierre.Location = new System.Drawing.Point(9, 151);
            this.nudHoras_cierre.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.nudHoras_cierre.Name = "nudHoras_cierre";
            this.nudHoras_cierre.Size = new System.Drawing.Size(78, 29);
            this.nudHoras_cierre.TabIndex = 254;
            this.nudHoras_cierre.Value = new decimal(new int[] { 24, 0, 0, 0 });
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Leelawadee UI Semilight", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(5, 128);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(287, 19);
            this.label2.TabIndex = 253;
            this.label2.Text = "Cerrar punto de venta automaticamente cada ";
            // 
            // btnFE
            // 
            this.btnFE.BackColor = System.Drawing.Color.MidnightBlue;
            this.btnFE.FlatAppearance.BorderColor = System.Drawing.Color.Black;
            this.btnFE.FlatAppearance.MouseDownBackColor = System.Drawing.Color.LightGray;
            this.btnFE.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.btnFE.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnFE.Font = new System.Drawing.Font("Arial", 10F);
            this.btnFE.ForeColor = System.Drawing.Color.White;
            this.btnFE.Location = new System.Drawing.Point(5, 195);
            this.btnFE.Name = "btnFE";
            this.btnFE.Size = new System.Drawing.Size(334, 40);
            this.btnFE.TabIndex = 251;
            this.btnFE.Text = "&Configurar Facturación Electronica";
            this.btnFE.UseVisualStyleBackColor = false;
            this.btnFE.Visible = false;
            this.btnFE.Click += new System.EventHandler(this.btnFE_Click);
            // 
            // nudPtoVenta
            // 
            this.nudPtoVenta.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudPtoVenta.Location = new System.Drawing.Point(10, 90);
            this.nudPtoVenta.Maximum = new decimal(new int[] { 9999, 0, 0, 0 });
            this.nudPtoVenta.Name = "nudPtoVenta";
            this.nudPtoVenta.Size = new System.Drawing.Size(102, 29);
            this.nudPtoVenta.TabIndex = 250;
            this.nudPtoVenta.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Leelawadee UI Semilight", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(6, 68);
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
            this.btnguardar.Location = new System.Drawing.Point(5, 241);
            this.btnguardar.Name = "btnguardar";
            this.btnguardar.Size = new System.Drawing.Size(334, 51);
            this.btnguardar.TabIndex = 10;
            this.btnguardar.Text = "&Guardar";
            this.btnguardar.UseVisualStyleBackColor = false;
            this.btnguardar.Click += new System.EventHandler(this.btnguardar_Click);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Leelawadee UI Semilight", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(6, 20);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(191, 19);
            this.label13.TabIndex = 160;
            this.label13.Text = "Descripción / Nombre de Caja";
            // 
            // txtdescripcion
            // 
            this.txtdescripcion.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F);
            this.txtdescripcion.Location = new System.Drawing.Point(10, 41);
            this.txtdescripcion.MaxLength = 25;
            this.txtdescripcion.Name = "txtdescripcion";
            this.txtdescripcion.Size = new System.Drawing.Size(266, 24);
            this.txtdescripcion.TabIndex = 1;
            // 
            // Agregar_Cajas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.DodgerBlue;
            this.ClientSize = new System.Drawing.Size(364, 318);
            this.Controls.Add(this.bgCajas);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Agregar_Cajas";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ZENLANIA - Cajas";
            this.Load += new System.EventHandler(this.Agregar_Cajas_Load);
            this.bgCajas.ResumeLayout(false);
            this.bgCajas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudHoras_cierre)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudPtoVenta)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.GroupBox bgCajas;
        public System.Windows.Forms.Button btnFE;
        private System.Windows.Forms.NumericUpDown nudPtoVenta;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.Button btnguardar;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtdescripcion;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ToolTip ttpCierrePtoVenta;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.NumericUpDown nudHoras_cierre;
        private System.Windows.Forms.Label label2;
    }
}
