/*
 * Runs an invoicing form. On load it finds or opens a cash register for the current employee and
 * checks whether the register must first be opened with an amount or closed after its allowed
 * hours. It then loads point-of-sale data and default voucher types. The invoice button validates
 * the customer fields, copies the form into data_cliente and data_factura, and builds detail lines
 * from the product grid or the receipt grid. It then either asks for budget validity days (type
 * 1003) or opens the payment dialog before calling Facturar. Server calls run inside Task.Run and
 * hand their results back to the UI thread through Invoke. The shared flag cerrando reports that a
 * register check blocked or closed the form. The flags remitar, entregar_orden,
 * Pago_Cuenta_Corriente, id_comprobante_devolucion and transferencia_inventario pick which startup
 * path runs.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;
using DYMO.Label.Framework;
using Microsoft.Reporting.WinForms;
using Newtonsoft.Json;
using Label = DYMO.Label.Framework.Label;

namespace Inicio_Licencia
{
    public partial class Facturacion : Form
    {
        #region "PROCESAR LA FACTURACION"

        /// <summary>
        /// Builds and submits one invoice from the form. It leaves early, before anything is
        /// copied, while the last receipt number is still loading, when ValidarCargaCC returns true
        /// for a plain sale, or when cerrando is set.
        /// </summary>
        private async void button4_Click(object sender, EventArgs e)
        {
            // The text is lowered before comparing, so "Cargando..." in any case counts as still
            // loading.
            if (txtultrec.Text.ToLower() == "cargando...")
            {
                MessageBox.Show("Se esta cargando el ultimo numero de comprobante, debe esperar a que esta transaccion termine",
                    "SAT - Facturación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // ValidarCargaCC is consulted only for an ordinary sale: not an advance remito, not an
            // order delivery, not an account payment and not a return. A true result stops the
            // invoice.
            if (!remitar && !entregar_orden && !Pago_Cuenta_Corriente && id_comprobante_devolucion == 0 &&
                ValidarCargaCC())
                return;
            // cerrando is raised by AsignarCaja while the register needs opening or closing, so no
            // invoice can be issued on such a register.
            if (cerrando)
                return;

            // ValidarFormulario shows its own message on the first failed check, so a false result
            // needs no further handling here.
            if (ValidarFormulario())
            {
                // Customer data is taken as raw control text, so what is sent is exactly what the
                // user sees.
                data_cliente.tipo_doc = cmbID.Text;
                data_cliente.documento = txtid.Text;
                data_cliente.nombre = txtrazonsoc.Text;
                data_cliente.email = txtemailcli.Text;
                data_cliente.codigo_pais = cmbpais.Text;
                data_cliente.telefono = txttelcel.Text;
                data_cliente.direccion = txtdireccioncli.Text;
                data_cliente.responsable_iva = cmbrespiva.Text;

                // id_caja is the register id, while punto_venta below is the fiscal point-of-sale
                // number. Both come from data_punto_venta as filled by CargarDatosFacturacion.
                data_factura.id_caja = data_punto_venta.id;
                data_factura.id_empleado = Convert.ToInt32(Program.id_empleado);

                data_factura.cliente = data_cliente;
                // An associated voucher object is always attached. It stays empty unless the panel
                // below supplies a positive number.
                data_factura.comprobante_asociado = new comprobante_asociado();
                data_factura.notas = txtnotascomp.Text;

                // The && chain converts txtnumfacasoc only after herra.esNumero accepts it. The
                // reset value "00000000" converts to 0, so the associated voucher stays empty.
                if (pnlasoc.Visible && herra.esNumero(txtnumfacasoc.Text) &&
                    Convert.ToInt32(txtnumfacasoc.Text) > 0)
                {
                    data_factura.comprobante_asociado.numero = txtnumfacasoc.Text;
                    data_factura.comprobante_asociado.punto_venta = txtptoventasoc.Text;
                    data_factura.comprobante_asociado.tipo = cmbTipoComprobante_asociado.Text;
                }

                // If both remitar and entregar_orden are set, the delivery order id wins because
                // it is assigned second.
                if (remitar)
                    data_factura.id_orden = orden_adelanto.id;

                if (entregar_orden)
                    data_factura.id_orden = orden_entrega.id;

                data_factura.adelantos = Convert.ToDouble(txtadelantos.Text);
                // Both lists are recreated on every click, so a retry after cancelling the payment
                // dialog starts from empty lists instead of adding to old ones.
                data_factura.pagos = new List<Detalle_Pagos>();
                data_factura.productos = new List<Detalle_Factura>();


                // SelectedValue holds the numeric code as a string, for example "1000" for REMITO
                // X or "11" for FACTURA C. titulo joins the shown type text with
                // data_factura.letra, which this method does not set.
                data_factura.tipo_comprobante = Convert.ToInt32(cmbtipocomp.SelectedValue.ToString());
                data_factura.tipo_titulo = cmbtipocomp.Text.ToString();
                data_factura.titulo = data_factura.tipo_titulo + " " + data_factura.letra;

                data_factura.punto_venta = data_punto_venta.punto_venta;
                // The company tax id is stored with its dashes, dots and spaces stripped and must
                // then be all digits, otherwise Convert.ToInt64 throws.
                data_factura.cuit = Convert.ToInt64(Program.idempresa.Replace("-", "").Replace(".", "").Replace(" ", "").Trim());

                data_factura.FchServDesde = dpdesde.Value;
                data_factura.FchServHasta = dphasta.Value;
                data_factura.FchVtoPago = dpvence.Value;

                #region "PRESUOPUESTO"

                // A visible product panel means item mode with the product and discount grids.
                // Otherwise the lines come from the receipt grid, which holds only a description
                // and a price.
                if (pnlProductos.Visible == true)
                {
                    data_factura.lista_descuentos = new List<Descuento_producto>();

                    foreach (DataGridViewRow row in dgv_descuentos.Rows)
                    {
                        Descuento_producto descuentos = new Descuento_producto();

                        descuentos.nombre = row.Cells["nombre"].Value.ToString();
                        // The percentage cell is shown with a " %" suffix, so "10 %" becomes 10
                        // before parsing.
                        descuentos.porcentaje = Convert.ToDouble(row.Cells["porcentaje"].Value.ToString().Replace(" %", ""));

                        data_factura.lista_descuentos.Add(descuentos);
                    }

                    // Every cell named below must hold a value, because Value.ToString() is called
                    // on each one.
                    foreach (DataGridViewRow row in dgv_productos.Rows)
                    {
                        Detalle_Factura detalle = new Detalle_Factura();

                        // Zero ids mark the line as new, with no saved invoice yet.
                        detalle.id = 0;
                        detalle.id_factura = 0;

                        detalle.id_producto = Convert.ToInt64(row.Cells["id_producto"].Value.ToString());
                        detalle.codigo_producto = row.Cells["Codigo"].Value.ToString();
                        detalle.descripcion = row.Cells["Descripcion"].Value.ToString();

                        detalle.cantidad = Convert.ToInt32(row.Cells["Cant"].Value.ToString());
                        detalle.precio = Convert.ToDouble(row.Cells["Precio"].Value.ToString());
                        detalle.importe = Convert.ToDouble(row.Cells["Importe"].Value.ToString());
                        detalle.iva = Convert.ToDouble(row.Cells["iv"].Value.ToString());
                        detalle.tipo_iva = Convert.ToDouble(row.Cells["tipoiv"].Value.ToString());
                        // Both total and precio_original come from the Importe column, so the
                        // original amount is kept before any discount scaling.
                        detalle.total = Convert.ToDouble(row.Cells["Importe"].Value.ToString());
                        detalle.descuento_aplicado = Convert.ToDouble(row.Cells["descuento_aplicado"].Value.ToString());
                        detalle.precio_original = Convert.ToDouble(row.Cells["Importe"].Value.ToString());
                        detalle.costo = Convert.ToDouble(row.Cells["costo"].Value.ToString());

                        // The concept is 1 for goods and 2 when tipo_producto reads "servicio" in
                        // any letter case.
                        detalle.concepto = 1;
                        if (row.Cells["tipo_producto"].Value.ToString().ToLower() == "servicio")
                            detalle.concepto = 2;

                        // si hay productos con aplicado descuentos se calcula sobre el precio original
                        if (detalle.descuento_aplicado > 0)
                        {
                            // Each of iva, precio, importe and total is multiplied by (100 -
                            // discount) / 100. For example, with a 10 discount, Precio 200 becomes
                            // 180 and Importe 400 becomes 360, while precio_original keeps 400.
                            detalle.iva = ((100 - detalle.descuento_aplicado) *
                                           Convert.ToDouble(row.Cells["iv"].Value.ToString())) / 100;
                            detalle.precio = ((100 - detalle.descuento_aplicado) *
                                              Convert.ToDouble(row.Cells["Precio"].Value.ToString())) / 100;
                            detalle.importe = ((100 - detalle.descuento_aplicado) *
                                               Convert.ToDouble(row.Cells["Importe"].Value.ToString())) / 100;
                            detalle.total = ((100 - detalle.descuento_aplicado) *
                                             Convert.ToDouble(row.Cells["Importe"].Value.ToString())) / 100;
                        }

                        data_factura.productos.Add(detalle);
                    }
                }
                else
                {
                    // Each receipt line has quantity 1, so importe and total equal the price. VAT,
                    // VAT type and cost are all 0, and no product id is set.
                    foreach (DataGridViewRow row in dataGridView2.Rows)
                    {
                        Detalle_Factura detalle = new Detalle_Factura();

                        detalle.id = 0;
                        detalle.descripcion = row.Cells["descripcion_recibo"].Value.ToString();
                        detalle.cantidad = 1;
                        detalle.precio = Convert.ToDouble(row.Cells["precio_recibo"].Value.ToString());
                        detalle.importe = detalle.cantidad * detalle.precio;
                        detalle.total = detalle.cantidad * detalle.precio;
                        detalle.costo = 0;

                        detalle.iva = 0;

                        detalle.tipo_iva = 0;


                        data_factura.productos.Add(detalle);
                    }
                }

                #endregion

                #region "DESCONTAR PRODUCTOS"

                // Stock deduction is on by default. Budgets and inventory transfers turn it off
                // below.
                data_factura.descontar = true;

                #endregion

                // Type 1003 is the budget path. It asks for validity days, skips the payment
                // dialog and does not deduct stock. Cancelling the days dialog returns without
                // invoicing and without setting the splash text.
                if (data_factura.tipo_comprobante == 1003)
                {
                    Dias_Presupuesto dias = new Dias_Presupuesto();
                    if (dias.ShowDialog() != DialogResult.OK)
                        return;

                    // The up-down control gives a decimal, which is converted to whole days.
                    data_factura.presupuesto_dias_vencimiento = Convert.ToInt32(dias.nupdias.Value);
                    data_factura.descontar = false;

                    Facturar(data_factura);
                    Activate();
                }
                else
                {
                    // Pagar works on the current invoice data. Only DialogResult.Yes counts as
                    // confirmed, and then the dialog's invoice object replaces data_factura before
                    // payments are rebuilt from its grid.
                    Pagar pagar = new Pagar(data_factura, data_punto_venta);
                    if (pagar.ShowDialog() == DialogResult.Yes)
                    {
                        data_factura = pagar.data_factura;
                        data_factura.notas = pagar.data_factura.notas;

                        // Each row of the payment dialog grid becomes one payment detail.
                        foreach (DataGridViewRow row in pagar.dataGridView1.Rows)
                        {
                            Detalle_Pagos detalle = new Detalle_Pagos();

                            detalle.nombre = row.Cells["Pago"].Value.ToString();
                            detalle.comprobante = row.Cells["Comprobante"].Value.ToString();
                            detalle.monto = Convert.ToDouble(row.Cells["Monto"].Value.ToString());
                            // The change amount is copied only when it is above 0, and then the
                            // same value is set on every payment row.
                            if (Convert.ToDouble(pagar.txtcambio.Text) > 0)
                                detalle.cambio = Convert.ToDouble(pagar.txtcambio.Text);


                            detalle.external_id_mp = row.Cells["externalidmp"].Value.ToString();
                            detalle.porcentaje = Convert.ToDouble(row.Cells["porc"].Value.ToString());


                            // An empty or null form-of-payment cell leaves id_forma_pago at 0. The
                            // ?. keeps a null cell value from throwing.
                            detalle.id_forma_pago = 0;
                            if (!string.IsNullOrEmpty(row.Cells["id_forma_pago"].Value?.ToString()))
                                detalle.id_forma_pago = Convert.ToInt32(row.Cells["id_forma_pago"].Value.ToString());

                            data_factura.pagos.Add(detalle);
                        }

                        #region "DESCONTAR DE STOCK"

                        // An invoice that comes from an inventory transfer does not deduct stock
                        // again.
                        if (transferencia_inventario.productos != null && transferencia_inventario.productos.Count > 0)
                            data_factura.descontar = false;

                        #endregion

                        Facturar(data_factura);
                        Activate();
                    }
                    else
                    {
                        // Cancelling payment in account-payment mode closes the form. In other
                        // modes the form stays open with its data for another attempt.
                        if (Pago_Cuenta_Corriente)
                        {
                            Close();
                            return;
                        }
                    }
                }

                // Reached after Facturar on both paths, and also after a cancelled payment outside
                // account-payment mode.
                Program.msgsplash = "Listo...";
            }
        }

        /// <summary>
        /// Sends the printed voucher by email through sp_notificaciones, with 0 as the first
        /// argument. The result is handled on the UI thread through the synchronous Invoke, so the
        /// returned task completes only after that UI part has run. An error only raises a
        /// notification balloon.
        /// </summary>
        private Task EnviarComprobante(Imprimir_comprobantes_body data_imprimir)
        {
            return Task.Run(async () =>
            {
                Respuesta_Notificacion resp = await sp_notificaciones.EnviarComprobanteMAIL(0, data_imprimir);
                Invoke(new Action(() =>
                {
                    Activate();
                    if (!string.IsNullOrEmpty(resp.error))
                        herra.BarraNotificacion("Error cargando Email para enviar",
                            "Error en Mails", ToolTipIcon.Error);
                }));
            });
        }

        /// <summary>
        /// Runs the checks in a fixed order and stops at the first failure with a message. It
        /// returns true only when all of them pass. The order is: associated number, products,
        /// total, VAT status, fiscal id, email, company name, address, phone present, then phone
        /// numeric.
        /// </summary>
        private bool ValidarFormulario()
        {
            // A non-numeric or negative associated number is rejected. Zero passes here, and
            // button4_Click then simply leaves the associated voucher empty.
            if (pnlasoc.Visible && (!herra.esNumero(txtnumfacasoc.Text) ||
                Convert.ToInt32(txtnumfacasoc.Text) < 0))
            {
                MessageBox.Show("debes ingresar un numero de comprobante asociado valido",
                    "SAT - Facturación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }


            // Only item mode demands grid rows. Receipt mode relies on the total check that
            // follows.
            if (pnlProductos.Visible == true && dgv_productos.Rows.Count == 0)
            {
                MessageBox.Show("No se puede facturar sin productos cargados...",
                    "SAT - Facturación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            // txttotalsr must parse as a number. The reset value 0 formatted with "N" parses back
            // to 0 and is rejected.
            if (Convert.ToDouble(txttotalsr.Text) == 0)
            {
                MessageBox.Show("No se puede facturar un monto vacio", "SAT - Facturación", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return false;
            }

            if (string.IsNullOrEmpty(cmbrespiva.Text))
            {
                MessageBox.Show("No se puede facturar sin seleccionar el Tipo de Responsable ante el iva",
                    "SAT - Facturación", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (string.IsNullOrEmpty(txtid.Text))
            {
                MessageBox.Show("No se puede facturar sin numero de ID Fiscal del Cliente", "SAT - Facturación",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (string.IsNullOrEmpty(txtemailcli.Text) || !herra.ValidarEmail(txtemailcli.Text))
            {
                MessageBox.Show("No se puede facturar sin Email", "SAT - Facturación", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return false;
            }

            // The placeholder text counts as empty, the same as a blank field.
            if (string.IsNullOrEmpty(txtrazonsoc.Text) || txtrazonsoc.Text == "Ingrese Razon Social")
            {
                MessageBox.Show("No se puede facturar sin Razon Social", "SAT - Facturación", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return false;
            }

            // The placeholder address is rejected like an empty one.
            // FacturarTransferenciaInventario fills "Sin Direccion" so that this check passes.
            if (string.IsNullOrEmpty(txtdireccioncli.Text) || txtdireccioncli.Text == "Ingrese una Direccion Valida")
            {
                MessageBox.Show("No se puede facturar sin Dirección del Cliente", "SAT - Facturación",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            if (string.IsNullOrEmpty(cmbpais.Text) || string.IsNullOrEmpty(txttelcel.Text))
            {
                MessageBox.Show("No se puede facturar sin un numero de telefono valido", "SAT - Facturación",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            // The phone must satisfy herra.esNumero. On failure the text is focused and selected
            // so the user can retype it at once.
            if (!string.IsNullOrEmpty(txttelcel.Text) && !herra.esNumero(txttelcel.Text))
            {
                MessageBox.Show("El dato numero de telefono del cliente: " + txttelcel.Text + ", deben ser numeros...",
                    "SAT - faltan datos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txttelcel.Focus();
                txttelcel.SelectAll();
                return false;
            }

            return true;
        }

        /// <summary>
        /// Re-enables the id field and reloads the customer only when a non-empty id differs from
        /// the loaded document, or the document type differs from the loaded one. An empty id
        /// changes nothing else.
        /// </summary>
        private void cmbestadotec_SelectionChangeCommitted(object sender, EventArgs e)
        {
            txtid.Enabled = true;
            if ((!string.IsNullOrEmpty(txtid.Text) && txtid.Text != data_cliente.documento) ||
                (!string.IsNullOrEmpty(txtid.Text) && cmbID.Text != data_cliente.tipo_doc))
                CargarCliente(cmbID.Text, txtid.Text, 0);
        }

        /// <summary>
        /// Returns the form to a blank REMITO X after an invoice. It clears the inputs and grids,
        /// creates new customer and invoice objects, rebuilds the voucher types and then fetches
        /// the next remito number for this register.
        /// </summary>
        private async void ReiniciarFacturacion()
        {
            pnlserv.Visible = false;

            txtid.Clear();
            txtrazonsoc.Clear();
            txtemailcli.Clear();
            txttelcel.Clear();
            txtdireccioncli.Clear();
            txtcodigosr.Clear();
            txtdescripsr.Clear();
            txtcantsr.Clear();
            txtpreciosr.Clear();
            txtimportesr.Clear();
            txtiva.Clear();
            txtivasr.Clear();
            // Totals are written as 0 formatted with "N", for example "0.00", depending on the
            // current culture.
            txttotalsr.Text = 0.ToString("N");
            txttotalneto.Text = 0.ToString("N");
            txtdescuentos.Text = 0.ToString("N");
            dgv_descuentos.Rows.Clear();

            txtnotascomp.Clear();

            txtordenesasoc.Clear();
            // The associated point of sale and number are padded to 4 and 8 digits, giving "0000"
            // and "00000000".
            txtptoventasoc.Text = 0.ToString("D4");
            txtnumfacasoc.Text = 0.ToString("D8");
            LimpiarProductos();
            chkImprimir.Checked = true;
            chkEnviaralmail.Checked = true;
            yadescontada = false;
            label27.Visible = false;
            txtordenesasoc.Visible = false;

            data_cliente = new Clientes_Typo();
            data_factura = new Factura_body();


            // The type list is rebuilt before selecting "1000", because SelectedValue can only
            // pick a value present in the bound list.
            TiposComprobantes();

            cmbtipocomp.SelectedValue = "1000";
            await NumeroRemito(data_punto_venta.id, Convert.ToInt32(cmbtipocomp.SelectedValue.ToString()));
        }

        #endregion

        #region "CARGA INICIAL DE LA FACTURACION"

        /// <summary>
        /// Loads the form in a fixed order: role-based report button, register assignment,
        /// point-of-sale data, country code check, and then the startup paths. Several flags can be
        /// set together, and each set flag runs its own path in the order shown.
        /// </summary>
        private async void Facturacion_Load(object sender, EventArgs e)
        {
            if (Program.Cargo == "Administrador" || Program.Cargo == "Propietario" || Program.Cargo == "Personalizado")
                btnReporte_Caja.Enabled = true;

            await CargarCajas();
            // The id stays 0 when no register matched and none was opened by hand, so the form
            // closes.
            if (data_punto_venta.id == 0)
            {
                Close();
                return;
            }

            await CargarDatosFacturacion();

            VerificarCodigoPais();

            // cerrando set by AsignarCaja skips every startup path, and button4_Click also refuses
            // to invoice.
            if (!cerrando)
            {
                if (remitar)
                    await remitarseña();
                if (entregar_orden)
                    ProcesarEntregaOrden(orden_entrega);
                if (Pago_Cuenta_Corriente)
                    PagoCuentaCorriente();
                if (id_comprobante_devolucion > 0)
                {
                    // The return path may itself set cerrando, and then the form closes here.
                    await CargarNotaCreditoPresupuesto(id_comprobante_devolucion, 0, 0, 0);
                    if (cerrando)
                    {
                        Close();
                        return;
                    }
                }

                if (transferencia_inventario.productos != null &&
                    transferencia_inventario.productos.Count > 0)
                    FacturarTransferenciaInventario(transferencia_inventario);
            }

            Activate();
            txtid.Focus();
        }

        /// <summary>
        /// Invoices an inventory transfer with no user input. The voucher types are limited to
        /// REMITO X plus FACTURA C (11) for a monotributista or FACTURA A (1) and B (6) for a
        /// responsable inscripto, and only when electronic invoicing is active. The associated
        /// types are emptied. Each product is loaded into the entry fields, the navigation buttons
        /// are locked and the invoice button is clicked.
        /// </summary>
        private async void FacturarTransferenciaInventario(Inventario_Transferencias_Guardar_body transferencia_inventario)
        {
            items_principal.Clear();
            items_asociados.Clear();
            items_principal.Add(sp_facturacion.ItemCmB("REMITO X", "1000"));

            if (data_punto_venta.FE_activada)
            {
                if (data_punto_venta.responsable_iva.ToLower() == "monotributista")
                {
                    items_principal.Add(sp_facturacion.ItemCmB("FACTURA C", "11"));
                }

                if (data_punto_venta.responsable_iva.ToLower() == "responsable inscripto")
                {
                    items_principal.Add(sp_facturacion.ItemCmB("FACTURA A", "1"));
                    items_principal.Add(sp_facturacion.ItemCmB("FACTURA B", "6"));
                }
            }

            // DataSource is set to null first so the combo binds again to the same list instance
            // that was just cleared and refilled. The members are set before the list is bound.
            cmbtipocomp.DataSource = null;
            cmbtipocomp.DisplayMember = "Text";
            cmbtipocomp.ValueMember = "Value";
            cmbtipocomp.DataSource = items_principal;
            cmbtipocomp.DisplayMember = "Text";

            cmbTipoComprobante_asociado.DataSource = null;
            cmbTipoComprobante_asociado.DisplayMember = "Text";
            cmbTipoComprobante_asociado.ValueMember = "Value";
            cmbTipoComprobante_asociado.DataSource = items_asociados;
            cmbTipoComprobante_asociado.DisplayMember = "Text";

            cmbtipocomp.SelectedValue = "1000";
            pnlasoc.Visible = false;
            if (string.IsNullOrEmpty(txtdireccioncli.Text))
                txtdireccioncli.Text = "Sin Direccion";

            foreach (Producto_typo item in transferencia_inventario.productos)
            {
                double precio = 0;

                // id_costo picks the price: 0 gives zero, 1 gives cost, and 2 to 4 give price
                // lists 1 to 3. Any other value leaves 0.
                switch (transferencia_inventario.id_costo)
                {
                    case 0:
                        precio = 0;
                        break;
                    case 1:
                        precio = item.costo;
                        break;
                    case 2:
                        precio = item.precio1;
                        break;
                    case 3:
                        precio = item.precio2;
                        break;
                    case 4:
                        precio = item.precio3;
                        break;
                }

                // The product is written into the same entry fields a user would fill, and then
                // pictureBox1_Click is invoked with null arguments once per item.
                txtidProducto.Text = item.id.ToString();
                txtcodigosr.Text = item.codigo;
                txtdescripsr.Text = item.descripcion;
                txtcolorsr.Text = item.color;
                txtivasr.Text = item.iva.ToString("N");
                txtconceptosr.Text = item.tipo;
                txtcantsr.Text = item.cantidad.ToString();
                txtpreciosr.Text = precio.ToString("N");
                txtcostosr.Text = item.costo.ToString("N");
                pictureBox1_Click(null, null);
            }

            // Locking these buttons keeps the user inside the transfer flow until the invoice is
            // done.
            btnclientes.Enabled = false;
            btnpresu.Enabled = false;
            btngastos.Enabled = false;
            btnbuscarcomprobantes.Enabled = false;
            btnAdministrarPuntoVenta.Enabled = false;
            btnReporte_Caja.Enabled = false;

            // PerformClick raises btn_facturar's Click event, so invoicing starts right after the
            // lines are loaded.
            btn_facturar.PerformClick();
        }

        /// <summary>
        /// Shows a loading indicator and fetches the registers in the background. Then, on the UI
        /// thread, it closes on error and offers to add a register when there are none, leaving the
        /// id at 0. Otherwise it assigns the preset register, or the one whose active employee list
        /// holds the current employee.
        /// </summary>
        private Task CargarCajas()
        {
            Herramientas.MostrarLoading("Buscando Cajas", this);

            return Task.Run(async () =>
            {
                Carga_Cajas_API Cajas_resp = sp_cajas.CargarCajas();

                // The Task returned by Invoke is awaited, so CargarCajas completes only after the
                // UI part and any AsignarCaja calls have finished. Facturacion_Load relies on this
                // before it reads data_punto_venta.id.
                await (Task)Invoke(new Func<Task>(async () =>
                {
                    Activate();

                    if (!string.IsNullOrEmpty(Cajas_resp.error))
                    {
                        MessageBox.Show(Cajas_resp.error, "Error buscando Cajas - SAT Cajas", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        Close();
                        return;
                    }

                    if (Cajas_resp.body.Count == 0)
                    {
                        MessageBox.Show("Esta sucursal no tiene Cajas Configuradas, para continuar debe instalar una nueva Caja",
                            "SAT - Sin Cajas", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        Agregar_Cajas new_caja = new Agregar_Cajas(0);
                        new_caja.ShowDialog();
                        return;
                    }

                    #region "ASIGNAR CAJA"

                    // se cargo el ID de caja por parametros
                    if (data_punto_venta.id > 0)
                        await AsignarCaja(data_punto_venta.id);
                    else
                    {
                        foreach (Carga_Cajas_body item in Cajas_resp.body)
                        {
                            // The list is comma-separated and both sides are trimmed, so "12, 7"
                            // matches the employee id "7". If several registers match, each is
                            // assigned in turn and the last one stays in data_punto_venta.id.
                            string[] empleados = item.empleados_activos_id.Split(',');
                            foreach (string empleadoId in empleados)
                            {
                                if (Program.id_empleado.Trim() == empleadoId.Trim())
                                {
                                    data_punto_venta.id = item.id;
                                    await AsignarCaja(data_punto_venta.id);
                                }
                            }
                        }

                        // No register matched, so one is opened by hand and then assigned
                        // with the chosen id.
                        if (data_punto_venta.id == 0)
                        {
                            Iniciar_Cajas iniciar = new Iniciar_Cajas(false);
                            iniciar.ShowDialog();
                            // If the dialog returns id 0, no assignment happens and
                            // Facturacion_Load closes the form.
                            data_punto_venta.id = iniciar.id_caja;
                            if (data_punto_venta.id > 0)
                                await AsignarCaja(data_punto_venta.id);
                        }
                    }

                    #endregion
                }));
            });
        }

        /// <summary>
        /// Assigns the register on the server, then applies two state checks on the UI thread:
        /// whether it needs an opening amount and whether it has exceeded its hours. cerrando
        /// carries the outcome back to Facturacion_Load and button4_Click. Any server error closes
        /// the form.
        /// </summary>
        private Task AsignarCaja(int id_caja)
        {
            return Task.Run(async () =>
            {
                Asignar_Caja_API resp = sp_cajas.AsignarCaja(id_caja);
                await (Task)Invoke(new Func<Task>(async () =>
                {
                    Activate();


                    if (!string.IsNullOrEmpty(resp.error))
                    {
                        MessageBox.Show(resp.error, "Error asignando caja - SAT Facturación", MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        Close();
                        return;
                    }

                    // A nonzero horas_cierre with no numero_reporte triggers the opening dialog.
                    // cerrando stays raised while that dialog is shown.
                    if (resp.body.horas_cierre != 0 && resp.body.numero_reporte == null)
                    {
                        cerrando = true;
                        Monto_Apertura monto = new Monto_Apertura(resp.body.id);
                        var montoResul = monto.ShowDialog();

                        // OK clears cerrando. Yes runs Facturacion_Load again from the start. Any
                        // other result keeps cerrando raised and closes the form.
                        if (montoResul == DialogResult.OK)
                        {
                            cerrando = false;
                        }
                        else if (montoResul == DialogResult.Yes)
                            Facturacion_Load(null, null);
                        else
                        {
                            cerrando = true;
                            MessageBox.Show("No puede continuar sin iniciar el punto de venta", "SAT - Puntos de Venta",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            Close();
                            return;
                        }
                    }


                    // Example: with horas_cierre 12 and horas_pasadas 15, the register is blocked.
                    // A horas_cierre of 0 turns this check off and clears cerrando.
                    if (resp.body.horas_cierre > 0 && resp.body.horas_pasadas > resp.body.horas_cierre)
                    {
                        cerrando = true;

                        MessageBox.Show("Este punto de venta: " + resp.body.punto_venta.ToString("D4") + " - " +
                                        resp.body.descripcion + ", fue iniciado el: " + resp.body.fecha_apertura.ToLocalTime() +
                                        ", tiene un maximo de: " + resp.body.horas_cierre +
                                        " horas para operar y fue superado por: " + resp.body.horas_pasadas +
                                        " horas..." +
                                        "\n\r\n\rDebe cerrar el punto de venta para continuar",
                            "SAT - Punto de Venta sin Cerrar", MessageBoxButtons.OK, MessageBoxIcon.Warning);


                        // A "Personalizado" user without the "facturacion-cerrar-caja" permission
                        // returns with cerrando still raised. The form stays open, but the startup
                        // paths and invoicing are skipped.
                        if (Program.Cargo == "Personalizado" && !herra.ValidarPermiso("facturacion-cerrar-caja"))
                        {
                            MessageBox.Show("Este usuario no tiene los permisos suficientes para cerrar puntos de venta",
                                "SAT - Permisos Insuficientes", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            return;
                        }

                        ReporteCaja caja  = new ReporteCaja(true, resp.body.id);
                        if (caja.ShowDialog() == DialogResult.OK)
                        {
                            // After the closing report the register is assigned again. The
                            // recursive call re-reads its state and may ask for an opening amount.
                            await AsignarCaja(resp.body.id);
                            cerrando = false;
                        }
                        else
                        {
                            cerrando = true;
                            // The id is reset to 0 so that Facturacion_Load's check after
                            // CargarCajas also sees no register.
                            data_punto_venta.id = 0;
                            Close();
                        }
                    }
                    else
                        cerrando = false;
                }));
            });
        }

        /// <summary>
        /// Loads the point-of-sale data for the assigned register in the background. On the UI
        /// thread it replaces data_punto_venta, rebuilds the voucher types, writes the header label
        /// and sets the default document type, voucher type and VAT status.
        /// </summary>
        private Task CargarDatosFacturacion()
        {
            if (data_punto_venta.id == 0)
            {
                MessageBox.Show("Hubo un error cargando la información del punto de venta, intentelo de nuevo",
                    "SAT - Puntos de Venta", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
            }

            Herramientas.MostrarLoading("Cargando Facturación", this);

            return Task.Run(() =>
            {
                // The register id is read here, before data_punto_venta is replaced by the server
                // body below.
                Carga_Facturacion_API Facturacion_resp = sp_facturacion.CargaInicial(data_punto_venta.id);

                Invoke(new Action(() =>
                {
                    if (!string.IsNullOrEmpty(Facturacion_resp.error))
                    {
                        MessageBox.Show(Facturacion_resp.error, "Error iniciando - SAT Facturación",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Close();
                        return;
                    }

                    // The whole object is replaced, id included, so later code uses the server's
                    // values.
                    data_punto_venta = Facturacion_resp.body;

                    TiposComprobantes();


                    lblempresa.Text = Program.nomempresa;
                    // For Argentina the header adds the CUIT, VAT status, point of sale padded to
                    // 4 digits (3 becomes "0003") and register name.
                    if (Program.Pais == "AR")
                        lblempresa.Text = Program.nomempresa + " - CUIT: " + data_punto_venta.cuit + " - " +
                                          data_punto_venta.responsable_iva + " - Pto. Venta: " +
                                          data_punto_venta.punto_venta.ToString("D4") + " - " +
                                          data_punto_venta.nombre_caja;

                    cmbID.Text = "DNI";
                    txtptoventasoc.Text = data_punto_venta.punto_venta.ToString("D4");
                    cmbtipocomp.Text = "REMITO X";
                    cmbTipoComprobante_asociado.Text = "REMITO X";
                    cmbrespiva.Text = "CONSUMIDOR FINAL";
                    // For any tax status the defaults end as REMITO X and CONSUMIDOR FINAL, which
                    // the line after the block sets once more.
                    if (data_punto_venta.FE_activada)
                    {
                        if (data_punto_venta.responsable_iva.ToLower() == "monotributista")
                        {
                            cmbtipocomp.Text = "REMITO X";
                            cmbTipoComprobante_asociado.Text = "REMITO X";
                            cmbrespiva.Text = "CONSUMIDOR FINAL";
                        }

                        if (data_punto_venta.responsable_iva.ToLower() == "responsable inscripto")
                        {
                            cmbtipocomp.Text = "REMITO X";
                            cmbTipoComprobante_asociado.Text = "REMITO X";
                            cmbrespiva.Text = "CONSUMIDOR FINAL";
                        }
                    }

                    cmbrespiva.Text = "CONSUMIDOR FINAL";

                    txtid.Focus();
                }));
            });
        }

        /// <summary>
        /// Public entry that opens an account and fills one line for its amount. It calls
        /// Facturacion_Load and Facturacion_Shown directly. Because Facturacion_Load is async void,
        /// it returns at its first await and the fields below are filled while loading continues.
        /// </summary>
        public void remitarCuentaCorriente(string dni, string nombre, string telefono, string email, double monto,
            DateTime vencimiento)
        {
            Facturacion_Load(null, null);
            Facturacion_Shown(null, null);

            esCuentaCorriente = true;
            cmbtipocomp.Text = "REMITO X";
            cmbrespiva.Text = "CONSUMIDOR FINAL";
            txtid.Text = dni;
            txtrazonsoc.Text = nombre;
            txtemailcli.Text = email;
            txttelcel.Text = telefono;
            txtdireccioncli.Text = "Direccion Predeterminada";
            txtcodigosr.Text = "Cuenta";
            txtdescripsr.Text = "Cuenta corriente " + dni;
            txtcantsr.Text = "1";

            // The line uses Program.IVA as its rate, and the price is formatted with "N2", for
            // example 1500 becomes "1,500.00" depending on the culture.
            txtivasr.Text = Program.IVA.ToString();
            txtpreciosr.Text = monto.ToString("N2");
            pictureBox1_Click(null, null);

            // The notes record the holder, the amount in currency format and the due date.
            txtnotascomp.Text = "Cuenta Abierta a nombre de: " + nombre + ", por: " + monto.ToString("C2") + " con vencimiento el: " +
                                vencimiento.ToString();
            cmbtipocomp.Text = "REMITO X";
        }

        #endregion

        #region "EVENTOS"

        private void btnsalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void txtserialsr_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtcodigosr_EnabledChanged(object sender, EventArgs e)
        {
        }

        #region "AGREGAR PRODUCTOS"

        /// <summary>
        /// Pressing Enter in the code box looks up the product by the typed code.
        /// </summary>
        private void txtcodigosr_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char) Keys.Enter)
                CargarProducto(txtcodigosr.Text);
        }

        private void txtserialsr_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        #endregion

        #endregion
    }
}
