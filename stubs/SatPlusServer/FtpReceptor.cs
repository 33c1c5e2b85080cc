// Stand-in for the FTP server the branch logos and the images chosen on the PC are uploaded to (clients:
// SP_Sucursales.SubirLogoSucursal in MacLibSucursal.cs and Herramientas.subirftp, through FtpWebRequest, at
// part 002's LogosFTP setting): a small FTP receiver on
// 127.0.0.1 that takes any user and answers only the commands that client sends (USER, PASS, OPTS, PWD,
// TYPE, PASV, STOR, QUIT). Each uploaded file is stored by its name, replacing an earlier one, in the
// collection "archivos" of the server's data file; the HTTP side serves it under SATimagenes/<name>.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using Newtonsoft.Json.Linq;

namespace SatPlusServer
{
    public class FtpReceptor : ReceptorTcp
    {
        public FtpReceptor(Almacen almacen) : base(almacen)
        {
        }

        protected override void Conversar(StreamReader lector, StreamWriter escritor)
        {
            TcpListener pasivo = null;
            escritor.WriteLine("220 127.0.0.1 FTP");
            string linea;
            while ((linea = lector.ReadLine()) != null)
            {
                int espacio = linea.IndexOf(' ');
                string orden = (espacio < 0 ? linea : linea.Substring(0, espacio)).ToUpperInvariant();
                string argumento = espacio < 0 ? "" : linea.Substring(espacio + 1);
                if (orden == "USER") escritor.WriteLine("331 Clave");
                else if (orden == "PASS") escritor.WriteLine("230 Sesion iniciada");
                else if (orden == "OPTS") escritor.WriteLine("200 OK");
                else if (orden == "PWD") escritor.WriteLine("257 \"/\"");
                else if (orden == "TYPE") escritor.WriteLine("200 OK");
                else if (orden == "PASV")
                {
                    pasivo?.Stop();
                    pasivo = new TcpListener(IPAddress.Loopback, 0);
                    pasivo.Start();
                    int p = ((IPEndPoint)pasivo.LocalEndpoint).Port;
                    escritor.WriteLine("227 Modo pasivo (127,0,0,1," + (p / 256) + "," + (p % 256) + ")");
                }
                else if (orden == "STOR" && pasivo != null)
                {
                    escritor.WriteLine("150 Enviando");
                    var datos = new MemoryStream();
                    using (var conexion = pasivo.AcceptTcpClient())
                        conexion.GetStream().CopyTo(datos);
                    pasivo.Stop();
                    pasivo = null;
                    Guardar(Path.GetFileName(argumento), datos.ToArray());
                    escritor.WriteLine("226 Recibido");
                }
                else if (orden == "QUIT") { escritor.WriteLine("221 Adios"); break; }
                else escritor.WriteLine("502 No implementado");
            }
            pasivo?.Stop();
        }

        void Guardar(string nombre, byte[] datos)
        {
            var archivo = almacen.BuscarUno("archivos", "nombre", nombre) ?? almacen.Insertar("archivos", new JObject { ["nombre"] = nombre });
            archivo["datos"] = Convert.ToBase64String(datos);
            archivo["fecha"] = DateTime.UtcNow.ToString("o");
            almacen.Guardar("archivos", archivo);
        }

        /// <summary>The bytes of the file stored under that name, or null.</summary>
        public byte[] Leer(string nombre)
        {
            var archivo = almacen.BuscarUno("archivos", "nombre", nombre);
            return archivo == null ? null : Convert.FromBase64String((string)archivo["datos"]);
        }
    }
}
