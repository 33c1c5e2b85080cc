using System;
using System.Collections.Concurrent;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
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
        /// Signs in through SP_Login (the step after the licence check) and starts the seeded branch,
        /// setting Program as the Login form and Sucursales_cambiar_sesion do, so a test can open the
        /// screen of its job behind the licence check.
        /// </summary>
        public void IniciarSesion(string usuario = "admin", string clave = "admin1234", string id_sucursal = "1-1")
        {
            var login = Task.Run(() => new SP_Login().IniciarSesionAPI(new AuthSessionAPI { user = usuario, pass = clave })).Result;
            if (!string.IsNullOrEmpty(login.error))
                throw new InvalidOperationException(login.error);
            var data = login.body.data;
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
        /// Runs accion on the test thread and pumps that thread until hasta holds (at most 60 s): its
        /// window messages, and the continuations of the forms' awaits, which run on this thread as on
        /// the program's message loop. Mono's own context posts them through one control for the whole
        /// process, made on whichever thread came first, so while this runs the controls made do not
        /// put it in place of this one.
        /// </summary>
        public static void Bombear(Action accion, Func<bool> hasta)
        {
            var contextoAntes = SynchronizationContext.Current;
            bool instalarAntes = WindowsFormsSynchronizationContext.AutoInstall;
            var cola = new Cola();
            WindowsFormsSynchronizationContext.AutoInstall = false;
            SynchronizationContext.SetSynchronizationContext(cola);
            try
            {
                accion();
                var reloj = Stopwatch.StartNew();
                while (!hasta() && reloj.Elapsed < TimeSpan.FromSeconds(60))
                {
                    Application.DoEvents();
                    cola.Ejecutar();
                    Thread.Sleep(5);
                }
                if (!hasta()) throw new TimeoutException("La condicion no se cumplio en 60 s");
            }
            finally
            {
                WindowsFormsSynchronizationContext.AutoInstall = instalarAntes;
                SynchronizationContext.SetSynchronizationContext(contextoAntes);
            }
        }

        sealed class Cola : SynchronizationContext
        {
            readonly ConcurrentQueue<Action> pendientes = new ConcurrentQueue<Action>();
            public override void Post(SendOrPostCallback d, object estado) => pendientes.Enqueue(() => d(estado));
            public void Ejecutar()
            {
                while (pendientes.TryDequeue(out var accion))
                {
                    SetSynchronizationContext(this);
                    accion();
                }
            }
        }

        /// <summary>Bombear until the task that accion starts ends; its result.</summary>
        public static T Esperar<T>(Func<Task<T>> accion)
        {
            Task<T> tarea = null;
            Bombear(() => tarea = accion(), () => tarea.IsCompleted);
            return tarea.Result;
        }

        internal static int PuertoLibre()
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

        /// <summary>Starts the server's FTP receiver on a free port and points the branch logo upload (LogosFTP) at it.</summary>
        public void IniciarFtp()
        {
            Servidor.Ftp.Start(0);
            SP_Sucursales.LogosFTP = "ftp://127.0.0.1:" + Servidor.Ftp.Puerto + "/";
        }
    }
}
