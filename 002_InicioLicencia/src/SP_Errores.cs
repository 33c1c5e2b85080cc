/*
 * Posts an error report, made of a module name and a description, to the API and returns the
 * decoded reply.
 */
using Newtonsoft.Json;
using RestSharp;

namespace Inicio_Licencia
{
    class Reportar_Error_SAT_API
    {
        public string error { get; set; }
        public Response_Reportar_Error_SAT_Body body { get; set; }
    }
    class Reportar_Error_SAT_Body
    {
        public string modulo { get; set; }
        public string descripcion { get; set; }
    }
    class Response_Reportar_Error_SAT_Body
    {
        public string message { get; set; }
    }

    class SP_Errores
    {

        internal Reportar_Error_SAT_API ReportarError(Reportar_Error_SAT_Body data)
        {
            Reportar_Error_SAT_API resultado = new Reportar_Error_SAT_API();
            resultado.body = new Response_Reportar_Error_SAT_Body();
            string urlpc = Program.APIURL + "api/SATPLUS/errores/SAT?id_session=" + Program.id_session;
            var clientepc = new RestClient(urlpc);
            var requestpc = new RestRequest(Method.POST);
            requestpc.AddJsonBody(data);
            // There is no try block here, so a thrown exception reaches the caller and msgsplash
            // is left unchanged. Empty content makes the deserializer return null, which replaces
            // the pre-filled result.
            IRestResponse responsepc = clientepc.Execute(requestpc);
            var respuesta = responsepc.Content;
            resultado = JsonConvert.DeserializeObject<Reportar_Error_SAT_API>(respuesta);
            Program.msgsplash = "Listo...";
            return resultado;
        }
    }
}
