using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Windows.Forms;
using Inicio_Licencia;
using Xunit;

namespace Tests.Inicio_Licencia
{
    /// <summary>
    /// Principal behind the licence check: signed in through Login against the in-process server,
    /// the seeded branch started from its card in Sucursales_cambiar_sesion, which opens Principal
    /// modally as in the program. Its menu by role, the commands of its `comando` timer, logout and
    /// the refused subscription poll.
    /// </summary>
    [Collection("Program")]
    public class PrincipalTests : PruebaDeVentanas, IDisposable
    {
        /// <summary>
        /// Where the program's awaits come back: a queue this thread runs while the test pumps, as
        /// the program's message loop runs them, so a test can see that one is waiting.
        /// </summary>
        sealed class Turnos : SynchronizationContext
        {
            readonly ConcurrentQueue<Action> cola = new ConcurrentQueue<Action>();
            public int Pendientes => cola.Count;
            public override void Post(SendOrPostCallback d, object estado) => cola.Enqueue(() => d(estado));
            public void Ejecutar()
            {
                while (cola.TryDequeue(out var accion))
                {
                    SetSynchronizationContext(this);
                    accion();
                }
            }
        }

        readonly Turnos turnos = new Turnos();
        readonly bool instalarAntes = WindowsFormsSynchronizationContext.AutoInstall;
        /// <summary>The windows the program opened (its dialogs are closed once shown).</summary>
        readonly List<Form> abiertos = new List<Form>();
        readonly Dialogos d;

        public PrincipalTests()
        {
            WindowsFormsSynchronizationContext.AutoInstall = false;
            d = new Dialogos { AlAbrir = Abierto };
            // A dialog can be seen before it is shown (its Load lets messages run): each is closed
            // once shown; a window opened without ShowDialog stays until the logout closes it.
            cerrador.Tick += (s, e) =>
            {
                foreach (var f in porCerrar.Where(f => f.Visible && f.Modal).ToList())
                {
                    porCerrar.Remove(f);
                    f.Close();
                }
            };
            cerrador.Start();
        }

        readonly List<Form> porCerrar = new List<Form>();
        readonly System.Windows.Forms.Timer cerrador = new System.Windows.Forms.Timer { Interval = 50 };

        public new void Dispose()
        {
            d.Dispose();
            cerrador.Dispose();
            WindowsFormsSynchronizationContext.AutoInstall = instalarAntes;
            AppDomain.CurrentDomain.SetData("DataDirectory", null);
            base.Dispose();
        }

        Action<Principal> alAbrirPrincipal;
        /// <summary>The branch choice the test opened (the one Principal's menu opens is closed when seen).</summary>
        Sucursales_cambiar_sesion sucursales;

        void Abierto(Form f)
        {
            if (f is Principal p) alAbrirPrincipal(p);
            else if (f.TopLevel && !(f is Login) && f != sucursales)
            {
                abiertos.Add(f);
                porCerrar.Add(f);
            }
        }

        /// <summary>Pumps this thread's messages, and the program's awaits unless told not to, until hasta holds.</summary>
        void Bombear(Func<bool> hasta, string que, bool continuaciones = true)
        {
            // xunit runs each test under a context of its own; the program's awaits come back here.
            SynchronizationContext.SetSynchronizationContext(turnos);
            var reloj = Stopwatch.StartNew();
            while (!hasta())
            {
                Assert.Null(Formularios.Error);
                Assert.True(reloj.Elapsed < TimeSpan.FromSeconds(60), "Tiempo agotado esperando: " + que + " | " + string.Join(" / ", d.Mensajes) + " | " + string.Join(",", Application.OpenForms.Cast<Form>().Select(f => f.GetType().Name + (f.Visible ? "+" : "-"))) + " | " + string.Join(",", abiertos.Select(f => f.GetType().Name)));
                try { Application.DoEvents(); }
                // Mono's X11 driver now and then stops a timer of its own that it never started
                // (KillTimer of a timer without thread) while windows open and close: not the program's.
                catch (ArgumentNullException e) when (e.StackTrace.Contains("XplatUIX11.KillTimer")) { }
                if (continuaciones) turnos.Ejecutar();
                Thread.Sleep(5);
            }
        }

        /// <summary>Pumps for a moment, so that whatever a click started has run.</summary>
        void Pausa()
        {
            var fin = DateTime.Now.AddMilliseconds(300);
            Bombear(() => DateTime.Now > fin, "pausa");
        }

        static Login LoginVisible(Login anterior) => Application.OpenForms.OfType<Login>().FirstOrDefault(l => l != anterior && l.Visible && !l.IsDisposed);

        /// <summary>
        /// Signs in on login as the tests do (IniciarSesion, the step after the licence check),
        /// opens the branch choice as Login does and starts the seeded branch from its card. The
        /// card opens Principal modally; escenario runs inside it and leaves it by logout or by the
        /// refused subscription poll. When primeraConsulta is false the first subscription poll
        /// gets no reply (the API address answers nothing at that moment), which the code ignores,
        /// so the session stays until the poll timer's next call, two minutes later.
        /// Returns the Login the session ended in.
        /// </summary>
        Login EnPrincipal(Login login, bool primeraConsulta, Action<Principal> escenario)
        {
            // As Program.Main does before the first Login: the local database Principal reads its
            // printers from (a new one, in a folder of its own).
            AppDomain.CurrentDomain.SetData("DataDirectory", System.IO.Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName + "/");
            Program.CrearBaseLocal();
            login.C<TextBox>("txtusuario").Text = "admin";
            login.C<TextBox>("txtpassword").Text = "admin1234";
            login.Show();
            SynchronizationContext.SetSynchronizationContext(turnos);
            var sesion = login.IniciarSesion();
            Bombear(() => sesion.IsCompleted, "inicio de sesion");
            Assert.True(sesion.Result);

            sucursales = new Sucursales_cambiar_sesion(Program.id_session, true, login);
            sucursales.Show();
            Bombear(() => sucursales.Controls.Find("btn_suc_inciar_1-1", true).Length == 1, "tarjetas de sucursal");

            Exception fallo = null;
            bool terminado = false;
            alAbrirPrincipal = p =>
            {
                alAbrirPrincipal = _ => { };
                SinUser32(p);
                p.BeginInvoke(new Action(() =>
                {
                    try
                    {
                        // The printers' settings came back (Principal_Load goes on after them to
                        // the first subscription poll).
                        Bombear(() => turnos.Pendientes > 0, "configuracion de impresoras", false);
                        if (!primeraConsulta)
                        {
                            string api = Program.APIURL;
                            Program.APIURL = "http://127.0.0.1:" + ServidorSatPlus.PuertoLibre() + "/";
                            EventHandler restaurar = null;
                            restaurar = (s, e) => { Program.APIURL = api; p.TextChanged -= restaurar; };
                            // Principal_Load sets the title once the poll is handled.
                            p.TextChanged += restaurar;
                            Bombear(() => Program.APIURL == api, "primera consulta de suscripcion");
                        }
                        escenario(p);
                    }
                    catch (Exception ex)
                    {
                        fallo = ex;
                        // Closed as a logout closes it, so the test ends and reports the failure.
                        typeof(Principal).GetField("cerrarsesion", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(p, true);
                        p.Close();
                    }
                    terminado = true;
                }));
            };
            sucursales.C<Button>("btn_suc_inciar_1-1").PerformClick();
            Bombear(() => terminado && LoginVisible(login) != null || fallo != null, "fin de la sesion");
            if (fallo != null) ExceptionDispatchInfo.Capture(fallo).Throw();
            return LoginVisible(login);
        }

        /// <summary>
        /// Principal's idle timer (TimerAusente, every second) asks user32.dll for the last input
        /// time. Mono has no user32, and the exception of its first tick leaves Mono's message
        /// loop (the program would end there); that timer then never ticks again. The first tick
        /// is let happen here, on this loop, and its exception is kept out of the test.
        /// </summary>
        void SinUser32(Principal p)
        {
            // Dialogos' own timer is busy in this tick: another answers the message boxes meanwhile.
            using (var otro = new Dialogos())
            {
                var reloj = Stopwatch.StartNew();
                try
                {
                    while (reloj.Elapsed < TimeSpan.FromSeconds(5))
                    {
                        Application.DoEvents();
                        Thread.Sleep(5);
                    }
                }
                catch (EntryPointNotFoundException e) when (e.StackTrace.Contains("GetLastInputInfo")) { }
                finally { d.Mensajes.AddRange(otro.Mensajes); }
            }
        }

        /// <summary>Principal's own control of that name (its hosted screens hold controls of the same names).</summary>
        static T Campo<T>(Principal p, string nombre) => (T)typeof(Principal).GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(p);

        /// <summary>
        /// Clicks the entry and waits for its screen: a dialog, or a form hosted in Principal's
        /// panel (other screens' loads may open dialogs of their own meanwhile).
        /// </summary>
        void Abre(Principal p, string boton, Type pantalla)
        {
            int antes = abiertos.Count;
            var panel = Campo<Panel>(p, "panelContenedor");
            Assert.DoesNotContain(panel.Controls.Cast<Control>(), c => c.GetType() == pantalla);
            Campo<Button>(p, boton).PerformClick();
            Bombear(() => abiertos.Skip(antes).Any(f => f.GetType() == pantalla) || panel.Controls.Cast<Control>().Any(c => c.GetType() == pantalla), boton + " abre " + pantalla.Name);
            // The screen's load ends (with the dialogs it opens) before the next click: under Mono a
            // dialog opened inside another's loop can leave Principal disabled when both close.
            var fin = DateTime.Now.AddMilliseconds(300);
            Bombear(() => DateTime.Now > fin && turnos.Pendientes == 0 && !Application.OpenForms.Cast<Form>().Any(f => f != p && f.Modal && f.Visible), boton + ": carga de " + pantalla.Name);
        }

        /// <summary>Clicks the entry: it opens nothing, and says why when a permission is missing.</summary>
        void NoAbre(Principal p, string boton, string permiso = null)
        {
            int antes = abiertos.Count, mensajes = d.Mensajes.Count;
            var frente = Campo<Panel>(p, "panelContenedor").Controls[0];
            var control = Campo<Button>(p, boton);
            if (permiso == null)
                Assert.False(control.Visible, boton + " visible");
            control.PerformClick();
            Pausa();
            Assert.Equal(antes, abiertos.Count);
            Assert.Same(frente, Campo<Panel>(p, "panelContenedor").Controls[0]);
            if (permiso != null)
                Assert.Equal("Este usuario no tiene los permisos suficientes para " + permiso, d.Mensajes.Skip(mensajes).Single());
        }

        void CambiarRol(ServidorSatPlus servidor, string cargo, string permisos)
        {
            var usuario = servidor.Servidor.Almacen.BuscarUno("usuarios", "usuario", "admin");
            usuario["cargo"] = cargo;
            usuario["permisos"] = permisos;
            servidor.Servidor.Almacen.Guardar("usuarios", usuario);
        }

        /// <summary>Logs out from the menu, confirming, and waits for the new Login.</summary>
        void CerrarSesion(Principal p)
        {
            d.Respuesta = DialogResult.Yes;
            int mensajes = d.Mensajes.Count;
            Campo<Button>(p, "cerrarses").PerformClick();
            Assert.Equal("¿Desea cerrar sesión?", d.Mensajes.Skip(mensajes).First());
            Bombear(() => !p.Visible && Application.OpenForms.OfType<Login>().Any(l => l.Visible), "nuevo Login");
            d.Respuesta = DialogResult.OK;
        }

        [Fact]
        public void TheOwnerOpensEveryMenuEntryAndLogsOutToANewLogin()
        {
            using (var servidor = new ServidorSatPlus())
            {
                var login = new Login("");
                Login nuevo = EnPrincipal(login, false, p =>
                {
                    Assert.Equal("Propietario", Campo<Label>(p, "lblcargo").Text);
                    var pantallas = new (string boton, Type pantalla)[]
                    {
                        ("btningresar", typeof(Ordenes_recepcion_nueva)), ("btncaja", typeof(Facturacion)),
                        ("btnbuscrecep", typeof(Ordenes_buscar)), ("btnclientes", typeof(Clientes_listar)),
                        ("btn_equipos", typeof(Equipos_listar)), ("button4", typeof(Ordenes_tecnico)),
                        ("btn_equipo_tecnico", typeof(Equipos_listar)), ("btnCargaDiaria", typeof(CargaDiaria)),
                        ("button2", typeof(Ordenes_buscar)), ("button3", typeof(Productos)),
                        ("btnpreventa", typeof(Administrador_Preventa)), ("btncompras", typeof(Compras)),
                        ("btnmov", typeof(Movimiento_de_inventario)), ("button12", typeof(Inventario_Transferencias)),
                        ("button8", typeof(Reportes)), ("button1", typeof(Cuentas_Corrientes)),
                        ("button10", typeof(Administrar_Puntos_Ventas)), ("bntpnlAldera", typeof(Ver_Alderas_Cargados)),
                        ("btnempleados", typeof(Administracion_Empleados)), ("button7", typeof(Liquidaciones_administrador)),
                        ("button9", typeof(Configuracion)), ("button13", typeof(Sucursales_cambiar_sesion)),
                    };
                    foreach (var (boton, pantalla) in pantallas)
                    {
                        Abre(p, boton, pantalla);
                        // Both search entries host the same screen: the first one's is closed.
                        if (boton == "btnbuscrecep") Campo<Panel>(p, "panelContenedor").Controls.OfType<Ordenes_buscar>().Single().Close();
                    }
                    // The branch change, left without choosing, shows Principal again.
                    Assert.True(p.Visible);
                    CerrarSesion(p);
                });
                Assert.False(nuevo.C<Label>("lblmensaje").Visible);
                Assert.True(login.IsDisposed || !login.Visible);
                SesionTerminada(servidor, nuevo);
            }
        }

        /// <summary>The session is closed on the server, and the program goes on in the new Login (Main's loop ends only when no form is left).</summary>
        void SesionTerminada(ServidorSatPlus servidor, Login nuevo)
        {
            Assert.False((bool)servidor.Servidor.Almacen.BuscarUno("sesiones", "id_session", Program.id_session)["activa"]);
            Pausa();
            Assert.True(nuevo.Visible);
            Assert.Single(Application.OpenForms.OfType<Login>().Where(l => l.Visible));
        }

        [Fact]
        public void EachCommandOfTheComandoTimerOpensItsScreen()
        {
            using (var servidor = new ServidorSatPlus())
            {
                // A repair type, without which the intake screen closes itself on loading.
                servidor.Servidor.Almacen.Insertar("tipo_reparaciones", new Newtonsoft.Json.Linq.JObject { ["id_empresa"] = "1", ["nombre"] = "Pantalla" });
                long id = OrdenesDetallesTests.CrearOrden(servidor, "SER-9", ("Recibido", 0));
                string n_orden = servidor.Servidor.Almacen.Obtener("ordenes", id)["n_orden"].ToString();
                EnPrincipal(new Login(""), false, p =>
                {
                    var panel = Campo<Panel>(p, "panelContenedor");

                    Program.comando = "buscarorden:" + id;
                    Bombear(() => abiertos.OfType<Ordenes_detalles>().Any(f => f.Text == "SAT - Detalles de la orden N°: " + n_orden), "buscarorden");
                    Assert.Equal("", Program.comando);

                    Program.comando = "buscarordendni:30111222";
                    Bombear(() => abiertos.OfType<Ordenes_buscar>().Any(), "buscarordendni");
                    var busqueda = abiertos.OfType<Ordenes_buscar>().Single();
                    Assert.True(busqueda.esBusqueda);
                    Assert.Equal("DNI Cliente", busqueda.cmbbuscar.Text);
                    Assert.Equal("30111222", busqueda.txtbuscar.Text);
                    var encontradas = (System.Data.DataTable)busqueda.C<DataGridView>("dataGridView1").DataSource;
                    Assert.Equal(n_orden, Assert.Single(encontradas.Rows.Cast<System.Data.DataRow>())["n_orden"].ToString());
                    Assert.Equal("", Program.comando);

                    // externoapi stays set: each tick brings the intake screen forward again.
                    Abre(p, "button3", typeof(Productos));
                    Program.comando = "externoapi";
                    Bombear(() => panel.Controls[0] is Ordenes_recepcion_nueva, "externoapi");
                    Campo<Button>(p, "button3").PerformClick();
                    Bombear(() => panel.Controls[0] is Ordenes_recepcion_nueva, "externoapi otra vez");
                    Assert.Equal("externoapi", Program.comando);
                    Program.comando = "";

                    var sucursal = servidor.Servidor.Almacen.BuscarUno("sucursales", "id_sucursal", "1-1");
                    sucursal["nombre"] = "Casa Central Norte";
                    servidor.Servidor.Almacen.Guardar("sucursales", sucursal);
                    Program.comando = "actualizarlicencia";
                    Bombear(() => Program.nombre_sucursal == "Casa Central Norte", "actualizarlicencia");
                    Assert.Equal("", Program.comando);
                    CerrarSesion(p);
                });
            }
        }

        [Fact]
        public void ARoleSeesOnlyItsGroupsAndIsRefusedTheEntriesItsPermissionsLack()
        {
            using (var servidor = new ServidorSatPlus())
            {
                CambiarRol(servidor, "Personalizado", "inventario-productos,administracion-reportes-abrir");
                Login login = EnPrincipal(new Login(""), false, p =>
                {
                    Abre(p, "btn_equipos", typeof(Equipos_listar));
                    NoAbre(p, "btningresar", "Recepcionar Equipos");
                    NoAbre(p, "btncaja", "Abrir el Modulo de Facturación");
                    NoAbre(p, "btnbuscrecep", "Buscar Ordenes");
                    NoAbre(p, "btnclientes", "Abrir el Modulo de Clientes");
                    Abre(p, "button4", typeof(Ordenes_tecnico));
                    Abre(p, "btn_equipo_tecnico", typeof(Equipos_listar));
                    NoAbre(p, "button2", "Buscar Ordenes");
                    NoAbre(p, "btnCargaDiaria");
                    Abre(p, "button3", typeof(Productos));
                    NoAbre(p, "btnpreventa", "ver el modulo de Preventas");
                    NoAbre(p, "btncompras", "ver el modulo de Compras");
                    NoAbre(p, "btnmov", "ver el modulo de Movimientos");
                    Abre(p, "button12", typeof(Inventario_Transferencias));
                    Abre(p, "button8", typeof(Reportes));
                    NoAbre(p, "button1", "ver el modulo de Cuentas Corrientes");
                    NoAbre(p, "button10", "ver el modulo de Cajas");
                    NoAbre(p, "bntpnlAldera", "ver el Panel de AldeRa");
                    Abre(p, "btnempleados", typeof(Administracion_Empleados));
                    Abre(p, "button7", typeof(Liquidaciones_administrador));
                    NoAbre(p, "button9");
                    // The shortcuts make the same checks.
                    foreach (var (tecla, permiso) in new[] { (Keys.F5, "ver el modulo Carga Diaria"), (Keys.F8, "ver la pestaña Administración") })
                    {
                        int mensajes = d.Mensajes.Count;
                        typeof(Principal).GetMethod("ProcessCmdKey", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(p, new object[] { new Message(), tecla });
                        Pausa();
                        Assert.Equal("Este usuario no tiene los permisos suficientes para " + permiso, d.Mensajes.Skip(mensajes).Single());
                    }
                    CerrarSesion(p);
                });

                // The fixed roles, signed in again from the Login each logout leaves.
                var grupos = new[] { "pnlrecepcion", "pnltecnico", "pnlDDCargaDiaria", "pnlinventario", "pnladministracion", "pnlConfig" };
                foreach (var (cargo, visibles) in new[]
                {
                    ("Tecnico", new[] { "pnltecnico", "pnlDDCargaDiaria" }),
                    ("Ventas", new[] { "pnlrecepcion", "pnlDDCargaDiaria" }),
                    ("Administrador", grupos.Where(g => g != "pnlConfig").ToArray()),
                })
                {
                    CambiarRol(servidor, cargo, "");
                    login = EnPrincipal(login, false, p =>
                    {
                        Assert.Equal(visibles, grupos.Where(g => Campo<Panel>(p, g).Visible));
                        CerrarSesion(p);
                    });
                }
            }
        }

        [Fact]
        public void TheRefusedSubscriptionPollEndsTheSessionInANewLogin()
        {
            using (var servidor = new ServidorSatPlus())
            {
                var login = new Login("");
                Principal principal = null;
                Login nuevo = EnPrincipal(login, true, p =>
                {
                    principal = p;
                    // Principal_Load goes on to the first poll, which the stand-in refuses.
                    Bombear(() => LoginVisible(login) != null, "fin de la sesion por la suscripcion");
                });
                Assert.Equal("Tu suscripción sufrio cambios, debes volver a inciar sesion para continuar en SAT", nuevo.C<Label>("lblmensaje").Text);
                Assert.True(nuevo.C<Label>("lblmensaje").Visible);
                Assert.False(principal.Visible);
                Assert.True(login.IsDisposed || !login.Visible);
                SesionTerminada(servidor, nuevo);
            }
        }
    }
}
