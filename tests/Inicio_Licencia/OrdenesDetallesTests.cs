using System;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using Inicio_Licencia;
using Inicio_Licencia.controles_SAT.detalles_movimientos;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests.Inicio_Licencia
{
    /// <summary>
    /// The order detail (Ordenes_detalles) and its movement panels against the server hosted here;
    /// the orders are put in the server's store as the intake leaves them.
    /// </summary>
    [Collection("Program")]
    public class OrdenesDetallesTests
    {
        /// <summary>An order of branch 1-1 with its steps (estado, id_externo) as test data.</summary>
        internal static long CrearOrden(ServidorSatPlus s, string serial, params (string estado, long id_externo)[] pasos)
        {
            var orden = s.Servidor.Almacen.Insertar("ordenes", new JObject
            {
                ["id_sucursal"] = "1-1", ["n_orden"] = 100 + s.Servidor.Almacen.Buscar("ordenes").Count, ["fecha"] = DateTime.UtcNow.ToString("o"),
                ["fecha_pactada"] = DateTime.UtcNow.ToString("o"), ["id_tipo_reparacion"] = 1, ["nombre_tipo_reparacion"] = "Pantalla",
                ["reparacion_solicitada"] = "No enciende",
                ["cliente"] = new JObject { ["id"] = 1, ["nombre"] = "Ana Gomez", ["documento"] = "30111222" },
                ["equipo"] = new JObject { ["id"] = 1, ["marca"] = "Moto", ["modelo"] = "G8", ["serial"] = serial },
                ["preventa"] = new JArray(new JObject { ["descripcion"] = "Modulo", ["tipo"] = "Producto", ["cantidad"] = 1, ["total"] = 150.5 })
            });
            foreach (var (estado, id_externo) in pasos)
                s.Servidor.Almacen.Insertar("movimientos", new JObject
                {
                    ["id_orden"] = orden["id"], ["fecha"] = DateTime.UtcNow.ToString("o"), ["estado"] = estado, ["descripcion"] = "paso " + estado,
                    ["id_externo"] = id_externo, ["localizador"] = id_externo > 0 ? "LOC-" + id_externo : null, ["ejecutor"] = "Propietario del Taller", ["id_empleado"] = 1
                });
            return (long)orden["id"];
        }

        internal static void Esperar(Func<bool> condicion, Func<string> estado = null)
        {
            var reloj = Stopwatch.StartNew();
            while (!condicion())
            {
                Assert.True(reloj.ElapsedMilliseconds < 15000, "tiempo agotado " + estado?.Invoke());
                Application.DoEvents();
                System.Threading.Thread.Sleep(10);
            }
        }

        static Ordenes_detalles Abrir(long id_orden, int movimientos)
        {
            // As under Application.Run, the form's awaits come back to this thread's message loop.
            System.Threading.SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            var f = new Ordenes_detalles(id_orden, 0);
            f.Show();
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
            {
                s.IniciarSesion();
                long id = CrearOrden(s, "SER-1", ("Recibido", 0));
                using (var f = Abrir(id, 1))
                {
                    Assert.Contains("150", f.txt_facturacion_total.Text);
                    f.cmb_movimiento.Text = "Reparado";
                    f.txt_movimiento_descripcion.Text = "Cambio de modulo";
                    f.btn_guardar_movimiento.PerformClick();
                    Esperar(() => f.dgv_movimientos.Rows.Count == 2 && f.pnl_movimiento.Controls[0].Text.Contains("Reparado"));
                    Assert.Equal("Reparado", f.dgv_movimientos.Rows[1].Cells["col_estado"].Value);
                }
                Assert.Equal(new[] { "Recibido", "Reparado" }, Estados(s, id));
                var mov = s.Servidor.Almacen.Buscar("movimientos", "estado", "Reparado").Single();
                Assert.Equal("Propietario del Taller", (string)mov["ejecutor"]);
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
                    Assert.True(d.Mensajes[1].StartsWith("Solo se puede reprocesar"), string.Join(" | ", d.Mensajes));
                }
                Assert.Equal(new[] { "Recibido" }, Estados(s, abierta));

                long entregada = CrearOrden(s, "SER-3", ("Recibido", 0), ("Entregado", 0));
                using (var f = Abrir(entregada, 2))
                {
                    Assert.IsType<PanelMovimientoEntregado>(f.pnl_movimiento.Controls[0]);
                    f.btn_reproceso.PerformClick();
                    Esperar(() => f.dgv_movimientos.Rows.Count == 3 && f.pnl_movimiento.Controls[0] is PanelMovimientoReprocesado);
                }
                Assert.Equal(new[] { "Recibido", "Entregado", "Reprocesado" }, Estados(s, entregada));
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
                Assert.Equal(7, (long)cancelado["id_externo"]);
                Assert.Equal(3, Estados(s, id).Length);
            }
        }
    }
}
