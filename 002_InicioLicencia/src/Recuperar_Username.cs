/*
 * Recovers a username in two phases, and the window size serves as the phase flag. At minimum size
 * the button checks the input and searches for matching users. A single match, or the row picked
 * from a grid, is stored in data_user. Two confirmations then request a code, which grows the form
 * to maximum size and starts a ten-minute countdown. At that size the button sends the typed code
 * with data_user.id. Each server call runs on a worker thread and hands its result back to the UI
 * thread through Invoke.
 */
using SAT_Plus;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    public partial class Recuperar_Username : Form
    {
        /// <summary>
        /// fin is the deadline the timer tick compares against; inicio only serves to compute fin.
        /// </summary>
        private DateTime inicio = DateTime.Now, fin = DateTime.Now;
        SP_Login sp_login = new SP_Login();
        /// <summary>
        /// Holds the user chosen by the search; the button handler treats an id above zero as proof
        /// that one was chosen.
        /// </summary>
        Solicitar_username_body data_user = new Solicitar_username_body();
        Herramientas herra = new Herramientas();


        public Recuperar_Username()
        {
            InitializeComponent();
        }

        private void Recuperar_Username_Load(object sender, EventArgs e)
        {
            // Starting collapsed hides the code box and countdown, which lie below the minimum
            // height, and puts the button in search mode; setting SelectedIndex fires
            // SelectedIndexChanged, so the prompt label reads the email text.
            this.Size = this.MinimumSize;
            cmbMetodoValidacion.SelectedIndex = 0;
        }

        private void IniciarCuentaAtras()
        {
            // The label is set at once because the timer's first tick arrives only after its
            // interval.
            lblcuenta_atras.Text = "10:00";
            inicio = DateTime.Now;
            fin = inicio.AddMinutes(10);
            backCount.Start();
        }

        private async void btngenerar_Click(object sender, EventArgs e)
        {
            // Exact equality with MinimumSize means search mode; any other size is treated as
            // code-entry mode.
            if (this.Size == this.MinimumSize)
            {
                if (ValidarFormulario())
                {
                    await BuscarUsername(txtinput.Text, cmbMetodoValidacion.SelectedIndex); 
                }
            }
            else
            {
                if (data_user.id > 0)
                {
                    await Confirmar2FAUsername(txtcode.Text, data_user.id);
                }
                else
                {
                    MessageBox.Show("No hay id de usuario informado", "SAT - Recuperar Username", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    this.Close();
                    return;
                }
            }
        }

        private Task Confirmar2FAUsername(string code, long id)
        {
            // The server call runs off the UI thread; its result is applied inside Invoke because
            // controls may only be touched on the UI thread, and Activate brings this form back to
            // the front.
            Herramientas.MostrarLoading("Solicitando Datos del Usuario", this);
            return Task.Run(() =>
            {
                var resp = sp_login.MostrarUsername(code, id);
                this.Invoke(new Action(() => 
                {
                    Activate();
                    if (!string.IsNullOrEmpty(resp.error))
                    {
                        MessageBox.Show(resp.error, "SAT Nombre de Usuario - Codigo de Seguridad", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // The fields shown are taken from the last element of the returned body.
                    MessageBox.Show("Datos del Usuario: \n\r\n\rNombre de Usuario: " + resp.body.Last().nombre_usuario + "\n\rEmail: " + resp.body.Last().email + "\n\rTelefono: " + resp.body.Last().telefono, "SAT - Datos del usuario encontrado", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    this.Close();
                    return;
                }));
            });
        }

        private Task BuscarUsername(string entrada, int tipo)
        {
            Herramientas.MostrarLoading("Solicitando datos de Username", this);
            return Task.Run(() =>
            {
                var resp = sp_login.SolicitarUsername(entrada, tipo);
                this.Invoke(new Action(() =>
                {
                    Activate();
                    if (!string.IsNullOrEmpty(resp.error))
                    {
                        MessageBox.Show(resp.error, "SAT - Validacion de nombre de usuario", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    // Zero matches shows a warning and one match is used directly. With several
                    // matches, for example two accounts sharing a phone, both rows go into a grid
                    // dialog, and only an OK result continues to confirmation.
                    if (resp.body.Count > 0)
                    {
                        if (resp.body.Count == 1)
                        {
                            data_user = resp.body.Last();
                            ConfirmarUsuario();
                            return;
                        }
                        else
                        {
                            Seleccionar_Usuarios_Recuperador sel = new Seleccionar_Usuarios_Recuperador();
                            foreach (var item in resp.body)
                            {
                                sel.dataGridView1.Rows.Add(
                                    item.id,
                                    item.nombre_usuario,
                                    item.email,
                                    item.telefono
                                    );
                            }
                            if (sel.ShowDialog() == DialogResult.OK)
                            {
                                // The id cell of the selected grid row is parsed to long and
                                // matched against the returned list.
                                data_user = resp.body.Find(x => x.id == Convert.ToInt64(sel.dataGridView1.CurrentRow.Cells["id"].Value.ToString()));
                                ConfirmarUsuario();
                                return;
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show("Sin datos encontrados", "SAT - Verificar Username", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                    return;
                }));
            });
        }

        private async void ConfirmarUsuario()
        {
            // Two Yes answers are needed before a code is requested; any No leaves the form in
            // search mode with data_user already set.
            if (MessageBox.Show("Datos del Usuario: \n\r\n\rNombre de Usuario: " + data_user.nombre_usuario + "\n\rEmail: " + data_user.email + "\n\rTelefono: " + data_user.telefono + "\n\r\n\r¿Deseas ver los datos completos?", "SAT - Datos del usuario encontrado", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
            {
                if (MessageBox.Show("Para mostrar los datos del usuario te enviaremos un codigo al: \n\r\n\rEmail: " + data_user.email + "\n\rTelefono: " + data_user.telefono + "\n\r\n\r¿Deseas continuar?", "SAT - Enviar datos del Usuario", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    await SolicitarVerDatosUsuario(data_user.id);
                }
            }
        }

        private Task SolicitarVerDatosUsuario(long id)
        {
            Herramientas.MostrarLoading("Solicitando Codigo de Verificación", this);
            return Task.Run(() =>
            {
                var resp = sp_login.SolicitarEnvioUsername(id);
                this.Invoke(new Action(() =>
                {
                    Activate();
                    if (!string.IsNullOrEmpty(resp.error))
                    {
                        MessageBox.Show(resp.error, "SAT - Validacion de nombre de usuario", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    // Growing the form reveals the code box and countdown and switches the button
                    // to code-confirm mode.
                    this.Size = this.MaximumSize;
                    IniciarCuentaAtras();
                    MessageBox.Show(resp.body.message, "SAT - Envio de Codigo de Validación", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }));
            });
        }

        private bool ValidarFormulario()
        {
            // Only the email method is checked; with index 1 any text, including empty, is sent as
            // a phone number.
            if (cmbMetodoValidacion.SelectedIndex == 0 && !herra.ValidarEmail(txtinput.Text))
            {
                MessageBox.Show("El email: " + txtinput.Text + ", no es un email valido, verificalo e intentalo de nuevo", "SAT - Email Invalido", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return  false;
            }
            return true;
        }

        private void cmbMetodoValidacion_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbMetodoValidacion.SelectedIndex == 0)
            {
                lblingrese.Text = "Ingrese el email";
            }
            if (cmbMetodoValidacion.SelectedIndex == 1)
            {
                lblingrese.Text = "Ingrese el numero de telefono";
            }
        }

        public TimeSpan PrettyTimespan(DateTime finalDate)
        {
            // Returns the time left until the deadline, which turns negative once it passes.
            return finalDate - DateTime.Now;
        }

        private void backCount_Tick(object sender, EventArgs e)
        {
            if (fin >= DateTime.Now)
            {
                // The format writes a literal m, the unpadded minutes, a colon and two-digit
                // seconds. With 9:05 left it yields "m9:05", and the Replace turns this into
                // "09:05".
                lblcuenta_atras.Text = PrettyTimespan(fin).ToString(@"\mm\:ss").Replace("m", "0");
            }
            else
            {
                // Once the deadline passes, the form falls back to search mode and the code is
                // cleared, so a new code must be requested.
                this.Size = this.MinimumSize;
                txtcode.Text = "";
            }
        }
    }
}
