using System;
using System.Configuration;
using System.Data.SQLite;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    /// <summary>
    /// Sign-in window. Shows the message it is given (why the last session ended), runs SP_Login's
    /// checks in their order (critical update or maintenance, this device's licence, sign-in),
    /// copies the signed-in user into Program and opens the branch choice. Also gives this
    /// device's id in its newer form (NuevoIDLetraC) and backs up the local database (RespaldoBD).
    /// </summary>
    public partial class Login : Form
    {
        SAT_Plus.SP_Login sp_login = new SAT_Plus.SP_Login();
        static string Conlocal = ConfigurationManager.ConnectionStrings["RenraliaDB"].ToString();

        public Login(string mensaje)
        {
            InitializeComponent();
            lblmensaje.Text = mensaje;
            lblmensaje.Visible = !string.IsNullOrEmpty(mensaje);
        }

        private async void btningresar_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtusuario.Text))
            {
                MessageBox.Show("Debes ingresar tu nombre de usuario", "SAT - Faltan datos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtusuario.Focus();
                return;
            }
            if (string.IsNullOrEmpty(txtpassword.Text))
            {
                MessageBox.Show("Debes ingresar tu contraseña", "SAT - Faltan datos", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtpassword.Focus();
                return;
            }

            btningresar.Enabled = false;
            Herramientas.MostrarLoading("Verificando acceso", this);
            if (await VerificarAcceso() && await IniciarSesion())
                new Sucursales_cambiar_sesion(Program.id_session, true, this).ShowDialog();
            Program.msgsplash = "Listo...";
            if (!IsDisposed)
                btningresar.Enabled = true;
        }

        /// <summary>
        /// The checks before sign-in: a critical update newer than this version, or a maintenance
        /// of the servers, stops here; so does a device whose licence the server refuses.
        /// </summary>
        private async Task<bool> VerificarAcceso()
        {
            var version = await Task.Run(() => sp_login.VerificarActualizacionCritica());
            if (version != null && string.IsNullOrEmpty(version.error) && version.body != null)
            {
                if (version.body.mantenimiento != 0)
                {
                    MessageBox.Show(version.body.mantenimiento_texto, "SAT - Servidores en mantenimiento", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                if (version.body.critica && version.body.ver > Convert.ToInt32(Application.ProductVersion.Replace(".", "")))
                {
                    MessageBox.Show("Hay una actualización critica de SAT (versión " + version.body.ver + "), debes instalarla para continuar: " + version.body.url, "SAT - Actualización critica", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
            }

            var acceso = await Task.Run(() => sp_login.VerificarPrealpha());
            if (acceso == null || !string.IsNullOrEmpty(acceso.error))
            {
                Program.msgsplash = "Listo...";
                Activate();
                MessageBox.Show(acceso == null ? "No se pudo validar el acceso de este equipo" : acceso.error, "SAT - Acceso a SAT 4", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Signs in with the user name and password typed: a suspended account or a server error
        /// stops here; else the user goes into Program, a password change is asked for when the
        /// server requests it. True when the user may go on to the branch choice.
        /// </summary>
        internal async Task<bool> IniciarSesion()
        {
            SAT_Plus.AuthSessionAPI body = new SAT_Plus.AuthSessionAPI();
            body.user = txtusuario.Text.Trim();
            body.pass = txtpassword.Text;
            SAT_Plus.AUTHSessionResp resp = await sp_login.IniciarSesionAPI(body);
            Program.msgsplash = "Listo...";
            Activate();
            if (resp == null)
            {
                MessageBox.Show("No se pudo conectar con los servidores de SAT", "SAT - Error iniciando sesión", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "SAT - Error iniciando sesión", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }

            SAT_Plus.Data_login data = resp.body.data;
            if (data.cuenta_suspendida != null && !string.IsNullOrEmpty(data.cuenta_suspendida.message))
            {
                if (MessageBox.Show(data.cuenta_suspendida.message + "\r\n\r\n¿Deseas ver los detalles?", "SAT - Cuenta suspendida", MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes
                    && !string.IsNullOrEmpty(data.cuenta_suspendida.url))
                    Process.Start(data.cuenta_suspendida.url);
                return false;
            }

            Program.id_session = data.id_session;
            Program.id_licencia = data.id_licencia;
            Program.nomempresa = data.nombre_empresa;
            Program.idempresa = data.id_empresa;
            Program.id_empleado = data.id_usuario.ToString();
            Program.Nombre = data.nombre;
            Program.DNI = data.documento;
            Program.Cargo = data.cargo;
            Program.Licencia = data.tipo_licencia;
            Program.Permisos = (data.permisos ?? "").Split(',');
            Program.Cambia_Precio = data.precios_modificar == "si";
            Program.Cambia_Costos = data.costos_modificar == "si";
            Program.RepAsig = data.reparaciones_asignadas;

            // The first sign-in on this device records it in the local Licencia table.
            if (Program.BDv == null)
            {
                SAT_Plus.Inicio_BD_LOCAL_SOL sol = new SAT_Plus.Inicio_BD_LOCAL_SOL();
                sol.nombre_empresa = data.nombre_empresa;
                sol.id_pc = Program.ID;
                sol.id_empresa = data.id_empresa;
                sol.descripcion_pc = Environment.MachineName;
                sol.tipo_licencia = data.tipo_licencia;
                sp_login.IniciarBD0(sol);
            }

            if (data.solicita_cambio_password)
            {
                MessageBox.Show("Debes cambiar tu contraseña para continuar", "SAT - Cambiar contraseña", MessageBoxButtons.OK, MessageBoxIcon.Information);
                SAT_Plus.Cambiar_Password_solicitud datos = new SAT_Plus.Cambiar_Password_solicitud();
                datos.id_usuario = data.id_usuario;
                datos.old_password = txtpassword.Text;
                if (new Cambiar_Contraseña(datos).ShowDialog() != DialogResult.OK)
                    return false;
            }
            txtpassword.Clear();
            return true;
        }

        /// <summary>
        /// This device's id in its newer form: "C" and the volume serial of drive C:, or this
        /// machine's name where the system has no such drive to ask.
        /// </summary>
        public string NuevoIDLetraC()
        {
            return "C" + (Program.LeerWMI("Win32_LogicalDisk WHERE DeviceID='C:'", "VolumeSerialNumber") ?? Environment.MachineName);
        }

        /// <summary>
        /// Copies the local database file into the Respaldos folder beside it (one file a day, the
        /// last copy of the day kept) and records the backup in the Respaldos table.
        /// </summary>
        public void RespaldoBD()
        {
            var conexion = new SQLiteConnectionStringBuilder(Conlocal);
            string archivo = conexion.DataSource.Replace("|DataDirectory|", AppDomain.CurrentDomain.BaseDirectory);
            string carpeta = Path.Combine(Path.GetDirectoryName(Path.GetFullPath(archivo)), "Respaldos");
            Directory.CreateDirectory(carpeta);
            File.Copy(archivo, Path.Combine(carpeta, "RenraliaDB_" + DateTime.Now.ToString("yyyyMMdd") + ".sqlite"), true);
            using (var con = new SQLiteConnection(Conlocal))
            {
                con.Open();
                SQLiteCommand cmd = new SQLiteCommand("INSERT INTO Respaldos (SerialMother) VALUES (@id)", con);
                cmd.Parameters.AddWithValue("@id", Program.ID);
                cmd.ExecuteNonQuery();
            }
        }

        private void lblolvide_Click(object sender, EventArgs e)
        {
            new Recuperarpass().ShowDialog();
        }
    }
}
