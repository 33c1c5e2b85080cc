/*
 * Loads purchase records (ingresos that are not of type GASTO), the detail of one purchase and the
 * next purchase number, and sends new purchases and their payments to a server. Each loader
 * chooses its source from Program.SATPlus: when set, it checks for internet through Herramientas
 * and sends a GET to an endpoint built from Program.APIURL and Program.id_session; otherwise it
 * reads the local SQLite database through the instance's shared ConLOC connection. Every method
 * returns an API wrapper holding a body and an error string, and reports failures in error rather
 * than throwing. ExisteProducto is the exception: it has no try block.
 */
using RestSharp;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Drawing.Imaging;
using System.Linq;
using System.Security.Policy;
using System.Web;
using System.Windows;
using System.Data;
using System.Windows.Forms;
using System.Diagnostics.Eventing.Reader;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.ToolTip;
using System.Data.SQLite;
using MetroFramework.Forms;
using static MetroFramework.Design.MetroPaintEventHandlers;
using System.Configuration;

namespace Inicio_Licencia
{
    /// <summary>
    /// Request body for GuardarCompra, which serializes it to JSON with AddJsonBody, so property
    /// names and types form the payload the server receives. It is also the body type of the save
    /// response.
    /// </summary>
    class Ingreso_compras_body
    {
        public int id { get; set; }
        public int id_empleado { get; set; }
        public long id_proveedor { get; set; }
        public DateTime fecha { get; set; }
        public DateTime fecha_vencimiento { get; set; }

        public string tipo_comprobante { get; set; }
        public string numero_comprobante { get; set; }
        public string numero_ingreso { get; set; }
        public List<Producto_typo> productos { get; set; }
        public List<pagos_compras_body> pagos { get; set; }

    }
    /// <summary>
    /// Item type of the pagos list in Ingreso_compras_body. Only an id and an employee id are
    /// carried per payment.
    /// </summary>
    class pagos_compras_body
    {
        public int id { get;set; }
        public int id_empleado { get; set;}
    }


    /// <summary>
    /// Data access for purchases. Each public loader keeps the same order of steps: build the
    /// result with an empty body, pick remote or local by Program.SATPlus, fill the body, then set
    /// Program.msgsplash to "Listo..." before returning.
    /// </summary>
    class SP_Compras {
        /// <summary>
        /// One connection per instance, shared by every method. Each local query opens it before
        /// running and closes it afterwards, so it is only open during a query.
        /// </summary>
        SQLiteConnection ConLOC = new SQLiteConnection(Conlocal);
        Herramientas herra = new Herramientas();
        /// <summary>
        /// Static, so it is initialized before any instance is built and the ConLOC initializer
        /// above can use it. The value is the "RenraliaDB" entry of the application configuration.
        /// </summary>
        private static string Conlocal = ConfigurationManager.ConnectionStrings["RenraliaDB"].ToString();

        /// <summary>
        /// Returns the purchase list. Offline with SATPlus set, it returns before any request and
        /// leaves Program.msgsplash unchanged. That is the only path that skips it.
        /// </summary>
        internal Compras_API CargarCompras()
        {
            Compras_API res = new Compras_API();
            res.body = new List<Compras_body>();
            try
            {
                if (Program.SATPlus)
                {
                    if (!herra.HayInternet())
                    {
                        res.error = "No se detecto una conexion a internet, vuelve a intentarlo luego";
                        return res;
                    }
                    String Ruta;
                    Ruta = Program.APIURL + "api/SATPLUS/compras/?id_session=" + Program.id_session;
                    var client = new RestClient(Ruta);
                    var request = new RestRequest(Method.GET);
                    IRestResponse response = client.Execute(request);
                    String content = response.Content;
                    // The server's JSON replaces the whole result, so the empty body set above is
                    // dropped. Errors then come from the server payload, an empty reply or an exception.
                    res = JsonConvert.DeserializeObject<Compras_API>(content);
                    if (res == null)
                    {
                        res = new Compras_API();
                        res.error = "Error Obteniendo Datos de compras: " + response.ErrorMessage;
                    }
                    
                }
                else
                {
                    ConLOC.Open();
                    // Every purchase appears once, even one without lines, because the joins are
                    // LEFT and the rows are grouped by idingreso. Its total is summed from its
                    // lines: lines of 2 × 10.0 and 1 × 5.0 give 25.0, and a purchase with no lines
                    // gets 0 through IFNULL. comprobante joins type and number with a space, so
                    // "FACTURA" and "0001" give "FACTURA 0001". Rows come oldest first.
                    String SQL = "select i.idingreso as id, i.ningreso as numero_ingreso,p.razon_social,(i.tipo_comprobante || ' ' || i.num_comprobante) as comprobante ,i.fecha,IFNULL(SUM(d.stock_inicial * d.precio),0) as total from ingreso as i LEFT JOIN Proveedor as p ON i.proveedor = p.idproveedor LEFT JOIN detalleingreso as d ON i.idingreso = d.idingreso WHERE i.tipo_comprobante != 'GASTO' group by i.idingreso order by i.fecha asc";
                    SQLiteCommand comm = new SQLiteCommand(SQL, ConLOC);
                    SQLiteDataAdapter sda = new SQLiteDataAdapter(comm);
                    DataTable dbdataset = new DataTable();
                    sda.Fill(dbdataset);
                    comm.Dispose();
                    ConLOC.Close();
                    // Each value is turned into text and then parsed again. A fecha or total that
                    // cannot be parsed throws, and the catch below turns that into the error
                    // message.
                    foreach (DataRow fila in dbdataset.Rows)
                    {
                        Compras_body nuevo = new Compras_body();
                        nuevo.id = Convert.ToInt32(fila["id"].ToString());
                        nuevo.numero_ingreso = fila["numero_ingreso"].ToString();
                        nuevo.razon_social = fila["razon_social"].ToString();
                        nuevo.comprobante = fila["comprobante"].ToString();
                        nuevo.fecha = Convert.ToDateTime(fila["fecha"].ToString());
                        nuevo.total = Convert.ToDouble(fila["total"].ToString());
                        nuevo.numero_documento = fila["numero_ingreso"].ToString();
                        res.body.Add(nuevo);
                    }

                }

            }
            catch (Exception Ex)
            {
                Program.msgsplash = "Listo...";
                res.error = "Error Obteniendo Datos de compras: " + Ex.Message;
                return res;
            }
            Program.msgsplash = "Listo...";
            return res;
        }

        /// <summary>
        /// Returns the header of one purchase plus its item lines. Locally this takes two separate
        /// queries over the same connection: the header first, then the lines, which are appended
        /// to the body the header step left in res.body.
        /// </summary>
        internal Detalle_Compras_API CargarDetallesCompras(int id_ingreso)
        {
            Detalle_Compras_API res = new Detalle_Compras_API();
            res.body =  new Detalle_Compras_body();
            try
            {
                if (Program.SATPlus)
                {
                    if (!herra.HayInternet())
                    {
                        res.error = "No se detecto una conexion a internet, vuelve a intentarlo luego";
                        return res;
                    }
                    String Ruta;
                    Ruta = Program.APIURL + "api/SATPLUS/compras/detalles/?id_session=" + Program.id_session + "&id_ingreso=" + id_ingreso;
                    var client = new RestClient(Ruta);
                    var request = new RestRequest(Method.GET);
                    IRestResponse response = client.Execute(request);
                    String content = response.Content;
                    res = JsonConvert.DeserializeObject<Detalle_Compras_API>(content);
                    if (res == null)
                    {
                        res = new Detalle_Compras_API();
                        res.error = "Error Obteniendo Datos de detalles de compras: " + response.ErrorMessage;
                    }

                }
                else
                {
                    ConLOC.Open();
                    // The filter on idingreso together with GROUP BY yields at most one row.
                    // Unlike the list query, total here is the stored i.total column, not a sum of
                    // the lines. The employee name comes from Usuarios through id_empleado.
                    String SQL = "select i.idingreso as id, i.ningreso as numero_ingreso,p.razon_social,i.tipo_comprobante as tipo_comprobante, i.num_comprobante as num_comprobante ,i.fecha,i.total, p.num_documento as numero_documento, p.tipo_documento as tipo_documento, u.Nombre as nombre, i.pago_vencimiento as pago_vencimiento from ingreso as i LEFT JOIN proveedor as p ON i.proveedor = p.idproveedor LEFT JOIN Usuarios as u ON u.id_usu = i.id_empleado WHERE i.tipo_comprobante != 'GASTO' and i.idingreso = @id_compra group by i.idingreso;";
                    SQLiteCommand comm = new SQLiteCommand(SQL, ConLOC);
                    comm.Parameters.AddWithValue("@id_compra", id_ingreso);
                    SQLiteDataAdapter sda = new SQLiteDataAdapter(comm);
                    DataTable dbdataset = new DataTable();
                    sda.Fill(dbdataset);
                    comm.Dispose();
                    ConLOC.Close();
                    // Each row replaces res.body, and here there is at most one row. If the
                    // purchase is not found, res.body stays the empty body created at the start,
                    // and the lines below are added to that.
                    foreach (DataRow fila in dbdataset.Rows)
                    {
                        Detalle_Compras_body nuevo = new Detalle_Compras_body();
                        nuevo.id = Convert.ToInt32(fila["id"].ToString());
                        nuevo.numero_ingreso = fila["numero_ingreso"].ToString();
                        nuevo.razon_social = fila["razon_social"].ToString();
                        nuevo.numero_comprobante = fila["num_comprobante"].ToString();
                        nuevo.tipo_comprobante = fila["tipo_comprobante"].ToString();
                        nuevo.fecha = Convert.ToDateTime(fila["fecha"].ToString());
                        nuevo.pago_vencimiento = fila["pago_vencimiento"].ToString();
                        nuevo.total = Convert.ToDouble(fila["total"].ToString());
                        nuevo.numero_documento = fila["numero_documento"].ToString();
                        nuevo.tipo_documento = fila["tipo_documento"].ToString();
                        nuevo.nombre_empleado = fila["nombre"].ToString();
                        // The lines list is created here so that the second query can append to
                        // it.
                        nuevo.detalles = new List<Detalle_compra_row>();
                        
                        res.body = nuevo;

                    }

                    // The connection was closed after the header query, so it is opened again for
                    // the lines.
                    ConLOC.Open();
                    // A line whose product was deleted still appears, with the description
                    // "***Producto Eliminado***" and NULL product fields. importe is the price
                    // times the quantity, so 3 units at 12.5 give 37.5.
                    String SQLDET = "select i.codigo,IFNULL(p.Descripcion,'***Producto Eliminado***') as descripcion, p.categ as categoria,p.Color as color,p.Venc as vencimiento_dias,i.stock_inicial as cantidad,i.precio,(i.precio * i.stock_inicial) as importe from detalleingreso as i LEFT JOIN Productos as p ON i.id_producto = p.id where i.idingreso = @id_compra";
                    SQLiteCommand commdet = new SQLiteCommand(SQLDET, ConLOC);
                    commdet.Parameters.AddWithValue("@id_compra", id_ingreso);
                    SQLiteDataAdapter sdadet = new SQLiteDataAdapter(commdet);
                    DataTable dbdatasetdet = new DataTable();
                    sdadet.Fill(dbdatasetdet);
                    commdet.Dispose();
                    ConLOC.Close();
                    foreach (DataRow fila in dbdatasetdet.Rows)
                    {
                        Detalle_compra_row nuevo = new Detalle_compra_row();
                        nuevo.codigo = fila["codigo"].ToString();
                        nuevo.descripcion = fila["descripcion"].ToString();
                        nuevo.categoria = fila["categoria"].ToString();
                        nuevo.color = fila["color"].ToString();
                        // The vencimiento_dias column comes from the joined product. For a deleted
                        // product it is NULL and is read as 0.
                        nuevo.vencimiento_dias = fila["vencimiento_dias"] == DBNull.Value ? 0 : Convert.ToInt32(fila["vencimiento_dias"].ToString());
                        nuevo.cantidad = Convert.ToInt32(fila["cantidad"].ToString());
                        nuevo.precio = Convert.ToDouble(fila["precio"].ToString());
                        nuevo.importe = Convert.ToDouble(fila["importe"].ToString());
                        res.body.detalles.Add(nuevo);

                    }

                }

            }
            catch (Exception Ex)
            {
                Program.msgsplash = "Listo...";
                res.error = "Error Obteniendo Datos de detalles de compras: " + Ex.Message;
                return res;
            }
            Program.msgsplash = "Listo...";
            return res;
        }

        /// <summary>
        /// Suggests the number for a new purchase. numero_ingreso starts as "Buscando" and stays
        /// that way if the offline check returns early or an exception is caught.
        /// </summary>
        internal Carga_Compras_API CargaInicial()
        {
            Carga_Compras_API res = new Carga_Compras_API();
            res.body = new Carga_Compras_body();
            res.body.numero_ingreso = "Buscando";
            
            try
            {
                if (Program.SATPlus)
                {
                    if (!herra.HayInternet())
                    {
                        res.error = "No se detecto una conexion a internet, vuelve a intentarlo luego";
                        return res;
                    }
                    String Ruta;
                    Ruta = Program.APIURL + "api/SATPLUS/compras/carga_inicial?id_session=" + Program.id_session;
                    var client = new RestClient(Ruta);
                    var request = new RestRequest(Method.GET);
                    IRestResponse response = client.Execute(request);
                    String content = response.Content;
                    res = JsonConvert.DeserializeObject<Carga_Compras_API>(content);
                    if (res == null)
                    {
                        res = new Carga_Compras_API();
                        res.error = "Error Obteniendo Datos de compras: " + response.ErrorMessage;
                    }

                }
                else
                {
                    ConLOC.Open();
                    // The highest stored ningreso over every row of ingreso, GASTO rows included,
                    // since there is no WHERE clause.
                    String SQL = "SELECT MAX(ningreso) as n_ingreso FROM ingreso";
                    SQLiteCommand comm = new SQLiteCommand(SQL, ConLOC);
                    SQLiteDataAdapter sda = new SQLiteDataAdapter(comm);
                    DataTable dbdataset = new DataTable();
                    sda.Fill(dbdataset);
                    comm.Dispose();
                    ConLOC.Close();
                    foreach (DataRow fila in dbdataset.Rows)
                    {
                        // MAX returns one row, so this runs once: a highest number of 41 becomes
                        // "00000042", zero-padded to eight digits. On an empty table MAX is NULL,
                        // which is read as 0 and gives "00000001".
                        res.body.numero_ingreso = ((fila["n_ingreso"] == DBNull.Value ? 0 : Convert.ToInt32(fila["n_ingreso"].ToString())) + 1).ToString("D8");
                    }

                }
            }
            catch (Exception Ex)
            {
                Program.msgsplash = "Listo...";
                res.error = "Error Obteniendo Datos de compras: " + Ex.Message;
                return res;
            }
            Program.msgsplash = "Listo...";
            return res;
        }

        /// <summary>
        /// Sends a new purchase to the server in every case. It does not check Program.SATPlus or
        /// internet, so with no connection the failure shows up in the caught exception or in the
        /// response's ErrorMessage.
        /// </summary>
        internal Ingreso_compras_API GuardarCompra(Ingreso_compras_body body_int)
        {
            // Created here but not referenced further in this method.
            SP_Productos SPProd = new SP_Productos();
            
            Ingreso_compras_API res = new Ingreso_compras_API();
            res.body = new Ingreso_compras_body();
            try
            {
                String Ruta;
                // The @ before Program is C#'s verbatim identifier prefix and does not change the
                // value.
                Ruta = Program.APIURL + "api/SATPLUS/compras/guardar_ingreso?id_session=" + @Program.id_session;
                var client = new RestClient(Ruta);
                var request = new RestRequest(Method.POST);
                request.AddJsonBody(body_int);
                IRestResponse response = client.Execute(request);
                String content = response.Content;
                // As in the loaders, the server's JSON replaces the whole result. An empty or
                // unparseable reply ends up in the null branch or in the catch.
                res = JsonConvert.DeserializeObject<Ingreso_compras_API>(content);
                if (res == null)
                {
                    res = new Ingreso_compras_API();
                    res.error = "Error guardando Ingreso de Compras: " + response.ErrorMessage;
                }
                
            }
            catch (Exception Ex)
            {
                Program.msgsplash = "Listo...";
                res.error = "Error guardando Ingreso de Compras: " + Ex.Message;
                return res;
            }
            Program.msgsplash = "Listo...";
            return res;
        }

        /// <summary>
        /// Inserts one item line of a purchase into detalleingreso. The product's costo is stored
        /// as precio, its cantidad as stock_inicial and its id as id_producto, matching the columns
        /// the detail and list queries read back. Any exception is swallowed and reported only as
        /// false.
        /// </summary>
        private Boolean GuardandoDetalleIngreso(int id_ingreso, Producto_typo prd)
        {
            try
            {
                String SQL = "INSERT INTO  detalleingreso ( idingreso ,  codigo ,  precio ,  stock_inicial ,  Venc ,  descripcion ,  iva ,  color ,  categ, id_producto ) VALUES (@id_ingreso,@codigo,@precio,@stock_inicial,@Venc,@descripcion,@iva,@color,@categ,@id_producto);";
                ConLOC.Open();
                SQLiteCommand comm = new SQLiteCommand(SQL, ConLOC);
                comm.Parameters.AddWithValue("@id_ingreso", id_ingreso);
                comm.Parameters.AddWithValue("@codigo", prd.codigo);
                comm.Parameters.AddWithValue("@precio", prd.costo);
                comm.Parameters.AddWithValue("@stock_inicial", prd.cantidad);
                comm.Parameters.AddWithValue("@Venc", prd.vencimiento_dias);
                comm.Parameters.AddWithValue("@descripcion", prd.descripcion);
                comm.Parameters.AddWithValue("@iva", prd.iva);
                comm.Parameters.AddWithValue("@color", prd.color);
                comm.Parameters.AddWithValue("@categ", prd.categoria);
                comm.Parameters.AddWithValue("@id_producto", prd.id);
                comm.ExecuteNonQuery();
                comm.Dispose();
                ConLOC.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Removes a purchase header and all its lines. The two DELETE statements are sent as one
        /// command text with a shared parameter. Returns false on any exception.
        /// </summary>
        private Boolean EliminarIngresoCompra(int id_ingreso)
        {
            try
            {
                String SQL = "DELETE FROM ingreso where idingreso = @id_ingreso; DELETE FROM detalleingreso where idingreso = @id_ingreso;";
                ConLOC.Open();
                SQLiteCommand comm = new SQLiteCommand(SQL, ConLOC);
                comm.Parameters.AddWithValue("@id_ingreso", id_ingreso);
                comm.ExecuteNonQuery();
                comm.Dispose();
                ConLOC.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }
        /// <summary>
        /// Looks up a product by code, counting only rows whose Tipo is 'Producto'. It returns the
        /// id of the first match, or 0 when none is found, so callers treat 0 as "not found". It
        /// has no try block, so database errors reach the caller.
        /// </summary>
        public int ExisteProducto(String codigo)
        {
            
            ConLOC.Open();
            String SQL = "select id from Productos where codigo = @codigo and Tipo = 'Producto'";
            SQLiteCommand comm = new SQLiteCommand(SQL, ConLOC);
            comm.Parameters.AddWithValue("@codigo", codigo);
            SQLiteDataAdapter sda = new SQLiteDataAdapter(comm);
            DataTable dbdataset = new DataTable();
            sda.Fill(dbdataset);
            comm.Dispose();
            ConLOC.Close();

            foreach (DataRow fila in dbdataset.Rows)
            {
                return Convert.ToInt32(fila["id"].ToString());


            }
            return 0;

        }

        /// <summary>
        /// Posts a list of payment requests for purchases to the server and reuses the
        /// Carga_Compras_API wrapper for the reply. The request is made only when Program.SATPlus
        /// is set. Otherwise the initial result, with "Buscando" and no error, is returned.
        /// </summary>
        internal Carga_Compras_API GuardarPagosCompra(List<Guardar_Gasto_SOL> sol)
        {
            Carga_Compras_API res = new Carga_Compras_API();
            res.body = new Carga_Compras_body();
            res.body.numero_ingreso = "Buscando";

            try
            {
                if (Program.SATPlus)
                {
                    if (!herra.HayInternet())
                    {
                        res.error = "No se detecto una conexion a internet, vuelve a intentarlo luego";
                        return res;
                    }
                    String Ruta;
                    Ruta = Program.APIURL + "api/SATPLUS/compras/guardar_pagos?id_session=" + Program.id_session;
                    var client = new RestClient(Ruta);
                    var request = new RestRequest(Method.POST);
                    // The whole list is serialized as one JSON array in the request body.
                    request.AddJsonBody(sol);
                    IRestResponse response = client.Execute(request);
                    String content = response.Content;
                    res = JsonConvert.DeserializeObject<Carga_Compras_API>(content);
                    if (res == null)
                    {
                        res = new Carga_Compras_API();
                        res.error = "Error Guardando Pagos de compras: " + response.ErrorMessage;
                    }

                }
            }
            catch (Exception Ex)
            {
                Program.msgsplash = "Listo...";
                res.error = "Error Guardando Pagos de compras: " + Ex.Message;
                return res;
            }
            Program.msgsplash = "Listo...";
            return res;
        }
    }

    /// <summary>
    /// Response wrapper with the same shape as the others here: an error message plus a list body
    /// that the server's JSON fills.
    /// </summary>
    public class Listar_Cuentas_Corrientes_API
    {

        public String error { get; set; }
        public List<Listar_Cuentas_Corrientes_body> body { get; set; }

    }
}
