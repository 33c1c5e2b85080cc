using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Inicio_Licencia;
using Newtonsoft.Json.Linq;
using RestSharp;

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
        /// Signs in and starts the seeded branch, setting Program as the Login and branch forms do, so a
        /// test can open the screen of its job behind the licence check.
        /// </summary>
        public void IniciarSesion(string usuario = "admin", string clave = "admin1234", string id_sucursal = "1-1")
        {
            var login = new RestRequest(Method.POST);
            login.AddJsonBody(new { user = usuario, pass = clave, id_dispositivo = "PC-PRUEBA", version_SAT = 1000 });
            var data = JObject.Parse(new RestClient(Program.APIURL + "api/SATPLUS/login/auth").Execute(login).Content)["body"]["data"];
            Program.id_session = (string)data["id_session"];
            Program.id_licencia = (string)data["id_licencia"];
            Program.nomempresa = (string)data["nombre_empresa"];
            Program.idempresa = (string)data["id_empresa"];
            Program.id_empleado = (string)data["id_usuario"];
            Program.Nombre = (string)data["nombre"];
            Program.DNI = (string)data["documento"];
            Program.Cargo = (string)data["cargo"];
            Program.Licencia = (string)data["tipo_licencia"];
            Program.Permisos = ((string)data["permisos"] ?? "").Split(',');
            Program.RepAsig = (string)data["reparaciones_asignadas"];

            var cambio = new RestRequest(Method.PUT);
            cambio.AddJsonBody(new { id_session = Program.id_session, id_sucursal });
            var sucursal = JObject.Parse(new RestClient(Program.APIURL + "api/SATPLUS/login/actualizarsucursal?id_session=" + Program.id_session).Execute(cambio).Content)["body"]["sucursal"].ToObject<Sucursal_typo>();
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
