using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Inicio_Licencia;
using Inicio_Licencia.controles_SAT.detalles_movimientos;
using Inicio_Licencia.controles_SAT.utilidades;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests.Inicio_Licencia
{
    /// <summary>
    /// The order detail (Ordenes_detalles) and its movement panels against the server hosted here;
    /// the orders are put in the server's store as the intake leaves them.
    /// </summary>
    [Collection("Program")]
    public class OrdenesDetallesTests : IDisposable
    {
        /// <summary>
        /// Captured at construction, so Dispose can restore whatever context ContextoDePrueba.Usar
        /// replaced during the test.
        /// </summary>
        readonly System.Threading.SynchronizationContext anterior = System.Threading.SynchronizationContext.Current;

        public void Dispose() => System.Threading.SynchronizationContext.SetSynchronizationContext(anterior);

        /// <summary>An order of branch 1-1 with its steps (estado, id_externo) as test data.</summary>
        internal static long CrearOrden(ServidorSatPlus s, string serial, params (string estado, long id_externo)[] pasos) => CrearOrden(s, serial, null, pasos);

        /// <summary>
        /// Each entry of pasos becomes one movement, in the given order. n_orden is 100 plus the
        /// number of orders already stored: the first order in an empty store gets 100, the second
        /// 101.
        /// </summary>
        internal static long CrearOrden(ServidorSatPlus s, string serial, JObject ultimo, params (string estado, long id_externo)[] pasos)
        {
            var orden = s.Servidor.Almacen.Insertar("ordenes", new JObject
            {
                ["id_empresa"] = "1", ["id_sucursal"] = "1-1", ["n_orden"] = 100 + s.Servidor.Almacen.Buscar("ordenes").Count, ["fecha"] = DateTime.UtcNow.ToString("o"),
                ["fecha_pactada"] = DateTime.UtcNow.ToString("o"), ["id_tipo_reparacion"] = 1, ["nombre_tipo_reparacion"] = "Pantalla",
                ["reparacion_solicitada"] = "No enciende", ["adelanto"] = 0,
                ["cliente"] = new JObject { ["id"] = 1, ["nombre"] = "Ana Gomez", ["documento"] = "30111222" },
                ["equipo"] = new JObject { ["id"] = 1, ["marca"] = "Moto", ["modelo"] = "G8", ["serial"] = serial },
                ["preventa"] = new JArray(new JObject { ["codigo_producto"] = "MOD-1", ["descripcion"] = "Modulo", ["tipo"] = "Producto", ["cantidad"] = 1, ["precio"] = 150.5, ["total"] = 150.5 })
            });
            foreach (var (estado, id_externo) in pasos)
            {
                // A step with id_externo 0 gets no locator; 7 gives "LOC-7", which the shipment
                // and reprint tests read back.
                var mov = new JObject
                {
                    ["id_orden"] = orden["id"], ["fecha"] = DateTime.UtcNow.ToString("o"), ["estado"] = estado, ["descripcion"] = "paso " + estado,
                    ["id_externo"] = id_externo, ["localizador"] = id_externo > 0 ? "LOC-" + id_externo : null, ["ejecutor"] = "Propietario del Taller", ["id_empleado"] = 1
                };
                // The match is by estado, not position, so an earlier step with the same state as
                // the last also gets ultimo merged in.
                if (estado == pasos.Last().estado && ultimo != null) mov.Merge(ultimo);
                s.Servidor.Almacen.Insertar("movimientos", mov);
                // As the intake stores it, the order also holds its first step.
                if (orden["movimientos"] == null) { orden["movimientos"] = new JArray(mov); s.Servidor.Almacen.Guardar("ordenes", orden); }
            }
            return (long)orden["id"];
        }

        /// <summary>
        /// Where the forms' awaits come back: a queue this thread runs while it waits, as the program's
        /// message loop does (Mono's own WinForms context belongs to the first thread that used it).
        /// </summary>
        internal sealed class ContextoDePrueba : System.Threading.SynchronizationContext
        {
            readonly System.Collections.Concurrent.ConcurrentQueue<Action> cola = new System.Collections.Concurrent.ConcurrentQueue<Action>();
            /// <summary>
            /// Only Post is overridden. A posted callback waits in the queue until Ejecutar runs on
            /// the waiting thread; nothing runs it in the meantime.
            /// </summary>
            public override void Post(System.Threading.SendOrPostCallback d, object estado) => cola.Enqueue(() => d(estado));
            /// <summary>
            /// Also runs callbacks that are queued while it drains, and returns once the queue is
            /// empty.
            /// </summary>
            public void Ejecutar() { while (cola.TryDequeue(out var accion)) accion(); }
            internal static void Usar() => SetSynchronizationContext(new ContextoDePrueba());
        }

        /// <summary>
        /// Polls every 10 ms and fails the test after 60 s. estado builds the failure text and is
        /// called on every pass, since the message is built before Assert.True checks.
        /// </summary>
        internal static void Esperar(Func<bool> condicion, Func<string> estado = null)
        {
            var reloj = Stopwatch.StartNew();
            while (!condicion())
            {
                Assert.True(reloj.ElapsedMilliseconds < 60000, "tiempo agotado " + estado?.Invoke());
                (System.Threading.SynchronizationContext.Current as ContextoDePrueba)?.Ejecutar();
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        static Ordenes_detalles Abrir(long id_orden, int movimientos)
        {
            // As under Application.Run, the form's awaits come back to this thread.
            ContextoDePrueba.Usar();
            var f = new Ordenes_detalles(id_orden, 0);
            f.Show();
            // A full load means three things: the grid holds the expected number of movements,
            // exactly one panel is shown and the billing total is filled.
            Esperar(() => f.dgv_movimientos.Rows.Count == movimientos && f.pnl_movimiento.Controls.Count == 1 && f.txt_facturacion_total.Text != "",
                () => f.Text + "|" + f.dgv_movimientos.Rows.Count + "|" + f.pnl_movimiento.Controls.Count + "|" + f.txt_facturacion_total.Text + "|" + Program.APIURL);
            return f;
        }

        static string[] Estados(ServidorSatPlus s, long id_orden) =>
            s.Servidor.Almacen.Buscar("movimientos", "id_orden", id_orden).Select(m => (string)m["estado"]).ToArray();

        [Fact]
        public void ANewMovementIsSavedAndShownOnReloadWithItsEvent()
        {
            using (var s = new ServidorSatPlus())
            using (var d = new Dialogos())
            {
                s.IniciarSesion();
                long id = CrearOrden(s, "SER-1", ("Recibido", 0));
                var registro = s.Servidor.Almacen.Obtener("ordenes", id);
                registro["notificacion_email_enviar"] = 1;
                registro["cliente"]["email"] = "ana@correo.local";
                s.Servidor.Almacen.Guardar("ordenes", registro);
                // plntreparado is static and shared by every test in the Program collection; it is
                // set back to null once the mail is checked.
                Program.plntreparado = "Listo para retirar: {@orden}";
                using (var f = Abrir(id, 1))
                {
                    Assert.Contains("150", f.txt_facturacion_total.Text);
                    // A movement with no state is refused and nothing is stored.
                    f.btn_guardar_movimiento.PerformClick();
                    Esperar(() => d.Mensajes.Contains("Falta el estado del movimiento"));
                    // The refused save stored nothing: the order still has its single step.
                    Assert.Single(Estados(s, id));

                    f.cmb_movimiento.Text = "Reparado";
                    f.txt_movimiento_descripcion.Text = "Cambio de modulo";
                    f.btn_guardar_movimiento.PerformClick();
                    Esperar(() => f.dgv_movimientos.Rows.Count == 2 && f.pnl_movimiento.Controls[0] is PanelMovimientoReparado);
                    Assert.Equal("Reparado", f.dgv_movimientos.Rows[1].Cells["col_estado"].Value);
                    // The panel's timeline shows the movement's event.
                    var eventos = (FlowLayoutPanel)f.pnl_movimiento.Controls.Find("flpnl_eventos", true)[0];
                    // The panel's event items load after the panel itself appears, so the test
                    // waits for them instead of asserting right away.
                    Esperar(() => eventos.Controls.Cast<Control>().Any(c => c.Name.StartsWith("pnl_item_evento_") && c.Visible));
                    // Its icon comes from the address the server handed out: the server's round badge, not the loading image.
                    var icono = (PictureBox)eventos.Controls.Find("pb_evento", true)[0];
                    Assert.StartsWith(Program.APIURL, icono.ImageLocation);
                    // On a 32-pixel bitmap, a transparent corner at (0,0) and an opaque centre at
                    // (16,16) hold for a round image but not for a square one.
                    Esperar(() => icono.Image is System.Drawing.Bitmap b && b.Width == 32 && b.GetPixel(0, 0).A == 0 && b.GetPixel(16, 16).A == 255, () => icono.ImageLocation);
                }
                Assert.Equal(new[] { "Recibido", "Reparado" }, Estados(s, id));
                // The customer, who asked for mail at intake, is told with the branch's template.
                Esperar(() => s.Servidor.Almacen.Buscar("correos").Any(), () => string.Join("|", d.Mensajes));
                Assert.Contains("Listo para retirar", (string)Assert.Single(s.Servidor.Almacen.Buscar("correos"))["datos"]);
                Program.plntreparado = null;
                var mov = s.Servidor.Almacen.Buscar("movimientos", "estado", "Reparado").Single();
                Assert.Equal("Propietario del Taller", (string)mov["ejecutor"]);
                // Read back through the client's own call, the movement's only event has the
                // movement's state as its title.
                Assert.Equal("Reparado", (string)new SP_Ordenes().ObtenerEventos((long)mov["id"]).body.Single().titulo);
            }
        }

        [Fact]
        public void ReprocessOpensTheReprocessedPanelAndIsRefusedForAnOpenOrder()
        {
            using (var s = new ServidorSatPlus())
            using (var d = new Dialogos { Respuesta = DialogResult.Yes })
            {
                s.IniciarSesion();
                long abierta = CrearOrden(s, "SER-2", ("Recibido", 0));
                using (var f = Abrir(abierta, 1))
                {
                    f.btn_reproceso.PerformClick();
                    Esperar(() => d.Mensajes.Count == 2);
                    // The refusal arrives as the second message, not the first.
                    Assert.True(d.Mensajes[1].StartsWith("Solo se puede reprocesar"), string.Join(" | ", d.Mensajes));
                }
                // The refused reprocess stored no movement.
                Assert.Equal(new[] { "Recibido" }, Estados(s, abierta));

                long entregada = CrearOrden(s, "SER-3", ("Recibido", 0), ("Entregado", 0));
                using (var f = Abrir(entregada, 2))
                {
                    Assert.IsType<PanelMovimientoEntregado>(f.pnl_movimiento.Controls[0]);
                    f.btn_reproceso.PerformClick();
                    Esperar(() => f.dgv_movimientos.Rows.Count == 3 && f.pnl_movimiento.Controls[0] is PanelMovimientoReprocesado);
                }
                Assert.Equal(new[] { "Recibido", "Entregado", "Reprocesado" }, Estados(s, entregada));
                // Exactly one reprocess record is created for the delivered order.
                Assert.Single(s.Servidor.Almacen.Buscar("reprocesos", "id_orden", entregada));
            }
        }

        [Fact]
        public void AnExternalShipmentInTransitIsCancelledOnlyWhileInTransit()
        {
            using (var s = new ServidorSatPlus())
            using (var d = new Dialogos())
            {
                s.IniciarSesion();
                // id_externo 7 ties the transit step to shipment 7, and the cancel step must carry
                // the same id.
                long id = CrearOrden(s, "SER-4", ("Recibido", 0), ("En Transito", 7));
                d.AlAbrir = dialogo =>
                {
                    if (!(dialogo is Externo_Cancelar_Envio cancelar)) return;
                    cancelar.txt_motivo.Text = "El taller no responde";
                    // Clicked after this tick, so the tick that answers its message box can run.
                    cancelar.BeginInvoke((Action)cancelar.btn_confirmar.PerformClick);
                };
                using (var f = Abrir(id, 2))
                {
                    var panel = Assert.IsType<PanelMovimientoEnTransito>(f.pnl_movimiento.Controls[0]);
                    panel.btn_cancelar_envio.PerformClick();
                    Esperar(() => f.dgv_movimientos.Rows.Count == 3 && !(f.pnl_movimiento.Controls[0] is PanelMovimientoEnTransito));
                    Assert.Equal("Envio externo cancelado", d.Mensajes.Single());

                    // The shipment is no longer in transit: its panel, opened again, refuses.
                    f.AbrirMovimiento((long)s.Servidor.Almacen.Buscar("movimientos", "estado", "En Transito").Single()["id"], 7);
                    ((PanelMovimientoEnTransito)f.pnl_movimiento.Controls[0]).btn_cancelar_envio.PerformClick();
                    Esperar(() => d.Mensajes.Count == 2);
                    Assert.StartsWith("Solo se puede cancelar un envio", d.Mensajes[1]);
                }
                var cancelado = s.Servidor.Almacen.Buscar("movimientos", "estado", "Envio Externo Cancelado").Single();
                Assert.Equal("El taller no responde", (string)cancelado["descripcion"]);
                // The cancel step keeps the shipment's id.
                Assert.Equal(7, (long)cancelado["id_externo"]);
                // Still three steps: the second, refused cancel added none.
                Assert.Equal(3, Estados(s, id).Length);
            }
        }
    
        /// <summary>A date picked in SeleccioneTurno, as the user accepts it.</summary>
        static void AceptarTurno(Form dialogo)
        {
            if (dialogo is SeleccioneTurno turno)
                turno.BeginInvoke((Action)(() => ((Button)turno.Controls.Find("btnaceptar", true)[0]).PerformClick()));
        }

        [Fact]
        public void ABudgetIsAuthorisedOnlyWithAnAgreedDateAndShowsItsAnswerOnReload()
        {
            using (var s = new ServidorSatPlus())
            using (var d = new Dialogos { Respuesta = DialogResult.Yes, AlAbrir = AceptarTurno })
            {
                s.IniciarSesion();
                // The merged fields go on the Autorizacion step, and they come back below as the
                // approved movement's description and days.
                long id = CrearOrden(s, "SER-5", new JObject { ["descripcion_2"] = "Cambio de pantalla", ["dias_autorizacion"] = 3 }, ("Recibido", 0), ("Autorizacion", 0));
                using (var f = Abrir(id, 2))
                {
                    var panel = Assert.IsType<PanelMovimientoAutorizar>(f.pnl_movimiento.Controls[0]);
                    panel.btn_confirmar_ingreso.PerformClick();
                    Esperar(() => d.Mensajes.Count == 1);
                    Assert.Equal("Debe seleccionar la fecha pactada para entrega del equipo", d.Mensajes[0]);
                    // The refusal stored nothing: there are still two steps.
                    Assert.Equal(2, Estados(s, id).Length);

                    panel.btn_fecha_pactada.PerformClick();
                    // The button's text changes only once a date has been accepted.
                    Esperar(() => panel.btn_fecha_pactada.Text.StartsWith("Fecha Sel"));
                    panel.btn_confirmar_ingreso.PerformClick();
                    Esperar(() => f.dgv_movimientos.Rows.Count == 3 && f.pnl_movimiento.Controls[0] is PanelMovimientoAprobadaRechazada);
                    Assert.StartsWith("Confirmas la autorizacion", d.Mensajes[1]);
                    Assert.StartsWith("Se asigno exitosamente la autorizacion", d.Mensajes[2]);
                }
                Assert.Equal(new[] { "Recibido", "Autorizacion", "Aprobada" }, Estados(s, id));
                var aprobada = s.Servidor.Almacen.Buscar("movimientos", "estado", "Aprobada").Single();
                Assert.Equal("Cambio de pantalla", (string)aprobada["descripcion"]);
                Assert.Equal(3, (int)aprobada["dias_autorizacion"]);
                Assert.Equal("Aprobada", (string)s.Servidor.Almacen.Obtener("ordenes", id)["estado"]);
            }
        }

        [Fact]
        public void TheIntakeOfAWaitingOrderTakesItsPartsAndDateAndEntersTheRepairCircuit()
        {
            using (var s = new ServidorSatPlus())
            using (var d = new Dialogos { Respuesta = DialogResult.Yes })
            {
                s.IniciarSesion();
                long id = CrearOrden(s, "SER-6", ("Espera Ingreso", 0));
                d.AlAbrir = dialogo =>
                {
                    AceptarTurno(dialogo);
                    if (dialogo is Preventa preventa)
                        preventa.BeginInvoke((Action)(() =>
                        {
                            // This checks that the order's preventa reached the dialog, then
                            // removes its only line; saving empties the stored preventa.
                            Assert.Equal("Modulo", preventa.dgv_preventa.Rows[0].Cells[1].Value);
                            preventa.btn_quitar.PerformClick();
                            preventa.btn_guardar.PerformClick();
                        }));
                };
                using (var f = Abrir(id, 1))
                {
                    var panel = Assert.IsType<PanelMovimientoEsperaIngreso>(f.pnl_movimiento.Controls[0]);
                    string antes = f.txt_facturacion_total.Text;
                    panel.btn_preventa.PerformClick();
                    // The total text changes after the reload, which means the save is done.
                    Esperar(() => f.txt_facturacion_total.Text != antes);
                    Assert.Equal(0, ((JArray)s.Servidor.Almacen.Obtener("ordenes", id)["preventa"]).Count);

                    // Without an agreed date nothing is saved: it says so and opens the date picker.
                    panel.btn_confirmar_ingreso.PerformClick();
                    Esperar(() => panel.btn_fecha_pactada.Text.StartsWith("Fecha Sel"));
                    Assert.Equal("Debe seleccionar la fecha pactada para entrega del equipo", d.Mensajes.Single());
                    Assert.Single(Estados(s, id));

                    panel.btn_confirmar_ingreso.PerformClick();
                    Esperar(() => f.dgv_movimientos.Rows.Count == 2 && f.pnl_movimiento.Controls[0] is PanelMovimientoRepuestoAsignado);
                    // Zero products and zero services, because the only line was removed above.
                    Assert.StartsWith("Confirmas la asignación del ingreso de: \n\r\n\r0 productos y 0 servicios", d.Mensajes[1]);
                }
                Assert.Equal(new[] { "Espera Ingreso", "Repuesto Asignado" }, Estados(s, id));
            }
        }

        [Fact]
        public void TheChecklistOfAMovementShowsTheIntakeAnswers()
        {
            using (var s = new ServidorSatPlus())
            using (var d = new Dialogos())
            {
                s.IniciarSesion();
                var checklist = new JArray(new JObject { ["id"] = 1, ["pregunta"] = "Enciende?", ["resp_seleccionada"] = "No" });
                long id = CrearOrden(s, "SER-7", new JObject { ["checklist_recepcion"] = checklist }, ("Recibido", 0));
                CheckList visto = null;
                d.AlAbrir = dialogo =>
                {
                    // Closed on a later message, after the grid has been filled for the
                    // assertions.
                    if (dialogo is CheckList chk) { visto = chk; chk.BeginInvoke((Action)chk.Close); }
                };
                using (var f = Abrir(id, 1))
                {
                    ((PanelMovimientoRecibido)f.pnl_movimiento.Controls[0]).btn_checklist.PerformClick();
                    Esperar(() => visto != null);
                    Assert.Equal("Enciende?", visto.dgvchk.Rows[0].Cells[1].Value);
                    Assert.Equal("No", visto.dgvchk.Rows[0].Cells[2].Value);
                }
            }
        }
    
        [Fact]
        public void AnOrderSentToAnExternalWorkshopIsInTransitThereAndComesBackReceived()
        {
            using (var s = new ServidorSatPlus())
            using (var d = new Dialogos())
            {
                s.IniciarSesion();
                // This is the only enabled workshop of company 1; its documento_numero "2" later
                // shows up as the shipment's recibe.
                s.Servidor.Almacen.Insertar("talleres", new JObject { ["id_empresa"] = "1", ["nombre"] = "Taller Norte", ["documento_numero"] = "2", ["aldera"] = true, ["habilitado"] = true });
                long id = CrearOrden(s, "SER-14", ("Recibido", 0));
                var registro = s.Servidor.Almacen.Obtener("ordenes", id);
                registro["notificacion_email_enviar"] = 1;
                registro["cliente"]["email"] = "ana@correo.local";
                s.Servidor.Almacen.Guardar("ordenes", registro);
                Program.plntenvioexterno = "Orden {@orden} en camino";
                using (var f = Abrir(id, 1))
                {
                    // The workshop combo fills asynchronously, and "Externo" needs the workshop
                    // there.
                    Esperar(() => f.cmb_taller.Items.Count == 1);
                    f.cmb_movimiento.Text = "Externo";
                    f.txt_movimiento_descripcion.Text = "Cambiar placa";
                    f.btn_guardar_movimiento.PerformClick();
                    // Saving "Externo" stores two steps, Externo and then En Transito, so the
                    // count goes from 1 to 3.
                    Esperar(() => f.dgv_movimientos.Rows.Count == 3 && f.pnl_movimiento.Controls[0] is PanelMovimientoEnTransito, () => string.Join("|", d.Mensajes));

                    f.cmb_movimiento.Text = "Recibido Externo";
                    f.btn_guardar_movimiento.PerformClick();
                    Esperar(() => f.dgv_movimientos.Rows.Count == 4 && f.pnl_movimiento.Controls[0] is PanelMovimientoRecibidoExterno);
                }
                Assert.Equal(new[] { "Recibido", "Externo", "En Transito", "Recibido Externo" }, Estados(s, id));
                // The customer's mail of the external step names the order by its number.
                Esperar(() => s.Servidor.Almacen.Buscar("correos").Any(), () => string.Join("|", d.Mensajes));
                // The {@orden} placeholder is replaced by the order number wrapped in strong tags.
                Assert.Contains("Orden <strong>" + registro["n_orden"] + "</strong> en camino", (string)Assert.Single(s.Servidor.Almacen.Buscar("correos"))["datos"]);
                Program.plntenvioexterno = null;
                var envio = s.Servidor.Almacen.Buscar("externos").Single();
                Assert.Equal("En Transito", (string)envio["estado"]);
                Assert.Equal("2", (string)envio["recibe"]);
                var pasos = s.Servidor.Almacen.Buscar("movimientos", "id_orden", id);
                // Skip(2) passes Recibido and Externo; only the steps after them carry the
                // shipment's id, locator and workshop.
                foreach (var paso in pasos.Skip(2))
                {
                    Assert.Equal((long)envio["id"], (long)paso["id_externo"]);
                    Assert.Equal((string)envio["localizador"], (string)paso["localizador"]);
                    Assert.Equal("Taller Norte", (string)paso["taller_externo"]["nombre"]);
                }
            }
        }
    
        [Fact]
        public void AnInternalNoteGoesOnTheCurrentMovementAndItsLinksAreListed()
        {
            using (var s = new ServidorSatPlus())
            using (var d = new Dialogos())
            {
                s.IniciarSesion();
                long id = CrearOrden(s, "SER-15", ("Recibido", 0), ("Reparado", 0));
                Form links = null;
                d.AlAbrir = f => { if (f is Ver_Links) { links = f; f.BeginInvoke((Action)f.Close); } };
                using (var f = Abrir(id, 2))
                {
                    f.txt_nota_interna.Text = "Repuesto en https://proveedor.local/pedido/7";
                    f.btn_nota_interna.PerformClick();
                    // The note goes on the current movement, the Reparado one, and shows in that
                    // movement's panel.
                    Esperar(() => f.pnl_movimiento.Controls[0] is PanelMovimientoReparado p && p.Controls.Find("txt_notas_internas", true)[0].Text != "");
                    var notas = (TextBox)f.pnl_movimiento.Controls[0].Controls.Find("txt_notas_internas", true)[0];
                    Assert.Equal("Repuesto en https://proveedor.local/pedido/7", notas.Text);

                    // Hovering the note lists its links.
                    typeof(PanelMovimientoReparado).GetMethod("txt_notas_internas_MouseHover", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(f.pnl_movimiento.Controls[0], new object[] { notas, EventArgs.Empty });
                    Assert.NotNull(links);
                    Assert.Equal("https://proveedor.local/pedido/7", ((Ver_Links)links).lst_links.Items[0]);
                }
                // The stored note takes the state of the movement it was written on.
                Assert.Equal("Reparado", (string)s.Servidor.Almacen.Buscar("notas_internas", "id_orden", id).Single()["estado"]);
            }
        }

        /// <summary>
        /// Runs accion once condicion holds, from a timer that also ticks inside modal dialogs; after
        /// 30 s the dialog is closed instead, so the test fails rather than hangs.
        /// </summary>
        static void Cuando(Form dialogo, Func<bool> condicion, Action accion)
        {
            var reloj = Stopwatch.StartNew();
            // A WinForms timer ticks from whichever message loop is running, including a modal
            // dialog's, where Esperar cannot run.
            var t = new Timer { Interval = 20 };
            t.Tick += (o, e) =>
            {
                // Disposed before accion, so it cannot tick again if accion opens another modal
                // loop.
                if (condicion()) { t.Dispose(); accion(); }
                else if (reloj.ElapsedMilliseconds > 30000) { t.Dispose(); dialogo.Close(); }
            };
            t.Start();
        }

        /// <summary>
        /// Single throws unless exactly one descendant has that name.
        /// </summary>
        static T C<T>(Control f, string nombre) where T : Control => (T)f.Controls.Find(nombre, true).Single();

        [Fact]
        public void ADeliveryIsBilledFirstAndAnOrderAlreadyBilledIsDeliveredOnlyIfConfirmed()
        {
            using (var s = new ServidorSatPlus())
            using (var d = new Dialogos())
            {
                s.IniciarSesion();
                System.IO.Directory.CreateDirectory("Facturas");
                new SP_Formas_pago().GuardarFormaPago(new Formas_Pago_Typo { nombre = "Efectivo", habilitado = true });
                new SP_Puntos_Venta().GuardarCaja("Caja Mostrador", 1, 0, 12);
                // This is the only cash box, the one just created; its id is used both to assign
                // it and to open it.
                int caja = (int)(long)s.Servidor.Almacen.Buscar("cajas").Single()["id"];
                new SP_Puntos_Venta().AsignarCaja(caja);
                new SP_Puntos_Venta().IniciarPuntoVenta(caja, 0);
                var cliente = new SP_Clientes().AgregarClientes(new Clientes_Typo { tipo_doc = "DNI", documento = "30111222", nombre = "Ana Gomez", email = "ana@correo.local", codigo_pais = "+54", telefono = "1155556666", direccion = "Calle 1", responsable_iva = "CONSUMIDOR FINAL" }).body;
                long id = CrearOrden(s, "SER-16", ("Recibido", 0), ("Reparado", 0));
                var orden = s.Servidor.Almacen.Obtener("ordenes", id);
                orden["cliente"] = JObject.FromObject(cliente);
                s.Servidor.Almacen.Guardar("ordenes", orden);

                // The cashier bills the order's lines in the sales screen and pays them in cash.
                var abiertos = new System.Collections.Generic.List<Form>();
                d.AlAbrir = dialogo =>
                {
                    abiertos.Add(dialogo);
                    if (dialogo is Facturacion fac)
                        Cuando(fac, () => C<DataGridView>(fac, "dgv_productos").Rows.Count == 1 && C<TextBox>(fac, "txtrazonsoc").Text == "Ana Gomez" && C<TextBox>(fac, "txtultrec").Text == "00000001", () =>
                        {
                            // Mail and print are unchecked, so billing does neither.
                            C<CheckBox>(fac, "chkEnviaralmail").Checked = false;
                            C<CheckBox>(fac, "chkImprimir").Checked = false;
                            C<Button>(fac, "btn_facturar").PerformClick();
                        });
                    else if (dialogo is Pagar pagar)
                        Cuando(pagar, () => C<ComboBox>(pagar, "cmbformapago").Items.Count > 0, () =>
                        {
                            // 200 is more than the 150.5 total.
                            pagar.txtmontometodo2.Text = "200";
                            C<Button>(pagar, "btngenfac").PerformClick();
                            C<Button>(pagar, "btngenfac").PerformClick();
                        });
                };
                using (var f = Abrir(id, 2))
                {
                    f.cmb_movimiento.Text = "Entregado";
                    f.btn_guardar_movimiento.PerformClick();
                    Esperar(() => f.dgv_movimientos.Rows.Count == 3 && f.pnl_movimiento.Controls[0] is PanelMovimientoEntregado, () => string.Join(" | ", d.Mensajes));
                    Assert.Contains("Comprobante generado y guardado con exito", d.Mensajes);
                    // The delivery receipt is mailed to the customer (the SMTP sink keeps it).
                    Esperar(() => s.Servidor.Almacen.Buscar("correos").Any(c => c.ToString().Contains("Su recibo de entrega")), () => string.Join(" | ", s.Servidor.Almacen.Buscar("correos")));

                    // Delivered again (as after a reprocess), the order is not billed twice: it asks, and No stores nothing.
                    d.Respuesta = DialogResult.No;
                    int mensajes = d.Mensajes.Count;
                    f.btn_guardar_movimiento.PerformClick();
                    Esperar(() => d.Mensajes.Count > mensajes);
                    // The first delivery billed the order as REMITO X of branch 1-1.
                    Assert.StartsWith("La orden N°: " + orden["n_orden"] + " ya fue facturada con: REMITO X 1-1", d.Mensajes.Last());
                }
                // Disposed here, as Mono's finalizer of an undisposed form fails.
                abiertos.ForEach(a => a.Dispose());
                // Collected now, so any finalizer runs inside this test.
                GC.Collect();
                GC.WaitForPendingFinalizers();
                Assert.Equal(new[] { "Recibido", "Reparado", "Entregado" }, Estados(s, id));
                var remito = s.Servidor.Almacen.Buscar("facturas").Single();
                Assert.Equal(1000, (int)remito["tipo_comprobante"]);
                Assert.Equal(id, (long)remito["id_orden"]);
                // The order's single preventa line comes to 150.5.
                Assert.Equal(150.5, (double)remito["total"]);
            }
        }
    }
}
