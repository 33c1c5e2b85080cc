namespace Inicio_Licencia
{
    partial class Externo_Cancelar_Envio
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
            this.lbl_orden = new System.Windows.Forms.Label();
            this.gb_motivo = new System.Windows.Forms.GroupBox();
            this.txt_motivo = new System.Windows.Forms.TextBox();
            this.btn_confirmar = new System.Windows.Forms.Button();
            this.gb_motivo.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbl_orden
            // 
            this.lbl_orden.Location = new System.Drawing.Point(12, 9);
            this.lbl_orden.Name = "lbl_orden";
            this.lbl_orden.Size = new System.Drawing.Size(360, 20);
            // 
            // gb_motivo
            // 
            this.gb_motivo.Controls.Add(this.txt_motivo);
            this.gb_motivo.Location = new System.Drawing.Point(12, 32);
            this.gb_motivo.Name = "gb_motivo";
            this.gb_motivo.Size = new System.Drawing.Size(360, 100);
            this.gb_motivo.Text = "Motivo de la cancelación";
            // 
            // txt_motivo
            // 
            this.txt_motivo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txt_motivo.Multiline = true;
            this.txt_motivo.Name = "txt_motivo";
            this.txt_motivo.TabIndex = 0;
            // 
            // btn_confirmar
            // 
            this.btn_confirmar.Location = new System.Drawing.Point(252, 140);
            this.btn_confirmar.Name = "btn_confirmar";
            this.btn_confirmar.Size = new System.Drawing.Size(120, 30);
            this.btn_confirmar.TabIndex = 1;
            this.btn_confirmar.Text = "Cancelar envio";
            this.btn_confirmar.Click += new System.EventHandler(this.btn_confirmar_Click);
            // 
            // Externo_Cancelar_Envio
            // 
            this.ClientSize = new System.Drawing.Size(384, 180);
            this.Controls.Add(this.lbl_orden);
            this.Controls.Add(this.gb_motivo);
            this.Controls.Add(this.btn_confirmar);
            this.Name = "Externo_Cancelar_Envio";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SAT - Cancelar envio a externo";
            this.gb_motivo.ResumeLayout(false);
            this.gb_motivo.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbl_orden;
        private System.Windows.Forms.GroupBox gb_motivo;
        public System.Windows.Forms.TextBox txt_motivo;
        public System.Windows.Forms.Button btn_confirmar;
    }
}
