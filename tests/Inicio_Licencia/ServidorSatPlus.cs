using System;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using Inicio_Licencia;
using SAT_Plus;

namespace Tests.Inicio_Licencia
{
    /// <summary>
    /// The replacement of the cloud API (stubs/SatPlusServer) hosted in this process on free ports,
    /// with a new data file from its seed, and Program.APIURL pointed at it.
    /// </summary>
    public sealed class ServidorSatPlus : IDisposable
    {
        public SatPlusServer.SatPlusServer Servidor { get; }
        readonly string archivo = Path.Combine(Path.GetTempPath(), "satplus-" + Guid.NewGuid().ToString("N") + ".sqlite");

        public ServidorSatPlus()
        {
            Servidor = new SatPlusServer.SatPlusServer(archivo, PuertoLibre());
            Servidor.Start(PuertoLibre());
            Program.APIURL = "http://127.0.0.1:" + Servidor.Puerto + "/";
        }

        /// <summary>
        /// Signs in through the Login form (behind its licence check) and starts the seeded branch
        /// through SP_Login, setting Program as Sucursales_cambiar_sesion does, so a test can open the
        /// screen of its job behind the licence check.
        /// </summary>
        public void IniciarSesion(string usuario = "admin", string clave = "admin1234", string id_sucursal = "1-1")
        {
            using (var login = new Login(""))
            {
                login.Controls["txtusuario"].Text = usuario;
                login.Controls["txtpassword"].Text = clave;
                if (!Esperar(login.IniciarSesion))
                    throw new InvalidOperationException("No se pudo iniciar sesion como " + usuario);
            }

            var resp = new SP_Login().ActualizarSucursalSessionID(new ActualizaridSucursalidsession { id_session = Program.id_session, id_sucursal = id_sucursal });
            var sucursal = resp.body.sucursal;
            Program.id_session = sucursal.id_session;
            Program.data_sucursal_actual = sucursal;
            Program.nombre_sucursal = sucursal.nombre;
            Program.Pais = sucursal.pais;
            Program.id_sucursal = sucursal.id_sucursal;
            Program.ImpRecep = sucursal.tipo_impresion_recepcion;
            Program.direccion_sucursal = sucursal.direccion;
            Program.mail_host = sucursal.mail_host;
            Program.mail_port = sucursal.mail_port;
            Program.mail_ssl = sucursal.mail_ssl;
            Program.mail_usuario = sucursal.mail_usuario;
            Program.mail_clave = sucursal.mail_clave;
            Program.via_notificacion_movil = sucursal.via_notificacion_movil;
        }

        /// <summary>
        /// Runs accion on the test thread and pumps that thread's messages until hasta holds (at most
        /// 20 s), so the continuations of the forms' awaits run on it as on the program's message loop.
        /// Mono posts them through one control for the whole process, made on the first thread that
        /// made a control; the tests run on several threads, so that control is first set to one of
        /// this thread.
        /// </summary>
        public static void Bombear(Action accion, Func<bool> hasta)
        {
            if (controlDelHilo == null)
            {
                controlDelHilo = new Control();
                controlDelHilo.CreateControl();
            }
            typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", BindingFlags.NonPublic | BindingFlags.Static)?.SetValue(null, controlDelHilo);
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            accion();
            var reloj = Stopwatch.StartNew();
            while (!hasta() && reloj.Elapsed < TimeSpan.FromSeconds(20))
            {
                Application.DoEvents();
                Thread.Sleep(5);
            }
            if (!hasta()) throw new TimeoutException("La condicion no se cumplio en 20 s");
        }

        [ThreadStatic] static Control controlDelHilo;

        /// <summary>Bombear until the task that accion starts ends; its result.</summary>
        public static T Esperar<T>(Func<Task<T>> accion)
        {
            Task<T> tarea = null;
            Bombear(() => tarea = accion(), () => tarea.IsCompleted);
            return tarea.Result;
        }

        static int PuertoLibre()
        {
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int puerto = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return puerto;
        }

        public void Dispose()
        {
            Servidor.Dispose();
            File.Delete(archivo);
        }
    }
}
