using System;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    /// <summary>
    /// Asks the capture device for the client's signature (SP_Capturador.CrearSolicitudFirma) and
    /// waits for it (BuscandoFirma); once it arrives, pb_firma shows it from its address and the
    /// dialog returns OK.
    /// </summary>
    public partial class Capturador_firmas : Form
    {
        SP_Capturador sp_capturador = new SP_Capturador();
        long id_solicitud;

        public Capturador_firmas()
        {
            InitializeComponent();
        }

        private void Capturador_firmas_Load(object sender, EventArgs e)
        {
            var resp = sp_capturador.CrearSolicitudFirma();
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "SAT - Capturador de firmas", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Close();
                return;
            }
            id_solicitud = resp.body.id;
            lblestado.Text = "Solicitud " + id_solicitud + ": esperando la firma del cliente en el capturador...";
            // Polls once per second (Interval 1000). It keeps polling until the signature arrives
            // or the user cancels.
            tmr_buscar.Start();
        }

        private void tmr_buscar_Tick(object sender, EventArgs e)
        {
            var resp = sp_capturador.BuscandoFirma(id_solicitud);
            // Service errors and a missing address both count as "not yet", so the next tick tries
            // again.
            if (!string.IsNullOrEmpty(resp.error) || string.IsNullOrEmpty(resp.body.firma_url)) return;
            // Stopped before closing so no further tick polls a closed dialog.
            tmr_buscar.Stop();
            pb_firma.ImageLocation = resp.body.firma_url;
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btncancelar_Click(object sender, EventArgs e)
        {
            // Closing without setting DialogResult leaves it as Cancel for the caller.
            tmr_buscar.Stop();
            Close();
        }
    }
}
