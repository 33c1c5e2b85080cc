/*
 * Shortens a URL through the server. Acortar_URL posts the long URL as a JSON body, with the
 * session id in the query string, and returns the deserialized reply. Transport failures, blank
 * replies and JSON errors are caught and come back as the prefilled result with error set.
 * Program.msgsplash is reset on both paths.
 */
using Inicio_Licencia;
using Newtonsoft.Json;
using RestSharp;
using System;

namespace Inicio_Licencia
{
    class SP_Acortador
    {
       public Acortar_API Acortar_URL(string long_url)
        {
            Acortador_sol data = new Acortador_sol();
            data.url = long_url;
            Acortar_API olist = new Acortar_API();
            olist.body = new Acortador_body();
            try
            {
                string baseURL = Program.APIURL + "api/SATPLUS/acortar_url?id_session=" + Program.id_session;
                var client = new RestClient(baseURL);
                var request = new RestRequest(Method.POST);
                request.AddJsonBody(data);
                IRestResponse Respuesta = client.Execute(request);
                // A reply passes this check only when the transport completed and the content is
                // not blank, so an HTTP error status that carries a body still goes on to
                // deserialization. Example: a completed 204 reply with empty content throws
                // "respuesta vacía (204)", and the catch turns that into the error text.
                if (Respuesta.ResponseStatus != ResponseStatus.Completed || string.IsNullOrWhiteSpace(Respuesta.Content))
                    throw new Exception(string.IsNullOrEmpty(Respuesta.ErrorMessage) ? "respuesta vacía (" + (int)Respuesta.StatusCode + ")" : Respuesta.ErrorMessage);
                string json = Respuesta.Content;
                // This replaces the prefilled olist. A failed or empty response is reported in
                // error on the prefilled olist instead.
                olist = JsonConvert.DeserializeObject<Acortar_API>(json);
            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                olist.error = "Error Obteniendo url acortada: " + ex.Message;
                return olist;
            }
            Program.msgsplash = "Listo...";
            return olist;
        }
    }
}
