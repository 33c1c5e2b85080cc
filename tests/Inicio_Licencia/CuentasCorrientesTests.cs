using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Inicio_Licencia;
using Newtonsoft.Json.Linq;
using Xunit;
using static Tests.Inicio_Licencia.Formularios;

namespace Tests.Inicio_Licencia
{
    /// <summary>
    /// The current accounts list and an account's detail (Detalles_Cuenta_Corriente): a purchase
    /// account paid from its detail, and a sale's account paid through Facturacion with its receipt printed. The dialogs it opens are disposed at the end by PruebaDeVentanas.
    /// </summary>
    [Collection("Program")]
    public class CuentasCorrientesTests : PruebaDeVentanas
    {
        [Fact]
        public void CurrentAccountsAreListedAndAPurchaseAccountIsPaidFromItsDetail()
        {
            using (var servidor = new ServidorSatPlus())
            {
                servidor.IniciarSesion();
                new SP_Formas_pago().GuardarFormaPago(new Formas_Pago_Typo { nombre = "Efectivo", habilitado = true });
                var almacen = servidor.Servidor.Almacen;
                // The sale gives the default list its single row, the sale's customer, before
                // purchases are shown.
                CajasFormasDePagoYCuentasTests.Vender(new SP_Puntos_Venta().GuardarCaja("Caja", 1, 0, 0).body.id, 1000, 1500, 500);
                var proveedor = almacen.Insertar("proveedores", new JObject { ["razon_social"] = "Repuestos SA" });
                // The purchase total is 800. Paying 300 from its detail leaves 800 - 300 = 500,
                // which both the detail and the list are expected to show.
                long id_compra = (long)almacen.Insertar("compras", new JObject { ["id_sucursal"] = "1-1", ["id_proveedor"] = proveedor["id"], ["fecha"] = DateTime.Now.ToString("o"),
                    ["tipo_comprobante"] = "Factura A", ["numero_comprobante"] = "0003-00000123", ["total"] = 800.0 })["id"];

                var lista = new Cuentas_Corrientes();
                lista.Show();
                Esperar(() => lista.dataGridView1.Rows.Count == 1);
                Assert.Equal("Ana Perez", lista.dataGridView1.Rows[0].Cells["razon_social"].Value);
                // Switching to purchases reloads the grid. The wait holds until the only row is
                // the supplier's, not the sale's customer left over from the first load.
                lista.rbcompras.Checked = true;
                Esperar(() => lista.dataGridView1.Rows.Count == 1 && (string)lista.dataGridView1.Rows[0].Cells["razon_social"].Value == "Repuestos SA");

                using (var d = new Dialogos { AlAbrir = f =>
                {
                    // The detail's payment dialog is modal: it is opened outside this handler so that it is seen.
                    if (f is Detalles_Cuenta_Corriente detalle)
                        detalle.BeginInvoke(new Action(() =>
                        {
                            Esperar(() => detalle.C<Label>("lblrazonsocial").Text == "Repuestos SA");
                            // This opens PagarCompras, which the branch below drives. The detail
                            // then waits for the amount due to drop to 500 before closing.
                            detalle.C<Button>("button2").PerformClick();
                            Esperar(() => detalle.C<Label>("lblacobrar").Text == 500.0.ToString("C2"));
                            detalle.Close();
                        }));
                    else if (f is PagarCompras pagar)
                    {
                        // Waits until the one payment method saved at the start is loaded, so the
                        // payment has a method to go to.
                        Esperar(() => pagar.C<ComboBox>("cmbmetodo2").Items.Count == 1);
                        pagar.txtmontometodo2.Text = "300";
                        pagar.C<Button>("btnpagar").PerformClick();
                    }
                } })
                {
                    // Opens the detail of the only row, the supplier's. The list is expected to
                    // reload after the detail closes, showing 500 still to pay.
                    lista.btndetalles.PerformClick();
                    Esperar(() => (string)lista.dataGridView1.Rows[0].Cells["por_pagar"].Value == 500.0.ToString("C2"));
                    Assert.Contains("Pago guardado con exito", d.Mensajes);
                }
                // Exactly one payment is stored against this purchase, and it is 300, not the 800
                // total.
                Assert.Equal(300, (double)Assert.Single(almacen.Buscar("pagos_compras", "id_ingreso", id_compra))["monto"]);
                lista.Close();
            }
        }

        [Fact]
        public void ASaleAccountsDetailTakesAPaymentThroughFacturacionAndPrintsItsReceipt()
        {
            using (var servidor = new ServidorSatPlus())
            {
                servidor.IniciarSesion();
                // The receipt is generated with this folder present. CreateDirectory does nothing
                // if the folder already exists.
                Directory.CreateDirectory("Facturas");
                new SP_Formas_pago().GuardarFormaPago(new Formas_Pago_Typo { nombre = "Efectivo", habilitado = true });
                int caja = new SP_Puntos_Venta().GuardarCaja("Caja", 1, 0, 0).body.id;
                new SP_Puntos_Venta().AsignarCaja(caja);
                // The sale leaves 1000 to collect on the customer's account, which the detail
                // shows before any payment.
                long id_factura = CajasFormasDePagoYCuentasTests.Vender(caja, 1000, 1500, 500).body.id;

                var detalle = new Detalles_Cuenta_Corriente(id_factura, false);
                detalle.Show();
                Esperar(() => detalle.C<Label>("lblrazonsocial").Text == "Ana Perez" && detalle.C<DataGridView>("dataGridView1").Rows.Count == 1);
                Assert.Equal(1000.0.ToString("C2"), detalle.C<Label>("lblacobrar").Text);
                string recibo = null;
                using (var d = new Dialogos { AlAbrir = f =>
                {
                    // The amount to collect, 400, is entered and accepted. This opens Facturacion
                    // for the payment.
                    if (f is InputText i) { i.Input1.Text = "400"; ((Button)i.AcceptButton).PerformClick(); }
                    else if (f is Facturacion fac)
                        FacturacionTests.Cuando(fac, () => fac.C<DataGridView>("dataGridView2").Rows.Count == 1 && fac.C<TextBox>("txtultrec").Text == "00000001", () =>
                        {
                            fac.C<CheckBox>("chkEnviaralmail").Checked = false;
                            fac.C<CheckBox>("chkImprimir").Checked = false;
                            fac.Clic("btn_facturar");
                        });
                    else if (f is Pagar) FacturacionTests.Pagar(f, "400");
                    else if (f is Imprimir_Reportes r) { recibo = r.reportViewer1.Controls[0].Text; r.Close(); }
                } })
                {
                    detalle.Clic("button2");
                    var pagos = detalle.C<DataGridView>("dgvPagos");
                    // 1000 - 400 = 600 left to collect, and a second row in the payments grid for
                    // the new receipt.
                    Esperar(() => detalle.C<Label>("lblacobrar").Text == 600.0.ToString("C2") && pagos.Rows.Count == 2);
                    Assert.Contains("Comprobante generado y guardado con exito", d.Mensajes);
                    // The new receipt is the second row. btnVerPagos is clicked after that row is
                    // made current.
                    pagos.CurrentCell = pagos.Rows[1].Cells[0];
                    detalle.Clic("btnVerPagos");
                    Esperar(() => recibo != null);
                }
                Assert.Contains("titulo: RECIBO X", recibo, StringComparison.OrdinalIgnoreCase);
                Assert.Contains("numero_comprobante_completo: 0001-00000001", recibo);
                // The payment is stored as the last record in facturas, with this comprobante
                // type.
                Assert.Equal(1001, (int)servidor.Servidor.Almacen.Buscar("facturas").Last()["tipo_comprobante"]);
                detalle.Close();
            }
        }
    }
}
