/*
 * Handles the input events and the save path of a repair-order reception form. Nine buttons build
 * a numeric unlock pattern in txtclave, and other handlers reset, accept or cancel that pattern.
 * btngenerar_Click checks the form, then saves the client, order, preventa and movement in that
 * order. It then forwards orders that have a locator to an external API through
 * SubirZendatiaExterno, handles any advance payment, prints the order and shows the order queue.
 * When the external upload or the advance remito fails, BorrarOrdenMovimiento removes the order's
 * rows from three tables over the shared ConLOC connection, and also removes uploaded images when
 * hayimagenes is set.
 */
using System;
using System.Collections;
using System.Data.SQLite;
using System.Drawing;
using System.Net;
using System.Threading;
using System.Windows.Forms;
using MetroFramework.Controls;
using Newtonsoft.Json;
using RestSharp;

namespace Inicio_Licencia
{
    public partial class Recepcion : Form
    {
        /// <summary>
        /// Each digit handler appends its digit to patron2, mirrors the result in patron and
        /// txtclave, and disables its own button with a red border, so each digit can appear at
        /// most once until button14 resets them; pressing 3, then 7, then 1 gives "371".
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            patron = string.Format("{0}{1}", patron2, "1");
            txtclave.Text = patron;
            patron2 = patron;
            btn1.Enabled = false;
            btn1.FlatAppearance.BorderColor = Color.Red;
        }

        private void button6_Click(object sender, EventArgs e)
        {
            patron = string.Format("{0}{1}", patron2, "2");
            txtclave.Text = patron;
            patron2 = patron;
            btn2.Enabled = false;
            btn2.FlatAppearance.BorderColor = Color.Red;
        }

        private void button7_Click(object sender, EventArgs e)
        {
            patron = string.Format("{0}{1}", patron2, "3");
            txtclave.Text = patron;
            patron2 = patron;
            btn3.Enabled = false;
            btn3.FlatAppearance.BorderColor = Color.Red;
        }

        /// <summary>
        /// This handler appends 4 and locks btn4; in the same way button9 adds 5, button8 adds 6,
        /// button13 adds 7, button12 adds 8 and button11 adds 9, so the handler names do not follow
        /// the digits.
        /// </summary>
        private void button10_Click(object sender, EventArgs e)
        {
            patron = string.Format("{0}{1}", patron2, "4");
            txtclave.Text = patron;
            patron2 = patron;
            btn4.Enabled = false;
            btn4.FlatAppearance.BorderColor = Color.Red;
        }

        private void button9_Click(object sender, EventArgs e)
        {
            patron = string.Format("{0}{1}", patron2, "5");
            txtclave.Text = patron;
            patron2 = patron;
            btn5.Enabled = false;
            btn5.FlatAppearance.BorderColor = Color.Red;
        }

        private void button8_Click(object sender, EventArgs e)
        {
            patron = string.Format("{0}{1}", patron2, "6");
            txtclave.Text = patron;
            patron2 = patron;
            btn6.Enabled = false;
            btn6.FlatAppearance.BorderColor = Color.Red;
        }

        private void button13_Click(object sender, EventArgs e)
        {
            patron = string.Format("{0}{1}", patron2, "7");
            txtclave.Text = patron;
            patron2 = patron;
            btn7.Enabled = false;
            btn7.FlatAppearance.BorderColor = Color.Red;
        }

        private void button12_Click(object sender, EventArgs e)
        {
            patron = string.Format("{0}{1}", patron2, "8");
            txtclave.Text = patron;
            patron2 = patron;
            btn8.Enabled = false;
            btn8.FlatAppearance.BorderColor = Color.Red;
        }

        private void button11_Click(object sender, EventArgs e)
        {
            patron = string.Format("{0}{1}", patron2, "9");
            txtclave.Text = patron;
            patron2 = patron;
            btn9.Enabled = false;
            btn9.FlatAppearance.BorderColor = Color.Red;
        }

        /// <summary>
        /// Full reset: empties txtclave, patron and patron2 and re-enables all nine buttons with
        /// their gray border, so a new pattern starts from nothing.
        /// </summary>
        private void button14_Click(object sender, EventArgs e)
        {
            txtclave.Text = "";
            patron = "";
            patron2 = "";
            btn1.Enabled = true;
            btn2.Enabled = true;
            btn3.Enabled = true;
            btn4.Enabled = true;
            btn5.Enabled = true;
            btn6.Enabled = true;
            btn7.Enabled = true;
            btn8.Enabled = true;
            btn9.Enabled = true;
            btn1.FlatAppearance.BorderColor = Color.DarkGray;
            btn2.FlatAppearance.BorderColor = Color.DarkGray;
            btn3.FlatAppearance.BorderColor = Color.DarkGray;
            btn4.FlatAppearance.BorderColor = Color.DarkGray;
            btn5.FlatAppearance.BorderColor = Color.DarkGray;
            btn6.FlatAppearance.BorderColor = Color.DarkGray;
            btn7.FlatAppearance.BorderColor = Color.DarkGray;
            btn8.FlatAppearance.BorderColor = Color.DarkGray;
            btn9.FlatAppearance.BorderColor = Color.DarkGray;
        }

        /// <summary>
        /// Accepts the pattern by copying patron into txtclave and hiding panel5, leaving patron
        /// and the disabled buttons as they are.
        /// </summary>
        private void button15_Click(object sender, EventArgs e)
        {
            txtclave.Text = patron;
            panel5.Visible = false;
        }

        /// <summary>
        /// Cancels by emptying txtclave and graying the borders, but unlike button14 it keeps
        /// patron and patron2 and leaves the pressed buttons disabled, so the next digit is still
        /// appended to the old pattern.
        /// </summary>
        private void btncerrar_Click(object sender, EventArgs e)
        {
            txtclave.Text = "";
            panel5.Visible = false;
            btn1.FlatAppearance.BorderColor = Color.DarkGray;
            btn2.FlatAppearance.BorderColor = Color.DarkGray;
            btn3.FlatAppearance.BorderColor = Color.DarkGray;
            btn4.FlatAppearance.BorderColor = Color.DarkGray;
            btn5.FlatAppearance.BorderColor = Color.DarkGray;
            btn6.FlatAppearance.BorderColor = Color.DarkGray;
            btn7.FlatAppearance.BorderColor = Color.DarkGray;
            btn8.FlatAppearance.BorderColor = Color.DarkGray;
            btn9.FlatAppearance.BorderColor = Color.DarkGray;
        }

        private void chkpatron_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void btn1_Paint(object sender, PaintEventArgs e)
        {
        }

        private void btnsalir_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void pictureBox1_Click_1(object sender, EventArgs e)
        {
        }

        private void pictureBox2_Click_1(object sender, EventArgs e)
        {
            // The RowCount guard keeps RemoveAt from running on an empty grid.
            if (dataGridView1.RowCount > 0)
            {
                dataGridView1.Rows.RemoveAt(dataGridView1.CurrentRow.Index);
                total = 0.0;
                foreach (DataGridViewRow item in (IEnumerable)dataGridView1.Rows)
                {
                    total += Convert.ToDouble(item.Cells[4].Value);
                }
                txttotalsr.Text = total.ToString("N2");
            }
        }

        private void dataGridView1_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
        }

        private void dataGridView1_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // Sets the two-decimal number format on columns 4 and 5 each time a cell is formatted;
            // parsing sets it again on column 4.
            dataGridView1.Columns[4].DefaultCellStyle.Format = "N2";
            dataGridView1.Columns[5].DefaultCellStyle.Format = "N2";
        }

        private void dataGridView1_CellParsing(object sender, DataGridViewCellParsingEventArgs e)
        {
            dataGridView1.Columns[4].DefaultCellStyle.Format = "N2";
        }

        private void pictureBox3_Click(object sender, EventArgs e)
        {
        }

        private void txtcodigosr_KeyPress(object sender, KeyPressEventArgs e)
        {
            _ = e.KeyChar;
        }

        private void txtcodigosr_Click(object sender, EventArgs e)
        {
        }

        private void txtcodigosr_Leave(object sender, EventArgs e)
        {
        }

        private void txtcodigosr_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtprecio1_Click(object sender, EventArgs e)
        {
        }

        private void txtprecio2_Click(object sender, EventArgs e)
        {
        }

        private void txtprecio3_Click(object sender, EventArgs e)
        {
        }

        private void txtserialsr_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void txtmodelo_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void txtcolor_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        /// <summary>
        /// Enter moves focus along fixed chains: txtclave to txtemailacc to txtclaveacc,
        /// txtreparacion to txtnotaint to button1, and fechahorario to txtdniejecutivo.
        /// </summary>
        private void txtclave_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtemailacc.Focus();
            }
        }

        private void txtemailacc_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtclaveacc.Focus();
            }
        }

        private void txtclaveacc_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void cmbrep1_KeyPress(object sender, KeyPressEventArgs e)
        {
            _ = e.KeyChar;
        }

        private void cmbrep2_KeyPress(object sender, KeyPressEventArgs e)
        {
            _ = e.KeyChar;
        }

        private void cmbrep3_KeyPress(object sender, KeyPressEventArgs e)
        {
            _ = e.KeyChar;
        }

        private void cmbrep4_KeyPress(object sender, KeyPressEventArgs e)
        {
            _ = e.KeyChar;
        }

        private void cmbrep5_KeyPress(object sender, KeyPressEventArgs e)
        {
            _ = e.KeyChar;
        }

        private void cmbrep6_KeyPress(object sender, KeyPressEventArgs e)
        {
            _ = e.KeyChar;
        }

        private void cmbrep7_KeyPress(object sender, KeyPressEventArgs e)
        {
            _ = e.KeyChar;
        }

        private void cmbrep8_KeyPress(object sender, KeyPressEventArgs e)
        {
            _ = e.KeyChar;
        }

        private void cmbrep9_KeyPress(object sender, KeyPressEventArgs e)
        {
            _ = e.KeyChar;
        }

        private void cmbrep10_KeyPress(object sender, KeyPressEventArgs e)
        {
            _ = e.KeyChar;
        }

        private void txtobservaciones_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void txtobservaciones_TextChanged(object sender, EventArgs e)
        {
            // Any change to the observations enables txtreparacion, which btngenerar_Click later
            // requires to be non-empty.
            txtreparacion.Enabled = true;
        }

        private void txtreparacion_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtnotaint.Focus();
            }
        }

        private void txtnotaint_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                button1.Focus();
            }
        }

        private void txtreparacion_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtdniejecutivo_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Enter here calls CargarEjecutivo; btngenerar_Click checks TxtEjecutivo rather than
            // this box, so an executive counts as entered only once TxtEjecutivo has text.
            if (e.KeyChar == '\r')
            {
                CargarEjecutivo();
            }
        }

        private void cmbestado_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void fechahorario_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\r')
            {
                txtdniejecutivo.Focus();
            }
        }

        /// <summary>
        /// Checks run in a fixed order and the first failure shows its message, focuses the field
        /// and stops, so at most one message appears per click. Nothing is written until every
        /// check has passed.
        /// </summary>
        private void btngenerar_Click(object sender, EventArgs e)
        {
            // An empty advance becomes "0" so that the numeric parse further down sees a number.
            if (string.IsNullOrEmpty(txtadelanto.Text))
            {
                txtadelanto.Text = "0";
            }
            // Only a Program.Cargo of "Personalizado" is checked here: such a user without the
            // "recepcion-sin-preventa" permission cannot book while the grid has no rows.
            if (Program.Cargo == "Personalizado" && !Herrami.ValidarPermiso("recepcion-sin-preventa") && dataGridView1.Rows.Count <= 0)
            {
                MessageBox.Show("Este usuario no tiene los permisos suficientes para Recepcionar Equipos sin Preventa", "SAT - Permisos Insuficientes", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }
            if (string.IsNullOrEmpty(mtxtdni.Text))
            {
                MessageBox.Show("Debe ingresar un DNI", "SAT - Recepción", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                mtxtdni.Focus();
                return;
            }
            if (string.IsNullOrEmpty(cmbID.Text))
            {
                MessageBox.Show("Debe ingresar un Tipo de Identificación", "SAT - Recepción", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                cmbID.Focus();
                return;
            }
            if (string.IsNullOrEmpty(mtxtnombre.Text))
            {
                MessageBox.Show("Debe ingresar un Nombre", "SAT - Recepción", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                mtxtnombre.Focus();
                return;
            }
            if (string.IsNullOrEmpty(txtserial.Text))
            {
                MessageBox.Show("Debe ingresar un Serial", "SAT - Recepción", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtserial.Focus();
                return;
            }
            if (string.IsNullOrEmpty(txtmodelo.Text))
            {
                MessageBox.Show("Debe ingresar un Modelo", "SAT - Recepción", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtmodelo.Focus();
                return;
            }
            // The email must be both present and accepted by Herrami.ValidarEmail.
            if (string.IsNullOrEmpty(mtxtemail.Text) || !Herrami.ValidarEmail(mtxtemail.Text))
            {
                MessageBox.Show("Debe ingresar un Email Valido", "SAT - Recepción", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                mtxtemail.Focus();
                return;
            }
            if (string.IsNullOrEmpty(txtreparacion.Text))
            {
                MessageBox.Show("Debe ingresar una reparación para continuar", "SAT - Recepción", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtreparacion.Focus();
                return;
            }
            // The checklist gate applies only while btncheck is visible, and its text must then be
            // exactly "Completado".
            if (btncheck.Text != "Completado" && btncheck.Visible)
            {
                MessageBox.Show("Debe completar el Checklist antes de continuar", "SAT - Recepción", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            if (string.IsNullOrEmpty(TxtEjecutivo.Text))
            {
                MessageBox.Show("Debe ingresar un DNI de Ejecutivo valido", "SAT - Recepción", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                txtdniejecutivo.Focus();
                return;
            }
            // A delivery date is required only when the state is "Recibido" and the button still
            // shows its placeholder. The turn dialog opens on the current FechaTurno with this
            // form's rubro, and the rubro is locked.
            if (btnfechapactada.Text == "Seleccione Fecha de Reparación" && cmbestado.Text == "Recibido")
            {
                MessageBox.Show("Debe seleccionar la fecha pactada para entrega del equipo", "SAT - Sin Fecha Pactada", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                SeleccioneTurno x = new SeleccioneTurno();
                x.fechahorario.Value = FechaTurno;
                x.TipoReparaciones();
                x.cmbrubro.Text = cmbrubro.Text;
                x.cmbrubro.Enabled = false;
                x.ShowDialog();
                if (x.DialogResult == DialogResult.OK)
                {
                    FechaTurno = x.fechahorario.Value;
                    string text = "";
                    // A time of exactly 00:00 counts as date-only: midnight shows as dd-MM-yyyy,
                    // while 14:30 shows as dd-MM-yyyy HH:mm.
                    text = ((!(FechaTurno.ToString("HH:mm") == "00:00")) ? FechaTurno.ToString("dd-MM-yyyy HH:mm") : FechaTurno.ToString("dd-MM-yyyy"));
                    btnfechapactada.Text = "Fecha Sel: " + text;
                    btnfechapactada.BackColor = Color.Green;
                }
                else
                {
                    // Cancelling the dialog puts back the red placeholder and stops the save.
                    btnfechapactada.Text = "Seleccione Fecha de Reparación";
                    btnfechapactada.BackColor = Color.Red;
                    return;
                }
            }
            // An order with a locator is external and needs connectivity before anything is saved;
            // an order without one skips this check.
            if (!Herrami.HayInternet() && !string.IsNullOrEmpty(lbllocalizador.Text))
            {
                MessageBox.Show("Para Procesar esta orden necesita de una conexión a internet activa", "SAT - Externos - Sin Internet", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                btngenerar.Focus();
                return;
            }
            // CorrerProceso runs on its own thread while the saves run on the UI thread. Every
            // path from here on sets Program.msgsplash to "Listo..." before leaving.
            ThreadStart start = CorrerProceso;
            Thread thread = new Thread(start);
            thread.Start();
            Program.msgsplash = "Cargando...";
            Thread.Sleep(100);
            // The client is saved only when there is no locator, and its result does not gate the
            // steps below.
            if (string.IsNullOrEmpty(lbllocalizador.Text))
            {
                GuardarCliente();
            }
            // The saves are chained: the preventa runs only after the order is saved, and the
            // movement only after the preventa. A false from any of them ends the method with only
            // the status text updated.
            if (GuardarOrden())
            {
                if (GuardarPreventa())
                {
                    if (GuardarMovimiento())
                    {
                        // The order is forwarded only after the local rows exist. On failure,
                        // SubirZendatiaExterno itself deletes them, and the booking stops.
                        if (!string.IsNullOrEmpty(lbllocalizador.Text) && !SubirZendatiaExterno())
                        {
                            Program.msgsplash = "Listo...";
                            MessageBox.Show("No se pudo procesar esta orden", "SAT - Externos - Error", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                            return;
                        }
                        if (!string.IsNullOrEmpty(txtadelanto.Text))
                        {
                            try
                            {
                                // A positive advance needs a confirmed remito. If the Facturacion
                                // dialog returns anything but OK, the order's rows are deleted and
                                // the booking stops. A zero advance skips this step. Text that
                                // does not parse throws, its message is shown, and the flow goes
                                // on to printing.
                                if (Convert.ToDouble(txtadelanto.Text) > 0.0)
                                {
                                    Program.msgsplash = "Preparando Remito de Adelanto";
                                    Facturacion facturacion = new Facturacion();
                                    facturacion.remitar = true;
                                    // The remito gets the identification type, the DNI, the parsed
                                    // amount and the new order number as text.
                                    facturacion.remitarseña(cmbID.Text, mtxtdni.Text, Convert.ToDouble(txtadelanto.Text), idorden.ToString());
                                    Program.msgsplash = "Listo...";
                                    Thread.Sleep(100);
                                    MessageBox.Show("La Orden: " + idorden + ", Tiene un adelanto asignado, se debe remitar", "Orden con adelanto", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                                    if (facturacion.ShowDialog() != DialogResult.OK)
                                    {
                                        Program.msgsplash = "Listo...";
                                        BorrarOrdenMovimiento(idorden.ToString());
                                        MessageBox.Show("No se pudo Remitar el Adelanto, debe remitar el adelanto para continuar o declarar el adelanto en 0,00", "Recepción Sin Remitar Adelanto", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                                        return;
                                    }
                                }
                            }
                            catch (Exception ex)
                            {
                                MessageBox.Show(ex.Message);
                                Program.msgsplash = "Listo...";
                            }
                        }
                        // The new order is printed with false and added to OrdenesMR. The label
                        // uses the singular only for one order: 1 gives "1 Orden", 3 gives "3
                        // Ordenes".
                        Imprimir(idorden, false);
                        OrdenesMR.Add(idorden);
                        if (OrdenesMR.Count > 1)
                        {
                            blblcont.Text = OrdenesMR.Count + " Ordenes";
                        }
                        else
                        {
                            blblcont.Text = OrdenesMR.Count + " Orden";
                        }
                        Program.msgsplash = "Listo...";
                        Thread.Sleep(100);
                        // The queue dialog receives the shared OrdenesMR list, and its Respuesta
                        // picks how the booking ends.
                        ColaOrdenes colaOrdenes = new ColaOrdenes();
                        colaOrdenes.Ordenes = OrdenesMR;
                        colaOrdenes.ShowDialog();
                        // The date button returns to its red placeholder before any branch, so the
                        // next order must pick its own date.
                        btnfechapactada.Text = "Seleccione Fecha de Reparación";
                        btnfechapactada.BackColor = Color.Red;
                        // Respuesta 0 lists the queued orders as not printed and resets with true.
                        // 1 resets with false. 2 prints every queued order with true and resets
                        // with true. Any other value resets nothing. The list keeps a trailing
                        // separator, for example "12, 13, ".
                        if (colaOrdenes.Respuesta == 0)
                        {
                            string ordenes = null;
                            foreach (int ordenMR in OrdenesMR)
                            {
                                ordenes = ordenes + ordenMR + ", ";
                            }
                            MessageBox.Show("No se imprimieron las ordenes: ( " + ordenes + " ) \r\n\r\nPero fueron generadas con exito...", "Ordenes Generadas...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            ReiniciarRecepcion(true);
                        }
                        if (colaOrdenes.Respuesta == 1)
                        {
                            ReiniciarRecepcion(false);
                        }
                        if (colaOrdenes.Respuesta == 2)
                        {
                            string ordenes = null;
                            foreach (int ordenMR in OrdenesMR)
                            {
                                ordenes = ordenes + ordenMR + ", ";
                                Imprimir(ordenMR, true);
                            }
                            MessageBox.Show("Las ordenes: ( " + ordenes + " ) fueron generadas con exito...", "Ordenes Generadas...", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                            ReiniciarRecepcion(true);
                        }
                    }
                    else
                    {
                        Program.msgsplash = "Listo...";
                        Thread.Sleep(100);
                    }
                }
                else
                {
                    Program.msgsplash = "Listo...";
                    Thread.Sleep(100);
                }
            }
            Program.msgsplash = "Listo...";
            Thread.Sleep(100);
        }

        private void EditarSubidadeImagenes()
        {
            // The movement id joins licence, branch, order and id_mov: licence 7, branch 2, order
            // 150 and id_mov 3 give "RCEP-7-2-150-3". Herrami receives it with preidMovimiento and
            // a note.
            id_mov_new = "RCEP-" + Program.id_licencia + "-" + Program.id_sucursal + "-" + idorden + "-" + id_mov;
            string nota = "Imagenes de Recepción de la Orden: " + idorden;
            if (!Herrami.EditarSubidadeImagenesenRecepcion(preidMovimiento, id_mov_new, nota))
            {
                // On failure the order is kept; the user is only warned and told where to add
                // images again, and CorrerProceso is started again on a new thread.
                MessageBox.Show("Hubo un error subiendo las imagenes asociadas a esta orden...\n\r\n\rPuede continuar la recepcion y agregar las imagenes nuevamente desde: Detalle de Orden > Movimientos > Imagenes", "SAT - Imagenes", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                ThreadStart start = CorrerProceso;
                Thread thread = new Thread(start);
                thread.Start();
                Program.msgsplash = "Cargando...";
                Thread.Sleep(100);
            }
        }

        /// <summary>
        /// Needs both connectivity and Program.Aldera. Returns true only when the API answers 200
        /// with Status "100" and the returned locator is stored locally. Every other outcome,
        /// including no connectivity, a non-200 reply, an exception or a failed local update, ends
        /// with BorrarOrdenMovimiento for idorden and false.
        /// </summary>
        private bool SubirZendatiaExterno()
        {
            if (Herrami.HayInternet() && Program.Aldera)
            {
                try
                {
                    // recibe is the company id with its hyphens removed and trimmed, so "12-345"
                    // becomes "12345".
                    string recibe = Program.idempresa.Replace("-", "").ToString().Trim();
                    string value = Program.nomempresa;
                    EnviarExternoAPI enviarExternoAPI = new EnviarExternoAPI();
                    // The second instance only receives the decoded response; the first is the
                    // request body.
                    EnviarExternoAPI enviarExternoAPI2 = new EnviarExternoAPI();
                    RestClient restClient = new RestClient(Program.APIURL + "api/externos/insertar");
                    RestRequest restRequest = new RestRequest(Method.POST);
                    restRequest.AddHeader("content-type", "application/json");
                    enviarExternoAPI.id = Program.idempresa;
                    enviarExternoAPI.recibe = recibe;
                    enviarExternoAPI.token = Program.ID;
                    enviarExternoAPI.tiporep = Tiporepext;
                    enviarExternoAPI.orden = ordenext;
                    enviarExternoAPI.modelo = txtmodelo.Text;
                    enviarExternoAPI.fabricante = txtequipo.Text;
                    enviarExternoAPI.Color = txtcolor.Text;
                    enviarExternoAPI.ClavePantalla = txtclave.Text;
                    enviarExternoAPI.EmailACC = txtemailacc.Text;
                    enviarExternoAPI.ClaveACC = txtclaveacc.Text;
                    enviarExternoAPI.Serial = txtserial.Text;
                    enviarExternoAPI.ReparacionSol = txtreparacion.Text;
                    enviarExternoAPI.Estado = "Recibido Externo";
                    // The timestamp is sent as local time in yyyy-MM-dd HH:mm:ss form.
                    enviarExternoAPI.Fecha = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss");
                    enviarExternoAPI.TallerExterno = value;
                    enviarExternoAPI.CHK = Chk;
                    enviarExternoAPI.RCHK = RChk;
                    enviarExternoAPI.Ejecutivo = TxtEjecutivo.Text;
                    enviarExternoAPI.Localizador = lbllocalizador.Text;
                    // Warranty orders send Condicion "G"; all other orders send an empty string.
                    if (chkgarantia.Checked)
                    {
                        enviarExternoAPI.Condicion = "G";
                    }
                    else
                    {
                        enviarExternoAPI.Condicion = "";
                    }
                    restRequest.AddJsonBody(enviarExternoAPI);
                    IRestResponse restResponse = restClient.Execute(restRequest);
                    string content = restResponse.Content;
                    // A non-200 status skips this block and falls through to the final delete,
                    // returning false without a message.
                    if (restResponse.StatusCode == HttpStatusCode.OK)
                    {
                        enviarExternoAPI2 = JsonConvert.DeserializeObject<EnviarExternoAPI>(content);
                        if (enviarExternoAPI2.Status == "100")
                        {
                            // The remote side has already accepted the order at this point, yet a
                            // failed local locator update still deletes the local rows and returns
                            // false.
                            if (!ActualizarOrdenExterno(idorden, enviarExternoAPI2.Localizador))
                            {
                                BorrarOrdenMovimiento(idorden.ToString());
                                return false;
                            }
                            return true;
                        }
                        MessageBox.Show("Error Enviando Externo a ZendaTia: " + enviarExternoAPI2.Status);
                        BorrarOrdenMovimiento(idorden.ToString());
                        return false;
                    }
                }
                catch (Exception ex)
                {
                    // After the catch, control also reaches the delete at the end of the method,
                    // so the delete runs a second time for the same order.
                    MessageBox.Show("Error en Metodo Subir Externo a ZendaTia: " + ex.Message + " - " + ex.StackTrace);
                    BorrarOrdenMovimiento(idorden.ToString());
                }
            }
            else
            {
                MessageBox.Show("Para Procesar esta orden debe tener una conexión a internet activa", "SAT - Externos - Sin Internet");
                BorrarOrdenMovimiento(idorden.ToString());
                return false;
            }
            BorrarOrdenMovimiento(idorden.ToString());
            return false;
        }

        /// <summary>
        /// Writes the returned locator on every Movimientos row of the order. ConLOC must be closed
        /// on entry, because opening an open connection throws, and both paths close it again.
        /// Errors become a message and a false result rather than an exception.
        /// </summary>
        private bool ActualizarOrdenExterno(int idorden, string localizador)
        {
            try
            {
                ConLOC.Open();
                string cmdText = "UPDATE Movimientos SET Localizador = @localizador Where Orden = @orden";
                SQLiteCommand sQLiteCommand = new SQLiteCommand(cmdText, ConLOC);
                sQLiteCommand.Parameters.AddWithValue("@localizador", localizador);
                sQLiteCommand.Parameters.AddWithValue("@orden", idorden);
                sQLiteCommand.ExecuteNonQuery();
                sQLiteCommand.Dispose();
                ConLOC.Close();
                return true;
            }
            catch (Exception ex)
            {
                ConLOC.Close();
                MessageBox.Show("Error Guardando Localizador Externo: " + ex.Message, "SAT - Externos - Error", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
        }

        /// <summary>
        /// Deletes the order from Ordenes, its rows from Movimientos and the matching Preventa
        /// rows, matched by PreOrden, in one command. It has no try block, so an open or SQL error
        /// reaches the caller. Images are removed only after the rows and only when hayimagenes is
        /// set.
        /// </summary>
        public void BorrarOrdenMovimiento(string orden)
        {
            ConLOC.Open();
            string cmdText = "DELETE FROM Ordenes WHERE Orden = @Orden; DELETE FROM Movimientos WHERE Orden = @Orden; DELETE FROM Preventa WHERE PreOrden = @Orden;";
            SQLiteCommand sQLiteCommand = new SQLiteCommand(cmdText, ConLOC);
            sQLiteCommand.Parameters.AddWithValue("@Orden", orden);
            sQLiteCommand.ExecuteNonQuery();
            sQLiteCommand.Dispose();
            ConLOC.Close();
            if (hayimagenes)
            {
                EliminarImagenes();
            }
        }

        /// <summary>
        /// Removes the uploaded images that are keyed by preidMovimiento through
        /// Herrami.EliminarImagenSubida.
        /// </summary>
        private void EliminarImagenes()
        {
            Herrami.EliminarImagenSubida("", preidMovimiento);
        }
    }
}
