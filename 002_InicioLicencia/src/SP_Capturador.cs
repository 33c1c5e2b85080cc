/*
 * Wraps the server's capture pad endpoints. Each method builds a URL from Program.APIURL and
 * Program.id_session, sends one RestSharp request and deserializes the reply into a wrapper that
 * holds an error and a body. A prefilled wrapper with error set comes back when the call throws or
 * the reply deserializes to null. Otherwise the server's object is returned as is. Every method
 * sets Program.msgsplash to "Listo..." on both paths. The Crear methods POST with no body, and the
 * Buscando methods GET the same path with a request id appended.
 */
using Inicio_Licencia;
using Newtonsoft.Json;
using RestSharp;
using System;

namespace Inicio_Licencia
{
    class SP_Capturador
    {

        /// <summary>
        /// The request carries no body, so the session id in the query is the only input sent. The
        /// HTTP status is never inspected. An error status whose content is valid JSON is returned
        /// like any other reply, carrying whatever error the server wrote.
        /// </summary>
        internal Capturador_obtener_API CrearCapturador()
        {
            Capturador_obtener_API olist = new Capturador_obtener_API();
            olist.body = new Capturador_Typo();
            try
            {
                string baseURL = Program.APIURL + "api/SATPLUS/capturador?id_session=" + Program.id_session;
                var client = new RestClient(baseURL);
                var request = new RestRequest(Method.POST);
                IRestResponse Respuesta = client.Execute(request);
                string json = Respuesta.Content;
                // An empty or non-JSON body yields null or throws here. A thrown error keeps the
                // prefilled olist with body set. A null result keeps it too, with the error set.
                var resultado = JsonConvert.DeserializeObject<Capturador_obtener_API>(json);
                // A non-null result replaces olist entirely. If the JSON has no body key, the
                // returned body is null rather than the prefilled Capturador_Typo, so callers must
                // check both error and body.
                if (resultado != null)
                    olist = resultado;
                else
                    olist.error = "Error Obteniendo Lista de Usuarios: " + Respuesta.ErrorMessage;
            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                olist.error = "Error Obteniendo Lista de Usuarios: " + ex.Message;
                return olist;
            }
            Program.msgsplash = "Listo...";
            return olist;
        }

        /// <summary>
        /// This uses the same capturador path as CrearCapturador but with GET instead of POST. It
        /// returns the same wrapper type and builds the same error text.
        /// </summary>
        internal Capturador_obtener_API ObtenerCapturadorDisponible()
        {
            Capturador_obtener_API olist = new Capturador_obtener_API();
            olist.body = new Capturador_Typo();
            try
            {
                string baseURL = Program.APIURL + "api/SATPLUS/capturador?id_session=" + Program.id_session;
                var client = new RestClient(baseURL);
                var request = new RestRequest(Method.GET);
                IRestResponse Respuesta = client.Execute(request);
                string json = Respuesta.Content;
                // Empty Content makes DeserializeObject return null, which leads to the else
                // branch. ErrorMessage may itself be null there, and the error then reads only the
                // prefix.
                var resultado = JsonConvert.DeserializeObject<Capturador_obtener_API>(json);
                if (resultado != null)
                    olist = resultado;
                else
                    olist.error = "Error Obteniendo Lista de Usuarios: " + Respuesta.ErrorMessage;
            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                olist.error = "Error Obteniendo Lista de Usuarios: " + ex.Message;
                return olist;
            }
            Program.msgsplash = "Listo...";
            return olist;
        }

        /// <summary>
        /// The capturador id goes in the path, and the result body carries only a message string.
        /// Example: id_capturador 42 gives capturador/42/limpiar followed by the session query.
        /// </summary>
        internal Capturador_limpiar_API LimpiarCapturador(long id_capturador)
        {
            Capturador_limpiar_API olist = new Capturador_limpiar_API();
            olist.body = new Capturador_limpiar_body();
            try
            {
                string baseURL = Program.APIURL + $"api/SATPLUS/capturador/{id_capturador}/limpiar?id_session=" + Program.id_session;
                var client = new RestClient(baseURL);
                var request = new RestRequest(Method.GET);
                IRestResponse Respuesta = client.Execute(request);
                string json = Respuesta.Content;
                var resultado = JsonConvert.DeserializeObject<Capturador_limpiar_API>(json);
                if (resultado != null)
                    olist = resultado;
                else
                    olist.error = "Error limpiando pad de firma: " + Respuesta.ErrorMessage;
            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                olist.error = "Error limpiando pad de firma: " + ex.Message;
                return olist;
            }
            Program.msgsplash = "Listo...";
            return olist;
        }

        /// <summary>
        /// Posts to capturador/seguridad with no body. BuscandoSeguridad later reads
        /// capturador/seguridad/{id_solicitud}, the same path with an id appended.
        /// </summary>
        internal Capturador_seguridad_API CrearSolicitudSeguridad()
        {
            Capturador_seguridad_API olist = new Capturador_seguridad_API();
            olist.body = new Capturador_seguridad_Typo();
            try
            {
                string baseURL = Program.APIURL + "api/SATPLUS/capturador/seguridad?id_session=" + Program.id_session;
                var client = new RestClient(baseURL);
                var request = new RestRequest(Method.POST);
                IRestResponse Respuesta = client.Execute(request);
                string json = Respuesta.Content;
                var resultado = JsonConvert.DeserializeObject<Capturador_seguridad_API>(json);
                if (resultado != null)
                    olist = resultado;
                else
                    olist.error = "Error creando solicitud de captura de seguridad: " + Respuesta.ErrorMessage;
            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                olist.error = "Error creando solicitud de captura de seguridad: " + ex.Message;
                return olist;
            }
            Program.msgsplash = "Listo...";
            return olist;
        }

        /// <summary>
        /// Posts to capturador/firmar with no body. The body it returns has id, fecha and
        /// firma_url. BuscandoFirma reads the same path with an id appended.
        /// </summary>
        internal Capturador_firma_API CrearSolicitudFirma()
        {
            Capturador_firma_API olist = new Capturador_firma_API();
            olist.body = new Capturador_firma_Typo();
            try
            {
                string baseURL = Program.APIURL + "api/SATPLUS/capturador/firmar?id_session=" + Program.id_session;
                var client = new RestClient(baseURL);
                var request = new RestRequest(Method.POST);
                IRestResponse Respuesta = client.Execute(request);
                string json = Respuesta.Content;
                var resultado = JsonConvert.DeserializeObject<Capturador_firma_API>(json);
                if (resultado != null)
                    olist = resultado;
                else
                    olist.error = "Error Obteniendo Lista de Usuarios: " + Respuesta.ErrorMessage;
            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                olist.error = "Error Obteniendo Lista de Usuarios: " + ex.Message;
                return olist;
            }
            Program.msgsplash = "Listo...";
            return olist;
        }

        /// <summary>
        /// A GET on the seguridad path for one id. An unknown id shows up only through whatever the
        /// server returns, because the status code is not inspected.
        /// </summary>
        internal Capturador_seguridad_API BuscandoSeguridad(long id_solicitud)
        {
            Capturador_seguridad_API olist = new Capturador_seguridad_API();
            olist.body = new Capturador_seguridad_Typo();
            try
            {
                // The long is formatted by string interpolation. Example: id_solicitud 7 gives
                // capturador/seguridad/7?id_session= followed by the session id.
                string baseURL = Program.APIURL + $"api/SATPLUS/capturador/seguridad/{id_solicitud}?id_session=" + Program.id_session;
                var client = new RestClient(baseURL);
                var request = new RestRequest(Method.GET);
                IRestResponse Respuesta = client.Execute(request);
                string json = Respuesta.Content;
                var resultado = JsonConvert.DeserializeObject<Capturador_seguridad_API>(json);
                if (resultado != null)
                    olist = resultado;
                else
                    olist.error = "Error Obteniendo data de seguridad: " + Respuesta.ErrorMessage;
            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                olist.error = "Error Obteniendo data de seguridad: " + ex.Message;
                return olist;
            }
            Program.msgsplash = "Listo...";
            return olist;
        }

        /// <summary>
        /// body.firma_url comes straight from the server JSON and is not checked here.
        /// </summary>
        internal Capturador_firma_API BuscandoFirma(long id_solicitud)
        {
            Capturador_firma_API olist = new Capturador_firma_API();
            olist.body = new Capturador_firma_Typo();
            try
            {
                string baseURL = Program.APIURL + $"api/SATPLUS/capturador/firmar/{id_solicitud}?id_session=" + Program.id_session; ;
                var client = new RestClient(baseURL);
                var request = new RestRequest(Method.GET);
                IRestResponse Respuesta = client.Execute(request);
                string json = Respuesta.Content;
                var resultado = JsonConvert.DeserializeObject<Capturador_firma_API>(json);
                if (resultado != null)
                    olist = resultado;
                else
                    olist.error = "Error Obteniendo data de firmas: " + Respuesta.ErrorMessage;
            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                olist.error = "Error Obteniendo data de firmas: " + ex.Message;
                return olist;
            }
            Program.msgsplash = "Listo...";
            return olist;
        }

        /// <summary>
        /// Newtonsoft fills these properties by JSON key. Absent keys leave id at 0, the strings
        /// null and fecha at DateTime.MinValue.
        /// </summary>
        public class Capturador_Typo
        {
            public long id { get; set; }
            public string id_licencia { get; set; }
            public string id_session_web { get; set; }
            public string code_six_digits { get; set; }
            public DateTime fecha { get; set; }
            public string hwid { get; set; }
            public string qr_hash { get; set; }
            public string qr_url { get; set; }
            public string message { get; set; }
        }

        /// <summary>
        /// Each *_API class below pairs an error string with a typed body. The methods above set
        /// error themselves on failure and otherwise pass on the server's value.
        /// </summary>
        public class Capturador_obtener_API
        {
            public string error { get; set; }
            public Capturador_Typo body { get; set; }
        }

        public class Capturador_limpiar_API
        {
            public string error { get; set; }
            public Capturador_limpiar_body body { get; set; }
        }

        public class Capturador_limpiar_body
        {
            public string message { get; set; }
        }
        public class Capturador_seguridad_API
        {
            public string error { get; set; }
            public Capturador_seguridad_Typo body { get; set; }
        }

        /// <summary>
        /// clave_pantalla is kept as a plain string, with no parsing here.
        /// </summary>
        public class Capturador_seguridad_Typo
        {
            public long id { get; set; }
            public DateTime fecha { get; set; }
            public string clave_pantalla { get; set; }
        }

        public class Capturador_firma_API
        {
            public string error { get; set; }
            public Capturador_firma_Typo body { get; set; }
        }

        public class Capturador_firma_Typo
        {
            public long id { get; set; }
            public DateTime fecha { get; set; }
            public string firma_url { get; set; }
        }
    }
}
