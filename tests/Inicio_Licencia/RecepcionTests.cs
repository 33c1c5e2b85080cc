using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Inicio_Licencia;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests.Inicio_Licencia
{
    /// <summary>
    /// The intake screen (Ordenes_recepcion_nueva) as Principal opens it, behind the sign-in, with
    /// the dialogs it opens answered as a user would, against the replacement server.
    /// </summary>
    [Collection("Program")]
    public class RecepcionTests
    {
        /// <summary>
        /// Reads a field by name, private ones included. A misspelled name makes GetField return
        /// null, and the GetValue call then throws.
        /// </summary>
        static T C<T>(object f, string nombre) => (T)f.GetType().GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(f);

        /// <summary>
        /// DoEvents lets the form's handlers run on this thread while the test waits. After 60 s
        /// the test fails, naming what never happened.
        /// </summary>
        static void Esperar(Func<bool> condicion, string que)
        {
            var limite = DateTime.Now.AddSeconds(60);
            while (!condicion())
            {
                Assert.True(DateTime.Now < limite, "Sin llegar a: " + que);
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Runs accion once condicion holds, from a timer of its own, which also ticks while the dialog's
        /// caller waits in a modal loop; after 30 s the dialog is closed instead, so the test fails rather than hangs.
        /// </summary>
        static void Cuando(Func<bool> condicion, Action accion, Form dialogo)
        {
            var limite = DateTime.Now.AddSeconds(30);
            // A WinForms Timer ticks on the UI thread, including inside a ShowDialog modal loop.
            // That is why it can drive a dialog whose opener is blocked.
            var t = new System.Windows.Forms.Timer { Interval = 20 };
            t.Tick += (s, e) =>
            {
                // The timer is disposed before accion runs, so it fires only once even if accion
                // opens a modal dialog of its own.
                if (condicion()) { t.Dispose(); accion(); }
                else if (DateTime.Now > limite) { t.Dispose(); dialogo.Close(); }
            };
            t.Start();
        }

        /// <summary>
        /// Static so that Responder, a static callback, can reach the store to answer capture
        /// requests.
        /// </summary>
        static ServidorSatPlus Srv;
        /// <summary>The dialogs opened, disposed at the end of a test that opens the sales screen (Mono's finalizer of an undisposed one fails).</summary>
        static readonly System.Collections.Generic.List<Form> Abiertos = new System.Collections.Generic.List<Form>();
        /// <summary>The queue's answer: "Recibir otra" (btnotra) or "Finalizar/Imprimir" (btnimprimir).</summary>
        static string Cola = "btnotra";

        static void Pulsar(Form f, string boton) => C<Button>(f, boton).PerformClick();

        /// <summary>Runs one of the form's event handlers as its control's event would.</summary>
        static void Evento(Form f, string manejador) => f.GetType().GetMethod(manejador, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { null, null });

        /// <summary>The company's repair type (with its checklist), a product in stock and the week's turns, as the settings screens store them.</summary>
        static void Sembrar(ServidorSatPlus servidor)
        {
            var a = servidor.Servidor.Almacen;
            a.Insertar("tipo_reparaciones", new JObject { ["id_empresa"] = "1", ["nombre"] = "Pantalla", ["terminos_condiciones"] = "Garantia 90 dias" });
            // The checklist belongs to repair type 1. Responder accepts it with the first answer,
            // "Si", which is checked in the stored order.
            a.Insertar("checklist", new JObject { ["id_empresa"] = "1", ["id_tipo_reparacion"] = 1, ["pregunta"] = "¿Enciende?", ["respuestas"] = new JObject { ["rep1"] = "Si", ["rep2"] = "No", ["rep3"] = "No se sabe" } });
            // Stock is keyed by branch "1-1", the same key as the sucursal checked for
            // siguiente_orden.
            a.Insertar("productos", new JObject { ["id_empresa"] = "1", ["codigo"] = "MOD1", ["descripcion"] = "Modulo pantalla", ["tipo"] = "Producto", ["costo"] = 40.0, ["precio1"] = 100.0, ["precio2"] = 90.0, ["precio3"] = 80.0,
                ["id_iva"] = 0, ["iva"] = 21.0, ["stock_minimo"] = 0, ["id_categoria"] = 0, ["vencimiento_dias"] = 0, ["multimoneda_precio_cotizacion"] = 0.0, ["multimoneda_server_cotizacion"] = 0, ["stock"] = new JObject { ["1-1"] = 5 } });
            // Every day runs 09:00–12:00 in 60-minute turns, so the first free turn taken is
            // 09:00.
            var dia = new Dia_banda_horaria { limite_diario = 10, banda_horaria = new Detalle_dia_banda_horaria { desde = "09:00", hasta = "12:00", tiempo_reparacion = 60 } };
            Assert.Null(new SP_Admin_Recepcion().GuardarBandaHoraria(new DOW_Banda_Horaria { D1 = dia, D2 = dia, D3 = dia, D4 = dia, D5 = dia, D6 = dia, D7 = dia }, false).error);
        }

        static Ordenes_recepcion_nueva Abrir()
        {
            var f = new Ordenes_recepcion_nueva();
            f.Show();
            // The tests pick index 1 of the product list, so they wait for at least two items.
            Esperar(() => C<ComboBox>(f, "cmb_reparacion_tipo").Items.Count > 0 && C<ListBox>(f, "lb_buscador_productos").Items.Count > 1, "listas cargadas");
            return f;
        }

        /// <summary>
        /// Answers the intake's dialogs: the checklist with its first answers, the first free turn,
        /// quantity 2 at the first price, the queue's "Recibir otra", and closes any other one.
        /// </summary>
        static void Responder(Form d)
        {
            // The intake passes through here too; the test drives it directly.
            if (d is Ordenes_recepcion_nueva) return;
            Abiertos.Add(d);
            if (d is Facturacion caja)
            {
                // The advance receipt clicks Facturar itself while its number is still loading; the cashier clicks it again, with no mail.
                Cuando(() => caja.DialogResult == DialogResult.Yes || (C<TextBox>(caja, "txtultrec").Text == "00000001" && C<DataGridView>(caja, "dataGridView2").Rows.Count == 1
                    && C<Button>(caja, "btn_facturar").Enabled && !Application.OpenForms.OfType<Pagar>().Any()), () =>
                {
                    // The condition also holds once the receipt has finished, and then nothing
                    // more is clicked.
                    if (caja.DialogResult == DialogResult.Yes) return;
                    C<CheckBox>(caja, "chkEnviaralmail").Checked = false;
                    Pulsar(caja, "btn_facturar");
                }, caja);
            }
            else if (d is Monto_Apertura apertura)
            {
                apertura.txtmonto.Text = "1000";
                apertura.btniniciar.PerformClick();
            }
            else if (d is Pagar pagar)
            {
                // The cashier takes the advance in cash: the amount, then Cobrar.
                Cuando(() => C<ComboBox>(pagar, "cmbformapago").Items.Count > 0, () =>
                {
                    // Pays exactly the amount still owed, in cash.
                    pagar.txtmontometodo2.Text = C<TextBox>(pagar, "txtresta").Text;
                    Pulsar(pagar, "btngenfac");
                    Pulsar(pagar, "btngenfac");
                }, pagar);
            }
            else
            if (d is CheckList chk) Pulsar(chk, "btnaceptar");
            else if (d is SeleccioneTurno turno)
            {
                var horas = C<ListBox>(turno, "lsthorarios");
                // The list of turns fills after the dialog has opened.
                Esperar(() => horas.Items.Count > 0, "turnos");
                horas.SelectedIndex = 0;
                Pulsar(turno, "btnaceptar");
            }
            else if (d is Precios precios)
            {
                // Quantity 2 at the first price. The price totals checked later rest on this.
                precios.nudcant.Value = 2;
                Pulsar(precios, "btnaceptar");
            }
            else if (d is ColaOrdenes cola) Pulsar(cola, Cola);
            else if (d is Clientes_listar || d is Equipos_listar || d is Ordenes_buscar)
            {
                var grilla = C<DataGridView>(d, "dataGridView1");
                Esperar(() => grilla.Rows.Count > 0, "lista cargada");
                Pulsar(d, d is Ordenes_buscar ? "btnseleccionar" : "btnselec");
            }
            else if (d is BuscarLocalizador localizador) Pulsar(localizador, "btnimportar");
            else if (d is Capturador_seguridad || d is Capturador_firmas)
            {
                // The capture device answers the request the dialog made.
                var captura = Srv.Servidor.Almacen.Buscar("capturas").Last();
                // The last capture request is the one this dialog made; storing the answer on it
                // is what the dialog waits for.
                if (d is Capturador_firmas) captura["firma_url"] = "http://127.0.0.1:9/firma-cliente.png"; else captura["clave_pantalla"] = "1234";
                Srv.Servidor.Almacen.Guardar("capturas", captura);
            }
            else if (d is Subir_Imagen subir)
            {
                var galeria = C<FlowLayoutPanel>(subir, "flpGaleriaImagenes");
                // The one uploaded photo must be listed before closing, so the intake can count
                // it.
                Esperar(() => galeria.Controls.Count == 1, "imagen listada");
                subir.Close();
            }
            else d.Close();
        }

        /// <summary>Fills the repair, agreed date, parts, advance and employee as the user does, after client and device.</summary>
        static void CompletarOrden(Ordenes_recepcion_nueva f, string advance = "500")
        {
            Pulsar(f, "btn_reparacion_checklist");
            Esperar(() => C<Button>(f, "btn_reparacion_checklist").Text == "Completado", "checklist");
            C<TextBox>(f, "txt_reparacion_solicitada").Text = "Cambio de pantalla";
            // Confirming the date opens SeleccioneTurno, which takes the first free turn.
            Pulsar(f, "btn_confirmacion_fecha_pactada");
            C<TextBox>(f, "txt_facturacion_buscador").Text = "MOD1";
            C<ListBox>(f, "lb_buscador_productos").SelectedIndex = 1;
            // Setting SelectedIndex in code raises no MouseClick, so the handler is called
            // directly.
            Evento(f, "lb_buscador_productos_MouseClick");
            Esperar(() => C<DataGridView>(f, "dgv_facturacion").Rows.Count == 1, "repuesto en la preventa");
            C<TextBox>(f, "txt_facturacion_adelantos").Text = advance;
            C<TextBox>(f, "txt_confirmacion_ejecutivo_dni").Text = "20111222";
        }

        /// <summary>
        /// Static state is shared between the tests, so every test starts from a fresh server, the
        /// "Recibir otra" answer and an empty list.
        /// </summary>
        static ServidorSatPlus Iniciar()
        {
            // The intake writes its receipt into Facturas\, which Program.Main makes at start.
            System.IO.Directory.CreateDirectory("Facturas");
            Srv = new ServidorSatPlus();
            Srv.IniciarSesion();
            Sembrar(Srv);
            Cola = "btnotra";
            Abiertos.Clear();
            return Srv;
        }

        /// <summary>A new client (document, then name and contact) and a new device, whose serial the server makes up.</summary>
        static void ClienteYEquipoNuevos(Ordenes_recepcion_nueva f)
        {
            Pulsar(f, "btn_cliente_nuevo");
            // isCollapsed1 false means the client panel is shown.
            Esperar(() => !C<bool>(f, "isCollapsed1"), "datos del cliente a la vista");
            C<TextBox>(f, "txt_cliente_documento").Text = "30111222";
            // Leaving the document looks the client up (a new one here) before the rest is typed.
            C<TextBox>(f, "txt_cliente_nombre").Focus();
            // DoEvents runs the lookup now, so it cannot overwrite the name typed next.
            Application.DoEvents();
            C<TextBox>(f, "txt_cliente_nombre").Text = "Ana Perez";
            C<TextBox>(f, "txt_cliente_telefono").Text = "1155556666";
            C<TextBox>(f, "txt_cliente_email").Text = "ana@correo.local";
            Pulsar(f, "btn_equipo_nuevo");
            // The serial comes from the server and starts with "SN". Wait for it before typing the
            // rest of the device.
            Esperar(() => C<TextBox>(f, "txt_equipo_serial").Text.StartsWith("SN") && !C<bool>(f, "isCollapsed2"), "serial");
            C<TextBox>(f, "txt_equipo_fabricante").Text = "Samsung";
            C<TextBox>(f, "txt_equipo_modelo").Text = "A10";
        }

        /// <summary>An earlier order, saved as the screen saves one (SP_Recepcion.GuardarOrden).</summary>
        static Orden_typo OrdenAnterior()
        {
            var orden = new Orden_typo
            {
                id_tipo_reparacion = 1, fecha_pactada = DateTime.Today, reparacion_solicitada = "No carga",
                cliente = new Clientes_Typo { tipo_doc = "DNI", documento = "28999888", nombre = "Juan Gomez", codigo_pais = "+54", telefono = "1144443333", email = "juan@correo.local" },
                equipo = new Equipo_Typo { serial = "IMEI123", marca = "Motorola", modelo = "G8", color = "Azul" },
                movimientos = new System.Collections.Generic.List<Movimientos_Orden> { new Movimientos_Orden { estado = "Recibido" } }
            };
            var resp = new SP_Recepcion().GuardarOrden(orden);
            Assert.Null(resp.error);
            return resp.body;
        }

        static void Generar(Ordenes_recepcion_nueva f)
        {
            Pulsar(f, "btn_confirmacion_generar");
            // The button is enabled again when generation is over; the wait uses it as the end
            // signal.
            Esperar(() => C<Button>(f, "btn_confirmacion_generar").Enabled, "orden generada");
        }

        [Fact]
        public void ANewOrderForANewClientIsStoredWithTheBranchsNextNumber()
        {
            using (var servidor = Iniciar())
            using (var d = new Tests.Dialogos { AlAbrir = Responder })
            {
                // The advance is taken at the branch's register, open for this employee, in cash.
                Assert.Null(new SP_Puntos_Venta().GuardarCaja("Caja Mostrador", 1, 0, 12).error);
                // The store keeps ids as long, hence the double cast.
                new SP_Puntos_Venta().AsignarCaja((int)(long)servidor.Servidor.Almacen.BuscarUno("cajas")["id"]);
                new SP_Formas_pago().GuardarFormaPago(new Formas_Pago_Typo { nombre = "Efectivo", habilitado = true });
                // BAT1 is a copy of MOD1 with its own code and price. Removing id makes the store
                // give the copy a new one.
                var bateria = (JObject)servidor.Servidor.Almacen.BuscarUno("productos").DeepClone();
                bateria.Remove("id");
                bateria["codigo"] = "BAT1";
                bateria["precio1"] = 30.0;
                servidor.Servidor.Almacen.Insertar("productos", bateria);
                var f = Abrir();
                ClienteYEquipoNuevos(f);
                CompletarOrden(f);
                C<TextBox>(f, "txt_facturacion_buscador").Text = "BAT1";
                C<ListBox>(f, "lb_buscador_productos").SelectedIndex = 1;
                Evento(f, "lb_buscador_productos_MouseClick");
                Esperar(() => C<DataGridView>(f, "dgv_facturacion").Rows.Count == 2, "bateria en la preventa");
                Generar(f);

                Assert.Contains("La Orden: 1, Tiene un adelanto asignado, se debe procesar", d.Mensajes);
                Assert.Contains("Comprobante generado y guardado con exito", d.Mensajes);
                Assert.DoesNotContain("No se pudo realizar el adelanto / seña, debe ingresarlo nuevamente en Detalles de Orden > Adelantos / Señas.", d.Mensajes);
                var orden = Assert.Single(servidor.Servidor.Almacen.Buscar("ordenes"));
                // The advance receipt (RECIBO X) for the order, and the order's advances list it.
                var recibo = Assert.Single(servidor.Servidor.Almacen.Buscar("facturas"));
                Assert.Equal(1001, (int)recibo["tipo_comprobante"]);
                Assert.Equal(500.0, (double)recibo["total"]);
                Assert.Equal((long)orden["id"], (long)recibo["id_orden"]);
                Assert.Equal(500.0, Assert.Single(new SP_Ordenes().ObtenerComprobantesOrden((long)orden["id"]).body.comprobantes).total);
                Assert.Equal("Adelanto asociado a la orden: 1 a nombre de: Ana Perez", (string)recibo["notas"]);
                Assert.Equal(1, (int)orden["n_orden"]);
                Assert.Equal("Ana Perez", (string)orden["cliente"]["nombre"]);
                Assert.Equal("Ana Perez", (string)Assert.Single(servidor.Servidor.Almacen.Buscar("clientes"))["nombre"]);
                Assert.Equal("Samsung", (string)orden["equipo"]["marca"]);
                Assert.Equal(1, (int)orden["id_tipo_reparacion"]);
                Assert.Equal(500.0, (double)orden["adelanto"]);
                Assert.Equal(1, (int)orden["id_empleado"]);
                Assert.Equal("MOD1", (string)orden["preventa"][0]["codigo_producto"]);
                Assert.Equal(2, (int)orden["preventa"][0]["cantidad"]);
                // Both parts are at quantity 2 and first price: MOD1 2 × 100 + BAT1 2 × 30 = 260.
                Assert.Equal(260.0, (double)orden["precio_entrada"]);
                Assert.Equal("Si", (string)orden["movimientos"][0]["checklist_recepcion"][0]["resp_seleccionada"]);
                Assert.Equal("09:00", DateTime.Parse((string)orden["fecha_pactada"]).ToString("HH:mm"));
                // Taking order 1 moved the branch's next number from 1 to 2.
                Assert.Equal(2, (int)servidor.Servidor.Almacen.BuscarUno("sucursales", "id_sucursal", "1-1")["siguiente_orden"]);
                // "Recibir otra" in the queue starts the next order for the same client.
                Esperar(() => C<TextBox>(f, "txt_reparacion_solicitada").Text == "", "recepcion reiniciada");
                // After "Recibir otra" the client stays for the next order.
                Assert.Equal("Ana Perez", C<TextBox>(f, "txt_cliente_nombre").Text);
                f.Dispose();
                // The sales screen was opened, so its dialogs are disposed here.
                Abiertos.ForEach(x => x.Dispose());
            }
        }

        [Fact]
        public void AnOrderForAClientAndDevicePickedFromTheListsIsAWarrantyOfTheEarlierOne()
        {
            using (var servidor = Iniciar())
            using (var d = new Tests.Dialogos { AlAbrir = Responder })
            {
                var anterior = OrdenAnterior();
                var f = Abrir();
                Pulsar(f, "btn_cliente_buscar");
                Esperar(() => !C<bool>(f, "isCollapsed1"), "cliente elegido");
                Pulsar(f, "btn_equipo_buscar");
                Esperar(() => !C<bool>(f, "isCollapsed2") && C<TextBox>(f, "txt_equipo_serial").Text == "IMEI123", "equipo elegido");
                // The role is saved so it can be restored after the permission check.
                string cargo = Program.Cargo;
                Program.Cargo = "Personalizado";
                Program.Permisos = new string[0];
                C<CheckBox>(f, "chk_garantia").Checked = true;
                Assert.Equal("Este usuario no tiene los permisos suficientes para Procesar Garantias", Assert.Single(d.Mensajes));
                // Without the permission, the box is unticked again.
                Assert.False(C<CheckBox>(f, "chk_garantia").Checked);
                Program.Cargo = cargo;
                C<CheckBox>(f, "chk_garantia").Checked = true;
                Pulsar(f, "btn_garantia_buscar");
                // The search is answered by Responder and picks the earlier order, number 1.
                Assert.Equal("1", C<TextBox>(f, "txt_orden_garantia").Text);
                CompletarOrden(f, "0");
                Generar(f);

                var orden = servidor.Servidor.Almacen.Buscar("ordenes").Last();
                Assert.Equal(2, (int)orden["n_orden"]);
                Assert.Equal(anterior.cliente.id, (long)orden["cliente"]["id"]);
                Assert.Equal(anterior.equipo.id, (long)orden["equipo"]["id"]);
                Assert.Equal("1", (string)orden["ordenes_asociadas"]);
                Assert.Equal("G", (string)orden["movimientos"][0]["condicion"]);
                Assert.Single(servidor.Servidor.Almacen.Buscar("clientes"));
                Assert.Single(servidor.Servidor.Almacen.Buscar("equipos"));
                f.Dispose();
            }
        }

        [Fact]
        public void ScreenLockSignatureAndPhotosFromTheCaptureDeviceGoWithTheOrder()
        {
            using (var servidor = Iniciar())
            using (var d = new Tests.Dialogos { AlAbrir = Responder })
            {
                // With "UY" the intake fills in CI and +598. The stored client keeps them.
                Program.Pais = "UY";
                var f = Abrir();
                ClienteYEquipoNuevos(f);
                Assert.Equal(new[] { "CI", "+598" }, new[] { C<ComboBox>(f, "cmb_cliente_tipo_documento").Text, C<ComboBox>(f, "cmb_cliente_telefono_pais").Text });
                Pulsar(f, "btn_equipo_capturar_datos");
                // The capture dialog was answered in Responder with screen lock 1234.
                Assert.Equal("1234", C<TextBox>(f, "txt_equipo_clave").Text);
                Pulsar(f, "btn_confimracion_cliente_firma");
                // A phone uploads a photo under the reception's pre-id.
                string preid = C<Orden_typo>(f, "data_orden").preid_mov;
                servidor.Servidor.Almacen.Insertar("imagenes", new JObject { ["id_empresa"] = "1", ["id_mov"] = preid, ["uuid"] = "u1", ["url"] = "http://127.0.0.1:9/u1.jpg", ["nombre"] = "Pre-Recepción", ["descripcion"] = "Frente" });
                Pulsar(f, "btn_reparacion_imagenes");
                Assert.Equal("1 Imagen", C<TextBox>(f, "txt_reparacion_imagenes").Text);
                CompletarOrden(f, "0");
                Generar(f);

                var orden = Assert.Single(servidor.Servidor.Almacen.Buscar("ordenes"));
                Assert.StartsWith("SN", (string)orden["equipo"]["serial"]);
                Assert.Equal(new[] { "CI", "+598" }, new[] { (string)orden["cliente"]["tipo_doc"], (string)orden["cliente"]["codigo_pais"] });
                Program.Pais = "AR";
                Assert.Equal("1234", (string)orden["equipo"]["clave"]);
                Assert.Equal("http://127.0.0.1:9/firma-cliente.png", (string)orden["movimientos"][0]["firma_url"]);
                Assert.Equal("RCEP-LIC-0001-1-1-1-" + (long)orden["movimientos"][0]["id"], (string)Assert.Single(servidor.Servidor.Almacen.Buscar("imagenes"))["id_mov"]);
                // The device's detail lists the photo under the order's movement.
                var movimiento = Assert.Single(new SP_Equipos().CargarImagenes((long)orden["equipo"]["id"]).body);
                Assert.Equal("Imagenes de Recepción de la Orden: 1", Assert.Single(movimiento.imagenes).descripcion);
                f.Dispose();
            }
        }

        [Fact]
        public void APhotoChosenOnThePcIsUploadedByFtpAndListedWithItsDescription()
        {
            string archivo = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".jpg");
            // A tiny JPEG whose bytes are compared with what reaches the FTP server.
            using (var imagen = new System.Drawing.Bitmap(4, 3)) imagen.Save(archivo, System.Drawing.Imaging.ImageFormat.Jpeg);
            using (var servidor = new ServidorSatPlus())
            {
                servidor.IniciarSesion();
                servidor.IniciarFtp();
                var subir = new Subir_Imagen("Pre-Recepción", "RCEP-1");
                subir.Show();
                C<ComboBox>(subir, "cmbfuente").SelectedItem = "Desde Archivo";
                // Setting SelectedItem in code does not raise SelectionChangeCommitted, so the
                // handler is run directly.
                Evento(subir, "cmbfuente_SelectionChangeCommitted");
                using (new Tests.Dialogos { AlAbrir = dialogo => ReportesTests.GuardarComo(dialogo, archivo) })
                    Pulsar(subir, "btnbuscar");
                C<TextBox>(subir, "txtdescripcionupload").Text = "Frente";
                using (var d = new Tests.Dialogos())
                {
                    Pulsar(subir, "btnsubir");
                    Esperar(() => d.Mensajes.Count > 0, "imagen subida");
                    Assert.Equal("Imagen subida con exito", d.Mensajes[0]);
                }
                var subida = Assert.Single(servidor.Servidor.Almacen.Buscar("imagenes"));
                Assert.Equal(new[] { "RCEP-1", "Frente" }, new[] { (string)subida["id_mov"], (string)subida["descripcion"] });
                Assert.Equal(File.ReadAllBytes(archivo), servidor.Servidor.Ftp.Leer(subida["uuid"] + ".jpg"));
                subir.Dispose();
            }
            File.Delete(archivo);
        }

        [Fact]
        public void FinishingPrintsTheReceiptAndLabelAndMailsTheReceiptToTheClient()
        {
            using (var servidor = Iniciar())
            using (var d = new Tests.Dialogos { AlAbrir = Responder, Respuesta = DialogResult.Yes })
            {
                Directory.CreateDirectory("Facturas");
                // The queue answers "Finalizar/Imprimir", which prints and starts over with no
                // client.
                Cola = "btnimprimir";
                // The branch's label printer, saved as the settings screen saves it (local file in a folder of its own) and read as Principal reads it at start.
                AppDomain.CurrentDomain.SetData("DataDirectory", Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName + "/");
                Program.CrearBaseLocal();
                Assert.Null(new SP_Imprimir_reportes().GuardarConfiguracion(new Configuracion_Impresiones { impresora_etiquetas = Dymo.DymoAddInClass.Impresora }).error);
                Program.ImpEtiquetas = new SP_Imprimir_reportes().CargarConfiguracion().body.impresora_etiquetas;
                var f = Abrir();
                ClienteYEquipoNuevos(f);
                CompletarOrden(f, "0");
                Pulsar(f, "btn_confirmacion_generar");
                Esperar(() => d.Mensajes.Contains("Las ordenes: ( 1 ) fueron generadas con exito..."), "ordenes impresas");
                Assert.Contains("Orden impresa con Exito", d.Mensajes);
                // Two mails: the order mail with the receipt, and the welcome mail.
                Esperar(() => servidor.Servidor.Almacen.Buscar("correos").Count == 2, "correos de la orden y de bienvenida");
                var correo = servidor.Servidor.Almacen.Buscar("correos").Single(c => ((string)c["datos"]).Contains("Su orden de servicio"));
                // The welcome mail's tracking image, once loaded, is the intake step's "Email leido" event.
                var mail = servidor.Servidor.Almacen.BuscarUno("mails");
                // Loading the tracking image through the API is what records the event.
                new System.Net.WebClient().DownloadData(Program.APIURL + "api/SATPLUS/eventos/mail/check.png?mail_token=" + mail["token"]);
                Assert.Contains(new SP_Ordenes().ObtenerEventos((long)mail["id_movimiento"]).body, e => e.titulo == "Email leido");
                Assert.Equal("ana@correo.local", (string)correo["para"][0]);
                Assert.Contains("Su orden de servicio", (string)correo["datos"]);
                // The receipt written into Facturas\ goes with the mail.
                Assert.Contains("filename=ORD-1-1-1.pdf", (string)correo["datos"]);
                Assert.True(File.Exists(Path.Combine("Facturas", "ORD-1-1-1.pdf")));
                // Finishing starts over with no client.
                Assert.Equal("", C<TextBox>(f, "txt_cliente_nombre").Text);
                Assert.Contains("Hay una impresora de etiquetas disponible...\r\n\r\n¿Desea imprimir Etiquetas?", d.Mensajes);
                var etiqueta = Assert.Single(Dymo.DymoAddInClass.Impresas);
                Assert.Equal(new[] { "1", "Ana Perez", "A10", "Cambio de pantalla" }, new[] { etiqueta["nOrden"], etiqueta["nCliente"], etiqueta["cEquipo"], etiqueta["rSol"] });
                Assert.StartsWith("SN", etiqueta["nSerial"]);
                // Restores the shared printer and folder, so later tests see neither.
                Program.ImpEtiquetas = null;
                AppDomain.CurrentDomain.SetData("DataDirectory", null);
                f.Dispose();
            }
        }

        [Fact]
        public void AnOrderSentFromAnotherWorkshopIsTakenInByItsLocalizer()
        {
            using (var servidor = Iniciar())
            using (var d = new Tests.Dialogos { AlAbrir = Responder })
            {
                // The sending workshop's order goes out to this one (SP_Externos, as the order detail sends it).
                var enviada = OrdenAnterior();
                enviada.movimientos[0].estado = "Externo";
                enviada.movimientos[0].motivo = "Cambiar conector";
                enviada.movimientos[0].taller_externo = new Taller_Externo_Typo { documento_numero = "1", nombre = "Taller Demo" };
                var envio = new SP_Externos().SubirExternoZendaTia(enviada, false);
                Assert.Null(envio.error);
                string localizador = envio.body.Last().localizador;

                var f = Abrir();
                C<TextBox>(f, "txt_localizador").Text = localizador;
                Pulsar(f, "btn_localizador");
                Esperar(() => !C<bool>(f, "isCollapsed1") && !C<bool>(f, "isCollapsed2"), "datos importados");
                Assert.Equal("Taller Demo", C<TextBox>(f, "txt_cliente_nombre").Text);
                Assert.Equal("IMEI123", C<TextBox>(f, "txt_equipo_serial").Text);
                Assert.Equal("Cambiar conector", C<TextBox>(f, "txt_reparacion_solicitada").Text);
                CompletarOrden(f, "0");
                Generar(f);

                var orden = servidor.Servidor.Almacen.Buscar("ordenes").Last();
                Assert.Equal("OX-" + localizador, (string)orden["movimientos"][0]["localizador"]);
                var pasos = servidor.Servidor.Almacen.Buscar("externos", "localizador", localizador);
                Assert.Equal(new[] { "En Transito", "Recibido Externo" }, pasos.Select(x => (string)x["estado"]));
                // The second step records the sender's order number.
                Assert.Equal(enviada.n_orden, (long)pasos[1]["orden"]);
                f.Dispose();
            }
        }

        [Fact]
        public void TheDeviceDetailsShowTheDeviceAndItsOrderAlsoAfterItsSerialIsEdited()
        {
            using (var servidor = Iniciar())
            using (var d = new Tests.Dialogos())
            {
                var anterior = OrdenAnterior();
                var f = Abrir();
                var vistos = new System.Collections.Generic.List<string>();
                // Each opening of the details notes what it shows once the order is listed; the first one edits the serial.
                d.AlAbrir = x =>
                {
                    if (x is Equipos_detalles det)
                        Cuando(() => det.Controls.Find("pnl_orden_" + anterior.id, true).Length == 1, () =>
                        {
                            vistos.Add(string.Join(" ", new[] { "txt_equipo_serial", "txt_equipo_fabricante", "txt_equipo_modelo" }.Select(t => C<TextBox>(det, t).Text)));
                            // The first opening edits the serial; the second only records what it
                            // shows and closes.
                            if (vistos.Count == 1) Pulsar(det, "btn_cliente_editar"); else det.Close();
                        }, det);
                    else if (x is Equipo_editar editar)
                    {
                        C<TextBox>(editar, "txtserial").Text = "IMEI999";
                        Pulsar(editar, "btnguardar");
                    }
                    else Responder(x);
                };
                Pulsar(f, "btn_equipo_buscar");
                Esperar(() => C<TextBox>(f, "txt_equipo_serial").Text == "IMEI123", "equipo elegido");
                Pulsar(f, "btn_equipo_detalles");
                Assert.Equal("IMEI999", C<TextBox>(f, "txt_equipo_serial").Text);
                Pulsar(f, "btn_equipo_detalles");
                // Both openings find the order. The first shows the old serial and the second the
                // new one, so the details follow the device, not its serial.
                Assert.Equal(new[] { "IMEI123 Motorola G8", "IMEI999 Motorola G8" }, vistos);
                f.Dispose();
            }
        }

        [Fact]
        public void TheClientDetailsShowItsFourContactCardsWithTheirQrCodes()
        {
            using (var servidor = Iniciar())
            using (var d = new Tests.Dialogos())
            {
                OrdenAnterior();
                // The QR images come from the replacement server.
                global::Inicio_Licencia.controles_SAT.clientes_detalles.PanelClienteContactar.QRURL = Program.APIURL + "v1/create-qr-code/";
                var f = Abrir();
                string[] leidos = null;
                // The cards' QR images, read as a phone would, once the four have arrived.
                d.AlAbrir = x =>
                {
                    if (!(x is Clientes_detalles det)) { Responder(x); return; }
                    // A card's image is null until it has loaded, and Decode gives null for one it
                    // cannot read.
                    Func<string[]> leer = () => det.Controls.Find("pb_qr_accion", true).Select(q => ((PictureBox)q).Image as System.Drawing.Bitmap)
                        .Select(b => b == null ? null : new ZXing.BarcodeReader().Decode(b)?.Text).ToArray();
                    Cuando(() => leer().Count(t => t != null) == 4, () => { leidos = leer(); det.Close(); }, det);
                };
                Pulsar(f, "btn_cliente_buscar");
                Esperar(() => !C<bool>(f, "isCollapsed1"), "cliente elegido");
                Pulsar(f, "btn_cliente_detalles");
                // WhatsApp takes the country code without "+": "+54" and 1144443333 give
                // 541144443333.
                Assert.Equal(new[] { "tel:1144443333", "https://wa.me/541144443333", "mailto:juan@correo.local", "sms:1144443333" }, leidos);
                f.Dispose();
            }
        }

        [Fact]
        public void EachMissingFieldShowsItsMessageAndStoresNothing()
        {
            using (var servidor = Iniciar())
            using (var d = new Tests.Dialogos { AlAbrir = Responder })
            {
                var f = Abrir();
                // Every failed attempt must leave the orders store empty.
                Action intentar = () => { Generar(f); Assert.Empty(servidor.Servidor.Almacen.Buscar("ordenes")); };
                intentar();
                // With no client, the first attempt gives two messages.
                Assert.Equal(new[] { "No hay cliente seleccionado para esta orden", "Debe ingresar un numero de documento valido para el cliente" }, d.Mensajes);
                ClienteYEquipoNuevos(f);
                C<TextBox>(f, "txt_cliente_telefono").Text = "11-5555";
                intentar();
                Assert.Equal("El dato numero de telefono del cliente: 11-5555, deben ser numeros...", d.Mensajes.Last());
                C<TextBox>(f, "txt_cliente_telefono").Text = "1155556666";
                C<TextBox>(f, "txt_facturacion_adelantos").Text = "diez";
                intentar();
                Assert.Equal("El monto declarado en los adelantos es invalido", d.Mensajes.Last());
                C<TextBox>(f, "txt_facturacion_adelantos").Text = "0";
                intentar();
                Assert.Equal("Debe rellenar el checklist para esta orden", d.Mensajes.Last());
                // The failed check opens the checklist itself, and Responder completes it.
                Esperar(() => C<Button>(f, "btn_reparacion_checklist").Text == "Completado", "checklist abierto por la validacion");
                intentar();
                Assert.Equal("Debe ingresar una reparación solicitada para esta orden", d.Mensajes.Last());
                C<TextBox>(f, "txt_reparacion_solicitada").Text = "Cambio de pantalla";
                intentar();
                Assert.Equal("Debe ingresar una fecha pactada estimada para esta orden", d.Mensajes.Last());
                f.Dispose();
            }
        }
    }
}
