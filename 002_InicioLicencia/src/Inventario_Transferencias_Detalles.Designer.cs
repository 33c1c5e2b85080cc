namespace Inicio_Licencia
{
    partial class Inventario_Transferencias_Detalles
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
            this.lbllocalizador = new System.Windows.Forms.Label();
            this.lblsucursales = new System.Windows.Forms.Label();
            this.lblmotivo = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.dgv_productos = new System.Windows.Forms.DataGridView();
            this.label2 = new System.Windows.Forms.Label();
            this.dgv_recibidos = new System.Windows.Forms.DataGridView();
            this.btnimprimir = new System.Windows.Forms.Button();
            this.btnsalir = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_productos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_recibidos)).BeginInit();
            this.SuspendLayout();
            // 
            // lbllocalizador
            // 
            this.lbllocalizador.AutoSize = true;
            this.lbllocalizador.Location = new System.Drawing.Point(12, 12);
            this.lbllocalizador.Name = "lbllocalizador";
            // 
            // lblsucursales
            // 
            this.lblsucursales.AutoSize = true;
            this.lblsucursales.Location = new System.Drawing.Point(12, 34);
            this.lblsucursales.Name = "lblsucursales";
            // 
            // lblmotivo
            // 
            this.lblmotivo.AutoSize = true;
            this.lblmotivo.Location = new System.Drawing.Point(12, 56);
            this.lblmotivo.Name = "lblmotivo";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 82);
            this.label1.Name = "label1";
            this.label1.Text = "Enviados:";
            // 
            // dgv_productos
            // 
            this.dgv_productos.Location = new System.Drawing.Point(12, 100);
            this.dgv_productos.Name = "dgv_productos";
            this.dgv_productos.Size = new System.Drawing.Size(676, 180);
            this.dgv_productos.TabIndex = 0;
            this.dgv_productos.AllowUserToAddRows = false;
            this.dgv_productos.AllowUserToDeleteRows = false;
            this.dgv_productos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_productos.MultiSelect = false;
            this.dgv_productos.RowHeadersVisible = false;
            this.dgv_productos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_productos.ReadOnly = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 290);
            this.label2.Name = "label2";
            this.label2.Text = "Recibidos:";
            // 
            // dgv_recibidos
            // 
            this.dgv_recibidos.Location = new System.Drawing.Point(12, 308);
            this.dgv_recibidos.Name = "dgv_recibidos";
            this.dgv_recibidos.Size = new System.Drawing.Size(676, 180);
            this.dgv_recibidos.TabIndex = 1;
            this.dgv_recibidos.AllowUserToAddRows = false;
            this.dgv_recibidos.AllowUserToDeleteRows = false;
            this.dgv_recibidos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgv_recibidos.MultiSelect = false;
            this.dgv_recibidos.RowHeadersVisible = false;
            this.dgv_recibidos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgv_recibidos.ReadOnly = true;
            // 
            // btnimprimir
            // 
            this.btnimprimir.Location = new System.Drawing.Point(478, 500);
            this.btnimprimir.Name = "btnimprimir";
            this.btnimprimir.Size = new System.Drawing.Size(100, 35);
            this.btnimprimir.TabIndex = 2;
            this.btnimprimir.Text = "Imprimir";
            this.btnimprimir.Click += new System.EventHandler(this.btnimprimir_Click);
            // 
            // btnsalir
            // 
            this.btnsalir.Location = new System.Drawing.Point(588, 500);
            this.btnsalir.Name = "btnsalir";
            this.btnsalir.Size = new System.Drawing.Size(100, 35);
            this.btnsalir.TabIndex = 3;
            this.btnsalir.Text = "Salir";
            this.btnsalir.Click += new System.EventHandler(this.btnsalir_Click);
            // 
            // Inventario_Transferencias_Detalles
            // 
            this.ClientSize = new System.Drawing.Size(700, 560);
            this.Controls.Add(this.lbllocalizador);
            this.Controls.Add(this.lblsucursales);
            this.Controls.Add(this.lblmotivo);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dgv_productos);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.dgv_recibidos);
            this.Controls.Add(this.btnimprimir);
            this.Controls.Add(this.btnsalir);
            this.Name = "Inventario_Transferencias_Detalles";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SAT - Detalles de Transferencia";
            this.Load += new System.EventHandler(this.Inventario_Transferencias_Detalles_Load);
            ((System.ComponentModel.ISupportInitialize)(this.dgv_productos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgv_recibidos)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lbllocalizador;
        private System.Windows.Forms.Label lblsucursales;
        private System.Windows.Forms.Label lblmotivo;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DataGridView dgv_productos;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DataGridView dgv_recibidos;
        private System.Windows.Forms.Button btnimprimir;
        private System.Windows.Forms.Button btnsalir;
    }
}
