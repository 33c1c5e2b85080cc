/*
 * Runs the main window shown after login: a left menu of sections that open and close through 10
 * ms slide timers, a content panel that holds one instance of each module form, a bottom status
 * bar, and a notification panel that slides up from the bottom right. On load it applies the
 * user's role to the menu and loads printer settings. It then loads subscription details, which
 * are refreshed every two minutes and also bring in notifications and can force a logout. Several
 * timers share state. The isCollapsed flags tie each menu section to its slide timer, and
 * Program.ausente, set by the idle timer, pauses polling and command handling. min and max hold
 * the notification panel's slide limits. Program.comando is polled every 200 ms so other parts of
 * the program can ask this window to open searches or orders.
 */
using AForge.Video;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SQLite;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    public partial class Principal : Form
    {
        /// <summary>
        /// Imported for the drag handlers; releasing mouse capture first lets the system take over
        /// the current press.
        /// </summary>
        [DllImport("user32.DLL", EntryPoint = "ReleaseCapture")]
        private extern static void ReleaseCapture();

        /// <summary>
        /// Declared void, so the message result is discarded; only the effect of the sent message
        /// is used.
        /// </summary>
        [DllImport("user32.DLL", EntryPoint = "SendMessage")]

        private extern static void SendMessage(System.IntPtr hWnd, int wMsg, int wParam, int lParam);

        /// <summary>
        /// Conlocal is static, so it is initialised before any instance field, including ConLOC,
        /// even though it is declared later. A missing "RenraliaDB" entry makes ToString throw when
        /// the class is first used.
        /// </summary>
        private System.Data.SQLite.SQLiteConnection ConLOC = new System.Data.SQLite.SQLiteConnection(Conlocal);
        private static string Conlocal = System.Configuration.ConfigurationManager.ConnectionStrings["RenraliaDB"].ToString();

        public int intentosmail = 0;
        /// <summary>
        /// Set by CerrarSesion and CambiarSucursal before they close forms; OnClosing checks it so
        /// that a logout or branch change does not end the whole application.
        /// </summary>
        bool cerrarsesion = false;
        /// <summary>
        /// Shared helper used for every Personalizado permission check through ValidarPermiso and
        /// for the connection check in CargarFeed.
        /// </summary>
        Herramientas herra = new Herramientas();
        SP_Imprimir_reportes sp_imprimir_reportes = new SP_Imprimir_reportes();
        /// <summary>
        /// A tray icon separate from notifyIcon1 in InitializeComponent. Load gives it the form
        /// icon and product name. Both closing handlers hide and dispose it and then null the
        /// field, so whichever runs second skips it.
        /// </summary>
        private                 NotifyIcon icon = new NotifyIcon();
        #region "Variables para sonido"
        const string SoundLocation = "/notificacion.wav";
        #endregion
        /// <summary>
        /// The section flags all start false. Because InitializeComponent enables every slide
        /// timer, the first tick of each one runs the shrink branch. The 40-pixel panel cannot go
        /// below its minimum, so that tick stops the timer and sets the flag to true (collapsed).
        /// Flag 1 is reception, 2 is inventory and 3 is technician; isCollapsed5 further down is
        /// administration.
        /// </summary>
        bool isCollapsed1;
        bool isCollapsed2;
        bool isCollapsed3;

        SP_Notificaciones sp_notificaciones = new SP_Notificaciones();
        Detalles_Suscripcion_Body data_suscripcion = new Detalles_Suscripcion_Body();
        /// <summary>
        /// Only grows. Each refresh checks incoming ids against every entry, so a notification
        /// already shown is not added again, even if its panel later leaves fpnlnoti.
        /// </summary>
        List<CuerpoNotificaciones> Not_recibidas = new List<CuerpoNotificaciones>(); // Para almacenar los ids de las notificaciones para evitar duplicacion


        /// <summary>
        /// Used by CerrarSesion to end the server session before any form is closed.
        /// </summary>
        SAT_Plus.SP_Login sp_login = new SAT_Plus.SP_Login();
        bool msshow = true;
        int lx; //PARA GUARDAR SIZE ANTERIOR DE LA VENTANA
        int ly;
        /// <summary>
        /// sw and sh hold the width and height that pictureBox2_Click saves together with lx and ly
        /// before filling the screen; iconrestaurar_Click puts all four back.
        /// </summary>
        int sw;
        int sh;
        /// <summary>
        /// Target of the current advertising image. It stays empty when the response has no click
        /// URL, and then clicking NoticiasSAT does nothing.
        /// </summary>
        string click_url = "";
        SP_Publicidad sp_publicidad = new SP_Publicidad();
        long id_log; //Id del log de la publicidad mostrada actualmente
        Color color_test;
        /// <summary>
        /// min is panel4's Y when lowered (form height minus 65) and max its Y when raised (height
        /// minus 505). timer10_Tick moves the panel by changing one of them 10 px per tick.
        /// Example: a 743-pixel form gives min 678 and max 238, a 440-pixel slide done in 44 ticks.
        /// </summary>
        int min;
        int max;
        int numero;
        /// <summary>
        /// Blink phase for timer8_Tick: false means the next tick shows the "Click aqui para ver"
        /// prompt.
        /// </summary>
        bool ticktitulonoti;
        /// <summary>
        /// Starts true while Load places panel4 at min, so the first tick of tmr_slide_5 finds the
        /// panel already at min, sets this to false and stops. From then on, true means panel4 is
        /// raised showing the list, and false means it is lowered to its title bar.
        /// </summary>
        bool isCollapsed10 = true;
        /// <summary>
        /// Title that timer8_Tick restores between blinks; the ControlAdded and ControlRemoved
        /// handlers keep it in step with the notification count.
        /// </summary>
        string titulonoti = "Sin Notificaciones";
        string lblalderaactual = "";
        public string notificaciones_tr = "";
        /// <summary>
        /// Fetches printer settings on a worker thread, then moves to the UI thread with Invoke,
        /// because Activate and MessageBox must run there. On an error, the message is shown and
        /// the Program printer values keep whatever they held before. Otherwise all four are copied
        /// from resp.body. Load awaits this before it starts command polling.
        /// </summary>
        private async Task CargarConfiguracionImpresoras()
        {
            await Task.Run(() =>
            {
                //Obtenemos la configuración de impresoras
                var resp = sp_imprimir_reportes.CargarConfiguracion();
                this.Invoke(new Action(() =>
                {
                    // Brings this window forward first, so an error dialog appears over it.
                    Activate();
                    if (!string.IsNullOrEmpty(resp.error))
                    {
                        MessageBox.Show(resp.error, "Error solicitando configuración", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }
                    Program.ImpEtiquetas = resp.body.impresora_etiquetas;
                    Program.ImpTicket = resp.body.impresora_tickets;
                    Program.ImpTYC = resp.body.imprime_tyc;
                    Program.TipoEtiquetas = resp.body.tipo_etiqueta;
                }));
            });
        }
        /// <summary>
        /// Convertir una imagen en array de bytes
        /// </summary>
        /// <param name="img"></param>
        /// <returns></returns>
        public static byte[] ImageToByte(Image img)
        {
            // Converts through ImageConverter; pblogo_LoadCompleted_1 stores the resulting bytes
            // in Program.Logo, the array CargarLogo reads.
            ImageConverter converter = new ImageConverter();
            return (byte[])converter.ConvertTo(img, typeof(byte[]));
        }

        public Principal()
        {
            InitializeComponent();
            
        }
        
        /// <summary>
        /// Starts a download of the branch logo only when Program.Logo_url is set; an empty URL
        /// keeps the image set in InitializeComponent. Completion raises LoadCompleted, which
        /// pblogo_LoadCompleted_1 handles.
        /// </summary>
        private void CargarLogoURL()
        {
            string url = Program.Logo_url;
            // WaitOnLoad false keeps LoadAsync non-blocking, so Load is not held up by the
            // download.
            pblogo.WaitOnLoad = false;
            if (!string.IsNullOrEmpty(url))
                pblogo.LoadAsync(url);

        }
        /// <summary>
        /// Maps function keys to menu actions before any child control sees them. Roles are checked
        /// again here because a key reaches this method even when its section is hidden.
        /// Personalizado users are also checked against permissions and get a warning instead of
        /// the action. The base result is always returned, so the key is still passed on after the
        /// action runs.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // F1 toggles. With reception collapsed, the first press expands the section; a second
            // press, once it is open, opens a new order form.
            if (keyData == Keys.F1 && Program.Cargo != "Tecnico")
            {
                if (isCollapsed1)
                {
                    btnrecepcion.PerformClick();
                }
                else
                {
                    btningresar.PerformClick();
                }
            }
            else if (keyData == Keys.F2 && Program.Cargo != "Tecnico")
            {
                btncaja.PerformClick();
            }
            else if (keyData == Keys.F3)
            {
                // F3 has no role check here; btnbuscrecep_Click does the permission check itself.
                btnbuscrecep.PerformClick();
            }
            else if (keyData == Keys.F4 && Program.Cargo != "Ventas")
            {
                // F4 works like F1 for the technician section: it expands the section when
                // collapsed, otherwise it starts a service.
                if (isCollapsed3)
                {
                    button6.PerformClick();
                }
                else
                {
                    button4.PerformClick();
                }

            }
            else if (keyData == Keys.F5)
            {
                // F5 opens CargaDiaria directly rather than through btnCargaDiaria_Click, so open
                // menu sections stay open.
                if (Program.Cargo == "Personalizado" && !herra.ValidarPermiso("carga-ver"))
                {
                    MessageBox.Show("Este usuario no tiene los permisos suficientes para ver el modulo Carga Diaria", "SAT - Permisos Insuficientes", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    this.AbrirFormulario<CargaDiaria>();
                }
            }
            else if (keyData == Keys.F6 && Program.Cargo != "Ventas" && Program.Cargo != "Tecnico")
            {
                if (Program.Cargo == "Personalizado" && !herra.ValidarPermiso("inventario-ver"))
                {
                    MessageBox.Show("Este usuario no tiene los permisos suficientes para ver la pestaña Inventario", "SAT - Permisos Insuficientes", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
	            {
                    // Toggles the inventory section by calling its click handler directly.
                    button5_Click(null, null);
	            }
            }
            else if (keyData == Keys.F7 && Program.Cargo != "Ventas" && Program.Cargo != "Tecnico")
            {
                // F7 passes if any one of these four administration permissions is granted.
                if (Program.Cargo == "Personalizado" && !(herra.ValidarPermiso("administracion-reportes-abrir") || herra.ValidarPermiso("administracion-sueldos-abrir") || herra.ValidarPermiso("administracion-cuentas-corrientes-abrir") || herra.ValidarPermiso("administracion-cajas")))
                {
                    MessageBox.Show("Este usuario no tiene los permisos suficientes para ver la pestaña Administración", "SAT - Permisos Insuficientes", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    button11.PerformClick();
                }
            }
            else if (keyData == Keys.F8 && (Program.Cargo == "Propietario" || Program.Cargo == "Personalizado"))
            {
                if (Program.Cargo == "Personalizado" && !herra.ValidarPermiso("configuracion-abrir"))
                {
                    MessageBox.Show("Este usuario no tiene los permisos suficientes para ver la pestaña Administración", "SAT - Permisos Insuficientes", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
                else
                {
                    button9.PerformClick();
                }
            }
            else if (keyData == Keys.Escape)
            {
                // Escape goes through the same confirmation dialog as the logout button.
                cerrarses_Click(null, null);
            }
            return base.ProcessCmdKey(ref msg, keyData);
        }
        /// <summary>
        /// Plays notificacion.wav, resolved against the current working directory, when the file
        /// exists. SoundPlayer.Play plays on another thread, so the UI is not blocked. Any error is
        /// swallowed, so a notification still appears, just silently.
        /// </summary>
        private void PlayNoti()
        {
            try
            {
                if (File.Exists("notificacion.wav"))
                {
                    var player = new System.Media.SoundPlayer();
                    player.SoundLocation = "notificacion.wav";
                    player.Play();
                }
            }
            catch
            {
            }
        }
        /// <summary>
        /// Holds at most one instance of each form type inside panelContenedor. An existing
        /// instance is only brought to front, so arguments given on later calls are ignored: a
        /// second F3 keeps the first Ordenes_buscar with its original dates. args selects the
        /// constructor through Activator.CreateInstance, and arguments that match no constructor
        /// throw MissingMethodException.
        /// </summary>
        public void AbrirFormulario<MiForm>(params object[] args) where MiForm : Form
        {
            //Ontenemos el formulario como tipo Form y comparamos si no esta vacio..
            Form yaabierto = (Form)panelContenedor.Controls.OfType<MiForm>().FirstOrDefault();
            if (yaabierto == null) // Si el formulario no esta abierto este procedimiento hara una brencha en el IF.
            {
                    // A call with no arguments gets an empty params array rather than null, so the
                    // parameterless constructor is used.
                    if(args == null || args.Length == 0)
                    {
                        yaabierto = (Form)Activator.CreateInstance(typeof(MiForm));
                    }
                    else
                    {
                        yaabierto = (Form)Activator.CreateInstance(typeof(MiForm), args);
                    }
                    //Configurando el formulario para que no cierre el padre ni muestre cajas de texto
                    yaabierto.TopLevel = false;
                    // TopLevel must be false before a form can be added as a child control; with
                    // no border and docked to Fill, it looks like part of this window.
                    yaabierto.FormBorderStyle = FormBorderStyle.None;
                    yaabierto.Dock = DockStyle.Fill;
                    //Agreganmos el formulario al panel contenedor....
                    panelContenedor.Controls.Add(yaabierto);
                    //Agregamos un Tag a el panle contenedor llamado "yaabierto", este nos sirve como el nombre del formulario abierto
                    panelContenedor.Tag = yaabierto;
                    //Mostramos y traemos el formulario al frente...
                    yaabierto.Show();
                    // BringToFront puts it above the news picture and above any other module
                    // already in the panel.
                    yaabierto.BringToFront();
                    
            }
            else
            {
                //Si el formulario esta abierto solo lo traemos al frente
                yaabierto.BringToFront();
            }
        }
           
        /// <summary>
        /// Shows the fixed news image only when HayInternet reports a connection. LoadAsync reports
        /// download failures through LoadCompleted rather than by throwing, so the catch only
        /// covers errors raised while starting the load.
        /// </summary>
        private void CargarFeed()
        {
            if (herra.HayInternet())
            {
                try
                {
                    NoticiasSAT.WaitOnLoad = false;
                    NoticiasSAT.LoadAsync("https://renraliasoftware.example/SATimagenes/noticias1.png");
                    NoticiasSAT.Visible = true;
                }
                catch
                {
                }
            }
        }
        /// <summary>
        /// Copies the user's name, role and licence from Program into the side panel and the status
        /// bar; a DEMO licence is shown in red.
        /// </summary>
        private void CargarDatos() 
        {
            //Datos en el panel lateral izquierdo
            lblnom.Text = Program.Nombre;
            lblcargo.Text = Program.Cargo;
            lbllicencia.Text = Program.Licencia;
            if (Program.Licencia == "DEMO") { lbllicencia.ForeColor = Color.Red; }
        }
        //Variables para el funcionamiento del panel roles y permisos
        private void Roles()
        {
            // Hides whole menu sections by role, while buttons inside a visible section still
            // check permissions themselves. Propietario and any role not listed here keep every
            // section visible.
            if (Program.Cargo == "Ventas")
            {
                pnladministracion.Visible = false;
                pnltecnico.Visible = false;
                pnlConfig.Visible = false;
                pnlinventario.Visible = false;
            }
            if (Program.Cargo == "Tecnico")
            {
                pnladministracion.Visible = false;
                pnlrecepcion.Visible = false;
                pnlinventario.Visible = false;
                pnlConfig.Visible = false;

            }
            if (Program.Cargo == "Administrador")
            {
                pnlConfig.Visible = false;
            }
            // Personalizado starts with four sections hidden and shows each one again if at least
            // one of its permissions is granted. Reception and technician are never hidden for
            // this role and rely on the checks in each button.
            if(Program.Cargo == "Personalizado")
            {
                pnladministracion.Visible = false;
                pnlinventario.Visible = false;
                pnlDDCargaDiaria.Visible = false;
                pnlConfig.Visible = false;

                if (herra.ValidarPermiso("configuracion-abrir")) 
                {
                    pnlConfig.Visible = true;
                }
                if (herra.ValidarPermiso("carga-ver"))
                {
                    pnlDDCargaDiaria.Visible = true;
                }
                if (herra.ValidarPermiso("inventario-productos") || herra.ValidarPermiso("inventario-preventa") 
                    || herra.ValidarPermiso("inventario-compra") || herra.ValidarPermiso("inventario-movimientos"))
                {
                    pnlinventario.Visible = true;
                }
                if (herra.ValidarPermiso("administracion-reportes-abrir") || herra.ValidarPermiso("administracion-sueldos-abrir") 
                    || herra.ValidarPermiso("administracion-cuentas-corrientes-abrir") || herra.ValidarPermiso("administracion-cajas")
                    || herra.ValidarPermiso("administracion-aldera"))
                {
                    pnladministracion.Visible = true;
                }
            }
        }
        private void VersionSat()
        {
            // The client version comes from the assembly's product version; the hover handlers on
            // lblsatver overwrite this label and restore it from the same source.
            lblsatver.Text = Application.ProductVersion;

            lblbdver.Text = Program.BDv;
           
        }

        #region "mouse dinamico a menu principal"
        private void panel2_MouseEnter(object sender, EventArgs e)
        {
        }

        private void panel2_MouseLeave(object sender, EventArgs e)
        {
        }

        private void button3_MouseEnter(object sender, EventArgs e)
        {
        }

        private void button3_MouseLeave(object sender, EventArgs e)
        {
        }

        private void btnrecep_MouseEnter(object sender, EventArgs e)
        {
        }

        private void btnrecep_MouseLeave(object sender, EventArgs e)
        {
        }

        private void button5_MouseEnter(object sender, EventArgs e)
        {
        }

        private void button5_MouseLeave(object sender, EventArgs e)
        {
        }

        #endregion

        private void iconcerrar_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Order matters here. min and max are computed before panel4 is placed, so the first tick
        /// of tmr_slide_5 finds it at min. Printer settings are awaited before command polling
        /// starts, and subscription details are awaited before the tray icon, title and advertising
        /// are set. As an async void handler it returns at the first await, so the form shows while
        /// these requests run.
        /// </summary>
        private async void Principal_Load(object sender, EventArgs e)
        {
            min = this.Height - 65; //barra_inferior  - 65
            max = this.Height - 505;
            panel4.Location = new Point(this.Width - 350, min);
            
            Roles();
            VersionSat();
            CargarDatos();
            CargarLogoURL();
            await CargarConfiguracionImpresoras();

            // Buscarcomando is already enabled by InitializeComponent; Start keeps it running at
            // its 200 ms interval.
            Buscarcomando.Start();
            await ObtenerDetallesSuscripcion();
            icon.Icon = this.Icon;
            icon.Text = Application.ProductName;
            icon.Visible = true;
            // This base title is the one TimerAusente_Tick rebuilds every second, with or without
            // the away marker.
            this.Text = "SAT Plus - Sistema Administrador de Talleres - Sucursal: " + Program.nombre_sucursal + " - Renraliasoftware.example";
            label3.Text = "Suscripción:";
            CargarPublicidades();

            SuscribirseaNotificacionesWS();
        }

        private async void SuscribirseaNotificacionesWS()
        {
        }

        /// <summary>
        /// Calls the notification endpoint on a worker thread and applies the result on the UI
        /// thread. On success, it stores the body in data_suscripcion, which cada_segundo_Tick
        /// reads each second, and adds a PanelNotificacion for each id not yet seen. It also
        /// updates the server-state and transaction labels. On error, five exact server messages
        /// each stop the notificaciones timer and call CerrarSesion; any other error waits for the
        /// next poll.
        /// </summary>
        private Task ObtenerDetallesSuscripcion()
        {
            return Task.Run(() =>
            {
                var resp = sp_notificaciones.ObtenerNotificacionesPanel();
                this.Invoke(new Action(() =>
                {
                    // A null response leaves the labels and data_suscripcion as they were.
                    if(resp == null)
                    {
                        return;
                    }
                    if (string.IsNullOrEmpty(resp.error))
                    {
                        data_suscripcion = resp.body;
                        //Si hay alguna notificación no leida...
                        foreach (var i in resp.body.notificaciones)
                        {
                            //Si la notificacion actual no esta guardada... La procesamos..
                            if (!EncontrarNotificacionDuplicada(i.id.ToString()))
                            {
                                // The code is already on the UI thread here, so this Invoke runs
                                // its delegate at once, in loop order.
                                this.Invoke(new Action(() =>
                                {
                                // The notification date goes through Convert.ToDateTime and is
                                // then shown in local time.
                                PanelNotificacion n = new PanelNotificacion(i.id, i.Titulo, i.Cuerpo, i.URL, i.Comandosat, i.iconourl, Convert.ToDateTime(i.fecha).ToLocalTime());
                                fpnlnoti.Controls.Add(n);
                                Not_recibidas.Add(i);
                                }));
                            }
                        }
                        label4.Text = resp.body.estado_servidor.estado;
                        // Example: 12 orders against a limit of 100 shows "12, Limite: 100".
                        lblcantransacciones.Text = resp.body.detalles_transacciones.ordenes_realizadas.ToString() + ", Limite: " + resp.body.detalles_transacciones.ordenes_maximas.ToString();
                    }
                    else
                    {
                        // Messages are matched by exact text, so a change in the server's wording
                        // makes that error fall through to the ignored case.
                        if (resp.error == "Esta sesion es muy antigua, debe cerrar SAT y volver a iniciar sesion")
                        {
                            notificaciones.Stop();
                            CerrarSesion("Las credenciales de inicio de sesion expiraron, esto ocurre cuando no se renueva la sesion al pasar 48 horas desde el inicio, Se cerrará SAT y deberas volver a iniciar sesion");
                        }
                        if (resp.error == "Desautorizado")
                        {
                            notificaciones.Stop();
                            CerrarSesion("Desautorizado");
                        }
                        if (resp.error == "Este usuario inicio sesion en otro dispositivo, no puede continuar")
                        {
                            notificaciones.Stop();
                            CerrarSesion("Este usuario inicio sesion en otro dispositivo, no puede continuar, para usar SAT en varios dispositivos use usuarios personales para cada empleado");
                        }
                        if (resp.error == "Detectamos que cambiaste de contraseña, deberas volver a iniciar sesion para continuar en SAT")
                        {
                            notificaciones.Stop();
                            CerrarSesion("Detectamos que cambiaste de contraseña, deberas volver a iniciar sesion para continuar en SAT");
                        }
                        if(resp.error == "Suscripcion vencida, debes volver a iniciar sesion")
                        {
                            notificaciones.Stop();
                            CerrarSesion("Tu suscripción sufrio cambios, debes volver a inciar sesion para continuar en SAT");
                        }
                    }
                }));
            });
        }
        /// <summary>
        /// Ends the session on the server, then closes every open form and shows a new Login with
        /// texto_cierre as its notice. cerrarsesion is set before closing so that OnClosing does
        /// not call Application.Exit.
        /// </summary>
        private async void CerrarSesion(string texto_cierre)
        {
            Herramientas.MostrarLoading("Cerrando Sesión", this);
            await sp_login.CerrarSesionAPI();
            timer5.Stop();
            cerrarsesion = true;
            // OpenForms is copied first because closing a form removes it from that collection,
            // and changing a collection while enumerating it throws.
            List<Form> formas = new List<Form>();
            foreach (Form i in Application.OpenForms)
            {
                formas.Add(i);
            }
            foreach (Form i in formas)
            {
                i.Close();
            }
            Close();
            //Ocultamos Principal
            this.Hide();

            //Login sesion de nuevo
            Login l = new Login(texto_cierre);
            
            l.Show();
        }
        /// <summary>
        /// Closes every open form the same way CerrarSesion does, but without the server logout and
        /// without opening Login.
        /// </summary>
        private void CambiarSucursal()
        {
            Herramientas.MostrarLoading("Cambiando sucursal", this);
            timer5.Stop();
            cerrarsesion = true;
            List<Form> formas = new List<Form>();
            foreach (Form i in Application.OpenForms)
            {
                formas.Add(i);
            }
            foreach (Form i in formas)
            {
                i.Close();
            }
        }

        /// <summary>
        /// Linear search by id string over every notification received so far; the cost grows with
        /// Not_recibidas.
        /// </summary>
        bool EncontrarNotificacionDuplicada(string id_not)
        {
            foreach (var i in Not_recibidas)
            {
                if (id_not == i.id.ToString())
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// ReleaseCapture followed by SendMessage with these system-command values hands the
        /// current mouse press to Windows as a window move, so the form can be dragged from this
        /// control. The other MouseDown handlers below repeat the same pair.
        /// </summary>
        private void panel1_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture();
            SendMessage(this.Handle, 0x112, 0xf012, 0);
        }

        private void pblogo_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture();
            SendMessage(this.Handle, 0x112, 0xf012, 0);
        }

        /// <summary>
        /// Only a Yes answer logs out; the empty text gives Login no closing notice.
        /// </summary>
        private void cerrarses_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("¿Desea cerrar sesión?", "SAT - Alerta...!!!", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk) == DialogResult.Yes)
            {
                CerrarSesion("");
            }
        }

        /// <summary>
        /// Fires every 120000 ms (two minutes). It is skipped while Program.ausente is set, so an
        /// idle station stops polling. Exceptions from the request are swallowed, so the next tick
        /// simply tries again.
        /// </summary>
        private async void horapcppal_Tick(object sender, EventArgs e)
        {
            
            if (!Program.ausente)
            {
                try
                {
                    await ObtenerDetallesSuscripcion();
                }
                catch (Exception)
                {
                }
            }
        }
        private void iconminimizar_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }

        /// <summary>
        /// Animates the reception section by 10 px on each 10 ms tick. WinForms clamps Height to
        /// MinimumSize and MaximumSize, which is what lets the size comparisons end the slide.
        /// Example: growing from 40 goes 50, 60 … 210; the next step of 220 clamps to 214, which
        /// equals MaximumSize, so the timer stops and isCollapsed1 becomes false.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            //Recepcion y generacion del servicio
            if (isCollapsed1)
            {
                btnrecepcion.Image = Inicio_Licencia.Properties.Resources.Collapse_Arrow_20px;
                pnlrecepcion.Height = pnlrecepcion.Height + 10;
                if (pnlrecepcion.Size == pnlrecepcion.MaximumSize)
                {
                    tmr_slide_1.Stop();
                    Parartimers();
                    isCollapsed1 = false; 
                }
            }
            else
            {
                btnrecepcion.Image = Inicio_Licencia.Properties.Resources.Expand_Arrow_20px;
                pnlrecepcion.Height = pnlrecepcion.Height - 10;
                if (pnlrecepcion.Size == pnlrecepcion.MinimumSize)
                {
                    tmr_slide_1.Stop();
                    Parartimers();
                    isCollapsed1 = true;
                }
            }
        }

        private void timer2_Tick(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Personalizado users need recepcion-abrir; every other role goes straight to the form.
        /// </summary>
        private void btningresar_Click(object sender, EventArgs e)
        {
            if(Program.Cargo == "Personalizado" && !herra.ValidarPermiso("recepcion-abrir"))
            {
                MessageBox.Show("Este usuario no tiene los permisos suficientes para Recepcionar Equipos", "SAT - Permisos Insuficientes", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            AbrirFormulario<Ordenes_recepcion_nueva>();
        }
        private void Parartimers() 
        {
        }
        /// <summary>
        /// Keeps only one section open. The toggle of each other open section is called first,
        /// which starts its slide timer to close it, and then this section's slide starts. A flag
        /// only changes when its slide finishes, so a section mid-slide still counts as in its old
        /// state.
        /// </summary>
        private void btnrecepcion_Click(object sender, EventArgs e)
        {
            if (!isCollapsed2)
            {
                button5_Click(null, null);
            }
            if (!isCollapsed3)
            {
                button6_Click_1(null, null);
            }
            if(!isCollapsed5)
            {
                button11_Click(null, null);
            }
            tmr_slide_1.Start();
        }

        /// <summary>
        /// Inventory toggle; it first closes any other open section, the same way
        /// btnrecepcion_Click does.
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            if (!isCollapsed1)
            {
                btnrecepcion_Click(null, null);
            }
            if (!isCollapsed3)
            {
                button6_Click_1(null, null);
            }
            if (!isCollapsed5)
            {
                button11_Click(null, null);
            }
            tmr_slide_2.Start();
        }

        /// <summary>
        /// Same slide as the reception timer, for the inventory panel with limits 40 and 223:
        /// growth runs 40 … 220, then 230 clamps to 223 and ends the slide.
        /// </summary>
        private void timer2_Tick_1(object sender, EventArgs e)
        {
            if (isCollapsed2)
            {
                button5.Image = Inicio_Licencia.Properties.Resources.Collapse_Arrow_20px;
                pnlinventario.Height = pnlinventario.Height + 10;
                if (pnlinventario.Size == pnlinventario.MaximumSize)
                {
                    tmr_slide_2.Stop();
                    Parartimers();
                    isCollapsed2 = false; 
                }
            }
            else
            {
                button5.Image = Inicio_Licencia.Properties.Resources.Expand_Arrow_20px;
                pnlinventario.Height = pnlinventario.Height - 10;
                if (pnlinventario.Size == pnlinventario.MinimumSize)
                {
                    tmr_slide_2.Stop();
                    Parartimers();
                    isCollapsed2 = true;
                }
            }
        }

        /// <summary>
        /// Runs every 200 ms while the user is not away. It first honours Program.MinimizarNoti by
        /// lowering a raised notification panel, then reads Program.comando. Only the text before
        /// the first comma is used; Split always returns at least one element.
        /// </summary>
        private void timer3_Tick(object sender, EventArgs e)
        {
            if (!Program.ausente)
            {
                if (Program.MinimizarNoti)
                {
                    Program.MinimizarNoti = false;
                    if (isCollapsed10) btnnotificaciones_Click(null, null);
                }

                if (!string.IsNullOrEmpty(Program.comando))
                {
                    var comandos = Program.comando.Split(',');
                    if (comandos.Length > 0)
                    {
                        // Example: "buscarordendni:30111222" opens a search by client DNI for
                        // "30111222". It does not also match the later "buscarorden:" test,
                        // because "dni" follows "buscarorden" in the text.
                        if (comandos[0].ToString().Contains("buscarordendni"))
                        {
                            Program.comando = "";
                            Ordenes_buscar orden_buscar = new Ordenes_buscar(0, DateTime.Now, DateTime.Now);
                            orden_buscar.esBusqueda = true;
                            orden_buscar.cmbbuscar.Text = "DNI Cliente";
                            orden_buscar.txtbuscar.Text = comandos[0].Trim().ToString().Replace("buscarordendni:", "");
                            // The search runs before ShowDialog, so the dialog opens with results
                            // already loaded. Program.comando was cleared first, so timer ticks
                            // that still fire while the modal dialog is open do not open it again.
                            orden_buscar.button4_Click(null, null);
                            orden_buscar.ShowDialog();
                        }
                        // This case leaves Program.comando set, so each tick while it holds
                        // "externoapi" calls AbrirFormulario again, which only brings the existing
                        // order form to front.
                        if (comandos[0].Trim().ToString() == "externoapi")
                        {
                            AbrirFormulario<Ordenes_recepcion_nueva>();
                        }
                        if (comandos[0].Trim().ToString() == "actualizarlicencia")
                        {
                            Program.comando = "";
                            ConfiguracionGeneral config_gen = new ConfiguracionGeneral();
                            config_gen.button2_Click(null, null);
                        }
                        //buscarorden
                        if (comandos[0].ToString().Contains("buscarorden:"))
                        {
                            Program.comando = "";
                            // The text after "buscarorden:" must be a number: Convert.ToInt64
                            // throws otherwise, after Program.comando has already been cleared.
                            Ordenes_detalles DetOrden = new Ordenes_detalles(Convert.ToInt64(comandos[0].Trim().ToString().Replace("buscarorden:", "")), 0);
                            DetOrden.Show();
                        }
                    }
                }
            }
        }

        private void panelContenedor_Paint(object sender, PaintEventArgs e)
        {

        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void btnrecepcion_MouseHover(object sender, EventArgs e)
        {
        }

        private void btnrecepcion_MouseEnter(object sender, EventArgs e)
        {
            // The hover handlers put a hint into Program.mensajesistema, and their MouseLeave
            // counterparts reset it to an empty string.
            Program.mensajesistema = "Opciones de recepción";
        }

        private void button5_MouseEnter_1(object sender, EventArgs e)
        {
            Program.mensajesistema = "Opciones de servicio tecnico";
        }

        private void btnrecepcion_MouseLeave(object sender, EventArgs e)
        {
            Program.mensajesistema = "";
        }

        private void button5_MouseLeave_1(object sender, EventArgs e)
        {
            Program.mensajesistema = "";
        }

        private void btningresar_MouseEnter(object sender, EventArgs e)
        {
            Program.mensajesistema = "Iniciar recepcion de nuevo servicio";
        }

        private void btningresar_MouseLeave(object sender, EventArgs e)
        {
            Program.mensajesistema = "";
        }

        private void cerrarses_MouseEnter(object sender, EventArgs e)
        {
            Program.mensajesistema = "Ir al login de SAT";
        }

        private void cerrarses_MouseLeave(object sender, EventArgs e)
        {
            Program.mensajesistema = "";
        }

        private void lblnom_MouseEnter(object sender, EventArgs e)
        {
            Program.mensajesistema = "Usuario logueado, " + Program.Nombre + ".";
        }

        private void lblnom_MouseLeave(object sender, EventArgs e)
        {
            Program.mensajesistema = "";
        }

        private void lblcargo_MouseEnter(object sender, EventArgs e)
        {
            Program.mensajesistema = "Cargo del usuario " + Program.Nombre + ", " + Program.Cargo + ".";
        }

        private void lblcargo_MouseLeave(object sender, EventArgs e)
        {
            Program.mensajesistema = "";
        }

        private void pblogo_MouseEnter(object sender, EventArgs e)
        {
            Program.mensajesistema = "Logo de la empresa";
        }

        private void pblogo_MouseLeave(object sender, EventArgs e)
        {
            Program.mensajesistema = "";
        }

        private void label3_MouseEnter(object sender, EventArgs e)
        {
            Program.mensajesistema = "Desarrollado por RenraliaSoftware.example";
        }

        private void label3_MouseLeave(object sender, EventArgs e)
        {
            Program.mensajesistema = "";
        }

        private void button1_Click(object sender, EventArgs e)
        {

        }

        private void label3_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://renraliasoftware.example/");
        }

        private void button3_Click(object sender, EventArgs e)
        {
            if (Program.Cargo == "Personalizado" && !herra.ValidarPermiso("inventario-productos"))
            {
                MessageBox.Show("Este usuario no tiene los permisos suficientes para ver el modulo Productos", "SAT - Permisos Insuficientes", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
	        {
                this.AbrirFormulario<Productos>();
	        }
        }

        /// <summary>
        /// Closes every open section before opening the daily load form, so the menu returns to its
        /// compact state.
        /// </summary>
        private void btnCargaDiaria_Click(object sender, EventArgs e)
        {
            if (!isCollapsed2)
            {
                button5_Click(null,null);
            }
            if (!isCollapsed1) { btnrecepcion_Click(null,null); } 
            if (!isCollapsed3) { button6_Click_1(null,null); }
            if (!isCollapsed5) { button11_Click(null, null); }
            this.AbrirFormulario<CargaDiaria>();
        }

        private void button6_Click(object sender, EventArgs e)
        {

            
        }
        /// <summary>
        /// Technician slide with limits 40 and 145: growth runs 40 … 140, then 150 clamps to 145
        /// and ends the slide; shrinking clamps at 40.
        /// </summary>
        private void timer3_Tick_1(object sender, EventArgs e)
        {
            //Panel de Tecnico
            if (isCollapsed3)
            {
                button6.Image = Inicio_Licencia.Properties.Resources.Collapse_Arrow_20px;
                pnltecnico.Height = pnltecnico.Height + 10;
                if (pnltecnico.Size == pnltecnico.MaximumSize)
                {
                    tmr_slide_3.Stop();
                    Parartimers();
                    isCollapsed3 = false; 
                }
            }
            else
            {
                button6.Image = Inicio_Licencia.Properties.Resources.Expand_Arrow_20px;
                pnltecnico.Height = pnltecnico.Height - 10;
                if (pnltecnico.Size == pnltecnico.MinimumSize)
                {
                    tmr_slide_3.Stop();
                    Parartimers();
                    isCollapsed3 = true;
                }
            }
        }

        private void button4_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Technician toggle; it first closes reception, inventory and administration if any of
        /// them is open.
        /// </summary>
        private void button6_Click_1(object sender, EventArgs e)
        {
            Parartimers();
            if (!isCollapsed1)
            {
                btnrecepcion_Click(null,null);
            }
            if (!isCollapsed2)
            {
                button5_Click(null,null);
            }
            if (!isCollapsed5)
            {
                button11_Click(null, null);
            }
            tmr_slide_3.Start();
        }
        private void reiniciarcaja()
        {
        }

        private void button4_Click_1(object sender, EventArgs e)
        {
            Ordenes_tecnico ordtec = new Ordenes_tecnico(0);
            ordtec.ShowDialog();
        }

        public void btncaja_Click(object sender, EventArgs e)
        {
            if (Program.Cargo == "Personalizado" && !herra.ValidarPermiso("facturacion-abrir"))
            {
                MessageBox.Show("Este usuario no tiene los permisos suficientes para Abrir el Modulo de Facturación", "SAT - Permisos Insuficientes", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
	        {
                this.AbrirFormulario<Facturacion>();
	        }
        }

        private void button7_Click(object sender, EventArgs e)
        {
           
        }

        private void btnbuscrecep_Click(object sender, EventArgs e)
        {
            if (Program.Cargo == "Personalizado" && !herra.ValidarPermiso("servicio-buscar"))
            {
                MessageBox.Show("Este usuario no tiene los permisos suficientes para Buscar Ordenes", "SAT - Permisos Insuficientes", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
	        {
                // Both dates are now. Because AbrirFormulario reuses an open instance, these
                // values only apply the first time the search form is opened.
                this.AbrirFormulario<Ordenes_buscar>(0, DateTime.Now, DateTime.Now);
	        }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            if (Program.Cargo == "Personalizado" && !herra.ValidarPermiso("servicio-buscar"))
            {
                MessageBox.Show("Este usuario no tiene los permisos suficientes para Buscar Ordenes", "SAT - Permisos Insuficientes", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
	        {
                this.AbrirFormulario<Ordenes_buscar>(0, DateTime.Now, DateTime.Now);
	        }
        }

        private void btnusu_Click(object sender, EventArgs e)
        {
            Administracion_Empleados usu = new Administracion_Empleados();
            usu.ShowDialog();

        }

        private void btnbusfac_Click(object sender, EventArgs e)
        {
            Buscar_Factura facbus = new Buscar_Factura(0, null, DateTime.Now, DateTime.Now, 0);
            facbus.ShowDialog();
        }

        private void btnHorarios_Click(object sender, EventArgs e)
        {
            Admin_CargaDiaria admincarga = new Admin_CargaDiaria();
            admincarga.ShowDialog();
        }

        private void btnformasdepago_Click(object sender, EventArgs e)
        {
            Formas_de_Pago frmepago = new Formas_de_Pago();
            frmepago.ShowDialog();
        }

        private void btntalleres_Click(object sender, EventArgs e)
        {
            this.AbrirFormulario<Administracion_de_TallerExterno>();

        }

        /// <summary>
        /// Opens configuration first and then closes any open section, so the form appears at once
        /// while the panels slide closed.
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            //Cerra los panels de animacion
            this.AbrirFormulario<Configuracion>();
            if (!isCollapsed2)
            {
                button5_Click(null,null);
            }
            if (!isCollapsed1)
            {
                btnrecepcion_Click(null,null);
            }
            if (!isCollapsed3)
            {
                button6_Click_1(null,null);
            }
            if (!isCollapsed5)
            {
                button11_Click(null, null);
            }
        }

        private void timer4_Tick(object sender, EventArgs e)
        {
            
        }

        private void btnreparaciones_Click(object sender, EventArgs e)
        {
            Tipos_Reparaciones tiporepara = new Tipos_Reparaciones();
            tiporepara.ShowDialog();
        }

        private void btnpreventa_Click(object sender, EventArgs e)
        {
            if (Program.Cargo == "Personalizado" && !herra.ValidarPermiso("inventario-preventa"))
            {
                MessageBox.Show("Este usuario no tiene los permisos suficientes para ver el modulo de Preventas", "SAT - Permisos Insuficientes", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Preventa opens as a separate modal window rather than inside panelContenedor.
            Administrador_Preventa adminprev = new Administrador_Preventa();
            adminprev.ShowDialog();
        }
        private void solicitarSoporteToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Builds the about text from the product version, Program.BDv, the current year and
            // Program.nomempresa.
            MessageBox.Show("SAT V: "+Application.ProductVersion + " \r\nBase de Datos v: "+Program.BDv+"\r\n\r\nRenraliaSoftware " + DateTime.Now.ToString("yyyy") + " \r\nLicencia para: " + Program.nomempresa + " \r\n\r\nTerminos y Condiciones: RenraliaSoftware.example/SAT/Licencia", "Acerca de SAT by RenraliaSoftware.example", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }

        private void btnayuda_Click(object sender, EventArgs e)
        {
            Ayuda ayu = new Ayuda();
            ayu.Show();
        }

        private void msAyuda_MouseLeave(object sender, EventArgs e)
        {
        }

        private void abrirUnTicketToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://renraliasoftware.example/sugerencias/");
        }

        private void toolStripDropDownButton1_Click(object sender, EventArgs e)
        {

        }

        private void manualesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://renraliasoftware.example/manual-sat/");
        }

        private void solicitarUnChatToolStripMenuItem_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://tawk.to/chat/YOUR_TAWK_PROPERTY_ID/default");
        }

        private void solicitarSoporteToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            System.Diagnostics.Process.Start("https://tawk.to/chat/YOUR_TAWK_PROPERTY_ID/default");
        }

        private void lbllicencia_DoubleClick(object sender, EventArgs e)
        {
        }

        private void btnrecaja_Click(object sender, EventArgs e)
        {
        }

        private void Principal_Shown(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Requests the "principal" advertisement on a worker thread. An error is shown and leaves
        /// the news image from InitializeComponent. With an image URL, the picture loads it
        /// asynchronously and id_log is kept for click confirmation. Without a click URL, click_url
        /// stays empty and the cursor stays default, so clicks do nothing.
        /// </summary>
        private async void CargarPublicidades()
        {
            var resp = await CargarPub("principal");
            if (!string.IsNullOrEmpty(resp.error))
            {
                MessageBox.Show(resp.error, "Error Obteniendo Publicidades - SAT Plus", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!string.IsNullOrEmpty(resp.body.image_url))
            {
                if (!string.IsNullOrEmpty(resp.body.click_url))
                {
                    click_url = resp.body.click_url;
                    NoticiasSAT.Cursor = Cursors.Hand;
                }
                NoticiasSAT.WaitOnLoad = false;
                NoticiasSAT.LoadAsync(resp.body.image_url);
                NoticiasSAT.Visible = true;
                id_log = resp.body.id_log;
            }
            

        }
        /// <summary>
        /// Averages the colour of pb's image. It copies the image into a new Bitmap, locks it as
        /// 32bpp ARGB and sums the first three bytes of every pixel, stepping rows by Stride
        /// because rows can be padded. In this format the bytes are stored blue, green, red, so
        /// avgR holds the blue mean and avgB the red mean. Passing them as FromArgb(avgB, avgG,
        /// avgR) restores red, green, blue order. Any failure, such as a missing image, returns
        /// white.
        /// </summary>
        private unsafe Color PintarFondoPictureBox(PictureBox pb)
        {
            try
            {
                Bitmap bmp = new Bitmap(pb.Image);

                BitmapData data = bmp.LockBits(new Rectangle(0, 0, bmp.Width, bmp.Height), ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);

                int pixelSize = 4;

                int stride = data.Stride;
                IntPtr Scan0 = data.Scan0;

                int[] totals = new int[] { 0, 0, 0 };

                int width = bmp.Width;
                int height = bmp.Height;

                byte* p = (byte*)(void*)Scan0;

                for (int y = 0; y < height; y++)
                {
                    for (int x = 0; x < width; x++)
                    {
                        for (int color = 0; color < 3; color++)
                        {
                            // Each pixel starts at y times stride plus x times four; color 0, 1
                            // and 2 select the blue, green and red bytes, and the alpha byte is
                            // skipped.
                            int id = y * stride + x * pixelSize + color;
                            totals[color] += p[id];
                        }
                    }
                }
                // Example: a 2×1 image whose red bytes are 200 and 101 gives 301 / 2 = 150;
                // integer division drops the remainder.
                int avgR = totals[0] / (width * height);
                int avgG = totals[1] / (width * height);
                int avgB = totals[2] / (width * height);

                bmp.UnlockBits(data);
                return Color.FromArgb(avgB, avgG, avgR);
            }
            catch (Exception)
            {
                return Color.White;
            }
        }
        /// <summary>
        /// Runs the blocking request on the thread pool so the awaiting UI code is not frozen; the
        /// response is returned unchanged.
        /// </summary>
        private Task<Obtener_publicidad_API> CargarPub(string tipo)
        {
            return Task<Obtener_publicidad_API>.Run(() =>
            {
                var resp = sp_publicidad.CargarPublicidad(tipo);
                return resp;
            });
        }
        private Task<Confirmar_Click_API> ConfirmarClick_API(string url, long id_log) 
        {
            return Task<Confirmar_Click_API>.Run(() =>
            {
                var resp = sp_publicidad.ConfirmarClick(id_log, url);
                return resp;
            });
        }
        /// <summary>
        /// The confirmation response is awaited but never inspected, so a failed confirmation goes
        /// unnoticed by the caller.
        /// </summary>
        private async void ConfirmarClick(string url, long id_log)
        {
            var resp = await ConfirmarClick_API(url, id_log);
        }
        private async void timer5_Tick(object sender, EventArgs e)
        {
        }

        private void Btncompras_Click(object sender, EventArgs e)
        {
            // Either spelling of the purchases permission, inventario-compras or
            // inventario-compra, is accepted.
            if (Program.Cargo == "Personalizado" && !(herra.ValidarPermiso("inventario-compras") || herra.ValidarPermiso("inventario-compra")))
            {
                MessageBox.Show("Este usuario no tiene los permisos suficientes para ver el modulo de Compras", "SAT - Permisos Insuficientes", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
	        {
                this.AbrirFormulario<Compras>();
	        }
        }

        private void button1_Click_1(object sender, EventArgs e)
        {
            
        }

        private void FlowLayoutPanel3_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture();
            SendMessage(this.Handle, 0x112, 0xf012, 0);
        }


        private void Label3_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture();
            SendMessage(this.Handle, 0x112, 0xf012, 0);
        }

        private void Lblgenerarorden_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture();
            SendMessage(this.Handle, 0x112, 0xf012, 0);
        }

        private void Label9_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture();
            SendMessage(this.Handle, 0x112, 0xf012, 0);
        }

        private void Label10_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture();
            SendMessage(this.Handle, 0x112, 0xf012, 0);
        }

        private void Label11_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture();
            SendMessage(this.Handle, 0x112, 0xf012, 0);
        }

        private void Label12_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture();
            SendMessage(this.Handle, 0x112, 0xf012, 0);
        }

        private void Label13_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture();
            SendMessage(this.Handle, 0x112, 0xf012, 0);
        }

        private void Label14_MouseDown(object sender, MouseEventArgs e)
        {
            ReleaseCapture();
            SendMessage(this.Handle, 0x112, 0xf012, 0);
        }

        private void MsAyuda_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void Button1_Click_2(object sender, EventArgs e)
        {
            Ayuda ayu = new Ayuda();
            // Clearing TopMost first keeps this form from staying above the help window.
            TopMost = false;
            ayu.Show();
        }

        private void Btnmov_Click(object sender, EventArgs e)
        {
            if (Program.Cargo == "Personalizado" && !herra.ValidarPermiso("inventario-movimientos"))
            {
                MessageBox.Show("Este usuario no tiene los permisos suficientes para ver el modulo de Movimientos", "SAT - Permisos Insuficientes", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
	        {
                this.AbrirFormulario<Movimiento_de_inventario>();
	        }
        }

        private void Timer6_Tick(object sender, EventArgs e)
        {

        }

        protected override async void OnClosing(System.ComponentModel.CancelEventArgs e)
        {
            // Closing this window any way other than through CerrarSesion or CambiarSucursal ends
            // the whole application.
            if (!cerrarsesion)
            {
                Application.Exit();
            }
        }
        /// <summary>
        /// Hides the tray icon before disposing it, then nulls the field so the FormClosed handler
        /// finds nothing left to release.
        /// </summary>
        private void Principal_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (icon != null)
            {
                icon.Visible = false;
                icon.Dispose();
                icon = null;
            }
        }

        private void Btnclientes_Click(object sender, EventArgs e)
        {
            if (Program.Cargo == "Personalizado" && !herra.ValidarPermiso("recepcion-clientes"))
            {
                MessageBox.Show("Este usuario no tiene los permisos suficientes para Abrir el Modulo de Clientes", "SAT - Permisos Insuficientes", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
	        {
                Clientes_listar frm = new Clientes_listar();
                // The selection button is hidden, so the client list opens here for browsing only.
                frm.btnselec.Visible = false;
                frm.ShowDialog();
	        }
        }

        private void button7_Click_1(object sender, EventArgs e)
        {
        }
        private void pictureBox2_MouseEnter(object sender, EventArgs e)
        {
        }

        private void pictureBox2_Click_1(object sender, EventArgs e)
        {

        }

        private void pictureBox2_MouseLeave(object sender, EventArgs e)
        {

        }

        private void flowLayoutPanel3_Paint(object sender, PaintEventArgs e)
        {

        }

        private void Principal_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            System.Diagnostics.Process.Start("https://renraliasoftware.example/soporte");
        }

        private void lbllicencia_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        private void label3_MouseDoubleClick(object sender, MouseEventArgs e)
        {
        }

        private void fpnlnotificaciones_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Slides panel4 vertically 10 px per tick. With isCollapsed10 true the panel is raised and
        /// moves down by growing max until it reaches min. With false it moves up by shrinking min
        /// until it reaches max. On arrival the flag flips, the timer stops, both limits are
        /// recomputed from the current height, and the button image changes. Both limits sit a
        /// multiple of 10 apart, which lets the exact position comparison match.
        /// </summary>
        private void timer10_Tick(object sender, EventArgs e)
        {
            if (isCollapsed10) //abierto 
            {
                if (panel4.Location == new Point(panel4.Location.X, min))
                {
                    // Arriving at min means the panel is lowered, so a pending minimise request
                    // counts as fulfilled.
                    Program.MinimizarNoti = false;
                    isCollapsed10 = false;
                    tmr_slide_5.Stop();
                    Parartimers();
                    min = this.Height - 65;
                    max = this.Height - 505;
                    btnnotificaciones.Image = Inicio_Licencia.Properties.Resources.icons8_maximizar_la_ventana_96__2_;
                    return;
                }
                max = max + 10;
                // X is recomputed from the width on every tick, so the panel keeps 350 px from the
                // right edge even if the width changes during a slide.
                panel4.Location = new Point(Width - 350, max);
            }
            else
            {
                if (panel4.Location == new Point(panel4.Location.X, max))
                {
                    isCollapsed10 = true;
                    tmr_slide_5.Stop();
                    Parartimers();
                    min = this.Height - 65;
                    max = this.Height - 505;
                    btnnotificaciones.Image = Inicio_Licencia.Properties.Resources.icons8_minimizar_la_ventana_96__2_;
                    return;
                   
                }
                min = min - 10;
                panel4.Location = new Point(Width - 350, min);
            }
        }

        private void fpnlnotificaciones_Paint(object sender, PaintEventArgs e)
        {
        }
        private void label7_Click(object sender, EventArgs e)
        {
        }

        private void Principal_SizeChanged(object sender, EventArgs e)
        {
            // Keeps the slide limits in step with the window height; panel4 is anchored
            // bottom-right, so it moves with the resize on its own.
            min = this.Height - 65; //barra_inferior  - 65
            max = this.Height - 505;
        }

        private void pnl1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void fpnlnotificaciones_Click_1(object sender, EventArgs e)
        {

        }

        private void panel4_Click(object sender, EventArgs e)
        {
        }

        private void btnnotificaciones_Click(object sender, EventArgs e)
        {
            // Starts the slide in whichever direction isCollapsed10 selects.
            tmr_slide_5.Start();
        }

        private void lblnotificacionestitulo_Click(object sender, EventArgs e)
        {
            btnnotificaciones_Click(null, null);
        }

        private void tableLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {
        }

        private void textBox2_TextChanged(object sender, EventArgs e)
        {
        }

        private void textBox1_Click(object sender, EventArgs e)
        {
            
            
        }

        /// <summary>
        /// Each new notification forces the panel up. Clearing isCollapsed10 makes the slide timer
        /// move it from min to max, or stop at once if it is already at max. The title then shows
        /// the count, the sound plays and the blink timer runs. Example: adding a third panel sets
        /// the title to "(3) Notificaciones nuevas".
        /// </summary>
        private void fpnlnoti_ControlAdded(object sender, ControlEventArgs e)
        {
            //Si esta oculta es porque estabamos usando SAT y no era necesario mostrarla, se muestra automáticamente.
            isCollapsed10 = false;
            tmr_slide_5.Start();

            // SuspendLayout and ResumeLayout group the title change into a single layout pass.
            this.SuspendLayout();
            if (fpnlnoti.Controls.Count > 0)
            {
                if (fpnlnoti.Controls.Count == 1)
                {
                    lblnotificacionestitulo.Text = "(" + fpnlnoti.Controls.Count.ToString() + ") Notificación nueva";
                }
                else
                {
                    lblnotificacionestitulo.Text = "(" + fpnlnoti.Controls.Count.ToString() + ") Notificaciones nuevas";
                }
                PlayNoti();
                timer8.Start();
                titulonoti = lblnotificacionestitulo.Text;
            }
            else
            {
                titulonoti = "Sin Notificaciones";
                lblnotificacionestitulo.Text = "Sin Notificaciones";
            }
            this.ResumeLayout();
        }
        /// <summary>
        /// Recounts after a notification panel is removed. Unlike ControlAdded, it neither plays a
        /// sound nor moves the panel, and when none are left the title goes back to "Sin
        /// Notificaciones".
        /// </summary>
        private void fpnlnoti_ControlRemoved(object sender, ControlEventArgs e)
        {
            this.SuspendLayout();
            if (fpnlnoti.Controls.Count > 0)
            {
                if (fpnlnoti.Controls.Count == 1)
                {
                    lblnotificacionestitulo.Text = "(" + fpnlnoti.Controls.Count.ToString() + ") Notificación nueva";
                }
                else
                {
                    lblnotificacionestitulo.Text = "(" + fpnlnoti.Controls.Count.ToString() + ") Notificaciones nuevas";
                }
                titulonoti = lblnotificacionestitulo.Text;
            }
            else
            {
                titulonoti = "Sin Notificaciones";
                lblnotificacionestitulo.Text = "Sin Notificaciones";
            }
            this.ResumeLayout();
        }

        private void button1_Click_3(object sender, EventArgs e)
        {
            if (Program.Cargo == "Personalizado" && !herra.ValidarPermiso("administracion-cuentas-corrientes-abrir"))
            {
                MessageBox.Show("Este usuario no tiene los permisos suficientes para ver el modulo de Cuentas Corrientes", "SAT - Permisos Insuficientes", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
	        {
                Cuentas_Corrientes frm = new Cuentas_Corrientes();
                frm.ShowDialog();
	        }
        }
        /// <summary>
        /// Administration section flag, paired with tmr_slide_6; like the other flags, it settles
        /// to true on that timer's first tick.
        /// </summary>
        bool isCollapsed5;
        /// <summary>
        /// Administration toggle; it first closes reception, inventory and technician if any of
        /// them is open.
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            if (!isCollapsed2)
            {
                button5_Click(null, null);
            }
            if (!isCollapsed1) { btnrecepcion_Click(null, null); }
            if (!isCollapsed3) { button6_Click_1(null, null); }
            tmr_slide_6.Start();
        }
        /// <summary>
        /// Administration slide with limits 40 and 263: growth runs 40 … 260, then 270 clamps to
        /// 263 and ends the slide.
        /// </summary>
        private void timer7_Tick(object sender, EventArgs e)
        {
            if (isCollapsed5)
            {
                button11.Image = Inicio_Licencia.Properties.Resources.Collapse_Arrow_20px;
                pnladministracion.Height = pnladministracion.Height + 10;
                if (pnladministracion.Size == pnladministracion.MaximumSize)
                {
                    tmr_slide_6.Stop();
                    Parartimers();
                    isCollapsed5 = false;
                }
            }
            else
            {
                button11.Image = Inicio_Licencia.Properties.Resources.Expand_Arrow_20px;
                pnladministracion.Height = pnladministracion.Height - 10;
                if (pnladministracion.Size == pnladministracion.MinimumSize)
                {
                    tmr_slide_6.Stop();
                    Parartimers();
                    isCollapsed5 = true;
                }
            }
        }

        private void button8_Click(object sender, EventArgs e)
        {
            if (Program.Cargo == "Personalizado" && !herra.ValidarPermiso("administracion-reportes-abrir"))
            {
                MessageBox.Show("Este usuario no tiene los permisos suficientes para ver el modulo de Reportes", "SAT - Permisos Insuficientes", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
	        {  
                this.AbrirFormulario<Reportes>();
	        }
        }

        private void button7_Click_2(object sender, EventArgs e)
        {
            MessageBox.Show("Modulo no disponible en modo Pre-Alpha", "SAT - Permisos Insuficientes", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void button10_Click(object sender, EventArgs e)
        {
            if (Program.Cargo == "Personalizado" && !herra.ValidarPermiso("administracion-cajas"))
            {
                MessageBox.Show("Este usuario no tiene los permisos suficientes para ver el modulo de Cajas", "SAT - Permisos Insuficientes", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
	        {
                Administrar_Puntos_Ventas frm = new Administrar_Puntos_Ventas();
                frm.ShowDialog();  
	        }
        }

        private void button12_Click(object sender, EventArgs e)
        {
            if (Program.Cargo == "Personalizado" && !herra.ValidarPermiso("facturacion-gastos"))
            {
                MessageBox.Show("Este usuario no tiene los permisos suficientes para Procesar Gastos", "SAT - Permisos Insuficientes", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
	        {
                Gastos g = new Gastos(0);
                g.ShowDialog();  
	        }
        }

        /// <summary>
        /// Once a second, while notifications exist and the panel is lowered, alternates the title
        /// between the saved count text and "Click aqui para ver", changing the icon as well. In
        /// every other case it shows the saved title and sets the phase so that the next blinking
        /// run starts with the saved title.
        /// </summary>
        private void timer8_Tick(object sender, EventArgs e)
        {
            if(fpnlnoti.Controls.Count > 0 && !isCollapsed10)
            {
                if (ticktitulonoti == false)
                {
                    lblnotificacionestitulo.Text = "Click aqui para ver";
                    btnnotificaciones.Image = Inicio_Licencia.Properties.Resources.icons8_centro_de_notificaciones_60;
                    ticktitulonoti = true;
                }
                else
                {
                    lblnotificacionestitulo.Text = titulonoti;
                    btnnotificaciones.Image = Inicio_Licencia.Properties.Resources.icons8_maximizar_la_ventana_96__2_;
                    ticktitulonoti = false;
                }
            }
            else
            {
                lblnotificacionestitulo.Text = titulonoti;
                btnnotificaciones.Image = Inicio_Licencia.Properties.Resources.icons8_maximizar_la_ventana_96__2_;
                ticktitulonoti = true;
            }
        }

        private void label5_Click(object sender, EventArgs e)
        {
            // Opens the AldeRa URL only when AldeRa is enabled and a URL is set. A malformed
            // URL throws UriFormatException from the Uri constructor.
            if (Program.Aldera && !string.IsNullOrEmpty(Program.AlderaURL))
            {
                System.Diagnostics.Process.Start(new Uri(Program.AlderaURL).ToString());
            }
        }

        private void lblaldera_Click(object sender, EventArgs e)
        {
            label5_Click(null,null);
        }

        private void lblaldera_MouseEnter(object sender, EventArgs e)
        {

        }

        private void lblaldera_MouseLeave(object sender, EventArgs e)
        {

        }

        private void label5_MouseEnter(object sender, EventArgs e)
        {

        }

        private void label5_MouseLeave(object sender, EventArgs e)
        {

        }

        private void flowLayoutPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        private void Principal_Enter(object sender, EventArgs e)
        {
            
        }
        /// <summary>
        /// Rebuilds the logo from Program.Logo. The MemoryStream is left open because an image
        /// created by Image.FromStream needs its stream for as long as the image is used. A null or
        /// unreadable array is ignored and the current image stays.
        /// </summary>
        private void CargarLogo()
        {
            //Cargar el logo almacenado en BD
            try
            {
                MemoryStream stream = new MemoryStream(Program.Logo);
                pblogo.Image = System.Drawing.Image.FromStream(stream);
            }
            catch (Exception)
            {
            }
        }
        private void bntpnlAldera_Click(object sender, EventArgs e)
        {
            if (Program.Cargo == "Personalizado" && !herra.ValidarPermiso("administracion-aldera"))
            {
                MessageBox.Show("Este usuario no tiene los permisos suficientes para ver el Panel de AldeRa", "SAT - Permisos Insuficientes", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
	        {
                Ver_Alderas_Cargados frm = new Ver_Alderas_Cargados();
                frm.ShowDialog(); 
	        }
        }

        private void lblsatver_Click(object sender, EventArgs e)
        {
            // The version label and its caption both open the version details as a modal dialog.
            Detalles_Versión ver = new Detalles_Versión();
            ver.ShowDialog(); 
        }

        private void label1_Click(object sender, EventArgs e)
        {
            lblsatver_Click(null, null);
        }

        private void lblsatver_MouseEnter(object sender, EventArgs e)
        {
            // Hovering replaces the caption and the version with a single link-style prompt;
            // leaving restores both, reading the version again from the product version.
            label1.Text = "";
            lblsatver.ForeColor = Color.DodgerBlue;
            lblsatver.Text = "Detalles de Versión";
        }

        private void lblsatver_MouseLeave(object sender, EventArgs e)
        {
            label1.Text = "Ver. Cliente:";
            lblsatver.ForeColor = Color.White;
            lblsatver.Text = Application.ProductVersion;
        }

        private void label1_MouseEnter(object sender, EventArgs e)
        {
            label1.Text = "";
            lblsatver.ForeColor = Color.DodgerBlue;
            lblsatver.Text = "Detalles de Versión";
        }

        private void label1_MouseLeave(object sender, EventArgs e)
        {
            label1.Text = "Ver. Cliente:";
            lblsatver.ForeColor = Color.White;
            lblsatver.Text = Application.ProductVersion;
        }

        private void lblnotificacionesdisponibles_TextChanged(object sender, EventArgs e)
        {
        }

        private void lblnotificacionesdisponibles_Click(object sender, EventArgs e)
        {

        }

        private void label4_Click(object sender, EventArgs e)
        {
            lblnotificacionesdisponibles_Click(null, null);
        }

        private void lblnotificacionesdisponibles_MouseEnter(object sender, EventArgs e)
        {

        }

        private void lblnotificacionesdisponibles_MouseLeave(object sender, EventArgs e)
        {

        }

        private void label4_MouseEnter(object sender, EventArgs e)
        {
            lblnotificacionesdisponibles_MouseEnter(null, null);
        }

        private void label4_MouseLeave(object sender, EventArgs e)
        {
            lblnotificacionesdisponibles_MouseLeave(null, null);
        }

        private void lbllicencia_MouseClick(object sender, MouseEventArgs e)
        {
            label4_Click_1(null, null);
        }

        private void Principal_Activated(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Fires every 84,000,000 ms, about 23.3 hours, as set in InitializeComponent. It creates a
        /// Login only to call its RespaldoBD backup and disposes it without showing it.
        /// </summary>
        private void TimerPasodedia_Tick(object sender, EventArgs e)
        {
            Login l = new Login("");
            l.RespaldoBD();
            l.Dispose();
        }

        private void TimerAusente_Tick(object sender, EventArgs e)
        {
            // 300000 ms is five minutes without keyboard or mouse input. The check runs every
            // second, so the away state ends on the first tick after new input. While away,
            // subscription polling and Program.comando handling pause.
            if (Win32.GetIdleTime() > 300000) 
            {
                Program.ausente = true;
                this.Text = "SAT Plus - Sistema Administrador de Talleres - Sucursal: " + Program.nombre_sucursal + " - Renraliasoftware.example - ***Modo Ausente***"; 
                flpnlbarrainferior.BackColor = Color.Olive;
            }
            else
	        {
                Program.ausente = false;
                this.Text = "SAT Plus - Sistema Administrador de Talleres - Sucursal: " + Program.nombre_sucursal + " - Renraliasoftware.example";
                flpnlbarrainferior.BackColor = Color.Black;
            }
        }

        private void Principal_MouseMove(object sender, MouseEventArgs e)
        {
        }

        private void Principal_VisibleChanged(object sender, EventArgs e)
        {
            // Clears the away state whenever visibility changes. Only " ***Modo Ausente***" with
            // its leading space is removed, so the title keeps a trailing " -" until
            // TimerAusente_Tick rewrites it within a second.
            if (Program.ausente)
            {
                Program.ausente = false;
                this.Text = this.Text.Replace(" ***Modo Ausente***","");
            }
        }

        private void iconrestaurar_Click(object sender, EventArgs e)
        {
            this.Size = new Size(sw, sh);
            this.Location = new Point(lx, ly);
            
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {
            // Saves the current bounds in lx, ly, sw and sh before covering the primary screen's
            // working area, which leaves the taskbar visible; iconrestaurar_Click puts them back.
            lx = this.Location.X;
            ly = this.Location.Y;
            sw = this.Size.Width;
            sh = this.Size.Height;
            this.Size = Screen.PrimaryScreen.WorkingArea.Size;
            this.Location = Screen.PrimaryScreen.WorkingArea.Location;
        }

        private void Principal_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (icon != null)
            {
                icon.Visible = false;
                icon.Dispose();
                icon = null;
            }
        }

        private void Usuario_Paint(object sender, PaintEventArgs e)
        {

        }
        private void pblogo_LoadCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {

        }

        private void button7_Click_3(object sender, EventArgs e)
        {

        }
        #region "Panel Link Detallaes Suscripcion"

        private void lbltransacciones_Click(object sender, EventArgs e)
        {
            label4_Click_1(null, null);
        }

        /// <summary>
        /// Shared target of the status-bar label clicks; the subscription details open modally with
        /// this window as owner.
        /// </summary>
        private void label4_Click_1(object sender, EventArgs e)
        {
            Detalles_Suscripcion panel = new Detalles_Suscripcion();
            panel.ShowDialog(this);
        }

        private void lblestadoserver_Click(object sender, EventArgs e)
        {
            label4_Click_1(null, null);
        }

        #endregion
        #region "Panel Noticias"
        private void NoticiasSAT_Click(object sender, EventArgs e)
        {
            if (!string.IsNullOrEmpty(click_url))
            {
                if (MessageBox.Show("Esta publicación tiene una direccion web asociada\n\r\n\r¿Deseas ver los detalles?", "SAT - Confirmación", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                {
                    Process.Start(click_url);
                    ConfirmarClick(click_url, id_log);
                }
            }
        }

        private void NoticiasSAT_LoadCompleted(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {

        }

        private void lblcantransacciones_Click(object sender, EventArgs e)
        {
            label4_Click_1(null, null);
        }

        private void label3_Click_1(object sender, EventArgs e)
        {
            label4_Click_1(null, null);
        }

        private void lbllicencia_Click(object sender, EventArgs e)
        {
            label4_Click_1(null, null);
        }

        #endregion

        private void btnempleados_Click(object sender, EventArgs e)
        {
            // Opens inside panelContenedor, whereas btnusu_Click opens the same form type as a
            // separate dialog.
            this.AbrirFormulario<Administracion_Empleados>();
        }

        private void label4_TextChanged(object sender, EventArgs e)
        {
            // Any text other than "Bien" turns the server-state label yellow, which is also what
            // starts the alternation in cada_segundo_Tick.
            if (label4.Text == "Bien")
            {
                label4.ForeColor = Color.White;
            }
            else
            {
                label4.ForeColor = Color.Yellow;
            }
        }

        /// <summary>
        /// While the label is not white, it alternates each second between the stored server state
        /// and a hint. Example: with state "Lento", the text cycles "Lento", "Click para mas
        /// detalles...", "Lento". Both texts keep the label yellow; once a refresh writes "Bien",
        /// TextChanged turns it white and the alternation stops.
        /// </summary>
        private void cada_segundo_Tick(object sender, EventArgs e)
        {
            if(label4.ForeColor != Color.White)
            {
                if (label4.Text != data_suscripcion.estado_servidor.estado)
                {
                    label4.Text = data_suscripcion.estado_servidor.estado;
                }
                else
                {
                    label4.Text = "Click para mas detalles...";
                }
            }
        }

        private void button7_Click_4(object sender, EventArgs e)
        {
            this.AbrirFormulario<Liquidaciones_administrador>();
        }

        private void pblogo_LoadCompleted_1(object sender, System.ComponentModel.AsyncCompletedEventArgs e)
        {
            // Runs after the logo URL finishes loading and keeps the image bytes in Program.Logo,
            // the array CargarLogo reads.
            Program.Logo = ImageToByte(pblogo.Image);
        }

        private void btn_equipos_Click(object sender, EventArgs e)
        {
            // Both Equipos buttons open the same modal equipment list with false as the argument.
            Equipos_listar frm = new Equipos_listar(false);
            frm.ShowDialog();
        }

        private void btn_equipo_tecnico_Click(object sender, EventArgs e)
        {
            Equipos_listar frm = new Equipos_listar(false);
            frm.ShowDialog();
        }

        private void button12_Click_1(object sender, EventArgs e)
        {
            this.AbrirFormulario<Inventario_Transferencias>();
        }

        private void button13_Click(object sender, EventArgs e)
        {
            // Hides this window while the branch-change dialog is open and shows it again unless
            // the dialog returns Yes; the session id and this window are passed to the dialog.
            Sucursales_cambiar_sesion cambiar = new Sucursales_cambiar_sesion(Program.id_session, true, this);
            this.Hide();
            if(cambiar.ShowDialog() != DialogResult.Yes)
            {
                this.Show();
            }
        }

        /// <summary>
        /// Wraps the user32 and kernel32 calls for input-idle detection; TimerAusente_Tick uses
        /// GetIdleTime.
        /// </summary>
        public class Win32
        {
            [DllImport("User32.dll", EntryPoint = "LockWorkStation")]
            public static extern bool LockWorkStation();

            [DllImport("User32.dll", EntryPoint = "GetLastInputInfo")]
            private static extern bool GetLastInputInfo(ref LASTINPUTINFO plii);

            [DllImport("Kernel32.dll", EntryPoint = "GetLastError")]
            private static extern uint GetLastError();

            /// <summary>
            /// Returns milliseconds since the last keyboard or mouse input. Both tick values are
            /// treated as unsigned 32-bit, so the subtraction stays correct when the counter wraps
            /// after about 49.7 days. The call's return value is not checked: on failure dwTime
            /// stays 0 and the whole tick count is returned.
            /// </summary>
            public static uint GetIdleTime()
            {
                LASTINPUTINFO lastInput = new LASTINPUTINFO();
                // cbSize must hold the structure size before the call, because the API uses it to
                // recognise the structure.
                lastInput.cbSize = (uint)Marshal.SizeOf(lastInput);
                GetLastInputInfo(ref lastInput);
                return (uint)Environment.TickCount - lastInput.dwTime;
            }

            public static long GetTickCount()
            {
                return Environment.TickCount;
            }

            /// <summary>
            /// Returns the tick count of the last input event; unlike GetIdleTime, it throws with
            /// the Win32 error code when the call fails.
            /// </summary>
            public static long GetLastInputTime()
            {
                LASTINPUTINFO lastInput = new LASTINPUTINFO();
                lastInput.cbSize = (uint)Marshal.SizeOf(lastInput);
                if (!GetLastInputInfo(ref lastInput))
                {
                    throw new Exception(GetLastError().ToString());
                }
                return lastInput.dwTime;
            }
        }

        /// <summary>
        /// Matches the Win32 LASTINPUTINFO layout of a size field followed by the last-input tick,
        /// both 32-bit; a struct's default sequential layout keeps this order for marshalling.
        /// </summary>
        internal struct LASTINPUTINFO
        {
            public uint cbSize;
            public uint dwTime;
        }
    }
}
