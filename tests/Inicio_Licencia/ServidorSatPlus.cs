using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using Inicio_Licencia;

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
