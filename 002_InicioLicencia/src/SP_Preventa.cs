/*
 * Runs preventa operations for service orders, mostly through the remote API and partly against a
 * local SQLite database. Each API method builds a URL from Program.APIURL and Program.id_session,
 * executes it with RestSharp and deserializes the reply into one of the wrapper types. Failures
 * come back as text in the wrapper's error field, not as exceptions. EliminarPreventa first checks
 * the order's latest movement through SP_Ordenes, then deletes either remotely or locally
 * depending on Program.SATPlus. Except for EliminarPreventa's early validation returns, each
 * API-calling method sets Program.msgsplash to "Listo..." before returning.
 */
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;

using System.Configuration;
using System.Data.SQLite;
using System.Linq;

namespace Inicio_Licencia
{
    class SP_Preventa
    {
        /// <summary>
        /// Read from the application config once, when the class is first used; every instance
        /// builds its own connection from it.
        /// </summary>
        static string Conlocal = ConfigurationManager.ConnectionStrings["RenraliaDB"].ToString();
        /// <summary>
        /// There is one connection per instance, opened and closed inside each local operation.
        /// Opening it while it is already open throws, so calls on the same instance must not
        /// overlap.
        /// </summary>
        SQLiteConnection ConLOC = new SQLiteConnection(Conlocal);
        Herramientas herra = new Herramientas();
        SP_Ordenes sp_ordenes = new SP_Ordenes();
        /// <summary>
        /// Asks the API for the product matching a code. A reply with empty content deserializes to
        /// null, so a fresh wrapper holding the transport's error message is returned instead.
        /// Exceptions put their message on the original request wrapper.
        /// </summary>
        public Body_Preventa_Buscar_codigo BuscarProductoPreventaCodigo(string Codigo)
        {
            Body_Preventa_Buscar_codigo retrun_ = new Body_Preventa_Buscar_codigo();
            retrun_.body = new Producto_Preventa_detalle();
            try
            {
                String url1 = Program.APIURL + "api/SATPLUS/preventa/buscarproducto?id_session=" + Program.id_session;
                var client = new RestClient(url1);
                var request = new RestRequest(Method.POST);
                retrun_.codigo = Codigo;
                // The wrapper is serialized whole, so the request JSON carries codigo together
                // with the empty body and the null error.
                request.AddJsonBody(retrun_);
                IRestResponse response = client.Execute(request);
                var respEnviar = response.Content;
                retrun_ = JsonConvert.DeserializeObject<Body_Preventa_Buscar_codigo>(respEnviar)
                    ?? new Body_Preventa_Buscar_codigo { body = new Producto_Preventa_detalle(), error = "Error Obteniendo Datos de Productos para preventa: " + response.ErrorMessage };
            }
            catch (Exception e)
            {
                Program.msgsplash = "Listo...";
                retrun_.error = "Error Obteniendo Datos de Productos para preventa: " + e.Message;
                return retrun_;
            }
            Program.msgsplash = "Listo...";
            return retrun_;
        }
        /// <summary>
        /// Removes an order's preventa unless the order's current state is Entregado or Reparado.
        /// The validation checks all run before any deletion.
        /// </summary>
        internal Eliminar_Preventa_API EliminarPreventa(int id_orden)
        {
            Eliminar_Preventa_API returne = new Eliminar_Preventa_API();
            returne.body = new Eliminar_Preventa_body();
            try
            {
                Detalle_Movimientos_API movimientos = sp_ordenes.ObtenerMovimientosOrden(id_orden);
                if (!string.IsNullOrEmpty(movimientos.error))
                {
                    returne.error = movimientos.error;
                    return returne;
                }
                // Only the last movement counts as the current state. An empty list makes Last
                // throw, and the catch reports that as a deletion error.
                Movimientos_Orden movimiento_actual = movimientos.body.orden.movimientos.Last<Movimientos_Orden>();
                if (movimiento_actual.estado == "Entregado" || movimiento_actual.estado == "Reparado")
                {
                    returne.error = "El estado actual de la orden es: "+ movimiento_actual.estado +", en este estado no se puede eliminar la preventa...\n\r\n\rDebes solicitar un reproceso de la orden para poder eliminar la preventa...";
                    return returne;
                }
                // SATPlus mode deletes through the API and checks for internet first. Otherwise
                // the rows are removed from the local Preventa table.
                if (Program.SATPlus)
                {
                    if (!herra.HayInternet())
                    {
                        returne.error = "No se detecto una conexion a internet, vuelve a intentarlo luego";
                        return returne;
                    }
                    String url1 = Program.APIURL + "api/SATPLUS/preventa?id_session=" + Program.id_session + "&id_orden=" + id_orden;
                    var client = new RestClient(url1);
                    var request = new RestRequest(Method.DELETE);
                    IRestResponse response = client.Execute(request);
                    var respEnviar = response.Content;
                    // The server's reply replaces the wrapper entirely, so message and error come
                    // from the server. Empty content becomes an exception, which the catch
                    // reports.
                    returne = JsonConvert.DeserializeObject<Eliminar_Preventa_API>(respEnviar) ?? throw new Exception("Respuesta vacia del servidor " + response.ErrorMessage);
                }
                else
                {
                    ConLOC.Open();
                    String insertSql = "DELETE From Preventa where id_orden = @id_orden";
                    SQLiteCommand Sqlite = new SQLiteCommand(insertSql, ConLOC);
                    Sqlite.Parameters.AddWithValue("@id_orden", id_orden);
                    Sqlite.ExecuteNonQuery();
                    Sqlite.Dispose();
                    ConLOC.Close();
                    // The affected-row count is not read, so OK is reported even when no row had
                    // that id_orden.
                    returne.body.message = "OK";
                }
            }
            catch (Exception e)
            {
                Program.msgsplash = "Listo...";
                returne.error = "Error Eliminando preventa: " + e.Message;
                return returne;
            }
            Program.msgsplash = "Listo...";
            return returne;
        }
        /// <summary>
        /// Lists the preventas of the session's branch. Empty reply content yields a wrapper with
        /// the transport error and an empty body list.
        /// </summary>
        public Preventas_Sucursal_API BuscarPreventas()
        {
            Preventas_Sucursal_API retorno_completo = new Preventas_Sucursal_API();
            retorno_completo.body = new List<Preventas_Sucursal_body>();
            try
            {
                String url1 = Program.APIURL + "api/SATPLUS/preventa/sucursal?id_session=" + Program.id_session; 
                var client = new RestClient(url1);
                var request = new RestRequest(Method.GET);
                IRestResponse response = client.Execute(request);
                var respEnviar = response.Content;
                retorno_completo = JsonConvert.DeserializeObject<Preventas_Sucursal_API>(respEnviar)
                    ?? new Preventas_Sucursal_API { body = new List<Preventas_Sucursal_body>(), error = "Error Obteniendo Datos de preventa: " + response.ErrorMessage };
            }
            catch (Exception e)
            {
                Program.msgsplash = "Listo...";
                retorno_completo.error = "Error Obteniendo Datos de preventa: " + e.Message;
                return retorno_completo;
            }
            Program.msgsplash = "Listo...";
            return retorno_completo;
        }
        /// <summary>
        /// Fetches the preventa lines saved for one order. Unlike BuscarPreventas, empty content
        /// throws here, so the caller gets the initial wrapper with its empty list and the catch's
        /// error.
        /// </summary>
        public Body_Preventa_Buscar BuscarPreventaOrden(Int64 id_orden)
        {
            Body_Preventa_Buscar retorno_completo = new Body_Preventa_Buscar();
            retorno_completo.body = new List<Body_Preventa_orden>();
            try
            {
                String url1 = Program.APIURL + "api/SATPLUS/preventa/buscar?id_session=" + Program.id_session +"&id_orden=" + id_orden;
                var client = new RestClient(url1);
                var request = new RestRequest(Method.GET);
                IRestResponse response = client.Execute(request);
                var respEnviar = response.Content;
                retorno_completo = JsonConvert.DeserializeObject<Body_Preventa_Buscar>(respEnviar) ?? throw new Exception("Respuesta vacia del servidor " + response.ErrorMessage);
            }
            catch (Exception e)
            {
                Program.msgsplash = "Listo...";
                retorno_completo.error = "Error Obteniendo Datos de Productos para preventa: " + e.Message;
                return retorno_completo;
            }
            Program.msgsplash = "Listo...";
            return retorno_completo;
        }

        /// <summary>
        /// Posts the whole list for the order as a JSON array. The reply has the same shape that
        /// BuscarPreventaOrden returns.
        /// </summary>
        internal Body_Preventa_Buscar GuardarPreventa(List<Body_Preventa_orden> preventa_orden, Int64 id_orden)
        {
            Body_Preventa_Buscar retorno_completo = new Body_Preventa_Buscar();
            retorno_completo.body = new List<Body_Preventa_orden>();
            try
            {
                String url1 = Program.APIURL + "api/SATPLUS/preventa/guardar?id_session=" + Program.id_session +"&id_orden=" + id_orden;
                var client = new RestClient(url1);
                var request = new RestRequest(Method.POST);
                request.AddJsonBody(preventa_orden);
                IRestResponse response = client.Execute(request);
                var respEnviar = response.Content;
                retorno_completo = JsonConvert.DeserializeObject<Body_Preventa_Buscar>(respEnviar) ?? throw new Exception("Respuesta vacia del servidor " + response.ErrorMessage);
            }
            catch (Exception e)
            {
                Program.msgsplash = "Listo...";
                retorno_completo.error = "Error Guardando Datos de Productos para preventa: " + e.Message;
                return retorno_completo;
            }
            Program.msgsplash = "Listo...";
            return retorno_completo;
        }
        /// <summary>
        /// Checks locally whether cantidad units of a product, matched by code or barcode, are
        /// still free after subtracting quantities already in Preventa. Example: Productos rows sum
        /// to 10 and Preventa rows sum to 3, giving 7. A cantidad of 5 returns true and a cantidad
        /// of 8 returns false.
        /// </summary>
        bool VerificarCantidadPreventa(string codigo, int cantidad)
        {
            try
            {
                ConLOC.Open();
                // Both subqueries are aggregates without GROUP BY, so the cross join yields
                // exactly one row, and ExecuteScalar returns its first column, stock_preventa.
                String query = "SELECT (Q1.cantidad - IFNULL(Q2.prev,0)) as stock_preventa, Q1.codigo,Q1.id as id_producto FROM " +
                              "(SELECT id,SUM(Cant) as cantidad,descripcion,color,IFNULL(precio,0) as precio1,IFNULL(precio2,0) as precio2,IFNULL(precio3,0) as precio3,tipo,codigo,IFNULL(ult_cotizacion, datetime('localtime','now')) as ult_cotizacion, IFNULL(cotizacion,0) as multimoneda_precio_cotizacion, IFNULL(server_cotizacion,'0') as multimoneda_server_cotizacion From Productos where (codigo = @codigo OR Barras = @codigo)) as Q1, " +
                              "(SELECT IFNULL(SUM(Cant),'0') as prev FROM Preventa WHERE Codigo = @codigo) as Q2 limit 1";
                SQLiteCommand sqlite = new SQLiteCommand(query, ConLOC);
                sqlite.Parameters.AddWithValue("@codigo", codigo);
                string prev = sqlite.ExecuteScalar().ToString();
                sqlite.Dispose();
                ConLOC.Close();
                // If no product matched, SUM(Cant) is NULL and so is the difference. That arrives
                // as DBNull, whose string is empty.
                if (string.IsNullOrEmpty(prev)) { return false; }
                if (cantidad <= Convert.ToInt32(prev)) { return true; }
            }
            catch (Exception)
            {
                 // Any failure, such as an open error or a result Convert.ToInt32 cannot parse,
                 // closes the connection and rejects the quantity.
                 ConLOC.Close();
                return false;
            }
            return false;
        }
    }
}
