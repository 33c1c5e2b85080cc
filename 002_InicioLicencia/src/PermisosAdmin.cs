using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using SAT_Plus;

namespace Inicio_Licencia
{
    /// <summary>
    /// A supervisor's authorisation: the user name and password of an Administrador or Propietario
    /// of the company, checked by the server; Yes when they are.
    /// </summary>
    public partial class PermisosAdmin : Form
    {
        SP_Login sp_login = new SP_Login();

        public PermisosAdmin()
        {
            InitializeComponent();
        }

        private async void btnautorizar_Click(object sender, EventArgs e)
        {
            string usuario = txtusuario.Text.Trim(), password = txtpassword.Text;
            AUTH_Credenciales_API resp = await Task.Run(() => sp_login.VerificarCargoPermisos(usuario, password));
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "SAT - Autorización", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (resp.body.cargo != "Administrador" && resp.body.cargo != "Propietario")
            {
                MessageBox.Show("El usuario: " + usuario + " no es Administrador ni Propietario", "SAT - Autorización", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DialogResult = DialogResult.Yes;
        }
    }
}
