using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;

namespace Inicio_Licencia
{
    /// <summary>
    /// Client endpoints: list and search, create and edit.
    /// A connection or JSON failure comes back as the error text of the reply.
    /// </summary>
    class SP_Clientes
    {
        /// <summary>
        /// criterio is appended to the URL as given, without escaping.
        /// </summary>
        internal Listar_Clientes_API ListarClientes(string criterio)
        {
            Listar_Clientes_API resp = new Listar_Clientes_API();
            // Preset so a failed call returns an empty list, not null. A successful reply replaces
            // the whole object.
            resp.body = new List<Clientes_Typo>();
            try
            {
                string URL = Program.APIURL + "api/SATPLUS/clientes?id_session=" + Program.id_session + "&criterio=" + criterio;
                var client = new RestClient(URL);
                var request = new RestRequest(Method.GET);
                IRestResponse Respuesta = client.Execute(request);
                if (Respuesta.ErrorException != null)
                    throw Respuesta.ErrorException;
                resp = JsonConvert.DeserializeObject<Listar_Clientes_API>(Respuesta.Content) ?? throw new Exception("Respuesta vacia del servidor " + Respuesta.ErrorMessage);
            }
            catch (Exception ex)
            {
                resp.error = "Error Obteniendo Clientes: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }

        /// <summary>
        /// AgregarClientes and EditarClientes send the same body to the same URL. Only POST against
        /// PUT tells creation from update.
        /// </summary>
        internal Clientes_API AgregarClientes(Clientes_Typo cliente)
        {
            Clientes_API resp = new Clientes_API();
            try
            {
                string URL = Program.APIURL + "api/SATPLUS/clientes?id_session=" + Program.id_session;
                var client = new RestClient(URL);
                var request = new RestRequest(Method.POST);
                request.AddJsonBody(cliente);
                IRestResponse Respuesta = client.Execute(request);
                if (Respuesta.ErrorException != null)
                    throw Respuesta.ErrorException;
                resp = JsonConvert.DeserializeObject<Clientes_API>(Respuesta.Content) ?? throw new Exception("Respuesta vacia del servidor " + Respuesta.ErrorMessage);
            }
            catch (Exception ex)
            {
                // body stays null here, because resp is still the fresh object from above.
                resp.error = "Error Guardando Cliente: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }

        internal Clientes_API EditarClientes(Clientes_Typo cliente)
        {
            Clientes_API resp = new Clientes_API();
            try
            {
                string URL = Program.APIURL + "api/SATPLUS/clientes?id_session=" + Program.id_session;
                var client = new RestClient(URL);
                var request = new RestRequest(Method.PUT);
                request.AddJsonBody(cliente);
                IRestResponse Respuesta = client.Execute(request);
                if (Respuesta.ErrorException != null)
                    throw Respuesta.ErrorException;
                resp = JsonConvert.DeserializeObject<Clientes_API>(Respuesta.Content) ?? throw new Exception("Respuesta vacia del servidor " + Respuesta.ErrorMessage);
            }
            catch (Exception ex)
            {
                resp.error = "Error Editando Cliente: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }

        /// <summary>
        /// All three filters always travel in the query, each as given, with id_cliente sent even
        /// when it is zero. A failed call returns an empty list in body.
        /// </summary>
        internal Body_Clientes CargarUsuario(string documento, string nombre, long id_cliente)
        {
            Body_Clientes resp = new Body_Clientes();
            resp.body = new List<Clientes_Typo>();
            try
            {
                string URL = Program.APIURL + "api/SATPLUS/clientes/buscar?id_session=" + Program.id_session + "&documento=" + documento + "&nombre=" + nombre + "&id_cliente=" + id_cliente;
                var client = new RestClient(URL);
                var request = new RestRequest(Method.GET);
                IRestResponse Respuesta = client.Execute(request);
                if (Respuesta.ErrorException != null)
                    throw Respuesta.ErrorException;
                resp = JsonConvert.DeserializeObject<Body_Clientes>(Respuesta.Content) ?? throw new Exception("Respuesta vacia del servidor " + Respuesta.ErrorMessage);
            }
            catch (Exception ex)
            {
                resp.error = "Error Obteniendo Cliente: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }
    }
}
