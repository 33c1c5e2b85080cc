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
    /// Reports (each dashboard computed by the server from the orders, vouchers and purchases stored
    /// here), the print of a card mailed and saved, and the notification templates, through the
    /// program's own forms.
    /// </summary>
    [Collection("Program")]
    public class ReportesTests : IDisposable
    {
        readonly ServidorSatPlus servidor = new ServidorSatPlus();
        SatPlusServer.Almacen A => servidor.Servidor.Almacen;

        public ReportesTests()
        {
            servidor.IniciarSesion();
            PrepararHilo();
        }

        public void Dispose()
        {
            // The forms' pending asynchronous work ends before they are disposed: a continuation that
            // finds its form disposed would raise on the test thread, and Mono then closes every form,
            // the next test's too.
            var reloj = System.Diagnostics.Stopwatch.StartNew();
            while (reloj.ElapsedMilliseconds < 500) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
            CerrarVentanas();
            servidor.Dispose();
        }

        /// <summary>Today's data of branch 1-1: two orders (one repaired by the owner), a sale with a product and a service, a credit note and a purchase.</summary>
        void Datos()
        {
            string hoy = DateTime.UtcNow.ToString("o");
            var cliente = new JObject { ["id"] = 7, ["nombre"] = "Ana Perez", ["documento"] = "30111222" };
            // The stock of 2 in branch 1-1 is under its minimum of 5.
            long pantalla = (long)A.Insertar("productos", new JObject { ["id_empresa"] = "1", ["codigo"] = "P1", ["descripcion"] = "Pantalla", ["tipo"] = "Producto", ["costo"] = 100.0, ["precio1"] = 250.0, ["stock_minimo"] = 5, ["stock"] = new JObject { ["1-1"] = 2 } })["id"];
            long servicio = (long)A.Insertar("productos", new JObject { ["id_empresa"] = "1", ["codigo"] = "S1", ["descripcion"] = "Cambio de pantalla", ["tipo"] = "Servicio", ["costo"] = 0.0, ["precio1"] = 250.0 })["id"];
            long proveedor = (long)A.Insertar("proveedores", new JObject { ["razon_social"] = "Repuestos SA", ["id_fiscal"] = "30-71000000-1" })["id"];
            A.Insertar("ordenes", new JObject { ["id_empresa"] = "1", ["id_sucursal"] = "1-1", ["n_orden"] = "1", ["fecha"] = hoy, ["estado"] = "Entregado", ["cliente"] = cliente, ["equipo"] = new JObject { ["id"] = 3, ["marca"] = "Moto", ["modelo"] = "G5" } });
            long orden = (long)A.Insertar("ordenes", new JObject { ["id_empresa"] = "1", ["id_sucursal"] = "1-1", ["n_orden"] = "2", ["fecha"] = hoy, ["estado"] = "Reparado", ["cliente"] = cliente, ["equipo"] = new JObject { ["id"] = 3, ["marca"] = "Moto", ["modelo"] = "G5" } })["id"];
            // Recorded under the signed-in employee, which makes order 2 the one repaired by the
            // owner.
            A.Insertar("movimientos", new JObject { ["id_orden"] = orden, ["fecha"] = hoy, ["estado"] = "Reparado", ["id_empleado"] = long.Parse(Program.id_empleado) });
            // 800 paid less 50 change gives the 750 total.
            A.Insertar("facturas", new JObject
            {
                ["id_empresa"] = "1", ["id_sucursal"] = "1-1", ["id_caja"] = 0, ["fecha"] = hoy, ["tipo_comprobante"] = 1000, ["tipo_titulo"] = "Remito X", ["punto_venta"] = 1, ["numero"] = 1,
                ["id_empleado"] = long.Parse(Program.id_empleado), ["n_orden"] = "1", ["total"] = 750.0, ["cliente"] = cliente,
                ["productos"] = new JArray(new JObject { ["id_producto"] = pantalla, ["descripcion"] = "Pantalla", ["cantidad"] = 2, ["total"] = 500.0, ["costo"] = 100.0 },
                    new JObject { ["id_producto"] = servicio, ["descripcion"] = "Cambio de pantalla", ["cantidad"] = 1, ["total"] = 250.0, ["costo"] = 0.0 }),
                ["pagos"] = new JArray(new JObject { ["id_forma_pago"] = 1, ["nombre"] = "Efectivo", ["monto"] = 800.0, ["cambio"] = 50.0 })
            });
            // The credit note has a total but no product lines.
            A.Insertar("facturas", new JObject { ["id_empresa"] = "1", ["id_sucursal"] = "1-1", ["id_caja"] = 0, ["fecha"] = hoy, ["tipo_comprobante"] = 1002, ["tipo_titulo"] = "Nota de Credito X", ["punto_venta"] = 1, ["numero"] = 1, ["total"] = 100.0, ["cliente"] = cliente });
            A.Insertar("compras", new JObject
            {
                ["id_sucursal"] = "1-1", ["id_proveedor"] = proveedor, ["fecha"] = hoy, ["tipo_comprobante"] = "Factura A", ["numero_comprobante"] = "0001-00000010", ["id_empleado"] = 1,
                ["productos"] = new JArray(new JObject { ["id_producto"] = pantalla, ["cantidad"] = 4, ["costo"] = 100.0 })
            });
        }

        Reportes AbrirReportes()
        {
            using (var d = new Dialogos())
            {
                var r = new Reportes();
                r.Show();
                // The form opens with the default report already shown and with the technician
                // list filled. Both are awaited before any test drives it.
                Esperar(() => C<Panel>(r, "panel1").Visible && C<ComboBox>(r, "mcbtecnico").Items.Count > 0);
                return r;
            }
        }

        /// <summary>Generates the report of that type and answers its cards' values.</summary>
        static string[] Tarjetas(Reportes r, int tipo)
        {
            C<ComboBox>(r, "mcbtipo").SelectedIndex = tipo;
            C<Button>(r, "btngen").PerformClick();
            Esperar(() => C<Panel>(r, "panel1").Visible);
            // A hidden card yields null, so a test can assert that a card is absent as well as
            // check its value.
            return Enumerable.Range(1, 10).Select(i => C<Panel>(r, "panel" + i).Visible ? C<TextBox>(r, "label" + i).Text : null).ToArray();
        }

        /// <summary>
        /// Formatted with the runner's current culture, the same culture the form uses to show
        /// amounts, so the asserts hold under any locale.
        /// </summary>
        static string Pesos(double v) => v.ToString("C");

        [Fact]
        public void Cada_tablero_muestra_las_cifras_del_periodo_calculadas_de_lo_guardado()
        {
            Datos();
            var r = AbrirReportes();
            // Matches the id of the client stored by Datos.
            r.id_cliente = 7;

            var general = Tarjetas(r, 0);
            Assert.Equal(new[] { "2", "1", "0", "0", "1", Pesos(100), Pesos(750), "3" }, general.Take(8));
            var ventas = Tarjetas(r, 1);
            // 500 and 250 split the 750 sale into its product and service lines. 100 is the credit
            // note.
            Assert.Equal(new[] { Pesos(750), Pesos(750), Pesos(500), Pesos(250), Pesos(100), Pesos(550) }, ventas.Take(6));
            Assert.Equal("Efectivo", ventas[7]);
            var reparaciones = Tarjetas(r, 2);
            Assert.Equal("1", reparaciones[0]);
            Assert.Equal("1", reparaciones[7]);
            Assert.Equal(new[] { "2", "1", "1", "Pantalla", "Cambio de pantalla", "Repuestos SA" }, Tarjetas(r, 3).Take(6));
            var compras = Tarjetas(r, 6);
            // 400 is the purchase's 4 × 100.
            Assert.Equal(new[] { "Repuestos SA", "Pantalla (4)", 400.0.ToString("N2"), "Factura A 0001-00000010: " + 600.0.ToString("N2") }, compras.Take(4));
            Assert.Null(compras[4]);
            Assert.Equal(new[] { "2", "0", "1", "1", "1", "2", "1" }, Tarjetas(r, 7).Take(7));
        }

        long Orden(string n_orden, DateTime fecha, DateTime? pactada, string condicion = "", string asociada = "") => (long)A.Insertar("ordenes", new JObject
        {
            ["id_empresa"] = "1", ["id_sucursal"] = "1-1", ["n_orden"] = n_orden, ["fecha"] = fecha.ToString("o"), ["fecha_pactada"] = pactada?.ToString("o"), ["estado"] = "Recibido",
            ["condicion"] = condicion, ["ordenes_asociadas"] = asociada, ["cliente"] = new JObject { ["id"] = 7, ["nombre"] = "Ana Perez" }, ["equipo"] = new JObject { ["id"] = 3, ["marca"] = "Moto", ["modelo"] = "G5" }
        })["id"];

        void Movimiento(long orden, DateTime fecha, string estado, long empleado) => A.Insertar("movimientos", new JObject { ["id_orden"] = orden, ["fecha"] = fecha.ToString("o"), ["estado"] = estado, ["id_empleado"] = empleado });

        long Usuario(string nombre, string cargo, long id_comision = 0) => (long)A.Insertar("usuarios", new JObject { ["id_empresa"] = "1", ["usuario"] = nombre.ToLower(), ["nombre"] = nombre, ["documento"] = "1", ["cargo"] = cargo, ["id_comision"] = id_comision })["id"];

        /// <summary>Picks the dashboard and then the person in its list, as a user does, and answers the cards' values.</summary>
        static string[] TarjetasDe(Reportes r, string tablero, long persona)
        {
            C<ComboBox>(r, "mcbtipo").Elegir(tablero);
            // The board's description is refreshed after the pick, and the person list with it.
            // The person is chosen only after that refresh.
            Esperar(() => C<TextBox>(r, "txtdescripcionreporte").Text.Contains(tablero.ToLower()));
            var lista = C<ComboBox>(r, "mcbtecnico");
            // The list's values are strings, so the id is passed as text.
            lista.SelectedValue = persona.ToString();
            C<Button>(r, "btngen").PerformClick();
            Esperar(() => C<Panel>(r, "panel1").Visible);
            return Enumerable.Range(1, 10).Select(i => C<Panel>(r, "panel" + i).Visible ? C<TextBox>(r, "label" + i).Text : null).ToArray();
        }

        [Fact]
        public void El_tablero_del_tecnico_cuenta_lo_que_el_termino_en_el_periodo()
        {
            long tecnico = Usuario("Luis", "Tecnico"), otro = Usuario("Pedro", "Tecnico");
            var ahora = DateTime.UtcNow;
            long a = Orden("1", ahora.AddHours(-10), ahora.AddDays(2));
            Movimiento(a, ahora.AddHours(-10), "Recibido", 1);
            Movimiento(a, ahora, "Reparado", tecnico);
            long b = Orden("2", ahora.AddHours(-30), ahora.AddDays(-2));
            Movimiento(b, ahora.AddHours(-30), "Recibido", 1);
            Movimiento(b, ahora.AddHours(-20), "Autorizacion", tecnico);
            Movimiento(b, ahora, "Sin Reparacion", tecnico);
            Movimiento(a, ahora, "Entregado", 1);
            Movimiento(b, ahora, "Entregado", 1);
            Movimiento(Orden("6", ahora.AddHours(-5), null), ahora, "Reparado", tecnico);
            long c = Orden("3", ahora, null);
            Movimiento(c, ahora, "Reparado", otro);
            Movimiento(Orden("4", ahora, null, "G", "1"), ahora, "Recibido", 1);
            Movimiento(Orden("5", ahora, null, "G", "3"), ahora, "Recibido", 1);

            var r = AbrirReportes();
            var tarjetas = TarjetasDe(r, "Tecnico", tecnico);
            // The averages fit orders a and b, each counted from its Recibido movement to its end.
            // Their spans of 10 and 30 hours average 20, and their 2 and 3 movements average 2.5.
            // Order 6 has no Recibido movement, and order c belongs to the other technician.
            Assert.Equal(new[] { "2", "1", "1", "1", "1", "0", 2.5.ToString("N2") + " Movimientos", 20.0.ToString("N2") + " Horas" }, tarjetas.Take(8));
            using (var d = new Dialogos())
            {
                // Single fails on zero or several rows. Order 5 is a warranty of order 3, which
                // the other technician repaired, so only order 4's row may appear.
                var garantia = Imprimir(r, 5, d).Split('\n').Single(l => l.StartsWith("id: "));
                Assert.Contains("orden_garantia: 4 |", garantia);
                Assert.Contains("orden_reparacion_anterior: 1 |", garantia);
            }
        }

        [Fact]
        public void El_tablero_del_ejecutivo_suma_sus_ventas_y_su_comision()
        {
            Datos();
            // With 1150 sold, the expected 115 is 10% of the whole 1150. A split across the two
            // scales would give 1000 × 5% + 150 × 10% = 65.
            long plan = (long)A.Insertar("comisiones", new JObject { ["id_empresa"] = "1", ["nombre"] = "Escalonada", ["escalas"] = new JArray(new JObject { ["limite"] = 0, ["porcentaje"] = 5 }, new JObject { ["limite"] = 1000, ["porcentaje"] = 10 }) })["id"];
            long vendedor = Usuario("Carla", "Ventas", plan);
            long pantalla = (long)A.BuscarUno("productos", "codigo", "P1")["id"], servicio = (long)A.BuscarUno("productos", "codigo", "S1")["id"];
            string hoy = DateTime.UtcNow.ToString("o");
            JObject Linea(long producto, double total) => new JObject { ["id_producto"] = producto, ["cantidad"] = 1, ["total"] = total };
            void Factura(int tipo, double total, string n_orden, params JObject[] lineas) => A.Insertar("facturas", new JObject
            {
                ["id_empresa"] = "1", ["id_sucursal"] = "1-1", ["id_caja"] = 0, ["fecha"] = hoy, ["tipo_comprobante"] = tipo, ["id_empleado"] = vendedor, ["n_orden"] = n_orden, ["total"] = total, ["productos"] = new JArray(lineas)
            });
            // These invoices carry the seller's id, so the sale Datos stored for the signed-in
            // employee does not count here.
            Factura(1000, 750, "2", Linea(pantalla, 500), Linea(servicio, 250));
            Factura(1000, 400, "", Linea(pantalla, 400));
            Factura(1002, 80, "", Linea(pantalla, 80));

            var tarjetas = TarjetasDe(AbrirReportes(), "Ejecutivo", vendedor);
            // 900 is the product lines (500 + 400) and 250 the service line. 80 is the credit
            // note. 750 is the sale tied to order "2".
            Assert.Equal(new[] { Pesos(1150), Pesos(115), Pesos(900), Pesos(250), Pesos(80), Pesos(750) }, tarjetas.Take(6));
            // This dashboard shows only six cards, so the seventh panel stays hidden.
            Assert.Null(tarjetas[6]);
        }

        /// <summary>
        /// Clicks the card's title as a user does and answers what the report viewer it opens shows;
        /// en_visor runs in the viewer before it is closed. Other new forms go to d's AlAbrir.
        /// </summary>
        static string Imprimir(Reportes r, int tarjeta, Dialogos d, Action<Imprimir_Reportes> en_visor = null)
        {
            string texto = null;
            var otros = d.AlAbrir;
            d.AlAbrir = f =>
            {
                // The read is posted to the viewer's message loop so it runs after the viewer has
                // opened and rendered. The text is taken before en_visor runs and before the
                // viewer is closed. Any form other than the viewer still reaches the AlAbrir
                // handler that was set before this call.
                if (f is Imprimir_Reportes imp) imp.BeginInvoke(new Action(() => { texto = imp.reportViewer1.Controls[0].Text; en_visor?.Invoke(imp); imp.Close(); }));
                else otros?.Invoke(f);
            };
            // TextBox has no PerformClick, so its protected OnClick is invoked through reflection.
            // This raises the same Click a user's click on the card's title would.
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(C<TextBox>(r, "textBox" + tarjeta), new object[] { EventArgs.Empty });
            // Waits for the captured text and also for the viewer to be gone. Otherwise the next
            // Imprimir could start while this viewer is still open.
            Esperar(() => texto != null && !Application.OpenForms.OfType<Imprimir_Reportes>().Any());
            return texto;
        }

        [Fact]
        public void La_tarjeta_se_imprime_en_el_visor_con_sus_comprobantes()
        {
            Datos();
            var r = AbrirReportes();
            Tarjetas(r, 1);
            using (var d = new Dialogos())
            {
                var ventas = Imprimir(r, 1, d);
                Assert.Contains("Inicio_Licencia.reportes.imprimir_vista.Reporte_Ventas_1.rdlc", ventas);
                Assert.Contains("comprobante: Remito X 0001-00000001 | ejecutivo_venta: ", ventas);
                Assert.DoesNotContain("Nota de Credito", ventas);
                var devoluciones = Imprimir(r, 5, d);
                Assert.Contains("comprobante: Nota de Credito X 0001-00000001 | ejecutivo_venta: ", devoluciones);
                Assert.DoesNotContain("Remito", devoluciones);
                Assert.Empty(d.Mensajes);
            }
        }

        /// <summary>Mono's save dialog (a form of its own, of the FileDialog that shows it): types the file's path and clicks its Save button.</summary>
        internal static void GuardarComo(Form dialogo, string archivo)
        {
            object Campo(Type t, object o, string nombre) => t.GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
            var tipo = dialogo.GetType();
            while (tipo.GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance) == null) tipo = tipo.BaseType;
            var guardar = (FileDialog)Campo(tipo, dialogo, "owner");
            // Deferred to the dialog's own message loop. The path is typed and Save is clicked
            // once the dialog is running, not while it is still being opened.
            dialogo.BeginInvoke(new Action(() =>
            {
                ((ComboBox)Campo(typeof(FileDialog), guardar, "fileNameComboBox")).Text = archivo;
                ((Button)Campo(typeof(FileDialog), guardar, "openSaveButton")).PerformClick();
            }));
        }

        [Fact]
        public void El_reporte_impreso_se_guarda_en_el_archivo_elegido()
        {
            Datos();
            var r = AbrirReportes();
            Tarjetas(r, 6);
            // A fresh name for each run, so a file left by an earlier run is never read.
            string archivo = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".pdf"), mostrado;
            using (var d = new Dialogos { AlAbrir = f => GuardarComo(f, archivo) })
            {
                mostrado = Imprimir(r, 1, d, imp =>
                {
                    // Runs inside the viewer before it is closed. Choosing PDF here leads to the
                    // save dialog, which GuardarComo answers.
                    C<ComboBox>(imp, "cmbformatoguardar").SelectedItem = "PDF (.pdf)";
                    C<Button>(imp, "btnFormato").PerformClick();
                });
                Assert.Equal(new[] { "Reporte generado y guardado con exito" }, d.Mensajes);
            }
            Assert.Contains("razon_social: Repuestos SA", mostrado);
            // The saved file's line breaks are turned into the platform's before comparing it with
            // the viewer's text.
            Assert.Equal(mostrado, File.ReadAllText(archivo).Replace("\r\n", Environment.NewLine));
            File.Delete(archivo);
        }

        [Fact]
        public void El_reporte_se_envia_por_email_al_usuario_elegido()
        {
            Directory.CreateDirectory("Facturas");
            var imp = new Imprimir_Reportes("Reporte de prueba");
            imp.Show();
            Esperar(() => C<ComboBox>(imp, "cmbempleado").Items.Count > 0);
            using (var d = new Dialogos())
            {
                C<TextBox>(imp, "txtemail").Text = "admin@correo.local";
                C<ComboBox>(imp, "cmbformato").SelectedIndex = 1;
                imp.Luego(() => C<Button>(imp, "btn_enviar_email").PerformClick());
                Esperar(() => d.Mensajes.Count == 1);
                Assert.Equal("Reporte Enviado con Exito", d.Mensajes[0]);
            }
            // The sent report shows up as an email queued in the server's store, addressed to the
            // typed address.
            Assert.Equal("admin@correo.local", (string)A.BuscarUno("correos")["para"][0]);
        }

        [Fact]
        public void Sin_email_o_sin_formato_el_reporte_no_se_envia_ni_se_guarda()
        {
            using (var d = new Dialogos())
            {
                var imp = new Imprimir_Reportes("reportes");
                imp.Show();
                Esperar(() => C<ComboBox>(imp, "cmbempleado").Items.Count > 0);
                C<TextBox>(imp, "txtemail").Text = "";
                imp.Luego(() => C<Button>(imp, "btn_enviar_email").PerformClick());
                Esperar(() => d.Mensajes.Count == 1);
                C<TextBox>(imp, "txtemail").Text = "no-es-un-email";
                imp.Luego(() => C<Button>(imp, "btn_enviar_email").PerformClick());
                Esperar(() => d.Mensajes.Count == 2);
                C<TextBox>(imp, "txtemail").Text = "admin@correo.local";
                imp.Luego(() => C<Button>(imp, "btn_enviar_email").PerformClick());
                Esperar(() => d.Mensajes.Count == 3);
                imp.Luego(() => C<Button>(imp, "btnFormato").PerformClick());
                Esperar(() => d.Mensajes.Count == 4);
                // One message for each refusal, in the order the attempts were made.
                Assert.Equal(new[] { "Debe ingresar un email", "El Email: no-es-un-email, No es valido, por favor Verifiquelo", "Debe ingresar un Formato Valido",
                    "Seleccione el formato deseado para poder continuar..." }, d.Mensajes);
            }
            // None of the attempts may queue an email.
            Assert.Empty(A.Buscar("correos"));
        }

        [Fact]
        public void Sin_servidor_el_tablero_muestra_el_error_y_ninguna_tarjeta()
        {
            var r = AbrirReportes();
            // Stopped only after the form has loaded, so only the generate call meets the missing
            // server.
            servidor.Servidor.Stop();
            using (var d = new Dialogos())
            {
                C<ComboBox>(r, "mcbtipo").SelectedIndex = 1;
                r.Luego(() => C<Button>(r, "btngen").PerformClick());
                Esperar(() => d.Mensajes.Count == 1);
                Assert.StartsWith("Error Obteniendo Reporte de Ventas", d.Mensajes[0]);
            }
            // After the failure no card is left visible.
            Assert.False(C<Panel>(r, "panel1").Visible);
        }

        [Fact]
        public void La_plantilla_y_el_canal_movil_guardados_son_los_que_usan_los_correos_de_las_ordenes()
        {
            var n = new Notificaciones_configuracion();
            var contenido = C<TextBox>(n, "txtcontenido");
            // The form fetches the stored template twice as it opens (its Load and its combo's first selection): the
            // text typed (in the text box, where the user clicks to type) replaces it each time it comes.
            contenido.TextChanged += (s, e) => { if (contenido.Text.StartsWith("Hola {@cliente}, recibimos")) contenido.Text = "Bienvenido {@cliente}, su orden es {@orden}"; };
            n.Show();
            contenido.Focus();
            Esperar(() => contenido.Text.StartsWith("Bienvenido"));
            using (var d = new Dialogos())
            {
                // This choice is read back below as the mobile channel "api".
                C<RadioButton>(n, "rb_whatsapp_api").Checked = true;
                n.Luego(() => C<Button>(n, "button2").PerformClick());
                Esperar(() => d.Mensajes.Count == 1);
                Assert.Equal("Configuración de notificaciones, Guardada con exito", d.Mensajes[0]);
            }
            // Signing in again reloads the branch and notification settings from the server. The
            // asserts therefore read what was saved, not what the form holds.
            servidor.IniciarSesion();
            Assert.Equal("Bienvenido {@cliente}, su orden es {@orden}", Program.data_sucursal_actual.notificacion_plantilla_bienvenida);
            Assert.Equal("api", Program.via_notificacion_movil);
        }
    }
}
