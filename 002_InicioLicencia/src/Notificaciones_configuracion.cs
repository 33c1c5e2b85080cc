/*
 * Edits and saves the notification message templates and the mobile notification channel. Choosing
 * a template in cmbplantilla shows the placeholder buttons that fit it and loads its body from
 * sp_notificaciones on a background task. Each placeholder button inserts a {@...} token into
 * txtcontenido at the caret. contenido_server holds the body last loaded from the server, so
 * cmbplantilla_Enter can spot unsaved edits before the user moves to another template. Saving
 * writes the chosen channel to Program.via_notificacion_movil, sends the body with the template
 * index, and closes the form on success.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    public partial class Notificaciones_configuracion : Form
    {
        public Notificaciones_configuracion()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs on the form's Load event. The channel radios start at "none" and are then
        /// overridden by the stored channel, so any stored value other than "web" or "api" leaves
        /// the "Sin notificaciones" option selected.
        /// </summary>
        private async void Plantillas_de_Notificaciones_Load(object sender, EventArgs e)
        {
            CargarToolTips();
            rb_notificaciones_desactivadas.Checked = true;

            if (Program.via_notificacion_movil == "web") { rb_whatsapp_web.Checked = true; }
            if (Program.via_notificacion_movil == "api") { rb_whatsapp_api.Checked = true; }

            // These four buttons belong only to the Envio Externo template, so they start hidden
            // until that template is chosen.
            btnclavepcpal.Visible = false;
            btnemailacc.Visible = false;
            btnclaveacc.Visible = false;
            btnchrcklist.Visible = false;

            // Setting the index raises SelectedIndexChanged, which sets the visible buttons and
            // the note for Bienvenida. The counter starts at 725, the same limit as
            // txtcontenido.MaxLength.
            cmbplantilla.SelectedIndex = 0;
            label2.Text = "725";
            await ObtenerPlantillas(0);

        }

        private void CargarToolTips()
        {
            Herramientas.AgregarToolTip(toolTip1, lbl_info_whatsapp_web, "Se envia la notificacion desde su navegador predeterminado, este sistema de notificación " + Environment.NewLine + "permite que usen su propio numero de telefono, y su propia plantilla de notificación al " + Environment.NewLine + "igual que los emails, se abrirá una pestaña de WhatsApp Web y sae carga el telefono mas el " + Environment.NewLine + "mensaje ya listo para enviar");
            Herramientas.AgregarToolTip(toolTip1, lbl_info_whatsapp_api, "Se envia la notificacion desde el sistema de WhatsApp de nuestros servidores, las plantillas de " + Environment.NewLine + "notificaciones no son validas para este tipo de notificacion, ya que nosotros tenemos diseñados " + Environment.NewLine + "los mensajes que se envian no necesita, tener instalado whatsapp web en su navegador, es mas eficiente ya " + Environment.NewLine + "que nosotros nos encargamos del envio y recepcion de la notificación");
            Herramientas.AgregarToolTip(toolTip1, lbl_info_sin_notificaciones, "No se enviaran notificaciones moviles a ningun cliente ");
        }

        /// <summary>
        /// tipo_plantilla is the combo index. In combo order, 0 is Bienvenida, 1 Reparado, 2 Sin
        /// Reparacion, 3 Autorizacion and 4 Envio Externo.
        /// </summary>
        private Task ObtenerPlantillas(int tipo_plantilla)
        {
            Herramientas.MostrarLoading("Obteniendo Plantillas de Notificaciones...", this);
            // The service call runs on a thread-pool thread, and its result is marshalled back
            // through Invoke because controls may only be touched on the UI thread.
            return Task.Run(() =>
            {
                var resp = sp_notificaciones.ObtenerPlantillasNotificacion(tipo_plantilla);

                Invoke(new Action(() =>
                {
                    Activate();
                    // On error, both contenido_server and the textbox keep their previous values,
                    // so the unsaved-change check still compares against the last body that
                    // loaded.
                    if (!string.IsNullOrEmpty(resp.error))
                    {
                        MessageBox.Show(resp.error, "SAT - Notificaciones", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // This becomes the baseline that cmbplantilla_Enter compares the textbox with.
                    // Both get the same string, so right after a load the text counts as
                    // unchanged.
                    contenido_server = resp.body.cuerpo;
                    txtcontenido.Text = resp.body.cuerpo;
                }
                ));
            });
        }

        /// <summary>
        /// The cuerpo argument is replaced by the current textbox text, so the body sent always
        /// comes from txtcontenido.
        /// </summary>
        private Task GuardarPlantillas(int tipo_plantilla, string cuerpo, string via_notificacion_movil)
        {
            cuerpo = txtcontenido.Text;

            // For Autorizacion, "<br>" is stored as a line break while the textbox shows "<br>".
            // For example, "Hola<br>Juan" is sent as "Hola\r\nJuan" and stays displayed as
            // "Hola<br>Juan".
            if (cmbplantilla.Text == "Autorizacion")
            {
                cuerpo = txtcontenido.Text.Replace("<br>", Environment.NewLine);
                txtcontenido.Text = cuerpo.Replace(Environment.NewLine, "<br>");
            }

            Herramientas.MostrarLoading("Guardando Plantillas de Notificaciones...", this);
            return Task.Run(() =>
            {
                var resp = sp_notificaciones.GuardarPlantillasNotificacion(tipo_plantilla,cuerpo, via_notificacion_movil);

                Invoke(new Action(() =>
                {
                    Activate();
                    if (!string.IsNullOrEmpty(resp.error))
                    {
                        MessageBox.Show(resp.error, "SAT - Notificaciones", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    MessageBox.Show("Configuración de notificaciones, Guardada con exito", "SAT - Notificaciones", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    // The form closes only when the save succeeds. On error it stays open with the
                    // edited text.
                    this.Close();

                }
                ));
            });
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void btnmodelo_Click(object sender, EventArgs e)
        {
        }

        private void btnfabricante_Click(object sender, EventArgs e)
        {

        }

        private void btnnombre_Click(object sender, EventArgs e)
        {

        }

        private void btnserial_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Assigning Text in code bypasses MaxLength, for example when a placeholder is inserted,
        /// so the text is cut back to 725 here. The assignment raises this event again, but on that
        /// pass the length is already 725, so it does not cut again. With 700 characters the
        /// counter shows 25.
        /// </summary>
        private void txtcontenido_TextChanged(object sender, EventArgs e)
        {
            if (txtcontenido.TextLength > 725)
            {
                txtcontenido.Text = txtcontenido.Text.Substring(0, 725);
            }
            label2.Text = (725 - (txtcontenido.Text.Length)).ToString();
        }

        private void button1_Click_1(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired to the "Por Defecto" button. It restores the built-in body for the selected
        /// template without contacting the server. The new text differs from contenido_server, so
        /// leaving it unsaved triggers the prompt in cmbplantilla_Enter.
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
                // This is the only default body with line breaks. It also uses account,
                // screen-key, checklist and report tokens, which only the Envio Externo buttons
                // insert.
                txtcontenido.Text = "Orden de Reparación desde {@empresa} \r\n" +
                    "\r\n" + "Numero de Orden: {@orden}" + "\r\n" + "Equipo: {@modelo}" + "\r\n" + "Serial: {@serial} " + "\r\n" +
                    "\r\n" + "Clave de Pantalla: {@clave} " + "\r\n" +
                    "Cuenta: {@acccuenta} " + "\r\n" + "Clave Cuenta: {@accclave} " + "\r\n" +
                    "\r\n" + "Informe Tecnico de Envio: {@reparacion} " + "\r\n" + "Chequeo de Salida: {@checklist} ";
            }
        }

        private async void cmbplantilla_SelectionChangeCommitted(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired to "Guardar". The radio buttons are mutually exclusive, so at most one of the two
        /// checks replaces "none".
        /// </summary>
        private async void button2_Click(object sender, EventArgs e)
        {
            string texto_a_guardar = txtcontenido.Text;

            Program.via_notificacion_movil = "none";
            if (rb_whatsapp_api.Checked) { Program.via_notificacion_movil = "api"; }
            if (rb_whatsapp_web.Checked) { Program.via_notificacion_movil = "web"; }

            if (cmbplantilla.Text == "Autorizacion")
            {
                texto_a_guardar = txtcontenido.Text.Replace("<br>", Environment.NewLine);
                txtcontenido.Text = texto_a_guardar.Replace(Environment.NewLine, "<br>");
            }

            // SelectedIndex is the template type, as in ObtenerPlantillas, so saving targets the
            // template shown in the combo.
            await GuardarPlantillas(cmbplantilla.SelectedIndex, texto_a_guardar, Program.via_notificacion_movil);

        }

        private void btnsalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void button3_Click(object sender, EventArgs e)
        {

        }

        private void button4_Click(object sender, EventArgs e)
        {

        }

        private void button5_Click(object sender, EventArgs e)
        {

        }

        private void button6_Click_1(object sender, EventArgs e)
        {

        }

        private void btnlocalizador_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Wired to the "Salir" button. It closes the form without saving or prompting.
        /// </summary>
        private void button6_Click_2(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// First hides the five optional buttons, then shows the set for the chosen template and
        /// sets the note. Finally it reloads the body from the server, which replaces any text
        /// shown before.
        /// </summary>
        private async void cmbplantilla_SelectedIndexChanged(object sender, EventArgs e)
        {
            btnclaveacc.Visible = false;
            btnemailacc.Visible = false;
            btnclavepcpal.Visible = false;
            btnchrcklist.Visible = false;
            btnlocalizador.Visible = false;

            // The four customer templates show the same six general buttons and differ only in
            // their note text.
            if (cmbplantilla.Text == "Bienvenida")
            {
                btnnombre.Visible = true;
                btnlinksis.Visible = true;
                btnserial.Visible = true;
                btnfabricante.Visible = true;
                btnmodelo.Visible = true;
                btnorden.Visible = true;
                notas.Text = "Email y notificacion enviado al momento de recibir un equipo";
                btnlinksis.Text = "Link de Chequeo Aldera";
            }
            if (cmbplantilla.Text == "Reparado")
            {
                btnnombre.Visible = true;
                btnlinksis.Visible = true;
                btnserial.Visible = true;
                btnfabricante.Visible = true;
                btnmodelo.Visible = true;
                btnorden.Visible = true;
                notas.Text = "Email y notificacion enviado al momento de declarar reparado";
                btnlinksis.Text = "Link de Chequeo Aldera";

            }
            if (cmbplantilla.Text == "Sin Reparacion")
            {
                btnnombre.Visible = true;
                btnlinksis.Visible = true;
                btnserial.Visible = true;
                btnfabricante.Visible = true;
                btnmodelo.Visible = true;
                btnorden.Visible = true;
                notas.Text = "Email y notificacion enviado al momento de declarar sin reparación";
                btnlinksis.Text = "Link de Chequeo Aldera";

            }
            if (cmbplantilla.Text == "Autorizacion")
            {
                btnlinksis.Text = "Link de Chequeo Aldera";
                btnnombre.Visible = true;
                btnlinksis.Visible = true;
                btnserial.Visible = true;
                btnfabricante.Visible = true;
                btnmodelo.Visible = true;
                btnorden.Visible = true;
                notas.Text = "Email y notificacion enviado al momento de presupuestar o solicitar datos al cliente";
            }
            // Only this branch shows the account, screen-key, checklist, external-locator and
            // technical-report buttons. It does not change the general buttons, so they keep the
            // visibility they had before.
            if (cmbplantilla.Text == "Envio Externo")
            {
                btnclaveacc.Visible = true;
                btnemailacc.Visible = true;
                btnclavepcpal.Visible = true;
                btnchrcklist.Visible = true;
                btnlocalizador.Visible = true;
                btninformetecnico.Visible = true;
                notas.Text = "Email enviado al servicio tecnico que recibira un equipo";
            }
            await ObtenerPlantillas(cmbplantilla.SelectedIndex);

        }

        private void groupBox2_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each insert button works like this one. The token, padded with spaces, is inserted at
        /// SelectionStart, and any selected text stays in place instead of being replaced.
        /// </summary>
        private void btnlocalizador_Click_1(object sender, EventArgs e)
        {
            txtcontenido.Text = txtcontenido.Text.Insert(txtcontenido.SelectionStart, " {@localizador} ");
        }

        private void btnclaveacc_Click(object sender, EventArgs e)
        {
            txtcontenido.Text = txtcontenido.Text.Insert(txtcontenido.SelectionStart, " {@accclave} ");
        }

        private void btnemailacc_Click(object sender, EventArgs e)
        {
            txtcontenido.Text = txtcontenido.Text.Insert(txtcontenido.SelectionStart, " {@acccuenta} ");
        }

        private void btnclavepcpal_Click(object sender, EventArgs e)
        {
            txtcontenido.Text = txtcontenido.Text.Insert(txtcontenido.SelectionStart, " {@clave} ");
        }

        private void btninformetec_Click(object sender, EventArgs e)
        {
            txtcontenido.Text = txtcontenido.Text.Insert(txtcontenido.SelectionStart, " {@checklist} ");
        }

        private void btnlinksis_Click(object sender, EventArgs e)
        {
            // The {@stk} placeholder is only offered when SATPlus or Aldera is enabled.
            // Otherwise the user can choose to open the support page.
            if ((!Program.SATPlus) && (!Program.Aldera))
            {
                // Answering No leaves the text unchanged, and no token is inserted.
                if (MessageBox.Show(Program.nomempresa + " no cuenta con el servicio de Aldera Disponible." +
                    "\n\rDesea comunicarse con el area de soporte de Renralia Dev Group para solucionar su requerimiento?",
                    "Aldera no activado", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == System.Windows.Forms.DialogResult.Yes)
                {
                    System.Diagnostics.Process.Start("https://support-portal.example/soporte");
                }
            }
            else
            {
                txtcontenido.Text = txtcontenido.Text.Insert(txtcontenido.SelectionStart, " {@stk} ");
            }
        }

        private void btnserial_Click_1(object sender, EventArgs e)
        {
            txtcontenido.Text = txtcontenido.Text.Insert(txtcontenido.SelectionStart, " {@serial} ");
        }

        private void btnnombre_Click_1(object sender, EventArgs e)
        {
            txtcontenido.Text = txtcontenido.Text.Insert(txtcontenido.SelectionStart, " {@cliente} ");
        }

        private void btnfabricante_Click_1(object sender, EventArgs e)
        {
            txtcontenido.Text = txtcontenido.Text.Insert(txtcontenido.SelectionStart, " {@fabricante} ");
        }

        private void btnmodelo_Click_1(object sender, EventArgs e)
        {
            txtcontenido.Text = txtcontenido.Text.Insert(txtcontenido.SelectionStart, " {@modelo} ");
        }

        private void btnorden_Click(object sender, EventArgs e)
        {
            txtcontenido.Text = txtcontenido.Text.Insert(txtcontenido.SelectionStart, " {@orden} ");
        }

        private void btninformetecnico_Click(object sender, EventArgs e)
        {
            txtcontenido.Text = txtcontenido.Text.Insert(txtcontenido.SelectionStart, " {@reparacion} ");
        }

        /// <summary>
        /// Runs when the combo gains focus, before the user can pick another template, so edits to
        /// the current one can be saved or discarded first.
        /// </summary>
        private async void cmbplantilla_Enter(object sender, EventArgs e)
        {
            if (txtcontenido.Text != contenido_server)
            {
                if (MessageBox.Show("Tienes cambios sin guardar en la plantilla... \n\r\n\r" +
                    "¿Deseas Guardar los cambios?", "SAT - Plantillas", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    Program.via_notificacion_movil = "none";
                    if (rb_whatsapp_api.Checked) { Program.via_notificacion_movil = "api"; }
                    if (rb_whatsapp_web.Checked) { Program.via_notificacion_movil = "web"; }
                    // The channel is read again from the radios, as in button2_Click. A successful
                    // save closes the form.
                    await GuardarPlantillas(cmbplantilla.SelectedIndex, txtcontenido.Text, Program.via_notificacion_movil);
                }
                else { txtcontenido.Text = contenido_server; }
                cmbplantilla.Focus();
            }
        }
    }
}
