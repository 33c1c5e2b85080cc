// Starts the SAT Plus API stand-in (SatPlusServer), its SMTP sink and its FTP receiver with the settings of
// SatPlusServer.exe.config, until Enter is pressed (or, with no
// console input, until the process is ended).
using System;
using System.Configuration;
using System.IO;
using System.Threading;

namespace SatPlusServer
{
    static class Program
    {
        static void Main()
        {
            var ajustes = ConfigurationManager.AppSettings;
            string archivo = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ajustes["BaseDatos"]);
            int puerto = int.Parse(ajustes["Puerto"]);
            using (var servidor = new SatPlusServer(archivo, int.Parse(ajustes["PuertoSmtp"])))
            {
                servidor.Start(puerto);
                servidor.Ftp.Start(int.Parse(ajustes["PuertoFtp"]));
                Console.WriteLine("SAT Plus API: http://127.0.0.1:" + puerto + "/  SMTP: 127.0.0.1:" + servidor.PuertoSmtp + "  FTP: 127.0.0.1:" + servidor.Ftp.Puerto + "  datos: " + archivo);
                if (Console.IsInputRedirected)
                    Thread.Sleep(Timeout.Infinite);
                Console.ReadLine();
            }
        }
    }
}
