using System;
using System.Linq;
using System.Windows.Forms;
using Inicio_Licencia;
using Newtonsoft.Json.Linq;
using Xunit;
using static Tests.Inicio_Licencia.Formularios;

namespace Tests.Inicio_Licencia
{
    /// <summary>
    /// The current accounts list and an account's detail (Detalles_Cuenta_Corriente, which waits
    /// with Facturacion), with a purchase account paid from its detail.
    /// </summary>
    [Collection("Program")]
    public class CuentasCorrientesTests
    {
        [Fact]
        public void CurrentAccountsAreListedAndAPurchaseAccountIsPaidFromItsDetail()
        {
            using (var servidor = new ServidorSatPlus())
            {
                servidor.IniciarSesion();
                new SP_Formas_pago().GuardarFormaPago(new Formas_Pago_Typo { nombre = "Efectivo", habilitado = true });
                var almacen = servidor.Servidor.Almacen;
                CajasFormasDePagoYCuentasTests.Vender(new SP_Puntos_Venta().GuardarCaja("Caja", 1, 0, 0).body.id, 1000, 1500, 500);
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
                            Esperar(() => detalle.C<Label>("lblrazonsocial").Text == "Repuestos SA");
                            detalle.C<Button>("button2").PerformClick();
                            Esperar(() => detalle.C<Label>("lblacobrar").Text == 500.0.ToString("C2"));
                            detalle.Close();
                        }));
                    else if (f is PagarCompras pagar)
                    {
                        Esperar(() => pagar.C<ComboBox>("cmbmetodo2").Items.Count == 1);
                        pagar.txtmontometodo2.Text = "300";
                        pagar.C<Button>("btnpagar").PerformClick();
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
