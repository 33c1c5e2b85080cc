using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;

namespace Inicio_Licencia
{
    /// <summary>
    /// Reply of the question list. error carries the failure text. body holds the list the server
    /// sent, or the empty list preset before the call when the call fails.
    /// </summary>
    class Obtener_Checklist_API
    {
        public string error { get; set; }
        public List<Checklist_Pregunta> body { get; set; }
    }

    class Obtener_Checklist_Relleno_API
    {
        public string error { get; set; }
        public Checklist_Relleno_body body { get; set; }
    }

    /// <summary>The answers given on one checklist, in question order.</summary>
    class Checklist_Relleno_body
    {
        public long id { get; set; }
        public List<CheckList_typo> data { get; set; }
    }

    class Eliminar_Check_API
    {
        public string error { get; set; }
        public Eliminar_Check_body body { get; set; }
    }

    class Eliminar_Check_body
    {
        public string message { get; set; }
    }

    class Guardar_Check_API
    {
        public string error { get; set; }
        public Checklist_Pregunta body { get; set; }
    }

    /// <summary>
    /// Checklist endpoints: the questions of a repair type, the answers filled on an order or an external repair, and deleting a question.
    /// A connection or JSON failure comes back as the error text of the reply.
    /// </summary>
    class SP_Checklist
    {
        /// <summary>Creates the question (POST, no id yet) or updates it (PUT), as Agregar_Checklist saves it.</summary>
        internal Guardar_Check_API GuardarCheck(Checklist_Pregunta pregunta)
        {
            Guardar_Check_API resp = new Guardar_Check_API();
            try
            {
                var client = new RestClient(Program.APIURL + "api/SATPLUS/checklist?id_session=" + Program.id_session);
                // An id above zero means the question already exists and is updated with PUT. An
                // id of zero or below creates it with POST.
                var request = new RestRequest(pregunta.id > 0 ? Method.PUT : Method.POST);
                request.AddJsonBody(pregunta);
                IRestResponse Respuesta = client.Execute(request);
                // Transport failures are rethrown so the catch below turns them into error text
                // instead of parsing empty content.
                if (Respuesta.ErrorException != null)
                    throw Respuesta.ErrorException;
                // DeserializeObject gives null for empty content. The throw turns that into an
                // error too, so resp is never null when returned.
                resp = JsonConvert.DeserializeObject<Guardar_Check_API>(Respuesta.Content) ?? throw new Exception("Respuesta vacia del servidor " + Respuesta.ErrorMessage);
            }
            catch (Exception ex)
            {
                // On failure resp is still the object made above, so body is null and error is the
                // only result.
                resp.error = "Error Guardando Pregunta: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }

        internal Obtener_Checklist_API ObtenerChecklist(long id_tipo_reparacion)
        {
            Obtener_Checklist_API resp = new Obtener_Checklist_API();
            // Preset so a failed call hands back an empty list, not null. A successful reply
            // replaces the whole object, so a reply without body still gives null.
            resp.body = new List<Checklist_Pregunta>();
            try
            {
                string URL = Program.APIURL + "api/SATPLUS/checklist?id_session=" + Program.id_session + "&id_tipo_reparacion=" + id_tipo_reparacion;
                var client = new RestClient(URL);
                var request = new RestRequest(Method.GET);
                IRestResponse Respuesta = client.Execute(request);
                if (Respuesta.ErrorException != null)
                    throw Respuesta.ErrorException;
                resp = JsonConvert.DeserializeObject<Obtener_Checklist_API>(Respuesta.Content) ?? throw new Exception("Respuesta vacia del servidor " + Respuesta.ErrorMessage);
            }
            catch (Exception ex)
            {
                resp.error = "Error Obteniendo Checklist: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }

        internal Obtener_Checklist_Relleno_API ObtenerChecklistRelleno(long id_checklist)
        {
            Obtener_Checklist_Relleno_API resp = new Obtener_Checklist_Relleno_API();
            // Only the wrapper is preset. After a failure body.data is null and body.id is zero.
            resp.body = new Checklist_Relleno_body();
            try
            {
                string URL = Program.APIURL + "api/SATPLUS/checklist/relleno?id_session=" + Program.id_session + "&id_checklist=" + id_checklist;
                var client = new RestClient(URL);
                var request = new RestRequest(Method.GET);
                IRestResponse Respuesta = client.Execute(request);
                if (Respuesta.ErrorException != null)
                    throw Respuesta.ErrorException;
                resp = JsonConvert.DeserializeObject<Obtener_Checklist_Relleno_API>(Respuesta.Content) ?? throw new Exception("Respuesta vacia del servidor " + Respuesta.ErrorMessage);
            }
            catch (Exception ex)
            {
                resp.error = "Error Obteniendo Checklist: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }

        /// <summary>
        /// Same reply shape as ObtenerChecklistRelleno, looked up by the external repair id instead
        /// of the checklist id.
        /// </summary>
        internal Obtener_Checklist_Relleno_API ObtenerChecklistRelleno_externos(long id_externo)
        {
            Obtener_Checklist_Relleno_API resp = new Obtener_Checklist_Relleno_API();
            resp.body = new Checklist_Relleno_body();
            try
            {
                string URL = Program.APIURL + "api/SATPLUS/checklist/relleno/externos?id_session=" + Program.id_session + "&id_externo=" + id_externo;
                var client = new RestClient(URL);
                var request = new RestRequest(Method.GET);
                IRestResponse Respuesta = client.Execute(request);
                if (Respuesta.ErrorException != null)
                    throw Respuesta.ErrorException;
                resp = JsonConvert.DeserializeObject<Obtener_Checklist_Relleno_API>(Respuesta.Content) ?? throw new Exception("Respuesta vacia del servidor " + Respuesta.ErrorMessage);
            }
            catch (Exception ex)
            {
                resp.error = "Error Obteniendo Checklist del Externo: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }

        /// <summary>
        /// The id travels in the query string, and the reply body only carries a message. body is
        /// null when the call fails, since nothing presets it.
        /// </summary>
        internal Eliminar_Check_API EliminarCheck(long id_check)
        {
            Eliminar_Check_API resp = new Eliminar_Check_API();
            try
            {
                string URL = Program.APIURL + "api/SATPLUS/checklist?id_session=" + Program.id_session + "&id=" + id_check;
                var client = new RestClient(URL);
                var request = new RestRequest(Method.DELETE);
                IRestResponse Respuesta = client.Execute(request);
                if (Respuesta.ErrorException != null)
                    throw Respuesta.ErrorException;
                resp = JsonConvert.DeserializeObject<Eliminar_Check_API>(Respuesta.Content) ?? throw new Exception("Respuesta vacia del servidor " + Respuesta.ErrorMessage);
            }
            catch (Exception ex)
            {
                resp.error = "Error Eliminando Pregunta: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }
    }
}
