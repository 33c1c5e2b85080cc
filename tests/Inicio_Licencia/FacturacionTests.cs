using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Inicio_Licencia;
using Newtonsoft.Json.Linq;
using Xunit;
using static Tests.Inicio_Licencia.CajasTests;

namespace Tests.Inicio_Licencia
{
    /// <summary>
    /// The sales screen (Facturacion) and its payment dialog (Pagar), driven as a cashier does,
    /// against the API replacement hosted here.
    /// </summary>
    [Collection("Program")]
    public class FacturacionTests : IDisposable
    {
        readonly ServidorSatPlus servidor = new ServidorSatPlus();
        long id_producto;

        public FacturacionTests()
        {
            servidor.IniciarSesion();
            PrepararHilo();
            Directory.CreateDirectory("Facturas");
            new SP_Formas_pago().GuardarFormaPago(new Formas_Pago_Typo { nombre = "Efectivo", habilitado = true });
            id_producto = (long)servidor.Servidor.Almacen.Insertar("productos", JObject.FromObject(new
            {
                id_empresa = "1", codigo = "USB1", descripcion = "Cable USB", costo = 100.0, precio1 = 250.0, iva = 21.0, tipo = "Producto", color = "", stock = new JObject { ["1-1"] = 10 }
            }))["id"];
        }

        public void Dispose()
        {
            CerrarVentanas();
            servidor.Dispose();
        }

        /// <summary>Runs the action once the condition holds, from a timer that also ticks inside modal dialogs.</summary>
        static void Cuando(Func<bool> condicion, Action accion)
        {
            var t = new Timer { Interval = 20 };
            t.Tick += (s, e) =>
            {
                if (!condicion()) return;
                t.Dispose();
                accion();
            };
            t.Start();
        }

        static void Clic(Control c) => typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });

        /// <summary>Opens the sales screen on the register (made before the dialogs are answered), opening it with 500 through Monto_Apertura.</summary>
        Facturacion AbrirFacturacion(Dialogos d, long id)
        {
            new SP_Puntos_Venta().AsignarCaja((int)id);
            var anterior = d.AlAbrir;
            d.AlAbrir = f =>
            {
                if (f is Monto_Apertura m)
                {
                    m.txtmonto.Text = "500";
                    m.btniniciar.PerformClick();
                }
                else anterior?.Invoke(f);
            };
            var fac = new Facturacion();
            fac.Show();
            Esperar(() => C<TextBox>(fac, "txtultrec").Text == "00000001");
            return fac;
        }

        void Cliente(Facturacion fac, string documento)
        {
            C<TextBox>(fac, "txtid").Text = documento;
            C<TextBox>(fac, "txtrazonsoc").Text = "Juan Perez";
            C<TextBox>(fac, "txtemailcli").Text = "juan@correo.local";
            C<ComboBox>(fac, "cmbpais").Text = "+54";
            C<Control>(fac, "txttelcel").Text = "1155556666";
            C<TextBox>(fac, "txtdireccioncli").Text = "Calle 1";
        }

        void Linea(Facturacion fac, int cantidad)
        {
            C<TextBox>(fac, "txtcodigosr").Text = "USB1";
            C<TextBox>(fac, "txtdescripsr").Text = "Cable USB";
            C<TextBox>(fac, "txtcantsr").Text = cantidad.ToString();
            C<TextBox>(fac, "txtpreciosr").Text = "250";
            C<TextBox>(fac, "txtivasr").Text = "21";
            C<TextBox>(fac, "txtcostosr").Text = "100";
            C<TextBox>(fac, "txtidProducto").Text = id_producto.ToString();
            C<TextBox>(fac, "txtconceptosr").Text = "Producto";
            Clic(C<PictureBox>(fac, "pictureBox1"));
        }

        /// <summary>Pays in Pagar with the amount given (cash, so the surplus is change) once its payment methods are in.</summary>
        static void Pagar(Form f, string monto)
        {
            var p = (Pagar)f;
            Cuando(() => C<ComboBox>(p, "cmbformapago").Items.Count > 0, () =>
            {
                p.txtmontometodo2.Text = monto;
                C<Button>(p, "btngenfac").PerformClick();
                C<Button>(p, "btngenfac").PerformClick();
            });
        }

        /// <summary>Answers the dialogs a sale opens: Pagar with the amount, the quote's days, a discount, a due date; the print preview is closed.</summary>
        static Action<Form> Cajero(string monto = "600") => f =>
        {
            if (f is Pagar) Pagar(f, monto);
            else if (f is Dias_Presupuesto dias) { dias.nupdias.Value = 10; C<Button>(dias, "btnaceptar").PerformClick(); }
            else if (f is Agregar_Descuento desc) { desc.txtnombre.Text = "Promo"; desc.txtporcentaje.Text = "10"; desc.btnaceptar.PerformClick(); }
            else if (f is VencimientoCC v) { v.dtFecha.Value = DateTime.Now.AddDays(30); v.txtobservaciones.Text = "Paga a fin de mes"; C<Button>(v, "btngenpre").PerformClick(); }
            else if (f is Imprimir_Reportes) f.Close();
        };

        void Facturar(Facturacion fac, Dialogos d)
        {
            int antes = d.Mensajes.Count(m => m == "Comprobante generado y guardado con exito");
            C<Button>(fac, "btn_facturar").PerformClick();
            Esperar(() => d.Mensajes.Count(m => m == "Comprobante generado y guardado con exito") > antes);
        }

        [Fact]
        public void Una_venta_en_efectivo_con_vuelto_se_guarda_numerada_descuenta_stock_se_imprime_y_se_envia()
        {
            long caja = NuevaCaja(servidor);
            using (var d = new Dialogos { AlAbrir = Cajero() })
            {
                var fac = AbrirFacturacion(d, caja);
                Cliente(fac, "30111222");
                Linea(fac, 2);
                Assert.Equal(500.0, double.Parse(C<TextBox>(fac, "txttotalsr").Text));
                Facturar(fac, d);
            }
            var factura = servidor.Servidor.Almacen.BuscarUno("facturas");
            Assert.Equal(1, (int)factura["numero"]);
            Assert.Equal(1000, (int)factura["tipo_comprobante"]);
            Assert.Equal(500.0, (double)factura["total"]);
            Assert.Equal(100.0, (double)factura["pagos"][0]["cambio"]);
            Assert.Equal(8, (int)servidor.Servidor.Almacen.Obtener("productos", id_producto)["stock"]["1-1"]);
            Esperar(() => servidor.Servidor.Almacen.Buscar("correos").Count == 1);
        }

        [Fact]
        public void Un_descuento_baja_el_total_y_una_venta_pagada_en_parte_abre_una_cuenta_corriente_con_vencimiento()
        {
            long caja = NuevaCaja(servidor);
            using (var d = new Dialogos { AlAbrir = Cajero("200"), Respuesta = DialogResult.Yes })
            {
                var fac = AbrirFacturacion(d, caja);
                Cliente(fac, "30111222");
                Linea(fac, 2);
                C<Button>(fac, "btndescuento").PerformClick();
                Esperar(() => C<TextBox>(fac, "txtdescuentos").Text != "0.00");
                Assert.Equal(450.0, double.Parse(C<TextBox>(fac, "txttotalsr").Text));
                Facturar(fac, d);
            }
            var factura = servidor.Servidor.Almacen.BuscarUno("facturas");
            Assert.Equal(450.0, (double)factura["total"]);
            Assert.Equal("Promo", (string)factura["lista_descuentos"][0]["nombre"]);
            var cuenta = servidor.Servidor.Almacen.BuscarUno("cuentas_corrientes");
            Assert.Equal(250.0, (double)cuenta["por_pagar"]);
            Assert.Equal("Paga a fin de mes", (string)cuenta["observaciones"]);
        }

        [Fact]
        public void Un_presupuesto_guarda_sus_dias_sin_tocar_el_stock()
        {
            long caja = NuevaCaja(servidor);
            using (var d = new Dialogos { AlAbrir = Cajero() })
            {
                var fac = AbrirFacturacion(d, caja);
                Cliente(fac, "30111222");
                C<ComboBox>(fac, "cmbtipocomp").SelectedValue = "1003";
                Esperar(() => C<TextBox>(fac, "txtultrec").Text == "00000001");
                Linea(fac, 2);
                Facturar(fac, d);
            }
            var presupuesto = servidor.Servidor.Almacen.BuscarUno("facturas");
            Assert.Equal(1003, (int)presupuesto["tipo_comprobante"]);
            Assert.Equal(10, (int)presupuesto["presupuesto_dias_vencimiento"]);
            Assert.Equal(10, (int)servidor.Servidor.Almacen.Obtener("productos", id_producto)["stock"]["1-1"]);
        }

        [Fact]
        public void Sin_productos_o_sin_email_la_venta_muestra_su_mensaje_y_no_guarda_nada()
        {
            long caja = NuevaCaja(servidor);
            using (var d = new Dialogos { AlAbrir = Cajero() })
            {
                var fac = AbrirFacturacion(d, caja);
                Cliente(fac, "30111222");
                C<Button>(fac, "btn_facturar").PerformClick();
                Linea(fac, 1);
                C<TextBox>(fac, "txtemailcli").Text = "";
                C<Button>(fac, "btn_facturar").PerformClick();
                Esperar(() => d.Mensajes.Count == 2);
                Assert.Equal(new[] { "No se puede facturar sin productos cargados...", "No se puede facturar sin Email" }, d.Mensajes);
            }
            Assert.Empty(servidor.Servidor.Almacen.Buscar("facturas"));
        }
    }
}
