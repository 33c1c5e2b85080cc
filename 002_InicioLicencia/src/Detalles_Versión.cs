using SAT_Plus;
using System;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    /// <summary>
    /// The installed version beside the latest release the server names (actualizaciones/last,
    /// SP_Login.VerificarActualizacionCritica): its number, date, whether it is critical, its change
    /// log, and its download.
    /// </summary>
    public partial class Detalles_Versión : Form
    {
        /// <summary>
        /// Kept at form level so the download click uses the URL read at Load. If the call fails,
        /// it stays a new empty instance.
        /// </summary>
        private DetalleVersion version = new DetalleVersion();

        public Detalles_Versión()
        {
            InitializeComponent();
        }

        private void Detalles_Versión_Load(object sender, EventArgs e)
        {
            lblversion.Text = "Version instalada: " + Application.ProductVersion;
            DetalleVersionAPI resp = new SP_Login().VerificarActualizacionCritica();
            if (!String.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "SAT - Version", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // The form stays open, showing only the installed version.
                return;
            }
            version = resp.body;
            lblultima.Text = "Ultima version: " + version.ver;
            lblfecha.Text = "Fecha: " + version.fecha.ToShortDateString();
            lblcritica.Text = version.critica ? "Actualizacion critica" : "";
            txtlog.Text = version.log;
            // Download is offered only when the server names a URL. Process.Start hands that URL
            // to the shell's default handler.
            btndescargar.Enabled = !String.IsNullOrEmpty(version.url);
        }

        private void btndescargar_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start(version.url);
        }

        private void btnsalir_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
