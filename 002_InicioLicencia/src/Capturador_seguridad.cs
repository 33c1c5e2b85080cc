using System;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    /// <summary>
    /// Asks the capture device for the device's screen lock (SP_Capturador.CrearSolicitudSeguridad)
    /// and waits for it (BuscandoSeguridad); once it arrives, the dialog returns OK with it in
    /// clave_pantalla.
    /// </summary>
    public partial class Capturador_seguridad : Form
    {
        /// <summary>
        /// Stays empty unless a screen lock arrives, so a cancelled or failed dialog hands back
        /// nothing.
        /// </summary>
        public string clave_pantalla = "";
        SP_Capturador sp_capturador = new SP_Capturador();
        long id_solicitud;

        public Capturador_seguridad()
        {
            InitializeComponent();
        }

        private void Capturador_seguridad_Load(object sender, EventArgs e)
        {
            var resp = sp_capturador.CrearSolicitudSeguridad();
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "SAT - Capturador de seguridad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // A failed request closes the dialog before the timer starts, so no polling
                // happens and the result is not OK.
                Close();
                return;
            }
            id_solicitud = resp.body.id;
            lblestado.Text = "Solicitud " + id_solicitud + ": esperando el bloqueo de pantalla en el capturador...";
            tmr_buscar.Start();
        }

        private void tmr_buscar_Tick(object sender, EventArgs e)
        {
            var resp = sp_capturador.BuscandoSeguridad(id_solicitud);
            // An error or a lock not yet set just waits for the next tick; polling ends only here
            // or on cancel.
            if (!string.IsNullOrEmpty(resp.error) || string.IsNullOrEmpty(resp.body.clave_pantalla)) return;
            tmr_buscar.Stop();
            clave_pantalla = resp.body.clave_pantalla;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btncancelar_Click(object sender, EventArgs e)
        {
            // Stops polling first so no tick runs after the user cancels.
            tmr_buscar.Stop();
            Close();
        }
    }
}
