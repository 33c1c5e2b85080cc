/*
 * Reads log data from the API: CargarUsuarios fetches user, branch and session lists in one reply,
 * CargarSesiones fetches sessions for a user and branch, and CargarDetalles fetches log rows for a
 * user, branch and session. Each method pre-fills a result with empty lists and keeps it when the
 * reply deserializes to null, so an empty reply gives empty lists with error left null. The
 * methods themselves set error only when an exception is thrown. msgsplash is reset to "Listo..."
 * on both exits.
 */
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;

namespace Inicio_Licencia
{
    class Obtener_Sesiones_Logs_API
    {
        public string error { get; set; }
        public List<Sesiones_Logs> body { get; set; }
    }
    class Obtener_Usuarios_Logs_API
    {
        public string error { get; set; }
        public Obtener_Usuarios_Logs_body body { get; set; }
    }
    /// <summary>
    /// Groups the three lists that the logs/usuarios call returns together, so one request fills
    /// all of them.
    /// </summary>
    class Obtener_Usuarios_Logs_body
    {
        public List<Usuarios_Logs> usuarios { get; set; }
        public List<Sucursales_Logs> sucursales { get; set; }
        public List<Sesiones_Logs> sesiones { get; set; }
    }
    class Obtener_Detalles_Logs_API
    {
        public string error { get; set; }
        public List<Detalle_Logs> body { get; set; }
    }
    class Usuarios_Logs
    {
        public string id { get; set; }
        public string nombre { get; set; }
    }
    class Sucursales_Logs
    {
        public string id_sucursal { get; set; }
        public string nombre { get; set; }
    }
    class Sesiones_Logs
    {
        public string id { get; set; }
        public string nombre { get; set; }
    }
    class Detalle_Logs
    {
        public string id { get; set; }
        public DateTime fecha { get; set; }
        public string sucursal { get; set; }
        public string usuario { get; set; }
        public string tipo { get; set; }
        public string modulo { get; set; }
        public string descripcion { get; set; }
    }
    class SP_Logs
    {

        internal Obtener_Usuarios_Logs_API CargarUsuarios()
        {
            Obtener_Usuarios_Logs_API resultado = new Obtener_Usuarios_Logs_API();
            // All three lists are created up front so that, after a failure or an empty reply,
            // callers can read each list without a null check. A reply that omits one of them
            // replaces the whole object and leaves that list null.
            resultado.body = new Obtener_Usuarios_Logs_body();
            resultado.body.usuarios = new List<Usuarios_Logs>();
            resultado.body.sucursales = new List<Sucursales_Logs>();
            resultado.body.sesiones = new List<Sesiones_Logs>();
            try
            {
                string urlpc = Program.APIURL + "api/SATPLUS/logs/usuarios?id_session=" + Program.id_session;
                var clientepc = new RestClient(urlpc);
                var requestpc = new RestRequest(Method.GET);
                IRestResponse responsepc = clientepc.Execute(requestpc);
                var respuesta = responsepc.Content;
                resultado = JsonConvert.DeserializeObject<Obtener_Usuarios_Logs_API>(respuesta) ?? resultado;
            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                resultado.error = "Error Obteniendo Datos de Usuarios y Sucursales para Logs: " + ex.Message;
                return resultado;
            }
            Program.msgsplash = "Listo...";
            return resultado;
        }

        internal Obtener_Detalles_Logs_API CargarDetalles(long id_usuario, string id_sucursal, string id_session_search)
        {
            Obtener_Detalles_Logs_API resultado = new Obtener_Detalles_Logs_API();
            resultado.body = new List<Detalle_Logs>();
            try
            {
                // Parameters are appended unencoded, and a null string adds nothing. For example,
                // id_usuario 5, id_sucursal "2" and id_session_search null give
                // logs?id_session=S&id_usuario=5&id_sucursal=2&id_session_search=, where S is the
                // current session.
                string urlpc = Program.APIURL + "api/SATPLUS/logs?id_session=" + Program.id_session + "&id_usuario=" + id_usuario.ToString() + "&id_sucursal=" + id_sucursal + "&id_session_search=" + id_session_search;
                var clientepc = new RestClient(urlpc);
                var requestpc = new RestRequest(Method.GET);
                IRestResponse responsepc = clientepc.Execute(requestpc);
                var respuesta = responsepc.Content;
                // ?? keeps the pre-filled empty list when the content yields null, so an empty
                // reply looks like a search with no rows.
                resultado = JsonConvert.DeserializeObject<Obtener_Detalles_Logs_API>(respuesta) ?? resultado;
            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                resultado.error = "Error Obteniendo Detalles para Logs: " + ex.Message;
                return resultado;
            }
            Program.msgsplash = "Listo...";
            return resultado;
        }



        /// <summary>
        /// Same query as CargarDetalles without id_session_search, sent to the logs/sesiones path.
        /// </summary>
        internal Obtener_Sesiones_Logs_API CargarSesiones( long id_usuario, string id_sucursal)
        {
            Obtener_Sesiones_Logs_API resultado = new Obtener_Sesiones_Logs_API();
            resultado.body = new List<Sesiones_Logs>();
            try
            {
                string urlpc = Program.APIURL + "api/SATPLUS/logs/sesiones?id_session=" + Program.id_session + "&id_usuario=" + id_usuario.ToString() + "&id_sucursal=" + id_sucursal;
                var clientepc = new RestClient(urlpc);
                var requestpc = new RestRequest(Method.GET);
                IRestResponse responsepc = clientepc.Execute(requestpc);
                var respuesta = responsepc.Content;
                resultado = JsonConvert.DeserializeObject<Obtener_Sesiones_Logs_API>(respuesta) ?? resultado;
            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                resultado.error = "Error Obteniendo Detalles de sesiones para Logs: " + ex.Message;
                return resultado;
            }
            Program.msgsplash = "Listo...";
            return resultado;
        }
    }
}
