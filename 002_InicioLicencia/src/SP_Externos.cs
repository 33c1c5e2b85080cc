/*
 * Calls the remote API at `Program.APIURL` to read, verify, add, edit and delete external workshop
 * records, and to post, verify and cancel external shipments of a repair order. `CargarTaller`
 * also has a local SQLite path used when `Program.SATPlus` is false. Each method builds a URL,
 * usually with `Program.id_session` in the query string, runs a synchronous RestSharp request and
 * deserializes the content with Newtonsoft.Json. Failures become text in the returned object's
 * `error` field instead of being thrown, so callers must check `error`. The methods also update
 * the shared `Program.msgsplash` text, setting it to "Listo..." on every exit.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using RestSharp;
using Newtonsoft.Json;
using Humanizer;
using System.Linq;
using HtmlAgilityPack;
using System.Drawing.Imaging;

namespace Inicio_Licencia
{
    class SP_Externos
    {
        /// <summary>
        /// Per-instance connection, only opened and closed inside `CargarTaller`. The static
        /// `Conlocal` below is initialized before this instance initializer runs, so the connection
        /// string is already set.
        /// </summary>
        private SQLiteConnection ConLOC = new SQLiteConnection(Conlocal);
        /// <summary>
        /// Read once from the application configuration when the type initializes. If the named
        /// entry is missing, indexing returns null and `ToString` throws, so no instance can be
        /// created.
        /// </summary>
        private static string Conlocal = System.Configuration.ConfigurationManager.ConnectionStrings["RenraliaDB"].ToString();

        /// <summary>
        /// POSTs `data` as JSON to the cancel endpoint for `id_externo`. On any failure it returns
        /// the pre-built response, whose `body` is an empty `Cancelar_Externo_BODY`, with `error`
        /// filled in. Unlike the workshop calls, it does not set a "Buscando" message first.
        /// </summary>
        public Cancelar_Externo_API CancelarEnvioExternos(long id_externo, Cancelar_Externo_REQ data)
        {
            Cancelar_Externo_API response = new Cancelar_Externo_API();
            response.body = new Cancelar_Externo_BODY();

            try
            {
                string URL = Program.APIURL + "api/SATPLUS/externos/" + id_externo.ToString() + "/cancelar" + "?id_session=" + Program.id_session;
                var client = new RestClient(URL);
                var request = new RestRequest(Method.POST);
                request.AddJsonBody(data);
                IRestResponse response2 = client.Execute(request);
                var Clien_Request_1 = response2.Content;

                // Deserialization yields null for empty content. The `?? throw` turns that into an
                // exception carrying RestSharp's `ErrorMessage`, so network failures reach the
                // catch instead of returning null.
                response = JsonConvert.DeserializeObject<Cancelar_Externo_API>(Clien_Request_1) ?? throw new Exception("Respuesta vacia del servidor " + response2.ErrorMessage);
            }
            catch (Exception d)
            {
                Program.msgsplash = "Listo...";
                response.error = "Error cancelando externo del id: "+ id_externo.ToString() + ", con el mensaje" + d.Message;

                return response;
            }


            Program.msgsplash = "Listo...";
            return response;
        }

        /// <summary>
        /// GETs the verification for the document in `idempresa`. A reply with an empty `error` is
        /// returned as is. A reply with an error gets a prefix and is copied into a fresh response
        /// without its body.
        /// </summary>
        public Verificar_Taller_Externo_API VerificarTaller(string idempresa)
        {
            Program.msgsplash = "Buscando Talleres";
            Verificar_Taller_Externo_API response = new Verificar_Taller_Externo_API();

            try
            {
                string URL = Program.APIURL + "api/SATPLUS/talleres/verificar" + "?id_session=" + Program.id_session + "&documento_taller="+idempresa;
                var client = new RestClient(URL);
                var request = new RestRequest(Method.GET);
                IRestResponse response2 = client.Execute(request);
                var Clien_Request_1 = response2.Content;

                var response_1 = JsonConvert.DeserializeObject<Verificar_Taller_Externo_API>(Clien_Request_1, new Program.JsonBooleanConverter());
                // If deserialization returned null, reading `.error` throws a
                // `NullReferenceException`, which the catch below reports as a data error.
                if (String.IsNullOrEmpty(response_1.error) == true)
                {
                    response =  response_1;
                }
                else
                {
                    Program.msgsplash = "Listo...";
                    response.error = "Recuperando Verificación de Talleres: " + response_1.error;
                    return response;
                } 
            }
            catch (Exception d)
            {
                Program.msgsplash = "Listo...";
                response.error = "Error Obteniendo Datos de Verificación de Talleres: " + d.Message;
                return response;
            }


            Program.msgsplash = "Listo...";
            return response;
        }

        /// <summary>
        /// Identifies the request by `Program.id_licencia` and `Program.id_sucursal` instead of the
        /// session id. `body` is preset to an empty list, so on the error paths callers still get a
        /// list rather than null.
        /// </summary>
        public Taller_Externo_API CargarTallerMigracion(int id_taller_SAT)
        {
            Program.msgsplash = "Buscando Talleres";
            Taller_Externo_API response = new Taller_Externo_API();
            response.body = new List<Taller_Externo_Typo>();

            try
            {
                string URL = Program.APIURL + "api/SATPLUS/talleres/migracion" + "?id_licencia=" + Program.id_licencia + "&id_taller=" + id_taller_SAT.ToString() + "&id_sucursal=" + Program.id_sucursal;
                var client = new RestClient(URL);
                var request = new RestRequest(Method.GET);
                IRestResponse response2 = client.Execute(request);
                var Clien_Request_1 = response2.Content;

                var response_1 = JsonConvert.DeserializeObject<Taller_Externo_API>(Clien_Request_1, new Program.JsonBooleanConverter());
                if (String.IsNullOrEmpty(response_1.error) == true)
                {
                    response = response_1;
                }
                else
                {
                    Program.msgsplash = "Listo...";
                    response.error = "Recuperando Talleres: " + response_1.error;
                    return response;
                }
            }
            catch (Exception d)
            {
                Program.msgsplash = "Listo...";
                response.error = "Error Obteniendo Datos de Talleres: " + d.Message;
                return response;
            }


            Program.msgsplash = "Listo...";
            return response;
        }

        /// <summary>
        /// Sends a DELETE with the workshop id in the query string. It uses the same `?? throw`
        /// guard as `CancelarEnvioExternos`, and `body` is preset to a `message_ok` for the catch
        /// path.
        /// </summary>
        internal Eliminar_Taller_Externo_API EliminarTaller(long id_taller)
        {
            Program.msgsplash = "Buscando Talleres";
            Eliminar_Taller_Externo_API response = new Eliminar_Taller_Externo_API();
            response.body = new message_ok();

            try
            {
                string URL = Program.APIURL + "api/SATPLUS/talleres/" + "?id_session=" + Program.id_session + "&id_taller=" + id_taller.ToString();
                var client = new RestClient(URL);
                var request = new RestRequest(Method.DELETE);
                IRestResponse response2 = client.Execute(request);
                var Clien_Request_1 = response2.Content;

                response = JsonConvert.DeserializeObject<Eliminar_Taller_Externo_API>(Clien_Request_1, new Program.JsonBooleanConverter()) ?? throw new Exception("Respuesta vacia del servidor " + response2.ErrorMessage);
            }
            catch (Exception d)
            {
                Program.msgsplash = "Listo...";
                response.error = "Error Obteniendo Datos de Verificación de Talleres: " + d.Message;
                return response;
            }


            Program.msgsplash = "Listo...";
            return response;
        }

        /// <summary>
        /// Loads workshops from one of two sources. With `Program.SATPlus` true, it asks the API,
        /// filtering by `id_taller` and `numero_documento`. Otherwise it reads the local Talleres
        /// table and maps each row to a `Taller_Externo_Typo`.
        /// </summary>
        public Taller_Externo_API CargarTaller(long id_taller, string numero_documento = null)
        {
            Program.msgsplash = "Buscando Talleres";
            Taller_Externo_API response = new Taller_Externo_API();

            try
            {
                if (Program.SATPlus == true)
                {
                    string URL = Program.APIURL + "api/SATPLUS/talleres" + "?id_session=" + Program.id_session + "&id_taller="+id_taller.ToString()+"&documento="+numero_documento;
                    var client = new RestClient(URL);
                    var request = new RestRequest(Method.GET);
                    IRestResponse response2 = client.Execute(request);
                    var Clien_Request_1 = response2.Content;

                    var response_1 = JsonConvert.DeserializeObject<Taller_Externo_API>(Clien_Request_1, new Program.JsonBooleanConverter());
                    if (String.IsNullOrEmpty(response_1.error) == true)
                    {
                        response = response_1;
                    }
                    else
                    {
                        Program.msgsplash = "Listo...";
                        response.error = "Recuperando Talleres: " + response_1.error;
                        return response;
                    }
                }
                else
                {
                    // In SQL, `eliminado != 1` is not true when `eliminado` is NULL. So this full
                    // list, newest `Fecha` first, leaves out rows with a NULL flag, while the
                    // by-document query below keeps them through its `is null` test.
                    string query = "SELECT * From Talleres where eliminado != 1 order by Fecha DESC";
                    if (String.IsNullOrEmpty(numero_documento) == false)
                    {
                        query = "SELECT * From Talleres where Cuit = @cuit and (eliminado != 1 or eliminado is null)";
                    }

                    // Open, fill and close run in sequence. The rows are copied into the
                    // `DataTable` before the connection closes, and the mapping loop works on that
                    // copy.
                    ConLOC.Open();
                    SQLiteCommand cmd = new SQLiteCommand(query, ConLOC);
                    cmd.Parameters.AddWithValue("@id_taller", id_taller);
                    cmd.Parameters.AddWithValue("@cuit", numero_documento);
                    SQLiteDataAdapter da = new SQLiteDataAdapter(cmd);
                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    cmd.Dispose();
                    ConLOC.Close();

                    foreach (DataRow dr in dt.Rows)
                    {
                        Taller_Externo_Typo t = new Taller_Externo_Typo();

                        // `id` is set only when the column holds text. Otherwise it keeps its
                        // default, and `Convert.ToInt32` parses the string form of the value.
                        if (String.IsNullOrEmpty(dr["id"].ToString()) == false)
                        {
                            t.id = Convert.ToInt32(dr["id"].ToString());
                        }
                        t.nombre = dr["Nombre"].ToString();
                        t.documento_numero = dr["Cuit"].ToString();
                        t.codigo_pais = dr["Cpais"].ToString();
                        // When a country code is stored, the phone passes through
                        // `Herramientas.QuitarCodigoPais` with that code. With an empty code the
                        // raw phone text is kept.
                        if(t.codigo_pais.Length > 0)
                        {
                            t.telefono = Herramientas.QuitarCodigoPais(dr["Telefono"].ToString(), t.codigo_pais);
                        }
                        else
                        {
                            t.telefono = dr["Telefono"].ToString();
                        }
                        t.direccion = dr["Direccion"].ToString();
                        t.email = dr["Email"].ToString();
                        t.habilitado = false;
                        // Comparison ignores case through `ToLower`: "SI" or "Si" gives true, and
                        // any other text, including empty, leaves false. `Aldera` below follows
                        // the same rule.
                        if (dr["Habilitado"].ToString().ToLower() == "si")
                        {
                            t.habilitado = true;
                        }
                        t.aldera = false;
                        if (dr["Aldera"].ToString().ToLower() == "si")
                        {
                            t.aldera = true;
                        }
                        t.plataforma_notificacion = dr["Plat"].ToString();
                        response.body.Add(t);
                    }
                }
            }
            catch (Exception d)
            {
                Program.msgsplash = "Listo...";
                response.error = "Error Obteniendo Datos de Talleres: " + d.Message;
                return response;
            }


            Program.msgsplash = "Listo...";
            return response;
        }

        /// <summary>
        /// Remote-only variant for the admin endpoint. When `Program.SATPlus` is false, nothing is
        /// requested and an empty response with no error comes back.
        /// </summary>
        public Taller_Externo_API CargarTallerAdmin()
        {
            Program.msgsplash = "Buscando Talleres";
            Taller_Externo_API response = new Taller_Externo_API();

            try
            {
                if (Program.SATPlus == true)
                {
                    string URL = Program.APIURL + "api/SATPLUS/talleres/admin" + "?id_session=" + Program.id_session;
                    var client = new RestClient(URL);
                    var request = new RestRequest(Method.GET);
                    IRestResponse response2 = client.Execute(request);
                    var Clien_Request_1 = response2.Content;

                    var response_1 = JsonConvert.DeserializeObject<Taller_Externo_API>(Clien_Request_1, new Program.JsonBooleanConverter());
                    if (String.IsNullOrEmpty(response_1.error) == true)
                    {
                        response = response_1;
                    }
                    else
                    {
                        Program.msgsplash = "Listo...";
                        response.error = "Recuperando Talleres: " + response_1.error;
                        return response;
                    }
                }
            }
            catch (Exception d)
            {
                Program.msgsplash = "Listo...";
                response.error = "Error Obteniendo Datos de Talleres: " + d.Message;
                return response;
            }


            Program.msgsplash = "Listo...";
            return response;
        }

        /// <summary>
        /// PUTs the whole workshop object as JSON. With `Program.SATPlus` false, no request is made
        /// and an empty response without an error is returned, so callers cannot tell that case
        /// from success by `error` alone.
        /// </summary>
        internal Taller_Externo_API EditarTaller(Taller_Externo_Typo taller_ext_editar)
        {
            Taller_Externo_API response = new Taller_Externo_API();
            try
            {
                if (Program.SATPlus == true)
                {
                    string URL = Program.APIURL + "api/SATPLUS/talleres" + "?id_session=" + Program.id_session;
                    var client = new RestClient(URL);
                    var request = new RestRequest(Method.PUT);
                    request.AddJsonBody(taller_ext_editar);
                    IRestResponse response2 = client.Execute(request);
                    var Clien_Request_1 = response2.Content;

                    var response_1 = JsonConvert.DeserializeObject<Taller_Externo_API>(Clien_Request_1, new Program.JsonBooleanConverter());
                    if (String.IsNullOrEmpty(response_1.error) == true)
                    {
                        response = response_1;
                    }
                    else
                    {
                        Program.msgsplash = "Listo...";
                        response.error = "Error Editando Talleres: " + response_1.error;
                        return response;
                    }
                }
            }
            catch (Exception d)
            {
                Program.msgsplash = "Listo...";
                response.error = "Error Editando Datos de Talleres: " + d.Message;
                return response;
            }


            Program.msgsplash = "Listo...";
            return response;
        }

        /// <summary>
        /// Same flow as `EditarTaller`, but with POST, so the API receives a new workshop rather
        /// than an update. The same empty, error-free response is returned when `Program.SATPlus`
        /// is false.
        /// </summary>
        internal Taller_Externo_API GuardarTaller(Taller_Externo_Typo taller_ext_editar)
        {
            Taller_Externo_API response = new Taller_Externo_API();
            try
            {
                if (Program.SATPlus == true)
                {
                    string URL = Program.APIURL + "api/SATPLUS/talleres" + "?id_session=" + Program.id_session;
                    var client = new RestClient(URL);
                    var request = new RestRequest(Method.POST);
                    request.AddJsonBody(taller_ext_editar);
                    IRestResponse response2 = client.Execute(request);
                    var Clien_Request_1 = response2.Content;

                    var response_1 = JsonConvert.DeserializeObject<Taller_Externo_API>(Clien_Request_1, new Program.JsonBooleanConverter());
                    if (String.IsNullOrEmpty(response_1.error) == true)
                    {
                        response = response_1;
                    }
                    else
                    {
                        Program.msgsplash = "Listo...";
                        response.error = "Error Guardando Talleres: " + response_1.error;
                        return response;
                    }
                }
            }
            catch (Exception d)
            {
                Program.msgsplash = "Listo...";
                response.error = "Error Guardando Datos de Talleres: " + d.Message;
                return response;
            }


            Program.msgsplash = "Listo...";
            return response;
        }
        /// <summary>
        /// GETs the shipment matching `localizador` and `id_externo`. It deserializes without
        /// `JsonBooleanConverter`, and uses the `?? throw` guard so an empty reply becomes an error
        /// message.
        /// </summary>
        internal Enviar_ZendaTia_API VerificarLocalizador(string localizador, long id_externo)
        {
            Enviar_ZendaTia_API response = new Enviar_ZendaTia_API();
            response.body = new List<Enviar_ZendaTia_Body>();

            try
            {
                string URL = Program.APIURL + "api/SATPLUS/externos" + "?id_session=" + Program.id_session + "&localizador=" + localizador + "&id_externo="+id_externo.ToString();
                var client = new RestClient(URL);
                var request = new RestRequest(Method.GET);
                IRestResponse response2 = client.Execute(request);
                var Clien_Request_1 = response2.Content;

                response = JsonConvert.DeserializeObject<Enviar_ZendaTia_API>(Clien_Request_1) ?? throw new Exception("Respuesta vacia del servidor " + response2.ErrorMessage);
            }
            catch (Exception d)
            {
                Program.msgsplash = "Listo...";
                response.error = "Error Verificando Localizador: " + d.Message;
                return response;
            }


            Program.msgsplash = "Listo...";
            return response;
        }
        /// <summary>
        /// Builds one shipment payload from the order and its last movement, then POSTs it. The
        /// `estado`, `orden`, `localizador`, `precio` and description fields depend on that
        /// movement's `estado`. The equipment, employee, workshop, checklist and condition fields
        /// are copied in every case.
        /// </summary>
        internal Enviar_ZendaTia_API SubirExternoZendaTia(Orden_typo orden, bool liberar_transito)
        {
            Enviar_ZendaTia_API response = new Enviar_ZendaTia_API();
            response.body = new List<Enviar_ZendaTia_Body>();
            Enviar_ZendaTia_Body Datos = new Enviar_ZendaTia_Body();

            try
            {
                Datos.id_empresa = Program.idempresa;
                // `Last()` throws `InvalidOperationException` when `movimientos` is empty. The
                // catch turns that into an `error` message, so an order with no movements never
                // reaches the API.
                Datos.id_movimiento = orden.movimientos.Last().id;
                Datos.recibe = orden.movimientos.Last().taller_externo.documento_numero;
                Datos.token = Program.ID;
                Datos.tipo_reparacion = orden.nombre_tipo_reparacion;
                Datos.modelo = orden.equipo.modelo;
                Datos.fabricante = orden.equipo.marca;
                Datos.color = orden.equipo.color;
                Datos.clave_pantalla = orden.equipo.clave;
                Datos.email_acc = orden.equipo.email_acc;
                Datos.clave_acc = orden.equipo.clave_acc;
                Datos.serial = orden.equipo.serial;

                // Runs before the state checks below, which are independent `if`s. For example,
                // with `liberar_transito` true and a last `estado` of "Externo", `Datos.estado`
                // ends as "En Transito", not the cancel text.
                if(liberar_transito == true)
                {
                    Datos.estado = "Envio Externo Cancelado";
                    Datos.orden = orden.n_orden;
                    Datos.localizador = orden.movimientos.Last().localizador;
                }

                if (orden.movimientos.Last().estado == "Externo")
                {
                    Datos.estado = "En Transito";
                    Datos.orden = orden.n_orden;
                    Datos.reparacion_solicitada = orden.movimientos.Last().motivo;
                }
                // `Datos.orden` is assigned twice in this block, and the later value,
                // `n_orden_externo`, is the one sent.
                if (orden.movimientos.Last().estado == "Recibido" || orden.movimientos.Last().estado == "Espera Ingreso")
                {
                    Datos.estado = "Recibido Externo";
                    Datos.orden = orden.n_orden;
                    Datos.reparacion_solicitada = orden.movimientos.Last().motivo;
                    Datos.localizador = orden.movimientos.Last().localizador;
                    Datos.orden = orden.n_orden_externo;
                }
                // For "Reparado" and "Sin Reparacion", the payload takes the order `total` as
                // price and the movement `descripcion` instead of `motivo`. For example, a total
                // of 1500 goes out as `precio` 1500 with state "Reparado Externo".
                if (orden.movimientos.Last().estado == "Reparado")
                {
                    Datos.precio = orden.total;
                    Datos.estado = "Reparado Externo";
                    Datos.localizador = orden.movimientos.Last().localizador;
                    Datos.reparacion_solicitada = orden.movimientos.Last().descripcion;
                    Datos.orden = orden.n_orden_externo;
                }
                if (orden.movimientos.Last().estado == "Sin Reparacion")
                {
                    Datos.precio = orden.total;
                    Datos.estado = "Sin Reparacion Externo";
                    Datos.localizador = orden.movimientos.Last().localizador;
                    Datos.reparacion_solicitada = orden.movimientos.Last().descripcion;
                    Datos.orden = orden.n_orden_externo;
                }
                // Set after the state blocks, whatever `estado` was chosen. If no block matched
                // and `liberar_transito` is false, `Datos.estado` keeps its default value.
                Datos.ejecutivo = Program.Nombre;
                Datos.nombre_taller_externo = orden.movimientos.Last().taller_externo.nombre;
                Datos.checklist = orden.movimientos.Last().checklist_recepcion;
                Datos.condicion = orden.movimientos.Last().condicion;

                // Same endpoint path as `VerificarLocalizador`, but with POST: this call sends the
                // shipment, while that one only looks it up.
                string URL = Program.APIURL + "api/SATPLUS/externos" + "?id_session=" + Program.id_session;
                var client = new RestClient(URL);
                var request = new RestRequest(Method.POST);
                request.AddJsonBody(Datos);
                IRestResponse response2 = client.Execute(request);
                var Clien_Request_1 = response2.Content;

                var response_1 = JsonConvert.DeserializeObject<Enviar_ZendaTia_API>(Clien_Request_1, new Program.JsonBooleanConverter());
                if (String.IsNullOrEmpty(response_1.error) == true)
                {
                    response = response_1;
                }
                else
                {
                    Program.msgsplash = "Listo...";
                    response.error = "Error Respuesta, Guardando Orden ZendaTia Externa: "+response_1.error;
                    return response;
                }
            }
            catch (Exception d)
            {
                Program.msgsplash = "Listo...";
                response.error = "Error Procesando, Guardado Orden ZendaTia Externa: " + d.Message;
                return response;
            } 

            Program.msgsplash = "Listo...";
            return response;
        }


    }
}
