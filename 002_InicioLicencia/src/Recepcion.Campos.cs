/*
 * Event handlers for the reception form drive data entry field by field. Enter keys move focus
 * along a fixed chain of inputs, and changes to the category, serial, state or country controls
 * show, hide or reset the sections that depend on them. Icons beside the name, phone and email
 * boxes flip between a check and a cross as their text is validated. Modal dialogs for warranty
 * orders, appointment dates, locators, images and queued orders return their results into shared
 * form fields such as esGarantia, Condicion, FechaTurno, Plat and OrdenesMR, which the rest of the
 * form reads later.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using MetroFramework.Controls;
using MetroFramework.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using Inicio_Licencia.Properties;


namespace Inicio_Licencia
{
    public partial class Recepcion : Form
    {
        /// <summary>
        /// A new category invalidates any date already picked, so the date button goes back to red
        /// and its prompt text before anything else happens.
        /// </summary>
        private void Cmbrubro_SelectionChangeCommitted_1(object sender, EventArgs e)
        {
            btnfechapactada.Text = "Seleccione Fecha de Reparación";
            btnfechapactada.BackColor = System.Drawing.Color.Red;
            if (!string.IsNullOrEmpty(cmbrubro.Text))
            {
                // Only the first 20 entries of Chk and RChk are zeroed, so both arrays must hold
                // at least 20 entries or Array.Clear throws; the checklist button is then painted
                // red and marked incomplete until the checklist is done again.
                System.Array.Clear(Chk, 0, 20);
                System.Array.Clear(RChk, 0, 20);
                gbchk.Visible = true;
                txtserial.Visible = true;
                var checklist = btncheck;
                checklist.BackColor = System.Drawing.Color.Red;
                checklist.FlatStyle = FlatStyle.Flat;
                checklist.FlatAppearance.BorderColor = System.Drawing.Color.Red;
                checklist.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Red;
                checklist.FlatAppearance.BorderSize = 1;
                btncheck.Text = "Incompleto";
            }
        }

        /// <summary>
        /// KeyChar 13 is the Enter key; an empty serial blocks the equipment lookup and returns
        /// focus to the box instead.
        /// </summary>
        private void Txtserial_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                if (string.IsNullOrEmpty(txtserial.Text))
                {
                    MessageBox.Show("No se puede dejar el omitir el serial del equipo", "SAT - Recepción", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    txtserial.Focus();
                    return;
                }

                CargarEquipo();
            }
        }

        /// <summary>
        /// Any edit to the serial means a different device, so the warranty flag and every device
        /// detail typed for the old serial are wiped. Clearing chkgarantia re-enters
        /// Chkgaranti_CheckedChanged, whose unchecked branch also resets esGarantia and Condicion.
        /// </summary>
        private void Txtserial_TextChanged_1(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtserial.Text))
            {
                gbobser.Visible = false;
                gbrepara.Visible = false;
                gbnotas.Visible = false;
                lblsinserialdatos.Visible = true;
                return;
            }

            // This reset runs on each keystroke, so callers that fill the form in code must set
            // txtserial before the fields below or their values are erased.
            chkgarantia.CheckState = CheckState.Unchecked;
            txtasociar.Text = "";
            txtmodelo.Text = "";
            txtequipo.Text = "";
            txtcolor.Text = "";
            txtclave.Text = "";
            txtclaveacc.Text = "";
            txtemailacc.Text = "";
        }

        private void Txtequipo_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The Enter-key handlers form one focus chain: equipo, modelo, color, garantia, clave,
        /// email account, account password and then the checklist button.
        /// </summary>
        private void Txtequipo_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtmodelo.Focus();
            }
        }

        private void Txtmodelo_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtcolor.Focus();
            }
        }

        private void Txtcolor_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                chkgarantia.Focus();
            }
        }

        /// <summary>
        /// The permission check applies only to users whose Cargo is "Personalizado". Forcing
        /// Checked back to false raises this handler again, and that nested call takes the
        /// unchecked branch, which clears the warranty state.
        /// </summary>
        private void Chkgaranti_CheckedChanged(object sender, EventArgs e)
        {
            if (Program.Cargo == "Personalizado" && chkgarantia.Checked && !Herrami.ValidarPermiso("recepcion-garantias"))
            {
                MessageBox.Show("Este usuario no tiene los permisos suficientes para Procesar Garantias", "SAT - Permisos Insuficientes", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                chkgarantia.Checked = false;
                return;
            }

            // A checked box makes this reception a warranty ('G') and asks the user to link it to
            // an earlier order, which is looked up by the current serial.
            if (chkgarantia.CheckState is CheckState.Checked )
            {
                esGarantia = true;
                Condicion = "G";
                BuscarOrdenes garantia;
                if (string.IsNullOrEmpty(txtasociar.Text))
                {
                    // The search form is given the serial and runs its search through
                    // button4_Click before it is shown, so the dialog opens with results already
                    // loaded.
                    garantia = new BuscarOrdenes
                    {
                        esgarantia = true,
                        txtbuscar = { Text = txtserial.Text },
                        cmbbuscar = { Text = "Serial del Equipo" },
                        garantia = true,
                    };
                    garantia.button4_Click(null, null);
                    garantia.ShowDialog();

                    if (garantia.DialogResult is DialogResult.OK)
                    {
                        chkgarantia.CheckState = CheckState.Checked;
                    }
                    else
                    {
                        chkgarantia.CheckState = CheckState.Unchecked;
                    }

                    txtasociar.Text = garantia.ordengarantia;

                    return;
                }
                // An order is already linked; if the user answers No, the box stays checked and
                // the existing link is kept.
                var r = MessageBox.Show("Ya tiene una orden asociada desea Cambiarla?", "SAT - Garantias", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                // This second search does not set garantia = true and ignores the dialog result,
                // so txtasociar takes ordengarantia whatever the user chose.
                if (r is DialogResult.Yes)
                {
                    txtasociar.Text = "";
                    garantia = new BuscarOrdenes
                    {
                        esgarantia = true,
                        txtbuscar = { Text = txtserial.Text },
                        cmbbuscar = { Text = "Serial del Equipo" },
                    };
                    garantia.button4_Click(null, null);
                    garantia.ShowDialog();

                    txtasociar.Text = garantia.ordengarantia;
                }
            }
            else
            {
                esGarantia = false;
                Condicion = "";
                txtasociar.Text = "";
            }
        }

        private void Txtclave_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtemailacc.Focus();
            }
        }

        /// <summary>
        /// Each time panel5 opens, all nine buttons are enabled again and their borders reset to
        /// dark grey, so no earlier selection shows.
        /// </summary>
        private void Txtclave_ButtonClick(object sender, EventArgs e)
        {
            panel5.Visible = true;
            panel5.BringToFront();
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

        private void Txtemailacc_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtclaveacc.Focus();
            }
        }

        private void Txtclaveacc_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                btncheck.Focus();
            }
        }

        private void Chkgarantia_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtclave.Focus();
            }
        }

        private void Txtobsercaciones_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtreparacion.Focus();
            }
        }

        /// <summary>
        /// The executive lookup runs from Enter, from the box button and from
        /// Txtdniejecutivo_Leave, so CargarEjecutivo may run more than once for the same entry.
        /// </summary>
        private void MetroTextBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                CargarEjecutivo();
            }
        }

        private void MetroTextBox1_ButtonClick_1(object sender, EventArgs e)
        {
            CargarEjecutivo();
        }

        private void Cmbestado_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13 && cmbestado.Text is "Recibido")
            {
                btnfechapactada.Focus();
            }
        }

        /// <summary>
        /// Only "Recibido" lets the user book a repair date. Any other state sets faltante and
        /// opens the missing-items panel in its place, with the date button hidden and disabled.
        /// </summary>
        private void Cmbestado_SelectionChangeCommitted_1(object sender, EventArgs e)
        {
            if (cmbestado.Text is "Recibido")
            {
                label14.Visible = true;
                btnfechapactada.Enabled = true;
                pnlfaltante.Visible = false;
                btnfechapactada.Visible = true;
            }
            else
            {
                faltante = true;
                var n = DateTime.Now.Date;
                pnlfaltante.Visible = true;
                txtfaltante.Focus();
                label14.Visible = false;
                btnfechapactada.Enabled = false;
                btnfechapactada.Visible = false;
            }
        }

        /// <summary>
        /// Enter triggers the client lookup before the character filter runs. Enter (13) and
        /// backspace (8) pass the filter, while any other non-digit is blocked with a warning.
        /// </summary>
        private void Mtxtdni_KeyPress_2(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                Mtxtdni_ButtonClick(null, null);
            }

            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != (char)13)
            {
                MessageBox.Show("Solo se permiten numeros", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                e.Handled = true;
            }
        }

        private void Cmbrubro_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtserial.Focus();
            }
        }

        private void Txtreparacion_KeyPress_1(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                button1.Focus();
            }
        }

        /// <summary>
        /// OrdenesMR holds the orders processed in this session. ColaOrdenes reports back through
        /// Respuesta: 1 restarts the reception while keeping the session, and 2 prints every queued
        /// order and closes the form.
        /// </summary>
        private void Button2_Click(object sender, EventArgs e)
        {
            if (OrdenesMR.Count > 0)
            {

                var f = new ColaOrdenes();
                f.Ordenes = OrdenesMR;
                f.ShowDialog();
                if (f.Respuesta == 1)
                {
                    ReiniciarRecepcion(false);
                }

                if (f.Respuesta == 2)
                {
                    // The list is built with a trailing ", " that Substring removes; for orders 15
                    // and 16 the string "15, 16, " becomes "15, 16". The Count check above means
                    // at least one order is always appended.
                    string Ordenes = null;
                    foreach (int orden in OrdenesMR)
                    {
                        Ordenes = Ordenes + orden.ToString() + ", ";
                        Imprimir(orden,true);
                    }
                    Ordenes = Ordenes.Substring(0, Ordenes.Length - 2);
                    MessageBox.Show("Las ordenes: ( " + Ordenes + " ) fueron generadas con exito...", "Ordenes Generadas...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    Close();
                }
            }
            else
            {
                MessageBox.Show("No hay Ordenes Procesadas en esta sesion", "Sin Ordenes en Espera", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void GroupBox1_Paint(object sender, PaintEventArgs e)
        {
        }

        private void GroupBox2_Paint(object sender, PaintEventArgs e)
        {
        }

        private void Gbdatosreparacion_Paint(object sender, PaintEventArgs e)
        {
        }

        private void Gbfacturacion_Paint(object sender, PaintEventArgs e)
        {
        }

        private void GroupBox8_Paint(object sender, PaintEventArgs e)
        {
        }

        private void Gbordenespro_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// On leaving, the check applies only the over-nine-characters rule, without the country
        /// exception that Txttelcel_TextChanged_1 allows.
        /// </summary>
        private void Txttelcel_Leave_1(object sender, EventArgs e)
        {

            if (txttelcel.Text.Length > 9)
            {
                txttelcel.Icon = Properties.Resources.icons8_checkmark_48;
            }
            else
            {
                txttelcel.Icon = Properties.Resources.icons8_delete_48;
            }
        }

        /// <summary>
        /// The name counts as valid from four characters up; TextChanged below applies the same
        /// rule, so the icon stays current while typing and after leaving.
        /// </summary>
        private void Mtxtnombre_Leave(object sender, EventArgs e)
        {
            if (mtxtnombre.Text.Length > 3)
            {
                mtxtnombre.Icon = Properties.Resources.icons8_checkmark_48;
            }
            else
            {
                mtxtnombre.Icon = Properties.Resources.icons8_delete_48;
            }
        }

        private void Mtxtnombre_TextChanged(object sender, EventArgs e)
        {
            if (mtxtnombre.Text.Length > 3)
            {
                mtxtnombre.Icon = Properties.Resources.icons8_checkmark_48;
            }
            else
            {
                mtxtnombre.Icon = Properties.Resources.icons8_delete_48;
            }
        }

        /// <summary>
        /// A number of ten or more characters is accepted for any country. For the code "+589" nine
        /// characters are enough, so "123456789" gets the check icon there and the cross elsewhere.
        /// </summary>
        private void Txttelcel_TextChanged_1(object sender, EventArgs e)
        {
            if (txttelcel.Text.Length > 9)
            {
                txttelcel.Icon = Properties.Resources.icons8_checkmark_48;
                return;
            }

            if (cmbpais.Text is "+589" && txttelcel.Text.Length > 8)
            {
                txttelcel.Icon = Properties.Resources.icons8_checkmark_48;
                return;
            }

            txttelcel.Icon = Properties.Resources.icons8_delete_48;
        }

        /// <summary>
        /// The empty test only runs when ValidarEmail accepts the text, so an empty box shows the
        /// cross on both paths.
        /// </summary>
        private void Mtxtemail_TextChanged(object sender, EventArgs e)
        {
            if (Herrami.ValidarEmail(mtxtemail.Text))
            {
                if (string.IsNullOrEmpty(mtxtemail.Text))
                {
                    mtxtemail.Icon = Properties.Resources.icons8_delete_48;
                }
                else
                {
                    mtxtemail.Icon = Properties.Resources.icons8_checkmark_48;
                }
            }
            else
            {
                mtxtemail.Icon = Properties.Resources.icons8_delete_48;
            }
        }

        private void Fechahorario_Enter(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// An empty box is first given "0,00", then parsed with the current culture. Text that does
        /// not parse becomes 0, and the value is rewritten with N2, so in a comma-decimal culture
        /// "12,5" becomes "12,50".
        /// </summary>
        private void Txtadelanto_Leave(object sender, EventArgs e)
        {
            double adelanto = 0;
            if (string.IsNullOrEmpty(txtadelanto.Text))
            {
                txtadelanto.Text = "0,00";
            }
            if (!double.TryParse(txtadelanto.Text, out adelanto))
            {
                adelanto = 0;
            }
            txtadelanto.Text = adelanto.ToString("N2");
        }

        private void Button5_Click_1(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://manual.renraliasoftware.com/#recepcion");
        }

        private void Cmbestado_MouseEnter(object sender, EventArgs e)
        {
        }

        private void Fechahorario_MouseEnter(object sender, EventArgs e)
        {
        }

        private void MetroRadioButton3_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void Txttelcel_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The three notification boxes behave as a group. Each handler acts only when its box
        /// becomes checked: it stores its letter in Plat (N, S or W) and unchecks the other two.
        /// Those unchecks re-enter the other handlers, which do nothing because their box is not
        /// checked, so there is no loop.
        /// </summary>
        private void MetroRadioButton3_CheckedChanged_1(object sender, EventArgs e)
        {
            if (chksn.Checked)
            {
                Plat = "N";
                chkwhat.Checked = false;
                chksms.Checked = false;
            }
        }

        private void Panel1_Paint(object sender, PaintEventArgs e)
        {
        }

        /// <summary>
        /// Both the committed selection and any text change pass the country text, flag picture box
        /// and the SMS and WhatsApp boxes to Herrami.CodigoPais, so typed and picked codes are
        /// handled the same way.
        /// </summary>
        private void Cmbpais_SelectionChangeCommitted(object sender, EventArgs e)
        {
            Herrami.CodigoPais(cmbpais.Text, pbpais, chksms, chkwhat);
        }

        private void Cmbpais_TextChanged(object sender, EventArgs e)
        {
            Herrami.CodigoPais(cmbpais.Text, pbpais, chksms, chkwhat);
        }

        /// <summary>
        /// Digits, backspace, Enter and '+' are allowed so a code like "+589" can be typed;
        /// anything else is blocked with a warning.
        /// </summary>
        private void Cmbpais_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsNumber(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != (char)13 && e.KeyChar != '+')
            {
                MessageBox.Show("Solo se permiten numeros", "Advertencia", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                e.Handled = true;
            }
        }

        private void MetroRadioButton1_CheckedChanged(object sender, EventArgs e)
        {
            if (chksms.Checked)
            {
                Plat = "S";
                chkwhat.Checked = false;
                chksn.Checked = false;
            }
        }

        private void Chkwhat_CheckedChanged(object sender, EventArgs e)
        {
            if (chkwhat.Checked)
            {
                Plat = "W";
                chksms.Checked = false;
                chksn.Checked = false;
            }
        }

        private void Mtxtdni_Leave(object sender, EventArgs e)
        {

        }

        private void Fechahorario_Leave_1(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The executive lookup runs on leave only when there is text, so tabbing past an empty box
        /// triggers no search.
        /// </summary>
        private void Txtdniejecutivo_Leave(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(txtdniejecutivo.Text))
            {
                MetroTextBox1_ButtonClick_1(null, null);
            }
        }
        private void Button3_Click(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// The scheduling dialog opens at the current FechaTurno with the category fixed to the one
        /// chosen here, because appointment slots depend on the repair type.
        /// </summary>
        private void Btnfechapactada_Click(object sender, EventArgs e)
        {

            SeleccioneTurno script = new SeleccioneTurno();
            script.fechahorario.Value = FechaTurno;
            script.TipoReparaciones();
            script.cmbrubro.Text = cmbrubro.Text;
            script.cmbrubro.Enabled = false;
            script.ShowDialog();

            if (script.DialogResult is DialogResult.OK)
            {
                FechaTurno = script.FechaSeleccionada;
                var v = "";
                // A selection at exactly 00:00 is treated as a date without a time slot and is
                // shown without hours; any other time is shown with hours and minutes.
                if (FechaTurno.ToString("HH:mm") != "00:00")
                {
                    v = FechaTurno.ToString("dd/MM/yyyy HH:mm");
                }
                else
                {
                    v = FechaTurno.ToString("dd/MM/yyyy");
                }
                btnfechapactada.Text = "Fecha Sel: " +v;
                btnfechapactada.BackColor = System.Drawing.Color.Green;
            }
            else
            {
                btnfechapactada.Text = "Seleccione Fecha de Reparación";
                btnfechapactada.BackColor = System.Drawing.Color.Red;
            }
        }
        private void Txtserial_Leave(object sender, EventArgs e)
        {
        }
        private void pnlfaltante_Enter(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// When the form was opened with a locator value, the search dialog is filled and its
        /// search run before it is shown, so the user only confirms.
        /// </summary>
        private void btnlocalizador_Click(object sender, EventArgs e)
        {
            BuscarLocalizador localizador = new BuscarLocalizador();

            if (!string.IsNullOrEmpty(this.localizador))
            {
                localizador.txtlocalizador.Text = this.localizador;
                localizador.localizadorextcomando = this.localizador;
                localizador.btnlocalizador_Click(null, null);
            }

            if (localizador.ShowDialog() is DialogResult.Yes)
            {
                lbllocalizador.Text = "OX-" + localizador.txtlocalizador.Text.Trim();
                gblocalizador.Visible = true;

                // The ID and phone are stored without dashes or spaces, which keeps them
                // acceptable to the digit-only key filters.
                mtxtdni.Text = localizador.idempresaexterno.Replace("-", "").Replace(" ", "");
                mtxtnombre.Text = localizador.razon;

                // The country is set before a platform box is checked, so the Herrami.CodigoPais
                // call that its TextChanged handler makes, and which receives chksms and chkwhat,
                // runs first. Any platform other than "W" falls back to SMS.
                cmbpais.Text = localizador.cpais;
                if (localizador.plat is "W")
                {
                    chkwhat.Checked = true;
                }
                else
                {
                    chksms.Checked = true ;
                }
                
                txttelcel.Text = localizador.telefono.Replace("-", "").Replace(" ", "");
                mtxtemail.Text = localizador.mail;

                // The serial must be written before the other device fields, because
                // Txtserial_TextChanged_1 clears modelo, equipo, color and the passwords whenever
                // the serial changes.
                txtserial.Text = localizador.txtserialr.Text;
                txtmodelo.Text = localizador.txtmodsr.Text;
                txtequipo.Text = localizador.txtmarsr.Text;
                txtcolor.Text = localizador.txtcolor.Text;
                txtclave.Text = localizador.txtclavesr.Text;
                txtemailacc.Text = localizador.txtemailaccsr.Text;
                txtclaveacc.Text = localizador.txtpassaccsr.Text;
                txtreparacion.Text = localizador.txtreporte.Text;
                Tiporepext = localizador.txttiposr.Text;
                ordenext = localizador.txtorden.Text;

                gbdetallesequipo.Visible = true;
                gbobser.Visible = true;
                gbrepara.Visible = true;
                gbnotas.Visible = true;

                lblsinserialdatos.Visible = false;
                gbchk.Enabled = true;
                gbdatosreparacion.Visible = true;
            }
            else
            {
                if (!string.IsNullOrEmpty(this.localizador))
                {
                    return;
                }
                else
                {
                    ReiniciarRecepcion(true);
                }
            }
        }
        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
        }
        private void mtxtdni_Click(object sender, EventArgs e)
        {
        }

        private void txtdireccioncli_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 13)
            {
                txtnombreseg.Focus();
            }
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The upload dialog is titled with the company id and the current time and linked to
        /// preidMovimiento. On Yes, the returned count sets hayimagenes and the label, singular for
        /// one ("1 Imagen") and plural otherwise ("3 Imagenes").
        /// </summary>
        private void button3_Click_1(object sender, EventArgs e)
        {
            var i = new Subir_Imagen("Pre-Recepción: " + Program.idempresa + " - " + DateTime.Now.ToString(),this.preidMovimiento);
            if (i.ShowDialog() == DialogResult.Yes)
            {
                hayimagenes = true;
                var n = i.imagenes;
                if (n == 1)
                {
                    lblimagenes.Text = n.ToString() + " Imagen";
                }
                else
                {
                    lblimagenes.Text = n.ToString() + " Imagenes";
                }
            }
            else
            {
                hayimagenes = false;
                lblimagenes.Text = "0 Imagenes";
            }
        }

        /// <summary>
        /// Character 46 is '.', which is swapped for the current culture's decimal separator so the
        /// keypad dot produces a value that Txtadelanto_Leave can parse.
        /// </summary>
        private void txtadelanto_KeyPress(object sender, KeyPressEventArgs e)
        {
            //Evento de escucha de tecla presionada
            if (System.Convert.ToInt32(e.KeyChar) == 46)
            {
                e.KeyChar = System.Convert.ToChar(System.Threading.Thread.CurrentThread.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                e.Handled = false;
            }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // components stays null when the designer created no components, so the check keeps
            // Dispose from failing on forms without them.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
