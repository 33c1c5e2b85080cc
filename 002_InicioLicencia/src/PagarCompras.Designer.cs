namespace Inicio_Licencia
{
    partial class PagarCompras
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.cmbmetodo2 = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtmontometodo2 = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtnotas = new System.Windows.Forms.TextBox();
            this.btnpagar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Text = "Forma de Pago";
            // 
            // cmbmetodo2
            // 
            this.cmbmetodo2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbmetodo2.Location = new System.Drawing.Point(15, 30);
            this.cmbmetodo2.Name = "cmbmetodo2";
            this.cmbmetodo2.Size = new System.Drawing.Size(200, 21);
            this.cmbmetodo2.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(225, 12);
            this.label2.Name = "label2";
            this.label2.Text = "Monto";
            // 
            // txtmontometodo2
            // 
            this.txtmontometodo2.Location = new System.Drawing.Point(228, 30);
            this.txtmontometodo2.Name = "txtmontometodo2";
            this.txtmontometodo2.Size = new System.Drawing.Size(110, 20);
            this.txtmontometodo2.TabIndex = 1;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 62);
            this.label3.Name = "label3";
            this.label3.Text = "Notas";
            // 
            // txtnotas
            // 
            this.txtnotas.Location = new System.Drawing.Point(15, 80);
            this.txtnotas.Multiline = true;
            this.txtnotas.Name = "txtnotas";
            this.txtnotas.Size = new System.Drawing.Size(323, 60);
            this.txtnotas.TabIndex = 2;
            // 
            // btnpagar
            // 
            this.btnpagar.Location = new System.Drawing.Point(15, 150);
            this.btnpagar.Name = "btnpagar";
            this.btnpagar.Size = new System.Drawing.Size(323, 36);
            this.btnpagar.TabIndex = 3;
            this.btnpagar.Text = "&Pagar";
            this.btnpagar.UseVisualStyleBackColor = true;
            this.btnpagar.Click += new System.EventHandler(this.btnpagar_Click);
            // 
            // PagarCompras
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(352, 198);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.cmbmetodo2);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.txtmontometodo2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.txtnotas);
            this.Controls.Add(this.btnpagar);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PagarCompras";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pagar Compra - SAT";
            this.Load += new System.EventHandler(this.PagarCompras_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbmetodo2;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox txtmontometodo2;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox txtnotas;
        private System.Windows.Forms.Button btnpagar;
    }
}
