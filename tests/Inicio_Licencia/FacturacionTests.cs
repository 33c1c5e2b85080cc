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
    public class FacturacionTests : PruebaDeVentanas, IDisposable
    {
        readonly ServidorSatPlus servidor = new ServidorSatPlus();
        long id_producto;

        public FacturacionTests()
        {
            PrepararHilo();
            servidor.IniciarSesion();
            Directory.CreateDirectory("Facturas");
            // Without a payment method, Pagar's cmbformapago stays empty and the condition in
            // Pagar never holds.
            new SP_Formas_pago().GuardarFormaPago(new Formas_Pago_Typo { nombre = "Efectivo", habilitado = true });
            // With a stock of 10, the stock assertions show a sale as 8 and a return or a quote as
            // 10.
            id_producto = new SP_Productos().GuardarProducto(new Producto_typo { codigo = "USB1", descripcion = "Cable USB", costo = 100, precio1 = 250, iva = 21, tipo = "Producto", color = "", cantidad = 10 }).body.id;
        }

        /// <summary>The timers of Cuando that are still waiting when the test ends: stopped, so none ticks on a disposed dialog in a later test.</summary>
        static readonly System.Collections.Generic.List<Timer> relojes = new System.Collections.Generic.List<Timer>();

        /// <summary>
        /// The dialogs are disposed by PruebaDeVentanas on this thread (a closed modal dialog keeps its
        /// owner, and Mono's finalizer, disposing it later, fails on the owner's fonts), then the server stops.
        /// </summary>
        void IDisposable.Dispose()
        {
            // Pending timers are stopped before the windows close, so none can tick on a dialog
            // that is being disposed.
            foreach (var t in relojes) t.Dispose();
            relojes.Clear();
            // The finally stops the server even when closing the windows throws, so it does not
            // carry into the next test.
            try { CerrarVentanas(); Dispose(); }
            finally { servidor.Dispose(); }
        }

        /// <summary>
        /// Runs the action once the condition holds, from a timer that also ticks inside modal
        /// dialogs; after 30 s the dialog is closed instead, so the test fails (Formularios.Error) rather than hangs.
        /// </summary>
        internal static void Cuando(Form dialogo, Func<bool> condicion, Action accion)
        {
            var reloj = System.Diagnostics.Stopwatch.StartNew();
            var t = new Timer { Interval = 20 };
            relojes.Add(t);
            t.Tick += (s, e) =>
            {
                // The timer is disposed before the action runs. The timer keeps ticking inside a
                // modal loop, so if it stayed alive while the action opened a modal dialog, it
                // could tick again and repeat the action while the condition still held.
                if (condicion()) { t.Dispose(); accion(); }
                else if (reloj.ElapsedMilliseconds > 30000) { t.Dispose(); Formularios.Error = new TimeoutException(dialogo.GetType().Name + " no llego a su estado"); dialogo.Close(); }
            };
            t.Start();
        }

        /// <summary>
        /// PictureBox has no PerformClick, so the protected OnClick is invoked through reflection
        /// to fire the handler that adds the line.
        /// </summary>
        static void Clic(Control c) => typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(c, new object[] { EventArgs.Empty });

        /// <summary>Opens the sales screen on the register (made before the dialogs are answered), opened with 500; Monto_Apertura, if it asks, is answered the same.</summary>
        Facturacion AbrirFacturacion(Dialogos d, long id, Facturacion fac = null)
        {
            new SP_Puntos_Venta().AsignarCaja((int)id);
            // Opened already (the opening itself is CajasTests'): the load goes on while its opening dialog is up, and billing then is silently refused.
            new SP_Puntos_Venta().IniciarPuntoVenta((int)id, 500);
            // The caller's handler is chained rather than replaced: this one answers only
            // Monto_Apertura and passes every other form on.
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
            // A caller may pass a Facturacion already set up with order fields; only when none is
            // given is a plain one made.
            fac = fac ?? new Facturacion();
            fac.Show();
            // The next voucher number appearing marks the end of the load. A new register has
            // issued none, so it shows 00000001.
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
            // The line total is the quantity times the price, which includes IVA: 2 × 250 = 500.
            Clic(C<PictureBox>(fac, "pictureBox1"));
        }

        /// <summary>
        /// Pays in Pagar with the amount given (cash, so the surplus is change) once its load has
        /// ended: its payment methods are in and, where there is an advance, its row (the load then
        /// sets the amount box again).
        /// </summary>
        internal static void Pagar(Form f, string monto)
        {
            var p = (Pagar)f;
            // Both parts of the condition are needed. Typing the amount earlier is lost because
            // the load sets the amount box again. The check is adelantos <= 0, so a zero advance
            // counts as having no advance row to wait for.
            Cuando(p, () => C<ComboBox>(p, "cmbformapago").Items.Count > 0 && (p.data_factura.adelantos <= 0 || p.dataGridView1.Rows.Count > 0), () =>
            {
                p.txtmontometodo2.Text = monto;
                C<Button>(p, "btngenfac").PerformClick();
                C<Button>(p, "btngenfac").PerformClick();
            });
        }

        /// <summary>Answers the dialogs a sale opens: Pagar with the amount, the quote's days, a discount, a supervisor's credentials, a due date; the print preview is closed.</summary>
        static Action<Form> Cajero(string monto = "600") => f =>
        {
            if (f is Pagar) Pagar(f, monto);
            else if (f is Dias_Presupuesto dias) { dias.nupdias.Value = 10; C<Button>(dias, "btnaceptar").PerformClick(); }
            else if (f is Agregar_Descuento desc) { desc.txtnombre.Text = "Promo"; desc.txtporcentaje.Text = "10"; desc.btnaceptar.PerformClick(); }
            else if (f is PermisosAdmin admin) { admin.txtusuario.Text = "admin"; admin.txtpassword.Text = "admin1234"; admin.btnautorizar.PerformClick(); }
            else if (f is VencimientoCC v) { v.dtFecha.Value = DateTime.Now.AddDays(30); v.txtobservaciones.Text = "Paga a fin de mes"; C<Button>(v, "btngenpre").PerformClick(); }
            else if (f is Imprimir_Reportes) f.Close();
        };

        /// <summary>Clicks Facturar and waits for the voucher; it is mailed to the client only when asked.</summary>
        void Facturar(Facturacion fac, Dialogos d, bool enviar = false)
        {
            C<CheckBox>(fac, "chkEnviaralmail").Checked = enviar;
            // Only confirmations added after this count are awaited, so a message left by an
            // earlier sale in the same test cannot end the wait.
            int antes = d.Mensajes.Count(m => m == "Comprobante generado y guardado con exito");
            C<Button>(fac, "btn_facturar").PerformClick();
            // The second lambda only builds the failure text: the messages seen and the forms
            // still open.
            Esperar(() => d.Mensajes.Count(m => m == "Comprobante generado y guardado con exito") > antes,
                () => string.Join(" | ", d.Mensajes) + " / abiertos: " + string.Join(", ", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name)));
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
                Facturar(fac, d, enviar: true);
                Esperar(() => servidor.Servidor.Almacen.Buscar("correos").Count == 1);
            }
            var correo = servidor.Servidor.Almacen.BuscarUno("correos");
            Assert.Equal("juan@correo.local", (string)correo["para"][0]);
            Assert.Contains("Subject: Su Comprobante Electronico", (string)correo["datos"]);
            var factura = servidor.Servidor.Almacen.BuscarUno("facturas");
            Assert.Equal(1, (int)factura["numero"]);
            // Type 1000 is the default voucher type; in the search it is listed as "REMITO X".
            Assert.Equal(1000, (int)factura["tipo_comprobante"]);
            Assert.Equal(500.0, (double)factura["total"]);
            // Paid 600 against a total of 500, so the change is 100.
            Assert.Equal(100.0, (double)factura["pagos"][0]["cambio"]);
            // The stock key "1-1" is the same value used as id_sucursal for the seeded account. 10
            // − 2 = 8.
            Assert.Equal(8, (int)servidor.Servidor.Almacen.Obtener("productos", id_producto)["stock"]["1-1"]);
        }

        [Fact]
        public void Un_descuento_baja_el_total_y_una_venta_pagada_en_parte_abre_con_permiso_de_un_supervisor_una_cuenta_corriente_con_vencimiento()
        {
            long caja = NuevaCaja(servidor);
            // Respuesta Yes accepts the confirmations. Paying 200 of 450 leaves 250 for the
            // current account.
            using (var d = new Dialogos { AlAbrir = Cajero("200"), Respuesta = DialogResult.Yes })
            {
                var fac = AbrirFacturacion(d, caja);
                Cliente(fac, "30111222");
                Linea(fac, 2);
                C<Button>(fac, "btndescuento").PerformClick();
                // Cajero answers the discount dialog with 10%: 500 − 50 = 450.
                Esperar(() => C<TextBox>(fac, "txtdescuentos").Text != "0.00");
                Assert.Equal(450.0, double.Parse(C<TextBox>(fac, "txttotalsr").Text));
                // A seller without the accounts permission: the account needs a supervisor (PermisosAdmin).
                Program.Cargo = "Vendedor";
                Program.Permisos = Program.Permisos.Where(x => x != "facturacion-crear-cuentas-corrientes").ToArray();
                Facturar(fac, d);
                Assert.Contains("Para asociar a una Cuenta Corriente un pago deberá tener autorización de una Cuenta Administrador o Propietario", d.Mensajes);
            }
            var factura = servidor.Servidor.Almacen.BuscarUno("facturas");
            Assert.Equal(450.0, (double)factura["total"]);
            Assert.Equal("Promo", (string)factura["lista_descuentos"][0]["nombre"]);
            var cuenta = servidor.Servidor.Almacen.BuscarUno("cuentas_corrientes");
            Assert.Equal(250.0, (double)cuenta["por_pagar"]);
            Assert.Equal("Paga a fin de mes", (string)cuenta["observaciones"]);
        }

        [Fact]
        public void La_busqueda_de_productos_agrega_el_elegido_con_la_cantidad_y_el_precio_de_Precios()
        {
            long caja = NuevaCaja(servidor);
            using (var d = new Dialogos
            {
                AlAbrir = f =>
                {
                    // The search fills its grid after it opens, so the choice waits for the single
                    // product's row.
                    if (f is Productos_buscar b) Cuando(b, () => b.dataGridView1.Rows.Count == 1, () => C<Button>(b, "btnselec").PerformClick());
                    else if (f is Precios pr) { pr.nudcant.Value = 3; C<Button>(pr, "btnaceptar").PerformClick(); }
                }
            })
            {
                var fac = AbrirFacturacion(d, caja);
                C<Button>(fac, "btnproductos").PerformClick();
                var grilla = C<DataGridView>(fac, "dgv_productos");
                Esperar(() => grilla.Rows.Count == 1);
                Assert.Equal("USB1", grilla.Rows[0].Cells["Codigo"].Value);
                Assert.Equal("3", grilla.Rows[0].Cells["Cant"].Value.ToString());
                Assert.Equal(750.0, double.Parse(C<TextBox>(fac, "txttotalsr").Text));
            }
        }

        [Fact]
        public void Un_presupuesto_guarda_sus_dias_sin_tocar_el_stock()
        {
            long caja = NuevaCaja(servidor);
            using (var d = new Dialogos { AlAbrir = Cajero() })
            {
                var fac = AbrirFacturacion(d, caja);
                Cliente(fac, "30111222");
                // A quote (1003) has its own numbering, so the wait is for that sequence's first
                // number.
                C<ComboBox>(fac, "cmbtipocomp").SelectedValue = "1003";
                Esperar(() => C<TextBox>(fac, "txtultrec").Text == "00000001");
                Linea(fac, 2);
                // A second line of the same product ends up in a single stored row for 3 units.
                // Its IVA is extracted from the 21%-inclusive price: 750 − 750 / 1.21 ≈ 130.17.
                // Its cost is 3 × 100 = 300.
                Linea(fac, 1);
                Facturar(fac, d);
            }
            var presupuesto = servidor.Servidor.Almacen.BuscarUno("facturas");
            Assert.Equal(1003, (int)presupuesto["tipo_comprobante"]);
            Assert.Equal(750 - 750 / 1.21, (double)presupuesto["productos"][0]["iva"], 2);
            Assert.Equal(300.0, (double)presupuesto["productos"][0]["costo"]);
            Assert.Equal(10, (int)presupuesto["presupuesto_dias_vencimiento"]);
            // A quote leaves the stock at 10.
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
                // The first click is made with no products. A line is then added and the email
                // cleared, so both refusals appear, in this order.
                C<Button>(fac, "btn_facturar").PerformClick();
                Linea(fac, 1);
                C<TextBox>(fac, "txtemailcli").Text = "";
                C<Button>(fac, "btn_facturar").PerformClick();
                Esperar(() => d.Mensajes.Count == 2, () => string.Join(" | ", d.Mensajes));
                Assert.Equal(new[] { "No se puede facturar sin productos cargados...", "No se puede facturar sin Email" }, d.Mensajes);
            }
            Assert.Empty(servidor.Servidor.Almacen.Buscar("facturas"));
        }

        /// <summary>Picks, in Buscar_Factura, the row of the voucher type given once the search has answered.</summary>
        static void Elegir(Form f, string tipo) => Cuando(f, () => ((Buscar_Factura)f).dataGridView1.Rows.Count > 0, () =>
        {
            var b = (Buscar_Factura)f;
            // The search lists vouchers of several types, so the row is chosen by its type text.
            var fila = b.dataGridView1.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["tipo_comprobante"].Value == tipo);
            // Setting the current cell selects the row that the button then acts on.
            b.dataGridView1.CurrentCell = fila.Cells["numero_comprobante"];
            b.btndevolucion.PerformClick();
        });

        [Fact]
        public void Un_presupuesto_buscado_despues_se_factura_con_sus_lineas()
        {
            long caja = NuevaCaja(servidor);
            // Paying exactly 500 leaves no change.
            var cajero = Cajero("500");
            using (var d = new Dialogos { AlAbrir = f => { if (f is Buscar_Factura) Elegir(f, "PRESUPUESTO"); else cajero(f); } })
            {
                var fac = AbrirFacturacion(d, caja);
                Cliente(fac, "30111222");
                C<ComboBox>(fac, "cmbtipocomp").SelectedValue = "1003";
                Esperar(() => C<TextBox>(fac, "txtultrec").Text == "00000001");
                Linea(fac, 2);
                Facturar(fac, d);
                // This opens Buscar_Factura, which Elegir answers with the quote. The wait is for
                // its line and client to be copied in.
                C<Button>(fac, "btnpresu").PerformClick();
                Esperar(() => C<DataGridView>(fac, "dgv_productos").Rows.Count == 1 && C<TextBox>(fac, "txtrazonsoc").Text == "Juan Perez");
                Facturar(fac, d);
            }
            // The quote is stored first, so the sale made from it is the last voucher.
            var remito = servidor.Servidor.Almacen.Buscar("facturas").Last();
            Assert.Equal(1000, (int)remito["tipo_comprobante"]);
            Assert.Equal("PRESUPUESTO", (string)remito["comprobante_asociado"]["tipo"]);
            Assert.Equal(500.0, (double)remito["total"]);
            Assert.Equal(8, (int)servidor.Servidor.Almacen.Obtener("productos", id_producto)["stock"]["1-1"]);
        }

        [Fact]
        public void Una_nota_de_credito_devuelve_una_venta_una_sola_vez()
        {
            long caja = NuevaCaja(servidor);
            var cajero = Cajero("500");
            using (var d = new Dialogos { AlAbrir = f => { if (f is Buscar_Factura) Elegir(f, "REMITO X"); else cajero(f); } })
            {
                var fac = AbrirFacturacion(d, caja);
                Cliente(fac, "30111222");
                Linea(fac, 2);
                Facturar(fac, d);
                // Choosing the sale switches the screen to a credit note (1002) with the sale's
                // line.
                C<Button>(fac, "btnbuscarcomprobantes").PerformClick();
                Esperar(() => C<DataGridView>(fac, "dgv_productos").Rows.Count == 1 && (string)C<ComboBox>(fac, "cmbtipocomp").SelectedValue == "1002");
                Facturar(fac, d);
                // Searching the same sale again only shows the refusal naming the credit note. No
                // third voucher is stored.
                C<Button>(fac, "btnbuscarcomprobantes").PerformClick();
                Esperar(() => d.Mensajes.Any(m => m.StartsWith("El comprobante ya fue devuelto con: NOTA DE CREDITO X 0001-00000001")));
            }
            var nota = servidor.Servidor.Almacen.Buscar("facturas").Last();
            Assert.Equal(1002, (int)nota["tipo_comprobante"]);
            Assert.Equal("00000001", (string)nota["comprobante_asociado"]["numero"]);
            Assert.Equal(2, servidor.Servidor.Almacen.Buscar("facturas").Count);
            // The credit note puts back the 2 units sold: 8 + 2 = 10.
            Assert.Equal(10, (int)servidor.Servidor.Almacen.Obtener("productos", id_producto)["stock"]["1-1"]);
        }

        [Fact]
        public void Una_orden_entregada_se_factura_con_su_preventa_menos_su_sena()
        {
            long caja = NuevaCaja(servidor);
            var cliente = new SP_Clientes().AgregarClientes(new Clientes_Typo { tipo_doc = "DNI", documento = "30111222", nombre = "Juan Perez", email = "juan@correo.local", codigo_pais = "+54", telefono = "1155556666", direccion = "Calle 1", responsable_iva = "CONSUMIDOR FINAL" }).body;
            var preventa = new Body_Preventa_orden { id_producto = id_producto, codigo_producto = "USB1", descripcion = "Cable USB", color = "", tipo = "Producto", iva = 21, cantidad = 2, precio = 250, costo = 100 };
            using (var d = new Dialogos { AlAbrir = Cajero("200") })
            {
                // The order totals 2 × 250 = 500 with an advance of 300, so Cajero pays the
                // remaining 200. Nothing is left owing, so no current account is opened.
                var entrega = AbrirFacturacion(d, caja, new Facturacion { entregar_orden = true, orden_entrega = new Orden_typo { id = 7, n_orden = 15, adelanto = 300, cliente = cliente, preventa = new System.Collections.Generic.List<Body_Preventa_orden> { preventa } } });
                Esperar(() => C<DataGridView>(entrega, "dgv_productos").Rows.Count == 1 && C<TextBox>(entrega, "txtrazonsoc").Text == "Juan Perez");
                Facturar(entrega, d);
                // The screen sets DialogResult Yes once the delivery is billed.
                Esperar(() => entrega.DialogResult == DialogResult.Yes);
            }
            var factura = servidor.Servidor.Almacen.BuscarUno("facturas");
            Assert.Equal(7, (long)factura["id_orden"]);
            Assert.Equal(500.0, (double)factura["total"]);
            Assert.Equal(300.0, (double)factura["adelantos"]);
            Assert.Empty(servidor.Servidor.Almacen.Buscar("cuentas_corrientes"));
            Assert.Equal(8, (int)servidor.Servidor.Almacen.Obtener("productos", id_producto)["stock"]["1-1"]);
        }

        [Fact]
        public void La_sena_de_una_orden_y_el_pago_de_una_cuenta_corriente_se_cobran_con_recibos()
        {
            long caja = NuevaCaja(servidor);
            var cliente = new SP_Clientes().AgregarClientes(new Clientes_Typo { tipo_doc = "DNI", documento = "30111222", nombre = "Juan Perez", email = "juan@correo.local", codigo_pais = "+54", telefono = "1155556666", direccion = "Calle 1", responsable_iva = "CONSUMIDOR FINAL" }).body;
            using (var d = new Dialogos { AlAbrir = Cajero("300") })
            {
                // An advance is billed as a receipt (1001) for the full 300.
                var sena = AbrirFacturacion(d, caja, new Facturacion { remitar = true, orden_adelanto = new Orden_typo { id = 7, n_orden = 15, adelanto = 300, cliente = cliente } });
                // The receipt clicks Facturar itself while its number is still loading; the cashier clicks it again.
                Esperar(() => C<TextBox>(sena, "txtultrec").Text == "00000001" && C<DataGridView>(sena, "dataGridView2").Rows.Count == 1);
                if (sena.DialogResult != DialogResult.Yes)
                {
                    C<CheckBox>(sena, "chkEnviaralmail").Checked = false;
                    C<Button>(sena, "btn_facturar").PerformClick();
                }
                Esperar(() => sena.DialogResult == DialogResult.Yes);
            }
            var recibo = servidor.Servidor.Almacen.BuscarUno("facturas");
            Assert.Equal(1001, (int)recibo["tipo_comprobante"]);
            Assert.Equal(7, (long)recibo["id_orden"]);
            Assert.Equal(300.0, (double)recibo["total"]);

            // This seeds an account on invoice 99 that still owes 400 − 150 = 250.
            servidor.Servidor.Almacen.Insertar("cuentas_corrientes", JObject.FromObject(new { id_empresa = "1", id_sucursal = "1-1", id_factura = 99, total_factura = 400.0, cobrado = 150.0, por_pagar = 250.0, estado = 1 }));
            using (var d = new Dialogos { AlAbrir = Cajero("250") })
            {
                var pago = new Facturacion
                {
                    Pago_Cuenta_Corriente = true,
                    data_cuenta_corriente = new Detalle_Cuenta_Corriente_body { cliente = cliente, factura_tipo = "REMITO X", tipo_comprobante = 1000, factura_punto_venta = 1, factura_numero = 9, por_pagar = 250, comprobantes = new System.Collections.Generic.List<Detalle_comprobante_Cuenta_Corriente> { new Detalle_comprobante_Cuenta_Corriente { id = 99 } } }
                };
                pago.Show();
                // The receipt numbering is shared with the advance receipt above, so this payment
                // is number 00000002.
                Esperar(() => C<DataGridView>(pago, "dataGridView2").Rows.Count == 1 && C<TextBox>(pago, "txtrazonsoc").Text == "Juan Perez" && C<TextBox>(pago, "txtultrec").Text == "00000002");
                C<CheckBox>(pago, "chkEnviaralmail").Checked = false;
                C<Button>(pago, "btn_facturar").PerformClick();
                Esperar(() => pago.DialogResult == DialogResult.Yes);
            }
            // Paying the whole 250 leaves nothing owing on invoice 99.
            Assert.Equal(0.0, (double)servidor.Servidor.Almacen.BuscarUno("cuentas_corrientes", "id_factura", 99)["por_pagar"]);
        }
    }
}
