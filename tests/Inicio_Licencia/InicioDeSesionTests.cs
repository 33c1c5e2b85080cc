using System;
using System.Linq;
using System.Windows.Forms;
using Inicio_Licencia;
using Newtonsoft.Json.Linq;
using SAT_Plus;
using Xunit;

namespace Tests.Inicio_Licencia
{
    /// <summary>
    /// The start chain against the replacement server: the Login form up to the device licence,
    /// which refuses; behind it sign-in, branch choice, and password and user-name recovery
    /// (Principal and its subscription poll: PrincipalTests).
    /// </summary>
    [Collection("Program")]
    public class InicioDeSesionTests
    {
        /// <summary>
        /// Find searches nested containers too. [0] throws if no control has that name.
        /// </summary>
        static T Control<T>(Form f, string nombre) where T : Control => (T)f.Controls.Find(nombre, true)[0];

        [Fact]
        public void TheLoginFormAsksForTheUserNameAndStopsAtTheDeviceLicence()
        {
            using (new ServidorSatPlus())
            using (var d = new Dialogos())
            using (var login = new Login("Desautorizado"))
            {
                // Cleared so that the null check below shows the refused licence left no session
                // behind.
                Program.id_session = null;
                login.Show();
                Assert.Equal("Desautorizado", Control<Label>(login, "lblmensaje").Text);
                var ingresar = Control<Button>(login, "btningresar");

                // An empty user name is stopped before any request, with exactly one message.
                ingresar.PerformClick();
                Assert.Equal("Debes ingresar tu nombre de usuario", Assert.Single(d.Mensajes));

                Control<TextBox>(login, "txtusuario").Text = "admin";
                Control<TextBox>(login, "txtpassword").Text = "admin1234";
                // The answer arrives asynchronously, so messages are pumped until the second
                // dialog appears.
                ServidorSatPlus.Bombear(ingresar.PerformClick, () => d.Mensajes.Count == 2);
                Assert.Equal("Este equipo no tiene una licencia habilitada para SAT 4", d.Mensajes[1]);
                Assert.Null(Program.id_session);
            }
        }

        [Fact]
        public void BehindTheLicenceSignInSetsProgramAndAWrongPasswordIsRefused()
        {
            using (var servidor = new ServidorSatPlus())
            using (var d = new Dialogos())
            {
                Program.id_session = null;
                using (var login = new Login(""))
                {
                    Control<TextBox>(login, "txtusuario").Text = "admin";
                    Control<TextBox>(login, "txtpassword").Text = "otra";
                    // A wrong password makes IniciarSesion report false and leaves no session.
                    Assert.False(ServidorSatPlus.Esperar(login.IniciarSesion));
                }
                Assert.Equal("Usuario o contraseña incorrectos", Assert.Single(d.Mensajes));
                Assert.Null(Program.id_session);

                using (var login = new Login(""))
                {
                    Control<TextBox>(login, "txtusuario").Text = "admin";
                    Control<TextBox>(login, "txtpassword").Text = "admin1234";
                    Assert.True(ServidorSatPlus.Esperar(login.IniciarSesion));
                }
                // A successful sign-in fills the Program statics that the other screens read.
                Assert.Equal("Propietario", Program.Cargo);
                Assert.Equal("LIC-0001", Program.id_licencia);
                Assert.Equal("Taller Demo", Program.nomempresa);
                Assert.Contains("configuracion-abrir", Program.Permisos);
                Assert.True(Program.Cambia_Precio);
            }
        }

        [Fact]
        public void ChoosingABranchGivesANewSessionAndEndsTheOldOne()
        {
            using (var servidor = new ServidorSatPlus())
            using (var login = new Login(""))
            {
                Control<TextBox>(login, "txtusuario").Text = "admin";
                Control<TextBox>(login, "txtpassword").Text = "admin1234";
                Assert.True(ServidorSatPlus.Esperar(login.IniciarSesion));
                string sesion = Program.id_session;

                // Choosing a branch hands out a different session id.
                var resp = new SP_Login().ActualizarSucursalSessionID(new ActualizaridSucursalidsession { id_session = sesion, id_sucursal = "1-1" });
                Assert.Null(resp.error);
                var sucursal = resp.body.sucursal;
                Assert.False(string.IsNullOrEmpty(sucursal.id_session));
                Assert.NotEqual(sesion, sucursal.id_session);
                Assert.Equal("Casa Central", sucursal.nombre);
                Assert.Equal("127.0.0.1", sucursal.mail_host);
                Assert.Equal(servidor.Servidor.PuertoSmtp.ToString(), sucursal.mail_port);

                // Program.id_session still holds the old session, which is now refused. That is
                // how the test shows it ended.
                Assert.Equal("Desautorizado", new SP_Sucursales().ObtenerSucursalesCambiar().error);
                Program.id_session = sucursal.id_session;
                var lista = new SP_Sucursales().ObtenerSucursalesCambiar();
                Assert.Null(lista.error);
                Assert.Equal("1-1", Assert.Single(lista.body).id_sucursal);

                // The branch's mail settings, set as Sucursales_cambiar_sesion sets them, reach the SMTP sink.
                Program.mail_host = sucursal.mail_host;
                Program.mail_port = sucursal.mail_port;
                Program.mail_ssl = sucursal.mail_ssl;
                Program.mail_usuario = sucursal.mail_usuario;
                Program.mail_clave = sucursal.mail_clave;
                // The branch's mail port is the sink's own port, so the mail is captured and never
                // leaves the machine.
                Assert.True(ServidorSatPlus.Esperar(() => new Herramientas().EnviarEmailsAsync("Cliente", "cliente@correo.local", "Su orden", "Taller", "<b>Lista</b>", null)));
                Assert.Equal("cliente@correo.local", (string)Assert.Single(servidor.Servidor.Almacen.Buscar("correos"))["para"][0]);
            }
        }

        [Fact]
        public void BranchesAreCreatedEditedAndDeletedThroughSP_Sucursales()
        {
            using (var servidor = new ServidorSatPlus())
            {
                servidor.IniciarSesion();
                var sp = new SP_Sucursales();

                var creada = sp.GuardarNuevaSucursal(new Sucursales { nombre = "Sucursal Norte", direccion = "Ruta 9", IVA_Predeterminado = 10.5 });
                Assert.Null(creada.error);
                var nueva = Assert.Single(creada.body);
                Assert.Equal(2, sp.ObtenerSucursales().body.Count);

                nueva.nombre = "Sucursal Norte II";
                Assert.Null(sp.EditarSucursal(nueva).error);
                var leida = sp.ObtenerDatosSucursalID(nueva.id).body;
                Assert.Equal("Sucursal Norte II", leida.nombre);
                Assert.Equal(10.5, leida.IVA_Predeterminado);

                Assert.Null(sp.EliminarSucursal(nueva.id).error);
                Assert.Equal("1-1", Assert.Single(sp.ObtenerSucursales().body).id_sucursal);
                Assert.Equal("La sucursal no existe o no pertenece a tu empresa", sp.ObtenerDatosSucursalID(nueva.id).error);
            }
        }

        [Fact]
        public void APasswordIsRecoveredWithTheCodeMailedToTheUser()
        {
            using (var servidor = new ServidorSatPlus())
            using (var d = new Dialogos())
            using (var f = new Recuperarpass())
            {
                f.Show();
                f.txtdni.Text = "admin";
                // The form reaching MaximumSize marks that it has opened the code-entry step.
                ServidorSatPlus.Bombear(Control<Button>(f, "btngenerar").PerformClick, () => f.Size == f.MaximumSize);
                // Only the start of the text is compared, up to the first letters of the address.
                Assert.StartsWith("Enviamos un codigo de seguridad a ad", d.Mensajes.Last());
                Assert.Equal("admin@correo.local", (string)servidor.Servidor.Almacen.Buscar("correos").Last()["para"][0]);

                // The code is read from the server store, the same one the mail would carry.
                Control<TextBox>(f, "txtcode").Text = (string)servidor.Servidor.Almacen.Buscar("codigos").Last()["codigo"];
                Form cambio = null;
                // Runs when the change-password form opens, which happens on the second click
                // below.
                d.AlAbrir = c =>
                {
                    cambio = c;
                    Control<TextBox>(c, "txtnueva").Text = "nueva5678";
                    Control<TextBox>(c, "txtrepetir").Text = "nueva5678";
                    // Clicked after this tick, so that Dialogos answers the message box it shows.
                    c.BeginInvoke(new Action(Control<Button>(c, "btnguardar").PerformClick));
                };
                // The same button first requests the code and now checks it.
                Control<Button>(f, "btngenerar").PerformClick();
                Assert.Equal("Contraseña cambiada con exito, ya puedes iniciar sesion", d.Mensajes.Last());
                Assert.True(f.IsDisposed || !f.Visible);
                cambio.Dispose();

                // Signing in with the new password proves the change was stored.
                servidor.IniciarSesion("admin", "nueva5678");
                Assert.Equal("Propietario", Program.Cargo);
            }
        }

        [Fact]
        public void AUserNameIsRecoveredByEmailChoosingAmongTheAccountsFound()
        {
            using (var servidor = new ServidorSatPlus())
            using (var f = new Recuperar_Username())
            {
                // A second account with the same email makes the search find two, so the selector
                // opens.
                var otro = servidor.Servidor.Almacen.Insertar("usuarios", new JObject { ["id_empresa"] = "1", ["usuario"] = "tecnico1", ["nombre"] = "Tecnico", ["email"] = "admin@correo.local", ["telefono"] = "1100000000" });
                f.Show();
                using (var d = new Dialogos { Respuesta = DialogResult.Yes })
                {
                    Control<TextBox>(f, "txtinput").Text = "admin@correo.local";
                    Form selector = null;
                    d.AlAbrir = sel =>
                    {
                        selector = sel;
                        var grilla = ((Seleccionar_Usuarios_Recuperador)sel).dataGridView1;
                        Assert.Equal(2, grilla.Rows.Count);
                        // The row is picked by id so the chosen account is the inserted one,
                        // whatever the grid order.
                        grilla.CurrentCell = grilla.Rows.Cast<DataGridViewRow>().First(r => (long)r.Cells["id"].Value == (long)otro["id"]).Cells["nombre_usuario"];
                        Control<Button>(sel, "btnseleccionar").PerformClick();
                    };
                    ServidorSatPlus.Bombear(Control<Button>(f, "btngenerar").PerformClick, () => f.Size == f.MaximumSize);

                    // Cleared so later dialogs do not rerun the selector handler.
                    d.AlAbrir = null;
                    selector.Dispose();
                    Control<TextBox>(f, "txtcode").Text = (string)servidor.Servidor.Almacen.Buscar("codigos").Last()["codigo"];
                    // The wait is for a message beyond those already shown.
                    int vistos = d.Mensajes.Count;
                    ServidorSatPlus.Bombear(Control<Button>(f, "btngenerar").PerformClick, () => d.Mensajes.Count > vistos);
                    // The line breaks are "\n\r", in the order the form writes them.
                    Assert.StartsWith("Datos del Usuario: \n\r\n\rNombre de Usuario: tecnico1\n\r", d.Mensajes.Last());
                }
            }
        }
    }
}
