// Stand-in for part 002's cloud API (the "SAT Plus" API under Program.APIURL), written from the
// client's calls (its SP_* classes) and its request and reply classes. It listens on 127.0.0.1
// only, answers in the client's { error, body } envelope and keeps its data for real in a SQLite
// file (Almacen). Each area adds its endpoints as methods marked [Ruta] in a file of its own.
// The first company, branch and owner user come from seed.json. The licence parts always refuse.
// Outgoing mail goes to the SMTP sink (SmtpSink) that starts with the server; a handler that answers
// bytes (an uploaded file) is answered with them as they are.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Linq;
using System.Net;
using System.Reflection;
using System.Text;
using System.Threading;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SatPlusServer
{
    /// <summary>
    /// Marks a handler: method, path as the client builds it ("api/SATPLUS/login/auth"; "{x}"
    /// stands for a path segment taken from a variable) and whether the call needs a valid
    /// id_session in its query.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = true)]
    public class RutaAttribute : Attribute
    {
        public string Metodo { get; }
        public string Ruta { get; }
        public bool Sesion { get; set; } = true;
        public RutaAttribute(string metodo, string ruta) { Metodo = metodo; Ruta = ruta; }
    }

    /// <summary>
    /// One call: its query, JSON body, the values of the "{x}" segments and, for calls that need
    /// one, the session record.
    /// </summary>
    public class Peticion
    {
        public NameValueCollection Query;
        public JToken Cuerpo;
        public List<string> Variables = new List<string>();
        public JObject Sesion;
        public string Q(string clave) => Query[clave];
        public JObject Objeto => Cuerpo as JObject ?? new JObject();
    }

    /// <summary>
    /// Thrown by a handler to answer with this text in the envelope's error.
    /// </summary>
    public class ErrorApi : Exception
    {
        public ErrorApi(string mensaje) : base(mensaje) { }
    }

    public partial class SatPlusServer : IDisposable
    {
        public Almacen Almacen { get; }
        /// <summary>Port of the SMTP sink, handed out with 127.0.0.1 as the branches' mail host.</summary>
        public int PuertoSmtp { get; }
        public int Puerto { get; private set; }
        /// <summary>The FTP receiver of the branch logos, started apart at the port of the logo setting.</summary>
        public FtpReceptor Ftp { get; }

        readonly List<(string metodo, string[] partes, RutaAttribute ruta, MethodInfo metodoInfo)> rutas = new List<(string, string[], RutaAttribute, MethodInfo)>();
        readonly SmtpSink smtp;
        HttpListener oyente;

        /// <summary>
        /// Opens (or creates) the data file; an empty file gets the records of the seed file
        /// (seed.json beside the server when none is given).
        /// </summary>
        public SatPlusServer(string archivoBase, int puertoSmtp, string semilla = null)
        {
            Almacen = new Almacen(archivoBase);
            PuertoSmtp = puertoSmtp;
            smtp = new SmtpSink(Almacen);
            Ftp = new FtpReceptor(Almacen);
            foreach (var m in GetType().GetMethods(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public))
                foreach (RutaAttribute r in m.GetCustomAttributes(typeof(RutaAttribute), false))
                    rutas.Add((r.Metodo, Partes(r.Ruta), r, m));
            if (Almacen.BuscarUno("empresas") == null)
                Sembrar(semilla ?? Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "seed.json"));
        }

        public void Start(int puerto)
        {
            Puerto = puerto;
            oyente = new HttpListener();
            oyente.Prefixes.Add("http://127.0.0.1:" + puerto + "/");
            oyente.Start();
            var hilo = new Thread(Escuchar) { IsBackground = true };
            hilo.Start(oyente);
            if (PuertoSmtp > 0)
                smtp.Start(PuertoSmtp);
        }

        public void Stop()
        {
            smtp.Stop();
            Ftp.Stop();
            if (oyente == null) return;
            oyente.Close();
            oyente = null;
        }

        public void Dispose()
        {
            Stop();
            Almacen.Dispose();
        }

        void Escuchar(object estado)
        {
            var o = (HttpListener)estado;
            while (o.IsListening)
            {
                HttpListenerContext ctx;
                try { ctx = o.GetContext(); }
                catch (Exception) { return; }
                ThreadPool.QueueUserWorkItem(_ => Atender(ctx));
            }
        }

        void Atender(HttpListenerContext ctx)
        {
            int estado = 200;
            object respuesta;
            try
            {
                respuesta = Despachar(ctx.Request, ref estado);
            }
            catch (Exception ex)
            {
                var error = ex is TargetInvocationException t ? t.InnerException : ex;
                if (!(error is ErrorApi)) { estado = 500; Console.Error.WriteLine(error); }
                respuesta = Error(error.Message);
            }
            try
            {
                // A handler's bytes are a file (a logo, an icon); anything else goes in the JSON envelope.
                byte[] datos = respuesta as byte[] ?? Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(respuesta));
                ctx.Response.StatusCode = estado;
                ctx.Response.ContentType = respuesta is byte[] ? "application/octet-stream" : "application/json; charset=utf-8";
                ctx.Response.ContentLength64 = datos.Length;
                ctx.Response.OutputStream.Write(datos, 0, datos.Length);
                ctx.Response.Close();
            }
            catch (Exception) { }
        }

        object Despachar(HttpListenerRequest solicitud, ref int estado)
        {
            string[] partes = Partes(solicitud.Url.AbsolutePath);
            foreach (var r in rutas)
            {
                if (!string.Equals(r.metodo, solicitud.HttpMethod, StringComparison.OrdinalIgnoreCase) || r.partes.Length != partes.Length)
                    continue;
                var p = new Peticion { Query = solicitud.QueryString };
                bool coincide = true;
                for (int i = 0; i < partes.Length && coincide; i++)
                {
                    if (r.partes[i] == "{x}") p.Variables.Add(Uri.UnescapeDataString(partes[i]));
                    else coincide = string.Equals(r.partes[i], partes[i], StringComparison.OrdinalIgnoreCase);
                }
                if (!coincide) continue;

                string texto;
                using (var lector = new StreamReader(solicitud.InputStream, Encoding.UTF8))
                    texto = lector.ReadToEnd();
                if (!string.IsNullOrWhiteSpace(texto))
                    p.Cuerpo = JToken.ReadFrom(new JsonTextReader(new StringReader(texto)) { DateParseHandling = DateParseHandling.None });
                if (r.ruta.Sesion)
                    p.Sesion = SesionValida(p.Q("id_session"));
                return r.metodoInfo.Invoke(this, new object[] { p });
            }
            estado = 404;
            return Error("Ruta no encontrada: " + solicitud.HttpMethod + " " + solicitud.Url.AbsolutePath);
        }

        static string[] Partes(string ruta) => ruta.Split(new[] { '/' }, StringSplitOptions.RemoveEmptyEntries);

        /// <summary>The envelope of a successful reply.</summary>
        public static object Ok(object body) => new { error = (string)null, body };

        public static object Error(string mensaje) => new { error = mensaje, body = (object)null };

        /// <summary>
        /// Inserts every record of the seed file, collection by collection. Users' passwords are
        /// stored as salted hashes.
        /// </summary>
        void Sembrar(string archivo)
        {
            var semilla = JObject.Parse(File.ReadAllText(archivo));
            foreach (var coleccion in semilla.Properties())
                foreach (JObject registro in coleccion.Value)
                {
                    if (coleccion.Name == "usuarios")
                        PonerClave(registro, (string)registro["password"]);
                    Almacen.Insertar(coleccion.Name, registro);
                }
        }

        static string Texto(JToken valor) => valor == null || valor.Type == JTokenType.Null ? "" : valor.ToString();

        /// <summary>Copies the named fields that the client sent into the stored record.</summary>
        static void Copiar(JObject origen, JObject destino, params string[] campos)
        {
            foreach (string campo in campos)
                if (origen[campo] != null)
                    destino[campo] = origen[campo];
        }
    }
}
