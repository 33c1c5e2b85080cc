/*
 * Helpers that write an error log, turn weekdays and country names into the forms the data uses,
 * check that the API host name resolves, validate addresses, fill HTML email templates and print
 * reception labels. EnviarEmail and EnviarSMS send nothing themselves; each inserts a row into a
 * local SQLite database. That database is reached through one static connection, and every
 * database method here opens it, runs one command and closes it, so these calls must not overlap.
 * Label printing needs the two public label fields to be set before the call, and it clears them
 * afterwards.
 */
using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Net.Mail;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Inicio_Licencia;
using MiLibreria;

namespace Inicio_Licencia
{
    public partial class Herramientas
    {
        /// <summary>
        /// Read once, when the class is first used; a missing "RenraliaDB" entry makes that first
        /// use fail.
        /// </summary>
        private static string Conlocal = System.Configuration.ConfigurationManager.ConnectionStrings["RenraliaDB"].ToString();

        /// <summary>
        /// Shared by every instance and every database method below; a second Open while another
        /// call holds it open would throw.
        /// </summary>
        private static System.Data.SQLite.SQLiteConnection ConLOC = new System.Data.SQLite.SQLiteConnection(Conlocal);
        /// <summary>
        /// Must be assigned by the caller before ImprimirEtiquetasRecepcion, which sets both to
        /// null when it finishes.
        /// </summary>
        public Dymo.DymoAddIn DymoAddIn;
        public Dymo.DymoLabels DymoLabels;
        /// <summary>
        /// Appends one entry to LogErrorSAT.txt in the working directory and creates the file if
        /// needed; the leading line break puts each entry on its own line, stamped day-month-year
        /// with 24-hour time.
        /// </summary>
        public void LogError(string formulario, string funcion, string exception)
        {
            string cadena = "";

            cadena = "\r\n" + DateTime.Now.ToString("dd-MM-yyyy HH:mm:ss") + " / " + formulario + " (" + funcion + "): " + exception;
            File.AppendAllText("LogErrorSAT.txt", cadena);

        }



        /// <summary>
        /// Gives the Spanish weekday name without accents, the same text matched against
        /// BandaHoraria.Dia; all seven enum values are covered, so an empty result comes only from
        /// a value outside the enum.
        /// </summary>
        public static string ConvertirDiaSemana(DayOfWeek DayWeek)
        {
            string resultado = "";

            if (DayWeek == DayOfWeek.Monday)
            {
                resultado = "Lunes";
            }
            if (DayWeek == DayOfWeek.Tuesday)
            {
                resultado = "Martes";
            }
            if (DayWeek == DayOfWeek.Wednesday)
            {
                resultado = "Miercoles";
            }
            if (DayWeek == DayOfWeek.Thursday)
            {
                resultado = "Jueves";
            }
            if (DayWeek == DayOfWeek.Friday)
            {
                resultado = "Viernes";
            }
            if (DayWeek == DayOfWeek.Saturday)
            {
                resultado = "Sabado";
            }
            if (DayWeek == DayOfWeek.Sunday)
            {
                resultado = "Domingo";
            }
            return resultado;
        }
        /// <summary>
        /// Only checks that the host in Program.APIURL resolves through DNS, not that the API
        /// answers; a malformed URL or any lookup failure gives false.
        /// </summary>
        public bool HayInternet()
        {
            try
            {
                System.Net.IPHostEntry i = System.Net.Dns.GetHostEntry(new Uri(Program.APIURL).Host);
                return true;
            }
            catch
            {

                return false;
            }

        }
        public string AcortarURL(string strURL)
        {
            // The link is shortened by the cloud API (api/SATPLUS/acortar_url); the caller keeps
            // the returned link as the order's URL, so a failure gives the long one back.
            Acortar_API resp = new SP_Acortador().Acortar_URL(strURL);
            // A null response, a non-empty error, a missing body or an empty url each count as
            // failure.
            if (resp == null || !string.IsNullOrEmpty(resp.error) || resp.body == null || string.IsNullOrEmpty(resp.body.url))
                return strURL;
            return resp.body.url;
        }
        public bool ValidarEmail(string txtemail)
        {
            // IsMatch alone accepts a match anywhere inside a longer string, so the check below
            // also requires the whole input to be covered by matches.
            string RegexEmail = @"\w+([-+.']\w+)*@\w+([-.]\w+)*\.\w+([-.]\w+)*";
            if (Regex.IsMatch(txtemail, RegexEmail))
            {
                if (Regex.Replace(txtemail, RegexEmail, String.Empty).Length == 0)
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// An address that passes ValidarEmail is queued as a row in the Email table, tagged with
        /// Program.ID as SerialMother, and the result says whether a row was inserted. An invalid
        /// address returns false without touching the database.
        /// </summary>
        public bool EnviarEmail(string Cliente, string Email, string Asunto, string Remitente, string Mensaje, string Adjunto)
        {

            if (ValidarEmail(Email))
            {

                ConLOC.Open();
                string query = "INSERT INTO Email (Cliente,Email,Asunto,Remitente,Mensaje,Adjunto,SerialMother) Values (@Cliente,@Email,@Asunto,@Remitente,@Mensaje,@Adjunto,@Serial)";
                System.Data.SQLite.SQLiteCommand cmm2 = new System.Data.SQLite.SQLiteCommand(query, ConLOC);


                cmm2.Parameters.AddWithValue("@Cliente", Cliente);
                cmm2.Parameters.AddWithValue("@Email", Email);
                cmm2.Parameters.AddWithValue("@Asunto", Asunto);
                cmm2.Parameters.AddWithValue("@Remitente", Remitente);
                cmm2.Parameters.AddWithValue("@Mensaje", Mensaje);
                cmm2.Parameters.AddWithValue("@Adjunto", Adjunto);
                cmm2.Parameters.AddWithValue("@Serial", Program.ID);



                int res;
                try
                {
                    res = cmm2.ExecuteNonQuery();
                }
                finally
                {
                    // Running in finally frees the shared connection even when the insert throws;
                    // the exception still reaches the caller.
                    cmm2.Dispose();
                    ConLOC.Close();
                }
                if (res == 0)
                {
                    return false;
                }
                else
                {
                    return true;
                }

            }
            else
            {
                return false;
            }

        }


        /// <summary>
        /// Reads email/&lt;emailplantilla&gt;.html relative to the working directory and replaces
        /// each {@...} placeholder wherever it appears; a placeholder absent from the file is
        /// simply skipped, and a missing file throws when the reader opens it.
        /// </summary>
        public string CrearTemplate(string idempresa,string emailplantilla, string nomcliente,string modelo,string orden,string mailempresa,string face,string insta,string what,string tel,string tipocomp,string idcli)
        {
            string body= string.Empty;
            using (StreamReader sreader = new StreamReader("email/"+ emailplantilla+ ".html"))
            {
                body = sreader.ReadToEnd();
            }
            // Dots, hyphens, spaces and commas are stripped, so "12.345-6" becomes "123456".
            body = body.Replace("{@idempresa}", idempresa.Replace(".","").Replace("-","").Replace(" ","").Replace(",",""));
            body = body.Replace("{@cliente}", nomcliente);
            body = body.Replace("{@modelo}", modelo);
            body = body.Replace("{@orden}", orden);
            body = body.Replace("{@mailempresa}", mailempresa);
            body = body.Replace("{@face}", face);
            body = body.Replace("{@insta}", insta);
            // Only the plus sign is removed, so "+1 234" becomes "1 234".
            body = body.Replace("{@what}", what.Replace("+",""));
            body = body.Replace("{@tel}", tel);
            body = body.Replace("{@tipocomp}", tipocomp);
            // With Program.Aldera set, {@aldera} becomes a linked image built from the unstripped
            // company id, the order and idcli; otherwise the marker is removed so it never shows
            // in the mail.
            if(Program.Aldera)
            {
                string OrdenAldeRa = "<a title='Ver Orden' href='http://orders.example/orden/"+ idempresa + "-" + orden+ "-" +idcli + ".html'><img width='180' src='https://orders.example/img/BotonLinkOrden.jpg' alt='Ver Orden' /></a>";

                body = body.Replace("{@aldera}", OrdenAldeRa);
            }
            else
            {
                body = body.Replace("{@aldera}", "");
            }
           
            return body;
           
        }
    
        
            

        /// <summary>
        /// True when BandaHoraria has at least one row whose Dia equals the weekday name of fecha,
        /// so a Wednesday looks up "Miercoles"; the time of day in fecha plays no part. Any
        /// exception, including a failed open, returns false after closing the connection.
        /// </summary>
        public bool  ValidarBandaHoraria(DateTime fecha)
        {
            try
            {
                ConLOC.Open();
                System.Data.SQLite.SQLiteCommand cmm = new System.Data.SQLite.SQLiteCommand("Select (Cast ((JulianDay(desde) - JulianDay(hasta))  * 24 * 60 As integer) * -1) / Tiempo as Dife, TIME(Desde) as desde, TIME(Hasta) as Hasta,Tiempo FROM BandaHoraria Where Dia = @dia", ConLOC);
                cmm.Parameters.AddWithValue("@dia", ConvertirDiaSemana(fecha.DayOfWeek));
                System.Data.SQLite.SQLiteDataAdapter adapter = new System.Data.SQLite.SQLiteDataAdapter(cmm);

                System.Data.DataSet dsbanda = new System.Data.DataSet();
                adapter.Fill(dsbanda);
                cmm.Dispose();
                ConLOC.Close();
                if (dsbanda.Tables[0].Rows.Count > 0)
                {

                    return true;
                }
                else
                {
                    cmm.Dispose();
                    ConLOC.Close();
                    return false;
                }

            }
            catch (Exception )
            {
                ConLOC.Close();
                return false;
            }


        }

        /// <summary>
        /// Maps eleven country names, written without accents, to two-letter codes; the comparison
        /// is exact and case-sensitive, so "argentina" or any unlisted name comes back unchanged.
        /// </summary>
        public string ConvertirPaisAAbreviado(string PaisLong)
        {
            if (PaisLong == "Argentina")
            {
                PaisLong = "AR";
            }
            if (PaisLong == "Bolivia")
            {
                PaisLong = "BO";
            }
            if (PaisLong == "Brasil")
            {
                PaisLong = "BR";
            }
            if (PaisLong == "Chile")
            {
                PaisLong = "CL";
            }
            if (PaisLong == "Colombia")
            {
                PaisLong = "CO";
            }
            if (PaisLong == "Ecuador")
            {
                PaisLong = "EC";
            }
            if (PaisLong == "Mexico")
            {
                PaisLong = "MX";
            }
            if (PaisLong == "Paraguay")
            {
                PaisLong = "PY";
            }
            if (PaisLong == "Peru")
            {
                PaisLong = "PE";
            }
            if (PaisLong == "Uruguay")
            {
                PaisLong = "UY";
            }
            if (PaisLong == "Venezuela")
            {
                PaisLong = "VE";
            }
            return PaisLong;
        }


        /// <summary>
        /// Queues the message in the SMS table instead of sending it; SQLite fills Fecha with its
        /// own local time and Program.ID fills SerialMother. The open happens outside the try, so a
        /// failed open throws to the caller.
        /// </summary>
        public bool EnviarSMS(string Mensaje, string Destinatario, string plat)
        {
            ConLOC.Open();
            string query = "INSERT INTO SMS (Mensaje,Dest,Fecha,SerialMother,plat) Values (@Mensaje,@Dest,datetime('now','localtime'),@Serial,@plat)";
            System.Data.SQLite.SQLiteCommand cmm2 = new System.Data.SQLite.SQLiteCommand(query, ConLOC);


            cmm2.Parameters.AddWithValue("@Mensaje", Mensaje);
            cmm2.Parameters.AddWithValue("@Dest", Destinatario);
            cmm2.Parameters.AddWithValue("@Serial", Program.ID);
            cmm2.Parameters.AddWithValue("@plat", plat);

            int res;
            try
            {
                res = cmm2.ExecuteNonQuery();
            }
            finally
            {
                cmm2.Dispose();
                ConLOC.Close();
            }
            if (res == 0)
            {
                return false;
            }
            else
            {
                return true;
            }

        }

        /// <summary>
        /// Prints one reception label from Etiquetas/DYMO2889.label with the company name and the
        /// given fields. If the file is missing or the add-in cannot open it, nothing prints. Both
        /// label fields are cleared in every case, so the caller must assign them again before the
        /// next label.
        /// </summary>
        public void ImprimirEtiquetasRecepcion(string Impresora, string Fecha, string Cliente, string Serial, string Equipo, string reparacion, string orden)
        {
            VerificarImpresoras();
            string LabelEtiqueta = "Etiquetas/DYMO2889.label";
            if (File.Exists(LabelEtiqueta))
            {

                if (DymoAddIn.Open(LabelEtiqueta))
                {


                    DymoLabels.SetField("nEmpresa", Program.nomempresa);
                    DymoLabels.SetField("fRecep", Fecha);
                    DymoLabels.SetField("nCliente", Cliente);
                    DymoLabels.SetField("nSerial", Serial);
                    DymoLabels.SetField("cEquipo", Equipo);
                    DymoLabels.SetField("rSol", reparacion);
                    DymoLabels.SetField("nOrden", orden);

                    DymoAddIn.StartPrintJob();
                    DymoAddIn.Print2(1, false, 2);
                    DymoAddIn.EndPrintJob();

                }
            }
            DymoAddIn = null;
            DymoLabels = null;
        }

        /// <summary>
        /// Lists the printer names that report as online. The add-in returns all names in one
        /// '|'-separated string; the loop takes each name before a '|' and then removes it with its
        /// separator, and the part after the last '|' is checked on its own. For "A|B" with A
        /// online and B offline, the list is A then "Sin Impresora Conectada". That text is also
        /// the only entry when no string comes back.
        /// </summary>
        public static System.Collections.ArrayList VerificarImpresoras()
        {
            // Both objects are created from registered COM class ids, and creation throws on a
            // machine without that component.
            Dymo.DymoAddIn DymoAddIn1 = (Dymo.DymoAddIn)Activator.CreateInstance(Marshal.GetTypeFromCLSID(
                new Guid("09DAFAE2-8EB0-11D2-8E5D-00A02415E90F")));

            Dymo.DymoLabels DymoLabels1 = (Dymo.DymoLabels)Activator.CreateInstance(Marshal.GetTypeFromCLSID(
                new Guid("3AAD7661-8F83-11D2-8E5D-00A02415E90F")));

            System.Collections.ArrayList lstCopiasOnLine = new System.Collections.ArrayList();
            string strPrinters = DymoAddIn1.GetDymoPrinters();
            if (strPrinters != null)
            {

                int index = strPrinters.IndexOf('|');
                while (index >= 0)
                {
                    if (DymoAddIn1.IsPrinterOnline(strPrinters.Substring(0, index)))
                    {
                        lstCopiasOnLine.Add(strPrinters.Substring(0, index));
                    }

                    strPrinters = strPrinters.Remove(0, index + 1);
                    index = strPrinters.IndexOf('|');
                }

                // An empty remainder, from an empty string or a trailing '|', adds nothing, so the
                // list can come back empty.
                if (strPrinters.Length > 0)
                {
                    if (DymoAddIn1.IsPrinterOnline(strPrinters))
                    {
                        lstCopiasOnLine.Add(strPrinters);
                    }
                    else
                    {
                        lstCopiasOnLine.Add("Sin Impresora Conectada");
                    }

                }
                strPrinters = DymoAddIn1.GetCurrentPrinterName();


            }
            else
            {
                lstCopiasOnLine.Add("Sin Impresora Conectada");
            }
            return lstCopiasOnLine;
        }
    }
}
