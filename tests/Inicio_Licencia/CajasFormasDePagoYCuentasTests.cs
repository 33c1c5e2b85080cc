using System;
using System.Linq;
using System.Windows.Forms;
using Inicio_Licencia;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests.Inicio_Licencia
{
    /// <summary>
    /// Issue 11's jobs through the program's forms against the in-process server: payment methods,
    /// a register's electronic-invoicing settings, current accounts with their balances, and purchase
    /// payments.
    /// </summary>
    [Collection("Program")]
    public class CajasFormasDePagoYCuentasTests
    {
        /// <summary>Lets the forms' background loads finish (their results come back through Invoke).</summary>
        static void Esperar(Func<bool> condicion)
        {
            var fin = DateTime.Now.AddSeconds(15);
            while (!condicion())
            {
                Assert.True(DateTime.Now < fin, "Tiempo de espera agotado");
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        static T C<T>(Form f, string nombre) where T : Control => (T)f.Controls.Find(nombre, true).Single();

        static Formas_Pago_Typo NuevaFormaPago(string nombre) =>
            new SP_Formas_pago().GuardarFormaPago(new Formas_Pago_Typo { nombre = nombre, habilitado = true, comprobante = false }).body;

        [Fact]
        public void PaymentMethodsAreListedAddedEditedAndDisabled()
        {
            using (var servidor = new ServidorSatPlus())
            {
                servidor.IniciarSesion();
                NuevaFormaPago("Efectivo");
                var lista = new Formas_de_Pago();
                lista.Show();
                Esperar(() => lista.dataGridView1.Rows.Count == 1);

                using (var d = new Dialogos { AlAbrir = f => { C<TextBox>(f, "txtnombre").Text = "Tarjeta"; C<Button>(f, "btnguardar").PerformClick(); } })
                {
                    lista.btnagregar.PerformClick();
                    Esperar(() => lista.dataGridView1.Rows.Count == 2);
                    Assert.Contains("Forma de pago Guardada con exito", d.Mensajes);
                }

                lista.txtbuscar.Text = "tarj";
                Assert.Equal("Tarjeta", lista.dataGridView1.Rows.Cast<DataGridViewRow>().Single().Cells["nombre"].Value);
                using (var d = new Dialogos { AlAbrir = f =>
                {
                    Esperar(() => C<TextBox>(f, "txtnombre").Text == "Tarjeta");
                    C<RadioButton>(f, "rbHabilitadoNo").Checked = true;
                    C<Button>(f, "btnguardar").PerformClick();
                } })
                {
                    lista.btneditar.PerformClick();
                    Esperar(() => d.Mensajes.Contains("Forma de pago editada con exito") && (string)lista.dataGridView1.Rows[0].Cells["habilitado"].Value == "No");
                }
                Assert.False(new SP_Formas_pago().CargarFormasdePago().body.Single(f => f.nombre == "Tarjeta").habilitado);
                lista.Close();
            }
        }

        [Fact]
        public void APaymentMethodWithoutANameShowsItsMessageAndIsNotStored()
        {
            using (var servidor = new ServidorSatPlus())
            {
                servidor.IniciarSesion();
                var editor = new Agregar_Formas_de_Pago(0);
                editor.Show();
                using (var d = new Dialogos())
                {
                    C<Button>(editor, "btnguardar").PerformClick();
                    Assert.Equal(new[] { "Debe ingresar un nombre de forma de pago valido" }, d.Mensajes);
                }
                Assert.Empty(servidor.Servidor.Almacen.Buscar("formas_pago"));
                editor.Close();
            }
        }

        [Fact]
        public void ARegistersElectronicInvoicingSettingsAreSavedAndARequiredFieldIsChecked()
        {
            using (var servidor = new ServidorSatPlus())
            {
                servidor.IniciarSesion();
                var sp = new SP_Puntos_Venta();
                Assert.Equal(1, sp.CargaInicialAgregar().body.proximo_punto_venta);
                int id_caja = sp.GuardarCaja("Caja mostrador", 3, 0, 24).body.id;
                Assert.Equal(4, sp.CargaInicialAgregar().body.proximo_punto_venta);

                var fe = new Configurar_Facturacion_Electronica(id_caja);
                fe.Show();
                Esperar(() => C<TextBox>(fe, "txtnombre_empresa").Text == "Taller Demo");
                using (var d = new Dialogos())
                {
                    fe.btnguardar.PerformClick();
                    Assert.Equal(new[] { "Debe ingresar un numero de ingresos brutos valido" }, d.Mensajes);
                    Assert.Null(servidor.Servidor.Almacen.Obtener("puntos_venta", id_caja)["numero_ingresos_brutos"]);

                    C<TextBox>(fe, "txtNumIngresosBrutos").Text = "901-123456-7";
                    C<ComboBox>(fe, "cmbresponsableiva").Text = "Responsable Inscripto";
                    fe.btnguardar.PerformClick();
                    Esperar(() => d.Mensajes.Contains("Facturación Electronica guardada con exito"));
                }
                var caja = new SP_Facturacion().Datos_FE(id_caja).body;
                Assert.Equal("901-123456-7", caja.numero_ingresos_brutos);
                Assert.Equal(3, caja.punto_venta);
                Assert.False(caja.FE_activada);
            }
        }

        [Fact]
        public void CurrentAccountBalancesComeFromWhatWasSoldAndPaid()
        {
            using (var servidor = new ServidorSatPlus())
            {
                servidor.IniciarSesion();
                var almacen = servidor.Servidor.Almacen;
                var cliente = almacen.Insertar("clientes", new JObject { ["nombre"] = "Ana Perez", ["documento"] = "30111222" });
                almacen.Insertar("cuentas_corrientes", new JObject { ["id_sucursal"] = "1-1", ["id_cliente"] = cliente["id"], ["id_factura"] = 7, ["factura"] = "Remito X 0001-00000007",
                    ["fecha"] = DateTime.Today.AddDays(-10).ToString("o"), ["fecha_vencimiento"] = DateTime.Today.AddDays(-3).ToString("yyyy-MM-dd"), ["total"] = 1500.0 });
                var cuenta = almacen.Insertar("cuentas_corrientes", new JObject { ["id_sucursal"] = "1-1", ["id_cliente"] = cliente["id"], ["id_factura"] = 8, ["factura"] = "Remito X 0001-00000008",
                    ["fecha"] = DateTime.Today.ToString("o"), ["fecha_vencimiento"] = DateTime.Today.AddDays(5).ToString("yyyy-MM-dd"), ["total"] = 200.0 });
                almacen.Insertar("pagos_cc", new JObject { ["id_cuenta_corriente"] = 1, ["monto"] = 500.0, ["forma_pago"] = "Efectivo", ["fecha"] = DateTime.Now.ToString("o") });
                almacen.Insertar("pagos_cc", new JObject { ["id_cuenta_corriente"] = cuenta["id"], ["monto"] = 200.0, ["forma_pago"] = "Efectivo", ["fecha"] = DateTime.Now.ToString("o") });

                var sp = new SP_Cuentas_Corrientes();
                var todas = sp.ObtenerCuentasCorrientes(false);
                Assert.Null(todas.error);
                var vencida = todas.body.Single(c => c.id_factura == 7);
                Assert.Equal(1000, vencida.por_pagar);
                Assert.Equal("Vencido", vencida.estado_string);
                Assert.Equal("3 dias", vencida.dias_atrasados_string);
                Assert.Equal("Pagada", todas.body.Single(c => c.id_factura == 8).estado_string);
                Assert.Equal(2, sp.ObtenerCuentasCorrientesCliente((long)cliente["id"]).body.Count);

                var detalle = sp.ObtenerCuentaCorriente(7, false);
                Assert.True(detalle.error == null, detalle.error);
                Assert.Equal("Ana Perez", detalle.body.cliente.nombre);
                Assert.Equal(500, Assert.Single(detalle.body.pagos).monto);
                Assert.Equal("La cuenta corriente no existe", sp.ObtenerCuentaCorriente(99, false).error);
            }
        }

        [Fact]
        public void APurchaseIsPaidThroughPagarComprasAndItsDetailShows()
        {
            using (var servidor = new ServidorSatPlus())
            {
                servidor.IniciarSesion();
                NuevaFormaPago("Transferencia");
                var almacen = servidor.Servidor.Almacen;
                var proveedor = almacen.Insertar("proveedores", new JObject { ["razon_social"] = "Repuestos SA" });
                long id_compra = (long)almacen.Insertar("compras", new JObject { ["id_sucursal"] = "1-1", ["id_proveedor"] = proveedor["id"], ["fecha"] = DateTime.Now.ToString("o"),
                    ["fecha_vencimiento"] = DateTime.Today.AddDays(30).ToString("yyyy-MM-dd"), ["tipo_comprobante"] = "Factura A", ["numero_comprobante"] = "0003-00000123", ["numero_ingreso"] = "1",
                    ["productos"] = new JArray(new JObject { ["codigo"] = "P1", ["descripcion"] = "Pantalla", ["cantidad"] = 2, ["costo"] = 400.0 }) })["id"];
                var cuenta = new SP_Cuentas_Corrientes().ObtenerCuentasCorrientes(true).body.Single();
                Assert.Equal(800, cuenta.por_pagar);
                Assert.Equal("Repuestos SA", cuenta.razon_social);

                var pagar = new PagarCompras(cuenta.por_pagar, null, null, 0, (int)id_compra);
                pagar.Show();
                Esperar(() => C<ComboBox>(pagar, "cmbmetodo2").Items.Count == 1);
                using (var d = new Dialogos())
                {
                    pagar.txtmontometodo2.Text = "0";
                    C<Button>(pagar, "btnpagar").PerformClick();
                    Assert.Equal(new[] { "Debe ingresar un monto valido" }, d.Mensajes);
                    Assert.Empty(almacen.Buscar("pagos_compras"));

                    pagar.txtmontometodo2.Text = "300";
                    C<Button>(pagar, "btnpagar").PerformClick();
                    Esperar(() => pagar.DialogResult == DialogResult.OK);
                }
                Assert.Equal(id_compra, pagar.id_gasto);
                var detalle = new SP_Cuentas_Corrientes().ObtenerCuentaCorriente(id_compra, true).body;
                Assert.Equal(500, detalle.por_pagar);
                Assert.Equal("Transferencia", Assert.Single(detalle.pagos).forma_pago);

                var compra = new Detalles_Compras((int)id_compra);
                compra.Show();
                Esperar(() => compra.dataGridView1.Rows.Count == 1);
                Assert.Contains("Repuestos SA", compra.lblencabezado.Text);
                Assert.Equal("Pantalla", compra.dataGridView1.Rows[0].Cells["descripcion"].Value);
                compra.Close();
                pagar.Close();
            }
        }

        [Fact]
        public void AnExpensePaidThroughPagarComprasGetsItsOwnId()
        {
            using (var servidor = new ServidorSatPlus())
            {
                servidor.IniciarSesion();
                NuevaFormaPago("Efectivo");
                var pagar = new PagarCompras(150, "gasto", null, 0, 0);
                pagar.txtnotas.Text = "Premio";
                pagar.Show();
                Esperar(() => C<ComboBox>(pagar, "cmbmetodo2").Items.Count == 1);
                using (new Dialogos())
                {
                    C<Button>(pagar, "btnpagar").PerformClick();
                    Esperar(() => pagar.DialogResult == DialogResult.OK);
                }
                var gasto = servidor.Servidor.Almacen.Obtener("compras", pagar.id_gasto);
                Assert.Equal("GASTO", (string)gasto["tipo_comprobante"]);
                Assert.Equal(150, (double)gasto["total"]);
                Assert.Empty(new SP_Cuentas_Corrientes().ObtenerCuentasCorrientes(true).body);
                pagar.Close();
            }
        }

        [Fact]
        public void InputTextKeepsAskingUntilItGetsANumberWhenOneIsAskedFor()
        {
            var i = new InputText("Ingrese monto de pago", "abc", "Debe ingresar un monto valido", true);
            i.Show();
            using (var d = new Dialogos())
            {
                ((Button)i.AcceptButton).PerformClick();
                Assert.Equal(new[] { "Debe ingresar un monto valido" }, d.Mensajes);
                Assert.Equal(DialogResult.None, i.DialogResult);
                i.Input1.Text = "250,50".Replace(",", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                ((Button)i.AcceptButton).PerformClick();
                Assert.Equal(DialogResult.OK, i.DialogResult);
            }
            i.Close();
        }
    }
}
