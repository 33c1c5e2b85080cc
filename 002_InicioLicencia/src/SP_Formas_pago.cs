using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;

namespace Inicio_Licencia
{
    /// <summary>A payment method: whether it is enabled, issues a voucher or charges by Mercado Pago QR, and its surcharge rate.</summary>
    public class Formas_Pago_Typo
    {
        /// <summary>
        /// Newtonsoft matches these names to the JSON keys without regard to case. A key the reply
        /// leaves out keeps its default, so a missing habilitado reads as false and a missing tasa
        /// as 0. The same names go out unchanged in the POST and PUT bodies.
        /// </summary>
        public int id { get; set; }
        public string nombre { get; set; }
        public bool habilitado { get; set; }
        public bool comprobante { get; set; }
        public bool QR_MP { get; set; }
        public double tasa { get; set; }
    }

    /// <summary>
    /// error carries the text of a failure, whether sent by the server or set by the catch of the
    /// calling method.
    /// </summary>
    class Obtener_Formas_Pago_API
    {
        public string error { get; set; }
        public List<Formas_Pago_Typo> body { get; set; }
    }

    class Obtener_Editar_Formas_Pago_API
    {
        public string error { get; set; }
        public Formas_Pago_Typo body { get; set; }
    }

    /// <summary>
    /// Payment method endpoints: list, one for editing, create and edit.
    /// A connection or JSON failure comes back as the error text of the reply.
    /// </summary>
    class SP_Formas_pago
    {
        /// <summary>
        /// The list is created up front so that a failed call still returns an empty body rather
        /// than null. On success the body is whatever the server sent, and it is null if the reply
        /// has no body key.
        /// </summary>
        internal Obtener_Formas_Pago_API CargarFormasdePago()
        {
            Obtener_Formas_Pago_API resp = new Obtener_Formas_Pago_API();
            resp.body = new List<Formas_Pago_Typo>();
            try
            {
                string URL = Program.APIURL + "api/SATPLUS/formas_pago?id_session=" + Program.id_session;
                var client = new RestClient(URL);
                var request = new RestRequest(Method.GET);
                // RestSharp does not throw on a transport failure; it records it in
                // ErrorException, so it is rethrown here to reach the catch. An HTTP error status
                // alone does not set it: the content is still parsed, and content that is not JSON
                // fails in DeserializeObject.
                IRestResponse Respuesta = client.Execute(request);
                if (Respuesta.ErrorException != null)
                    throw Respuesta.ErrorException;
                // Empty content or a literal null deserializes to null. Turning that into an
                // exception keeps the returned object non-null.
                resp = JsonConvert.DeserializeObject<Obtener_Formas_Pago_API>(Respuesta.Content) ?? throw new Exception("Respuesta vacia del servidor " + Respuesta.ErrorMessage);
            }
            catch (Exception ex)
            {
                resp.error = "Error Obteniendo Formas de Pago: " + ex.Message;
            }
            // Runs after success and after failure alike, so the splash text is reset on every
            // path.
            Program.msgsplash = "Listo...";
            return resp;
        }

        /// <summary>
        /// On failure body is an empty Formas_Pago_Typo with id 0, never null.
        /// </summary>
        internal Obtener_Editar_Formas_Pago_API CargarFormasdePagoEditar(int id_forma_pago)
        {
            Obtener_Editar_Formas_Pago_API resp = new Obtener_Editar_Formas_Pago_API();
            resp.body = new Formas_Pago_Typo();
            try
            {
                string URL = Program.APIURL + "api/SATPLUS/formas_pago/" + id_forma_pago + "?id_session=" + Program.id_session;
                var client = new RestClient(URL);
                var request = new RestRequest(Method.GET);
                IRestResponse Respuesta = client.Execute(request);
                if (Respuesta.ErrorException != null)
                    throw Respuesta.ErrorException;
                resp = JsonConvert.DeserializeObject<Obtener_Editar_Formas_Pago_API>(Respuesta.Content) ?? throw new Exception("Respuesta vacia del servidor " + Respuesta.ErrorMessage);
            }
            catch (Exception ex)
            {
                resp.error = "Error Obteniendo Forma de Pago: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }

        internal Obtener_Editar_Formas_Pago_API GuardarFormaPago(Formas_Pago_Typo forma_pago)
        {
            // Nothing is preset here, so on failure body is null, unlike the two load calls above.
            Obtener_Editar_Formas_Pago_API resp = new Obtener_Editar_Formas_Pago_API();
            try
            {
                string URL = Program.APIURL + "api/SATPLUS/formas_pago?id_session=" + Program.id_session;
                var client = new RestClient(URL);
                var request = new RestRequest(Method.POST);
                request.AddJsonBody(forma_pago);
                IRestResponse Respuesta = client.Execute(request);
                if (Respuesta.ErrorException != null)
                    throw Respuesta.ErrorException;
                resp = JsonConvert.DeserializeObject<Obtener_Editar_Formas_Pago_API>(Respuesta.Content) ?? throw new Exception("Respuesta vacia del servidor " + Respuesta.ErrorMessage);
            }
            catch (Exception ex)
            {
                resp.error = "Error Guardando Forma de Pago: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }

        internal Obtener_Editar_Formas_Pago_API EditarFormaPago(Formas_Pago_Typo forma_pago)
        {
            Obtener_Editar_Formas_Pago_API resp = new Obtener_Editar_Formas_Pago_API();
            try
            {
                string URL = Program.APIURL + "api/SATPLUS/formas_pago?id_session=" + Program.id_session;
                var client = new RestClient(URL);
                // The address carries no id; the only id sent is the one inside forma_pago.
                var request = new RestRequest(Method.PUT);
                request.AddJsonBody(forma_pago);
                IRestResponse Respuesta = client.Execute(request);
                if (Respuesta.ErrorException != null)
                    throw Respuesta.ErrorException;
                resp = JsonConvert.DeserializeObject<Obtener_Editar_Formas_Pago_API>(Respuesta.Content) ?? throw new Exception("Respuesta vacia del servidor " + Respuesta.ErrorMessage);
            }
            catch (Exception ex)
            {
                resp.error = "Error Editando Forma de Pago: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }
    }
}
