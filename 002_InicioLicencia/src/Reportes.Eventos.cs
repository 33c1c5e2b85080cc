using Humanizer;
using Microsoft.Reporting.WinForms;
using Newtonsoft.Json;
using System;
using System.Data.SQLite;
using System.Drawing;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    public partial class Reportes
    {
        /// <summary>
        /// Picks a report code from mcbtipo.SelectedIndex: 0 gives 6, 1 gives 13, 2 gives 20, 4
        /// gives 34 and 7 gives 52. Any other index does nothing. Only index 4 passes the
        /// technician's SelectedValue, and only index 7 passes id_cliente; the others send 0 for
        /// both. Convert.ToInt64 turns a null SelectedValue into 0.
        /// </summary>
        async void TextBox7_Click(object sender, EventArgs e)
        {
            Program.msgsplash = "Generando Vista de Impresión";
            // These are separate ifs, and each one reads SelectedIndex again after the previous
            // await. They are exclusive only while the selection stays the same during a report.
            if (mcbtipo.SelectedIndex == 0)
            {
                await ImprimirReporte(6, mcblapso.SelectedIndex, rbEmpresa.Checked, dtdesde.Value, dthasta.Value, Convert.ToInt64(0), Convert.ToInt64(cmbPuntoVenta.SelectedValue),Convert.ToInt64(cmbformadepago.SelectedValue),0);
            }
            if (mcbtipo.SelectedIndex == 1)
            {
                await ImprimirReporte(13, mcblapso.SelectedIndex, rbEmpresa.Checked, dtdesde.Value, dthasta.Value, Convert.ToInt64(0), Convert.ToInt64(cmbPuntoVenta.SelectedValue), Convert.ToInt64(cmbformadepago.SelectedValue),0);
            }
            if (mcbtipo.SelectedIndex == 2)
            {
                await ImprimirReporte(20, mcblapso.SelectedIndex, rbEmpresa.Checked, dtdesde.Value, dthasta.Value, Convert.ToInt64(0), Convert.ToInt64(cmbPuntoVenta.SelectedValue), Convert.ToInt64(cmbformadepago.SelectedValue),0);
            }
            if (mcbtipo.SelectedIndex == 4)
            {
                await ImprimirReporte(34, mcblapso.SelectedIndex, rbEmpresa.Checked, dtdesde.Value, dthasta.Value, Convert.ToInt64(mcbtecnico.SelectedValue), Convert.ToInt64(cmbPuntoVenta.SelectedValue), Convert.ToInt64(cmbformadepago.SelectedValue),0);
            }
            if (mcbtipo.SelectedIndex == 7)
            {
                await ImprimirReporte(52, mcblapso.SelectedIndex, rbEmpresa.Checked, dtdesde.Value, dthasta.Value, Convert.ToInt64(0), Convert.ToInt64(cmbPuntoVenta.SelectedValue), Convert.ToInt64(cmbformadepago.SelectedValue),id_cliente);
            }
        }
        /// <summary>
        /// Same layout as TextBox7_Click but with codes 7, 14, 21 and 35. There is no case for
        /// index 7, so the client argument here is always 0.
        /// </summary>
        async void TextBox8_Click(object sender, EventArgs e)
        {
            Program.msgsplash = "Generando Vista de Impresión";
            if (mcbtipo.SelectedIndex == 0)
            {
                await ImprimirReporte(7, mcblapso.SelectedIndex, rbEmpresa.Checked, dtdesde.Value, dthasta.Value, Convert.ToInt64(0), Convert.ToInt64(cmbPuntoVenta.SelectedValue), Convert.ToInt64(cmbformadepago.SelectedValue),0);
            }
            if (mcbtipo.SelectedIndex == 1)
            {
                await ImprimirReporte(14, mcblapso.SelectedIndex, rbEmpresa.Checked, dtdesde.Value, dthasta.Value, Convert.ToInt64(0), Convert.ToInt64(cmbPuntoVenta.SelectedValue), Convert.ToInt64(cmbformadepago.SelectedValue),0);
            }
            if (mcbtipo.SelectedIndex == 2)
            {
                await ImprimirReporte(21, mcblapso.SelectedIndex, rbEmpresa.Checked, dtdesde.Value, dthasta.Value, Convert.ToInt64(0), Convert.ToInt64(cmbPuntoVenta.SelectedValue), Convert.ToInt64(cmbformadepago.SelectedValue),0);
            }
            if (mcbtipo.SelectedIndex == 4)
            {
                await ImprimirReporte(35, mcblapso.SelectedIndex, rbEmpresa.Checked, dtdesde.Value, dthasta.Value, Convert.ToInt64(mcbtecnico.SelectedValue), Convert.ToInt64(cmbPuntoVenta.SelectedValue), Convert.ToInt64(cmbformadepago.SelectedValue),0);
            }
        }
        /// <summary>
        /// Acts only for index 1. Unlike the two handlers above, it does not set Program.msgsplash,
        /// so whatever text the last report left there stays in place.
        /// </summary>
        async void textBox9_Click(object sender, EventArgs e)
        {
            if (mcbtipo.SelectedIndex == 1)
            {
                await ImprimirReporte(15, mcblapso.SelectedIndex, rbEmpresa.Checked, dtdesde.Value, dthasta.Value,Convert.ToInt64(mcbtecnico.SelectedValue),Convert.ToInt64(cmbPuntoVenta.SelectedValue), Convert.ToInt64(cmbformadepago.SelectedValue),0);
            }
        }

        async void textBox10_Click(object sender, EventArgs e)
        {
            if (mcbtipo.SelectedIndex == 1)
            {
                await ImprimirReporte(16, mcblapso.SelectedIndex, rbEmpresa.Checked, dtdesde.Value, dthasta.Value,Convert.ToInt64(mcbtecnico.SelectedValue),Convert.ToInt64(cmbPuntoVenta.SelectedValue), Convert.ToInt64(cmbformadepago.SelectedValue),0);
            }
        }

        public void ImprimirReporte(int tipo, string tipofecha, string desde, string hasta, bool Empleado, string Titulo, string t1, string t2, string t3, string t4, string t5, string t6)
        {

            string t = null;
            if (Empleado)
            {
                // The queries compare the technician's display text with the Ejecutivo columns,
                // not its SelectedValue.
                t = mcbtecnico.Text;
            }
            System.Data.DataSet XSet = new System.Data.DataSet();
            try
            {

                // The connection is opened on every call and closed again in finally, whether Fill
                // succeeds or throws.
                ConLOC.Open();
                SQLiteCommand command = new SQLiteCommand(STReportes(tipo), ConLOC);
                command.Parameters.AddWithValue("@desde", desde);
                command.Parameters.AddWithValue("@hasta", hasta);
                command.Parameters.AddWithValue("@empleado", t);
                SQLiteDataAdapter XCmd = new SQLiteDataAdapter(command);
                // Fill creates one table per result set; only Tables[0] is used below.
                XCmd.Fill(XSet);
                ConLOC.Close();
            }
            catch (Exception XEx)
            {
                // On failure the message is shown and no preview opens. The finally block still
                // closes the connection.
                MessageBox.Show(XEx.Message);
                return;

            }
            finally
            {
                ConLOC.Close();
            }
            string Fecha;
            // Builds the period text for the header. With no hasta, "Mes" shows the month name and
            // year in the current culture, and any other tipofecha shows desde exactly as passed.
            // With hasta, both ends appear as dd/MM/yyyy joined by " al ". Convert.ToDateTime runs
            // outside the try, so a desde or hasta it cannot parse throws from here.
            if (string.IsNullOrEmpty(hasta))
            {
                if (tipofecha == "Mes")
                {
                    Fecha = Convert.ToDateTime(desde).ToString("MMMM/yyyy");
                }
                else
                {
                    Fecha = desde;
                }
            }
            else
            {
                Fecha = Convert.ToDateTime(desde).ToString("dd/MM/yyyy") + " al " + Convert.ToDateTime(hasta).ToString("dd/MM/yyyy");
            }
            var Reporte = new Imprimir_Reportes("reportes");
            // The names given to each ReportDataSource must match the dataset names in the report
            // definition, or the viewer cannot bind the table.
            Reporte.reportViewer1.LocalReport.DataSources.Clear();
            Reporte.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DSReporteGeneralTabla", XSet.Tables[0]));
            Reporte.reportViewer1.LocalReport.DataSources.Add(new ReportDataSource("DsReporteGeneralEncabezado", EncabezadoReporte(Fecha, t, Titulo,t1,t2,t3,t4,t5,t6).Tables[0]));
            Reporte.NombreReporte = Titulo;
            Reporte.ShowDialog();
        }

        /// <summary>
        /// Hover look for the option tiles. Entering switches the panel, text box and label to
        /// LightGray with a 3D border, and the matching MouseLeave restores Indigo with a single
        /// border. Each pair must set the same three controls so a tile never stays half
        /// highlighted.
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
            panel2.BackColor = Color.Indigo;
            textBox2.BackColor = Color.Indigo;
            panel2.BorderStyle = BorderStyle.FixedSingle;
            label2.BackColor = Color.Indigo;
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
            panel4.BackColor = Color.Indigo;
            textBox4.BackColor = Color.Indigo;
            panel4.BorderStyle = BorderStyle.FixedSingle;
            label4.BackColor = Color.Indigo;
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
            panel5.BackColor = Color.Indigo;
            textBox5.BackColor = Color.Indigo;
            panel5.BorderStyle = BorderStyle.FixedSingle;
            label5.BackColor = Color.Indigo;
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
            panel6.BackColor = Color.Indigo;
            textBox6.BackColor = Color.Indigo;
            panel6.BorderStyle = BorderStyle.FixedSingle;
            label6.BackColor = Color.Indigo;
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
            panel7.BackColor = Color.Indigo;
            textBox7.BackColor = Color.Indigo;
            panel7.BorderStyle = BorderStyle.FixedSingle;
            label7.BackColor = Color.Indigo;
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
            panel8.BackColor = Color.Indigo;
            textBox8.BackColor = Color.Indigo;
            panel8.BorderStyle = BorderStyle.FixedSingle;
            label8.BackColor = Color.Indigo;
        }
        private void TextBox3_MouseLeave(object sender, EventArgs e)
        {
            panel3.BackColor = Color.Indigo;
            textBox3.BackColor = Color.Indigo;
            panel3.BorderStyle = BorderStyle.FixedSingle;
            label3.BackColor = Color.Indigo;
        }

        private void ContextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void ToolStripTextBox1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Regenerates on CloseUp rather than ValueChanged, so picking from the calendar runs
        /// Btngen_Click once, when the drop-down closes. A date typed without opening the drop-down
        /// does not regenerate.
        /// </summary>
        private void Dtdesde_CloseUp(object sender, EventArgs e)
        {
            // Here and in the handlers below, Btngen_Click is called with a null sender and null
            // args, so it must not read either.
            Btngen_Click(null, null);
        }

        private void Dthasta_CloseUp(object sender, EventArgs e)
        {
            Btngen_Click(null, null);
        }

        /// <summary>
        /// SelectionChangeCommitted fires only when the user makes a choice, not when the list is
        /// filled or set from code.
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
        private void Resumen_Shown(object sender, EventArgs e)
        {
        }

        private void TextBox2_TextChanged(object sender, EventArgs e)
        {
        }

        private void TextBox7_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// TopMost is cleared before Show so the non-modal help window is not kept behind this
        /// form.
        /// </summary>
        private void Button5_Click(object sender, EventArgs e)
        {
            Ayuda d = new Ayuda();
            TopMost = false;
            d.Show();
        }

        private void btnsalir_Click(object sender, EventArgs e)
        {
            Close();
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
            panel9.BackColor = Color.Indigo;
            textBox9.BackColor = Color.Indigo;
            panel9.BorderStyle = BorderStyle.FixedSingle;
            label9.BackColor = Color.Indigo;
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
            panel10.BackColor = Color.Indigo;
            textBox10.BackColor = Color.Indigo;
            panel10.BorderStyle = BorderStyle.FixedSingle;
            label10.BackColor = Color.Indigo;
        }
        private void textBox9_TextChanged(object sender, EventArgs e)
        {

        }

        private void textBox10_TextChanged(object sender, EventArgs e)
        {

        }

        private void panelformapago_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// CheckedChanged fires both when rbSucursal gains its check and when it loses it, so
        /// switching either way regenerates.
        /// </summary>
        private void rbSucursal_CheckedChanged(object sender, EventArgs e)
        {
            Btngen_Click(null, null);
        }

        /// <summary>
        /// SelectedIndexChanged also fires when the index changes from code, such as when the list
        /// is bound. Btngen_Click can therefore run while the form is still being filled.
        /// </summary>
        private void cmbPuntoVenta_SelectedIndexChanged(object sender, EventArgs e)
        {
            Btngen_Click(null, null);
        }

        /// <summary>
        /// A click on a tile's label goes to the same handler as its text box, so either part of
        /// the tile starts the report.
        /// </summary>
        private void label1_Click(object sender, EventArgs e)
        {
            TextBox1_Click(null, null);
        }

        private void label2_Click(object sender, EventArgs e)
        {
            TextBox2_Click(null, null);
        }

        private void label3_Click(object sender, EventArgs e)
        {
            TextBox3_Click(null, null);
        }

        private void label4_Click(object sender, EventArgs e)
        {
            TextBox4_Click(null, null);
        }

        private void label5_Click(object sender, EventArgs e)
        {
            TextBox5_Click(null, null);
        }

        private void label6_Click(object sender, EventArgs e)
        {
            TextBox6_Click(null, null);
        }

        private void label7_Click(object sender, EventArgs e)
        {
            TextBox7_Click(null, null);
        }

        private void label8_Click(object sender, EventArgs e)
        {
            TextBox8_Click(null, null);
        }

        private void label9_Click(object sender, EventArgs e)
        {
            textBox9_Click(null, null);
        }

        private void label10_Click(object sender, EventArgs e)
        {
            textBox10_Click(null, null);
        }

        private void cmbformadepago_SelectedIndexChanged(object sender, EventArgs e)
        {
            Btngen_Click(null, null);
        }

        private void textBox9_TextChanged_1(object sender, EventArgs e)
        {

        }

        private void btnsalir_Click_1(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Opens the client list in selection mode and, only on OK, reads the current row of its
        /// grid. That grid must have the columns nombre, tipo_doc, documento and id. On cancel,
        /// txt_cliente and id_cliente keep their previous values.
        /// </summary>
        private void btnclientes_Click(object sender, EventArgs e)
        {
            Clientes_listar d = new Clientes_listar();
            d.Facturacion = true;
            d.btnselec.Visible = true;
            d.SeleccionarCliente = true;
            if (d.ShowDialog() == DialogResult.OK)
            {
                txt_cliente.Text = d.dataGridView1.CurrentRow.Cells["nombre"].Value.ToString() + " | (" + d.dataGridView1.CurrentRow.Cells["tipo_doc"].Value.ToString() + ") " + d.dataGridView1.CurrentRow.Cells["documento"].Value.ToString();
                // id_cliente is set before Clientes runs, and it is the value TextBox7_Click sends
                // for index 7.
                id_cliente = Convert.ToInt64(d.dataGridView1.CurrentRow.Cells["id"].Value.ToString());
                Clientes(dtdesde.Value, dthasta.Value, mcblapso.SelectedIndex,id_cliente,rbEmpresa.Checked);
            }
        }

        private void ayuda1_Click(object sender, EventArgs e)
        {

        }

        private void textBox5_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Standard dispose pattern: components are released only when disposing is true, and the
        /// base class runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
