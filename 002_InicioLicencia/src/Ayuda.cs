using System;
using System.Diagnostics;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    /// <summary>
    /// Help window opened by the "?" buttons: the user manual and the company's support contacts.
    /// </summary>
    public partial class Ayuda : Form
    {
        public Ayuda()
        {
            InitializeComponent();
            // Built once when the window is created, from the Program values at that moment.
            lblcontacto.Text = "Empresa: " + Program.nomempresa + "\r\nSucursal: " + Program.nombre_sucursal
                + "\r\nTeléfono: " + Program.telefono_publico + "\r\nWhatsApp: " + Program.whatsapp_publico + "\r\nEmail: " + Program.mailempresa;
        }

        private void lnkmanual_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            try
            {
                // The link's own text is started as a process. Any failure is shown as a warning
                // and the help window stays open.
                Process.Start(lnkmanual.Text);
            }
            catch (Exception ex)
            {
                MessageBox.Show("No se pudo abrir el manual: " + ex.Message, "SAT - Ayuda", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btncerrar_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
