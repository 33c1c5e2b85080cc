namespace Inicio_Licencia
{
    partial class BuscarLocalizador
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox txtlocalizador;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox txtorden;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox txttiposr;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox txtreporte;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox txtserialr;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.TextBox txtmarsr;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox txtmodsr;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.TextBox txtcolor;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.TextBox txtclavesr;
        private System.Windows.Forms.Label label10;
        public System.Windows.Forms.TextBox txtemailaccsr;
        private System.Windows.Forms.Label label11;
        public System.Windows.Forms.TextBox txtpassaccsr;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox txtempresa;
        private System.Windows.Forms.Button btnlocalizador;
        private System.Windows.Forms.Button btnimportar;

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
            this.label1 = new System.Windows.Forms.Label();
            this.txtlocalizador = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtorden = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txttiposr = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtreporte = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtserialr = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtmarsr = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtmodsr = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtcolor = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtclavesr = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtemailaccsr = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtpassaccsr = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtempresa = new System.Windows.Forms.TextBox();
            this.btnlocalizador = new System.Windows.Forms.Button();
            this.btnimportar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(130, 20);
            this.label1.Text = "Localizador (OX-)";
            // 
            // txtlocalizador
            // 
            this.txtlocalizador.Location = new System.Drawing.Point(150, 12);
            this.txtlocalizador.Name = "txtlocalizador";
            this.txtlocalizador.Size = new System.Drawing.Size(258, 20);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(130, 20);
            this.label2.Text = "Orden externa";
            // 
            // txtorden
            // 
            this.txtorden.Location = new System.Drawing.Point(150, 42);
            this.txtorden.Name = "txtorden";
            this.txtorden.ReadOnly = true;
            this.txtorden.Size = new System.Drawing.Size(258, 20);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(130, 20);
            this.label3.Text = "Tipo de reparación";
            // 
            // txttiposr
            // 
            this.txttiposr.Location = new System.Drawing.Point(150, 72);
            this.txttiposr.Name = "txttiposr";
            this.txttiposr.ReadOnly = true;
            this.txttiposr.Size = new System.Drawing.Size(258, 20);
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 105);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(130, 20);
            this.label4.Text = "Reparación solicitada";
            // 
            // txtreporte
            // 
            this.txtreporte.Location = new System.Drawing.Point(150, 102);
            this.txtreporte.Name = "txtreporte";
            this.txtreporte.ReadOnly = true;
            this.txtreporte.Size = new System.Drawing.Size(258, 20);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(12, 135);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(130, 20);
            this.label5.Text = "Serial";
            // 
            // txtserialr
            // 
            this.txtserialr.Location = new System.Drawing.Point(150, 132);
            this.txtserialr.Name = "txtserialr";
            this.txtserialr.ReadOnly = true;
            this.txtserialr.Size = new System.Drawing.Size(258, 20);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(12, 165);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(130, 20);
            this.label6.Text = "Fabricante";
            // 
            // txtmarsr
            // 
            this.txtmarsr.Location = new System.Drawing.Point(150, 162);
            this.txtmarsr.Name = "txtmarsr";
            this.txtmarsr.ReadOnly = true;
            this.txtmarsr.Size = new System.Drawing.Size(258, 20);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(12, 195);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(130, 20);
            this.label7.Text = "Modelo";
            // 
            // txtmodsr
            // 
            this.txtmodsr.Location = new System.Drawing.Point(150, 192);
            this.txtmodsr.Name = "txtmodsr";
            this.txtmodsr.ReadOnly = true;
            this.txtmodsr.Size = new System.Drawing.Size(258, 20);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(12, 225);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(130, 20);
            this.label8.Text = "Color";
            // 
            // txtcolor
            // 
            this.txtcolor.Location = new System.Drawing.Point(150, 222);
            this.txtcolor.Name = "txtcolor";
            this.txtcolor.ReadOnly = true;
            this.txtcolor.Size = new System.Drawing.Size(258, 20);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(12, 255);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(130, 20);
            this.label9.Text = "Clave de pantalla";
            // 
            // txtclavesr
            // 
            this.txtclavesr.Location = new System.Drawing.Point(150, 252);
            this.txtclavesr.Name = "txtclavesr";
            this.txtclavesr.ReadOnly = true;
            this.txtclavesr.Size = new System.Drawing.Size(258, 20);
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(12, 285);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(130, 20);
            this.label10.Text = "Email de la cuenta";
            // 
            // txtemailaccsr
            // 
            this.txtemailaccsr.Location = new System.Drawing.Point(150, 282);
            this.txtemailaccsr.Name = "txtemailaccsr";
            this.txtemailaccsr.ReadOnly = true;
            this.txtemailaccsr.Size = new System.Drawing.Size(258, 20);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(12, 315);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(130, 20);
            this.label11.Text = "Clave de la cuenta";
            // 
            // txtpassaccsr
            // 
            this.txtpassaccsr.Location = new System.Drawing.Point(150, 312);
            this.txtpassaccsr.Name = "txtpassaccsr";
            this.txtpassaccsr.ReadOnly = true;
            this.txtpassaccsr.Size = new System.Drawing.Size(258, 20);
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(12, 345);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(130, 20);
            this.label12.Text = "Enviado por";
            // 
            // txtempresa
            // 
            this.txtempresa.Location = new System.Drawing.Point(150, 342);
            this.txtempresa.Name = "txtempresa";
            this.txtempresa.ReadOnly = true;
            this.txtempresa.Size = new System.Drawing.Size(258, 20);
            // 
            // btnlocalizador
            // 
            this.btnlocalizador.Location = new System.Drawing.Point(198, 377);
            this.btnlocalizador.Name = "btnlocalizador";
            this.btnlocalizador.Size = new System.Drawing.Size(100, 30);
            this.btnlocalizador.Text = "Buscar";
            this.btnlocalizador.Click += new System.EventHandler(this.btnlocalizador_Click);
            // 
            // btnimportar
            // 
            this.btnimportar.Location = new System.Drawing.Point(308, 377);
            this.btnimportar.Name = "btnimportar";
            this.btnimportar.Size = new System.Drawing.Size(100, 30);
            this.btnimportar.Text = "Importar";
            this.btnimportar.Click += new System.EventHandler(this.btnimportar_Click);
            // 
            // BuscarLocalizador
            // 
            this.AcceptButton = this.btnlocalizador;
            this.ClientSize = new System.Drawing.Size(420, 419);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtlocalizador);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtorden);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txttiposr);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.txtreporte);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.txtserialr);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.txtmarsr);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.txtmodsr);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.txtcolor);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.txtclavesr);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.txtemailaccsr);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.txtpassaccsr);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.txtempresa);
            this.Controls.Add(this.btnlocalizador);
            this.Controls.Add(this.btnimportar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "BuscarLocalizador";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SAT - Localizador Externo";
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
