using System;
using System.Windows.Forms;
using SAT_Plus;

namespace Inicio_Licencia
{
    /// <summary>
    /// Asks for the new password twice and sends it with the request it is given: a recovery code
    /// (id_usuario 0, step 2 of password recovery) or the user's current password (a change the
    /// server asks for at sign-in). Closes with OK when the server accepts it.
    /// </summary>
    public partial class Cambiar_Contraseña : Form
    {
        Cambiar_Password_solicitud datos;
        SP_Login sp_login = new SP_Login();

        public Cambiar_Contraseña(Cambiar_Password_solicitud datos_)
        {
            datos = datos_;
            InitializeComponent();
        }

        private void btnguardar_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(txtnueva.Text))
            {
                MessageBox.Show("Debes ingresar la nueva contraseña", "SAT - Faltan datos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            if (txtnueva.Text != txtrepetir.Text)
            {
                MessageBox.Show("Las contraseñas no coinciden", "SAT - Cambiar contraseña", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            datos.new_password = txtnueva.Text;
            string error, mensaje;
            if (datos.id_usuario == 0)
            {
                Solicitar_reinicio_pass_API resp = sp_login.CambiarPassCode(datos);
                error = resp?.error;
                mensaje = resp?.body?.message;
            }
            else
            {
                Cambiar_Password_API resp = sp_login.CambiarPass(datos);
                error = resp?.error;
                mensaje = resp?.body?.message;
            }
            if (!string.IsNullOrEmpty(error) || mensaje == null)
            {
                MessageBox.Show(error ?? "No se pudo cambiar la contraseña", "SAT - Error cambiando contraseña", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            MessageBox.Show(mensaje, "SAT - Cambiar contraseña", MessageBoxButtons.OK, MessageBoxIcon.Information);
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
