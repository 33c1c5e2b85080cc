/*
 * Wraps the repair-type endpoints of the remote API in four calls: list, edit, create and delete.
 * Each method builds a RestSharp client on Program.APIURL with the shared Program.id_session in
 * the query string, sends one request and deserializes the JSON reply into a wrapper that carries
 * a body and an error. A wrapper with an empty body is made first, so a failure still returns a
 * non-null object whose error field holds a prefixed message. Each method leaves Program.msgsplash
 * set to "Listo..." when it returns, whether or not the call succeeded.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace SAT_Plus
{
    class SP_Tipo_reparaciones
    {
        /// <summary>
        /// This is read once, when the class is first used. If no connection string with this name
        /// is configured, ToString on the null entry throws and the type fails to initialise.
        /// </summary>
        private static string Conlocal = System.Configuration.ConfigurationManager.ConnectionStrings["RenraliaDB"].ToString();
        private System.Data.SQLite.SQLiteConnection ConLOC = new System.Data.SQLite.SQLiteConnection(Conlocal);
        Inicio_Licencia.Herramientas herra = new Inicio_Licencia.Herramientas();

        public Obtener_Tipos_Reparaciones_API ObtenerTiposReparaciones()
        {
            Obtener_Tipos_Reparaciones_API data = new Obtener_Tipos_Reparaciones_API();
            // The list is preset so callers can iterate body even when the request fails and the
            // catch returns this object.
            data.body = new List<Tipo_Reparacion_Typo>();
            try
            {
                var client = new RestSharp.RestClient(Inicio_Licencia.Program.APIURL + "api/SATPLUS/tipo_reparaciones/obtener?id_session=" + Inicio_Licencia.Program.id_session);
                var request = new RestSharp.RestRequest(RestSharp.Method.GET);
                RestSharp.IRestResponse response = client.Execute(request);

                var info = response.Content;
                // An empty body yields no object, so it is raised as an error and the preset object
                // keeps the message. Server errors are not mapped
                // to error unless the JSON itself carries one.
                var resultado = Newtonsoft.Json.JsonConvert.DeserializeObject<Obtener_Tipos_Reparaciones_API>(info);
                if (resultado == null) throw new Exception("Respuesta vacía del servidor");
                data = resultado;
            }
            catch (Exception ex)
            {
                Inicio_Licencia.Program.msgsplash = "Listo...";
                data.error = "Error Obteniendo datos de Tipos de Reparaciones: " + ex.Message;
            }
            // This runs after both the success path and the catch, so the splash text is reset on
            // every return.
            Inicio_Licencia.Program.msgsplash = "Listo...";
            return data;
        }

        internal Editar_Tipo_Reparacion_API EditarTipoReparacion(Tipo_Reparacion_Typo data_tipo_reparacion)
        {
            Editar_Tipo_Reparacion_API data = new Editar_Tipo_Reparacion_API();
            data.body = new Tipo_Reparacion_Typo();
            try
            {
                // Edit and create share this URL. Only the verb differs (PUT here, POST when
                // saving), and the whole record is sent as the JSON body.
                var client = new RestSharp.RestClient(Inicio_Licencia.Program.APIURL + "api/SATPLUS/tipo_reparaciones?id_session=" + Inicio_Licencia.Program.id_session);
                var request = new RestSharp.RestRequest(RestSharp.Method.PUT);
                request.AddJsonBody(data_tipo_reparacion);
                RestSharp.IRestResponse response = client.Execute(request);

                var info = response.Content;
                // If the reply is not JSON of this shape, such as an HTML error page,
                // DeserializeObject throws. The caller then gets the preset wrapper with an empty
                // body and the parse message in error.
                var resultado = Newtonsoft.Json.JsonConvert.DeserializeObject<Editar_Tipo_Reparacion_API>(info);
                if (resultado == null) throw new Exception("Respuesta vacía del servidor");
                data = resultado;
            }
            catch (Exception ex)
            {
                Inicio_Licencia.Program.msgsplash = "Listo...";
                data.error = "Error editando Tipo de Reparación: " + ex.Message;
            }
            Inicio_Licencia.Program.msgsplash = "Listo...";
            return data;
        }

        internal Guardar_Tipo_Reparacion_API GuardarTipoReparacion(Tipo_Reparacion_Typo data_tipo_reparacion)
        {
            Guardar_Tipo_Reparacion_API data = new Guardar_Tipo_Reparacion_API();
            data.body = new Tipo_Reparacion_Typo();
            try
            {
                var client = new RestSharp.RestClient(Inicio_Licencia.Program.APIURL + "api/SATPLUS/tipo_reparaciones?id_session=" + Inicio_Licencia.Program.id_session);
                // POST creates a new record. The reply's body replaces the preset empty one only
                // when the reply parses to a non-null object.
                var request = new RestSharp.RestRequest(RestSharp.Method.POST);
                request.AddJsonBody(data_tipo_reparacion);
                RestSharp.IRestResponse response = client.Execute(request);

                var info = response.Content;
                var resultado = Newtonsoft.Json.JsonConvert.DeserializeObject<Guardar_Tipo_Reparacion_API>(info);
                if (resultado == null) throw new Exception("Respuesta vacía del servidor");
                data = resultado;
            }
            catch (Exception ex)
            {
                Inicio_Licencia.Program.msgsplash = "Listo...";
                data.error = "Error guardando Tipo de Reparación: " + ex.Message;
            }
            Inicio_Licencia.Program.msgsplash = "Listo...";
            return data;
        }

        internal Eliminar_Tipo_Reparacion_API EliminarTipoReparacion(long id_tipo_reparacion)
        {
            Eliminar_Tipo_Reparacion_API data = new Eliminar_Tipo_Reparacion_API();
            // The delete reply has its own body type rather than a repair-type record.
            data.body = new Eliminar_Tipo_Reparacion_body();
            try
            {
                // The id travels in the query string, with no request body. For id 42 the URL ends
                // in ?id_session=<session>&id=42.
                var client = new RestSharp.RestClient(Inicio_Licencia.Program.APIURL + "api/SATPLUS/tipo_reparaciones?id_session=" + Inicio_Licencia.Program.id_session + "&id=" + id_tipo_reparacion);
                var request = new RestSharp.RestRequest(RestSharp.Method.DELETE);
                RestSharp.IRestResponse response = client.Execute(request);

                var info = response.Content;
                var resultado = Newtonsoft.Json.JsonConvert.DeserializeObject<Eliminar_Tipo_Reparacion_API>(info);
                if (resultado == null) throw new Exception("Respuesta vacía del servidor");
                data = resultado;
            }
            catch (Exception ex)
            {
                Inicio_Licencia.Program.msgsplash = "Listo...";
                // The prefix tells the caller which operation failed, since each of the four
                // wrappers reports failure through the same kind of error string.
                data.error = "Error eliminando Tipo de Reparación: " + ex.Message;
            }
            Inicio_Licencia.Program.msgsplash = "Listo...";
            return data;
        }
    }
}
