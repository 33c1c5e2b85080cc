namespace Inicio_Licencia
{
    partial class Detalles_Suscripcion
    {
        private System.ComponentModel.IContainer components = null;
        internal System.Windows.Forms.Label lblestado;
        internal System.Windows.Forms.Label lblvencimiento;
        internal System.Windows.Forms.Label lblordenes;
        internal System.Windows.Forms.Label lblsucursales;
        internal System.Windows.Forms.Label lblservidor;
        internal System.Windows.Forms.Button btnsalir;
        internal System.Windows.Forms.DataGridView dgvsucursales;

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
            this.lblestado = new System.Windows.Forms.Label();
            this.lblestado.Location = new System.Drawing.Point(12, 12);
            this.lblestado.Name = "lblestado";
            this.lblestado.Size = new System.Drawing.Size(430, 20);
            this.lblvencimiento = new System.Windows.Forms.Label();
            this.lblvencimiento.Location = new System.Drawing.Point(12, 38);
            this.lblvencimiento.Name = "lblvencimiento";
            this.lblvencimiento.Size = new System.Drawing.Size(430, 20);
            this.lblordenes = new System.Windows.Forms.Label();
            this.lblordenes.Location = new System.Drawing.Point(12, 64);
            this.lblordenes.Name = "lblordenes";
            this.lblordenes.Size = new System.Drawing.Size(430, 20);
            this.lblsucursales = new System.Windows.Forms.Label();
            this.lblsucursales.Location = new System.Drawing.Point(12, 90);
            this.lblsucursales.Name = "lblsucursales";
            this.lblsucursales.Size = new System.Drawing.Size(430, 20);
            this.lblservidor = new System.Windows.Forms.Label();
            this.lblservidor.Location = new System.Drawing.Point(12, 116);
            this.lblservidor.Name = "lblservidor";
            this.lblservidor.Size = new System.Drawing.Size(430, 20);
            this.btnsalir = new System.Windows.Forms.Button();
            this.btnsalir.Location = new System.Drawing.Point(342, 310);
            this.btnsalir.Name = "btnsalir";
            this.btnsalir.Size = new System.Drawing.Size(100, 30);
            this.btnsalir.Text = "&Salir";
            this.btnsalir.Click += new System.EventHandler(this.btnsalir_Click);
            this.dgvsucursales = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.dgvsucursales)).BeginInit();
            this.dgvsucursales.AllowUserToAddRows = false;
            this.dgvsucursales.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvsucursales.ColumnCount = 3;
            this.dgvsucursales.Columns[0].HeaderText = "Sucursal";
            this.dgvsucursales.Columns[1].HeaderText = "Nombre";
            this.dgvsucursales.Columns[2].HeaderText = "Ultima conexion";
            this.dgvsucursales.Location = new System.Drawing.Point(12, 142);
            this.dgvsucursales.Name = "dgvsucursales";
            this.dgvsucursales.ReadOnly = true;
            this.dgvsucursales.RowHeadersVisible = false;
            this.dgvsucursales.Size = new System.Drawing.Size(430, 150);
            ((System.ComponentModel.ISupportInitialize)(this.dgvsucursales)).EndInit();
            // 
            // Detalles_Suscripcion
            // 
            this.ClientSize = new System.Drawing.Size(454, 352);
            this.Controls.Add(this.lblestado);
            this.Controls.Add(this.lblvencimiento);
            this.Controls.Add(this.lblordenes);
            this.Controls.Add(this.lblsucursales);
            this.Controls.Add(this.lblservidor);
            this.Controls.Add(this.btnsalir);
            this.Controls.Add(this.dgvsucursales);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "Detalles_Suscripcion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SAT - Detalles de la Suscripcion";
            this.Load += new System.EventHandler(this.Detalles_Suscripcion_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
