/*
 * Event handlers for the Resumen form. The report handlers for textBox7 and textBox8 turn the
 * chosen summary type (mcbtipo) and period (mcblapso) into a numbered report query, a date text in
 * the matching format and a set of column headings; textBox9 and textBox10 do the same only for
 * Ventas. Every report goes through ImprimirReporte, which runs the query on ConLOC, builds the
 * header text and opens a Reportes1 viewer modally with the rows and header. The other handlers do
 * three things: highlight each textBox/panel/label group on hover, rerun Btngen_Click when a date
 * picker closes, the technician changes or the form is first shown, and open help or close the
 * form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Reporting.WinForms;
using MetroFramework.Forms;
using MetroFramework;

namespace Inicio_Licencia
{
    public partial class Resumen : Form
    {
        /// <summary>
        /// Prints the first report of the selected summary type. The report number, the date text
        /// format and the six column headings all come from the pair of mcbtipo and mcblapso texts.
        /// Any change to a report number has to match what STReportes returns for it.
        /// </summary>
        private void TextBox7_Click(object sender, EventArgs e)
        {
            // CorrerProceso runs on a separate thread while this handler goes on building the
            // report on the UI thread.
            ThreadStart ts = new ThreadStart(CorrerProceso);
            Thread th = new Thread(ts);
            th.Start();
            // Program.msgsplash is a static field, so the text set here can be read from any
            // thread, including the one just started.
            Program.msgsplash = "Generando Vista de Impresión";
            // The type checks are separate ifs rather than else-if, but their texts are distinct,
            // so at most one type branch runs. A type or period text that matches no case produces
            // no report.
            if (mcbtipo.Text == "General")
            {
                if (mcblapso.Text == "Dia")
                {
                    // For a single day, desde is that date as yyyy-MM-dd and hasta is null, so
                    // ImprimirReporte shows that text unchanged in the header.
                    ImprimirReporte(130, null, dtdesde.Value.ToString("yyyy-MM-dd"), null, false, "Reporte de Facturación Total", "Fecha", "Documento", "Comprobante", "Cliente", null, "Total");
                }
                if (mcblapso.Text == "Mes")
                {
                    // Passing "Mes" with a yyyy-MM value makes ImprimirReporte turn the header
                    // into the full month name and year (MMMM/yyyy).
                    ImprimirReporte(131, "Mes", dtdesde.Value.ToString("yyyy-MM"), null, false, "Reporte de Facturación Total", "Fecha", "Documento", "Comprobante", "Cliente", null, "Total");
                }
                if (mcblapso.Text == "Año")
                {
                    // For a whole year only the yyyy text is sent, and the header shows those four
                    // digits as they are.
                    ImprimirReporte(132, null, dtdesde.Value.ToString("yyyy"), null, false, "Reporte de Facturación Total", "Fecha", "Documento", "Comprobante", "Cliente", null, "Total");
                }
                if (mcblapso.Text == "Personalizado")
                {
                    // Only the custom range sends both pickers. Because hasta is not empty, the
                    // header becomes "dd/MM/yyyy al dd/MM/yyyy".
                    ImprimirReporte(133, null, dtdesde.Value.ToString("yyyy-MM-dd"), dthasta.Value.ToString("yyyy-MM-dd"), false, "Reporte de Facturación Total", "Fecha", "Documento", "Comprobante", "Cliente", null, "Total");
                }
            }

            // Same four periods with the IVA report numbers. Here t5 carries a "Total" heading,
            // where the General report passes null for it.
            if (mcbtipo.Text == "Ventas")
            {
                if (mcblapso.Text == "Dia")
                {
                    ImprimirReporte(134, null, dtdesde.Value.ToString("yyyy-MM-dd"), null, false, "Reporte de IVA Facturado", "Fecha", "Documento", "Comprobante", "Cliente", "Total", "Total IVA");
                }
                if (mcblapso.Text == "Mes")
                {
                    ImprimirReporte(135, "Mes", dtdesde.Value.ToString("yyyy-MM"), null, false, "Reporte de IVA Facturado", "Fecha", "Documento", "Comprobante", "Cliente", "Total", "Total IVA");
                }
                if (mcblapso.Text == "Año")
                {
                    ImprimirReporte(136, null, dtdesde.Value.ToString("yyyy"), null, false, "Reporte de IVA Facturado", "Fecha", "Documento", "Comprobante", "Cliente", "Total", "Total IVA");
                }
                if (mcblapso.Text == "Personalizado")
                {
                    ImprimirReporte(137, null, dtdesde.Value.ToString("yyyy-MM-dd"), dthasta.Value.ToString("yyyy-MM-dd"), false, "Reporte de IVA Facturado", "Fecha", "Documento", "Comprobante", "Cliente", "Total", "Total IVA");
                }
            }

            if (mcbtipo.Text == "Reparaciones")
            {
                if (mcblapso.Text == "Dia")
                {
                    ImprimirReporte(138, null, dtdesde.Value.ToString("yyyy-MM-dd"), null, false, "Reporte de Equipos Reparados Fuera de Fecha Pactada", "Fecha", "Orden", "Cliente", "Modelo", "Dias de Retraso", null);
                }
                if (mcblapso.Text == "Mes")
                {
                    ImprimirReporte(139, "Mes", dtdesde.Value.ToString("yyyy-MM"), null, false, "Reporte de Equipos Reparados Fuera de Fecha Pactada", "Fecha", "Orden", "Cliente", "Modelo", "Dias de Retraso", null);
                }
                if (mcblapso.Text == "Año")
                {
                    ImprimirReporte(140, null, dtdesde.Value.ToString("yyyy"), null, false, "Reporte de Equipos Reparados Fuera de Fecha Pactada", "Fecha", "Orden", "Cliente", "Modelo", "Dias de Retraso", null);
                }
                if (mcblapso.Text == "Personalizado")
                {
                    ImprimirReporte(141, null, dtdesde.Value.ToString("yyyy-MM-dd"), dthasta.Value.ToString("yyyy-MM-dd"), false, "Reporte de Equipos Reparados Fuera de Fecha Pactada", "Fecha", "Orden", "Cliente", "Modelo", "Dias de Retraso", null);
                }
            }


            // Stock has no report here. The splash text is set back to "Listo..." and a warning is
            // shown instead of calling ImprimirReporte.
            if (mcbtipo.Text == "Stock")
            {
                Program.msgsplash = "Listo...";
                MessageBox.Show("No Existe Reporte para este Resumen", "SAT - Reportes", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }


            if (mcbtipo.Text == "Tecnico")
            {
                if (mcblapso.Text == "Dia")
                {
                    // Technician reports pass true for Empleado, so mcbtecnico.Text is bound as
                    // @empleado and also printed in the header.
                    ImprimirReporte(142, null, dtdesde.Value.ToString("yyyy-MM-dd"), null, true, "Reporte de Movimientos Por Equipo", "Fecha", "Orden", "Cliente", "Modelo", "Movimientos", null);
                }
                if (mcblapso.Text == "Mes")
                {
                    ImprimirReporte(143, "Mes", dtdesde.Value.ToString("yyyy-MM"), null, true, "Reporte de Movimientos Por Equipo", "Fecha", "Orden", "Cliente", "Modelo", "Movimientos", null);
                }
                if (mcblapso.Text == "Año")
                {
                    ImprimirReporte(144, null, dtdesde.Value.ToString("yyyy"), null, true, "Reporte de Movimientos Por Equipo", "Fecha", "Orden", "Cliente", "Modelo", "Movimientos", null);
                }
                if (mcblapso.Text == "Personalizado")
                {
                    ImprimirReporte(145, null, dtdesde.Value.ToString("yyyy-MM-dd"), dthasta.Value.ToString("yyyy-MM-dd"), true, "Reporte de Movimientos Por Equipo", "Fecha", "Orden", "Cliente", "Modelo", "Movimientos", null);
                }
            }


            if (mcbtipo.Text == "Ejecutivo de Venta")
            {
                Program.msgsplash = "Listo...";
                MessageBox.Show("No Existe Reporte para este Resumen", "SAT - Reportes", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Prints the second report of each summary type, following the same mcbtipo and mcblapso
        /// dispatch as TextBox7_Click, with report numbers 146 to 161.
        /// </summary>
        private void TextBox8_Click(object sender, EventArgs e)
        {
            ThreadStart ts = new ThreadStart(CorrerProceso);
            Thread th = new Thread(ts);
            th.Start();
            Program.msgsplash = "Generando Vista de Impresión";
            if (mcbtipo.Text == "General")
            {
                if (mcblapso.Text == "Dia")
                {
                    ImprimirReporte(146, null, dtdesde.Value.ToString("yyyy-MM-dd"), null, false, "Reporte de Productos y Servicios Vendidos", "Fecha", "Codigo", "Descripcion", "Tipo", "Cant", null);
                }
                if (mcblapso.Text == "Mes")
                {
                    // Unlike the other monthly calls, this one passes null as tipofecha, so the
                    // header shows the raw yyyy-MM text rather than a month name.
                    ImprimirReporte(147, null, dtdesde.Value.ToString("yyyy-MM"), null, false, "Reporte de Productos y Servicios Vendidos", "Fecha", "Codigo", "Descripcion", "Tipo", "Cant", null);
                }
                if (mcblapso.Text == "Año")
                {
                    ImprimirReporte(148, null, dtdesde.Value.ToString("yyyy"), null, false, "Reporte de Productos y Servicios Vendidos", "Fecha", "Codigo", "Descripcion", "Tipo", "Cant", null);
                }
                if (mcblapso.Text == "Personalizado")
                {
                    ImprimirReporte(149, null, dtdesde.Value.ToString("yyyy-MM-dd"), dthasta.Value.ToString("yyyy-MM-dd"), false, "Reporte de Productos y Servicios Vendidos", "Fecha", "Codigo", "Descripcion", "Tipo", "Cant", null);
                }
            }

            if (mcbtipo.Text == "Ventas")
            {
                if (mcblapso.Text == "Dia")
                {
                    // The payment-method summary fills only t4 to t6. The null t1 to t3 are passed
                    // on to EncabezadoReporte as null headings.
                    ImprimirReporte(150, null, dtdesde.Value.ToString("yyyy-MM-dd"), null, false, "Reporte de Formas de Pago", null, null, null, "Forma de Pago", "Cantidad de Pagos", "Total");
                }
                if (mcblapso.Text == "Mes")
                {
                    ImprimirReporte(151, "Mes", dtdesde.Value.ToString("yyyy-MM"), null, false, "Reporte de Formas de Pago", null, null, null, "Forma de Pago", "Cantidad de Pagos", "Total");
                }
                if (mcblapso.Text == "Año")
                {
                    ImprimirReporte(152, null, dtdesde.Value.ToString("yyyy"), null, false, "Reporte de Formas de Pago", null, null, null, "Forma de Pago", "Cantidad de Pagos", "Total");
                }
                if (mcblapso.Text == "Personalizado")
                {
                    ImprimirReporte(153, null, dtdesde.Value.ToString("yyyy-MM-dd"), dthasta.Value.ToString("yyyy-MM-dd"), false, "Reporte de Formas de Pago", null, null, null, "Forma de Pago", "Cantidad de Pagos", "Total");
                }
            }

            if (mcbtipo.Text == "Reparaciones")
            {
                if (mcblapso.Text == "Dia")
                {
                    ImprimirReporte(154, null, dtdesde.Value.ToString("yyyy-MM-dd"), null, false, "Reporte de Equipos Reparados Sin Entregar", "Fecha", "Orden", "Cliente", "Modelo", "Dias Listo", null);
                }
                if (mcblapso.Text == "Mes")
                {
                    ImprimirReporte(155, "Mes", dtdesde.Value.ToString("yyyy-MM"), null, false, "Reporte de Equipos Reparados Sin Entregar", "Fecha", "Orden", "Cliente", "Modelo", "Dias Listo", null);
                }
                if (mcblapso.Text == "Año")
                {
                    ImprimirReporte(156, null, dtdesde.Value.ToString("yyyy"), null, false, "Reporte de Equipos Reparados Sin Entregar", "Fecha", "Orden", "Cliente", "Modelo", "Dias Listo", null);
                }
                if (mcblapso.Text == "Personalizado")
                {
                    ImprimirReporte(157, null, dtdesde.Value.ToString("yyyy-MM-dd"), dthasta.Value.ToString("yyyy-MM-dd"), false, "Reporte de Equipos Reparados Sin Entregar", "Fecha", "Orden", "Cliente", "Modelo", "Dias Listo", null);
                }
            }

            if (mcbtipo.Text == "Stock")
            {
                Program.msgsplash = "Listo...";
                MessageBox.Show("No Existe Reporte para este Resumen", "SAT - Reportes", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            
            // Technician variants again pass true, so the chosen technician filters the query
            // through @empleado.
            if (mcbtipo.Text == "Tecnico")
            {
                if (mcblapso.Text == "Dia")
                {
                    ImprimirReporte(158, null, dtdesde.Value.ToString("yyyy-MM-dd"), null, true, "Reporte de Horas Invertidas en Reparación", "Fecha", "Orden", "Cliente", "Modelo", "Tiempo de Reparacion", null);
                }
                if (mcblapso.Text == "Mes")
                {
                    ImprimirReporte(159, "Mes", dtdesde.Value.ToString("yyyy-MM"), null, true, "Reporte de Horas Invertidas en Reparación", "Fecha", "Orden", "Cliente", "Modelo", "Tiempo de Reparacion", null);
                }
                if (mcblapso.Text == "Año")
                {
                    ImprimirReporte(160, null, dtdesde.Value.ToString("yyyy"), null, true, "Reporte de Horas Invertidas en Reparación", "Fecha", "Orden", "Cliente", "Modelo", "Tiempo de Reparacion", null);
                }
                if (mcblapso.Text == "Personalizado")
                {
                    ImprimirReporte(161, null, dtdesde.Value.ToString("yyyy-MM-dd"), dthasta.Value.ToString("yyyy-MM-dd"), true, "Reporte de Horas Invertidas en Reparación", "Fecha", "Orden", "Cliente", "Modelo", "Tiempo de Reparacion", null);
                }
            }


            if (mcbtipo.Text == "Ejecutivo de Venta")
            {
                Program.msgsplash = "Listo...";
                MessageBox.Show("No Existe Reporte para este Resumen", "SAT - Reportes", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Detailed payment report, available only for Ventas. Unlike TextBox7 and TextBox8, it
        /// starts no thread and does not set Program.msgsplash.
        /// </summary>
        private void textBox9_Click(object sender, EventArgs e)
        {
            if (mcbtipo.Text == "Ventas")
            {
                if (mcblapso.Text == "Dia")
                {
                    // The selected payment method appears only in the title text, which
                    // ImprimirReporte also uses as NombreReporte. The query itself receives only
                    // @desde, @hasta and @empleado.
                    ImprimirReporte(163, null, dtdesde.Value.ToString("yyyy-MM-dd"), null, false, "Reporte de Formas de Pago Detallado - " + cmbformadepago.Text , "ID", "Fecha", "Comprobante", "Forma de Pago","Comp. Pago","Monto");
                }
                if (mcblapso.Text == "Mes")
                {
                    ImprimirReporte(164, "Mes", dtdesde.Value.ToString("yyyy-MM"), null, false, "Reporte de Formas de Pago Detallado - " + cmbformadepago.Text, "ID", "Fecha", "Comprobante", "Forma de Pago", "Comp. Pago", "Monto");
                }
                if (mcblapso.Text == "Año")
                {
                    ImprimirReporte(165, null, dtdesde.Value.ToString("yyyy"), null, false, "Reporte de Formas de Pago Detallado - " + cmbformadepago.Text, "ID", "Fecha", "Comprobante", "Forma de Pago", "Comp. Pago", "Monto");
                }
                if (mcblapso.Text == "Personalizado")
                {
                    ImprimirReporte(166, null, dtdesde.Value.ToString("yyyy-MM-dd"), dthasta.Value.ToString("yyyy-MM-dd"), false, "Reporte de Formas de Pago Detallado - " + cmbformadepago.Text, "ID", "Fecha", "Comprobante", "Forma de Pago", "Comp. Pago", "Monto");
                }
            }
        }
        /// <summary>
        /// Detailed expense report, available only for Ventas, with report numbers 167 to 170 and
        /// the same period formats as the other handlers.
        /// </summary>
        private void textBox10_Click(object sender, EventArgs e)
        {
            if (mcbtipo.Text == "Ventas")
            {
                if (mcblapso.Text == "Dia")
                {
                    ImprimirReporte(167, null, dtdesde.Value.ToString("yyyy-MM-dd"), null, false, "Reporte de Gastos Detallado", "Fecha", "Empleado", "Forma de Gasto", "Descripción", "Caja", "Monto");
                }
                if (mcblapso.Text == "Mes")
                {
                    ImprimirReporte(168, "Mes", dtdesde.Value.ToString("yyyy-MM"), null, false, "Reporte de Gastos Detallado", "Fecha", "Empleado", "Forma de Gasto", "Descripción", "Caja", "Monto");
                }
                if (mcblapso.Text == "Año")
                {
                    ImprimirReporte(169, null, dtdesde.Value.ToString("yyyy"), null, false, "Reporte de Gastos Detallado", "Fecha", "Empleado", "Forma de Gasto", "Descripción", "Caja", "Monto");
                }
                if (mcblapso.Text == "Personalizado")
                {
                    ImprimirReporte(170, null, dtdesde.Value.ToString("yyyy-MM-dd"), dthasta.Value.ToString("yyyy-MM-dd"), false, "Reporte de Gastos Detallado ", "Fecha", "Empleado", "Forma de Gasto", "Descripción", "Caja", "Monto");
                }
            }
        }
        public void ImprimirReporte(int tipo, string tipofecha, string desde, string hasta, Boolean Empleado,string Titulo,string t1,string t2,string t3,string t4,string t5, string t6)
        {
            // empleado stays null unless the caller asked for the technician, so non-technician
            // reports bind a null @empleado and print no technician.
            string empleado = null;
            if (Empleado)
            {
                empleado = mcbtecnico.Text;
            }

            // Productos gets one table per result set the query returns. Only the first table is
            // shown in the report.
            DataSet Productos = new DataSet();
            try
            {
                ConLOC.Open();
                // STReportes maps the number to the SQL text. The numbers used in the click
                // handlers are the only link between a menu choice and its query.
                SQLiteCommand cmd = new SQLiteCommand(STReportes(tipo), ConLOC);
                // All three parameters are bound on every call, even when their value is null, so
                // any report query may reference @desde, @hasta or @empleado.
                cmd.Parameters.AddWithValue("@desde", desde);
                cmd.Parameters.AddWithValue("@hasta", hasta);
                cmd.Parameters.AddWithValue("@empleado", empleado);
                SQLiteDataAdapter da = new SQLiteDataAdapter(cmd);
                da.Fill(Productos);
                ConLOC.Close();
            }
            catch (Exception ex)
            {
                // On any failure the error text is shown and the method returns before a viewer is
                // created, so no empty report appears.
                MessageBox.Show(ex.Message);
                return;
            }
            finally
            {
                // The finally block runs on both success and the early return, so ConLOC is closed
                // on every path.
                ConLOC.Close();
            }
            // Builds the date text for the header. With "Mes", yyyy-MM becomes MMMM/yyyy. A range
            // becomes "dd/MM/yyyy al dd/MM/yyyy". Otherwise desde is used as given.
            string fecha;
            if (string.IsNullOrEmpty(hasta))
            {
                if(tipofecha == "Mes")
                {
                    // Convert.ToDateTime reads a yyyy-MM text as the first day of that month. MMMM
                    // then gives the full month name in the current culture.
                    fecha = Convert.ToDateTime(desde).ToString("MMMM/yyyy");
                }
                else
                {
                    // Day and year periods, and any monthly call that passes null as tipofecha,
                    // reach this branch and show the raw yyyy-MM-dd, yyyy-MM or yyyy text.
                    fecha = desde;
                }
            }
            else
            {
                // Both ends are reparsed from yyyy-MM-dd and written day-first for display. The
                // query itself still received the yyyy-MM-dd texts.
                fecha = Convert.ToDateTime(desde).ToString("dd/MM/yyyy") + " al " + Convert.ToDateTime(hasta).ToString("dd/MM/yyyy");
            }
            // Each call creates a new Reportes1 window, so reports never share data sources.
            Reportes1 Producto = new Reportes1();
            Producto.reportViewer1.LocalReport.DataSources.Clear();
            // The data source names must match the dataset names declared in the report
            // definition. Productos.Tables[0] requires the query to have returned at least one
            // result set.
            Producto.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSReporteGeneralTabla", Productos.Tables[0]));
            // EncabezadoReporte builds a one-table DataSet of header values from the date text,
            // technician, title and six headings. Only its first table is bound.
            Producto.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DsReporteGeneralEncabezado", EncabezadoReporte(fecha, empleado, Titulo, t1,t2,t3,t4,t5,t6).Tables[0]));
            Producto.NombreReporte = Titulo;
            // ShowDialog is modal, so the calling click handler does not return until the user
            // closes the viewer.
            Producto.ShowDialog();
        }
        /// <summary>
        /// Hover feedback: entering a group turns its panel, text box and label LightGray with a
        /// Fixed3D border. The matching MouseLeave handler restores White and FixedSingle. Each
        /// numbered group from 2 to 10 has one such pair.
        /// </summary>
        private void TextBox2_MouseEnter(object sender, EventArgs e)
        {
            panel2.BackColor = Color.LightGray;
            textBox2.BackColor = Color.LightGray;
            panel2.BorderStyle = BorderStyle.Fixed3D;
            label2.BackColor = Color.LightGray;
        }

        private void TextBox2_MouseLeave(object sender, EventArgs e)
        {
            panel2.BackColor = Color.White;
            textBox2.BackColor = Color.White;
            panel2.BorderStyle = BorderStyle.FixedSingle;
            label2.BackColor = Color.White;
        }

        private void TextBox3_MouseEnter(object sender, EventArgs e)
        {
            panel3.BackColor = Color.LightGray;
            textBox3.BackColor = Color.LightGray;
            panel3.BorderStyle = BorderStyle.Fixed3D;
            label3.BackColor = Color.LightGray;
        }

        private void TextBox4_MouseEnter(object sender, EventArgs e)
        {
            panel4.BackColor = Color.LightGray;
            textBox4.BackColor = Color.LightGray;
            panel4.BorderStyle = BorderStyle.Fixed3D;
            label4.BackColor = Color.LightGray;
        }

        private void TextBox4_MouseLeave(object sender, EventArgs e)
        {
            panel4.BackColor = Color.White;
            textBox4.BackColor = Color.White;
            panel4.BorderStyle = BorderStyle.FixedSingle;
            label4.BackColor = Color.White;
        }

        private void TextBox5_MouseEnter(object sender, EventArgs e)
        {
            panel5.BackColor = Color.LightGray;
            textBox5.BackColor = Color.LightGray;
            panel5.BorderStyle = BorderStyle.Fixed3D;
            label5.BackColor = Color.LightGray;
        }

        private void TextBox5_MouseLeave(object sender, EventArgs e)
        {
            panel5.BackColor = Color.White;
            textBox5.BackColor = Color.White;
            panel5.BorderStyle = BorderStyle.FixedSingle;
            label5.BackColor = Color.White;
        }

        private void TextBox6_MouseEnter(object sender, EventArgs e)
        {
            panel6.BackColor = Color.LightGray;
            textBox6.BackColor = Color.LightGray;
            panel6.BorderStyle = BorderStyle.Fixed3D;
            label6.BackColor = Color.LightGray;
        }

        private void TextBox6_MouseLeave(object sender, EventArgs e)
        {
            panel6.BackColor = Color.White;
            textBox6.BackColor = Color.White;
            panel6.BorderStyle = BorderStyle.FixedSingle;
            label6.BackColor = Color.White;
        }

        private void TextBox7_MouseEnter(object sender, EventArgs e)
        {
            panel7.BackColor = Color.LightGray;
            textBox7.BackColor = Color.LightGray;
            panel7.BorderStyle = BorderStyle.Fixed3D;
            label7.BackColor = Color.LightGray;
        }

        private void TextBox7_MouseLeave(object sender, EventArgs e)
        {
            panel7.BackColor = Color.White;
            textBox7.BackColor = Color.White;
            panel7.BorderStyle = BorderStyle.FixedSingle;
            label7.BackColor = Color.White;
        }

        private void TextBox8_MouseEnter(object sender, EventArgs e)
        {
            panel8.BackColor = Color.LightGray;
            textBox8.BackColor = Color.LightGray;
            panel8.BorderStyle = BorderStyle.Fixed3D;
            label8.BackColor = Color.LightGray;
        }

        private void TextBox8_MouseLeave(object sender, EventArgs e)
        {
            panel8.BackColor = Color.White;
            textBox8.BackColor = Color.White;
            panel8.BorderStyle = BorderStyle.FixedSingle;
            label8.BackColor = Color.White;
        }

        private void TextBox3_MouseLeave(object sender, EventArgs e)
        {
            panel3.BackColor = Color.White;
            textBox3.BackColor = Color.White;
            panel3.BorderStyle = BorderStyle.FixedSingle;
            label3.BackColor = Color.White;
        }

        private void ContextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {

        }

        private void ToolStripTextBox1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Closing either date picker reruns Btngen_Click with null sender and arguments, so the
        /// summary follows the new dates without a separate button press.
        /// </summary>
        private void Dtdesde_CloseUp(object sender, EventArgs e)
        {
            Btngen_Click(null, null);
        }

        private void Dthasta_CloseUp(object sender, EventArgs e)
        {
            Btngen_Click(null, null);
        }

        /// <summary>
        /// A committed technician change also reruns Btngen_Click, with the same null arguments as
        /// the date pickers.
        /// </summary>
        private void Mcbtecnico_SelectionChangeCommitted(object sender, EventArgs e)
        {
            Btngen_Click(null, null);
        }

        private void FlowLayoutPanel1_MouseEnter(object sender, EventArgs e)
        {

        }

        private void txtActivo(object sender, EventArgs e)
        {

        }

        private void TextBox1_Enter(object sender, EventArgs e)
        {

        }

        private void TextBox1_MouseDown(object sender, MouseEventArgs e)
        {

        }

        private void Buscar(object sender, EventArgs e)
        {

        }

        private void Tximprimir_Click(object sender, EventArgs e)
        {

        }

        private void TextBox1_TextChanged(object sender, EventArgs e)
        {
            
        }
        /// <summary>
        /// Btngen_Click is run once when the form is first displayed, so the summary is filled on
        /// opening.
        /// </summary>
        private void Resumen_Shown(object sender, EventArgs e)
        {
            Btngen_Click(null, null);
        }

        private void TextBox2_TextChanged(object sender, EventArgs e)
        {

        }

        private void TextBox7_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the help form without blocking this one.
        /// </summary>
        private void Button5_Click(object sender, EventArgs e)
        {
            Ayuda ayuda = new Ayuda();
            // TopMost is cleared first so this form does not stay above the help window.
            TopMost = false;
            ayuda.Show();
        }

        private void btnsalir_Click(object sender, EventArgs e)
        {
            // Closing the form ends this window only; any report viewer is already closed because
            // it was shown modally.
            this.Close();
        }

        private void textBox9_MouseEnter(object sender, EventArgs e)
        {
            panel9.BackColor = Color.LightGray;
            textBox9.BackColor = Color.LightGray;
            panel9.BorderStyle = BorderStyle.Fixed3D;
            label9.BackColor = Color.LightGray;
        }

        private void textBox9_MouseLeave(object sender, EventArgs e)
        {
            panel9.BackColor = Color.White;
            textBox9.BackColor = Color.White;
            panel9.BorderStyle = BorderStyle.FixedSingle;
            label9.BackColor = Color.White;
        }

        private void textBox10_MouseEnter(object sender, EventArgs e)
        {
            panel10.BackColor = Color.LightGray;
            textBox10.BackColor = Color.LightGray;
            panel10.BorderStyle = BorderStyle.Fixed3D;
            label10.BackColor = Color.LightGray;
        }

        private void textBox10_MouseLeave(object sender, EventArgs e)
        {
            panel10.BackColor = Color.White;
            textBox10.BackColor = Color.White;
            panel10.BorderStyle = BorderStyle.FixedSingle;
            label10.BackColor = Color.White;
        }

        private void textBox9_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBox10_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is only disposed when called with disposing true. The base Dispose still
            // runs in both cases to release the form's own handle.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
