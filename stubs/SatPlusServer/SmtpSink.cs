// Stand-in for the mail server that the branches' mail settings name: a small SMTP sink on
// 127.0.0.1 that accepts every message and stores it (sender, recipients, raw text, date) in the
// collection "correos" of the server's data file. It delivers nothing further.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using Newtonsoft.Json.Linq;

namespace SatPlusServer
{
    public class SmtpSink : ReceptorTcp
    {
        public SmtpSink(Almacen almacen) : base(almacen)
        {
        }

        /// <summary>
        /// DATA is accepted with no MAIL or RCPT first; SMTP servers answer that with 503.
        /// </summary>
        protected override void Conversar(StreamReader lector, StreamWriter escritor)
        {
            string de = null;
            var para = new List<string>();
            escritor.WriteLine("220 127.0.0.1 SMTP");
            string linea;
            while ((linea = lector.ReadLine()) != null)
            {
                string orden = linea.Length >= 4 ? linea.Substring(0, 4).ToUpperInvariant() : linea.ToUpperInvariant();
                if (orden == "EHLO" || orden == "HELO") escritor.WriteLine("250 127.0.0.1");
                else if (orden == "MAIL") { de = Direccion(linea); para.Clear(); escritor.WriteLine("250 OK"); }
                else if (orden == "RCPT") { para.Add(Direccion(linea)); escritor.WriteLine("250 OK"); }
                else if (orden == "DATA")
                {
                    escritor.WriteLine("354 Fin con <CRLF>.<CRLF>");
                    var texto = new StringBuilder();
                    while ((linea = lector.ReadLine()) != null && linea != ".")
                        texto.Append(linea.StartsWith("..") ? linea.Substring(1) : linea).Append("\r\n");
                    almacen.Insertar("correos", new JObject
                    {
                        ["de"] = de,
                        ["para"] = new JArray(para.ToArray()),
                        ["datos"] = texto.ToString(),
                        ["fecha"] = DateTime.UtcNow.ToString("o")
                    });
                    escritor.WriteLine("250 OK guardado");
                }
                else if (orden == "QUIT") { escritor.WriteLine("221 Adios"); return; }
                else if (orden == "RSET") { de = null; para.Clear(); escritor.WriteLine("250 OK"); }
                else if (orden == "NOOP") escritor.WriteLine("250 OK");
                else escritor.WriteLine("502 No implementado");
            }
        }

        static string Direccion(string linea)
        {
            int a = linea.IndexOf('<'), b = linea.IndexOf('>');
            return a >= 0 && b > a ? linea.Substring(a + 1, b - a - 1) : linea.Substring(linea.IndexOf(':') + 1).Trim();
        }
    }
}
