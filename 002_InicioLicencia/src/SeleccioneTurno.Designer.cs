namespace Inicio_Licencia
{
    partial class SeleccioneTurno
    {
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.ComboBox cmbtipo_reparacion;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.DateTimePicker fechahorario;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ListBox lsthorarios;
        private System.Windows.Forms.Button btnaceptar;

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
            this.cmbtipo_reparacion = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.fechahorario = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.lsthorarios = new System.Windows.Forms.ListBox();
            this.btnaceptar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(130, 20);
            this.label1.Text = "Tipo de reparación";
            // 
            // cmbtipo_reparacion
            // 
            this.cmbtipo_reparacion.Location = new System.Drawing.Point(150, 12);
            this.cmbtipo_reparacion.Name = "cmbtipo_reparacion";
            this.cmbtipo_reparacion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbtipo_reparacion.SelectedIndexChanged += new System.EventHandler(this.CargarTurnos);
            this.cmbtipo_reparacion.Size = new System.Drawing.Size(258, 20);
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 45);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(130, 20);
            this.label2.Text = "Fecha";
            // 
            // fechahorario
            // 
            this.fechahorario.Location = new System.Drawing.Point(150, 42);
            this.fechahorario.Name = "fechahorario";
            this.fechahorario.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.fechahorario.ValueChanged += new System.EventHandler(this.CargarTurnos);
            this.fechahorario.Size = new System.Drawing.Size(258, 20);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(12, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(130, 20);
            this.label3.Text = "Turnos libres";
            // 
            // lsthorarios
            // 
            this.lsthorarios.Location = new System.Drawing.Point(150, 72);
            this.lsthorarios.Name = "lsthorarios";
            this.lsthorarios.Size = new System.Drawing.Size(258, 150);
            // 
            // btnaceptar
            // 
            this.btnaceptar.Location = new System.Drawing.Point(308, 237);
            this.btnaceptar.Name = "btnaceptar";
            this.btnaceptar.Size = new System.Drawing.Size(100, 30);
            this.btnaceptar.Text = "Aceptar";
            this.btnaceptar.Click += new System.EventHandler(this.btnaceptar_Click);
            // 
            // SeleccioneTurno
            // 
            this.AcceptButton = this.btnaceptar;
            this.ClientSize = new System.Drawing.Size(420, 279);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbtipo_reparacion);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.fechahorario);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.lsthorarios);
            this.Controls.Add(this.btnaceptar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SeleccioneTurno";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SAT - Fecha de Reparación";
            this.Load += new System.EventHandler(this.SeleccioneTurno_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
