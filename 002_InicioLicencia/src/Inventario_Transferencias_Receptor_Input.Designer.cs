namespace Inicio_Licencia
{
    partial class Inventario_Transferencias_Receptor_Input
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
            this.txtlocalizador = new System.Windows.Forms.TextBox();
            this.btnbuscar = new System.Windows.Forms.Button();
            this.lblemisor = new System.Windows.Forms.Label();
            this.dgv_productos = new System.Windows.Forms.DataGridView();
            this.btnconfirmar = new System.Windows.Forms.Button();
            this.btnsalir = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_productos)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Text = "Localizador:";
            // 
            // txtlocalizador
            // 
            this.txtlocalizador.Location = new System.Drawing.Point(100, 12);
            this.txtlocalizador.Name = "txtlocalizador";
            this.txtlocalizador.Size = new System.Drawing.Size(370, 20);
            this.txtlocalizador.TabIndex = 0;
            // 
            // btnbuscar
            // 
            this.btnbuscar.Location = new System.Drawing.Point(482, 10);
            this.btnbuscar.Name = "btnbuscar";
            this.btnbuscar.Size = new System.Drawing.Size(98, 24);
            this.btnbuscar.TabIndex = 1;
            this.btnbuscar.Text = "Buscar";
            this.btnbuscar.Click += new System.EventHandler(this.btnbuscar_Click);
            // 
            // lblemisor
            // 
            this.lblemisor.AutoSize = true;
            this.lblemisor.Location = new System.Drawing.Point(12, 45);
            this.lblemisor.Name = "lblemisor";
            // 
            // dgv_productos
            // 
            this.dgv_productos.Location = new System.Drawing.Point(12, 70);
            this.dgv_productos.Name = "dgv_productos";
            this.dgv_productos.Size = new System.Drawing.Size(568, 345);
            this.dgv_productos.TabIndex = 2;
            this.dgv_productos.AllowUserToAddRows = false;
            this.dgv_productos.AllowUserToDeleteRows = false;
            this.dgv_productos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_productos.MultiSelect = false;
            this.dgv_productos.RowHeadersVisible = false;
            this.dgv_productos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            // 
            // btnconfirmar
            // 
            this.btnconfirmar.Location = new System.Drawing.Point(330, 425);
            this.btnconfirmar.Name = "btnconfirmar";
            this.btnconfirmar.Size = new System.Drawing.Size(140, 35);
            this.btnconfirmar.TabIndex = 3;
            this.btnconfirmar.Text = "Confirmar Recepcion";
            this.btnconfirmar.Click += new System.EventHandler(this.btnconfirmar_Click);
            // 
            // btnsalir
            // 
            this.btnsalir.Location = new System.Drawing.Point(480, 425);
            this.btnsalir.Name = "btnsalir";
            this.btnsalir.Size = new System.Drawing.Size(100, 35);
            this.btnsalir.TabIndex = 4;
            this.btnsalir.Text = "Salir";
            this.btnsalir.Click += new System.EventHandler(this.btnsalir_Click);
            // 
            // Inventario_Transferencias_Receptor_Input
            // 
            this.ClientSize = new System.Drawing.Size(600, 480);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.txtlocalizador);
            this.Controls.Add(this.btnbuscar);
            this.Controls.Add(this.lblemisor);
            this.Controls.Add(this.dgv_productos);
            this.Controls.Add(this.btnconfirmar);
            this.Controls.Add(this.btnsalir);
            this.Name = "Inventario_Transferencias_Receptor_Input";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SAT - Recibir Transferencia";

            ((System.ComponentModel.ISupportInitialize)(this.dgv_productos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtlocalizador;
        private System.Windows.Forms.Button btnbuscar;
        private System.Windows.Forms.Label lblemisor;
        private System.Windows.Forms.DataGridView dgv_productos;
        private System.Windows.Forms.Button btnconfirmar;
        private System.Windows.Forms.Button btnsalir;
    }
}
