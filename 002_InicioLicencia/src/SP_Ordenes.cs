/*
 * Wraps the order calls of a REST API rooted at Program.APIURL, together with a few reads and
 * writes against a local SQLite database. Nearly every remote method has the same shape: it builds
 * a default response object, builds a URL that usually carries Program.id_session as a query
 * value, runs a synchronous RestSharp request, and deserialises the JSON content with Newtonsoft
 * into the same response type, replacing the default. Any exception, including a null
 * deserialisation result, is caught and written into the response's error field, so callers check
 * error instead of catching. The local methods share one SQLiteConnection per instance and open
 * and close it around each query. SubirZendatiaExterno chains into ActualizarOrdenExterno to store
 * the localizador the server returns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using System.Windows.Forms;
using Newtonsoft.Json;
using RestSharp;

namespace Inicio_Licencia
{
    /// <summary>
    /// Holds only the helper objects and the shared connection as instance state. Every remote
    /// method reads Program.APIURL and Program.id_session at call time, so a change to either takes
    /// effect on the next call. The URLs are built by plain concatenation, so APIURL has to end
    /// with a slash for the paths below to form correctly.
    /// </summary>
    internal class SP_Ordenes
    {

        /// <summary>
        /// Every instance reads the local SQLite connection string from the RenraliaDB entry in the
        /// application configuration. A missing entry makes the type fail to initialise.
        /// </summary>
        private static string Conlocal = System.Configuration.ConfigurationManager.ConnectionStrings["RenraliaDB"].ToString();
		/// <summary>
		/// Helper used here for the connectivity check in the external upload and reprocess paths
		/// and for the image upload in EditarSubidadeImagenes.
		/// </summary>
		private Herramientas herra = new Herramientas();
        /// <summary>
        /// One connection per instance, built from Conlocal but not opened here. Each local method
        /// opens it, runs one command and closes it, so calls on the same instance must not
        /// overlap. Many remote methods also call Close on it in their catch blocks; closing an
        /// ADO.NET connection that is already closed does nothing.
        /// </summary>
        SQLiteConnection ConLOC = new SQLiteConnection(Conlocal);
        SP_Externos sp_externos = new SP_Externos();

        /// <summary>
        /// Fetches the adelantos of one order with a GET on ordenes/{id}/adelantos. The defaults
        /// built first reach the caller only on failure. On success the whole object is replaced by
        /// the server's, so the body is whatever the JSON holds.
        /// </summary>
        internal Orden_Adelantos_API ObtenerComprobantesOrden(long id_orden)
        {
            Orden_Adelantos_API dato = new Orden_Adelantos_API();
            // A non-null body lets callers read dato.body without a null check when the request
            // fails.
            dato.body = new Orden_Adelantos_Typo();
            try
            {
                // With id_orden 42 and session S the URL becomes APIURL followed by
                // api/SATPLUS/ordenes/42/adelantos?id_session=S. The session value is appended
                // without URL encoding.
                string url = Program.APIURL + "api/SATPLUS/ordenes/" + id_orden + "/adelantos?id_session=" + Program.id_session;
                var client = new RestClient(url);
                var request = new RestRequest(Method.GET);
                // Execute is synchronous, so the calling thread waits for the reply. Transport
                // failures are reported in ErrorMessage rather than thrown.
                IRestResponse response = client.Execute(request);
                string json = response.Content;
                // DeserializeObject yields null for empty content. The explicit throw sends that
                // case to the catch, with RestSharp's ErrorMessage appended so the cause is kept.
                Orden_Adelantos_API res = JsonConvert.DeserializeObject<Orden_Adelantos_API>(json);
                if (res == null) throw new Exception("Respuesta vacia del servidor " + response.ErrorMessage);
                dato = res;
            }
            catch (Exception ex)
            {
                // Program.msgsplash gets the same text on both exits, so the status shown
                // afterwards does not depend on the outcome.
                Program.msgsplash = "Listo...";
                // dato still holds the defaults from the top, because the assignment in the try
                // never completed. The order id goes into the text so the failing call can be
                // identified.
                dato.error = "Error obteniendo datos de adelantos id_orden: " + id_orden + " y el detalle: " + ex.Message;
                return dato;
            }
            Program.msgsplash = "Listo...";
            return dato;
        }
        /// <summary>
        /// Posts an authorisation for the order in data.id_orden. The id goes into the URL path,
        /// and the whole data object is serialised as the JSON body as it stands.
        /// </summary>
        internal Movimientos_Guardar_Ingreso_API GuardarMovimientoAutorizar(Movimientos_Guardar_Autorizacion_typo data)
        {
            Movimientos_Guardar_Ingreso_API dato = new Movimientos_Guardar_Ingreso_API();
            dato.body = new Movimientos_Guardar_Ingreso_body();
            try
            {
                string url = Program.APIURL + "api/SATPLUS/ordenes/" + data.id_orden + "/autorizar?id_session=" + Program.id_session;                
                var client = new RestClient(url);
                var request = new RestRequest(Method.POST);
                request.AddJsonBody(data);
                IRestResponse response = client.Execute(request);
                string json = response.Content;
                // The null-coalescing throw has the same effect as the separate null check in
                // ObtenerComprobantesOrden: a null result goes to the catch.
                dato = JsonConvert.DeserializeObject<Movimientos_Guardar_Ingreso_API>(json) ?? throw new Exception("Respuesta vacia del servidor " + response.ErrorMessage);
            }
            catch (Exception ex)
            {
                 Program.msgsplash = "Listo...";
                dato.error =  "Error insertando datos de autorizacion id_orden: " + data.id_orden + " y el detalle: " + ex.Message;
                return dato;
            }
            Program.msgsplash = "Listo...";
            return dato;
        }
        /// <summary>
        /// Same flow as GuardarMovimientoAutorizar, aimed at the asignar_repuesto route. It returns
        /// the same response type, so callers can handle both results alike.
        /// </summary>
        internal Movimientos_Guardar_Ingreso_API GuardarMovimientoIngreso(Movimientos_Guardar_Ingreso_typo data)
        {
            Movimientos_Guardar_Ingreso_API dato = new Movimientos_Guardar_Ingreso_API();
            dato.body = new Movimientos_Guardar_Ingreso_body();
            try
            {
                string url = Program.APIURL + "api/SATPLUS/ordenes/" + data.id_orden + "/asignar_repuesto?id_session=" + Program.id_session;                
                var client = new RestClient(url);
                var request = new RestRequest(Method.POST);
                   request.AddJsonBody(data);
                IRestResponse response = client.Execute(request);
                string json = response.Content;
                dato = JsonConvert.DeserializeObject<Movimientos_Guardar_Ingreso_API>(json) ?? throw new Exception("Respuesta vacia del servidor " + response.ErrorMessage);
                }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                dato.error =  "Error insertando datos de asignar_repuesto id: " + data.id_orden + " y el detalle: " + ex.Message;
                return dato;
            }
            Program.msgsplash = "Listo...";
            return dato;
        }
        /// <summary>
        /// Lists the events of one movement. The id sits in the path under ordenes/eventos, not
        /// under an order id.
        /// </summary>
        internal Movimientos_Eventos_API ObtenerEventos(long id_movimiento)
        {
            Movimientos_Eventos_API dato = new Movimientos_Eventos_API();
            // An empty list rather than null, so a caller can iterate the body after a failure.
            dato.body = new List<Movimientos_Eventos_typo>();
            try
            {
                string url = Program.APIURL + "api/SATPLUS/ordenes/eventos/" + id_movimiento + "?id_session=" + Program.id_session;
                var client = new RestClient(url);
                var request = new RestRequest(Method.GET);
                IRestResponse response = client.Execute(request);
                string json = response.Content;
                dato = JsonConvert.DeserializeObject<Movimientos_Eventos_API>(json) ?? throw new Exception("Respuesta vacia del servidor " + response.ErrorMessage);
                 
            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                dato.error = "Error obteniendo datos de eventos id: " + id_movimiento + " y el detalle: " + ex.Message;
                return dato;
            }
             
            Program.msgsplash = "Listo...";
            return dato;
        }
	    /// <summary>
	    /// Posts the subject wrapped in an Eventos_mailchecker_sol object. The movement id travels
	    /// as a query value, not in the body.
	    /// </summary>
	    internal Eventos_mailchecker_API ObtenerMailCheckerEmail(long id_movimiento, string mail_asunto)
        {
            Eventos_mailchecker_API dato = new Eventos_mailchecker_API();
            dato.body = new Eventos_mailchecker_body();
            Eventos_mailchecker_sol data_sol = new Eventos_mailchecker_sol();
            data_sol.asunto = mail_asunto;
            try
            {
                string url = Program.APIURL + "api/SATPLUS/eventos/mailchecker?id_session=" + Program.id_session + "&id_movimiento=" + id_movimiento;
                var client = new RestClient(url);
                var request = new RestRequest(Method.POST);
                    request.AddJsonBody(data_sol);
                IRestResponse response = client.Execute(request);
                string json = response.Content;
                dato = JsonConvert.DeserializeObject<Eventos_mailchecker_API>(json) ?? throw new Exception("Respuesta vacia del servidor " + response.ErrorMessage);

            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                dato.error = "Error obteniendo mail_token de eventos: " + id_movimiento + " y el detalle: " + ex.Message;
                return dato;
            }

            Program.msgsplash = "Listo...";
            return dato;
        }
        /// <summary>
        /// Reads one movement of an order. The order and movement ids go in the path and id_externo
        /// in the query string. id_externo is always sent, including when it is zero.
        /// </summary>
        internal Ordenes_Detalles_Movimiento_API ObtenerDetalleMovimientoOrden(long id_orden, long id_movimiento, long id_externo)
        {
            Ordenes_Detalles_Movimiento_API dato = new Ordenes_Detalles_Movimiento_API();
            dato.body = new Ordenes_Detalles_Movimiento_Typo();
            try
            {
                string url = Program.APIURL + "api/SATPLUS/ordenes/" + id_orden + "/movimiento/" + id_movimiento + "?id_session=" + Program.id_session + "&id_externo=" + id_externo;
                var client = new RestClient(url);
                var request = new RestRequest(Method.GET);
                IRestResponse response = client.Execute(request);
                string json = response.Content;
                dato = JsonConvert.DeserializeObject<Ordenes_Detalles_Movimiento_API>(json) ?? throw new Exception("Respuesta vacia del servidor " + response.ErrorMessage);
            }
            catch (Exception ex)
            {
                // This method never opens the shared connection, so this Close only matters if
                // some other call on the instance left it open.
                ConLOC.Close();
                Program.msgsplash = "Listo...";
                dato.error = "Error obteniendo datos de movimiento id: " + id_movimiento + " de la orden con id: " + id_orden + ", y el detalle: " + ex.Message;
                return dato;
            }
 
            Program.msgsplash = "Listo...";
            return dato;
        }
        /// <summary>
        /// GET on ordenes/{id}/facturacion. The error text here does not include the order id, so
        /// the caller has to add it if the message must identify the order.
        /// </summary>
        internal Ordenes_Detalles_Facturacion_API ObtenerDetallesFacturacionOrden(long id_orden)
        {
            Ordenes_Detalles_Facturacion_API dato = new Ordenes_Detalles_Facturacion_API();
            dato.body = new Ordenes_Detalles_Facturacion_min_Typo();
            try
            {
                string url = Program.APIURL + "api/SATPLUS/ordenes/" + id_orden + "/facturacion?id_session=" + Program.id_session;
                var client = new RestClient(url);
                var request = new RestRequest(Method.GET);
                IRestResponse response = client.Execute(request);
                string json = response.Content;
                dato = JsonConvert.DeserializeObject<Ordenes_Detalles_Facturacion_API>(json) ?? throw new Exception("Respuesta vacia del servidor " + response.ErrorMessage);
            }
            catch (Exception ex)
            {
                ConLOC.Close();
                Program.msgsplash = "Listo...";
                dato.error = "Error obteniendo datos de facturacion de esta orden: " + ex.Message;
                return dato;
            }

            Program.msgsplash = "Listo...";
            return dato;
         }
        /// <summary>
        /// Main read of a single order by id. The route is ordenes/{id} with no sub-path, and the
        /// body defaults to an empty Ordenes_Detalles_BODY.
        /// </summary>
        internal Ordenes_Detalles_API ObtenerDetallesOrden(long id_orden)
        { 
            Ordenes_Detalles_API dato = new Ordenes_Detalles_API();
            dato.body = new Ordenes_Detalles_BODY();
            try
            {
                string url = Program.APIURL + "api/SATPLUS/ordenes/" + id_orden + "?id_session=" + Program.id_session;
                var client = new RestClient(url);
                var request = new RestRequest(Method.GET);
                IRestResponse response = client.Execute(request);
                string json = response.Content;
                dato = JsonConvert.DeserializeObject<Ordenes_Detalles_API>(json) ?? throw new Exception("Respuesta vacia del servidor " + response.ErrorMessage);
                 
            }
            catch (Exception ex)
            {
                ConLOC.Close();
                Program.msgsplash = "Listo...";
                dato.error = "Error obteniendo datos de esta orden: " + ex.Message;
                return dato;
            }
 
            Program.msgsplash = "Listo...";
            return dato;
        }
        /// <summary>
        /// GET on ordenes/preentrega with the order id as a query value. The body is a list of
        /// Factura_min_body, which stays empty on failure.
        /// </summary>
        internal Pre_entrega_API VerificarEntregaPrevia(long id_orden)
        {
            Pre_entrega_API dato = new Pre_entrega_API();
            dato.body = new List<Factura_min_body>();
            try
            {
                String url = Program.APIURL + "api/SATPLUS/ordenes/preentrega?id_session=" + Program.id_session + "&id_orden=" + id_orden;
                var client = new RestClient(url);
                var request = new RestRequest(Method.GET);
                IRestResponse response = client.Execute(request);
                String json = response.Content;
                dato = JsonConvert.DeserializeObject<Pre_entrega_API>(json) ?? throw new Exception("Respuesta vacia del servidor " + response.ErrorMessage);
            }
            catch (Exception ex)
            {
                ConLOC.Close();
                Program.msgsplash = "Listo...";
                dato.error = "Error obteniendo Adelantos: " + ex.Message;
                return dato;
            }

            Program.msgsplash = "Listo...";
            return dato;
        }
        /// <summary>
        /// Takes an int id where most methods take long. The defaults include an empty historial
        /// list, so after a failure a caller can read dato.body.historial without a null check.
        /// </summary>
        internal Obtener_Adelantos_API ObtenerAdelantos(int id_orden)
        {
            Obtener_Adelantos_API dato = new Obtener_Adelantos_API();
            dato.body = new Obtener_Adelantos_BODY();
            dato.body.historial = new List<Historial_Obtener_Adelantos>();
            try
            {
                String url = Program.APIURL + "api/SATPLUS/ordenes/adelanto/detalle?id_session=" + Program.id_session + "&id_orden=" + id_orden;
                var client = new RestClient(url);
                var request = new RestRequest(Method.GET);
                IRestResponse response = client.Execute(request);
                String json = response.Content;
                dato = JsonConvert.DeserializeObject<Obtener_Adelantos_API>(json) ?? throw new Exception("Respuesta vacia del servidor " + response.ErrorMessage);
            }
            catch (Exception ex)
            {
                ConLOC.Close();
                Program.msgsplash = "Listo...";
                dato.error = "Error obteniendo Adelantos: " + ex.Message;
                return dato;
            }

            Program.msgsplash = "Listo...";
            return dato;
        }
        /// <summary>
        /// Sends both ids as query values on a GET. Any change is made on the server, and the
        /// returned Cambiar_Cliente_API carries the outcome.
        /// </summary>
        internal Cambiar_Cliente_API CambiarClienteaOrden(long id_cliente, long id_orden)
        {
            Cambiar_Cliente_API dato = new Cambiar_Cliente_API();
            dato.body = new Cambiar_Cliente_Body();
            try
            {
                String url = Program.APIURL + "api/SATPLUS/ordenes/cambiar_cliente_id?id_session=" + Program.id_session + "&id_orden=" + id_orden + "&id_cliente=" + id_cliente;
                var client = new RestClient(url);
                var request = new RestRequest(Method.GET);
                IRestResponse response = client.Execute(request);
                String json = response.Content;
                dato = JsonConvert.DeserializeObject<Cambiar_Cliente_API>(json) ?? throw new Exception("Respuesta vacia del servidor " + response.ErrorMessage);
                }
            catch (Exception ex)
            {
                ConLOC.Close();
                Program.msgsplash = "Listo...";
                dato.error = "Error cambiando cliente a orden: " + ex.Message;
                return dato;
            }

            Program.msgsplash = "Listo...";
            return dato;
        }
        /// <summary>
        /// Posts the equipment object. On failure dato.body is the caller's own equipo instance,
        /// because it was placed there before the request.
        /// </summary>
        internal Guardar_Equipo_API GuardarEquipo(Equipo_Typo equipo)
        {
            Guardar_Equipo_API dato = new Guardar_Equipo_API();
            dato.body = equipo;
            try
            {
                String url = Program.APIURL + "api/SATPLUS/ordenes/equipo?id_session=" + Program.id_session;
                var client = new RestClient(url);
                var request = new RestRequest(Method.POST);
                    request.AddJsonBody(equipo);
                IRestResponse response = client.Execute(request);
                String json = response.Content;
                dato = JsonConvert.DeserializeObject<Guardar_Equipo_API>(json) ?? throw new Exception("Respuesta vacia del servidor " + response.ErrorMessage);
            }
            catch (Exception ex)
            {
                ConLOC.Close();
                Program.msgsplash = "Listo...";
                dato.error = "Error cambiando cliente a orden: " + ex.Message;
                return dato;
            }

            Program.msgsplash = "Listo...";
            return dato;
         }
        /// <summary>
        /// Posts the whole checklist and also passes checklist.id in the query string, so the id
        /// must be set on the object before the call.
        /// </summary>
        internal Guardar_Checklist_API GuardarChecklistModificarOrden(Checklist_Orden checklist)
        {
            Guardar_Checklist_API dato = new Guardar_Checklist_API();
            dato.body = new Checklist_Orden();
            try
            {
                String url = Program.APIURL + "api/SATPLUS/ordenes/checklist?id_session=" + Program.id_session + "&id_checklist=" + checklist.id;
                var client = new RestClient(url);
                var request = new RestRequest(Method.POST);
                    request.AddJsonBody(checklist);
                IRestResponse response = client.Execute(request);
                String json = response.Content;
                dato = JsonConvert.DeserializeObject<Guardar_Checklist_API>(json) ?? throw new Exception("Respuesta vacia del servidor " + response.ErrorMessage);
            }
            catch (Exception ex)
            {
                ConLOC.Close();
                Program.msgsplash = "Listo...";
                dato.error = "Error guardando checklist al movimiento: " + ex.Message;
                return dato;
            }
            Program.msgsplash = "Listo...";
            return dato;
        }
        /// <summary>
        /// Searches orders. tipo_busqueda is shifted by one before sending, so 0 is sent as
        /// tipo_busqueda=1 and 2 as 3. Callers pass a zero-based choice.
        /// </summary>
        public Buscar_Ordenes_API BuscarOrdenes(int tipo_busqueda, string criterio)
        {
            Buscar_Ordenes_API dato = new Buscar_Ordenes_API();
            dato.body = new List<Buscar_ordenes_body>();
            try
            {
                string url = Program.APIURL + "api/SATPLUS/ordenes/buscar?id_session=" + Program.id_session + "&tipo_busqueda=" + (tipo_busqueda + 1);
 
                var client = new RestClient(url);
                var request = new RestRequest(Method.POST);
                // The criterion travels inside the whole Buscar_Ordenes_API object, which at this
                // point holds the empty body list and a null error. That object is serialised as
                // the JSON body.
                dato.criterio = criterio;
                request.AddJsonBody(dato);
                IRestResponse response = client.Execute(request);
                string json = response.Content;
                // If deserialisation yields null, reading res.error throws and the catch reports
                // only the exception message. A non-empty server error is prefixed with Error
                // interno and returned with the empty default list.
                Buscar_Ordenes_API res = JsonConvert.DeserializeObject<Buscar_Ordenes_API>(json);
                if (string.IsNullOrEmpty(res.error))
                {
                    dato = res;
                    Program.msgsplash = "Listo...";
                }
                else
                {
                    Program.msgsplash = "Listo...";
                    dato.error = "Error interno: " + res.error;
                    return dato;
                }

            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                dato.error = ex.Message;
                return dato;
            }
            Program.msgsplash = "Listo...";
            return dato;
        }
        /// <summary>
        /// Creates a reprocess for the order with a POST that has no body; the order id is a query
        /// value. The reply is read as Borrar_Movimiento_API.
        /// </summary>
        internal Borrar_Movimiento_API InsertarReproceso(long id_orden)
        {
            Borrar_Movimiento_API dato = new Borrar_Movimiento_API();
            dato.body = new Borrar_Movimiento_BODY();
            try
            {
                string url = Program.APIURL + "api/SATPLUS/ordenes/reprocesos?id_session=" + Program.id_session + "&id_orden=" + id_orden;
                var client = new RestClient(url);
                var request = new RestRequest(Method.POST);
                IRestResponse response = client.Execute(request);
                string json = response.Content;
                dato = JsonConvert.DeserializeObject<Borrar_Movimiento_API>(json) ?? throw new Exception("Respuesta vacia del servidor " + response.ErrorMessage);

                 
            }
            catch (Exception ex)
            {
                ConLOC.Close();
                Program.msgsplash = "Listo...";
                dato.error = "Error Generando Reproceso: " + ex.Message;
                return dato;
            }
            Program.msgsplash = "Listo...";
            return dato;
        }
        /// <summary>
        /// Gets the daily load for one tipo_carga and one day. The date is sent as yyyyMMdd, so the
        /// time of day is dropped and any two DateTime values on the same calendar day produce the
        /// same request.
        /// </summary>
        internal Carga_Diaria_API CargaDiaria(int tipo_carga, string sqlrepa, DateTime YYYYMMDD)
        {
            Carga_Diaria_API dato = new Carga_Diaria_API();
            // The default body has an empty ordenes list, so a failed call still gives the caller
            // an empty list to bind.
            Ordenes_CargaDiaria det = new Ordenes_CargaDiaria();
            dato.body = det;
            dato.body.ordenes = new List<Carga_Diaria_body>();
            try
            {
                // Calling ToString with an explicit format keeps a four-digit year and two-digit
                // month and day, with no separators.
                string url = Program.APIURL + "api/SATPLUS/ordenes/carga_diaria?id_session=" + Program.id_session + "&tipo_carga=" + tipo_carga + "&fecha=" + YYYYMMDD.ToString("yyyyMMdd");
                var client = new RestClient(url);
                var request = new RestRequest(Method.GET);
                IRestResponse response = client.Execute(request);
                string json = response.Content;
                dato = JsonConvert.DeserializeObject<Carga_Diaria_API>(json) ?? throw new Exception("Respuesta vacia del servidor " + response.ErrorMessage);
            }
            catch (Exception ex)
            {
                ConLOC.Close();
                Program.msgsplash = "Listo...";
                dato.error = "Error Obteniendo Datos de Carga Diaria: " + ex.Message;
                return dato;
            }
           
            Program.msgsplash = "Listo...";
            return dato;
        }
        /// <summary>
        /// Posts the edited movement as it stands. The success path returns without setting
        /// Program.msgsplash, so the status text is left as the caller had it.
        /// </summary>
        internal Editar_Movimientos_API GuardarDetallesMovimiento(Movimientos_Orden data_movimiento_actual)
        {
            Editar_Movimientos_API dato = new Editar_Movimientos_API();
            dato.body = new Editar_Movimientos_Body();
            try
            {
                string url = Program.APIURL + "api/SATPLUS/ordenes/modificar/movimientos?id_session=" + Program.id_session;
                var client = new RestClient(url);
                var request = new RestRequest(Method.POST);
                request.AddJsonBody(data_movimiento_actual);
                IRestResponse response = client.Execute(request);
                string json = response.Content;
                dato = JsonConvert.DeserializeObject<Editar_Movimientos_API>(json) ?? throw new Exception("Respuesta vacia del servidor " + response.ErrorMessage);

            }
            catch (Exception ex)
            {
                ConLOC.Close();
                Program.msgsplash = "Listo...";
                dato.error = "Error Guardando Movimineto de Orden: " + ex.Message;
                return dato;
            }
             return dato;
        }
        /// <summary>
        /// GET on ordenes/notas_internas for one order. The body defaults to an empty list.
        /// </summary>
        internal Obtener_Notas_internas_API ObtenerNotasInternas(long id_orden)
        {
            Obtener_Notas_internas_API dato = new Obtener_Notas_internas_API();
            dato.body = new List<Obtener_Notas_internas_body>();
            try
            {
                string url = Program.APIURL + "api/SATPLUS/ordenes/notas_internas?id_session=" + Program.id_session + "&id_orden=" + id_orden;
                var client = new RestClient(url);
                var request = new RestRequest(Method.GET);
                IRestResponse response = client.Execute(request);
                string json = response.Content;
                dato = JsonConvert.DeserializeObject<Obtener_Notas_internas_API>(json) ?? throw new Exception("Respuesta vacia del servidor " + response.ErrorMessage);
            }
            catch (Exception ex)
            {
                ConLOC.Close();
                Program.msgsplash = "Listo...";
                dato.error = "Error obteniendo notas internas de orden: " + ex.Message;
                return dato;
            }

            Program.msgsplash = "Listo...";
            return dato;
        }

        /// <summary>
        /// Loads the movement details of an order. The deserialiser is given
        /// Program.JsonBooleanConverter, so boolean members are read through that converter instead
        /// of Newtonsoft's default handling.
        /// </summary>
        public Detalle_Movimientos_API ObtenerMovimientosOrden(long id_orden)
        {
            Detalle_Movimientos_API dato = new Detalle_Movimientos_API();
            Detalle_Movimientos_Body movorden = new Detalle_Movimientos_Body();
            Orden_typo orden_resumen = new Orden_typo { preventa =  new List<Body_Preventa_orden>(), movimientos = new List<Movimientos_Orden>() };
            try
            { 
                    string url = Program.APIURL + "api/SATPLUS/ordenes/movimientos_detalles?id_session=" + Program.id_session + "&id_orden=" + id_orden;
                    var client = new RestClient(url);
                    var request = new RestRequest(Method.GET);
                    IRestResponse response = client.Execute(request);
                    string json = response.Content;
                    dato = JsonConvert.DeserializeObject<Detalle_Movimientos_API>(json,  new Program.JsonBooleanConverter()) ?? throw new Exception("Respuesta vacia del servidor " + response.ErrorMessage);
                  }
            catch (Exception ex)
            {
                ConLOC.Close();
                Program.msgsplash = "Listo...";
                dato.error = "Error Obteniendo Detalles de orden: " + ex.Message;
                return dato;
            }
            Program.msgsplash = "Listo...";
            return dato;
        }
        /// <summary>
        /// Deletes the last movement in orden.movimientos with HTTP DELETE, sending only its id. An
        /// empty movimientos list makes Last throw before any request, and the catch turns that
        /// into an error. As in GuardarDetallesMovimiento, success leaves Program.msgsplash
        /// unchanged.
        /// </summary>
        internal Borrar_Movimiento_API EliminarMovimientos(Orden_typo orden)
        {
             Borrar_Movimiento_API dato = new Borrar_Movimiento_API();
            dato.body = new Borrar_Movimiento_BODY();
            try
            {
                string url = Program.APIURL + "api/SATPLUS/ordenes/movimientos?id_session=" + Program.id_session + "&id_movimiento=" + orden.movimientos.Last().id;
                var client = new RestClient(url);
                var request = new RestRequest(Method.DELETE);
                IRestResponse response = client.Execute(request);
                string json = response.Content;
                dato = JsonConvert.DeserializeObject<Borrar_Movimiento_API>(json) ?? throw new Exception("Respuesta vacia del servidor " + response.ErrorMessage);

            }
            catch (Exception ex)
            {
                ConLOC.Close();
                Program.msgsplash = "Listo...";
                dato.error = "Error Revirtiendo Movimineto de Orden: " + ex.Message;
                return dato;
            }

            return dato;
        }
        /// <summary>
        /// Reads a checklist from the local checklists table, matching its id column against the
        /// given value. Each of the twenty check and twenty resp columns is copied as text, and a
        /// DBNull cell becomes an empty string through ToString.
        /// </summary>
        public Checklist_Orden BuscarCheckListLocal(int id_movimiento)
        {
            Checklist_Orden chk = new Checklist_Orden();
            try
            {
                // The connection is closed right after Fill and before the rows are copied,
                // because the DataTable already holds them in memory.
                ConLOC.Open();
                string query = "select * from checklists WHERE id = @id_movimiento";
                SQLiteCommand cmd = new SQLiteCommand(query, ConLOC);
                cmd.Parameters.AddWithValue("@id_movimiento", id_movimiento);
                SQLiteDataAdapter da = new SQLiteDataAdapter(cmd);
                DataTable dt = new DataTable();
                da.Fill(dt);
                cmd.Dispose();
                ConLOC.Close();
                // With no matching row the loop never runs and the returned object keeps its
                // defaults. With several rows the last one wins.
                foreach (DataRow row in dt.Rows)
                {
                    chk.check1 = row["check1"].ToString();
                    chk.check2 = row["check2"].ToString();
                    chk.check3 = row["check3"].ToString();
                    chk.check4 = row["check4"].ToString();
                    chk.check5 = row["check5"].ToString();
                    chk.check6 = row["check6"].ToString();
                    chk.check7 = row["check7"].ToString();
                    chk.check8 = row["check8"].ToString();
                    chk.check9 = row["check9"].ToString();
                    chk.check10 = row["check10"].ToString();
                    chk.check11 = row["check11"].ToString();
                    chk.check12 = row["check12"].ToString();
                    chk.check13 = row["check13"].ToString();
                    chk.check14 = row["check14"].ToString();
                    chk.check15 = row["check15"].ToString();
                    chk.check16 = row["check16"].ToString();
                    chk.check17 = row["check17"].ToString();
                    chk.check18 = row["check18"].ToString();
                    chk.check19 = row["check19"].ToString();
                    chk.check20 = row["check20"].ToString();
                    chk.resp1 = row["resp1"].ToString();
                    chk.resp2 = row["resp2"].ToString();
                    chk.resp3 = row["resp3"].ToString();
                    chk.resp4 = row["resp4"].ToString();
                    chk.resp5 = row["resp5"].ToString();
                    chk.resp6 = row["resp6"].ToString();
                    chk.resp7 = row["resp7"].ToString();
                    chk.resp8 = row["resp8"].ToString();
                    chk.resp9 = row["resp9"].ToString();
                    chk.resp10 = row["resp10"].ToString();
                    chk.resp11 = row["resp11"].ToString();
                    chk.resp12 = row["resp12"].ToString();
                    chk.resp13 = row["resp13"].ToString();
                    chk.resp14 = row["resp14"].ToString();
                    chk.resp15 = row["resp15"].ToString();
                    chk.resp16 = row["resp16"].ToString();
                    chk.resp17 = row["resp17"].ToString();
                    chk.resp18 = row["resp18"].ToString();
                    chk.resp19 = row["resp19"].ToString();
                    chk.resp20 = row["resp20"].ToString();
                }
            }
            catch (Exception ex)
            {
                // Errors are shown in a message box instead of being returned. The object,
                // possibly partly filled, is still returned, so callers cannot tell a failure from
                // a missing row.
                MessageBox.Show("Error recogiendo el checklist del movimiento: " + id_movimiento + "- Error: " + ex.Message, "SAT - Checklist", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return chk;
        }
        /// <summary>
        /// GET on ordenes/detalles for one order. The failure path returns without touching
        /// Program.msgsplash; only the success path sets it.
        /// </summary>
        public Detalles_Ordenes_API DetallesLoad(long id_orden)
        {
            Detalles_Ordenes_API dato = new Detalles_Ordenes_API();
            dato.body = new Detalles_Ordenes_Body();
            try
            {
                string url = Program.APIURL + "api/SATPLUS/ordenes/detalles?id_session=" + Program.id_session + "&id_orden=" + id_orden;
                var client = new RestClient(url);
                var request = new RestRequest(Method.GET);

                IRestResponse response = client.Execute(request);
                string json = response.Content;
 
                dato = JsonConvert.DeserializeObject<Detalles_Ordenes_API>(json) ?? throw new Exception("Respuesta vacia del servidor " + response.ErrorMessage);
                
            }
            catch (Exception ex)
            {
                dato.error = "Error Obteniendo DetallesLoad de orden: " + ex.Message;
                return dato;
            }
            Program.msgsplash = "Listo...";
            return dato;
        }
        /// <summary>
        /// Posts the full order object, movements included. No default body is set, so on failure
        /// body is whatever Guardar_Movimiento_API's constructor leaves. The error text also
        /// carries the stack trace.
        /// </summary>
        public Guardar_Movimiento_API GuardarMovimiento(Orden_typo orden_mov)
        {
            Guardar_Movimiento_API dato = new Guardar_Movimiento_API();
            try
            {
               
 
                    String url = Program.APIURL + "api/SATPLUS/ordenes/movimientos?id_session=" + Program.id_session;
                    var client = new RestClient(url);
                    var request = new RestRequest(Method.POST);
                    request.AddJsonBody(orden_mov);
                    IRestResponse response = client.Execute(request);
                    String json = response.Content;
 
                    dato = JsonConvert.DeserializeObject<Guardar_Movimiento_API>(json) ?? throw new Exception("Respuesta vacia del servidor " + response.ErrorMessage);
             }
            catch (Exception ex)
            {
                ConLOC.Close();
                Program.msgsplash = "Listo...";
                dato.error = "Error Guardando Movimiento: " + ex.Message + " - " + ex.StackTrace;
                return dato;
            }
            Program.msgsplash = "Listo...";
            return dato;
        }
        /// <summary>
        /// Builds the name as RCEP-, then Program.id_licencia, Program.id_sucursal, n_orden and
        /// id_movimiento joined by hyphens. For example, 7, 2, 1500 and 33 give RCEP-7-2-1500-33.
        /// preidMov is passed through to the upload unchanged.
        /// </summary>
        public string EditarSubidadeImagenes(string id_movimiento, string preidMov, string n_orden)
        {
            string nombre = "RCEP-" + Program.id_licencia + "-" + Program.id_sucursal + "-" + n_orden + "-" + id_movimiento;
            string Subject = "Imagenes de Recepción de la Orden: " + n_orden;
            // The name is returned whether or not the upload through herra succeeds. On failure
            // the user only gets a warning, and the caller receives the same name as on success.
            if (!herra.EditarSubidadeImagenesenRecepcion(preidMov, nombre, Subject))
            {
                Program.msgsplash = "Listo...";
                MessageBox.Show("Hubo un error subiendo las imagenes asociadas a esta orden...\n\r\n\rPuede continuar la recepcion y agregar las imagenes nuevamente desde: Detalle de Orden > Movimientos > Imagenes", "SAT - Imagenes", MessageBoxButtons.OK, MessageBoxIcon.Warning);
             }
            return nombre;
        }
        /// <summary>
        /// Sends an order to the externos/insertar route. Unlike the other remote calls, this URL
        /// carries no id_session. Company identity goes in the body as id_empresa, recibe and
        /// token.
        /// </summary>
        public Enviar_ZendaTia_API SubirZendatiaExterno(Orden_typo orden, List<Checklist_Pregunta> chk_lleno, string Estado_externo)
        {
            Enviar_ZendaTia_API dato = new Enviar_ZendaTia_API();
            dato.body = new List<Enviar_ZendaTia_Body>();

            // Nothing is sent unless there is an internet connection and the Aldera mode is on.
            // In both failing cases the caller gets an empty body list and an error string, never
            // an exception.
            if (herra.HayInternet() && Program.Aldera)
            {
                try
                {
                    // recibe is the company id with every hyphen removed and outer whitespace
                    // trimmed; for example " AB-12-C" becomes " AB12C" and then AB12C.
                    string corriente = Program.idempresa.Replace("-", "").ToString().Trim();
                  string corriente85 = Program.nomempresa;
                    Enviar_ZendaTia_Body det = new Enviar_ZendaTia_Body();
                    var client = new RestClient(Program.APIURL + "api/SATPLUS/externos/insertar");
                    var request = new RestRequest(Method.POST);
                    det.id_empresa = Program.idempresa;
                    det.recibe = corriente;
                    det.token = Program.ID;
                    det.nombre_taller_externo = orden.tipo_reparacion_externo;
                    det.orden = orden.n_orden_externo;
                    det.modelo = orden.equipo.modelo;
                    det.fabricante = orden.equipo.marca;
                    det.color = orden.equipo.color;
                    det.clave_acc = orden.equipo.clave;
                    det.email_acc = orden.equipo.clave;
                    det.clave_acc = orden.equipo.clave;
                    det.serial = orden.equipo.clave;
                    det.reparacion_solicitada = orden.reparacion_solicitada;
                    det.estado = Estado_externo;
                    // nombre_taller_externo was set from the order above. This later assignment
                    // overwrites it, so Program.nomempresa is the value sent.
                    det.nombre_taller_externo = corriente85;
                    det.checklist = chk_lleno;
                    // The ejecutivo and localizador come from the last movement of the order. An
                    // empty movimientos list throws here and ends in the catch before anything is
                    // sent.
                    det.ejecutivo = orden.movimientos.Last().ejecutivo;
                    det.localizador = orden.movimientos.Last().localizador;
                    det.condicion = orden.condicion;
                    request.AddJsonBody(det);
                    IRestResponse response = client.Execute(request);
                    string json = response.Content;
                    Enviar_ZendaTia_API res = JsonConvert.DeserializeObject<Enviar_ZendaTia_API>(json);
                    if (res == null) throw new Exception("Respuesta vacia del servidor " + response.ErrorMessage);
                    dato = res;
                    // When the reply has no error, the localizador of the last body item is
                    // written locally through ActualizarOrdenExterno. A failed local write keeps
                    // the server's result but appends a note to error, so the caller sees the
                    // reply as failed. An empty reply body makes Last throw, which the catch
                    // reports.
                    if (string.IsNullOrEmpty(dato.error))
                    {
                        if (!ActualizarOrdenExterno(orden.id, dato.body.Last().localizador))
                        {
                            dato.error += " No se pudo actualizar la orden externa";
                        }
                        return dato;
                        
                    }
                    else
                    {
                        return dato;
                    }
                 }
                catch (Exception ex)
                {
                    // error is extended with +=, which treats null as empty, so a fresh object
                    // gets the message starting with a space. Any text the server already put
                    // there is kept in front.
                    dato.error += " Error en Metodo Subir Externo a ZendaTia: " + ex.Message + " - " + ex.StackTrace;
                    return dato;
                }
            }
            else
            {
                dato.error += " Para Procesar esta orden debe tener una conexión a internet activa ";
                return dato;
            }
        }
        /// <summary>
        /// Writes localizador into the local Movimientos table, on the row whose id equals idorden.
        /// It returns true once the command runs, even when no row matched, because the
        /// affected-row count is not checked.
        /// </summary>
        public bool ActualizarOrdenExterno(long idorden, string localizador)
        {
            // actualizameos el localizador en la orden
            try
            {
                ConLOC.Open();
                string query = "UPDATE Movimientos SET Localizador = @localizador Where id = @idorden";
                SQLiteCommand cmd = new SQLiteCommand(query, ConLOC);
                cmd.Parameters.AddWithValue("@localizador", localizador);
                cmd.Parameters.AddWithValue("@idorden", idorden);
                cmd.ExecuteNonQuery();
                cmd.Dispose();
                ConLOC.Close();
                return true;
            }
            catch (Exception ex)
            {
                // Closes the connection before the dialog, so it is not left open while the modal
                // box waits.
                ConLOC.Close();
                MessageBox.Show("Error Guardando Localizador Externo: " + ex.Message, "SAT - Externos - Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
        /// <summary>
        /// Wraps each string from dgv in a Buscar_Localizador_body and posts only that list, not
        /// the wrapper object. Empty input returns at once with an empty body and no request.
        /// </summary>
        internal Buscar_Localizador_API VerificarEstado(List<string> dgv)
        {
            Buscar_Localizador_API dato = new Buscar_Localizador_API();
            dato.body = new List<Buscar_Localizador_body>();
            try
            {
                foreach (string i in dgv) {
                    Buscar_Localizador_body det = new Buscar_Localizador_body();
                    det.localizador = i;
                    dato.body.Add(det);
                }
                if (dato.body.Count==0) { dato.body.Clear();  Program.msgsplash = "Listo..."; return dato; }

                
                    string url = Program.APIURL + "api/SATPLUS/ordenes/carga_diaria/externos?id_session=" + Program.id_session;
                    var client = new RestClient(url);
                    var request = new RestRequest(Method.POST);
                    request.AddJsonBody(dato.body);
                    IRestResponse response = client.Execute(request);
                    string json = response.Content;
                    // On success the object that held the sent list is replaced by the server's
                    // reply, so the caller no longer sees the localizadores it passed in.
                    dato = JsonConvert.DeserializeObject<Buscar_Localizador_API>(json) ?? throw new Exception("Respuesta vacia del servidor " + response.ErrorMessage);

                Program.msgsplash = "Listo...";
                return dato;
            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                // The message carries the stack trace after a blank line, so it is meant for
                // display in a multi-line box.
                dato.error = "Error Obteniendo Estado de Externo de Carga Diaria: " + ex.Message + "\n\r\n\r" + ex.StackTrace;
                return dato;
            }
        }

        /// <summary>
        /// Takes data from one of two sources: the API when Program.Aldera is set, otherwise a
        /// local SQLite join. In API mode, a failed connectivity check returns an error at once,
        /// without touching Program.msgsplash.
        /// </summary>
        internal Reprocesos_API DetallesReprocesos(long id_orden)
        {
            Reprocesos_API dato = new Reprocesos_API();
            dato.body = new Reprocesos_Body();
            try
                { 
                //verificamos la conexion con la api
                    if (Program.Aldera)
                    {
                        if (!herra.HayInternet())
                        {
                            dato.error = "No se detecto una conexion a internet, vuelve a intentarlo luego";
                            return dato;
                        }
                    // The inner catch keeps API failures away from the outer handler, so both
                    // branches reach the common exit that sets Program.msgsplash.
                    try
                    {
                        string url = Program.APIURL + "api/SATPLUS/ordenes/reprocesos?id_session=" + Program.id_session + "&id_orden=" + id_orden;
                        var client = new RestClient(url);
                        var request = new RestRequest(Method.GET);
                        IRestResponse response = client.Execute(request);
                        string json = response.Content;
                        dato = JsonConvert.DeserializeObject<Reprocesos_API>(json) ?? throw new Exception("Respuesta vacia del servidor " + response.ErrorMessage);
                         }
                    catch (Exception ex)
                    {
                        Program.msgsplash = "Listo...";
                        dato.error += " Error Obteniendo Detalles de Reprocesos: " + ex.Message + " - " + ex.StackTrace;
                    }
                }
                else
                {
                    ConLOC.Open();
                    // The left joins keep the order row even when it has no reprocess, employee or
                    // repair type, and grouping by id_orden collapses duplicates to one row per
                    // order.
                    string query = "select o.id as id_orden, o.Orden, o.fecha_pactada, u.nombre, r.id_empleado, tr.nombre as nombre_tipo_reparacion from sp_ordenes as o left join sp_reprocesos as r on o.id = r.id_orden left JOIN sp_tipos_reparaciones as tr on o.id_tipo_reparacion = tr.id left JOIN sp_usuarios as u on r.id_empleado = u.id where o.id = @id_orden group by id_orden";
                    SQLiteCommand cmd = new SQLiteCommand(query, ConLOC);
                    cmd.Parameters.AddWithValue("@id_orden", id_orden);
                    SQLiteDataAdapter da = new SQLiteDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    cmd.Dispose();
                    ConLOC.Close();
                    // If the order has no reprocess row, id_empleado is DBNull and ToString gives
                    // an empty string. Convert.ToInt32 then throws FormatException, which the
                    // outer catch records, while the fields already set above it stay filled.
                    foreach (DataRow row in dt.Rows)
                    {
                        dato.body.id_orden = Convert.ToInt32(row["id_orden"].ToString());
                        dato.body.n_orden = Convert.ToInt32(row["Orden"].ToString());
                        dato.body.fecha_pactada = Convert.ToDateTime(row["fecha_pactada"].ToString());
                        dato.body.nombre = row["nombre"].ToString();
                        dato.body.id_empleado = Convert.ToInt32(row["id_empleado"].ToString());
                        dato.body.nombre_tipo_reparacion = row["nombre_tipo_reparacion"].ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                dato.error += " Error buscando Detalles de Reprocesos: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return dato;
        }
             /// <summary>
             /// Sends id_orden, motivo and aprobado inside the default body. On failure the caller
             /// gets that same body back, values included, along with the error.
             /// </summary>
             internal Guardar_Reprocesos_API GuardarReproceso(long id_orden, string motivo, bool aprobado)
        {
            Guardar_Reprocesos_API dato = new Guardar_Reprocesos_API();
            dato.body = new Guardar_Reprocesos_Body();
            try
            {
                string url = Program.APIURL + "api/SATPLUS/ordenes/reprocesos/guardar?id_session=" + Program.id_session;
                var client = new RestClient(url);
                var request = new RestRequest(Method.POST);
                 dato.body.id_orden = id_orden;
                dato.body.motivo = motivo;
                dato.body.aprobada = aprobado;
                request.AddJsonBody(dato.body);
 
                IRestResponse response = client.Execute(request);
                string json = response.Content;
                dato = JsonConvert.DeserializeObject<Guardar_Reprocesos_API>(json) ?? throw new Exception("Respuesta vacia del servidor " + response.ErrorMessage);
                 
            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                dato.error += " Error Guardando Detalles del Reproceso: " + ex.Message;
            }

             
            Program.msgsplash = "Listo...";
            return dato;
        }
          /// <summary>
          /// Posts the note as the message field of the body, with the order id in the query
          /// string. A failed call returns the body still holding the note text, so the caller can
          /// retry without losing it.
          /// </summary>
          internal Guardar_Nota_Interna_API GuardarNotaInterna(long id_orden, string nota_interna)
        {
            Guardar_Nota_Interna_API dato = new Guardar_Nota_Interna_API();
            dato.body = new Guardar_Nota_Interna_body();
                 try
            {
                string url = Program.APIURL + "api/SATPLUS/ordenes/notas_internas/?id_session=" + Program.id_session + "&id_orden=" + id_orden;
                var client = new RestClient(url);
                var request = new RestRequest(Method.POST);
                dato.body.message = nota_interna;
                request.AddJsonBody(dato.body);

                IRestResponse response = client.Execute(request);
                string json = response.Content;
                dato = JsonConvert.DeserializeObject<Guardar_Nota_Interna_API>(json) ?? throw new Exception("Respuesta vacia del servidor " + response.ErrorMessage);
                Program.msgsplash = "Listo...";
            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                dato.error += " Error Guardando Nota interna: " + ex.Message;
               }
            Program.msgsplash = "Listo...";
            return dato;
        }
    }
}
