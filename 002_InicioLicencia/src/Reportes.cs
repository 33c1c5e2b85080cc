/*
 * Fills the summary cards on this report form (panelN / textBoxN / labelN triples) with the
 * figures for the report type chosen in mcbtipo, and builds a header DataSet for printed reports.
 * Mcbtipo_SelectionChangeCommitted hides every card, loads the filter list that the chosen type
 * needs, and then calls Btngen_Click. Btngen_Click resets fonts and tooltips through CargarToolTip
 * and dispatches on the same SelectedIndex to one report method. Compras and Clientes fetch data
 * from sp_reportes on a thread-pool thread and write the results back on the UI thread. The card
 * controls, toolTip1 and the id_cliente field are state shared by all these handlers.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Threading.Tasks;
using System.Data.SqlClient;
using System.Data.SQLite;
using System.Data.Common;
using System.Net.Http;
using RestSharp;
using Newtonsoft.Json;
using Microsoft.Reporting.WinForms;

namespace Inicio_Licencia
{
    public partial class Reportes : Form
    {
        /// <summary>
        /// Runs sp_reportes.ReporteCompras off the UI thread and fills only cards 1 to 4. Every
        /// control write goes through Invoke, because WinForms controls must be touched on the
        /// thread that created them and this delegate runs on a pool thread.
        /// </summary>
        private async Task Compras(DateTime desde, DateTime hasta, int lapso, bool deEmpresa)
        {
            Herramientas.MostrarLoading("Generando Reporte", this);
            // Invoke is synchronous, so the pool thread waits for the UI delegate to finish. The
            // awaited task therefore completes only after the cards have been written, and
            // Btngen_Click's await resumes after that.
            await Task.Run(() =>
            {
                var resp = sp_reportes.ReporteCompras(desde, hasta, lapso, deEmpresa);
                this.Invoke(new Action(() => {
                    this.Activate();
                    OcultarTarjetas();
                    // A non-empty error shows a message box and returns before any panel is set
                    // visible, so after OcultarTarjetas no card from this report appears.
                    if (!string.IsNullOrEmpty(resp.error))
                    {
                        MessageBox.Show(resp.error, "Error buscando reportes - SAT Reportes", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    panel1.Visible = true;
                    // CargarToolTip set these labels to 16 bold just before this call. The
                    // purchase figures are assigned as text straight from the response, so each
                    // label is shrunk back to 10 regular before its value is set.
                    label1.Font = new Font(label1.Font.Name, 10, FontStyle.Regular);
                    textBox1.Text = "TOP proveedores"; label1.Text = resp.body.top_proveedores;
                    panel2.Visible = true;
                    label2.Font = new Font(label2.Font.Name, 10, FontStyle.Regular);
                    textBox2.Text = "Productos mas Comprados"; label2.Text = resp.body.productos_mas_comprados;
                    panel3.Visible = true;
                    label3.Font = new Font(label3.Font.Name, 10, FontStyle.Regular);
                    textBox3.Text = "Top en Compras"; label3.Text = resp.body.top_compras;
                    panel4.Visible = true;
                    label4.Font = new Font(label4.Font.Name, 10, FontStyle.Regular);
                    textBox4.Text = "Compra con mejor utilidad"; label4.Text = resp.body.top_utilidad;
                    // Card 5 is hidden explicitly, leaving exactly four cards for this report.
                    panel5.Visible = false;
                }));
            });
        }

        /// <summary>
        /// Returns the raw response instead of touching controls. The caller can then update the
        /// cards after its await, which resumes on the UI thread through the WinForms
        /// synchronization context.
        /// </summary>
        private async Task<Reporte_Clientes_API> Clientes_API(DateTime desde, DateTime hasta, int lapso, long id_cliente, bool deEmpresa) 
        {
            Herramientas.MostrarLoading("Generando Reporte", this);
            return await Task.Run(() => {
                var resp = sp_reportes.ReporteClientes(desde, hasta, lapso,id_cliente, deEmpresa);
                return resp;
            });
        }

        /// <summary>
        /// Declared async void, so the caller at the client branch of Btngen_Click cannot await it
        /// and returns before these cards are filled. Because the continuation after the await runs
        /// on the UI thread, no Invoke is needed here, unlike in Compras.
        /// </summary>
        private async void Clientes(DateTime desde, DateTime hasta, int lapso, long id_cliente,bool deEmpresa)
        {
            var resp = await Clientes_API(desde,hasta,lapso,id_cliente, deEmpresa);
            this.Activate();
            OcultarTarjetas();
            // On error the method returns after OcultarTarjetas, so all seven client cards stay
            // hidden.
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "Error buscando reporte Cliente - SAT Reportes", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            panel1.Visible = true;
            textBox1.Text = "Ordenes Recibidas";
            // Client figures are converted with ToString and keep the 16 bold font that
            // CargarToolTip gave labels 1 to 7.
            label1.Text = resp.body.ordenes_procesadas.ToString();

            panel2.Visible = true;
            textBox2.Text = "Ordenes con Garantia Efectiva";
            label2.Text = resp.body.equipos_recibidos_en_garantia.ToString();

            panel3.Visible = true;
            textBox3.Text = "Equipos del Cliente";
            label3.Text = resp.body.equipos_propiedad_cliente.ToString();

            panel4.Visible = true;
            textBox4.Text = "Ventas Realizadas";
            label4.Text = resp.body.ventas_realizadas.ToString();

            panel5.Visible = true;
            textBox5.Text = "Devoluciones Realizadas";
            label5.Text = resp.body.devoluciones_realizadas.ToString();

            panel6.Visible = true;
            textBox6.Text = "Productos Vendidos";
            label6.Text = resp.body.productos_vendidos.ToString();

            panel7.Visible = true;
            textBox7.Text = "Servicios Vendidos";
            label7.Text = resp.body.servicios_vendidos.ToString();
        }

        /// <summary>
        /// Each report type has its own independent if, but SelectedIndex matches at most one of
        /// them. With no selection (-1), only the reset steps at the top run. The reset order
        /// matters: cards and filter panels are hidden first, then CargarToolTip restores fonts and
        /// tooltips, and only then can a report method overwrite fonts and show cards.
        /// </summary>
        public async void Btngen_Click(object sender, EventArgs e)
        {
            OcultarTarjetas();
            pnlpuntoventa.Visible = false;
            pnltecnico.Visible = false;
            CargarToolTip();
            if (mcbtipo.SelectedIndex == 0)
            {
                pnlpuntoventa.Visible = true;
                txtdescripcionreporte.Text = "Reporte de Vista General de Reparaciones y Ventas";
                // Convert.ToInt64 of a null SelectedValue yields 0, so an empty point-of-sale
                // combo passes 0 rather than throwing. mcblapso.SelectedIndex is passed as the
                // lapso period argument.
                await General(dtdesde.Value, dthasta.Value, Convert.ToInt64(cmbPuntoVenta.SelectedValue), mcblapso.SelectedIndex,rbEmpresa.Checked);
            }
            if (mcbtipo.SelectedIndex == 1)
            {
                pnlpuntoventa.Visible = true;
                txtdescripcionreporte.Text = "Reporte de Ventas, Facturacion, Cobros, Devoluciones";
                // label9 is not touched by CargarToolTip, so the sales report sets its font here
                // on every run.
                label9.Font = new Font("Microsoft Sans Serif", 10);
                await Ventas(dtdesde.Value, dthasta.Value, Convert.ToInt64(cmbPuntoVenta.SelectedValue), mcblapso.SelectedIndex, rbEmpresa.Checked, Convert.ToInt64(cmbformadepago.SelectedValue));
            }
            if (mcbtipo.SelectedIndex == 2)
            {
                txtdescripcionreporte.Text = "Reporte de Reparaciones, Equipos procesados en el taller, Garantias y Equipos Reparados sin Entregar";
                await Reparaciones(dtdesde.Value, dthasta.Value, mcblapso.SelectedIndex, rbEmpresa.Checked);
            }
            if (mcbtipo.SelectedIndex == 3)
            {
                txtdescripcionreporte.Text = "Reporte de Stock General";
                await Stock(dtdesde.Value, dthasta.Value, mcblapso.SelectedIndex, rbEmpresa.Checked);
            }
            if (mcbtipo.SelectedIndex == 4)
            {
                pnltecnico.Visible = true;
                txtdescripcionreporte.Text = "Reporte detallado de los movimientos y el desempeño de un tecnico en especifico";
                // With no technician selected, SelectedValue converts to 0. The technician panel
                // is still shown, but no report is requested and the cards stay hidden.
                if (Convert.ToInt64(mcbtecnico.SelectedValue) > 0)
                {
                    await Tecnico(dtdesde.Value, dthasta.Value, mcblapso.SelectedIndex, rbEmpresa.Checked, Convert.ToInt64(mcbtecnico.SelectedValue));
                }
            }
            if (mcbtipo.SelectedIndex == 5)
            {
                txtdescripcionreporte.Text = "Reporte detallado de los movimientos y el desempeño de un ejecutivo de ventas en especifico";
                pnlpuntoventa.Visible = true;
                pnltecnico.Visible = true;
                // Salespeople reuse the mcbtecnico combo, which Mcbtipo_SelectionChangeCommitted
                // fills with sellers for this index. The point-of-sale filter is passed as a
                // second id.
                if (Convert.ToInt64(mcbtecnico.SelectedValue) > 0)
                {
                    await Ejecutivo(dtdesde.Value, dthasta.Value, mcblapso.SelectedIndex, rbEmpresa.Checked, Convert.ToInt64(mcbtecnico.SelectedValue), Convert.ToInt64(cmbPuntoVenta.SelectedValue));
                }
            }
            if (mcbtipo.SelectedIndex == 6)
            {
                txtdescripcionreporte.Text = "Reporte detallado de los movimientos de compras";
                await Compras(dtdesde.Value, dthasta.Value, mcblapso.SelectedIndex, rbEmpresa.Checked);
            }

            if (mcbtipo.SelectedIndex == 7)
            {
                txtdescripcionreporte.Text = "Reporte general del cliente";
                // When id_cliente is 0, no client has been chosen yet. The btnclientes Click
                // handler is raised instead of requesting a report.
                if (id_cliente == 0)
                {
                    btnclientes.PerformClick();
                }
                else
                {
                    // Not awaited because Clientes is async void; Btngen_Click finishes while the
                    // client request is still running.
                    Clientes(dtdesde.Value, dthasta.Value, mcblapso.SelectedIndex,id_cliente, rbEmpresa.Checked);
                }
            }
        }
        /// <summary>
        /// All tooltips share toolTip1, so the title, icon, zero delay and balloon style are
        /// reapplied on every call and are the same for every help icon. SetToolTip replaces the
        /// previous text for that control. Controls not named in the current report branch keep
        /// whatever text an earlier branch gave them.
        /// </summary>
        private void AgregarToolTip(Control ctrl, string message)
        {
            toolTip1.ToolTipTitle = "Detalle del reporte";
            toolTip1.ToolTipIcon = ToolTipIcon.Info;
            toolTip1.InitialDelay = 0;
            toolTip1.IsBalloon = true;
            toolTip1.ShowAlways = true;
            toolTip1.SetToolTip(ctrl, message);
        }
        /// <summary>
        /// Restores labels 1 to 8 to 16 bold before each generation. This undoes the 10-point font
        /// that Compras applies to labels 1 to 4, so switching from purchases to another report
        /// shows large figures again.
        /// </summary>
        private void CargarToolTip()
        {
            label1.Font = new Font(label1.Font.Name, 16, FontStyle.Bold);
            label2.Font = new Font(label2.Font.Name, 16, FontStyle.Bold);
            label3.Font = new Font(label3.Font.Name, 16, FontStyle.Bold);
            label4.Font = new Font(label4.Font.Name, 16, FontStyle.Bold);
            label5.Font = new Font(label5.Font.Name, 16, FontStyle.Bold);
            label6.Font = new Font(label6.Font.Name, 16, FontStyle.Bold);
            label7.Font = new Font(label7.Font.Name, 16, FontStyle.Bold);
            label8.Font = new Font(label8.Font.Name, 16, FontStyle.Bold);

            // The index-to-report mapping here must match Btngen_Click. For example, index 6 is
            // purchases in both places, so ayuda1 to ayuda4 describe the four cards that Compras
            // fills.
            if (mcbtipo.SelectedIndex == 0)
            {
                AgregarToolTip(ayuda1, "Cantidad de Equipos Recibidos");
                AgregarToolTip(ayuda2, "Cantidad de Equipos Entregados con estado actual: Entregado");
                AgregarToolTip(ayuda3, "Garantias Declaradas por el Tecnico, no incluye las ordenes recibidas en garantia");
                AgregarToolTip(ayuda4, "Equipos con estado actual: Espera Ingreso");
                AgregarToolTip(ayuda5, "Cantidad de Notas de Credito generadas");
                AgregarToolTip(ayuda6, "Total En Comprobantes de Nota de Credito");
                AgregarToolTip(ayuda8, "Productos y Servicios Vendidos en Total");
                AgregarToolTip(ayuda7, "Total General en Ventas, No incluye devoluciones realizadas");
            }
            if (mcbtipo.SelectedIndex == 1)
            {
                AgregarToolTip(ayuda1, "Total En Ventas, no incluye devoluciones");
                AgregarToolTip(ayuda2, "Total Facturado en comprobantes con ordenes asociadas");
                AgregarToolTip(ayuda3, "Total En Ventas de Inventario de Tipo: Producto, no incluye devoluciones");
                AgregarToolTip(ayuda4, "Total En Ventas de Inventario de Tipo: Servicio, no incluye devoluciones");
                AgregarToolTip(ayuda5, "Total En Comprobantes de Nota de Credito");
                AgregarToolTip(ayuda6, "Utilidad de Todas Las Ventas: (Costo - Precio de Venta), IVA sin discriminar");
                AgregarToolTip(ayuda7, "Total En IVA Facturado en Comprobantes que discriminan IVA");
                AgregarToolTip(ayuda8, "Metodo de Pago mas usado");
                AgregarToolTip(ayuda9, "Montos y comprobantes asociados a sus pagos...");
                AgregarToolTip(ayuda10, "Gastos procesados por las cajas...");
            }
            // Repair tooltips all describe counts based on status movements within the selected
            // dates, except ayuda7 and ayuda8, which use the delivery date and the reception date.
            if (mcbtipo.SelectedIndex == 2)
            {
                AgregarToolTip(ayuda1, "Cantidad de Equipos Reparados, basado en los movimientos de esa fecha");
                AgregarToolTip(ayuda2, "Cantidad de Equipos Sin Reparacion, basado en los movimientos de esa fecha");
                AgregarToolTip(ayuda3, "Equipos Recibidos en Espera Ingreso, basado en los movimientos de esa fecha");
                AgregarToolTip(ayuda4, "Equipos con estado: Externo, basado en los movimientos de esa fecha");
                AgregarToolTip(ayuda5, "Garantias Declaradas por el Tecnico, no incluye las ordenes recibidas en garantia, \r\nbasado en los movimientos de esa fecha");
                AgregarToolTip(ayuda6, "Equipos con estado: Entregado, basado en los movimientos de esa fecha");
                AgregarToolTip(ayuda7, "Equipos que no fueron reparados antes de la fecha pactada con el cliente, \r\nla informacion se basa en la fecha seleccionada como la fecha de entrega");
                AgregarToolTip(ayuda8, "Equipos que no han sido entregados hasta el momento, \r\nla informacion se basa en la fecha de recepcion con datos actuales de entrega");
            }
            if (mcbtipo.SelectedIndex == 3)
            {
                AgregarToolTip(ayuda1, "Cantidad de articulos de inventario de tipo: Producto, vendidos para esa fecha");
                AgregarToolTip(ayuda2, "Cantidad de articulos de inventario de tipo: Servicios, vendidos para esa fecha");
                AgregarToolTip(ayuda3, "Articulos Con Stock por debajo del limite establecido en su Inventario");
                AgregarToolTip(ayuda4, "Articulo del tipo: Producto mas vendido en la fecha seleccionada");
                AgregarToolTip(ayuda5, "Articulo del tipo: Servicio mas vendido en la fecha seleccionada");
                AgregarToolTip(ayuda6, "Top de Proveedor con mas ingresos en la fecha seleccionada");
            }
            if (mcbtipo.SelectedIndex == 4)
            {
                AgregarToolTip(ayuda1, "Cantidad de Equipos Reparados, basado en los movimientos \r\nde esa fecha y en el tecnico ejecutor");
                AgregarToolTip(ayuda2, "Cantidad de Equipos Sin Reparacion, basado en los movimientos \r\nde esa fecha y en el tecnico ejecutor");
                AgregarToolTip(ayuda3, "Equipos que no fueron reparados antes de la fecha pactada con el cliente, \r\nla informacion se basa en la fecha seleccionada como la fecha de entrega");
                AgregarToolTip(ayuda4, "Equipos reparados y entregados en fecha pactada con el cliente o menos");
                AgregarToolTip(ayuda5, "Equipos que fueron recibidos en garantia a nombre del tecnico\r\nbasado en la ejecucion de la orden asociada a la garantia");
                AgregarToolTip(ayuda6, "Equipos declarados como garantia efectiva por el tecnico");
                AgregarToolTip(ayuda7, "Promedio de movimientos en la cual el tecnico completa la reparación, \r\nla informacion se basa en ordenes entregadas en la fecha seleccionada \r\njunto con la sumatoria de todos los movimientos \r\nhasta la declaracion de reparado o sin reparación");
                AgregarToolTip(ayuda8, "Promedio de Horas en la cual el tecnico completa la reparacion \r\ndesde el momento de recepción hasta la declaracion de \r\nReparado o Sin Reparacion, \r\nla informacion se basa en ordenes entregadas en la fecha seleccionada");
            }

            if (mcbtipo.SelectedIndex == 5)
            {
                AgregarToolTip(ayuda1, "Total de Ventas por el Ejecutivo, las devoluciones no estan incluidas");
                AgregarToolTip(ayuda2, "Total de Comision por Ventas del Ejecutivo, Comision en base al \r\nPorcentaje establecido en el modulo Usuarios");
                AgregarToolTip(ayuda3, "Cantidad de Articulos de inventario del Tipo: Producto, Vendidos por el Ejecutivo");
                AgregarToolTip(ayuda4, "Cantidad de Articulos de inventario del Tipo: Servicio, Vendidos por el Ejecutivo");
                AgregarToolTip(ayuda5, "Total de Devoluciones realizadas por el Ejecutivo");
                AgregarToolTip(ayuda6, "Total de Ventas Asociadas a un numero de Orden realizadas por el Ejecutivo");
            }
            if (mcbtipo.SelectedIndex == 6)
            {
                AgregarToolTip(ayuda1, "Top De Proveerdor determinado por la cantidad de ingresos en la fecha indicada");
                AgregarToolTip(ayuda2, "Producto mas Comprado en los pedidos recibidos en la fecha indicada");
                AgregarToolTip(ayuda3, "Total en compras realizadas en la fecha indicada, incluye gastos e impuestos");
                AgregarToolTip(ayuda4, "Cantidad de Productos ingresados en inventario por compras en la fecha indicada");
            }
            // These seven tooltips line up with the seven cards filled by Clientes, in the same
            // order.
            if (mcbtipo.SelectedIndex == 7)
            {
                AgregarToolTip(ayuda1, "Ordenes Recibidas para este clientes (cualquier orden que haya estado como Recibido o Espera Ingreso)");
                AgregarToolTip(ayuda2, "Ordenes que fueron declaradas por el tecnico como Garantia");
                AgregarToolTip(ayuda3, "Equipos declarados en ordenes que esten a nombre de este cliente");
                AgregarToolTip(ayuda4, "Ventas realizadas a nombre de este cliente, no incluye recibos ni devoluciones");
                AgregarToolTip(ayuda5, "Devoluciones realizadas a nombre de este cliente (Nota de Credito generadas a este cliente)");
                AgregarToolTip(ayuda6, "Productos Vendidos en comprobantes de facturación que esten a nombre de este cliente");
                AgregarToolTip(ayuda7, "Servicios Vendidos en comprobantes de facturación que esten a nombre de este cliente");
            }
        }
        /// <summary>
        /// Hides all ten cards and the filter panels so the previous report's figures vanish before
        /// the new type's lists load. pnlpuntoventa is not hidden here; Btngen_Click hides it and
        /// then shows it again for the types that need it.
        /// </summary>
        private async void Mcbtipo_SelectionChangeCommitted(object sender, EventArgs e)
        {
            panel1.Visible = false;
            panel2.Visible = false;
            panel3.Visible = false;
            panel4.Visible = false;
            panel5.Visible = false;
            panel6.Visible = false;
            panel7.Visible = false;
            panel8.Visible = false;
            panel9.Visible = false;
            panel10.Visible = false;
            pnl_clientes.Visible = false;
            panelformapago.Visible = false;
            pnltecnico.Visible = false;
            if (mcbtipo.SelectedIndex == 0)
            {
                pnlpuntoventa.Visible = true;
                // The cash-register list is loaded before Btngen_Click reads
                // cmbPuntoVenta.SelectedValue, so the first generation uses a loaded list.
                await cargarcajas();
                // The form may be closed while the await is pending. Returning here avoids
                // touching disposed controls or a form without a handle.
                if (IsDisposed || !IsHandleCreated) return;
            }
            if (mcbtipo.SelectedIndex == 1)
            {
                panelformapago.Visible = true;
                // Payment methods are loaded so that the sales branch of Btngen_Click can read
                // cmbformadepago.SelectedValue.
                await CargarFP();
            }
            if (mcbtipo.SelectedIndex == 4)
            {
                // The same combo and caption label serve both technicians (index 4) and sellers
                // (index 5); only the caption and the loaded list differ.
                label12.Text = "Tecnicos";
                pnltecnico.Visible = true;
                await CargarTecnicos();
            }
            if (mcbtipo.SelectedIndex == 5)
            {
                label12.Text = "Vendedores";
                pnltecnico.Visible = true;
                await CargarVendedores();
            }
            if (mcbtipo.SelectedIndex == 7)
            {
                label12.Text = "Clientes";
                pnl_clientes.Visible = true;
                // Raises the btnclientes Click handler before generating. Btngen_Click then checks
                // id_cliente again and only requests the client report once it is non-zero.
                btnclientes.PerformClick();
            }
            // Regenerates right after the filters load, with null sender and args, which
            // Btngen_Click never reads. Btngen_Click is async void, so this call is not awaited.
            Btngen_Click(null, null);
        }

        private void Panel1_Enter(object sender, EventArgs e)
        {

        }
        #region Formato Encabezado Reporte
        /// <summary>
        /// Builds a one-table, one-row DataSet whose column names a report definition can bind to
        /// by name. The six optional titles default to null when a report needs fewer of them.
        /// </summary>
        private DataSet EncabezadoReporte(string Fecha, string Empleado, string ReporteNombre,
            string t1=null, string t2 = null, string t3 = null, string t4 = null, string t5 = null, string t6 = null)
        {
           
            DataSet ds5 = new DataSet();
            DataTable dt5 = new DataTable();
            ds5.Tables.Add(dt5);

            // The Logo column is typed byte[] so image data from Program.Logo can be stored in the
            // row.
            dt5.Columns.Add("Logo", typeof(byte[]));
            dt5.Columns.Add("Empresa", typeof(string));
            dt5.Columns.Add("CUIT", typeof(string));
            dt5.Columns.Add("EmpleadoGenerador", typeof(string));
            dt5.Columns.Add("FechaReporte", typeof(string));
            dt5.Columns.Add("Empleado", typeof(string));
            dt5.Columns.Add("NombreReporte", typeof(string));
            dt5.Columns.Add("titulo1", typeof(string));
            dt5.Columns.Add("titulo2", typeof(string));
            dt5.Columns.Add("titulo3", typeof(string));
            dt5.Columns.Add("titulo4", typeof(string));
            dt5.Columns.Add("titulo5", typeof(string));
            dt5.Columns.Add("titulo6", typeof(string));

            // Values are matched to columns by position, so this order must follow the column
            // order above. For example, Program.idempresa lands in the CUIT column and
            // Program.Nombre lands in EmpleadoGenerador.
            dt5.Rows.Add(Program.Logo, Program.nomempresa, Program.idempresa, Program.Nombre, Fecha, Empleado, ReporteNombre, t1, t2, t3, t4, t5, t6);
            return ds5;
        }
        #endregion
    }
}
