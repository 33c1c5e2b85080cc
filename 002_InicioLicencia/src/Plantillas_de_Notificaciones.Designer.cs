namespace Inicio_Licencia
{
    partial class Plantillas_de_Notificaciones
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Plantillas_de_Notificaciones));
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnlocalizador = new System.Windows.Forms.Button();
            this.btnclaveacc = new System.Windows.Forms.Button();
            this.btnemailacc = new System.Windows.Forms.Button();
            this.btnclavepcpal = new System.Windows.Forms.Button();
            this.btninformetec = new System.Windows.Forms.Button();
            this.btnlinksis = new System.Windows.Forms.Button();
            this.btnserial = new System.Windows.Forms.Button();
            this.btnnombre = new System.Windows.Forms.Button();
            this.btnfabricante = new System.Windows.Forms.Button();
            this.btnmodelo = new System.Windows.Forms.Button();
            this.btnorden = new System.Windows.Forms.Button();
            this.txtcontenido = new System.Windows.Forms.TextBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnpordefecto = new System.Windows.Forms.Button();
            this.cmbplantilla = new MetroFramework.Controls.MetroComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.notas = new System.Windows.Forms.Label();
            this.button6 = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.txtcontenido);
            this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.groupBox1.Location = new System.Drawing.Point(12, 121);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(771, 469);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Contenido";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.btnlocalizador);
            this.groupBox2.Controls.Add(this.btnclaveacc);
            this.groupBox2.Controls.Add(this.btnemailacc);
            this.groupBox2.Controls.Add(this.btnclavepcpal);
            this.groupBox2.Controls.Add(this.btninformetec);
            this.groupBox2.Controls.Add(this.btnlinksis);
            this.groupBox2.Controls.Add(this.btnserial);
            this.groupBox2.Controls.Add(this.btnnombre);
            this.groupBox2.Controls.Add(this.btnfabricante);
            this.groupBox2.Controls.Add(this.btnmodelo);
            this.groupBox2.Controls.Add(this.btnorden);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.groupBox2.Location = new System.Drawing.Point(407, 22);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(330, 441);
            this.groupBox2.TabIndex = 2;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Variables Disponibles";
            // 
            // btnlocalizador
            // 
            this.btnlocalizador.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.btnlocalizador.FlatAppearance.BorderColor = System.Drawing.Color.Green;
            this.btnlocalizador.FlatAppearance.BorderSize = 2;
            this.btnlocalizador.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btnlocalizador.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnlocalizador.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnlocalizador.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.btnlocalizador.Location = new System.Drawing.Point(175, 120);
            this.btnlocalizador.Name = "btnlocalizador";
            this.btnlocalizador.Size = new System.Drawing.Size(149, 50);
            this.btnlocalizador.TabIndex = 10;
            this.btnlocalizador.Text = "Localizador Externo";
            this.btnlocalizador.UseVisualStyleBackColor = false;
            this.btnlocalizador.Click += new System.EventHandler(this.btnlocalizador_Click);
            // 
            // btnclaveacc
            // 
            this.btnclaveacc.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.btnclaveacc.FlatAppearance.BorderColor = System.Drawing.Color.Green;
            this.btnclaveacc.FlatAppearance.BorderSize = 2;
            this.btnclaveacc.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btnclaveacc.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnclaveacc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnclaveacc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.btnclaveacc.Location = new System.Drawing.Point(175, 69);
            this.btnclaveacc.Name = "btnclaveacc";
            this.btnclaveacc.Size = new System.Drawing.Size(149, 50);
            this.btnclaveacc.TabIndex = 9;
            this.btnclaveacc.Text = "Clave Cuenta";
            this.btnclaveacc.UseVisualStyleBackColor = false;
            this.btnclaveacc.Click += new System.EventHandler(this.button6_Click_1);
            // 
            // btnemailacc
            // 
            this.btnemailacc.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.btnemailacc.FlatAppearance.BorderColor = System.Drawing.Color.Green;
            this.btnemailacc.FlatAppearance.BorderSize = 2;
            this.btnemailacc.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btnemailacc.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnemailacc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnemailacc.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.btnemailacc.Location = new System.Drawing.Point(175, 18);
            this.btnemailacc.Name = "btnemailacc";
            this.btnemailacc.Size = new System.Drawing.Size(149, 50);
            this.btnemailacc.TabIndex = 8;
            this.btnemailacc.Text = "Email Cuenta";
            this.btnemailacc.UseVisualStyleBackColor = false;
            this.btnemailacc.Click += new System.EventHandler(this.button5_Click);
            // 
            // btnclavepcpal
            // 
            this.btnclavepcpal.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.btnclavepcpal.FlatAppearance.BorderColor = System.Drawing.Color.Green;
            this.btnclavepcpal.FlatAppearance.BorderSize = 2;
            this.btnclavepcpal.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btnclavepcpal.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnclavepcpal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnclavepcpal.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.btnclavepcpal.Location = new System.Drawing.Point(16, 381);
            this.btnclavepcpal.Name = "btnclavepcpal";
            this.btnclavepcpal.Size = new System.Drawing.Size(149, 50);
            this.btnclavepcpal.TabIndex = 7;
            this.btnclavepcpal.Text = "Clave Principal";
            this.btnclavepcpal.UseVisualStyleBackColor = false;
            this.btnclavepcpal.Click += new System.EventHandler(this.button4_Click);
            // 
            // btninformetec
            // 
            this.btninformetec.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.btninformetec.FlatAppearance.BorderColor = System.Drawing.Color.Green;
            this.btninformetec.FlatAppearance.BorderSize = 2;
            this.btninformetec.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btninformetec.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btninformetec.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btninformetec.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.btninformetec.Location = new System.Drawing.Point(16, 330);
            this.btninformetec.Name = "btninformetec";
            this.btninformetec.Size = new System.Drawing.Size(149, 50);
            this.btninformetec.TabIndex = 6;
            this.btninformetec.Text = "Checklist";
            this.btninformetec.UseVisualStyleBackColor = false;
            this.btninformetec.Click += new System.EventHandler(this.button3_Click);
            // 
            // btnlinksis
            // 
            this.btnlinksis.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.btnlinksis.FlatAppearance.BorderColor = System.Drawing.Color.Aqua;
            this.btnlinksis.FlatAppearance.BorderSize = 2;
            this.btnlinksis.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btnlinksis.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnlinksis.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnlinksis.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.btnlinksis.Location = new System.Drawing.Point(16, 273);
            this.btnlinksis.Name = "btnlinksis";
            this.btnlinksis.Size = new System.Drawing.Size(149, 56);
            this.btnlinksis.TabIndex = 5;
            this.btnlinksis.Text = "Link de Chequeo Aldera";
            this.btnlinksis.UseVisualStyleBackColor = false;
            this.btnlinksis.Click += new System.EventHandler(this.button1_Click_1);
            // 
            // btnserial
            // 
            this.btnserial.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.btnserial.FlatAppearance.BorderColor = System.Drawing.Color.Green;
            this.btnserial.FlatAppearance.BorderSize = 2;
            this.btnserial.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btnserial.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnserial.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnserial.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.btnserial.Location = new System.Drawing.Point(16, 222);
            this.btnserial.Name = "btnserial";
            this.btnserial.Size = new System.Drawing.Size(149, 50);
            this.btnserial.TabIndex = 4;
            this.btnserial.Text = "Serial del Equipo";
            this.btnserial.UseVisualStyleBackColor = false;
            this.btnserial.Click += new System.EventHandler(this.btnserial_Click);
            // 
            // btnnombre
            // 
            this.btnnombre.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.btnnombre.FlatAppearance.BorderColor = System.Drawing.Color.Green;
            this.btnnombre.FlatAppearance.BorderSize = 2;
            this.btnnombre.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btnnombre.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnnombre.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnnombre.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.btnnombre.Location = new System.Drawing.Point(16, 171);
            this.btnnombre.Name = "btnnombre";
            this.btnnombre.Size = new System.Drawing.Size(149, 50);
            this.btnnombre.TabIndex = 3;
            this.btnnombre.Text = "Nombre del cliente";
            this.btnnombre.UseVisualStyleBackColor = false;
            this.btnnombre.Click += new System.EventHandler(this.btnnombre_Click);
            // 
            // btnfabricante
            // 
            this.btnfabricante.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.btnfabricante.FlatAppearance.BorderColor = System.Drawing.Color.Green;
            this.btnfabricante.FlatAppearance.BorderSize = 2;
            this.btnfabricante.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btnfabricante.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnfabricante.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnfabricante.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.btnfabricante.Location = new System.Drawing.Point(16, 120);
            this.btnfabricante.Name = "btnfabricante";
            this.btnfabricante.Size = new System.Drawing.Size(149, 50);
            this.btnfabricante.TabIndex = 2;
            this.btnfabricante.Text = "Fabricante del equipo";
            this.btnfabricante.UseVisualStyleBackColor = false;
            this.btnfabricante.Click += new System.EventHandler(this.btnfabricante_Click);
            // 
            // btnmodelo
            // 
            this.btnmodelo.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.btnmodelo.FlatAppearance.BorderColor = System.Drawing.Color.Green;
            this.btnmodelo.FlatAppearance.BorderSize = 2;
            this.btnmodelo.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btnmodelo.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnmodelo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnmodelo.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.btnmodelo.Location = new System.Drawing.Point(16, 69);
            this.btnmodelo.Name = "btnmodelo";
            this.btnmodelo.Size = new System.Drawing.Size(149, 50);
            this.btnmodelo.TabIndex = 1;
            this.btnmodelo.Text = "Modelo del equipo";
            this.btnmodelo.UseVisualStyleBackColor = false;
            this.btnmodelo.Click += new System.EventHandler(this.btnmodelo_Click);
            // 
            // btnorden
            // 
            this.btnorden.BackColor = System.Drawing.Color.FromArgb(128, 255, 128);
            this.btnorden.FlatAppearance.BorderColor = System.Drawing.Color.Green;
            this.btnorden.FlatAppearance.BorderSize = 2;
            this.btnorden.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btnorden.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnorden.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnorden.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.btnorden.Location = new System.Drawing.Point(16, 18);
            this.btnorden.Name = "btnorden";
            this.btnorden.Size = new System.Drawing.Size(149, 50);
            this.btnorden.TabIndex = 0;
            this.btnorden.Text = "Nro de orden";
            this.btnorden.UseVisualStyleBackColor = false;
            this.btnorden.Click += new System.EventHandler(this.button1_Click);
            // 
            // txtcontenido
            // 
            this.txtcontenido.Font = new System.Drawing.Font("Microsoft Sans Serif", 15F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtcontenido.Location = new System.Drawing.Point(20, 33);
            this.txtcontenido.MaxLength = 725;
            this.txtcontenido.Multiline = true;
            this.txtcontenido.Name = "txtcontenido";
            this.txtcontenido.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtcontenido.Size = new System.Drawing.Size(368, 430);
            this.txtcontenido.TabIndex = 0;
            this.txtcontenido.TextChanged += new System.EventHandler(this.txtcontenido_TextChanged);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btnpordefecto);
            this.groupBox3.Controls.Add(this.cmbplantilla);
            this.groupBox3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10.25F);
            this.groupBox3.Location = new System.Drawing.Point(12, 12);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(410, 75);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Plantillas disponibles";
            // 
            // btnpordefecto
            // 
            this.btnpordefecto.BackColor = System.Drawing.Color.Gray;
            this.btnpordefecto.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnpordefecto.FlatAppearance.BorderSize = 2;
            this.btnpordefecto.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Silver;
            this.btnpordefecto.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Gray;
            this.btnpordefecto.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnpordefecto.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.25F);
            this.btnpordefecto.ForeColor = System.Drawing.Color.White;
            this.btnpordefecto.Location = new System.Drawing.Point(232, 25);
            this.btnpordefecto.Name = "btnpordefecto";
            this.btnpordefecto.Size = new System.Drawing.Size(156, 33);
            this.btnpordefecto.TabIndex = 5;
            this.btnpordefecto.Text = "Por Defecto";
            this.btnpordefecto.UseVisualStyleBackColor = false;
            this.btnpordefecto.Click += new System.EventHandler(this.button6_Click);
            // 
            // cmbplantilla
            // 
            this.cmbplantilla.FormattingEnabled = true;
            this.cmbplantilla.ItemHeight = 23;
            this.cmbplantilla.Items.AddRange(new object[] {
            "Bienvenida",
            "Reparado",
            "Sin Reparacion",
            "Autorizacion",
            "Envio Externo"});
            this.cmbplantilla.Location = new System.Drawing.Point(6, 28);
            this.cmbplantilla.Name = "cmbplantilla";
            this.cmbplantilla.Size = new System.Drawing.Size(187, 29);
            this.cmbplantilla.TabIndex = 0;
            this.cmbplantilla.UseSelectable = true;
            this.cmbplantilla.SelectionChangeCommitted += new System.EventHandler(this.cmbplantilla_SelectionChangeCommitted);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(432, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(109, 13);
            this.label1.TabIndex = 6;
            this.label1.Text = "Caracteres Restantes";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(435, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 24);
            this.label2.TabIndex = 7;
            this.label2.Text = "0";
            // 
            // button2
            // 
            this.button2.Anchor = System.Windows.Forms.AnchorStyles.Right;
            this.button2.BackColor = System.Drawing.Color.Teal;
            this.button2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button2.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(64, 64, 64);
            this.button2.FlatAppearance.BorderSize = 0;
            this.button2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Chartreuse;
            this.button2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Black;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Font = new System.Drawing.Font("Microsoft New Tai Lue", 12.25F);
            this.button2.ForeColor = System.Drawing.Color.White;
            this.button2.Location = new System.Drawing.Point(641, 596);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(142, 40);
            this.button2.TabIndex = 216;
            this.button2.Text = "Guardar";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // notas
            // 
            this.notas.AutoSize = true;
            this.notas.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.notas.Location = new System.Drawing.Point(11, 96);
            this.notas.Name = "notas";
            this.notas.Size = new System.Drawing.Size(11, 16);
            this.notas.TabIndex = 217;
            this.notas.Text = ".";
            // 
            // button6
            // 
            this.button6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button6.BackColor = System.Drawing.Color.Red;
            this.button6.FlatAppearance.BorderColor = System.Drawing.Color.Red;
            this.button6.FlatAppearance.BorderSize = 2;
            this.button6.FlatAppearance.MouseDownBackColor = System.Drawing.Color.White;
            this.button6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
            this.button6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button6.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button6.ForeColor = System.Drawing.Color.White;
            this.button6.Location = new System.Drawing.Point(12, 596);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(121, 41);
            this.button6.TabIndex = 244;
            this.button6.Text = "&Salir";
            this.button6.UseVisualStyleBackColor = false;
            this.button6.Click += new System.EventHandler(this.button6_Click_2);
            // 
            // Plantillas_de_Notificaciones
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(785, 648);
            this.Controls.Add(this.button6);
            this.Controls.Add(this.notas);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Plantillas_de_Notificaciones";
            this.Text = "SAT - Plantillas de Notificaciones";
            this.Load += new System.EventHandler(this.Plantillas_de_Notificaciones_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox3;
        private MetroFramework.Controls.MetroComboBox cmbplantilla;
        private System.Windows.Forms.TextBox txtcontenido;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Button btnserial;
        private System.Windows.Forms.Button btnnombre;
        private System.Windows.Forms.Button btnfabricante;
        private System.Windows.Forms.Button btnmodelo;
        private System.Windows.Forms.Button btnorden;
        private System.Windows.Forms.Button btnpordefecto;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button btnlinksis;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label notas;
        private System.Windows.Forms.Button btninformetec;
        private System.Windows.Forms.Button btnclaveacc;
        private System.Windows.Forms.Button btnemailacc;
        private System.Windows.Forms.Button btnclavepcpal;
        private System.Windows.Forms.Button btnlocalizador;
        public System.Windows.Forms.Button button6;
    }
}
