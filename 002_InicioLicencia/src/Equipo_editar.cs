using System;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    /// <summary>
    /// Edits a device's data (SP_Equipos.CargarEquipo, EditarEquipo); OK once it is saved.
    /// </summary>
    public partial class Equipo_editar : Form
    {
        SP_Equipos sp_equipos = new SP_Equipos();
        Equipo_Typo data_equipo = new Equipo_Typo();

        public Equipo_editar(long id_equipo)
        {
            InitializeComponent();
            // Only the id is set here. Load then replaces the whole object with the server's copy.
            data_equipo.id = id_equipo;
        }

        private void Equipo_editar_Load(object sender, EventArgs e)
        {
            Equipo_obtener_API resp = sp_equipos.CargarEquipo(data_equipo.id);
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "SAT - Equipos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // Closing from Load returns without OK, so the list does not reload.
                Close();
                return;
            }
            // Fields the form does not show are sent back as loaded when EditarEquipo saves this
            // object.
            data_equipo = resp.body;
            txtserial.Text = data_equipo.serial;
            txtmarca.Text = data_equipo.marca;
            txtmodelo.Text = data_equipo.modelo;
            txtcolor.Text = data_equipo.color;
            txtclave.Text = data_equipo.clave;
            txtemail_acc.Text = data_equipo.email_acc;
            txtclave_acc.Text = data_equipo.clave_acc;
        }

        private void btnguardar_Click(object sender, EventArgs e)
        {
            // Serial is required, and whitespace alone counts as empty.
            if (string.IsNullOrWhiteSpace(txtserial.Text))
            {
                MessageBox.Show("El equipo necesita un serial", "SAT - Equipos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Descriptive fields are trimmed. The screen code and the account email and password
            // are sent exactly as typed, spaces included.
            data_equipo.serial = txtserial.Text.Trim();
            data_equipo.marca = txtmarca.Text.Trim();
            data_equipo.modelo = txtmodelo.Text.Trim();
            data_equipo.color = txtcolor.Text.Trim();
            data_equipo.clave = txtclave.Text;
            data_equipo.email_acc = txtemail_acc.Text;
            data_equipo.clave_acc = txtclave_acc.Text;
            Guardar_Equipo_API resp = sp_equipos.EditarEquipo(data_equipo);
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "SAT - Equipos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                // On failure the dialog stays open with the typed values, so saving can be
                // retried.
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
