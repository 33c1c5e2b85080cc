/*
 * Client for the employee bonus and deduction endpoints, together with their JSON shapes. Each
 * SP_Empleados method sends one RestSharp request to an empleados path with the session id,
 * passing record ids as query parameters rather than path segments. The reply is deserialized into
 * an error-plus-body wrapper. When the reply is empty, the prefilled body is kept and error is
 * set. Exceptions propagate, and Program.msgsplash is reset only when none escapes. GuardarPremio
 * and GuardarDescuento send the same Premios_Typo shape to different paths.
 */
using System;
using Inicio_Licencia;
using Newtonsoft.Json;
using RestSharp;
using System.Collections.Generic;

namespace Inicio_Licencia
{
    /// <summary>
    /// Entries returned by ObtenerEmpleados. id_sueldo and id_comision are plain ids with no lookup
    /// here.
    /// </summary>
    public class Premios_Empleados_Typo
    {
        public long id { get; set; }
        public long id_sueldo { get; set; }
        public long id_comision { get; set; }
        public string nombre { get; set; }
        public string nombre_empleado { get; set; }
    }

    /// <summary>
    /// Shape sent by GuardarPremio and GuardarDescuento and returned in their body. estado is an
    /// int with a separate estado_string. id_gasto and id_pago_sueldo default to 0 when absent.
    /// </summary>
    class Premios_Typo
    {
        public long id { get; set; }
        public DateTime fecha { get; set; }
        public string descripcion { get; set; }
        public int estado { get; set; }
        public string estado_string { get; set; }
        public long id_gasto { get; set; }
        public long id_pago_sueldo { get; set; }
        public long id_empleado { get; set; }
        public double monto { get; set; }
    }

    /// <summary>
    /// Read shape for listings, separate from Premios_Typo. Here estado is a string, employee names
    /// take the place of an employee id, and eliminado is an int.
    /// </summary>
    class Obtener_Premios_Typo
    {
        public long id { get; set; }
        public string tipo { get; set; }
        public DateTime fecha { get; set; }
        public string empleado_beneficiario { get; set; }
        public string empleado_generador { get; set; }
        public string descripcion { get; set; }
        public string estado { get; set; }
        public double monto { get; set; }
        public int eliminado { get; set; }
        public long id_pago_sueldo { get; set; }
        public long id_gasto { get; set; }
    }

    class Obtener_Premios_API
    {
        public string error { get; set; }
        public List<Obtener_Premios_Typo> body { get; set; }
    }
    /// <summary>
    /// Single-record wrapper used by ObtenerPremio. It shares Obtener_Premios_Typo with the list
    /// wrapper.
    /// </summary>
    class Obtener_Premio_API
    {
        public string error { get; set; }
        public Obtener_Premios_Typo body { get; set; }
    }
    class Obtener_Empleados_Premios_API
    {
        public string error { get; set; }
        public List<Premios_Empleados_Typo> body { get; set; }
    }

    class Guardar_Empleados_Premios_API
    {
        public string error { get; set; }
        public Premios_Typo body { get; set; }
    }

    class Eliminar_Premios_API
    {
        public string error { get; set; }
        public Eliminar_Premios_BODY body { get; set; }
    }

    class Eliminar_Premios_BODY
    {
        public string message { get; set; }
    }

    /// <summary>
    /// Employee bonus and deduction endpoints. Like SP_Comisiones, exceptions are not caught, and
    /// an empty reply yields a result with error set.
    /// </summary>
    class SP_Empleados
    {

        /// <summary>
        /// The id goes in the query string after id_session. Example: id 9 gives
        /// empleados/premios?id_session=...&amp;id=9.
        /// </summary>
        internal Eliminar_Premios_API EliminarPremios(long id_premio_descuento)
        {
            Eliminar_Premios_API olist = new Eliminar_Premios_API();
            olist.body = new Eliminar_Premios_BODY();
            string baseURL = Program.APIURL + "api/SATPLUS/empleados/premios?id_session=" + Program.id_session + "&id=" + id_premio_descuento.ToString();
            var client = new RestClient(baseURL);
            var request = new RestRequest(Method.DELETE);
            IRestResponse Respuesta = client.Execute(request);
            string json = Respuesta.Content;
            olist = JsonConvert.DeserializeObject<Eliminar_Premios_API>(json) ?? new Eliminar_Premios_API { body = olist.body, error = "Respuesta vacia del servidor " + Respuesta.ErrorMessage };
            Program.msgsplash = "Listo...";
            return olist;
        }

        /// <summary>
        /// A GET on the same premios path that EliminarPremios and GuardarPremio use. It differs
        /// from them only in method and in having no id parameter.
        /// </summary>
        internal Obtener_Premios_API ObtenerPremios()
        {
            Obtener_Premios_API olist = new Obtener_Premios_API();
            olist.body = new List<Obtener_Premios_Typo>();
            string baseURL = Program.APIURL + "api/SATPLUS/empleados/premios?id_session=" + Program.id_session;
            var client = new RestClient(baseURL);
            var request = new RestRequest(Method.GET);
            IRestResponse Respuesta = client.Execute(request);
            string json = Respuesta.Content;
            // Example: empty Content gives the prefilled empty list with error set. A caller
            // looping over body then sees zero items instead of null.
            olist = JsonConvert.DeserializeObject<Obtener_Premios_API>(json) ?? new Obtener_Premios_API { body = olist.body, error = "Respuesta vacia del servidor " + Respuesta.ErrorMessage };
            Program.msgsplash = "Listo...";
            return olist;
        }

        /// <summary>
        /// This uses the singular premio path. The id goes in the query, and the body is a single
        /// Obtener_Premios_Typo.
        /// </summary>
        internal Obtener_Premio_API ObtenerPremio(long id_premio)
        {
            Obtener_Premio_API olist = new Obtener_Premio_API();
            olist.body = new Obtener_Premios_Typo();
            string baseURL = Program.APIURL + "api/SATPLUS/empleados/premio?id_session=" + Program.id_session + "&id=" + id_premio.ToString();
            var client = new RestClient(baseURL);
            var request = new RestRequest(Method.GET);
            IRestResponse Respuesta = client.Execute(request);
            string json = Respuesta.Content;
            olist = JsonConvert.DeserializeObject<Obtener_Premio_API>(json) ?? new Obtener_Premio_API { body = olist.body, error = "Respuesta vacia del servidor " + Respuesta.ErrorMessage };
            Program.msgsplash = "Listo...";
            return olist;
        }

        /// <summary>
        /// Filters by employee through id_empleado in the query. The return type matches
        /// ObtenerPremios, so one caller routine can handle both.
        /// </summary>
        internal Obtener_Premios_API ObtenerPremiosxEmpleado(long id_empleado)
        {
            Obtener_Premios_API olist = new Obtener_Premios_API();
            olist.body = new List<Obtener_Premios_Typo>();
            string baseURL = Program.APIURL + "api/SATPLUS/empleados/premios/empleado?id_session=" + Program.id_session + "&id_empleado=" + id_empleado.ToString();
            var client = new RestClient(baseURL);
            var request = new RestRequest(Method.GET);
            IRestResponse Respuesta = client.Execute(request);
            string json = Respuesta.Content;
            olist = JsonConvert.DeserializeObject<Obtener_Premios_API>(json) ?? new Obtener_Premios_API { body = olist.body, error = "Respuesta vacia del servidor " + Respuesta.ErrorMessage };
            Program.msgsplash = "Listo...";
            return olist;
        }

        /// <summary>
        /// Reads premios_empleados, whose entries are Premios_Empleados_Typo rather than full
        /// employee records.
        /// </summary>
        internal Obtener_Empleados_Premios_API ObtenerEmpleados()
        {
            Obtener_Empleados_Premios_API olist = new Obtener_Empleados_Premios_API();
            olist.body = new List<Premios_Empleados_Typo>();
            string baseURL = Program.APIURL + "api/SATPLUS/empleados/premios_empleados?id_session=" + Program.id_session;
            var client = new RestClient(baseURL);
            var request = new RestRequest(Method.GET);
            IRestResponse Respuesta = client.Execute(request);
            string json = Respuesta.Content;
            olist = JsonConvert.DeserializeObject<Obtener_Empleados_Premios_API>(json) ?? new Obtener_Empleados_Premios_API { body = olist.body, error = "Respuesta vacia del servidor " + Respuesta.ErrorMessage };
            Program.msgsplash = "Listo...";
            return olist;
        }

        /// <summary>
        /// The reply body is deserialized as a new object, so data itself is not updated. For
        /// example, its id stays as it was sent.
        /// </summary>
        internal Guardar_Empleados_Premios_API GuardarPremio(Premios_Typo data)
        {
            Guardar_Empleados_Premios_API olist = new Guardar_Empleados_Premios_API();
            olist.body = new Premios_Typo();
            string baseURL = Program.APIURL + "api/SATPLUS/empleados/premios?id_session=" + Program.id_session;
            var client = new RestClient(baseURL);
            var request = new RestRequest(Method.POST);
            request.AddJsonBody(data);
            IRestResponse Respuesta = client.Execute(request);
            string json = Respuesta.Content;
            olist = JsonConvert.DeserializeObject<Guardar_Empleados_Premios_API>(json) ?? new Guardar_Empleados_Premios_API { body = olist.body, error = "Respuesta vacia del servidor " + Respuesta.ErrorMessage };
            Program.msgsplash = "Listo...";
            return olist;
        }

        /// <summary>
        /// Same as GuardarPremio but posts to the descuento path. The caller chooses between bonus
        /// and deduction by which method it calls, not by a field in data.
        /// </summary>
        internal Guardar_Empleados_Premios_API GuardarDescuento(Premios_Typo data)
        {
            Guardar_Empleados_Premios_API olist = new Guardar_Empleados_Premios_API();
            olist.body = new Premios_Typo();
            string baseURL = Program.APIURL + "api/SATPLUS/empleados/descuento?id_session=" + Program.id_session;
            var client = new RestClient(baseURL);
            var request = new RestRequest(Method.POST);
            request.AddJsonBody(data);
            IRestResponse Respuesta = client.Execute(request);
            string json = Respuesta.Content;
            olist = JsonConvert.DeserializeObject<Guardar_Empleados_Premios_API>(json) ?? new Guardar_Empleados_Premios_API { body = olist.body, error = "Respuesta vacia del servidor " + Respuesta.ErrorMessage };
            Program.msgsplash = "Listo...";
            return olist;
        }
    }
}
