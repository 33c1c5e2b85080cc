namespace Inicio_Licencia
{
    partial class Configuracion
    {
        private System.ComponentModel.IContainer components = null;
        internal System.Windows.Forms.Button btngeneral;
        internal System.Windows.Forms.Button btnsucursal;
        internal System.Windows.Forms.Button btnnuevasucursal;
        internal System.Windows.Forms.Button btnplantillas;
        internal System.Windows.Forms.Button btnhorarios;
        internal System.Windows.Forms.Button btnreparaciones;
        internal System.Windows.Forms.Button btnchecklist;
        internal System.Windows.Forms.Button btntalleres;
        internal System.Windows.Forms.Button btnprobarcorreo;
        private System.Windows.Forms.GroupBox gbimpresoras;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        internal System.Windows.Forms.ComboBox cmbtickets;
        internal System.Windows.Forms.ComboBox cmbetiquetas;
        internal System.Windows.Forms.CheckBox chktyc;
        internal System.Windows.Forms.Button btnguardarimpresoras;
        internal System.Windows.Forms.Button btnsalir;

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
            this.SuspendLayout();
            this.btngeneral = new System.Windows.Forms.Button();
            this.btngeneral.Location = new System.Drawing.Point(12, 12);
            this.btngeneral.Name = "btngeneral";
            this.btngeneral.Size = new System.Drawing.Size(200, 30);
            this.btngeneral.Text = "Datos &generales";
            this.btngeneral.Click += new System.EventHandler(this.btngeneral_Click);
            this.btnsucursal = new System.Windows.Forms.Button();
            this.btnsucursal.Location = new System.Drawing.Point(12, 48);
            this.btnsucursal.Name = "btnsucursal";
            this.btnsucursal.Size = new System.Drawing.Size(200, 30);
            this.btnsucursal.Text = "&Sucursal actual";
            this.btnsucursal.Click += new System.EventHandler(this.btnsucursal_Click);
            this.btnnuevasucursal = new System.Windows.Forms.Button();
            this.btnnuevasucursal.Location = new System.Drawing.Point(12, 84);
            this.btnnuevasucursal.Name = "btnnuevasucursal";
            this.btnnuevasucursal.Size = new System.Drawing.Size(200, 30);
            this.btnnuevasucursal.Text = "&Nueva sucursal";
            this.btnnuevasucursal.Click += new System.EventHandler(this.btnnuevasucursal_Click);
            this.btnplantillas = new System.Windows.Forms.Button();
            this.btnplantillas.Location = new System.Drawing.Point(12, 120);
            this.btnplantillas.Name = "btnplantillas";
            this.btnplantillas.Size = new System.Drawing.Size(200, 30);
            this.btnplantillas.Text = "&Plantillas de notificaciones";
            this.btnplantillas.Click += new System.EventHandler(this.btnplantillas_Click);
            this.btnhorarios = new System.Windows.Forms.Button();
            this.btnhorarios.Location = new System.Drawing.Point(12, 156);
            this.btnhorarios.Name = "btnhorarios";
            this.btnhorarios.Size = new System.Drawing.Size(200, 30);
            this.btnhorarios.Text = "&Horarios y carga diaria";
            this.btnhorarios.Click += new System.EventHandler(this.btnhorarios_Click);
            this.btnreparaciones = new System.Windows.Forms.Button();
            this.btnreparaciones.Location = new System.Drawing.Point(12, 192);
            this.btnreparaciones.Name = "btnreparaciones";
            this.btnreparaciones.Size = new System.Drawing.Size(200, 30);
            this.btnreparaciones.Text = "&Tipos de reparaciones";
            this.btnreparaciones.Click += new System.EventHandler(this.btnreparaciones_Click);
            this.btnchecklist = new System.Windows.Forms.Button();
            this.btnchecklist.Location = new System.Drawing.Point(12, 228);
            this.btnchecklist.Name = "btnchecklist";
            this.btnchecklist.Size = new System.Drawing.Size(200, 30);
            this.btnchecklist.Text = "&Checklists";
            this.btnchecklist.Click += new System.EventHandler(this.btnchecklist_Click);
            this.btntalleres = new System.Windows.Forms.Button();
            this.btntalleres.Location = new System.Drawing.Point(12, 264);
            this.btntalleres.Name = "btntalleres";
            this.btntalleres.Size = new System.Drawing.Size(200, 30);
            this.btntalleres.Text = "Talleres &externos";
            this.btntalleres.Click += new System.EventHandler(this.btntalleres_Click);
            this.btnprobarcorreo = new System.Windows.Forms.Button();
            this.btnprobarcorreo.Location = new System.Drawing.Point(12, 300);
            this.btnprobarcorreo.Name = "btnprobarcorreo";
            this.btnprobarcorreo.Size = new System.Drawing.Size(200, 30);
            this.btnprobarcorreo.Text = "Enviar correo de &prueba";
            this.btnprobarcorreo.Click += new System.EventHandler(this.btnprobarcorreo_Click);
            this.gbimpresoras = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cmbtickets = new System.Windows.Forms.ComboBox();
            this.cmbetiquetas = new System.Windows.Forms.ComboBox();
            this.chktyc = new System.Windows.Forms.CheckBox();
            this.btnguardarimpresoras = new System.Windows.Forms.Button();
            this.btnsalir = new System.Windows.Forms.Button();
            // 
            // gbimpresoras
            // 
            this.gbimpresoras.Controls.Add(this.label1);
            this.gbimpresoras.Controls.Add(this.cmbtickets);
            this.gbimpresoras.Controls.Add(this.label2);
            this.gbimpresoras.Controls.Add(this.cmbetiquetas);
            this.gbimpresoras.Controls.Add(this.chktyc);
            this.gbimpresoras.Controls.Add(this.btnguardarimpresoras);
            this.gbimpresoras.Location = new System.Drawing.Point(230, 12);
            this.gbimpresoras.Name = "gbimpresoras";
            this.gbimpresoras.Size = new System.Drawing.Size(300, 210);
            this.gbimpresoras.Text = "Impresoras";
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 22);
            this.label1.Name = "label1";
            this.label1.Text = "Impresora de tickets";
            this.cmbtickets.Location = new System.Drawing.Point(10, 40);
            this.cmbtickets.Name = "cmbtickets";
            this.cmbtickets.Size = new System.Drawing.Size(280, 21);
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 70);
            this.label2.Name = "label2";
            this.label2.Text = "Impresora de etiquetas";
            this.cmbetiquetas.Location = new System.Drawing.Point(10, 88);
            this.cmbetiquetas.Name = "cmbetiquetas";
            this.cmbetiquetas.Size = new System.Drawing.Size(280, 21);
            this.chktyc.AutoSize = true;
            this.chktyc.Location = new System.Drawing.Point(10, 122);
            this.chktyc.Name = "chktyc";
            this.chktyc.Text = "Imprimir terminos y condiciones";
            this.btnguardarimpresoras.Location = new System.Drawing.Point(190, 165);
            this.btnguardarimpresoras.Name = "btnguardarimpresoras";
            this.btnguardarimpresoras.Size = new System.Drawing.Size(100, 30);
            this.btnguardarimpresoras.Text = "&Guardar";
            this.btnguardarimpresoras.Click += new System.EventHandler(this.btnguardarimpresoras_Click);
            this.btnsalir.Location = new System.Drawing.Point(430, 300);
            this.btnsalir.Name = "btnsalir";
            this.btnsalir.Size = new System.Drawing.Size(100, 30);
            this.btnsalir.Text = "&Salir";
            this.btnsalir.Click += new System.EventHandler(this.btnsalir_Click);
            // 
            // Configuracion
            // 
            this.ClientSize = new System.Drawing.Size(542, 342);
            this.Controls.Add(this.btngeneral);
            this.Controls.Add(this.btnsucursal);
            this.Controls.Add(this.btnnuevasucursal);
            this.Controls.Add(this.btnplantillas);
            this.Controls.Add(this.btnhorarios);
            this.Controls.Add(this.btnreparaciones);
            this.Controls.Add(this.btnchecklist);
            this.Controls.Add(this.btntalleres);
            this.Controls.Add(this.btnprobarcorreo);
            this.Controls.Add(this.gbimpresoras);
            this.Controls.Add(this.btnsalir);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Configuracion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SAT - Configuracion";
            this.Load += new System.EventHandler(this.Configuracion_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
