using System;
using System.Linq;
using System.Windows.Forms;
using Inicio_Licencia;
using Inicio_Licencia.controles_SAT.detalles_movimientos;
using Inicio_Licencia.controles_SAT.ordenes.tecnico;
using Newtonsoft.Json.Linq;
using Xunit;
using static Tests.Inicio_Licencia.OrdenesDetallesTests;

namespace Tests.Inicio_Licencia
{
    /// <summary>
    /// The screens around the order detail: search, daily load, the technician's screen and reprints,
    /// against the server hosted here.
    /// </summary>
    [Collection("Program")]
    public class OrdenesTrabajoTests : IDisposable
    {
        /// <summary>
        /// The same context capture as in OrdenesDetallesTests, restored in Dispose.
        /// </summary>
        readonly System.Threading.SynchronizationContext anterior = System.Threading.SynchronizationContext.Current;

        public void Dispose() => System.Threading.SynchronizationContext.SetSynchronizationContext(anterior);

        [Fact]
        public void AnOrderFoundByClientNameOpensItsDetail()
        {
            using (var s = new ServidorSatPlus())
            using (var d = new Dialogos())
            {
                s.IniciarSesion();
                long id = CrearOrden(s, "SER-8", ("Recibido", 0));
                Ordenes_detalles abierta = null;
                // Closed on a later message, once the test has seen that the detail opened.
                d.AlAbrir = f => { if (f is Ordenes_detalles det) { abierta = det; det.BeginInvoke((Action)det.Close); } };
                // The detail that opens awaits the server, so it needs the queued context.
                ContextoDePrueba.Usar();
                using (var buscar = new Ordenes_buscar(2, DateTime.Now, DateTime.Now))
                {
                    buscar.Show();
                    buscar.txtbuscar.Text = "ana";
                    // The handler is called directly, with null sender and args.
                    buscar.button4_Click(null, null);
                    var grilla = (DataGridView)buscar.Controls.Find("dataGridView1", true)[0];
                    // The lowercase text still finds the single order.
                    Assert.Equal(1, grilla.Rows.Count);
                    // A double click on the row (the handler the grid's CellDoubleClick calls).
                    buscar.GetType().GetMethod("dataGridView1_CellDoubleClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance)
                        .Invoke(buscar, new object[] { grilla, new DataGridViewCellEventArgs(0, 0) });
                    Esperar(() => abierta != null);
                }
            }
        }

        [Fact]
        public void TheDailyLoadListsTheDaysOpenOrdersAndTheExternalOnesWithTheirState()
        {
            using (var s = new ServidorSatPlus())
            {
                s.IniciarSesion();
                CrearOrden(s, "SER-9", ("Recibido", 0));
                CrearOrden(s, "SER-10", ("Recibido", 0), ("En Transito", 9));
                CrearOrden(s, "SER-11", ("Recibido", 0), ("Entregado", 0));
                using (var f = new CargaDiaria())
                {
                    f.Show();
                    // With the default load type there is one row: of the three orders, only SER-9
                    // is still open and has no shipment.
                    Assert.Equal("Ana Gomez", Assert.Single(f.dgv_carga.Rows.Cast<DataGridViewRow>()).Cells[2].Value);
                    // Index 1 lists the external orders; the in-transit row shows locator LOC-9.
                    f.cmb_tipo_carga.SelectedIndex = 1;
                    f.btn_cargar.PerformClick();
                    var externa = Assert.Single(f.dgv_carga.Rows.Cast<DataGridViewRow>());
                    Assert.Equal("En Transito", externa.Cells["col_estado"].Value);
                    Assert.Equal("LOC-9", externa.Cells[8].Value);
                    f.dt_fecha.Value = DateTime.Now.AddDays(-2);
                    f.btn_cargar.PerformClick();
                    // All the orders are dated now, so none of them falls two days back.
                    Assert.Equal(0, f.dgv_carga.Rows.Count);
                }
            }
        }

        [Fact]
        public void TheTechnicianFindsAnOrderByNumberAndMarksItRepaired()
        {
            using (var s = new ServidorSatPlus())
            using (var d = new Dialogos())
            {
                s.IniciarSesion();
                long id = CrearOrden(s, "SER-12", ("Recibido", 0));
                string numero = (string)s.Servidor.Almacen.Obtener("ordenes", id)["n_orden"].ToString();
                using (var f = new Ordenes_tecnico(0))
                {
                    f.Show();
                    // 999 is not a valid number here: this store holds one order, numbered 100.
                    f.txt_orden.Text = "999";
                    f.btn_buscar.PerformClick();
                    Assert.Equal("No se encontró la orden N°: 999", d.Mensajes.Single());

                    f.txt_orden.Text = numero;
                    f.btn_buscar.PerformClick();
                    Assert.IsType<PanelTecnico>(f.pnl_movimiento.Controls[0]);
                    f.cmb_resultado.Text = "Sin Reparacion";
                    f.txt_comentario.Text = "Placa dañada";
                    f.btn_guardar.PerformClick();
                    Assert.Contains("Sin Reparacion", f.pnl_movimiento.Controls[0].Controls.Find("gb_detalles", true)[0].Text);
                }
                var mov = s.Servidor.Almacen.Buscar("movimientos", "id_orden", id).Last();
                Assert.Equal("Sin Reparacion", (string)mov["estado"]);
                Assert.Equal("Placa dañada", (string)mov["descripcion"]);
            }
        }

        [Fact]
        public void TheIntakeReceiptIsReprintedFromTheOrdersPrintData()
        {
            using (var s = new ServidorSatPlus())
            using (var d = new Dialogos())
            {
                s.IniciarSesion();
                long id = CrearOrden(s, "SER-13", ("Recibido", 0));
                var panel = new PanelOrdenesReimprimir(id);
                using (var host = new Form())
                {
                    host.Controls.Add(panel);
                    host.Show();
                    var visor = (Microsoft.Reporting.WinForms.ReportViewer)panel.Controls.Find("ReportRecepcion", true)[0];
                    panel.Controls.Find("btn_reimprimir_recepcion", true).OfType<Button>().First().PerformClick();
                    // Waits for the viewer or an error message, whichever comes first, so a
                    // failure shows the message.
                    Esperar(() => visor.Visible || d.Mensajes.Count > 0);
                    Assert.True(d.Mensajes.Count == 0, string.Join("|", d.Mensajes));
                    var orden = (System.Data.DataTable)visor.LocalReport.DataSources.First(ds => ds.Name == "DSorden").Value;
                    Assert.Equal(s.Servidor.Almacen.Obtener("ordenes", id)["n_orden"].ToString(), orden.Rows[0]["n_orden"].ToString());
                }
            }
        }

        static Microsoft.Reporting.WinForms.ReportViewer Visor(PanelOrdenesReimprimir panel) => (Microsoft.Reporting.WinForms.ReportViewer)panel.Controls.Find("ReportRecepcion", true)[0];

        static void Clic(PanelOrdenesReimprimir panel, string boton) => panel.Controls.Find(boton, true).OfType<Button>().First().PerformClick();

        [Fact]
        public void TheTechnicianExternalAndDeliveryPapersAndTheLabelsAreReprinted()
        {
            using (var s = new ServidorSatPlus())
            using (var d = new Dialogos())
            {
                s.IniciarSesion();
                // ultimo goes on the En Transito step; the external paper reads the workshop's
                // name from it.
                long id = CrearOrden(s, "SER-17", new JObject { ["taller_externo"] = new JObject { ["nombre"] = "Taller Norte" } }, ("Recibido", 0), ("En Transito", 7));
                var panel = new PanelOrdenesReimprimir(id);
                using (var host = new Form())
                {
                    host.Controls.Add(panel);
                    host.Show();
                    var visor = Visor(panel);
                    foreach (var (boton, layout) in new[] { ("btn_reimprimir_tecnico", "ReporteTecnicoA4Doble"), ("btn_reimprimir_externo", "Reporte Externo"), ("btn_reporte_entrega", "ReporteEntregaA4") })
                    {
                        Clic(panel, boton);
                        Esperar(() => visor.Visible || d.Mensajes.Count > 0);
                        Assert.True(d.Mensajes.Count == 0, string.Join("|", d.Mensajes));
                        // The resource name is the namespace plus the layout plus ".rdlc";
                        // "Reporte Externo" keeps its space.
                        Assert.Equal("Inicio_Licencia." + layout + ".rdlc", visor.LocalReport.ReportEmbeddedResource);
                        var orden = (System.Data.DataTable)visor.LocalReport.DataSources.First(ds => ds.Name == "DSorden").Value;
                        Assert.Equal(s.Servidor.Almacen.Obtener("ordenes", id)["n_orden"].ToString(), orden.Rows[0]["n_orden"].ToString());
                        // The external workshop's paper names the workshop and the shipment's locator.
                        if (boton == "btn_reimprimir_externo")
                        {
                            Assert.Equal("Taller Norte", orden.Rows[0]["taller_externo_nombre"]);
                            Assert.Equal("LOC-7", orden.Rows[0]["localizador_zendatia"]);
                        }
                    }
                    // The labels go to the branch's label printer (the DYMO stand-in).
                    Program.ImpEtiquetas = Dymo.DymoAddInClass.Impresora;
                    // Cleared first, so only the labels from this click are counted.
                    Dymo.DymoAddInClass.Impresas.Clear();
                    Clic(panel, "btn_reimprimir_etiquetas");
                    Esperar(() => Dymo.DymoAddInClass.Impresas.Count > 0);
                    Program.ImpEtiquetas = null;
                    Assert.Equal(new[] { s.Servidor.Almacen.Obtener("ordenes", id)["n_orden"].ToString(), "SER-17" }, new[] { Dymo.DymoAddInClass.Impresas[0]["nOrden"], Dymo.DymoAddInClass.Impresas[0]["nSerial"] });
                }
            }
        }

        [Fact]
        public void LabelsNeedALabelPrinterAndAMissingOrderShowsItsError()
        {
            using (var s = new ServidorSatPlus())
            using (var d = new Dialogos())
            {
                s.IniciarSesion();
                Program.ImpEtiquetas = "";
                // No order 999 exists in this store.
                var panel = new PanelOrdenesReimprimir(999);
                using (var host = new Form())
                {
                    host.Controls.Add(panel);
                    host.Show();
                    var estado = panel.Controls.Find("txt_cargando", true)[0];
                    // No label printer here (the stand-in finds none): the panel says so and asks the server nothing.
                    Clic(panel, "btn_reimprimir_etiquetas");
                    Assert.StartsWith("No hay impresora de etiquetas compatible", estado.Text);

                    Clic(panel, "btn_reimprimir_tecnico");
                    Esperar(() => d.Mensajes.Contains("La orden no existe"));
                    // The viewer stays hidden when the order is missing.
                    Assert.False(Visor(panel).Visible);
                }
            }
        }
    }
}
