/*
 * Loads an earlier voucher so that a budget turns into a new sale, or any other accepted voucher
 * turns into a credit note against it. It also fills the voucher-type combos, prints a finished
 * voucher and looks up a product by code. Each lookup runs its API or stored-procedure call
 * through Task.Run behind a loading screen, then returns to the UI thread and calls Activate.
 * Every loaded product line is written into the shared entry text boxes (txtcodigosr, txtcantsr,
 * txtpreciosr…) and then added to the grid by calling pictureBox1_Click. The items_principal and
 * items_asociados lists back the two type combos and are shared between TiposComprobantes and
 * CargarNotaCreditoPresupuesto.
 */
using GenCode128;
using Inicio_Licencia.Properties;
using Microsoft.Reporting.WinForms;
using Newtonsoft.Json;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    public partial class Facturacion : Form
    {
        /// <summary>
        /// Fetches the voucher with CargarNotaCreditoPresupuesto_API and picks one of two routes by
        /// its type. A budget (1003) becomes a new sale whose lines are copied from it. Any other
        /// accepted type becomes a credit note that references it, but only after
        /// DevolverFacturarComprobante confirms a return is allowed. If the API reports an error,
        /// data_factura.id_cuenta_corriente is reset to 0 so no earlier account link is carried
        /// over.
        /// </summary>
        private async Task CargarNotaCreditoPresupuesto(long id_comprobante, int punto_venta, int numero, int afip_codigo)
        {
            // The loading screen is shown before the await, and Activate brings the form back to
            // the front once the data arrives.
            Herramientas.MostrarLoading("Obteniendo Datos de comprobante", this);
            var resp = await CargarNotaCreditoPresupuesto_API(id_comprobante, punto_venta, numero, afip_codigo);
            Activate();
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "Error buscando comprobante - SAT Facturación", MessageBoxButtons.OK, MessageBoxIcon.Error);
                data_factura.id_cuenta_corriente = 0;
                return;
            }
            if (resp.body.comprobante.tipo_comprobante == 1003)
            {
                DateTime vencimiento = DateTime.Now;
                // The expiry date is the budget date plus its allowed days. For example, a budget
                // dated the 1st with 10 days expires on the 11th. On the 12th it is rejected, and
                // the message reports about 1 elapsed day, since Convert.ToInt32 rounds TotalDays
                // to the nearest whole number.
                vencimiento = resp.body.comprobante.fecha.AddDays(resp.body.comprobante.presupuesto_dias_vencimiento);
                // A value of zero or fewer days skips the check, so such a budget is treated as
                // never expiring.
                if (resp.body.comprobante.presupuesto_dias_vencimiento > 0)
                {
                    if (vencimiento.Date < DateTime.Now.Date)
                    {
                        MessageBox.Show("El Presupuesto Seleccionado se encuentra vencido, no puede Ejecutarse...\n\r\n\rDia de Solicitud del Presupuesto: " + resp.body.comprobante.fecha.ToShortDateString() + "\n\r\n\rDias asignados al Presupuesto: " + resp.body.comprobante.presupuesto_dias_vencimiento + "\n\r\n\rPresupuesto vencido desde el: " + vencimiento.ToShortDateString() + "\n\r\n\rHan pasado: " + Convert.ToInt32((DateTime.Now - vencimiento).TotalDays).ToString() + " Dias desde que se venció.", "Presupuesto Vencido", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        // Clearing the lines and zeroing the totals leaves nothing of the rejected
                        // budget on screen.
                        LimpiarProductos();
                        txtiva.Text = 0.ToString("N2");
                        txtadelantos.Text = 0.ToString("N2");
                        txttotalsr.Text = 0.ToString("N2");
                        txttotalneto.Text = 0.ToString("N2");
                        return;
                    }
                }
                LimpiarProductos();
                // With electronic invoicing the new sale defaults to "6" (FACTURA B in
                // TiposComprobantes), otherwise to "1000" (REMITO X).
                if (data_punto_venta.FE_activada)
                {
                    cmbtipocomp.SelectedValue = "6";
                }
                else
                {
                    cmbtipocomp.SelectedValue = "1000";
                }
                // The padding formats give fixed widths, for example number 42 becomes "00000042"
                // and point of sale 3 becomes "0003".
                txtnumfacasoc.Text = resp.body.comprobante.numero.ToString("D8");
                txtptoventasoc.Text = resp.body.comprobante.punto_venta.ToString("D4");

                // The associated list is cut down to PRESUPUESTO alone so that "1003" can be
                // selected. The full list comes back only when TiposComprobantes rebuilds it.
                items_asociados.Clear();
                items_asociados.Add(sp_facturacion.ItemCmB("PRESUPUESTO", "1003"));

                // DataSource is cleared first so that binding the same list object again makes the
                // combo pick up its new contents.
                cmbTipoComprobante_asociado.DataSource = null;
                cmbTipoComprobante_asociado.DisplayMember = "Text";
                cmbTipoComprobante_asociado.ValueMember = "Value";
                cmbTipoComprobante_asociado.DataSource = items_asociados;
                cmbTipoComprobante_asociado.SelectedValue = resp.body.comprobante.tipo_comprobante.ToString();
                pnlasoc.Visible = true;

                // The client of the budget is loaded by id; the sender and event arguments are
                // passed as null.
                CargarCliente(null, null, resp.body.cliente.id);
                // Each line goes through the same entry boxes a user would fill, and
                // pictureBox1_Click adds it to the grid. Lines without codigo_producto are
                // skipped, and yadescontada is set to true before each add.
                foreach (var item in resp.body.productos)
                {
                    if (item.codigo_producto == null) continue;
                    txtcodigosr.Text = item.codigo_producto.ToString();
                    txtdescripsr.Text = item.descripcion.ToString();
                    txtcolorsr.Text = item.color;
                    txtcantsr.Text = item.cantidad.ToString();
                    txtpreciosr.Text = item.precio.ToString("N2");
                    txtivasr.Text = item.tipo_iva.ToString("N2");
                    txtcostosr.Text = item.costo.ToString("N2");
                    txtidProducto.Text = item.id_producto.ToString();
                    yadescontada = true;
                    pictureBox1_Click(null, null);
                }
            }
            else
            {
                // The account link is stored before the type check. A type outside the list below
                // therefore only sets this id and loads nothing else.
                data_factura.id_cuenta_corriente = resp.body.comprobante.id;

                //1000 - REMITO /1001 - RECIBO /1002 - NC
                if (resp.body.comprobante.tipo_comprobante == 1000 || resp.body.comprobante.tipo_comprobante == 1 || resp.body.comprobante.tipo_comprobante == 6 || resp.body.comprobante.tipo_comprobante == 11 || resp.body.comprobante.tipo_comprobante == 1001 || resp.body.comprobante.tipo_comprobante == 9 || resp.body.comprobante.tipo_comprobante == 4 || resp.body.comprobante.tipo_comprobante == 15)
                {
                    // Same padding as in the budget route: 8 digits for the number and 4 for the
                    // point of sale.
                    txtnumfacasoc.Text = resp.body.comprobante.numero.ToString("D8");
                    txtptoventasoc.Text = resp.body.comprobante.punto_venta.ToString("D4");
                    // With electronic invoicing, the credit note type follows the letter of the
                    // original: A types (1, 4) give "3", B types (6, 9) give "8" and C types (11,
                    // 15) give "13". X types, and every type when electronic invoicing is off,
                    // give "1002".
                    if (data_punto_venta.FE_activada)
                    {
                        if (resp.body.comprobante.tipo_comprobante == 1 || resp.body.comprobante.tipo_comprobante == 6 || resp.body.comprobante.tipo_comprobante == 11 || resp.body.comprobante.tipo_comprobante == 9 || resp.body.comprobante.tipo_comprobante == 4 || resp.body.comprobante.tipo_comprobante == 15)
                        {
                            // "8" is only a first value. Each type in the enclosing condition
                            // falls into exactly one of the three checks below, which sets the
                            // final value.
                            cmbtipocomp.SelectedValue = "8";
                            cmbTipoComprobante_asociado.SelectedValue = resp.body.comprobante.tipo_comprobante.ToString();
                            if (resp.body.comprobante.tipo_comprobante == 1 || resp.body.comprobante.tipo_comprobante == 4)
                            {
                                cmbtipocomp.SelectedValue = "3";
                                cmbTipoComprobante_asociado.SelectedValue = resp.body.comprobante.tipo_comprobante.ToString();
                            }
                            if (resp.body.comprobante.tipo_comprobante == 6 || resp.body.comprobante.tipo_comprobante == 9)
                            {
                                cmbtipocomp.SelectedValue = "8";
                                cmbTipoComprobante_asociado.SelectedValue = resp.body.comprobante.tipo_comprobante.ToString();
                            }
                            if (resp.body.comprobante.tipo_comprobante == 11 || resp.body.comprobante.tipo_comprobante == 15)
                            {
                                cmbtipocomp.SelectedValue = "13";
                                cmbTipoComprobante_asociado.SelectedValue = resp.body.comprobante.tipo_comprobante.ToString();
                            }
                        }
                        else
                        {
                            cmbtipocomp.SelectedValue = "1002";
                            cmbTipoComprobante_asociado.SelectedValue = resp.body.comprobante.tipo_comprobante.ToString();
                        }
                    }
                    else
                    {
                        cmbtipocomp.SelectedValue = "1002";
                        cmbTipoComprobante_asociado.SelectedValue = resp.body.comprobante.tipo_comprobante.ToString();
                    }
                    // The associated combo's displayed text (for example "FACTURA B") is sent, not
                    // the numeric code. The selection made above decides what the validation
                    // receives.
                    Validar_devolucion_comprobante_API resp_dev = await DevolverFacturarComprobante(resp.body.comprobante.punto_venta, resp.body.comprobante.numero, cmbTipoComprobante_asociado.Text);
                    Activate();
                    // On a validation error the message is shown and loading stops, as it does
                    // on an explicit "not available" answer.
                    if (!string.IsNullOrEmpty(resp_dev.error))
                    {
                        MessageBox.Show(resp_dev.error, "Error validando devolucion de comprobante - SAT Facturación", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    else
                    {
                        // When the return is refused, the server's reason is shown. If the form
                        // was opened for a specific return (id_comprobante_devolucion > 0), it
                        // marks cerrando and hides; otherwise it reloads itself through
                        // Facturacion_Load.
                        if (!resp_dev.body.devolucion_disponible)
                        {
                            MessageBox.Show(resp_dev.body.motivo, "SAT - Facturacion", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            if (id_comprobante_devolucion > 0)
                            {
                                cerrando = true;
                                Hide();
                            }
                            else
                            {
                                Facturacion_Load(null, null);
                            }
                            return;
                        }
                    }


                    // Lines are cleared and the client is loaded only after validation passes, so
                    // a refused return leaves the earlier screen state untouched.
                    LimpiarProductos();
                    CargarCliente(null, null, resp.body.cliente.id);

                    // Receipt types (1001, 9, 4, 15) use the receipt panel. Each product becomes a
                    // description and an amount added through btnAgregarRecibo, and the credit
                    // note is then emitted automatically with btn_facturar.
                    if (resp.body.comprobante.tipo_comprobante == 1001 || resp.body.comprobante.tipo_comprobante == 9 || resp.body.comprobante.tipo_comprobante == 4 || resp.body.comprobante.tipo_comprobante == 15)
                    {
                        pnlProductos.Visible = false;
                        pnlRecibo.Visible = true;
                        foreach (var item in resp.body.productos)
                        {
                            TxtDescripcionRecibo.Text = item.descripcion.ToString();
                            txtMontoRecibo.Text = item.precio.ToString("N2");
                            btnAgregarRecibo.PerformClick();
                            yadescontada = true;
                        }
                        // A linked service order needs confirmation, because the credit note
                        // changes that order's advance. Answering No calls ReiniciarFacturacion.
                        // Answering Yes stores the order id, shows it, and emits the note.
                        if (resp.body.comprobante.id_orden_asociada > 0)
                        {
                            if (MessageBox.Show("Este comprobante tiene una orden de servicio asociada, la devolucion que se realice en esta nota de credito impactará en el monto del adelanto de la orden: " + resp.body.comprobante.orden_asociada + "\n\r\n\r¿Desea continuar?", "SAT - Notas de Credito", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) { ReiniciarFacturacion(); }
                            else
                            {
                                data_factura.id_orden = resp.body.comprobante.id_orden_asociada;
                                txtordenesasoc.Text = resp.body.comprobante.orden_asociada;
                                label27.Visible = true;
                                txtordenesasoc.Visible = true;
                                btn_facturar.PerformClick();
                            }
                        }
                        else
                        {
                            btn_facturar.PerformClick();
                        }
                    }
                    else
                    {
                        // Other types use the product panel. Lines are re-added one by one, as in
                        // the budget route, except that the prices use the "N" format.
                        pnlProductos.Visible = true;
                        pnlRecibo.Visible = false;
                        foreach (var item in resp.body.productos)
                        {
                            if (item.codigo_producto != null)
                            {
                                txtcodigosr.Text = item.codigo_producto.ToString();
                                txtdescripsr.Text = item.descripcion.ToString();
                                txtcolorsr.Text = item.color;
                                txtcantsr.Text = item.cantidad.ToString();
                                txtpreciosr.Text = item.precio.ToString("N");
                                txtivasr.Text = item.tipo_iva.ToString("N");
                                txtcostosr.Text = item.costo.ToString("N");
                                txtidProducto.Text = item.id_producto.ToString();
                                yadescontada = true;
                                pictureBox1_Click(null, null);
                            }
                        }
                        // Only a linked service order triggers automatic emission on this route.
                        // Without one, the loaded lines stay on screen for the user to complete.
                        if (resp.body.comprobante.id_orden_asociada > 0)
                        {
                            if (MessageBox.Show("Este comprobante tiene una orden de servicio asociada, la devolucion que se realice en esta nota de credito impactará en el monto del adelanto de la orden: " + resp.body.comprobante.orden_asociada + "\n\r\n\r¿Desea continuar?", "SAT - Notas de Credito", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) != DialogResult.Yes) { ReiniciarFacturacion(); }
                            else
                            {
                                data_factura.id_orden = resp.body.comprobante.id_orden_asociada;
                                txtordenesasoc.Text = resp.body.comprobante.orden_asociada;
                                label27.Visible = true;
                                txtordenesasoc.Visible = true;
                                btn_facturar.PerformClick();
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Runs ValidarDevolucionComprobante on the thread pool while the loading screen is
        /// visible, so the UI stays responsive. The caller awaits the result and checks error
        /// before body.
        /// </summary>
        private Task<Validar_devolucion_comprobante_API> DevolverFacturarComprobante(int pto, int fac, string tipo_comprobante_asociado)
        {
            Herramientas.MostrarLoading("Buscando información del comprobante", this);
            return Task.Run(() =>
            {
                return sp_facturacion.ValidarDevolucionComprobante(pto, fac, tipo_comprobante_asociado);
            });
        }

        /// <summary>
        /// Rebuilds both type lists from scratch. items_principal holds the types that can be
        /// emitted, and items_asociados holds the types a voucher can reference. The four X types
        /// in the main list, and REMITO X and RECIBO X in the associated list, are always added.
        /// The electronic types are added only when FE_activada is on, chosen by the lowercased
        /// responsable_iva; any other value adds no electronic types.
        /// </summary>
        private void TiposComprobantes()
        {
            items_principal.Clear();
            items_asociados.Clear();
            items_principal.Add(sp_facturacion.ItemCmB("REMITO X", "1000"));
            items_principal.Add(sp_facturacion.ItemCmB("RECIBO X", "1001"));
            items_principal.Add(sp_facturacion.ItemCmB("NOTA DE CREDITO X", "1002"));
            items_principal.Add(sp_facturacion.ItemCmB("PRESUPUESTO", "1003"));

            items_asociados.Add(sp_facturacion.ItemCmB("REMITO X", "1000"));
            items_asociados.Add(sp_facturacion.ItemCmB("RECIBO X", "1001"));
            if (data_punto_venta.FE_activada)
            {
                // A monotributista point of sale issues C vouchers only.
                if (data_punto_venta.responsable_iva.ToLower() == "monotributista")
                {
                    items_principal.Add(sp_facturacion.ItemCmB("FACTURA C", "11"));
                    items_principal.Add(sp_facturacion.ItemCmB("RECIBO C", "15"));
                    items_principal.Add(sp_facturacion.ItemCmB("NOTA DE DEBITO C", "12"));
                    items_principal.Add(sp_facturacion.ItemCmB("NOTA DE CREDITO C", "13"));

                    items_asociados.Add(sp_facturacion.ItemCmB("FACTURA C", "11"));
                    items_asociados.Add(sp_facturacion.ItemCmB("RECIBO C", "15"));
                }
                // A responsable inscripto issues both A and B vouchers, and both can be
                // referenced.
                if (data_punto_venta.responsable_iva.ToLower() == "responsable inscripto")
                {
                    items_principal.Add(sp_facturacion.ItemCmB("FACTURA A", "1"));
                    items_principal.Add(sp_facturacion.ItemCmB("RECIBO A", "4"));
                    items_principal.Add(sp_facturacion.ItemCmB("NOTA DE DEBITO A", "2"));
                    items_principal.Add(sp_facturacion.ItemCmB("NOTA DE CREDITO A", "3"));

                    items_principal.Add(sp_facturacion.ItemCmB("FACTURA B", "6"));
                    items_principal.Add(sp_facturacion.ItemCmB("RECIBO B", "9"));
                    items_principal.Add(sp_facturacion.ItemCmB("NOTA DE DEBITO B", "7"));
                    items_principal.Add(sp_facturacion.ItemCmB("NOTA DE CREDITO B", "8"));

                    items_asociados.Add(sp_facturacion.ItemCmB("FACTURA A", "1"));
                    items_asociados.Add(sp_facturacion.ItemCmB("RECIBO A", "4"));

                    items_asociados.Add(sp_facturacion.ItemCmB("FACTURA B", "6"));
                    items_asociados.Add(sp_facturacion.ItemCmB("RECIBO B", "9"));
                }

                // "responsable inscripto m" issues M and B vouchers. Its associated list also
                // includes FACTURA A but no RECIBO A.
                if (data_punto_venta.responsable_iva.ToLower() == "responsable inscripto m")
                {
                    items_principal.Add(sp_facturacion.ItemCmB("FACTURA M", "51"));
                    items_principal.Add(sp_facturacion.ItemCmB("RECIBO M", "54"));
                    items_principal.Add(sp_facturacion.ItemCmB("NOTA DE DEBITO M", "52"));
                    items_principal.Add(sp_facturacion.ItemCmB("NOTA DE CREDITO M", "53"));

                    items_principal.Add(sp_facturacion.ItemCmB("FACTURA B", "6"));
                    items_principal.Add(sp_facturacion.ItemCmB("RECIBO B", "9"));
                    items_principal.Add(sp_facturacion.ItemCmB("NOTA DE DEBITO B", "7"));
                    items_principal.Add(sp_facturacion.ItemCmB("NOTA DE CREDITO B", "8"));

                    items_asociados.Add(sp_facturacion.ItemCmB("FACTURA M", "51"));
                    items_asociados.Add(sp_facturacion.ItemCmB("RECIBO M", "54"));

                    items_asociados.Add(sp_facturacion.ItemCmB("FACTURA A", "1"));

                    items_asociados.Add(sp_facturacion.ItemCmB("FACTURA B", "6"));
                    items_asociados.Add(sp_facturacion.ItemCmB("RECIBO B", "9"));
                }
            }

            // The combo is unbound before DisplayMember and ValueMember are set, then bound to the
            // rebuilt list, so that a list object already bound is picked up again.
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
        }

        /// <summary>
        /// Builds a "comp-venta" report from the voucher data and either prints it or shows it. The
        /// report name joins the title and the full number with spaces removed, so "FACTURA B"
        /// becomes "FACTURAB" followed by the number.
        /// </summary>
        private async Task Imprimir(Imprimir_comprobantes_body data_imprimir)
        {
            Imprimir_Reportes upra = new Imprimir_Reportes("comp-venta");
            upra.NombreReporte = data_imprimir.comprobante.titulo.Replace(" ", "") + data_imprimir.comprobante.numero_comprobante_completo.Replace(" ", "");

            // this makes sure no previous data is left in the Report Viewer
            upra.reportViewer1.Clear();

            // removes the old DataSource
            upra.reportViewer1.LocalReport.DataSources.Clear();

            // adds the new DataSource
            upra.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSSucursalComprobante", Herramientas.ObjectToData(data_imprimir.sucursal)));
            // The names passed to ReportDataSource must match the dataset names in the RDLC
            // definition. Single objects go through ObjectToData, while the lists pagos and
            // productos go through ToDataTable.
            upra.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSComprobante", Herramientas.ObjectToData(data_imprimir.comprobante)));
            upra.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSCliente", Herramientas.ObjectToData(data_imprimir.cliente)));
            upra.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSComprobanteAsociado", Herramientas.ObjectToData(data_imprimir.comprobante_asociado)));
            upra.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSPagos", Herramientas.ToDataTable(data_imprimir.pagos)));

            upra.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSProductosComprobante", Herramientas.ToDataTable(data_imprimir.productos)));
            upra.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSAfip", Herramientas.ObjectToData(data_imprimir.afip)));

            // A configured and online ticket printer gets the ticket layout, printed directly with
            // no dialog. A configured but offline one falls back to the A4 layout, shown only if
            // the user agrees. With no ticket printer set, the A4 layout is always shown.
            if (!string.IsNullOrEmpty(Program.ImpTicket))
            {
                if (Herramientas.ImpresoraOnline(Program.ImpTicket))
                {
                    upra.reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.TicketFactura.rdlc";
                    LocalReport lr = upra.reportViewer1.LocalReport;
                    Program.msgsplash = "Listo...";
                    PrintReport.PrintToPrinter(lr, Program.ImpTicket, true);
                }
                else
                {
                    upra.reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.Factura.rdlc";
                    if (MessageBox.Show("Hay una impresora de tickets configurada: " + Program.ImpTicket + ", pero no esta online... \r\nDesea Imprimir el Comprobante en A4?", "SAT - Imprimir Comprobante", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        Program.msgsplash = "Listo...";
                        upra.ShowDialog();
                    }
                }
            }
            else
            {
                upra.reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.Factura.rdlc";
                upra.reportViewer1.Refresh();
                Program.msgsplash = "Listo...";
                upra.ShowDialog();
            }
        }

        /// <summary>
        /// Runs sp_productos.CargarProductos(true, codigo, 0) on the thread pool while the loading
        /// screen is visible.
        /// </summary>
        public Task<Body_Productos> CargarProductoDATA(string codigo)
        {
            Herramientas.MostrarLoading("Buscando Codigo", this);
            return Task.Run(() =>
            {
                return sp_productos.CargarProductos(true, codigo, 0);
            });
        }

        /// <summary>
        /// This is async void, so callers cannot await it: code after a call runs before the
        /// product has been loaded. It looks up the code, opens the Precios dialog to choose
        /// quantity and price, and adds the line on OK.
        /// </summary>
        public async void CargarProducto(String codigo)
        {
            var resp = await CargarProductoDATA(codigo);
            Activate();
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "SAT Plus - Facturación", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // When nothing matches, the entry fields are cleared and the product picker opens
            // through btnproductos.
            if (resp.body.Count == 0)
            {
                txtdescripsr.Text = "";
                txtcantsr.Text = "";
                txtpreciosr.Text = "";
                txtimportesr.Text = "";
                txtidProducto.Text = "";
                btnproductos.PerformClick();
                return;
            }

            // When several products match, the last one returned is used.
            Producto_typo dr = resp.body.Last();

            txtidProducto.Text = dr.id.ToString();
            txtcodigosr.Text = dr.codigo;
            txtdescripsr.Text = dr.descripcion;
            txtcolorsr.Text = dr.color;
            txtidProducto.Text = dr.id.ToString();
            txtivasr.Text = dr.iva.ToString("N");
            txtconceptosr.Text = dr.tipo;
            txtcostosr.Text = dr.costo.ToString("N");


            #region CalcularPrecios
            double precio1, precio2, precio3;

            precio1 = dr.precio1;
            precio2 = dr.precio2;
            precio3 = dr.precio3;

            // The selected voucher type is passed to the Precios dialog as an integer; a null
            // SelectedValue becomes 0.
            Precios pr = new Precios(Convert.ToInt32(cmbtipocomp.SelectedValue), dr.tipo, dr.codigo, dr.descripcion);

            // The multi-currency quote is copied only when the product carries a server quote id
            // above 0.
            if (dr.multimoneda_server_cotizacion > 0)
            {
                pr.Cotizacion_MM.id_cotizacion = dr.multimoneda_server_cotizacion;
                pr.Cotizacion_MM.fecha = dr.multimoneda_ult_cotizacion;
                pr.Cotizacion_MM.cotiza = dr.multimoneda_precio_cotizacion;
            }

            pr.dataGridView1.Rows.Add("Precio 1", precio1.ToString("N"));

            pr.dataGridView1.Rows.Add("Precio 2", precio2.ToString("N"));

            pr.dataGridView1.Rows.Add("Precio 3", precio3.ToString("N"));
            #endregion

            pr.txtcostosr.Text = dr.costo.ToString("N");

            // A service can appear only once and only with quantity 1. If its code is already in
            // the grid, a warning is shown and the method stops before the dialog opens.
            if (dr.tipo == "Servicio")
            {
                pr.nudcant.Maximum = 1;
                pnlserv.Visible = true;
                foreach (DataGridViewRow row in dgv_productos.Rows)
                {
                    if (txtcodigosr.Text == row.Cells["Codigo"].Value.ToString())
                    {
                        MessageBox.Show("Este Servicio ya esta agregado, Los Servicios solo pueden agregarse como cantidad: 1", "SAT - Facturación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                }
            }
            else
            {
                // The quantity already in the grid is subtracted from stock to cap the dialog. For
                // example, stock 10 with 3 in the grid gives a maximum of 7. If several rows share
                // the code, the Cant of the last one is used.
                int ca = 0;
                foreach (DataGridViewRow row in dgv_productos.Rows)
                {
                    if (txtcodigosr.Text == row.Cells["Codigo"].Value.ToString())
                    {
                        ca = Convert.ToInt32(row.Cells["Cant"].Value.ToString());
                    }
                }
                dr.cantidad = dr.cantidad - ca;

                pr.nudcant.Maximum = Convert.ToDecimal(dr.cantidad);
            }

            // On OK the chosen quantity, total price and cost are copied back and the line is
            // added. On cancel nothing is added, but CalcularPorcentajes still runs.
            if (pr.ShowDialog() == DialogResult.OK)//abrimos el dialogo
            {
                txtcantsr.Text = pr.nudcant.Value.ToString();
                txtpreciosr.Text = pr.txttotalsr.Text;
                txtcostosr.Text = pr.txtcostosr.Text;

                pictureBox1_Click(null, null);


            }
            CalcularPorcentajes();
        }

        /// <summary>
        /// Returns true, after warning the user, while a current-account load is in progress
        /// (cargando_cc); returns false when work can continue.
        /// </summary>
        private bool ValidarCargaCC()
        {
            if (cargando_cc)
            {
                MessageBox.Show("Se estan cargando datos de una cuenta corriente, debes esperar que la transaccion termine", "SAT - Facturación", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return true;
            }
            return false;
        }
    }
}
