/*
 * Client for the commission endpoints, together with the JSON shapes it exchanges. Each
 * SP_Comisiones method builds a URL with Program.id_session and sends one RestSharp request, some
 * with a Comision_Type as JSON body. It then deserializes the reply into an error-plus-body
 * wrapper. An empty reply is replaced by a wrapper that keeps the prefilled body and sets an
 * error. Program.msgsplash is set only when no exception escapes.
 */
using Inicio_Licencia;
using Newtonsoft.Json;
using RestSharp;
using System.Collections.Generic;

namespace Inicio_Licencia
{
    class Guardar_Comision_body
    {
        public string error { get; set; }
        public Comision_Type body { get; set; }
    }

    class Obtener_comisiones_api
    {
        public string error { get; set; }
        public List<Comision_Type> body { get; set; }
    }

    class Eliminar_comisiones_api
    {
        public string error { get; set; }
        public Eliminar_comisiones_body body { get; set; }
    }

    class Eliminar_comisiones_body
    {
        public string message { get; set; }
    }

    /// <summary>
    /// One commission as sent and received. categorias and escalas stay null when the JSON omits
    /// them, not empty.
    /// </summary>
    class Comision_Type
    {
        public long id { get; set; }
        public string nombre { get; set; }
        public int alcance { get; set; }
        public List<Categorias_comision_Type> categorias { get; set; }
        public List<Escalas_comision_Type> escalas { get; set; }
    }
    public class Categorias_comision_Type
    {
        public long id { get; set; }
        public string nombre { get; set; }
    }

    /// <summary>
    /// porcentaje and limite are read as doubles, so both JSON integers and decimals load.
    /// </summary>
    class Escalas_comision_Type
    {
        public double porcentaje { get; set; }
        public double limite { get; set; }
    }

    class Cargar_Categorias_Comision_API
    {
        public List<Categorias_comision_Type> body { get; set; }
        public string error { get; set; }
    }

    /// <summary>
    /// Commission endpoints. Unlike SP_Capturador there is no try/catch here. Network or JSON
    /// errors propagate to the caller, and an empty reply returns a result with error set.
    /// </summary>
    class SP_Comisiones
    {
        internal Cargar_Categorias_Comision_API ObtenerCategorias()
        {
            Cargar_Categorias_Comision_API olist = new Cargar_Categorias_Comision_API();
            olist.body = new List<Categorias_comision_Type>();
            string baseURL = Program.APIURL + "api/SATPLUS/comisiones/categorias?id_session=" + Program.id_session;
            var client = new RestClient(baseURL);
            var request = new RestRequest(Method.GET);
            IRestResponse Respuesta = client.Execute(request);
            string json = Respuesta.Content;
            // The prefilled body is discarded here, unless the reply is empty. Callers see
            // whatever the server sent, including a null body.
            olist = JsonConvert.DeserializeObject<Cargar_Categorias_Comision_API>(json) ?? new Cargar_Categorias_Comision_API { body = olist.body, error = "Respuesta vacia del servidor " + Respuesta.ErrorMessage };
            Program.msgsplash = "Listo...";
            return olist;
        }

        /// <summary>
        /// This POSTs the whole Comision_Type, including its id. EditarComision differs by using
        /// PUT on comisiones/{data.id}/.
        /// </summary>
        internal Guardar_Comision_body GuardarComision(Comision_Type data)
        {
            Guardar_Comision_body olist = new Guardar_Comision_body();
            olist.body = new Comision_Type();
            string baseURL = Program.APIURL + "api/SATPLUS/comisiones?id_session=" + Program.id_session;
            var client = new RestClient(baseURL);
            var request = new RestRequest(Method.POST);
            request.AddJsonBody(data);
            IRestResponse Respuesta = client.Execute(request);
            string json = Respuesta.Content;
            // Example: if Content is empty and ErrorMessage is null, DeserializeObject returns
            // null. The result is then the empty Comision_Type with error "Respuesta vacia del
            // servidor " and its trailing space.
            olist = JsonConvert.DeserializeObject<Guardar_Comision_body>(json) ?? new Guardar_Comision_body { body = olist.body, error = "Respuesta vacia del servidor " + Respuesta.ErrorMessage };
            Program.msgsplash = "Listo...";
            return olist;
        }

        internal Guardar_Comision_body EditarComision(Comision_Type data)
        {
            Guardar_Comision_body olist = new Guardar_Comision_body();
            olist.body = new Comision_Type();
            // data.id is read before any request, so a null data throws NullReferenceException
            // here. Example: id 15 gives comisiones/15/?id_session=..., with a slash before the
            // query.
            string baseURL = Program.APIURL + "api/SATPLUS/comisiones/" + data.id.ToString() + "/?id_session=" + Program.id_session;
            var client = new RestClient(baseURL);
            var request = new RestRequest(Method.PUT);
            request.AddJsonBody(data);
            IRestResponse Respuesta = client.Execute(request);
            string json = Respuesta.Content;
            olist = JsonConvert.DeserializeObject<Guardar_Comision_body>(json) ?? new Guardar_Comision_body { body = olist.body, error = "Respuesta vacia del servidor " + Respuesta.ErrorMessage };
            Program.msgsplash = "Listo...";
            return olist;
        }

        /// <summary>
        /// The list from the server replaces the prefilled empty list. It is null if the reply has
        /// no body key.
        /// </summary>
        internal Obtener_comisiones_api ObtenerComisiones()
        {
            Obtener_comisiones_api olist = new Obtener_comisiones_api();
            olist.body = new List<Comision_Type>();
            string baseURL = Program.APIURL + "api/SATPLUS/comisiones/?id_session=" + Program.id_session;
            var client = new RestClient(baseURL);
            var request = new RestRequest(Method.GET);
            IRestResponse Respuesta = client.Execute(request);
            string json = Respuesta.Content;
            olist = JsonConvert.DeserializeObject<Obtener_comisiones_api>(json) ?? new Obtener_comisiones_api { body = olist.body, error = "Respuesta vacia del servidor " + Respuesta.ErrorMessage };
            Program.msgsplash = "Listo...";
            return olist;
        }

        /// <summary>
        /// The DELETE addresses the commission by its id in the path. The reply body carries only a
        /// message.
        /// </summary>
        internal Eliminar_comisiones_api EliminarComisiones(long id_comision)
        {
            Eliminar_comisiones_api olist = new Eliminar_comisiones_api();
            olist.body = new Eliminar_comisiones_body();
            string baseURL = Program.APIURL + "api/SATPLUS/comisiones/" + id_comision.ToString() + "?id_session=" + Program.id_session;
            var client = new RestClient(baseURL);
            var request = new RestRequest(Method.DELETE);
            IRestResponse Respuesta = client.Execute(request);
            string json = Respuesta.Content;
            olist = JsonConvert.DeserializeObject<Eliminar_comisiones_api>(json) ?? new Eliminar_comisiones_api { body = olist.body, error = "Respuesta vacia del servidor " + Respuesta.ErrorMessage };
            Program.msgsplash = "Listo...";
            return olist;
        }
    }
}
