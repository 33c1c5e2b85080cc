/*
 * Fetches an advertisement for a given type from the remote service and reports a click on one.
 * Small reply classes each pair an error string with a body that Newtonsoft.Json fills from the
 * response. Both calls return a pre-built object instead of throwing and set Program.msgsplash to
 * "Listo..." on return.
 */
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Data.OleDb;
using System.Windows.Forms;


namespace Inicio_Licencia
{
    class Obtener_publicidad_API
    {
        public string error { get; set; }
        public Obtener_publicidad_body body { get; set; }

    }
    class Confirmar_Click_API
    {
        public string error { get; set; }
        public Confirmar_Click_body body { get; set; }

    }
    class Confirmar_Click_body
    {
        public string message { get; set; }

    }
    class Obtener_publicidad_body
    {
        public long id { get; set; }
        public long id_log { get; set; }
        public string click_url { get; set; }
        public string image_url { get; set; }

    }

    class SP_Publicidad
    {
        internal Obtener_publicidad_API CargarPublicidad(string tipo)
        {
            Obtener_publicidad_API carga = new Obtener_publicidad_API();
            carga.body = new Obtener_publicidad_body();
            try
            {
                string url = Program.APIURL + "api/SATPLUS/publicidad?id_session=" + Program.id_session + "&tipo=" + tipo;
                var client = new RestClient(url);
                var request = new RestRequest(RestSharp.Method.GET);
                var response = client.Execute(request);
                var content = response.Content;
                // An empty reply falls back to the pre-built object. The caller then gets an empty
                // body with error still null, not an error message.
                carga = JsonConvert.DeserializeObject<Obtener_publicidad_API>(content) ?? carga;
            }
            catch (Exception e)
            {
                Program.msgsplash = "Listo...";
                carga.error = "Error Obteniendo Publicidades: " + e.Message;
                return carga;
            }
            Program.msgsplash = "Listo...";
            return carga;
        }
        internal Confirmar_Click_API ConfirmarClick(long id_log_publicidad, string url_visitado)
        {
            Confirmar_Click_API carga = new Confirmar_Click_API();
            carga.body = new Confirmar_Click_body();
            try
            {
                // url_visitado is percent-escaped and a null becomes an empty string. For example
                // "a b&c" is sent as "a%20b%26c", so its ampersand cannot start a new query
                // parameter.
                string url = Program.APIURL + "api/SATPLUS/publicidad/confirmar?id_session=" + Program.id_session + "&id_log_publicidad=" + id_log_publicidad + "&url_visitado=" + Uri.EscapeDataString(url_visitado ?? "");
                var client = new RestClient(url);
                var request = new RestRequest(RestSharp.Method.POST);
                var response = client.Execute(request);
                var content = response.Content;
                // An empty reply is reported through the error field of the pre-built object.
                carga = JsonConvert.DeserializeObject<Confirmar_Click_API>(content) ?? throw new Exception("Respuesta vacia del servidor " + response.ErrorMessage);
            }
            catch (Exception e)
            {
                Program.msgsplash = "Listo...";
                carga.error = "Error confirmando Click Publicidad: " + e.Message;
                return carga;
            }
            Program.msgsplash = "Listo...";
            return carga;
        }
    }
}
