/*
 * Lets an operator reprint the documents of one order, whose id is given to the constructor. Each
 * print method hides the report viewer, shows a status text, then fetches the order's print data
 * on a worker thread with ObtenerDatosdeImpresion and a type code: 1 for reception and label, 2
 * for technician, 3 for external, 4 for delivery. It then goes back to the UI thread through
 * Invoke, binds six named data sources and picks an embedded .rdlc layout. A non-empty error field
 * stops the flow with a message box. Every method reuses the same viewer and status box, so the
 * latest call decides what is shown.
 */
using Inicio_Licencia;
using Microsoft.Reporting.WinForms;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Inicio_Licencia.controles_SAT.detalles_movimientos
{
    public partial class PanelOrdenesReimprimir : UserControl
    {

        private Ordenes_detalles sender;
        private Ordenes_Detalles_Movimiento_Typo data_movimiento = new Ordenes_Detalles_Movimiento_Typo();
        Ordenes_Detalles_BODY data_orden = new Ordenes_Detalles_BODY();
        private long data_id_orden;
        /// <summary>
        /// One fetcher instance serves every print method; each call passes its own order id and
        /// type code.
        /// </summary>
        SP_Imprimir_reportes sp_imprimir_reportes = new SP_Imprimir_reportes();
        Herramientas herra = new Herramientas();
        /// <summary>
        /// The order id is stored before InitializeComponent, and every button handler reprints
        /// that same id; there is no setter to change it later.
        /// </summary>
        public PanelOrdenesReimprimir(long id_orden_)
        {
            this.DoubleBuffered = true;
            data_id_orden = id_orden_;
            InitializeComponent();
        }

        /// <summary>
        /// Wired to the control's Load event in the designer, so the prompt text is set once the
        /// control is first loaded.
        /// </summary>
        private void PanelMovimientoRecibido_Load(object sender, EventArgs e)
        {
            CargarData();
        }


        private void CargarData()
        {


            // Replaces the designer's default prompt with this wording before any button is
            // pressed.
            txt_cargando.Text = "Seleccione la opción de reimpresión deseada";
        }

        private void lbl_repuestos_asignados_Click(object sender, EventArgs e)
        {

        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void gb_analitica_Enter(object sender, EventArgs e)
        {

        }

        private void label1_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The designer wires this handler to the reception button's Click, so the reception
        /// reprint goes through here with the stored order id.
        /// </summary>
        private async void btn_notas_internas_Click(object sender, EventArgs e)
        {
            await ImprimirRecepcion(data_id_orden);
        }


        /// <summary>
        /// Must be called on the UI thread, because the viewer and status box are changed before
        /// the task starts. The returned task finishes only after the Invoke delegate below has
        /// run, because Invoke blocks the worker until the UI thread is done with it.
        /// </summary>
        public Task ImprimirRecepcion(long id_orden)
        {
            ReportRecepcion.Visible = false;
            txt_cargando.Text = "Descargando datos para imprimir (por favor espere)";
            // Task.Run moves the download off the UI thread; from here on, every control is
            // touched only inside Invoke.
            return Task.Run(async () =>
            {

                // Type code 1 asks for the reception data set, the same code ImprimirEtiqueta
                // uses.
                Imprimir_Recepcion_API datos_impresion = await this.sp_imprimir_reportes.ObtenerDatosdeImpresion(id_orden, 1);

                // When the response carries an error, the viewer stays hidden and nothing is bound
                // or printed.
                if (!string.IsNullOrEmpty(datos_impresion.error))
                {
                    this.Invoke(new Action(() =>
                    {
                        txt_cargando.Text = "Error en impresión, vuelve a intentarlo...";
                        MessageBox.Show(datos_impresion.error, "Error Preparando Impresión", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }));
                    return;
                }

                this.Invoke(new Action(() =>
                {
                    // The viewer and its data sources are cleared first, so no source or page from
                    // an earlier reprint is left in the report. The six names must match the
                    // dataset names declared in the .rdlc layouts.
                    ReportRecepcion.Clear();
                    ReportRecepcion.LocalReport.DataSources.Clear();
                    ReportRecepcion.LocalReport.DataSources.Add(new ReportDataSource("DSorden", Herramientas.ObjectToData(datos_impresion.body.orden)));
                    ReportRecepcion.LocalReport.DataSources.Add(new ReportDataSource("DSequipo", Herramientas.ObjectToData(datos_impresion.body.equipo)));
                    ReportRecepcion.LocalReport.DataSources.Add(new ReportDataSource("DSsucursal", Herramientas.ObjectToData(datos_impresion.body.sucursal)));
                    ReportRecepcion.LocalReport.DataSources.Add(new ReportDataSource("DScliente", Herramientas.ObjectToData(datos_impresion.body.cliente)));
                    ReportRecepcion.LocalReport.DataSources.Add(new ReportDataSource("DSchecklist", Herramientas.ObjectToData(datos_impresion.body.checklist)));
                    // The products go through ToDataTable, while the other five parts go through
                    // ObjectToData.
                    ReportRecepcion.LocalReport.DataSources.Add(new ReportDataSource("DSproductos", Herramientas.ToDataTable(datos_impresion.body.productos)));


                    // Tickets print only when a ticket printer name is set and ImpresoraOnline
                    // reports it as online. The empty-name check runs first, so ImpresoraOnline is
                    // never asked about an empty name.
                    if (!string.IsNullOrEmpty(Program.ImpTicket) && Herramientas.ImpresoraOnline(Program.ImpTicket))
                    {
                        txt_cargando.Text = "Generando Ticket...";

                        ReportRecepcion.LocalReport.DataSources.Add(new ReportDataSource("DSorden", Herramientas.ObjectToData(datos_impresion.body.orden)));
                        ReportRecepcion.LocalReport.DataSources.Add(new ReportDataSource("DSequipo", Herramientas.ObjectToData(datos_impresion.body.equipo)));
                        ReportRecepcion.LocalReport.DataSources.Add(new ReportDataSource("DSsucursal", Herramientas.ObjectToData(datos_impresion.body.sucursal)));
                        ReportRecepcion.LocalReport.DataSources.Add(new ReportDataSource("DScliente", Herramientas.ObjectToData(datos_impresion.body.cliente)));
                        ReportRecepcion.LocalReport.DataSources.Add(new ReportDataSource("DSchecklist", Herramientas.ObjectToData(datos_impresion.body.checklist)));
                        ReportRecepcion.LocalReport.DataSources.Add(new ReportDataSource("DSproductos", Herramientas.ToDataTable(datos_impresion.body.productos)));
                        // PrintToPrinter prints whatever layout is set at that moment, so each
                        // ReportEmbeddedResource assignment must come right before its print call.
                        // The print order is ticket 1, then ticket 4 if enabled, then 2, then 3.
                        ReportRecepcion.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.TicketRecepcion1.rdlc";
                        LocalReport report = ReportRecepcion.LocalReport;
                        PrintReport.PrintToPrinter(report, Program.ImpTicket, true);



                        // ImpTYC adds layout 4 between tickets 1 and 2. With ImpTYC = 0 three
                        // tickets print; with ImpTYC = 1 four print.
                        if (Program.ImpTYC > 0)
                        {
                            ReportRecepcion.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.TicketRecepcion4.rdlc";
                            LocalReport report3 = ReportRecepcion.LocalReport;
                            PrintReport.PrintToPrinter(report3, Program.ImpTicket, true);
                        }



                        ReportRecepcion.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.TicketRecepcion2.rdlc";
                        LocalReport report2 = ReportRecepcion.LocalReport;
                        PrintReport.PrintToPrinter(report2, Program.ImpTicket, true);

                        ReportRecepcion.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.TicketRecepcion3.rdlc";
                        LocalReport report4 = ReportRecepcion.LocalReport;
                        PrintReport.PrintToPrinter(report4, Program.ImpTicket, true);
                    }


                    // This assignment runs after the ticket branch, so it replaces the last ticket
                    // layout before the viewer is shown. ImpRecep equal to 1 selects
                    // ReporteRecepcion2A4; any other value, 0 for example, selects
                    // ReporteRecepcionA4Doble.
                    if (Program.ImpRecep == 1)  { ReportRecepcion.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.ReporteRecepcion2A4.rdlc"; }
                    else                        { ReportRecepcion.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.ReporteRecepcionA4Doble.rdlc"; }

                    // The viewer is made visible only after its data sources and layout are set,
                    // and it opens in print layout mode.
                    txt_cargando.Text = "Listo...";
                    ReportRecepcion.Visible = true;
                    ReportRecepcion.SetDisplayMode(DisplayMode.PrintLayout);

                }));
            });
        }

        /// <summary>
        /// Wired in the designer to the technician button; it reprints the stored order id.
        /// </summary>
        private async void btn_reimprimir_tecnico_Click(object sender, EventArgs e)
        {
            await ImprimirTecnico(data_id_orden);
        }


        /// <summary>
        /// Follows the same steps as ImprimirRecepcion with type code 2. It shows the technician A4
        /// layout in the viewer and never sends anything to a ticket printer.
        /// </summary>
        public Task ImprimirTecnico(long id_orden)
        {
            ReportRecepcion.Visible = false;
            txt_cargando.Text = "Descargando datos para imprimir (por favor espere)";
            return Task.Run(async () =>
            {

                Imprimir_Recepcion_API datos_impresion = await this.sp_imprimir_reportes.ObtenerDatosdeImpresion(id_orden, 2);

                if (!string.IsNullOrEmpty(datos_impresion.error))
                {
                    this.Invoke(new Action(() =>
                    {
                        txt_cargando.Text = "Error en impresión, vuelve a intentarlo...";
                        MessageBox.Show(datos_impresion.error, "Error Preparando Impresión", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }));
                    return;
                }

                this.Invoke(new Action(() =>
                {
                    ReportRecepcion.Clear();
                    ReportRecepcion.LocalReport.DataSources.Clear();
                    ReportRecepcion.LocalReport.DataSources.Add(new ReportDataSource("DSorden", Herramientas.ObjectToData(datos_impresion.body.orden)));
                    ReportRecepcion.LocalReport.DataSources.Add(new ReportDataSource("DSequipo", Herramientas.ObjectToData(datos_impresion.body.equipo)));
                    ReportRecepcion.LocalReport.DataSources.Add(new ReportDataSource("DSsucursal", Herramientas.ObjectToData(datos_impresion.body.sucursal)));
                    ReportRecepcion.LocalReport.DataSources.Add(new ReportDataSource("DScliente", Herramientas.ObjectToData(datos_impresion.body.cliente)));
                    ReportRecepcion.LocalReport.DataSources.Add(new ReportDataSource("DSchecklist", Herramientas.ObjectToData(datos_impresion.body.checklist)));
                    ReportRecepcion.LocalReport.DataSources.Add(new ReportDataSource("DSproductos", Herramientas.ToDataTable(datos_impresion.body.productos)));

                    ReportRecepcion.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.ReporteTecnicoA4Doble.rdlc";

                    txt_cargando.Text = "Listo...";
                    ReportRecepcion.Visible = true;
                    ReportRecepcion.SetDisplayMode(DisplayMode.PrintLayout);

                }));
            });
        }


        /// <summary>
        /// Wired in the designer to the external-report button.
        /// </summary>
        private async void btn_reimprimir_externo_Click(object sender, EventArgs e)
        {
            await ImprimirExterno(data_id_orden);
        }


        /// <summary>
        /// Follows the same steps as ImprimirTecnico with type code 3. The layout resource name
        /// contains a space, so it must stay written exactly as here to be found.
        /// </summary>
        public Task ImprimirExterno(long id_orden)
        {
            ReportRecepcion.Visible = false;
            txt_cargando.Text = "Descargando datos para imprimir (por favor espere)";
            return Task.Run(async () =>
            {
                
                // Type code 3 asks for the external-report data set.
                Imprimir_Recepcion_API datos_impresion = await this.sp_imprimir_reportes.ObtenerDatosdeImpresion(id_orden, 3);

                if (!string.IsNullOrEmpty(datos_impresion.error))
                {
                    this.Invoke(new Action(() =>
                    {
                        txt_cargando.Text = "Impresión procesada";
                        MessageBox.Show(datos_impresion.error, "Error Preparando Impresión", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }));
                    return;
                }

                this.Invoke(new Action(() =>
                {
                    ReportRecepcion.Clear();
                    ReportRecepcion.LocalReport.DataSources.Clear();
                    ReportRecepcion.LocalReport.DataSources.Add(new ReportDataSource("DSorden", Herramientas.ObjectToData(datos_impresion.body.orden)));
                    ReportRecepcion.LocalReport.DataSources.Add(new ReportDataSource("DSequipo", Herramientas.ObjectToData(datos_impresion.body.equipo)));
                    ReportRecepcion.LocalReport.DataSources.Add(new ReportDataSource("DSsucursal", Herramientas.ObjectToData(datos_impresion.body.sucursal)));
                    ReportRecepcion.LocalReport.DataSources.Add(new ReportDataSource("DScliente", Herramientas.ObjectToData(datos_impresion.body.cliente)));
                    ReportRecepcion.LocalReport.DataSources.Add(new ReportDataSource("DSchecklist", Herramientas.ObjectToData(datos_impresion.body.checklist)));
                    ReportRecepcion.LocalReport.DataSources.Add(new ReportDataSource("DSproductos", Herramientas.ToDataTable(datos_impresion.body.productos)));

                    ReportRecepcion.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.Reporte Externo.rdlc";

                    txt_cargando.Text = "Listo...";
                    ReportRecepcion.Visible = true;
                    ReportRecepcion.SetDisplayMode(DisplayMode.PrintLayout);

                }));
            });
        }


        /// <summary>
        /// Follows the same steps as ImprimirTecnico with type code 4 and the A4 delivery layout.
        /// It is started from btn_reporte_entrega_Click.
        /// </summary>
        public Task ImprimirEntrega(long id_orden)
        {
            ReportRecepcion.Visible = false;
            txt_cargando.Text = "Descargando datos para imprimir (por favor espere)";
            return Task.Run(async () =>
            {
                
                Imprimir_Recepcion_API datos_impresion = await this.sp_imprimir_reportes.ObtenerDatosdeImpresion(id_orden, 4);

                if (!string.IsNullOrEmpty(datos_impresion.error))
                {
                    this.Invoke(new Action(() =>
                    {
                        txt_cargando.Text = "Error en impresión, vuelve a intentarlo...";
                        MessageBox.Show(datos_impresion.error, "Error Preparando Impresión", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }));
                    return;
                }

                this.Invoke(new Action(() =>
                {
                    ReportRecepcion.Clear();
                    ReportRecepcion.LocalReport.DataSources.Clear();
                    ReportRecepcion.LocalReport.DataSources.Add(new ReportDataSource("DSorden", Herramientas.ObjectToData(datos_impresion.body.orden)));
                    ReportRecepcion.LocalReport.DataSources.Add(new ReportDataSource("DSequipo", Herramientas.ObjectToData(datos_impresion.body.equipo)));
                    ReportRecepcion.LocalReport.DataSources.Add(new ReportDataSource("DSsucursal", Herramientas.ObjectToData(datos_impresion.body.sucursal)));
                    ReportRecepcion.LocalReport.DataSources.Add(new ReportDataSource("DScliente", Herramientas.ObjectToData(datos_impresion.body.cliente)));
                    ReportRecepcion.LocalReport.DataSources.Add(new ReportDataSource("DSchecklist", Herramientas.ObjectToData(datos_impresion.body.checklist)));
                    ReportRecepcion.LocalReport.DataSources.Add(new ReportDataSource("DSproductos", Herramientas.ToDataTable(datos_impresion.body.productos)));

                    ReportRecepcion.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.ReporteEntregaA4.rdlc";

                    txt_cargando.Text = "Listo...";
                    ReportRecepcion.Visible = true;
                    ReportRecepcion.SetDisplayMode(DisplayMode.PrintLayout);

                }));
            });
        }


        /// <summary>
        /// Checks the label printer before downloading any data. If no name is set, or the printer
        /// is not online, the method ends with a setup hint and makes no request.
        /// </summary>
        private async void btn_reimprimir_etiquetas_Click(object sender, EventArgs e)
        {
            ReportRecepcion.Visible = false;

            try
            {
                txt_cargando.Text = "Buscando impresoras de etiquetas...";
                // An empty name skips the online check because of the short-circuit.
                if (string.IsNullOrEmpty(Program.ImpEtiquetas) || !Herramientas.ImpresoraOnline(Program.ImpEtiquetas))
                {
                    txt_cargando.Text = "No hay impresora de etiquetas compatible con SAT Plus Conectada." + Environment.NewLine +
                             "Si deseas agregar una impresora de etiquetas, en Configuración > Impresiones y Perifericos > Impresiones > Etiquetas podrás hacerlo";

                    return;
                }

                // Awaiting here lets the catch below handle exceptions thrown by
                // ImprimirEtiqueta's task. Errors raised while printing the label are caught
                // inside that method and never reach this catch.
                await ImprimirEtiqueta(data_id_orden);

            }
            catch (Exception)
            {
                // Any exception from the printer check or from the label task ends up showing the
                // same setup hint.
                txt_cargando.Text = "No hay impresora de etiquetas compatible con SAT Conectada." + Environment.NewLine +
                                "Si deseas agregar una impresora de etiquetas, en Configuración > Impresiones y Perifericos > Impresiones > Etiquetas podrás hacerlo";

                return;
            }
        }

        /// <summary>
        /// Uses the type code 1 data but never touches the report viewer. The order, client and
        /// equipment fields are sent straight to the label printer.
        /// </summary>
        public Task ImprimirEtiqueta(long id_orden)
        {
            ReportRecepcion.Visible = false;
            txt_cargando.Text = "Descargando datos para imprimir (por favor espere)";
            return Task.Run(async () =>
            {
                
                Imprimir_Recepcion_API datos_impresion = await this.sp_imprimir_reportes.ObtenerDatosdeImpresion(id_orden, 1);

                if (!string.IsNullOrEmpty(datos_impresion.error))
                {
                    this.Invoke(new Action(() =>
                    {
                        txt_cargando.Text = "Error en impresión, vuelve a intentarlo...";
                        MessageBox.Show(datos_impresion.error, "Error Preparando Impresión", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }));
                    return;
                }

                this.Invoke(new Action(() =>
                {

                    // The requested repair text is cut down to fit on the label. Text of 60
                    // characters keeps its first 49; text of exactly 50 characters stays whole,
                    // because only lengths above 50 are cut.
                    string solicitado = "";
                    solicitado = datos_impresion.body.orden.reparacion_solicitada;
                    if (solicitado.Length > 50)
                    {
                        solicitado = solicitado.Substring(0, 49);
                    }
                    try
                    {
                        txt_cargando.Text = "Generando etiqueta...";
                        // The label printer name and label type come from Program settings.
                        // ImpEtiquetas was already checked by the click handler before this call.
                        Herramientas.ImprimirEtiquetasRecepcion(Program.ImpEtiquetas, datos_impresion.body.orden.fecha, datos_impresion.body.cliente.nombre, datos_impresion.body.equipo.serial, datos_impresion.body.equipo.modelo, solicitado, datos_impresion.body.orden.n_orden, datos_impresion.body.equipo.clave, Program.TipoEtiquetas);
                        txt_cargando.Text = "Seleccione una opción para reimprimir";
                    }
                    catch (Exception ex)
                    {
                        txt_cargando.Text = "Seleccione una opción para reimprimir";
                        MessageBox.Show(ex.Message, "Error en Impresion de Etiquetas", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    }
                }));
            });
        }

        /// <summary>
        /// ImprimirEntrega's task is not awaited, so this catch only sees exceptions thrown before
        /// the task is returned, that is, while the viewer is hidden and the status text is set.
        /// </summary>
        private void btn_reporte_entrega_Click(object sender, EventArgs e)
        {
            try
            {
                ImprimirEntrega(data_id_orden);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.StackTrace);
            }
        }

        /// <summary>
        /// Called from the UI thread, the code after the await resumes on the UI thread, so it
        /// changes controls directly with no Invoke. Only the download runs on the thread pool,
        /// through ImprimirReportes_API. On error it shows the message without changing the status
        /// text.
        /// </summary>
        public async Task ImprimirEntrega_2(long id_orden)
        {
            txt_cargando.Text = "Descargando datos para imprimir (por favor espere)";
            ReportRecepcion.Visible = false;
            Imprimir_Recepcion_API datos_impresion = await ImprimirReportes_API(id_orden);

            if (!string.IsNullOrEmpty(datos_impresion.error))
            {
                MessageBox.Show(datos_impresion.error, "Error buscando datos de impresión", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            ReportRecepcion.Clear();
            ReportRecepcion.LocalReport.DataSources.Clear();
            ReportRecepcion.LocalReport.DataSources.Add(new ReportDataSource("DSorden", Herramientas.ObjectToData(datos_impresion.body.orden)));
            ReportRecepcion.LocalReport.DataSources.Add(new ReportDataSource("DSequipo", Herramientas.ObjectToData(datos_impresion.body.equipo)));
            ReportRecepcion.LocalReport.DataSources.Add(new ReportDataSource("DSsucursal", Herramientas.ObjectToData(datos_impresion.body.sucursal)));
            ReportRecepcion.LocalReport.DataSources.Add(new ReportDataSource("DScliente", Herramientas.ObjectToData(datos_impresion.body.cliente)));
            ReportRecepcion.LocalReport.DataSources.Add(new ReportDataSource("DSchecklist", Herramientas.ObjectToData(datos_impresion.body.checklist)));
            ReportRecepcion.LocalReport.DataSources.Add(new ReportDataSource("DSproductos", Herramientas.ToDataTable(datos_impresion.body.productos)));

            ReportRecepcion.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.ReporteEntregaA4.rdlc";

            txt_cargando.Text = "Listo...";
            ReportRecepcion.Visible = true;
            ReportRecepcion.SetDisplayMode(DisplayMode.PrintLayout);
        }

        /// <summary>
        /// Always asks for type code 4, the delivery data set. Task.Run receives a delegate that
        /// returns a task, and it unwraps that inner task, so callers get the fetched data
        /// directly.
        /// </summary>
        public Task<Imprimir_Recepcion_API> ImprimirReportes_API(long id_orden)
        {
            
            return Task.Run(() =>
            {
                var query = sp_imprimir_reportes.ObtenerDatosdeImpresion(id_orden, 4);
                return query;
            });
        }
    }
}
