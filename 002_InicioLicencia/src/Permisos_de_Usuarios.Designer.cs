namespace Inicio_Licencia
{
    partial class Permisos_de_Usuarios
    {
        private System.ComponentModel.IContainer components = null;
        public System.Windows.Forms.Label lblusuario;
        public System.Windows.Forms.CheckedListBox clb_permisos;
        public System.Windows.Forms.Button btnguardar;
        public System.Windows.Forms.Button btn_salir;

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
            this.lblusuario = new System.Windows.Forms.Label();
            this.clb_permisos = new System.Windows.Forms.CheckedListBox();
            this.btnguardar = new System.Windows.Forms.Button();
            this.btn_salir = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // lblusuario
            // 
            this.lblusuario.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblusuario.ForeColor = System.Drawing.Color.White;
            this.lblusuario.Location = new System.Drawing.Point(12, 9);
            this.lblusuario.Name = "lblusuario";
            this.lblusuario.Size = new System.Drawing.Size(400, 36);
            this.lblusuario.Text = "Nuevo Usuario";
            // 
            // clb_permisos
            // 
            this.clb_permisos.CheckOnClick = true;
            this.clb_permisos.FormattingEnabled = true;
            this.clb_permisos.Items.AddRange(new object[] {
            "recepcion-abrir",
            "recepcion-clientes",
            "recepcion-garantias",
            "recepcion-sin-preventa",
            "servicio-buscar",
            "clientes-crear",
            "clientes-editar",
            "carga-ver",
            "facturacion-abrir",
            "facturacion-iniciar-caja",
            "facturacion-cerrar-caja",
            "facturacion-crear-cuentas-corrientes",
            "facturacion-descuentos",
            "facturacion-descuentos-aplicar",
            "facturacion-gastos",
            "facturacion-notas-credito",
            "facturacion-ver-productos",
            "inventario-ver",
            "inventario-productos",
            "inventario-preventa",
            "inventario-compra",
            "inventario-compras",
            "inventario-movimientos",
            "administracion-reportes-abrir",
            "administracion-sueldos-abrir",
            "administracion-cuentas-corrientes-abrir",
            "administracion-cajas",
            "administracion-aldera",
            "administracion-empleados-nuevo",
            "administracion-empleados-sueldos-nuevo",
            "administracion-empleados-sueldos-editar",
            "administracion-empleados-comisiones-nuevo",
            "administracion-empleados-comisiones-editar",
            "administracion-empleados-premios-asignar",
            "configuracion-abrir"});
            this.clb_permisos.Location = new System.Drawing.Point(12, 48);
            this.clb_permisos.Name = "clb_permisos";
            this.clb_permisos.Size = new System.Drawing.Size(400, 364);
            this.clb_permisos.TabIndex = 0;
            // 
            // btnguardar
            // 
            this.btnguardar.BackColor = System.Drawing.Color.Teal;
            this.btnguardar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnguardar.ForeColor = System.Drawing.Color.White;
            this.btnguardar.Location = new System.Drawing.Point(262, 420);
            this.btnguardar.Name = "btnguardar";
            this.btnguardar.Size = new System.Drawing.Size(150, 41);
            this.btnguardar.TabIndex = 1;
            this.btnguardar.Text = "&Guardar permisos";
            this.btnguardar.UseVisualStyleBackColor = false;
            this.btnguardar.Click += new System.EventHandler(this.btnguardar_Click);
            // 
            // btn_salir
            // 
            this.btn_salir.BackColor = System.Drawing.Color.Red;
            this.btn_salir.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_salir.ForeColor = System.Drawing.Color.White;
            this.btn_salir.Location = new System.Drawing.Point(12, 420);
            this.btn_salir.Name = "btn_salir";
            this.btn_salir.Size = new System.Drawing.Size(102, 41);
            this.btn_salir.TabIndex = 2;
            this.btn_salir.Text = "&Salir";
            this.btn_salir.UseVisualStyleBackColor = false;
            this.btn_salir.Click += new System.EventHandler(this.btn_salir_Click);
            // 
            // Permisos_de_Usuarios
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Indigo;
            this.ClientSize = new System.Drawing.Size(424, 471);
            this.Controls.Add(this.lblusuario);
            this.Controls.Add(this.clb_permisos);
            this.Controls.Add(this.btnguardar);
            this.Controls.Add(this.btn_salir);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Permisos_de_Usuarios";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "SAT - Permisos de usuario";
            this.Load += new System.EventHandler(this.Permisos_de_Usuarios_Load);
            this.ResumeLayout(false);
        }
    }
}
