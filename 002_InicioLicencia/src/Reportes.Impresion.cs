/*
 * Builds and shows a printable report. The backend call through sp_reportes.ImprimirReporte runs
 * on a pool thread, and everything that touches controls is sent back to the UI thread with
 * Invoke. If the response carries an error string, it is shown and the work stops. Otherwise the
 * numeric report id picks an embedded RDLC layout and one list from resp.body, which is bound to a
 * new Imprimir_Reportes window along with a header source built from resp.body.encabezado. The
 * viewer opens as a modal dialog, so the returned Task finishes only after the user closes it.
 */
using Microsoft.Reporting.WinForms;
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    public partial class Reportes : Form
    {
        
        /// <summary>
        /// Returns a Task that completes once the report has been fetched, shown and its dialog
        /// closed, or once an error box has been dismissed. All nine arguments go unchanged to
        /// sp_reportes.ImprimirReporte, and this method itself reads only id_reporte, to choose the
        /// layout. A caller on the UI thread must await the Task rather than block on Wait or
        /// Result. The background part calls Invoke, which cannot run its delegate while the UI
        /// thread is blocked, so blocking would deadlock.
        /// </summary>
        Task ImprimirReporte(Int32 id_reporte, Int32 lapso, Boolean deEmpresa, DateTime desde, DateTime hasta, Int64 id_usuario, Int64 id_punto_venta, Int64 id_forma_pago, Int64 id_cliente)
        {
            // Runs synchronously on the caller's thread, ahead of any background work, passing
            // this form and the caption to Herramientas.MostrarLoading. Keeping the call here
            // rather than inside Task.Run means it never runs on the pool thread.
            Herramientas.MostrarLoading("Generando Reporte", this); 
            // Task.Run moves the slow backend call off the UI thread, so the form keeps processing
            // messages while it waits. An exception thrown by sp_reportes.ImprimirReporte is not
            // caught anywhere in this method. It faults the returned Task instead, and only code
            // that awaits the Task will see it.
            return Task.Run(() =>
            {
                // This is the blocking backend call. The response carries an error text, a body
                // with the header (encabezado), and the per-report lists read in the switch below.
                // Nothing on this line touches a control, which is why it can stay outside the
                // Invoke that follows.
                Reporte_Detalles_API resp = sp_reportes.ImprimirReporte(id_reporte, lapso, deEmpresa, desde, hasta, id_usuario, id_punto_venta, id_forma_pago, id_cliente);
                // Invoke, unlike BeginInvoke, runs the delegate synchronously on the UI thread.
                // This pool thread therefore waits here until the delegate returns, including the
                // whole time the modal dialog below is open, and that wait is what keeps the Task
                // from completing early. Exceptions thrown in the delegate outside its try block
                // come back through Invoke and fault the Task.
                this.Invoke(new Action(() =>
                {
                    // Brings this form to the front now that the backend call is over, so the
                    // message box or viewer that follows opens with this form active.
                    this.Activate();
                    // Any non-empty error text takes priority over the body. On this path the body
                    // is never read, so an error response does not need to carry one.
                    if (!String.IsNullOrEmpty(resp.error))
                    {
                        // MessageBox.Show is modal on the UI thread, so the pool thread stays
                        // parked inside Invoke until the user dismisses the box.
                        MessageBox.Show(resp.error, "Error reporte Detalle - SAT Reportes", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // Returning here ends only the Invoke delegate. The pool thread then
                        // finishes and the Task completes normally rather than faulted, so a
                        // caller cannot tell this path from a successful print by looking at the
                        // Task alone.
                        return;
                    }
                    // A fresh viewer window is constructed on every call, so each print works on
                    // its own instance rather than reusing one. The string argument is passed to
                    // the Imprimir_Reportes constructor as given.
                    Imprimir_Reportes imp = new Imprimir_Reportes("reportes");
                    // Clearing first means the viewer ends up with exactly the two sources that
                    // the chosen case adds, whatever the constructor may already have placed in
                    // the collection.
                    imp.reportViewer1.LocalReport.DataSources.Clear();
                    // The try covers layout selection, the data conversions, naming and showing
                    // the dialog. Any exception thrown by those steps becomes a message box
                    // instead of escaping through Invoke.
                    try
                    {
                        // Each case sets ReportEmbeddedResource and adds two sources.
                        // DSEncabezadoReporte is built from the single header object via
                        // ObjectToData, and one detail source is built from a list via
                        // ToDataTable. Source names must match the dataset names declared inside
                        // the layout, because the viewer binds by name. Many ids share a layout
                        // and list: 5, 6, 9, 10, 11, 36, 38, 39, 40, 41, 49 and 50 all render
                        // Reporte_Ventas_1 from reporte_ventas_1. Such ids differ only in what the
                        // backend returned for that id.
                        switch (id_reporte)
                        {
                            // Ids 1, 2, 17, 18, 19, 21, 28 and 29 all use the
                            // Reporte_Reparaciones_1 layout with the reporte_reparaciones_1 list
                            // under the DSReporteReparaciones1 name.
                            case 1:
                                // ReportEmbeddedResource takes the manifest name of an .rdlc
                                // embedded in this assembly: the default namespace, the folder
                                // path joined with dots, then the file name. Renaming or moving a
                                // layout file changes that name, and the string here must change
                                // with it.
                                imp.reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.reportes.imprimir_vista.Reporte_Reparaciones_1.rdlc";
                                // The header source is added the same way in all 52 cases.
                                // Renaming the header dataset therefore means editing every case
                                // here and every layout that declares it.
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSEncabezadoReporte", Herramientas.ObjectToData(resp.body.encabezado)));
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSReporteReparaciones1", Herramientas.ToDataTable(resp.body.reporte_reparaciones_1)));
                                break;
                            case 2:
                                imp.reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.reportes.imprimir_vista.Reporte_Reparaciones_1.rdlc";
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSEncabezadoReporte", Herramientas.ObjectToData(resp.body.encabezado)));
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSReporteReparaciones1", Herramientas.ToDataTable(resp.body.reporte_reparaciones_1)));
                                break;
                            case 3:
                                // Id 3 is the only id that uses Reporte_Reparaciones_2, fed from
                                // reporte_reparaciones_2.
                                imp.reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.reportes.imprimir_vista.Reporte_Reparaciones_2.rdlc";
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSEncabezadoReporte", Herramientas.ObjectToData(resp.body.encabezado)));
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSReporteReparaciones2", Herramientas.ToDataTable(resp.body.reporte_reparaciones_2)));
                                break;
                            case 4:
                                // Id 4 is the only id that uses Reporte_Reparaciones_3, fed from
                                // reporte_reparaciones_3.
                                imp.reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.reportes.imprimir_vista.Reporte_Reparaciones_3.rdlc";
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSEncabezadoReporte", Herramientas.ObjectToData(resp.body.encabezado)));
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSReporteReparaciones3", Herramientas.ToDataTable(resp.body.reporte_reparaciones_3)));
                                break;
                            case 5:
                                // This is the first of the twelve ids bound to Reporte_Ventas_1
                                // and reporte_ventas_1; the full list is above the switch.
                                imp.reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.reportes.imprimir_vista.Reporte_Ventas_1.rdlc";
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSEncabezadoReporte", Herramientas.ObjectToData(resp.body.encabezado)));
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSReporteVentas1", Herramientas.ToDataTable(resp.body.reporte_ventas_1)));
                                break;
                            case 6:
                                imp.reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.reportes.imprimir_vista.Reporte_Ventas_1.rdlc";
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSEncabezadoReporte", Herramientas.ObjectToData(resp.body.encabezado)));
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSReporteVentas1", Herramientas.ToDataTable(resp.body.reporte_ventas_1)));
                                break;
                            case 7:
                                // Ids 7, 22 and 23 share Reporte_Stock_1 with the reporte_stock_1
                                // list.
                                imp.reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.reportes.imprimir_vista.Reporte_Stock_1.rdlc";
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSEncabezadoReporte", Herramientas.ObjectToData(resp.body.encabezado)));
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSReporteStock1", Herramientas.ToDataTable(resp.body.reporte_stock_1)));
                                break;
                            case 8:
                                // Id 8 is the only id that uses Reporte_Ventas_2, fed from
                                // reporte_ventas_2.
                                imp.reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.reportes.imprimir_vista.Reporte_Ventas_2.rdlc";
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSEncabezadoReporte", Herramientas.ObjectToData(resp.body.encabezado)));
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSReporteVentas2", Herramientas.ToDataTable(resp.body.reporte_ventas_2)));
                                break;
                            case 9:
                                imp.reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.reportes.imprimir_vista.Reporte_Ventas_1.rdlc";
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSEncabezadoReporte", Herramientas.ObjectToData(resp.body.encabezado)));
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSReporteVentas1", Herramientas.ToDataTable(resp.body.reporte_ventas_1)));
                                break;
                            case 10:
                                imp.reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.reportes.imprimir_vista.Reporte_Ventas_1.rdlc";
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSEncabezadoReporte", Herramientas.ObjectToData(resp.body.encabezado)));
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSReporteVentas1", Herramientas.ToDataTable(resp.body.reporte_ventas_1)));
                                break;
                            case 11:
                                imp.reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.reportes.imprimir_vista.Reporte_Ventas_1.rdlc";
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSEncabezadoReporte", Herramientas.ObjectToData(resp.body.encabezado)));
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSReporteVentas1", Herramientas.ToDataTable(resp.body.reporte_ventas_1)));
                                break;
                            case 12:
                                // Ids 12 to 16 each get their own layout, in order. Id 12 takes
                                // Reporte_Ventas_3 with reporte_ventas_3, and so on up to id 16,
                                // which takes Reporte_Ventas_7 with reporte_ventas_7.
                                imp.reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.reportes.imprimir_vista.Reporte_Ventas_3.rdlc";
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSEncabezadoReporte", Herramientas.ObjectToData(resp.body.encabezado)));
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSReporteVentas3", Herramientas.ToDataTable(resp.body.reporte_ventas_3)));
                                break;
                            case 13:
                                imp.reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.reportes.imprimir_vista.Reporte_Ventas_4.rdlc";
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSEncabezadoReporte", Herramientas.ObjectToData(resp.body.encabezado)));
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSReporteVentas4", Herramientas.ToDataTable(resp.body.reporte_ventas_4)));
                                break;
                            case 14:
                                imp.reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.reportes.imprimir_vista.Reporte_Ventas_5.rdlc";
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSEncabezadoReporte", Herramientas.ObjectToData(resp.body.encabezado)));
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSReporteVentas5", Herramientas.ToDataTable(resp.body.reporte_ventas_5)));
                                break;
                            case 15:
                                imp.reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.reportes.imprimir_vista.Reporte_Ventas_6.rdlc";
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSEncabezadoReporte", Herramientas.ObjectToData(resp.body.encabezado)));
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSReporteVentas6", Herramientas.ToDataTable(resp.body.reporte_ventas_6)));
                                break;
                            case 16:
                                imp.reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.reportes.imprimir_vista.Reporte_Ventas_7.rdlc";
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSEncabezadoReporte", Herramientas.ObjectToData(resp.body.encabezado)));
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSReporteVentas7", Herramientas.ToDataTable(resp.body.reporte_ventas_7)));
                                break;
                            case 17:
                                // Id 17 starts a run of repairs ids (17, 18, 19 and 21) that
                                // render exactly like ids 1 and 2.
                                imp.reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.reportes.imprimir_vista.Reporte_Reparaciones_1.rdlc";
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSEncabezadoReporte", Herramientas.ObjectToData(resp.body.encabezado)));
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSReporteReparaciones1", Herramientas.ToDataTable(resp.body.reporte_reparaciones_1)));
                                break;
                            case 18:
                                imp.reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.reportes.imprimir_vista.Reporte_Reparaciones_1.rdlc";
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSEncabezadoReporte", Herramientas.ObjectToData(resp.body.encabezado)));
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSReporteReparaciones1", Herramientas.ToDataTable(resp.body.reporte_reparaciones_1)));
                                break;
                            case 19:
                                imp.reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.reportes.imprimir_vista.Reporte_Reparaciones_1.rdlc";
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSEncabezadoReporte", Herramientas.ObjectToData(resp.body.encabezado)));
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSReporteReparaciones1", Herramientas.ToDataTable(resp.body.reporte_reparaciones_1)));
                                break;
                            case 20:
                                // Ids 20, 30 and 31 share Reporte_Reparaciones_4 with the
                                // reporte_reparaciones_4 list.
                                imp.reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.reportes.imprimir_vista.Reporte_Reparaciones_4.rdlc";
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSEncabezadoReporte", Herramientas.ObjectToData(resp.body.encabezado)));
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSReporteReparaciones4", Herramientas.ToDataTable(resp.body.reporte_reparaciones_4)));
                                break;
                            case 21:
                                imp.reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.reportes.imprimir_vista.Reporte_Reparaciones_1.rdlc";
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSEncabezadoReporte", Herramientas.ObjectToData(resp.body.encabezado)));
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSReporteReparaciones1", Herramientas.ToDataTable(resp.body.reporte_reparaciones_1)));
                                break;
                            case 22:
                                imp.reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.reportes.imprimir_vista.Reporte_Stock_1.rdlc";
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSEncabezadoReporte", Herramientas.ObjectToData(resp.body.encabezado)));
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSReporteStock1", Herramientas.ToDataTable(resp.body.reporte_stock_1)));
                                break;
                            case 23:
                                imp.reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.reportes.imprimir_vista.Reporte_Stock_1.rdlc";
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSEncabezadoReporte", Herramientas.ObjectToData(resp.body.encabezado)));
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSReporteStock1", Herramientas.ToDataTable(resp.body.reporte_stock_1)));
                                break;
                            case 24:
                                // Id 24 is the only id that uses Reporte_Stock_2. Ids 25 and 26
                                // share Reporte_Stock_3, and id 27 alone uses Reporte_Stock_4,
                                // each with the list of the same number.
                                imp.reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.reportes.imprimir_vista.Reporte_Stock_2.rdlc";
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSEncabezadoReporte", Herramientas.ObjectToData(resp.body.encabezado)));
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSReporteStock2", Herramientas.ToDataTable(resp.body.reporte_stock_2)));
                                break;
                            case 25:
                                imp.reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.reportes.imprimir_vista.Reporte_Stock_3.rdlc";
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSEncabezadoReporte", Herramientas.ObjectToData(resp.body.encabezado)));
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSReporteStock3", Herramientas.ToDataTable(resp.body.reporte_stock_3)));
                                break;
                            case 26:
                                imp.reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.reportes.imprimir_vista.Reporte_Stock_3.rdlc";
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSEncabezadoReporte", Herramientas.ObjectToData(resp.body.encabezado)));
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSReporteStock3", Herramientas.ToDataTable(resp.body.reporte_stock_3)));
                                break;
                            case 27:
                                imp.reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.reportes.imprimir_vista.Reporte_Stock_4.rdlc";
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSEncabezadoReporte", Herramientas.ObjectToData(resp.body.encabezado)));
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSReporteStock4", Herramientas.ToDataTable(resp.body.reporte_stock_4)));
                                break;
                            case 28:
                                imp.reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.reportes.imprimir_vista.Reporte_Reparaciones_1.rdlc";
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSEncabezadoReporte", Herramientas.ObjectToData(resp.body.encabezado)));
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSReporteReparaciones1", Herramientas.ToDataTable(resp.body.reporte_reparaciones_1)));
                                break;
                            case 29:
                                imp.reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.reportes.imprimir_vista.Reporte_Reparaciones_1.rdlc";
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSEncabezadoReporte", Herramientas.ObjectToData(resp.body.encabezado)));
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSReporteReparaciones1", Herramientas.ToDataTable(resp.body.reporte_reparaciones_1)));
                                break;
                            case 30:
                                imp.reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.reportes.imprimir_vista.Reporte_Reparaciones_4.rdlc";
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSEncabezadoReporte", Herramientas.ObjectToData(resp.body.encabezado)));
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSReporteReparaciones4", Herramientas.ToDataTable(resp.body.reporte_reparaciones_4)));
                                break;
                            case 31:
                                imp.reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.reportes.imprimir_vista.Reporte_Reparaciones_4.rdlc";
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSEncabezadoReporte", Herramientas.ObjectToData(resp.body.encabezado)));
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSReporteReparaciones4", Herramientas.ToDataTable(resp.body.reporte_reparaciones_4)));
                                break;
                            case 32:
                                // Ids 32 to 35 map one to one onto Reporte_Tecnico_1 through
                                // Reporte_Tecnico_4 and the lists of the same number. Id 47 later
                                // reuses the Tecnico_2 layout and list of id 33.
                                imp.reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.reportes.imprimir_vista.Reporte_Tecnico_1.rdlc";
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSEncabezadoReporte", Herramientas.ObjectToData(resp.body.encabezado)));
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSReporteTecnico1", Herramientas.ToDataTable(resp.body.reporte_tecnico_1)));
                                break;
                            case 33:
                                imp.reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.reportes.imprimir_vista.Reporte_Tecnico_2.rdlc";
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSEncabezadoReporte", Herramientas.ObjectToData(resp.body.encabezado)));
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSReporteTecnico2", Herramientas.ToDataTable(resp.body.reporte_tecnico_2)));
                                break;
                            case 34:
                                imp.reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.reportes.imprimir_vista.Reporte_Tecnico_3.rdlc";
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSEncabezadoReporte", Herramientas.ObjectToData(resp.body.encabezado)));
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSReporteTecnico3", Herramientas.ToDataTable(resp.body.reporte_tecnico_3)));
                                break;
                            case 35:
                                imp.reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.reportes.imprimir_vista.Reporte_Tecnico_4.rdlc";
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSEncabezadoReporte", Herramientas.ObjectToData(resp.body.encabezado)));
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSReporteTecnico4", Herramientas.ToDataTable(resp.body.reporte_tecnico_4)));
                                break;
                            case 36:
                                imp.reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.reportes.imprimir_vista.Reporte_Ventas_1.rdlc";
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSEncabezadoReporte", Herramientas.ObjectToData(resp.body.encabezado)));
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSReporteVentas1", Herramientas.ToDataTable(resp.body.reporte_ventas_1)));
                                break;
                            case 37:
                                // Id 37 is the only id bound to Reporte_Ejecutivo_1, fed from
                                // reporte_ejecutivo_1.
                                imp.reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.reportes.imprimir_vista.Reporte_Ejecutivo_1.rdlc";
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSEncabezadoReporte", Herramientas.ObjectToData(resp.body.encabezado)));
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSReporteEjecutivo1", Herramientas.ToDataTable(resp.body.reporte_ejecutivo_1)));
                                break;
                            case 38:
                                imp.reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.reportes.imprimir_vista.Reporte_Ventas_1.rdlc";
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSEncabezadoReporte", Herramientas.ObjectToData(resp.body.encabezado)));
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSReporteVentas1", Herramientas.ToDataTable(resp.body.reporte_ventas_1)));
                                break;
                            case 39:
                                imp.reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.reportes.imprimir_vista.Reporte_Ventas_1.rdlc";
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSEncabezadoReporte", Herramientas.ObjectToData(resp.body.encabezado)));
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSReporteVentas1", Herramientas.ToDataTable(resp.body.reporte_ventas_1)));
                                break;
                            case 40:
                                imp.reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.reportes.imprimir_vista.Reporte_Ventas_1.rdlc";
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSEncabezadoReporte", Herramientas.ObjectToData(resp.body.encabezado)));
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSReporteVentas1", Herramientas.ToDataTable(resp.body.reporte_ventas_1)));
                                break;
                            case 41:
                                imp.reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.reportes.imprimir_vista.Reporte_Ventas_1.rdlc";
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSEncabezadoReporte", Herramientas.ObjectToData(resp.body.encabezado)));
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSReporteVentas1", Herramientas.ToDataTable(resp.body.reporte_ventas_1)));
                                break;
                            case 42:
                                // Ids 42 to 45 map one to one onto Reporte_Compras_1 through
                                // Reporte_Compras_4 and the reporte_compras lists of the same
                                // number.
                                imp.reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.reportes.imprimir_vista.Reporte_Compras_1.rdlc";
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSEncabezadoReporte", Herramientas.ObjectToData(resp.body.encabezado)));
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSReporteCompras1", Herramientas.ToDataTable(resp.body.reporte_compras_1)));
                                break;
                            case 43:
                                imp.reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.reportes.imprimir_vista.Reporte_Compras_2.rdlc";
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSEncabezadoReporte", Herramientas.ObjectToData(resp.body.encabezado)));
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSReporteCompras2", Herramientas.ToDataTable(resp.body.reporte_compras_2)));
                                break;
                            case 44:
                                imp.reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.reportes.imprimir_vista.Reporte_Compras_3.rdlc";
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSEncabezadoReporte", Herramientas.ObjectToData(resp.body.encabezado)));
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSReporteCompras3", Herramientas.ToDataTable(resp.body.reporte_compras_3)));
                                break;
                            case 45:
                                imp.reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.reportes.imprimir_vista.Reporte_Compras_4.rdlc";
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSEncabezadoReporte", Herramientas.ObjectToData(resp.body.encabezado)));
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSReporteCompras4", Herramientas.ToDataTable(resp.body.reporte_compras_4)));
                                break;
                            case 46:
                                // Id 46 uses the Reporte_Reparaciones_1 layout and the
                                // DSReporteReparaciones1 dataset name, but fills that dataset from
                                // reporte_clientes_1.
                                imp.reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.reportes.imprimir_vista.Reporte_Reparaciones_1.rdlc";
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSEncabezadoReporte", Herramientas.ObjectToData(resp.body.encabezado)));
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSReporteReparaciones1", Herramientas.ToDataTable(resp.body.reporte_clientes_1)));
                                break;
                            case 47:
                                // Id 47 uses the same layout, dataset name and list as id 33.
                                imp.reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.reportes.imprimir_vista.Reporte_Tecnico_2.rdlc";
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSEncabezadoReporte", Herramientas.ObjectToData(resp.body.encabezado)));
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSReporteTecnico2", Herramientas.ToDataTable(resp.body.reporte_tecnico_2)));
                                break;
                            case 48:
                                // Id 48 is the only id that uses Reporte_Clientes_2. Ids 51 and 52
                                // further down share Reporte_Clientes_3 with reporte_clientes_3.
                                imp.reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.reportes.imprimir_vista.Reporte_Clientes_2.rdlc";
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSEncabezadoReporte", Herramientas.ObjectToData(resp.body.encabezado)));
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSReporteClientes2", Herramientas.ToDataTable(resp.body.reporte_clientes_2)));
                                break;
                            case 49:
                                // Ids 49 and 50 are the last two of the twelve ids bound to
                                // Reporte_Ventas_1.
                                imp.reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.reportes.imprimir_vista.Reporte_Ventas_1.rdlc";
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSEncabezadoReporte", Herramientas.ObjectToData(resp.body.encabezado)));
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSReporteVentas1", Herramientas.ToDataTable(resp.body.reporte_ventas_1)));
                                break;
                            case 50:
                                imp.reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.reportes.imprimir_vista.Reporte_Ventas_1.rdlc";
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSEncabezadoReporte", Herramientas.ObjectToData(resp.body.encabezado)));
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSReporteVentas1", Herramientas.ToDataTable(resp.body.reporte_ventas_1)));
                                break;
                            case 51:
                                imp.reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.reportes.imprimir_vista.Reporte_Clientes_3.rdlc";
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSEncabezadoReporte", Herramientas.ObjectToData(resp.body.encabezado)));
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSReporteClientes3", Herramientas.ToDataTable(resp.body.reporte_clientes_3)));
                                break;
                            case 52:
                                imp.reportViewer1.LocalReport.ReportEmbeddedResource = "Inicio_Licencia.reportes.imprimir_vista.Reporte_Clientes_3.rdlc";
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSEncabezadoReporte", Herramientas.ObjectToData(resp.body.encabezado)));
                                imp.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSReporteClientes3", Herramientas.ToDataTable(resp.body.reporte_clientes_3)));
                                break;
                            // Ids outside 1 to 52, including zero and negative values, land here
                            // and get a message box. No layout or detail source is set on this
                            // path.
                            default:
                                MessageBox.Show("No se encontró el reporte que se solicita", "SAT - Error Generando Reporte", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                break;
                        }

                        // The viewer's name comes from the header the backend returned, not from
                        // the id. Ids that share a layout can therefore still be told apart when
                        // the backend sends different titles.
                        imp.NombreReporte = resp.body.encabezado.titulo_reporte;
                        // Print layout shows the report paginated as it will print, instead of the
                        // viewer's normal interactive view.
                        imp.reportViewer1.SetDisplayMode(DisplayMode.PrintLayout);
                        // ShowDialog blocks the UI-thread delegate until the viewer is closed, and
                        // through Invoke it blocks the pool thread as well. The modal loop still
                        // processes messages, so the rest of the application keeps repainting
                        // meanwhile.
                        imp.ShowDialog();
                    }
                    catch (Exception ee)
                    {
                        // The box shows both the message and the stack trace, so the cause can be
                        // traced from the box alone. Because the exception is handled here, the
                        // Task still completes normally afterward.
                        MessageBox.Show("Error armando el reporte de impresion: " + ee.Message + " - " + ee.StackTrace, "SAT - Reportes", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                    
                }));
            });
        }
    }
}
