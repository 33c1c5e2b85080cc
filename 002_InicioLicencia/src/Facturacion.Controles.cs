using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    /// <summary>
    /// The rest of the sales screen: its constructor, the state its other parts share, the lookups
    /// they call (customer, next number, unpaid accounts, a voucher to return) and the controls.
    /// </summary>
    public partial class Facturacion : Form
    {
        // Set by the screens that open this one for a single job.
        public bool remitar;
        /// <summary>
        /// These start as empty objects rather than null until a calling screen assigns them.
        /// </summary>
        public Orden_typo orden_adelanto = new Orden_typo();
        public bool entregar_orden;
        public Orden_typo orden_entrega = new Orden_typo();
        public bool Pago_Cuenta_Corriente;
        public Detalle_Cuenta_Corriente_body data_cuenta_corriente = new Detalle_Cuenta_Corriente_body();
        public long id_comprobante_devolucion;
        public Inventario_Transferencias_Guardar_body transferencia_inventario = new Inventario_Transferencias_Guardar_body();

        SP_Facturacion sp_facturacion = new SP_Facturacion();
        SP_Puntos_Venta sp_cajas = new SP_Puntos_Venta();
        SP_Productos sp_productos = new SP_Productos();
        SP_Clientes sp_clientes = new SP_Clientes();
        SP_Cuentas_Corrientes sp_cuentas = new SP_Cuentas_Corrientes();
        SP_Notificaciones sp_notificaciones = new SP_Notificaciones();

        Clientes_Typo data_cliente = new Clientes_Typo();
        List<Items_combobox> items_principal = new List<Items_combobox>();
        List<Items_combobox> items_asociados = new List<Items_combobox>();
        List<TipoIVA> ivas = new List<TipoIVA>();
        bool cerrando, cargando_cc, esCuentaCorriente, yadescontada;
        int con_fila, cont_fila, cont_pro, cont_ser;
        double total, ivatotal, iva, tipoiva, iva21, iva1050, iva27;

        public Facturacion()
        {
            InitializeComponent();
            // These are created after InitializeComponent. The Load handler wired there fires only
            // when the form is first shown, so they exist by then.
            herra = new Herramientas();
            data_punto_venta = new Carga_Facturacion_body();
            data_factura = new Factura_body();
        }

        /// <summary>
        /// Loads a customer by document (type and number) or by id into the customer fields. An
        /// unknown document leaves the typed number so the cashier fills in a new customer.
        /// </summary>
        private async Task CargarCliente(string tipo_doc, string documento, long id_cliente)
        {
            Herramientas.MostrarLoading("Buscando Cliente", this);
            Body_Clientes resp = await Task.Run(() => sp_clientes.CargarUsuario(documento, null, id_cliente));
            Activate();
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "SAT - Facturación", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // The lookup is by document number, which may exist under several types. A null type
            // takes the first match of any type.
            Clientes_Typo cliente = resp.body.FirstOrDefault(c => tipo_doc == null || c.tipo_doc == tipo_doc);
            if (cliente == null)
            {
                // An unknown document keeps the typed type and number. The country and IVA
                // responsibility keep their current values.
                data_cliente = new Clientes_Typo { tipo_doc = tipo_doc, documento = documento };
                txtrazonsoc.Clear();
                txtemailcli.Clear();
                txttelcel.Clear();
                txtdireccioncli.Clear();
                txtrazonsoc.Focus();
                return;
            }
            data_cliente = cliente;
            cmbID.Text = cliente.tipo_doc;
            txtid.Text = cliente.documento;
            txtrazonsoc.Text = cliente.nombre;
            txtemailcli.Text = cliente.email;
            cmbpais.Text = cliente.codigo_pais;
            txttelcel.Text = cliente.telefono;
            txtdireccioncli.Text = cliente.direccion;
            // An empty IVA responsibility keeps the current selection instead of blanking it.
            if (!string.IsNullOrEmpty(cliente.responsable_iva))
                cmbrespiva.Text = cliente.responsable_iva;
        }

        /// <summary>Shows the next number of the chosen voucher type at this point of sale.</summary>
        private async Task NumeroRemito(int id_caja, int tipo_comprobante)
        {
            txtultrec.Text = "Cargando...";
            Numero_Remito_API resp = await Task.Run(() => sp_facturacion.NumeroRemito(id_caja, tipo_comprobante));
            // D8 left-pads to eight digits, so 42 becomes "00000042". On error a row of X's shows
            // instead of a number.
            txtultrec.Text = string.IsNullOrEmpty(resp.error) ? resp.body.numero_remito.ToString("D8") : "XXXXXXXXXXXX";
        }

        /// <summary>
        /// On a receipt for a known customer: offers to pay the first of the customer's accounts that
        /// still owes, loading it as an account payment.
        /// </summary>
        private async Task VerificarImpagas(long id_cliente)
        {
            // This is true only while the account list is fetched. The detail request below runs
            // with it false.
            cargando_cc = true;
            Listar_Cuentas_Corrientes_API resp = await Task.Run(() => sp_cuentas.ObtenerCuentasCorrientesCliente(id_cliente));
            cargando_cc = false;
            if (!string.IsNullOrEmpty(resp.error) || resp.body == null)
                return;
            // Only the first account with a positive balance is offered, even when several owe.
            // Zero or negative balances are skipped.
            Listar_Cuentas_Corrientes_body cc = resp.body.FirstOrDefault(c => c.por_pagar > 0);
            if (cc == null)
                return;
            if (MessageBox.Show("El cliente tiene un saldo de " + cc.por_pagar.ToString("N2") + " en el comprobante: " + cc.factura + "\n\r\n\r¿Desea registrar un pago a esa cuenta corriente?", "SAT - Cuentas Corrientes", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            Detalle_Cuenta_Corriente_API detalle = await Task.Run(() => sp_cuentas.ObtenerCuentaCorriente(cc.id_factura, false));
            if (!string.IsNullOrEmpty(detalle.error))
            {
                MessageBox.Show(detalle.error, "SAT - Cuentas Corrientes", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            data_cuenta_corriente = detalle.body;
            PagoCuentaCorriente();
        }

        /// <summary>Selects the flag of the chosen country code.</summary>
        private void VerificarCodigoPais()
        {
            // An empty code defaults to +54, the first entry in the country list.
            if (string.IsNullOrEmpty(cmbpais.Text))
                cmbpais.Text = "+54";
            // The handler is called directly because TextChanged does not fire when the text
            // already held the default, and the flag must still be set. The handler must accept
            // null arguments.
            cmbpais_TextChanged(null, null);
        }

        /// <summary>A voucher by id, or by point of sale, number and voucher code, to return or to bill.</summary>
        private Task<Cargar_Comprobante_API> CargarNotaCreditoPresupuesto_API(long id_comprobante, int punto_venta, int numero, int afip_codigo)
        {
            // Task.Run keeps the blocking lookup off the UI thread, and callers await it.
            return Task.Run(() => sp_facturacion.CargarComprobante(id_comprobante, punto_venta, numero, afip_codigo));
        }

        private DataGridViewTextBoxColumn Columna(string nombre, string titulo, int ancho, bool visible = true)
        {
            return new DataGridViewTextBoxColumn { Name = nombre, HeaderText = titulo, Width = ancho, Visible = visible };
        }

        private TextBox Caja(Control padre, string nombre, int x, int y, int ancho)
        {
            TextBox t = new TextBox { Name = nombre, Location = new Point(x, y), Width = ancho };
            padre.Controls.Add(t);
            return t;
        }

        private Button Boton(Control padre, string nombre, string texto, int x, int y, int ancho)
        {
            Button b = new Button { Name = nombre, Text = texto, Location = new Point(x, y), Size = new Size(ancho, 30) };
            padre.Controls.Add(b);
            return b;
        }

        private void Etiqueta(Control padre, string texto, int x, int y)
        {
            padre.Controls.Add(new Label { Text = texto, Location = new Point(x, y), AutoSize = true });
        }

        private TextBox txtid, txtrazonsoc, txtemailcli, txtdireccioncli, txtultrec;
        private TextBox txtcodigosr, txtdescripsr, txtcolorsr, txtcantsr, txtpreciosr, txtimportesr, txtivasr, txtcostosr, txtidProducto, txtconceptosr;
        private TextBox txtptoventasoc, txtnumfacasoc, txtordenesasoc, txtnotascomp;
        private TextBox txtiva, txttotalneto, txtdescuentos, txtadelantos;
        private ComboBox cmbID, cmbrespiva, cmbTipoComprobante_asociado;
        private PictureBox pbpais, pictureBox1, pictureBox2, pictureBox3, pictureBox4;
        private Label lblempresa, lbldescripcioncomprobante, label27;
        private Panel pnlasoc, pnlProductos, pnlserv;
        private DataGridView dgv_productos;
        private DateTimePicker dpdesde, dphasta, dpvence;
        private CheckBox chkImprimir, chkEnviaralmail;
        private Button btn_facturar, btnclientes, btnproductos, btnpresu, btnbuscarcomprobantes, btngastos, btnAdministrarPuntoVenta, btnReporte_Caja, btndescuento, btnordenes, btnsalir;
        /// <summary>
        /// The timer is built with a 120000 ms interval (two minutes) and is not started in
        /// InitializeComponent. As a Windows Forms timer, its ContarToken_Tick handler runs on the
        /// UI thread.
        /// </summary>
        private Timer ValidarFE;

        /// <summary>
        /// pnlRecibo shares the location and size of pnlProductos and starts hidden, so only one of
        /// the two should be visible at a time. Event handlers are attached last, once every
        /// control exists.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            SuspendLayout();
            Text = "SAT - Facturación";
            ClientSize = new Size(1000, 720);
            StartPosition = FormStartPosition.CenterScreen;

            lblempresa = new Label { Name = "lblempresa", Location = new Point(10, 8), AutoSize = true, Font = new Font("Microsoft Sans Serif", 10F, FontStyle.Bold) };
            Controls.Add(lblempresa);

            // Customer
            GroupBox gbcliente = new GroupBox { Text = "Cliente", Location = new Point(10, 30), Size = new Size(980, 110) };
            Controls.Add(gbcliente);
            cmbID = new ComboBox { Name = "cmbID", Location = new Point(10, 40), Width = 70 };
            cmbID.Items.AddRange(new object[] { "DNI", "CUIT", "CUIL", "PASAPORTE" });
            gbcliente.Controls.Add(cmbID);
            Etiqueta(gbcliente, "Documento", 85, 20);
            txtid = Caja(gbcliente, "txtid", 85, 40, 120);
            btnclientes = Boton(gbcliente, "btnclientes", "Clientes", 210, 37, 80);
            Etiqueta(gbcliente, "Razón Social", 300, 20);
            txtrazonsoc = Caja(gbcliente, "txtrazonsoc", 300, 40, 220);
            Etiqueta(gbcliente, "Email", 530, 20);
            txtemailcli = Caja(gbcliente, "txtemailcli", 530, 40, 200);
            Etiqueta(gbcliente, "Responsable IVA", 740, 20);
            cmbrespiva = new ComboBox { Name = "cmbrespiva", Location = new Point(740, 40), Width = 220 };
            gbcliente.Controls.Add(cmbrespiva);
            cmbpais = new ComboBox { Name = "cmbpais", Location = new Point(10, 75), Width = 70 };
            cmbpais.Items.AddRange(new object[] { "+54", "+598", "+595", "+591", "+56", "+55", "+51", "+57", "+58", "+52", "+34", "+1" });
            gbcliente.Controls.Add(cmbpais);
            pbpais = new PictureBox { Name = "pbpais", Location = new Point(85, 75), Size = new Size(24, 20), SizeMode = PictureBoxSizeMode.Zoom };
            gbcliente.Controls.Add(pbpais);
            txttelcel = new MetroFramework.Controls.MetroTextBox { Name = "txttelcel", Location = new Point(115, 75), Size = new Size(175, 23), PromptText = "Telefono" };
            gbcliente.Controls.Add(txttelcel);
            Etiqueta(gbcliente, "Dirección", 300, 78);
            txtdireccioncli = Caja(gbcliente, "txtdireccioncli", 360, 75, 370);

            // Voucher type, its number and the associated voucher
            Etiqueta(this, "Comprobante", 10, 150);
            cmbtipocomp = new ComboBox { Name = "cmbtipocomp", Location = new Point(90, 147), Width = 200 };
            Controls.Add(cmbtipocomp);
            Etiqueta(this, "Número", 300, 150);
            txtultrec = Caja(this, "txtultrec", 350, 147, 110);
            txtultrec.ReadOnly = true;
            label27 = new Label { Name = "label27", Text = "Orden", Location = new Point(470, 150), AutoSize = true, Visible = false };
            Controls.Add(label27);
            txtordenesasoc = Caja(this, "txtordenesasoc", 515, 147, 80);
            txtordenesasoc.ReadOnly = true;
            txtordenesasoc.Visible = false;
            pnlasoc = new Panel { Name = "pnlasoc", Location = new Point(600, 143), Size = new Size(390, 30), Visible = false };
            Controls.Add(pnlasoc);
            cmbTipoComprobante_asociado = new ComboBox { Name = "cmbTipoComprobante_asociado", Location = new Point(0, 4), Width = 180, DropDownStyle = ComboBoxStyle.DropDownList };
            pnlasoc.Controls.Add(cmbTipoComprobante_asociado);
            txtptoventasoc = Caja(pnlasoc, "txtptoventasoc", 185, 4, 60);
            txtnumfacasoc = Caja(pnlasoc, "txtnumfacasoc", 250, 4, 100);
            lbldescripcioncomprobante = new Label { Name = "lbldescripcioncomprobante", Location = new Point(10, 175), Size = new Size(980, 30) };
            Controls.Add(lbldescripcioncomprobante);

            // Products
            pnlProductos = new Panel { Name = "pnlProductos", Location = new Point(10, 205), Size = new Size(980, 270) };
            Controls.Add(pnlProductos);
            Etiqueta(pnlProductos, "Código", 0, 0);
            txtcodigosr = Caja(pnlProductos, "txtcodigosr", 0, 18, 120);
            pictureBox4 = new PictureBox { Name = "pictureBox4", Location = new Point(123, 18), Size = new Size(22, 22), SizeMode = PictureBoxSizeMode.Zoom, Image = Properties.Resources.icons8_next_page_26 };
            pnlProductos.Controls.Add(pictureBox4);
            btnproductos = Boton(pnlProductos, "btnproductos", "Productos", 150, 15, 80);
            Etiqueta(pnlProductos, "Descripción", 235, 0);
            txtdescripsr = Caja(pnlProductos, "txtdescripsr", 235, 18, 250);
            Etiqueta(pnlProductos, "Color", 490, 0);
            txtcolorsr = Caja(pnlProductos, "txtcolorsr", 490, 18, 70);
            Etiqueta(pnlProductos, "Cant.", 565, 0);
            txtcantsr = Caja(pnlProductos, "txtcantsr", 565, 18, 50);
            Etiqueta(pnlProductos, "Precio", 620, 0);
            txtpreciosr = Caja(pnlProductos, "txtpreciosr", 620, 18, 80);
            Etiqueta(pnlProductos, "IVA %", 705, 0);
            txtivasr = Caja(pnlProductos, "txtivasr", 705, 18, 50);
            Etiqueta(pnlProductos, "Costo", 760, 0);
            txtcostosr = Caja(pnlProductos, "txtcostosr", 760, 18, 70);
            txtimportesr = Caja(pnlProductos, "txtimportesr", 0, 0, 10);
            txtidProducto = Caja(pnlProductos, "txtidProducto", 0, 0, 10);
            txtconceptosr = Caja(pnlProductos, "txtconceptosr", 0, 0, 10);
            txtimportesr.Visible = txtidProducto.Visible = txtconceptosr.Visible = false;
            pictureBox1 = new PictureBox { Name = "pictureBox1", Location = new Point(840, 16), Size = new Size(26, 26), SizeMode = PictureBoxSizeMode.Zoom, Image = Properties.Resources.icons8_checkmark_48 };
            pictureBox2 = new PictureBox { Name = "pictureBox2", Location = new Point(872, 16), Size = new Size(26, 26), SizeMode = PictureBoxSizeMode.Zoom, Image = Properties.Resources.icons8_delete_48 };
            pnlProductos.Controls.Add(pictureBox1);
            pnlProductos.Controls.Add(pictureBox2);
            dgv_productos = new DataGridView { Name = "dgv_productos", Location = new Point(0, 48), Size = new Size(980, 180), AllowUserToAddRows = false, ReadOnly = true, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            dgv_productos.Columns.AddRange(Columna("Codigo", "Código", 100), Columna("Descripcion", "Descripción", 250), Columna("color", "Color", 70), Columna("Cant", "Cant.", 50),
                Columna("Precio", "Precio", 90), Columna("tipoiv", "IVA %", 60), Columna("Importe", "Importe", 100), Columna("iv", "IVA", 80),
                Columna("id_producto", "id", 10, false), Columna("tipo_producto", "Tipo", 80), Columna("descuento_aplicado", "Desc. %", 60), Columna("costo", "costo", 10, false));
            pnlProductos.Controls.Add(dgv_productos);
            pnlserv = new Panel { Name = "pnlserv", Location = new Point(0, 232), Size = new Size(980, 36), Visible = false };
            pnlProductos.Controls.Add(pnlserv);
            Etiqueta(pnlserv, "Servicio desde", 0, 8);
            dpdesde = new DateTimePicker { Name = "dpdesde", Location = new Point(90, 5), Width = 120, Format = DateTimePickerFormat.Short };
            Etiqueta(pnlserv, "hasta", 220, 8);
            dphasta = new DateTimePicker { Name = "dphasta", Location = new Point(260, 5), Width = 120, Format = DateTimePickerFormat.Short };
            Etiqueta(pnlserv, "Vence el pago", 390, 8);
            dpvence = new DateTimePicker { Name = "dpvence", Location = new Point(480, 5), Width = 120, Format = DateTimePickerFormat.Short };
            pnlserv.Controls.AddRange(new Control[] { dpdesde, dphasta, dpvence });

            // Receipt lines (receipts carry amounts, not products)
            pnlRecibo = new Panel { Name = "pnlRecibo", Location = new Point(10, 205), Size = new Size(980, 270), Visible = false };
            Controls.Add(pnlRecibo);
            Etiqueta(pnlRecibo, "Descripción", 0, 0);
            TxtDescripcionRecibo = Caja(pnlRecibo, "TxtDescripcionRecibo", 0, 18, 500);
            Etiqueta(pnlRecibo, "Monto", 510, 0);
            txtMontoRecibo = Caja(pnlRecibo, "txtMontoRecibo", 510, 18, 100);
            btnAgregarRecibo = Boton(pnlRecibo, "btnAgregarRecibo", "Agregar", 620, 15, 80);
            dataGridView2 = new DataGridView { Name = "dataGridView2", Location = new Point(0, 48), Size = new Size(980, 220), AllowUserToAddRows = false, ReadOnly = true };
            precio_recibo = Columna("precio_recibo", "Monto", 120);
            dataGridView2.Columns.AddRange(Columna("descripcion_recibo", "Descripción", 600), precio_recibo);
            pnlRecibo.Controls.Add(dataGridView2);

            // Discounts, notes and totals
            btndescuento = Boton(this, "btndescuento", "Descuento", 10, 480, 90);
            pictureBox3 = new PictureBox { Name = "pictureBox3", Location = new Point(105, 482), Size = new Size(26, 26), SizeMode = PictureBoxSizeMode.Zoom, Image = Properties.Resources.icons8_delete_48 };
            Controls.Add(pictureBox3);
            dgv_descuentos = new DataGridView { Name = "dgv_descuentos", Location = new Point(10, 515), Size = new Size(300, 100), AllowUserToAddRows = false, ReadOnly = true };
            nombre = Columna("nombre", "Descuento", 180);
            porcentaje = Columna("porcentaje", "%", 80);
            dgv_descuentos.Columns.AddRange(nombre, porcentaje);
            Controls.Add(dgv_descuentos);
            Etiqueta(this, "Notas", 320, 480);
            txtnotascomp = new TextBox { Name = "txtnotascomp", Location = new Point(320, 498), Size = new Size(380, 80), Multiline = true };
            Controls.Add(txtnotascomp);
            chkImprimir = new CheckBox { Name = "chkImprimir", Text = "Imprimir", Location = new Point(320, 585), AutoSize = true, Checked = true };
            chkEnviaralmail = new CheckBox { Name = "chkEnviaralmail", Text = "Enviar al Email", Location = new Point(420, 585), AutoSize = true, Checked = true };
            Controls.Add(chkImprimir);
            Controls.Add(chkEnviaralmail);
            Etiqueta(this, "Neto", 720, 483);
            txttotalneto = Caja(this, "txttotalneto", 820, 480, 170);
            Etiqueta(this, "IVA", 720, 508);
            txtiva = Caja(this, "txtiva", 820, 505, 170);
            Etiqueta(this, "Descuentos", 720, 533);
            txtdescuentos = Caja(this, "txtdescuentos", 820, 530, 170);
            Etiqueta(this, "Adelantos", 720, 558);
            txtadelantos = Caja(this, "txtadelantos", 820, 555, 170);
            Etiqueta(this, "Total", 720, 583);
            txttotalsr = Caja(this, "txttotalsr", 820, 580, 170);
            foreach (TextBox t in new[] { txttotalneto, txtiva, txtdescuentos, txtadelantos, txttotalsr })
            {
                t.ReadOnly = true;
                t.Text = 0.ToString("N2");
            }

            // Actions
            btn_facturar = Boton(this, "btn_facturar", "&Facturar [F10]", 820, 620, 170);
            btnpresu = Boton(this, "btnpresu", "Presupuestos", 10, 680, 110);
            btnbuscarcomprobantes = Boton(this, "btnbuscarcomprobantes", "Comprobantes", 125, 680, 110);
            btnordenes = Boton(this, "btnordenes", "Ordenes", 240, 680, 90);
            btngastos = Boton(this, "btngastos", "Gastos", 335, 680, 90);
            btnAdministrarPuntoVenta = Boton(this, "btnAdministrarPuntoVenta", "Iniciar Caja", 430, 680, 100);
            btnReporte_Caja = Boton(this, "btnReporte_Caja", "Cerrar Caja", 535, 680, 100);
            btnReporte_Caja.Enabled = false;
            btnsalir = Boton(this, "btnsalir", "Salir", 900, 680, 90);
            ValidarFE = new Timer(components) { Interval = 120000 };

            Load += Facturacion_Load;
            Shown += Facturacion_Shown;
            cmbID.KeyPress += cmbID_KeyPress;
            cmbID.SelectionChangeCommitted += cmbestadotec_SelectionChangeCommitted;
            txtid.TextChanged += txtid_TextChanged;
            txtid.KeyPress += txtid_KeyPress;
            txtid.Leave += txtid_Leave;
            btnclientes.Click += button2_Click;
            txtrazonsoc.Enter += txtrazonsoc_Enter;
            txtrazonsoc.KeyPress += txtrazonsoc_KeyPress;
            txtrazonsoc.Leave += txtrazonsoc_Leave;
            txtemailcli.Enter += txtemailcli_Enter;
            txtemailcli.KeyPress += txtemailcli_KeyPress;
            txtemailcli.Leave += txtemailcli_Leave;
            cmbpais.TextChanged += cmbpais_TextChanged;
            txttelcel.TextChanged += txttelcel_TextChanged;
            txttelcel.KeyPress += txttelcel_KeyPress;
            txttelcel.Leave += txttlfcli_Leave;
            txtdireccioncli.Enter += txtdireccioncli_Enter;
            txtdireccioncli.KeyPress += txtdireccioncli_KeyPress;
            txtdireccioncli.Leave += txtdireccioncli_Leave;
            cmbtipocomp.TextChanged += cmbtipocomp_TextChanged;
            txtptoventasoc.KeyPress += textBox1_KeyPress;
            txtnumfacasoc.KeyPress += textBox2_KeyPress;
            txtordenesasoc.TextChanged += txtordenesasoc_TextChanged;
            txtcodigosr.KeyPress += txtcodigosr_KeyPress;
            pictureBox4.Click += pictureBox4_Click_1;
            pictureBox4.MouseEnter += pictureBox4_MouseEnter;
            pictureBox4.MouseLeave += pictureBox4_MouseLeave;
            btnproductos.Click += button1_Click;
            pictureBox1.Click += pictureBox1_Click;
            pictureBox2.Click += pictureBox2_Click;
            dgv_productos.CellEnter += dataGridView1_CellEnter;
            dgv_productos.RowsRemoved += dataGridView1_RowsRemoved;
            dgv_productos.CellFormatting += dataGridView1_CellFormatting;
            TxtDescripcionRecibo.KeyPress += TxtDescripcionRecibo_KeyPress;
            txtMontoRecibo.KeyPress += txtMontoRecibo_KeyPress;
            btnAgregarRecibo.Click += btnAgregarRecibo_Click;
            dataGridView2.RowsAdded += dataGridView2_RowsAdded;
            dataGridView2.RowsRemoved += dataGridView2_RowsRemoved;
            // Mono raises RowsAdded before the new row's values are set: the total is taken again once they are.
            dataGridView2.CellValueChanged += (s, e) => dataGridView2_RowsAdded(s, null);
            btndescuento.Click += btndescuento_Click;
            pictureBox3.Click += pictureBox3_Click_1;
            btn_facturar.Click += button4_Click;
            btnpresu.Click += Btnpresu_Click;
            btnbuscarcomprobantes.Click += button3_Click;
            btnordenes.Click += btnordenes_Click;
            btngastos.Click += button1_Click_2;
            btnAdministrarPuntoVenta.Click += button4_Click_2;
            btnReporte_Caja.Click += button4_Click_1;
            btnsalir.Click += btnsalir_Click;
            ValidarFE.Tick += ContarToken_Tick;
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
