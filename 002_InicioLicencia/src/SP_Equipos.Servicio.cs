/*
 * Wraps the equipment endpoints of the program's API. Each method builds a URL from
 * Program.APIURL, a path and the Program.id_session query value, sends one synchronous RestSharp
 * request and reads the reply with Json.NET. Every method first fills a default result with an
 * empty body. It returns that default with error set when the reply deserializes to null or an
 * exception is thrown; otherwise it returns the server's own object. Each exit sets
 * Program.msgsplash to "Listo...", so a caller's progress text is reset whether the call succeeded
 * or not.
 */
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;

namespace Inicio_Licencia
{
	/// <summary>
	/// Holds no state; every call creates its own RestClient, so an instance can be created per
	/// use.
	/// </summary>
	class SP_Equipos
    {
		internal Equipo_eliminar_API EliminarEquipo(long id_equipo)
		{
			// The pre-filled body is only seen by callers when the request throws or the reply is
			// empty; otherwise it is replaced by whatever the server JSON deserializes to.
			Equipo_eliminar_API resultado = new Equipo_eliminar_API();
            resultado.body = new Equipo_eliminar_body();
            try
			{
				string urlpc = Program.APIURL+ "api/SATPLUS/equipos/"+ id_equipo.ToString()+"?id_session="+Program.id_session;
				var clientepc = new RestClient(urlpc);
				var requestpc = new RestRequest(Method.DELETE);
				IRestResponse responsepc = clientepc.Execute(requestpc);
				var respuesta = responsepc.Content;
				// The error catch only covers exceptions; an HTTP error status with a JSON body
				// still comes back as a normal result, and empty content sets error on the
				// pre-filled result.
				var leido = JsonConvert.DeserializeObject<Equipo_eliminar_API>(respuesta);
				if (leido != null) resultado = leido;
				else resultado.error = "Error eliminando equipo: " + responsepc.ErrorMessage;
			}
			catch (Exception ex)
			{
				Program.msgsplash = "Listo...";
                resultado.error = "Error eliminando equipo: " + ex.Message;
			}
			Program.msgsplash = "Listo...";
			return resultado;
		}

        /// <summary>
        /// The empty list in body lets callers loop over the result after a failure. A server reply
        /// whose body is null still replaces it, which gives a null body.
        /// </summary>
        internal Listar_Equipos_API ListarEquipos()
		{
			Listar_Equipos_API resultado = new Listar_Equipos_API();
            resultado.body = new List<Equipo_Typo>();
            try
			{
				// Program.id_session is appended as-is with no URL encoding, so its characters
				// reach the query string unchanged.
				string urlpc = Program.APIURL+ "api/SATPLUS/equipos?id_session=" + Program.id_session;
				var clientepc = new RestClient(urlpc);
				var requestpc = new RestRequest(Method.GET);
				// RestSharp's Execute reports HTTP error statuses and network faults in the
				// response rather than throwing. That is why ErrorMessage is the text used when
				// the content yields no object.
				IRestResponse responsepc = clientepc.Execute(requestpc);
				var respuesta = responsepc.Content;
				var leido = JsonConvert.DeserializeObject<Listar_Equipos_API>(respuesta);
				if (leido != null) resultado = leido;
				else resultado.error = "Error listando equipos guardados: " + responsepc.ErrorMessage;
			}
			catch (Exception ex)
			{
				Program.msgsplash = "Listo...";
                resultado.error = "Error listando equipos guardados: " + ex.Message;
			}
			Program.msgsplash = "Listo...";
			return resultado;
		}

        /// <summary>
        /// id_orden fills the path segment after equipos/: 42 gives
        /// api/SATPLUS/equipos/42/checklist followed by the id_session query.
        /// </summary>
        internal Equipo_movimientos_checklist_API CargarChecklist_equipo(long id_orden)
		{
			Equipo_movimientos_checklist_API resultado = new Equipo_movimientos_checklist_API();
            resultado.body = new List<Equipo_movimientos_checklist_Typo>();
            try
			{
                string urlpc = Program.APIURL + "api/SATPLUS/equipos/" + id_orden.ToString() + "/checklist?id_session=" + Program.id_session;
                var clientepc = new RestClient(urlpc);
				var requestpc = new RestRequest(Method.GET);
				IRestResponse responsepc = clientepc.Execute(requestpc);
				var respuesta = responsepc.Content;
				var leido = JsonConvert.DeserializeObject<Equipo_movimientos_checklist_API>(respuesta);
				if (leido != null) resultado = leido;
				else resultado.error = "Error obteniendo datos de checklist del equipo: " + responsepc.ErrorMessage;
			}
			catch (Exception ex)
			{
				Program.msgsplash = "Listo...";
                resultado.error = "Error obteniendo datos de checklist del equipo: " + ex.Message;
			}
			Program.msgsplash = "Listo...";
			return resultado;
		}


        /// <summary>
        /// Same pattern as the checklist call but with the imagenes segment: 42 gives
        /// api/SATPLUS/equipos/42/imagenes plus the session query.
        /// </summary>
        internal Equipo_movimientos_imagenes_API CargarImagenes(long id_orden)
        {
            Equipo_movimientos_imagenes_API resultado = new Equipo_movimientos_imagenes_API();
            resultado.body = new List<Equipo_movimientos_imagenes_Typo>();
            try
            {
                string urlpc = Program.APIURL + "api/SATPLUS/equipos/" + id_orden.ToString() + "/imagenes?id_session=" + Program.id_session;
                var clientepc = new RestClient(urlpc);
                var requestpc = new RestRequest(Method.GET);
                IRestResponse responsepc = clientepc.Execute(requestpc);
                var respuesta = responsepc.Content;
                var leido = JsonConvert.DeserializeObject<Equipo_movimientos_imagenes_API>(respuesta);
                if (leido != null) resultado = leido;
                else resultado.error = "Error obteniendo datos de imagenes del equipo: " + responsepc.ErrorMessage;
            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                resultado.error = "Error obteniendo datos de imagenes del equipo: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resultado;
        }

        /// <summary>
        /// Uses the same URL as EliminarEquipo; only the GET method tells the server to read rather
        /// than delete.
        /// </summary>
        internal Equipo_obtener_API CargarEquipo(long id_equipo)
		{
			Equipo_obtener_API resultado = new Equipo_obtener_API();
            resultado.body = new Equipo_Typo();
            try
			{
				string urlpc = Program.APIURL+ "api/SATPLUS/equipos/"+ id_equipo.ToString()+"?id_session="+Program.id_session;
				var clientepc = new RestClient(urlpc);
				var requestpc = new RestRequest(Method.GET);
				IRestResponse responsepc = clientepc.Execute(requestpc);
				var respuesta = responsepc.Content;
				var leido = JsonConvert.DeserializeObject<Equipo_obtener_API>(respuesta);
				if (leido != null) resultado = leido;
				else resultado.error = "Error obteniendo datos de equipo: " + responsepc.ErrorMessage;
			}
			catch (Exception ex)
			{
				Program.msgsplash = "Listo...";
                resultado.error = "Error obteniendo datos de equipo: " + ex.Message;
			}
			Program.msgsplash = "Listo...";
			return resultado;
		}
	

		/// <summary>
		/// body starts as the equipo passed in, so after a failure the caller gets its own object
		/// back next to the error text. The object is sent as the JSON body of a POST to the
		/// equipos collection.
		/// </summary>
		internal Guardar_Equipo_API GuardarEquipo(Equipo_Typo equipo)
		{
			Guardar_Equipo_API resultado = new Guardar_Equipo_API();
			resultado.body = equipo;
			try
			{
				string urlpc = Program.APIURL + "api/SATPLUS/equipos?id_session=" + Program.id_session;
				var clientepc = new RestClient(urlpc);
				var requestpc = new RestRequest(Method.POST);
				requestpc.AddJsonBody(equipo);
				IRestResponse responsepc = clientepc.Execute(requestpc);
				var respuesta = responsepc.Content;
				var leido = JsonConvert.DeserializeObject<Guardar_Equipo_API>(respuesta);
				if (leido != null) resultado = leido;
				else resultado.error = "Error guardando equipo: " + responsepc.ErrorMessage;
			}
			catch (Exception ex)
			{
				Program.msgsplash = "Listo...";
				resultado.error = "Error guardando equipo: " + ex.Message;
				return resultado;
			}
			Program.msgsplash = "Listo...";
			return resultado;
		}

        /// <summary>
        /// Sends the same body and reads the same result type as GuardarEquipo, but posts to the
        /// ordenes/equipo path instead of equipos.
        /// </summary>
        internal Guardar_Equipo_API EditarEquipo(Equipo_Typo equipo)
        {
            Guardar_Equipo_API resultado = new Guardar_Equipo_API();
            resultado.body = equipo;
            try
            {
                string urlpc = Program.APIURL + "api/SATPLUS/ordenes/equipo?id_session=" + Program.id_session;
                var clientepc = new RestClient(urlpc);
                var requestpc = new RestRequest(Method.POST);
                requestpc.AddJsonBody(equipo);
                IRestResponse responsepc = clientepc.Execute(requestpc);
                var respuesta = responsepc.Content;
                var leido = JsonConvert.DeserializeObject<Guardar_Equipo_API>(respuesta);
                if (leido != null) resultado = leido;
                else resultado.error = "Error editando equipo: " + responsepc.ErrorMessage;
            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                resultado.error = "Error editando equipo: " + ex.Message;
                return resultado;
            }
            Program.msgsplash = "Listo...";
            return resultado;
        }


		/// <summary>
		/// Sends a POST with no body, and both ids go into the path. For example, id_equipo 7 and
		/// id_orden 42 give api/SATPLUS/equipos/7/orden/42/cambiar plus the session query. The
		/// reply is read as an Equipo_obtener_API, the same shape CargarEquipo returns.
		/// </summary>
		internal Equipo_obtener_API CambiarEquipo(long id_equipo, long id_orden)
		{
			Equipo_obtener_API resultado = new Equipo_obtener_API();
			resultado.body = new Equipo_Typo();
			try
			{
				
				string urlpc = Program.APIURL + $"api/SATPLUS/equipos/{id_equipo}/orden/{id_orden}/cambiar?id_session=" + Program.id_session;
				var clientepc = new RestClient(urlpc);
				var requestpc = new RestRequest(Method.POST);
				IRestResponse responsepc = clientepc.Execute(requestpc);
				var respuesta = responsepc.Content;
				var leido = JsonConvert.DeserializeObject<Equipo_obtener_API>(respuesta);
				if (leido != null) resultado = leido;
				else resultado.error = "Error editando equipo: " + responsepc.ErrorMessage;
			}
			catch (Exception ex)
			{
				Program.msgsplash = "Listo...";
				resultado.error = "Error editando equipo: " + ex.Message;
				return resultado;
			}
			Program.msgsplash = "Listo...";
			return resultado;
		}

	}
}
