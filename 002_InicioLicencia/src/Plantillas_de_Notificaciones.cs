/*
 * Lets the user edit five notification templates, which are kept in static Program fields shared
 * with the rest of the program. The combo box picks a template and loads its stored text, or
 * built-in default text when the stored text is empty. The variable buttons append placeholder
 * tokens to the text box. Every text change copies the text straight into the matching Program
 * field, so the in-memory templates change while typing. Guardar then writes all five fields to
 * the SQLite Licencia table.
 */
using System;
using System.Windows.Forms;
using System.Data.SQLite;
using System.Configuration;
using System.Reflection;

namespace Inicio_Licencia
{
    public partial class Plantillas_de_Notificaciones : Form
    {
        /// <summary>
        /// Read once per type. A missing "RenraliaDB" entry makes the indexer return null, and
        /// ToString then fails when the form is first used.
        /// </summary>
        private static string Conlocal = ConfigurationManager.ConnectionStrings["RenraliaDB"].ToString();
        /// <summary>
        /// One connection per form instance; it is opened and closed only inside the save handler.
        /// </summary>
        SQLiteConnection ConLOC = new SQLiteConnection(Conlocal);
        /// <summary>
        /// Used only to log a failed save.
        /// </summary>
        Herramientas herra = new Herramientas();
        public Plantillas_de_Notificaciones()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets up the Bienvenida view directly, because assigning the combo's Text in code does
        /// not raise SelectionChangeCommitted. The combo must hold "Bienvenida" before the text box
        /// is filled, because the TextChanged handler uses the combo text to pick which Program
        /// field receives the text.
        /// </summary>
        private void Plantillas_de_Notificaciones_Load(object sender, EventArgs e)
        {
            btnclavepcpal.Visible = false;
            btnemailacc.Visible = false;
            btnclaveacc.Visible = false;
            btninformetec.Visible = false;
            cmbplantilla.Text = "Bienvenida";
            // Provisional; the TextChanged raised by filling the text box below recomputes the
            // counter.
            label2.Text = "725";
            if (string.IsNullOrEmpty(Program.plntbienvenida))
            {
                // A null or empty stored template falls back to the default text. That default
                // then reaches Program.plntbienvenida through TextChanged.
                button6_Click(null, null);
            }
            else
            {
                txtcontenido.Text = Program.plntbienvenida;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            txtcontenido.Text = txtcontenido.Text + "{@orden}";
        }

        private void btnmodelo_Click(object sender, EventArgs e)
        {
            txtcontenido.Text = txtcontenido.Text + "{@modelo}";
        }

        private void btnfabricante_Click(object sender, EventArgs e)
        {
            txtcontenido.Text = txtcontenido.Text + "{@fabricante}";
        }

        private void btnnombre_Click(object sender, EventArgs e)
        {
            txtcontenido.Text = txtcontenido.Text + "{@cliente}";
        }

        private void btnserial_Click(object sender, EventArgs e)
        {
            txtcontenido.Text = txtcontenido.Text + "{@serial}";
        }

        /// <summary>
        /// Enforces the 725-character cap, updates the remaining-count label and stores the text in
        /// the Program field named by the current combo text. Assigning Text inside the handler
        /// raises it again, but the second pass is already within the cap. For example, 700
        /// characters shows "25".
        /// </summary>
        private void txtcontenido_TextChanged(object sender, EventArgs e)
        {
            if (txtcontenido.TextLength > 725)
            {
                txtcontenido.Text = txtcontenido.Text.Substring(0, 725);
            }
            label2.Text = (725 - txtcontenido.Text.Length).ToString();

            // At most one of these branches matches. Text that matches none, such as typed combo
            // text, is shown but never stored.
            if (cmbplantilla.Text == "Bienvenida")
            {
                Program.plntbienvenida = txtcontenido.Text;
            }
            if (cmbplantilla.Text == "Reparado")
            {
                Program.plntreparado = txtcontenido.Text;
            }
            if (cmbplantilla.Text == "Sin Reparacion")
            {
                Program.plntsinreparacion = txtcontenido.Text;
            }
            if (cmbplantilla.Text == "Autorizacion")
            {
                Program.plntautorizar = txtcontenido.Text;
            }
            if (cmbplantilla.Text == "Envio Externo")
            {
                // Stored Envio Externo text uses "<br>" for line breaks. This line turns a loaded
                // "A<br>B" back into "A", newline, "B" for display, and the next line stores it
                // again as "A<br>B". The cap counts the display form, so the stored form can be
                // longer: each two-character newline becomes four characters.
                txtcontenido.Text = txtcontenido.Text.Replace("<br>", Environment.NewLine);
                Program.plntenvioexterno = txtcontenido.Text.Replace(Environment.NewLine, "<br>");
            }
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            if (btnlinksis.Text == "Link de Chequeo Aldera")
            {
                if (Program.Aldera == false)
                {
                    if (System.Windows.Forms.MessageBox.Show(Program.nomempresa + " no cuenta con el servicio de Aldera Disponible.\n\rDesea comunicarse con el area de soporte de Renralia Dev Group para solucionar su requerimiento?", "Aldera no activado", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                    {
                        System.Diagnostics.Process.Start("https://support.example/soporte");
                    }
                }
                else txtcontenido.Text = txtcontenido.Text + "{@stk}";
            }
            else
            {
                txtcontenido.Text = txtcontenido.Text + "{@reparacion}";
            }
        }

        /// <summary>
        /// Replaces the whole text with the built-in default for the current template, discarding
        /// any edits. Through TextChanged, that default also becomes the stored value. Combo text
        /// that matches no template leaves the text box untouched.
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            if (cmbplantilla.Text == "Bienvenida")
            {
                txtcontenido.Text = "Estimado / a. {@cliente} gracias por elegirnos. Su equipo ha sido ingresado con el número de orden: {@orden}, mediante esta vía recibirá información sobre el avance de la reparación de su equipo.";
            }
            if (cmbplantilla.Text == "Reparado")
            {
                txtcontenido.Text = "Estimado / a. {@cliente} su equipo {@modelo} con el número de orden:  {@orden} ya ha sido reparado y está disponible para ser retirado";
            }
            if (cmbplantilla.Text == "Sin Reparacion")
            {
                txtcontenido.Text = "Estimado/a. {@cliente} lamentamos informarle que no se encontró solución para su equipo: {@modelo} con el número de orden: {@orden}, está disponible para ser retirado";
            }
            if (cmbplantilla.Text == "Autorizacion")
            {
                txtcontenido.Text = "Estimado/a. {@cliente} tenemos información importante sobre su equipo: {@modelo} con el número de orden: {@orden} le rogamos que se comunique con nosotros. Gracias";
            }
            if (cmbplantilla.Text == "Envio Externo")
            {
                // Written with CRLF breaks, so the Envio Externo branch of TextChanged stores it
                // with "<br>" in their place.
                txtcontenido.Text = "Orden de Reparación desde {@empresa} \r\n\r\nNumero de Orden: {@orden}\r\nEquipo: {@modelo}\r\nSerial: {@serial} \r\n\r\nClave de Pantalla: {@clave} \r\nCuenta: {@acccuenta} \r\nClave Cuenta: {@accclave} \r\n\r\nInforme Tecnico de Envio: {@reparacion} \r\nChequeo de Salida: {@checklist} ";
            }
        }

        /// <summary>
        /// When this runs, the combo already shows the new template, so loading its text writes
        /// into the new template's Program field and never into the previous one. Each branch sets
        /// which extra token buttons are visible, sets the explanatory note and sets the caption
        /// that decides what btnlinksis appends.
        /// </summary>
        private void cmbplantilla_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (cmbplantilla.Text == "Bienvenida")
            {
                btnclaveacc.Visible = false;
                btnemailacc.Visible = false;
                btnclavepcpal.Visible = false;
                btninformetec.Visible = false;
                btnlocalizador.Visible = false;
                notas.Text = "Email y notificacion enviado al momento de recibir un equipo";
                btnlinksis.Text = "Link de Chequeo Aldera";
                if (string.IsNullOrEmpty(Program.plntbienvenida))
                {
                    button6_Click(null, null);
                }
                else
                {
                    txtcontenido.Text = Program.plntbienvenida;
                }
            }
            if (cmbplantilla.Text == "Reparado")
            {
                btnclaveacc.Visible = false;
                btnemailacc.Visible = false;
                btnclavepcpal.Visible = false;
                btninformetec.Visible = false;
                btnlocalizador.Visible = false;
                notas.Text = "Email y notificacion enviado al momento de declarar reparado";
                btnlinksis.Text = "Link de Chequeo Aldera";
                if (string.IsNullOrEmpty(Program.plntreparado))
                {
                    button6_Click(null, null);
                }
                else
                {
                    txtcontenido.Text = Program.plntreparado;
                }
            }
            if (cmbplantilla.Text == "Sin Reparacion")
            {
                btnclaveacc.Visible = false;
                btnemailacc.Visible = false;
                btnclavepcpal.Visible = false;
                btninformetec.Visible = false;
                btnlocalizador.Visible = false;
                notas.Text = "Email y notificacion enviado al momento de declarar sin reparación";
                btnlinksis.Text = "Link de Chequeo Aldera";
                if (string.IsNullOrEmpty(Program.plntsinreparacion))
                {
                    button6_Click(null, null);
                }
                else
                {
                    txtcontenido.Text = Program.plntsinreparacion;
                }
            }
            if (cmbplantilla.Text == "Autorizacion")
            {
                btnclaveacc.Visible = false;
                btnemailacc.Visible = false;
                btnclavepcpal.Visible = false;
                btninformetec.Visible = false;
                notas.Text = "Email y notificacion enviado al momento de presupuestar o solicitar datos al cliente";
                btnlinksis.Text = "Link de Chequeo Aldera";
                btnlocalizador.Visible = false;
                if (string.IsNullOrEmpty(Program.plntautorizar))
                {
                    button6_Click(null, null);
                }
                else
                {
                    txtcontenido.Text = Program.plntautorizar;
                }
            }
            // Envio Externo is the only selection that shows the account, key, checklist and
            // locator token buttons.
            if (cmbplantilla.Text == "Envio Externo")
            {
                btnclaveacc.Visible = true;
                btnemailacc.Visible = true;
                btnclavepcpal.Visible = true;
                btninformetec.Visible = true;
                notas.Text = "Email enviado al servicio tecnico que recibira un equipo";
                btnlinksis.Text = "Detalle Tecnico";
                btnlocalizador.Visible = true;
                if (string.IsNullOrEmpty(Program.plntenvioexterno))
                {
                    button6_Click(null, null);
                }
                else
                {
                    txtcontenido.Text = Program.plntenvioexterno;
                }
            }
        }

        /// <summary>
        /// Writes all five Program fields, including templates not opened in this session, to the
        /// Licencia rows whose Rol is 'SERVIDOR'. It uses parameters, so quotes and "&lt;br&gt;" in
        /// the text need no escaping. The form closes only after a successful update.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            try
            {
                ConLOC.Open();
                String query = "update Licencia SET " +
                                                  "plntbienvenida = @plntbienvenida," +
                                                  "plntreparado = @plntreparado," +
                                                  "plntsinreparacion = @plntsinreparacion," +
                                                  "plntautorizar = @plntautorizar," +
                                                  "plntenvioexterno = @plntenvioexterno " +
                                                  "where Rol = 'SERVIDOR'";
                SQLiteCommand cmd = new SQLiteCommand(query, ConLOC);
                cmd.Parameters.AddWithValue("@plntbienvenida", Program.plntbienvenida);
                cmd.Parameters.AddWithValue("@plntreparado", Program.plntreparado);
                cmd.Parameters.AddWithValue("@plntsinreparacion", Program.plntsinreparacion);
                cmd.Parameters.AddWithValue("@plntautorizar", Program.plntautorizar);
                cmd.Parameters.AddWithValue("@plntenvioexterno", Program.plntenvioexterno);
                cmd.ExecuteNonQuery();
                cmd.Dispose();
                ConLOC.Close();
                System.Windows.Forms.MessageBox.Show("Plantillas Guardadas con exito", "SAT - Exito", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                this.Close();
            }
            catch (Exception ex)
            {
                // The exception may come from Open or from the command, so the connection is
                // closed here too. Calling Close on an already-closed ADO.NET connection is
                // allowed. The form stays open so the user can retry.
                ConLOC.Close();
                herra.LogError(this.Name, MethodBase.GetCurrentMethod().Name, ex.Message);
                MessageBox.Show("10 Verifique su conexion a internet e intentelo nuevamente: " + ex.Message);
            }
        }

        /// <summary>
        /// Its button is visible only while Envio Externo is selected.
        /// </summary>
        private void button3_Click(object sender, EventArgs e)
        {
            txtcontenido.Text = txtcontenido.Text + "{@checklist}";
        }

        /// <summary>
        /// Its button is visible only while Envio Externo is selected.
        /// </summary>
        private void button4_Click(object sender, EventArgs e)
        {
            txtcontenido.Text = txtcontenido.Text + "{@clave}";
        }

        /// <summary>
        /// Its button is visible only while Envio Externo is selected.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            txtcontenido.Text = txtcontenido.Text + "{@acccuenta}";
        }

        /// <summary>
        /// Its button is visible only while Envio Externo is selected.
        /// </summary>
        private void button6_Click_1(object sender, EventArgs e)
        {
            txtcontenido.Text = txtcontenido.Text + "{@accclave}";
        }

        /// <summary>
        /// Every selection except Envio Externo hides this button. Load does not change its
        /// visibility.
        /// </summary>
        private void btnlocalizador_Click(object sender, EventArgs e)
        {
            txtcontenido.Text = txtcontenido.Text + "{@localizador}";
        }

        /// <summary>
        /// Closes without writing to the database. Edits made on the form stay in the Program
        /// fields for the rest of the run, because TextChanged has already copied them there.
        /// </summary>
        private void button6_Click_2(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
