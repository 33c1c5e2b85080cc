/*
 * Wraps the SATPLUS inventory endpoints for transfers and inventory movements, with a local SQLite
 * fallback for two of the movement reads. Each API call builds its URL from Program.APIURL and
 * Program.id_session, sends one RestSharp request, and deserializes the JSON reply into a response
 * envelope that has body and error fields. Each method fills the envelope's body before the call,
 * so a failure still returns a non-null body; the exception message goes into error, and
 * Program.msgsplash is set to "Listo..." on both the success and the exception paths. CargaInicial
 * and CargarDetallesMovimientosIngreso branch on Program.SATPlus: when it is set they check
 * connectivity through Herramientas and call the API, otherwise they query the local database
 * through the shared ConLOC connection.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using RestSharp;
using Newtonsoft.Json;

namespace Inicio_Licencia
{
    /// <summary>
    /// The only instance state is the Herramientas helper and the ConLOC connection; every other
    /// value lives in the locals of each call.
    /// </summary>
    class SP_Inventario
    {
        /// <summary>
        /// Used only by the SATPlus branches, to check internet connectivity before calling the
        /// API.
        /// </summary>
        Herramientas herra = new Herramientas();

        #region Transferencia de inventario
        /// <summary>
        /// Accion que permite guardar una solicitud de trasnferencia de inventario
        /// en la API
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        internal Inventario_Transferencias_Guardar_API GuardarTransferenciaInventario(Inventario_Transferencias_Guardar_body data)
        {
            // The envelope starts with an empty body so the catch path can return it with only
            // error set, and callers reading response.body after a failure do not get null.
            Inventario_Transferencias_Guardar_API response = new Inventario_Transferencias_Guardar_API();
            response.body = new Inventario_Transferencias_Guardar_body();
            try
            {
                // Program.APIURL is joined directly to "api/...", so it has to end with a slash;
                // the session id travels as a query parameter.
                string URL = Program.APIURL + "api/SATPLUS/inventario/transferencias/" + "?id_session=" + Program.id_session;
                var client = new RestClient(URL);
                var restRequest = new RestRequest(Method.POST);
                // The transfer body is serialized as JSON into the POST request body.
                restRequest.AddJsonBody(data);
                var resContent = client.Execute(restRequest);
                var output = resContent.Content;
                // This replaces the preset envelope entirely. An empty response content yields
                // null here, which is reported through the error field instead.
                var parsed = JsonConvert.DeserializeObject<Inventario_Transferencias_Guardar_API>(output);
                // RestSharp's Execute reports transport failures through ErrorMessage instead of
                // throwing, so a null parse result is turned into an exception here and reaches
                // the catch block. It carries that message when present, or a generic one
                // otherwise.
                if (parsed == null) throw new Exception(resContent.ErrorMessage ?? "Respuesta vacia del servicio");
                response = parsed;
            }
            catch (Exception ex)
            {
                // Program.msgsplash ends as "Listo..." on the failure path as well as on the
                // success path below.
                Program.msgsplash = "Listo...";
                // The exception text is appended to a fixed prefix: a message M becomes "Error
                // guardando solicitud de transferencias de inventario: M". Callers tell failure
                // apart by this field, because the exception is not rethrown.
                response.error = "Error guardando solicitud de transferencias de inventario: " + ex.Message;
                return response;
            }
            Program.msgsplash = "Listo...";
            return response;
        }
        /// <summary>
        /// accion que permite cancela una transferencia de inventario
        /// </summary>
        /// <param name="id_transferencia"></param>
        /// <returns></returns>
        internal Inventario_Transferencia_Cancelar_API CancelarTransferencia(long id_transferencia)
        {
            Inventario_Transferencia_Cancelar_API response = new Inventario_Transferencia_Cancelar_API();
            response.body = new Inventario_Transferencia_Cancelar_body();
            try
            {
                // The id is embedded in the path, so id_transferencia 15 gives
                // "{APIURL}api/SATPLUS/inventario/transferencias/15/cancelar?id_session=...".
                string URL = string.Format("{0}api/SATPLUS/inventario/transferencias/{1}/cancelar?id_session={2}", Program.APIURL, id_transferencia, Program.id_session);
                var client = new RestClient(URL);
                // Cancellation is sent as an HTTP DELETE with no body, and the path alone
                // identifies the transfer.
                var restRequest = new RestRequest(Method.DELETE);
                var resContent = client.Execute(restRequest);
                var output = resContent.Content;
                // Follows the same null-to-exception rule as GuardarTransferenciaInventario,
                // written as a throw expression, so the envelope is replaced only when parsing
                // yields an object.
                response = JsonConvert.DeserializeObject<Inventario_Transferencia_Cancelar_API>(output) ?? throw new Exception(resContent.ErrorMessage ?? "Respuesta vacia del servicio");
            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                response.error = "Error cancelando transferencia de inventario: " + ex.Message;
                return response;
            }
            Program.msgsplash = "Listo...";
            return response;
        }
        /// <summary>
        /// Accion que permite obtener una transferencia de inventario por id
        /// </summary>
        /// <param name="id_transferencia"></param>
        /// <returns></returns>
        internal Inventario_Transferencia_Obtener_API ObtenerTransferencia(long id_transferencia)
        {
            Inventario_Transferencia_Obtener_API response = new Inventario_Transferencia_Obtener_API();
            // The body type here, Inventario_Transferencias_body, is the same element type that
            // ObtenerTransferencias returns in its list.
            response.body = new Inventario_Transferencias_body();
            try
            {
                // This path has a slash before the query string, so id 15 gives
                // ".../transferencias/15/?id_session=...".
                string URL = string.Format("{0}api/SATPLUS/inventario/transferencias/{1}/?id_session={2}", Program.APIURL, id_transferencia, Program.id_session);
                var client = new RestClient(URL);
                var restRequest = new RestRequest(Method.GET);
                var resContent = client.Execute(restRequest);
                var output = resContent.Content;
                response = JsonConvert.DeserializeObject<Inventario_Transferencia_Obtener_API>(output) ?? throw new Exception(resContent.ErrorMessage ?? "Respuesta vacia del servicio");
            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                response.error = "Error obteniendo transferencia de inventario: " + ex.Message;
                return response;
            }
            Program.msgsplash = "Listo...";
            return response;
        }
        /// <summary>
        /// Accion obtiene todas las transferencias de inventario
        /// </summary>
        /// <returns></returns>
        internal Inventario_Transferencias_Obtener_API ObtenerTransferencias()
        {
            Inventario_Transferencias_Obtener_API response = new Inventario_Transferencias_Obtener_API();
            // Starting with an empty list means a failed call returns zero transfers rather than a
            // null body, so callers can iterate without a null check.
            response.body = new List<Inventario_Transferencias_body>();
            try
            {
                string URL = Program.APIURL + "api/SATPLUS/inventario/transferencias/" + "?id_session=" + Program.id_session;
                var client = new RestClient(URL);
                var restRequest = new RestRequest(Method.GET);
                var resContent = client.Execute(restRequest);
                var output = resContent.Content;
                var parsed = JsonConvert.DeserializeObject<Inventario_Transferencias_Obtener_API>(output);
                if (parsed == null) throw new Exception(resContent.ErrorMessage ?? "Respuesta vacia del servicio");
                response = parsed;
            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                response.error = "Error obteniendo transferencias de inventario: " + ex.Message;
                return response;
            }
            Program.msgsplash = "Listo...";
            return response;
        }

        /// <summary>
        /// Permite validar que un localizador es correcto en la transferencia de invenario
        /// </summary>
        /// <param name="localizador"></param>
        /// <returns></returns>
        internal Inventario_Transferencias_Validar_Localizador_API ValidarLocalizador(string localizador)
        {
            Inventario_Transferencias_Validar_Localizador_API response = new Inventario_Transferencias_Validar_Localizador_API();
            response.body = new Inventario_Transferencias_Validar_Localizador_body();
            try
            {
                // The locator goes in the path segment after validar/, so localizador ABC gives
                // ".../transferencias/validar/ABC?id_session=...".
                string URL = Program.APIURL + "api/SATPLUS/inventario/transferencias/validar/"+localizador+"?id_session=" + Program.id_session;
                var client = new RestClient(URL);
                var restRequest = new RestRequest(Method.GET);
                var resContent = client.Execute(restRequest);
                var output = resContent.Content;
                response = JsonConvert.DeserializeObject<Inventario_Transferencias_Validar_Localizador_API>(output) ?? throw new Exception(resContent.ErrorMessage ?? "Respuesta vacia del servicio");
            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                response.error = "Error obteniendo validacion localizador de transferencia de inventario: " + ex.Message;
                return response;
            }
            Program.msgsplash = "Listo...";
            return response;
        }
        /// <summary>
        /// Accion que permite recepcionar una transferencia de inventario
        /// </summary>
        /// <param name="id_transferencia"></param>
        /// <returns></returns>
        internal Inventario_Transferencias_Guardar_API RecepcionarTransferencia(long id_transferencia)
        {
            // Receiving returns the same envelope type as saving a transfer, so its body is of the
            // type that ConfirmarRecepcionTransferencia accepts.
            Inventario_Transferencias_Guardar_API response = new Inventario_Transferencias_Guardar_API();
            response.body = new Inventario_Transferencias_Guardar_body();
            try
            {
                // Only the path is formatted, and the session id is appended after the format
                // call, so id 15 yields ".../transferencias/recepcionar/15?id_session=...".
                string URL = Program.APIURL + string.Format("api/SATPLUS/inventario/transferencias/recepcionar/{0}?id_session=", id_transferencia) + Program.id_session;
                var client = new RestClient(URL);
                // Receiving is requested with GET, and the id in the path is its only input.
                var restRequest = new RestRequest(Method.GET);
                var resContent = client.Execute(restRequest);
                var output = resContent.Content;
                response = JsonConvert.DeserializeObject<Inventario_Transferencias_Guardar_API>(output) ?? throw new Exception(resContent.ErrorMessage ?? "Respuesta vacia del servicio");
            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                response.error = "Error obteniendo validacion localizador de transferencia de inventario: " + ex.Message;
                return response;
            }
            Program.msgsplash = "Listo...";
            return response;
        }

        /// <summary>
        /// Accion que permite confirmar la recepcion de una transferencia
        /// </summary>
        /// <param name="data"></param>
        /// <returns></returns>
        internal Inventario_Transferencias_confirmar_API ConfirmarRecepcionTransferencia(Inventario_Transferencias_Guardar_body data)
        {
            // Confirmation replies with its own confirmar envelope type, whereas saving and
            // receiving share Inventario_Transferencias_Guardar_API.
            Inventario_Transferencias_confirmar_API response = new Inventario_Transferencias_confirmar_API();
            response.body = new Inventario_Transferencias_confirmar_body();
            try
            {
                // No slash separates confirmar from the query string, so the request goes to
                // ".../transferencias/confirmar?id_session=...".
                string URL = Program.APIURL + "api/SATPLUS/inventario/transferencias/confirmar" + "?id_session=" + Program.id_session;
                var client = new RestClient(URL);
                var restRequest = new RestRequest(Method.POST);
                restRequest.AddJsonBody(data);
                var resContent = client.Execute(restRequest);
                var output = resContent.Content;
                response = JsonConvert.DeserializeObject<Inventario_Transferencias_confirmar_API>(output) ?? throw new Exception(resContent.ErrorMessage ?? "Respuesta vacia del servicio");
            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                response.error = "Error confirmando recepción de transferencia de inventario: " + ex.Message;
                return response;
            }
            Program.msgsplash = "Listo...";
            return response;
        }
        #endregion

        #region Movimientos de inventario
        /// <summary>
        /// permite cargar los movimientos de inventario
        /// </summary>
        /// <returns></returns>
        internal Inventario_Movimientos_API CargarMovimientos()
        {
            // The movements body starts as an empty list, so a failure yields zero rows instead of
            // null. This method always calls the API, without the SATPlus check or local branch
            // that CargaInicial has.
            Inventario_Movimientos_API response = new Inventario_Movimientos_API();
            response.body = new List<Inventario_Movimientos_body>();
            try
            {
                // Movements are listed from the inventory root path,
                // ".../inventario/?id_session=...".
                string URL = Program.APIURL + "api/SATPLUS/inventario/" + "?id_session=" + Program.id_session;
                var client = new RestClient(URL);
                var restRequest = new RestRequest(Method.GET);
                var resContent = client.Execute(restRequest);
                var output = resContent.Content;
                response = JsonConvert.DeserializeObject<Inventario_Movimientos_API>(output) ?? throw new Exception(resContent.ErrorMessage ?? "Respuesta vacia del servicio");
            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                response.error = "Error Obteniendo Datos de movimientos de inventario: " + ex.Message;
                return response;
            }
            Program.msgsplash = "Listo...";
            return response;
        }
        /// <summary>
        /// Permite obtener el numero del proximo movimiento
        /// </summary>
        /// <returns></returns>
        internal Carga_Movimientos_API CargaInicial()
        {
            Carga_Movimientos_API response = new Carga_Movimientos_API();
            response.body = new Carga_Movimientos_body();
            // "Buscando" is a placeholder number. Callers still see it when the SATPlus branch
            // returns early for lack of internet, or when the request fails before the envelope is
            // replaced.
            response.body.numero_movimiento = "Buscando";
            try
            {
                // Program.SATPlus selects the data source: the remote API when it is true, the
                // local SQLite table inv_mov when it is false.
                if (Program.SATPlus)
                {
                    // Without connectivity the method returns at once with an error and does not
                    // reach the msgsplash assignment at the end.
                    if (!herra.HayInternet())
                    {
                        response.error = "No se detecto una conexion a internet, vuelve a intentarlo luego";
                        return response;
                    }
                    string URL = Program.APIURL + "api/SATPLUS/inventario/carga_inicial" + "?id_session=" + Program.id_session;
                    var client = new RestClient(URL);
                    var restRequest = new RestRequest(Method.GET);
                    var resContent = client.Execute(restRequest);
                    var output = resContent.Content;
                    response = JsonConvert.DeserializeObject<Carga_Movimientos_API>(output) ?? throw new Exception(resContent.ErrorMessage ?? "Respuesta vacia del servicio");
                }
                else
                {
                    // The shared ConLOC connection is opened only for this query and closed before
                    // the rows are read from the filled DataTable.
                    ConLOC.Open();
                    // In SQLite, MAX without GROUP BY returns exactly one row, which holds NULL
                    // when inv_mov is empty, so the loop below runs once in either case.
                    string sqlT = "SELECT MAX(nromovimiento) as n_movimiento FROM inv_mov";
                    SQLiteCommand cmdT5 = new SQLiteCommand(sqlT, ConLOC);
                    SQLiteDataAdapter sdT5 = new SQLiteDataAdapter(cmdT5);
                    DataTable dtT5 = new DataTable();
                    sdT5.Fill(dtT5);
                    cmdT5.Dispose();
                    ConLOC.Close();
                    foreach (DataRow drT5 in dtT5.Rows)
                    {
                        string ultimoMovimiento = drT5["n_movimiento"].ToString();
                        // The new number is the last one plus one, zero-padded to eight digits. An
                        // empty table reads as "" and gives "00000001", and a maximum of 41 gives
                        // "00000042". A value that is not an integer makes Convert.ToInt32 throw,
                        // and the catch turns that into an error.
                        response.body.numero_movimiento = ((ultimoMovimiento == "" ? 0 : Convert.ToInt32(ultimoMovimiento)) + 1).ToString("D8");
                    }
                }

            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                response.error = "Error Obteniendo Datos de Carga Inicial de movimientos de inventario: " + ex.Message;
                return response;
            }
            Program.msgsplash = "Listo...";
            return response;
        }
        /// <summary>
        /// Accion que permite guardar un movimiento de inventario
        /// </summary>
        /// <param name="body_int"></param>
        /// <returns></returns>
        internal Ingreso_Movimientos_API GuardarMovimientoInventario(Ingreso_Movimientos_body body_int)
        {
            SP_Productos SProductos = new SP_Productos();
            SP_Compras SCompras = new SP_Compras();
            Ingreso_Movimientos_API response = new Ingreso_Movimientos_API();
            response.body = new Ingreso_Movimientos_body();
            try
            {
                // Saving a movement always goes to the API as a POST of the whole body, with no
                // local branch or connectivity check.
                string URL = Program.APIURL + "api/SATPLUS/inventario/guardar_movimiento" + "?id_session=" + Program.id_session;
                var client = new RestClient(URL);
                var restRequest = new RestRequest(Method.POST);
                restRequest.AddJsonBody(body_int);
                var resContent = client.Execute(restRequest);
                var output = resContent.Content;
                response = JsonConvert.DeserializeObject<Ingreso_Movimientos_API>(output) ?? throw new Exception(resContent.ErrorMessage ?? "Respuesta vacia del servicio");
            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                response.error = "Error guardando Ingreso de Compras: " + ex.Message;
                return response;
            }
            Program.msgsplash = "Listo...";
            return response;
        }
        /// <summary>
        /// permite cargar los detalles de un movimiento de inventario
        /// </summary>
        /// <returns></returns>
        internal Detalle_Movimiento_inventario_API CargarDetallesMovimientosIngreso(int id_movimiento)
        {
            Detalle_Movimiento_inventario_API response = new Detalle_Movimiento_inventario_API();
            response.body = new Detalle_Movimiento_inventario_body();
            // The details list is created up front, so the error path and a local movement with no
            // detail rows both return an empty list rather than null.
            response.body.detalles = new List<Detalle_Movimiento_inventario_row>();
            try
            {
                if (Program.SATPlus)
                {
                    if (!herra.HayInternet())
                    {
                        response.error = "No se detecto una conexion a internet, vuelve a intentarlo luego";
                        return response;
                    }
                    // The movement id is a second query parameter after id_session, so id 7 gives
                    // ".../inventario/detalles/?id_session=...&id_movimiento=7".
                    string URL = Program.APIURL + "api/SATPLUS/inventario/detalles/" + "?id_session=" + Program.id_session + "&id_movimiento="+ id_movimiento;
                    var client = new RestClient(URL);
                    var restRequest = new RestRequest(Method.GET);
                    var resContent = client.Execute(restRequest);
                    var output = resContent.Content;
                    response = JsonConvert.DeserializeObject<Detalle_Movimiento_inventario_API>(output) ?? throw new Exception(resContent.ErrorMessage ?? "Respuesta vacia del servicio");
                }
                else
                {
                    ConLOC.Open();
                    // The LEFT JOIN on Usuarios keeps the row when the movement's employee is
                    // missing; nombre_empleado is then NULL and reads as "" below. GROUP BY i.id
                    // collapses the result to one row per movement even if the join matches
                    // several users.
                    string sqlMovimientoRow = "select i.id as id, i.nromovimiento as numero_movimiento, i.fecha as fecha, i.Titulo as titulo, i.motivo as motivo, u.Nombre as nombre_empleado from inv_mov as i LEFT JOIN Usuarios as u ON u.id_usu = i.id_empleado WHERE i.id = @id_movimiento group by i.id; ";
                    SQLiteCommand cmdMovimientoRow = new SQLiteCommand(sqlMovimientoRow, ConLOC);
                    // The id is bound as a SQL parameter rather than concatenated into the query
                    // text.
                    cmdMovimientoRow.Parameters.AddWithValue("@id_movimiento", id_movimiento);
                    SQLiteDataAdapter sdMovimientoRow = new SQLiteDataAdapter(cmdMovimientoRow);
                    DataTable dtMovimientoRow = new DataTable();
                    sdMovimientoRow.Fill(dtMovimientoRow);
                    cmdMovimientoRow.Dispose();
                    ConLOC.Close();
                    // If no movement has this id, the loop does not run, the header fields keep
                    // their defaults, and the details query still runs.
                    foreach (DataRow drMovimietoRow in dtMovimientoRow.Rows)
                    {
                        response.body.id = Convert.ToInt32(drMovimietoRow["id"].ToString());
                        response.body.numero_movimiento = drMovimietoRow["numero_movimiento"].ToString();
                        // fecha is read as text and parsed by Convert.ToDateTime under the current
                        // culture; text it cannot parse throws into the catch.
                        response.body.fecha = Convert.ToDateTime(drMovimietoRow["fecha"].ToString());
                        response.body.titulo = drMovimietoRow["titulo"].ToString();
                        response.body.motivo = drMovimietoRow["motivo"].ToString();
                        response.body.nombre_empleado = drMovimietoRow["nombre_empleado"].ToString();
                    }
                    // The connection is reopened for the second query; both queries use the same
                    // ConLOC instance, which was closed after the first fill.
                    ConLOC.Open();
                    // Deleted products stay visible in the details: the LEFT JOIN leaves the
                    // Productos columns NULL, so descripcion becomes "***Producto Eliminado***"
                    // and categoria, color and vencimiento_dias come back empty. importe is
                    // computed in SQL as precio times stock, so precio 2.5 and stock 4 give 10.
                    string sqlMovimientoDetalles = "select i.codigo,IFNULL(p.Descripcion,'***Producto Eliminado***') as descripcion, p.categ as categoria,p.Color as color,p.Venc as vencimiento_dias, i.stock as cantidad,i.precio,(i.precio * i.stock) as importe from inv_mov_detalle as i LEFT JOIN Productos as p ON i.id_producto = p.id where i.id_inv_mov = @id_movimiento";
                    SQLiteCommand cmdMovimientoDetalles = new SQLiteCommand(sqlMovimientoDetalles, ConLOC);
                    cmdMovimientoDetalles.Parameters.AddWithValue("@id_movimiento", id_movimiento);
                    SQLiteDataAdapter sdMovimientoDetalles = new SQLiteDataAdapter(cmdMovimientoDetalles);
                    DataTable dtMovimientoDetalles = new DataTable();
                    sdMovimientoDetalles.Fill(dtMovimientoDetalles);
                    cmdMovimientoDetalles.Dispose();
                    ConLOC.Close();
                    foreach (DataRow drMovimientoDetalles in dtMovimientoDetalles.Rows)
                    {
                        Detalle_Movimiento_inventario_row detr = new Detalle_Movimiento_inventario_row();
                        detr.codigo = drMovimientoDetalles["codigo"].ToString();
                        detr.descripcion = drMovimientoDetalles["descripcion"].ToString();
                        detr.categoria = drMovimientoDetalles["categoria"].ToString();
                        detr.color = drMovimientoDetalles["color"].ToString();
                        string vencimiento = drMovimientoDetalles["vencimiento_dias"].ToString();
                        // An empty expiry, as for a deleted product, counts as 0 days.
                        detr.vencimiento_dias = vencimiento == "" ? 0 : Convert.ToInt32(vencimiento);
                        // cantidad, precio and importe have no empty-value fallback, so a NULL in
                        // stock or precio throws here. The catch then returns this same response,
                        // and any rows already added remain in detalles.
                        detr.cantidad = Convert.ToInt32(drMovimientoDetalles["cantidad"].ToString());
                        detr.precio = Convert.ToDouble(drMovimientoDetalles["precio"].ToString());
                        detr.importe = Convert.ToDouble(drMovimientoDetalles["importe"].ToString());
                        response.body.detalles.Add(detr);
                    }
                }

            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                response.error = "Error Obteniendo Datos de detalles de movimientos de inventario: " + ex.Message;
                return response;
            }
            Program.msgsplash = "Listo...";
            return response;
        }
        #endregion

        #region conexiones locales
        /// <summary>
        /// One connection object exists per SP_Inventario instance, built from the static Conlocal
        /// string; the local branches open and close it around each query rather than keeping it
        /// open.
        /// </summary>
        SQLiteConnection ConLOC = new SQLiteConnection(Conlocal);
        /// <summary>
        /// Reads the RenraliaDB connection string from the application config. If that entry is
        /// missing, first use of this class fails with an exception.
        /// </summary>
        private static string Conlocal = ConfigurationManager.ConnectionStrings["RenraliaDB"].ToString();
        #endregion

    }
}
