using System;
using System.Linq;
using System.Windows.Forms;
using Inicio_Licencia;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests.Inicio_Licencia
{
    /// <summary>
    /// Issue 11's list screens that wait for i10's forms (Agregar_Cajas for MercadoPago_QR,
    /// Detalles_Cuenta_Corriente for Facturacion): points of sale, and current accounts with a
    /// purchase account paid from its detail.
    /// </summary>
    [Collection("Program")]
    public class PuntosDeVentaYCuentasCorrientesTests
    {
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

        [Fact]
        public void PointsOfSaleAreListedAddedAndEdited()
        {
            using (var servidor = new ServidorSatPlus())
            {
                servidor.IniciarSesion();
                new SP_Puntos_Venta().GuardarCaja("Caja 1", 1, 0, 24);
                var lista = new Administrar_Puntos_Ventas();
                lista.Show();
                Esperar(() => lista.dataGridView1.Rows.Count == 1);

                using (var d = new Dialogos { AlAbrir = f =>
                {
                    Esperar(() => C<NumericUpDown>(f, "nudPtoVenta").Value == 2);
                    C<TextBox>(f, "txtdescripcion").Text = "Caja 2";
                    C<Button>(f, "btnguardar").PerformClick();
                } })
                {
                    lista.btnagregar.PerformClick();
                    Esperar(() => lista.dataGridView1.Rows.Count == 2);
                    Assert.Contains("Caja guardada exitosamente", d.Mensajes);
                }

                lista.txtbuscar.Text = "2";
                Assert.Equal(1, lista.dataGridView1.Rows.Count);
                using (var d = new Dialogos { AlAbrir = f =>
                {
                    Esperar(() => C<TextBox>(f, "txtdescripcion").Text == "Caja 2");
                    C<TextBox>(f, "txtdescripcion").Text = "Caja Mostrador";
                    C<Button>(f, "btnguardar").PerformClick();
                } })
                {
                    lista.btneditar.PerformClick();
                    Esperar(() => lista.dataGridView1.Rows.Count == 1 && (string)lista.dataGridView1.Rows[0].Cells["descripcion"].Value == "Caja Mostrador");
                }
                lista.txtbuscar.Text = "";
                Assert.Equal(new[] { "Caja 1", "Caja Mostrador" }, new SP_Puntos_Venta().CargarCajas().body.Select(c => c.descripcion));
                lista.Close();
            }
        }

        [Fact]
        public void AnEmptyDescriptionAndTheDemoLicenceStopARegisterBeforeItIsStored()
        {
            using (var servidor = new ServidorSatPlus())
            {
                servidor.IniciarSesion();
                var caja = new Agregar_Cajas(0);
                caja.Show();
                Esperar(() => C<NumericUpDown>(caja, "nudPtoVenta").Value == 1 && Application.OpenForms.Count > 0);
                using (var d = new Dialogos())
                {
                    C<Button>(caja, "btnguardar").PerformClick();
                    Assert.Equal(new[] { "Debe ingresar una descripcion de Caja Valida para continuar" }, d.Mensajes);

                    C<TextBox>(caja, "txtdescripcion").Text = "Caja demo";
                    Program.id_licencia = "9a234033-1cbf-4ffa";
                    C<Button>(caja, "btnFE").PerformClick();
                    Assert.Equal("Esta función no esta disponible en modo DEMO", d.Mensajes.Last());
                }
                Assert.Empty(servidor.Servidor.Almacen.Buscar("puntos_venta"));
                caja.Close();
            }
        }

        [Fact]
        public void CurrentAccountsAreListedAndAPurchaseAccountIsPaidFromItsDetail()
        {
            using (var servidor = new ServidorSatPlus())
            {
                servidor.IniciarSesion();
                new SP_Formas_pago().GuardarFormaPago(new Formas_Pago_Typo { nombre = "Efectivo", habilitado = true });
                var almacen = servidor.Servidor.Almacen;
                var cliente = almacen.Insertar("clientes", new JObject { ["nombre"] = "Ana Perez" });
                almacen.Insertar("cuentas_corrientes", new JObject { ["id_sucursal"] = "1-1", ["id_cliente"] = cliente["id"], ["id_factura"] = 7, ["factura"] = "Remito X 0001-00000007",
                    ["fecha"] = DateTime.Now.ToString("o"), ["total"] = 1500.0 });
                var proveedor = almacen.Insertar("proveedores", new JObject { ["razon_social"] = "Repuestos SA" });
                long id_compra = (long)almacen.Insertar("compras", new JObject { ["id_sucursal"] = "1-1", ["id_proveedor"] = proveedor["id"], ["fecha"] = DateTime.Now.ToString("o"),
                    ["tipo_comprobante"] = "Factura A", ["numero_comprobante"] = "0003-00000123", ["total"] = 800.0 })["id"];

                var lista = new Cuentas_Corrientes();
                lista.Show();
                Esperar(() => lista.dataGridView1.Rows.Count == 1);
                Assert.Equal("Ana Perez", lista.dataGridView1.Rows[0].Cells["razon_social"].Value);
                lista.rbcompras.Checked = true;
                Esperar(() => lista.dataGridView1.Rows.Count == 1 && (string)lista.dataGridView1.Rows[0].Cells["razon_social"].Value == "Repuestos SA");

                using (var d = new Dialogos { AlAbrir = f =>
                {
                    // The detail's payment dialog is modal: it is opened outside this handler so that it is seen.
                    if (f is Detalles_Cuenta_Corriente detalle)
                        detalle.BeginInvoke(new Action(() =>
                        {
                            Esperar(() => C<Label>(detalle, "lblrazonsocial").Text == "Repuestos SA");
                            C<Button>(detalle, "button2").PerformClick();
                            Esperar(() => C<Label>(detalle, "lblacobrar").Text == 500.0.ToString("C2"));
                            detalle.Close();
                        }));
                    else if (f is PagarCompras pagar)
                    {
                        Esperar(() => C<ComboBox>(pagar, "cmbmetodo2").Items.Count == 1);
                        pagar.txtmontometodo2.Text = "300";
                        C<Button>(pagar, "btnpagar").PerformClick();
                    }
                } })
                {
                    lista.btndetalles.PerformClick();
                    Esperar(() => (string)lista.dataGridView1.Rows[0].Cells["por_pagar"].Value == 500.0.ToString("C2"));
                    Assert.Contains("Pago guardado con exito", d.Mensajes);
                }
                Assert.Equal(300, (double)Assert.Single(almacen.Buscar("pagos_compras", "id_ingreso", id_compra))["monto"]);
                lista.Close();
            }
        }
    }
}
