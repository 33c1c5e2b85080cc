namespace Inicio_Licencia
{
    partial class Ordenes_tecnico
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
            this.pnl_superior = new System.Windows.Forms.Panel();
            this.txt_orden = new System.Windows.Forms.TextBox();
            this.btn_buscar = new System.Windows.Forms.Button();
            this.lbl_orden = new System.Windows.Forms.Label();
            this.pnl_inferior = new System.Windows.Forms.Panel();
            this.cmb_resultado = new System.Windows.Forms.ComboBox();
            this.txt_comentario = new System.Windows.Forms.TextBox();
            this.btn_guardar = new System.Windows.Forms.Button();
            this.pnl_movimiento = new System.Windows.Forms.Panel();
            this.pnl_superior.SuspendLayout();
            this.pnl_inferior.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnl_superior
            // 
            this.pnl_superior.Controls.Add(this.txt_orden);
            this.pnl_superior.Controls.Add(this.btn_buscar);
            this.pnl_superior.Controls.Add(this.lbl_orden);
            this.pnl_superior.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnl_superior.Name = "pnl_superior";
            this.pnl_superior.Size = new System.Drawing.Size(700, 40);
            this.txt_orden.Location = new System.Drawing.Point(12, 10);
            this.txt_orden.Name = "txt_orden";
            this.txt_orden.Size = new System.Drawing.Size(100, 20);
            this.btn_buscar.Location = new System.Drawing.Point(118, 8);
            this.btn_buscar.Name = "btn_buscar";
            this.btn_buscar.Size = new System.Drawing.Size(80, 24);
            this.btn_buscar.Text = "Buscar";
            this.btn_buscar.Click += new System.EventHandler(this.btn_buscar_Click);
            this.lbl_orden.Location = new System.Drawing.Point(210, 12);
            this.lbl_orden.Name = "lbl_orden";
            this.lbl_orden.Size = new System.Drawing.Size(480, 20);
            this.lbl_orden.Text = "Número de orden";
            // 
            // pnl_inferior
            // 
            this.pnl_inferior.Controls.Add(this.cmb_resultado);
            this.pnl_inferior.Controls.Add(this.txt_comentario);
            this.pnl_inferior.Controls.Add(this.btn_guardar);
            this.pnl_inferior.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnl_inferior.Name = "pnl_inferior";
            this.pnl_inferior.Size = new System.Drawing.Size(700, 44);
            this.cmb_resultado.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmb_resultado.Items.AddRange(new object[] { "Reparado", "Sin Reparacion", "Autorizacion" });
            this.cmb_resultado.Location = new System.Drawing.Point(12, 12);
            this.cmb_resultado.Name = "cmb_resultado";
            this.cmb_resultado.Size = new System.Drawing.Size(140, 21);
            this.txt_comentario.Location = new System.Drawing.Point(160, 12);
            this.txt_comentario.Name = "txt_comentario";
            this.txt_comentario.Size = new System.Drawing.Size(420, 20);
            this.btn_guardar.Location = new System.Drawing.Point(588, 9);
            this.btn_guardar.Name = "btn_guardar";
            this.btn_guardar.Size = new System.Drawing.Size(100, 26);
            this.btn_guardar.Text = "Guardar";
            this.btn_guardar.Click += new System.EventHandler(this.btn_guardar_Click);
            // 
            // pnl_movimiento
            // 
            this.pnl_movimiento.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnl_movimiento.Name = "pnl_movimiento";
            // 
            // Ordenes_tecnico
            // 
            this.ClientSize = new System.Drawing.Size(700, 420);
            this.Controls.Add(this.pnl_movimiento);
            this.Controls.Add(this.pnl_inferior);
            this.Controls.Add(this.pnl_superior);
            this.Name = "Ordenes_tecnico";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SAT - Servicio técnico";
            this.Load += new System.EventHandler(this.Ordenes_tecnico_Load);
            this.pnl_superior.ResumeLayout(false);
            this.pnl_superior.PerformLayout();
            this.pnl_inferior.ResumeLayout(false);
            this.pnl_inferior.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel pnl_superior;
        public System.Windows.Forms.TextBox txt_orden;
        public System.Windows.Forms.Button btn_buscar;
        public System.Windows.Forms.Label lbl_orden;
        private System.Windows.Forms.Panel pnl_inferior;
        public System.Windows.Forms.ComboBox cmb_resultado;
        public System.Windows.Forms.TextBox txt_comentario;
        public System.Windows.Forms.Button btn_guardar;
        public System.Windows.Forms.Panel pnl_movimiento;
    }
}
