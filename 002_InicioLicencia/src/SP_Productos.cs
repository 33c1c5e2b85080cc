/*
 * Wraps product, category and tax calls to a remote HTTP API, plus some local SQLite reads and
 * writes, and returns envelopes that pair a body with an error string. Most methods build a URL
 * from Program.APIURL, a resource path and Program.id_session, send one synchronous RestSharp
 * request and deserialize its JSON content. Any exception becomes a prefixed message in error, so
 * callers check error instead of catching. Three methods branch on Program.SATPlus between the API
 * and the database reached through ConLOC, which they open and close within the call.
 * GuardarProductoMovimiento writes locally, then reads the product back through CargarProductos.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SQLite;
using System.Linq;
using Newtonsoft.Json;
using RestSharp;
using System.Resources;

namespace Inicio_Licencia
{
    class SP_Productos
    {
        /// <summary>
        /// Built at construction from Conlocal, which is already set because static field
        /// initializers run before any instance exists, even though it is declared below. It stays
        /// closed between calls; the local branches open it before their SQL and close it after.
        /// </summary>
        private SQLiteConnection ConLOC = new SQLiteConnection(Conlocal);
        /// <summary>
        /// Static, and read from the "RenraliaDB" connection string. Constructing the class throws
        /// if that entry is missing from the configuration file.
        /// </summary>
        static string Conlocal = ConfigurationManager.ConnectionStrings["RenraliaDB"].ToString();
        Herramientas herra = new Herramientas();

        /// <summary>
        /// Asks the API for one product by codigo with a GET. codigo goes into the URL path as
        /// given, so "A1" yields ".../productos/A1/?id_session=" followed by the session.
        /// </summary>
        internal Obtener_Producto_min ObtenerProductoMin(string codigo)
        {
            // These defaults are what the caller receives if the request or deserialization
            // throws: a non-null body plus the error message set in the catch.
            Obtener_Producto_min resp = new Obtener_Producto_min();
            resp.body = new Producto_typo();
            try
            {
                string hostURL = Program.APIURL + "api/SATPLUS/productos/" + codigo+"/?id_session=" + Program.id_session;
                var client = new RestClient(hostURL);
                var request = new RestRequest(Method.GET);
                // Only the content is read. The HTTP status is not inspected, and
                // response.ErrorMessage only annotates the exception for an empty result.
                IRestResponse response = client.Execute(request);
                string strresp = response.Content;
                // The deserialized object replaces the defaults set above. An empty body is
                // reported through the error field instead.
                resp = JsonConvert.DeserializeObject<Obtener_Producto_min>(strresp) ?? throw new Exception("Respuesta vacia del servidor " + response.ErrorMessage);
                Program.msgsplash = "Listo...";
            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                resp.error = "Error Obteniendo Producto Minificado: " + ex.Message;
            }
            // The splash text is set on the success path, in the catch and here, so it reads
            // "Listo..." whichever path ran.
            Program.msgsplash = "Listo...";
            return resp;
        }

        /// <summary>
        /// Fetches exchange-rate quotes for Program.Pais and turns each entry's nombre into a
        /// display label.
        /// </summary>
        internal Cotizacion_Multimoneda_API Cotizacion_Multimoneda_API()
        {
            Cotizacion_Multimoneda_API resp = new Cotizacion_Multimoneda_API();
            // An empty list, so a caller can enumerate body even when the request fails.
            resp.body = new List<Cotizacion_Multimoneda_body>
            {
            };
            try
            {
                var client = new RestClient(Program.APIURL + "api/SATPLUS/productos/cotizacion_dolar?id_session=" + Program.id_session + "&pais=" + Program.Pais);

                var request = new RestRequest(Method.GET);
                IRestResponse response = client.Execute(request);
                string strresp = response.Content;
                resp = JsonConvert.DeserializeObject<Cotizacion_Multimoneda_API>(strresp) ?? throw new Exception("Respuesta vacia del servidor " + response.ErrorMessage);
                // Throws if the server omits body. The catch then records the error on resp.
                if (resp.body.Count == 0)
                {
                    // The empty list is kept as body, so callers see an error together with zero
                    // entries.
                    resp.error = "No hay cotizaciones disponibles";
                }
                else
                {
                    foreach (Cotizacion_Multimoneda_body x in resp.body)
                    {
                        // servidor must be copied before the next line overwrites nombre; it keeps
                        // the plain name while nombre becomes the label.
                        x.servidor = x.nombre;
                        // Example under an en-US culture: nombre "Oficial" with cotiza 1234.5
                        // becomes "Oficial - $1,234.50 - ", followed by fecha converted with
                        // ToLocalTime and printed in the culture's default date and time pattern.
                        x.nombre = x.nombre + " - " + x.cotiza.ToString("C2") + " - " + x.fecha.ToLocalTime().ToString();
                    }
                }

            }
            catch (Exception ex)
            {
                resp.error = "Error Obteniendo datos de los Servidores de Renralia: " + ex.Message;
            }

            Program.msgsplash = "Listo...";
            return resp;
        }

        /// <summary>
        /// Deletes a tax by sending the whole Impuestos_typo as the JSON body of a DELETE. It uses
        /// the same URL that EditarImpuesto, GuardarImpuesto and ObtenerListaImpuestos call with
        /// PUT, POST and GET.
        /// </summary>
        internal Impuestos_API EliminarImpuesto(Impuestos_typo impuesto)
        {
            Impuestos_API resp = new Impuestos_API();
            resp.body = new Impuestos_body();
            try
            {

                string hostURL = Program.APIURL + "api/SATPLUS/impuestos?id_session=" + Program.id_session;
                var client = new RestClient(hostURL);
                var request = new RestRequest(Method.DELETE);
                request.AddJsonBody(impuesto);
                IRestResponse response = client.Execute(request);
                string strresp = response.Content;
                resp = JsonConvert.DeserializeObject<Impuestos_API>(strresp) ?? throw new Exception("Respuesta vacia del servidor " + response.ErrorMessage);
                Program.msgsplash = "Listo...";
            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                resp.error = "Error Eliminando Impuesto: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }
        /// <summary>
        /// Sends the bulk price-update request as a POST JSON body. Whatever the server returns,
        /// including its own error text, is passed back without a prefix.
        /// </summary>
        internal Actualizador_precios_API ActualizadorMasivoPrecios(Actualizador_precios_Solicitud solicitud)
        {
            Actualizador_precios_API resp = new Actualizador_precios_API();
            resp.body = new Actualizador_precios_Body();
            try
            {

                string hostURL = Program.APIURL + "api/SATPLUS/productos/actualizador_masivo?id_session=" + Program.id_session;
                var client = new RestClient(hostURL);
                var request = new RestRequest(Method.POST);
                request.AddJsonBody(solicitud);
                IRestResponse response = client.Execute(request);
                string strresp = response.Content;
                resp = JsonConvert.DeserializeObject<Actualizador_precios_API>(strresp) ?? throw new Exception("Respuesta vacia del servidor " + response.ErrorMessage);
                Program.msgsplash = "Listo...";
            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                resp.error = "Error Actualizando Precios: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }

        /// <summary>
        /// Renames a category: only id and nombre are sent, in a PUT to the categories URL.
        /// </summary>
        internal Categorias_API EditarCategoria(long id, string nombre)
        {
            Categorias_body categ_sol = new Categorias_body();
            categ_sol.id = id;
            categ_sol.nombre = nombre;
            Categorias_API resp = new Categorias_API();
            resp.body = new List<Categorias_body>();

            try
            {
                string hostURL = Program.APIURL + "api/SATPLUS/productos/categorias?id_session=" + Program.id_session;

                var client = new RestClient(hostURL);
                var request = new RestRequest(Method.PUT);
                request.AddJsonBody(categ_sol);
                IRestResponse response = client.Execute(request);
                string strresp = response.Content;

                // No null check here. If the content deserializes to null, reading x.error throws,
                // and the catch reports "Error Editando Categoria" with the default envelope.
                Categorias_API x = JsonConvert.DeserializeObject<Categorias_API>(strresp);
                // When the server reports an error, its body is dropped. The caller gets the fresh
                // envelope with an empty list and the error prefixed by "Error interno: ".
                if (!string.IsNullOrEmpty(x.error))
                {
                    Program.msgsplash = "Listo...";
                    resp.error = "Error interno: " + x.error;
                    return resp;
                }
                else
                {
                    resp = x;
                }
            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                resp.error = "Error Editando Categoria: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }
        /// <summary>
        /// Deletes a category by an id passed in the query string; for example, id 7 appends
        /// "&amp;id_categoria=7". No request body is sent.
        /// </summary>
        internal Categorias_API EliminarCategoria(long id)
        {
            Categorias_API resp = new Categorias_API();
            resp.body = new List<Categorias_body>();
            try
            {
                string hostURL = Program.APIURL + "api/SATPLUS/productos/categorias?id_session=" + Program.id_session +
                "&id_categoria=" + id.ToString();

                var client = new RestClient(hostURL);
                var request = new RestRequest(Method.DELETE);
                IRestResponse response = client.Execute(request);
                string strresp = response.Content;

                // Same handling as EditarCategoria: null content throws into the catch, and a
                // server error returns an empty list with the prefixed message. Otherwise the
                // server's envelope is returned as is.
                Categorias_API x = JsonConvert.DeserializeObject<Categorias_API>(strresp);
                if (!string.IsNullOrEmpty(x.error))
                {
                    Program.msgsplash = "Listo...";
                    resp.error = "Error interno: " + x.error;
                    return resp;
                }
                else
                {
                    resp = x;
                }
            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                resp.error = "Error Eliminando Categoria: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }
        /// <summary>
        /// Same tax URL as GuardarImpuesto, but with PUT. The server envelope, including any error
        /// it holds, is returned without a prefix.
        /// </summary>
        internal Impuestos_API EditarImpuesto(Impuestos_typo impuesto)
        {
            Impuestos_API resp = new Impuestos_API();
            resp.body = new Impuestos_body();
            try
            {

                string hostURL = Program.APIURL + "api/SATPLUS/impuestos?id_session=" + Program.id_session;
                var client = new RestClient(hostURL);
                var request = new RestRequest(Method.PUT);
                request.AddJsonBody(impuesto);
                IRestResponse response = client.Execute(request);
                string strresp = response.Content;
                resp = JsonConvert.DeserializeObject<Impuestos_API>(strresp) ?? throw new Exception("Respuesta vacia del servidor " + response.ErrorMessage);
                Program.msgsplash = "Listo...";
            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                resp.error = "Error Editando Impuesto: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }

        /// <summary>
        /// POST of the full tax object. The returned envelope replaces the empty Impuestos_body
        /// default.
        /// </summary>
        internal Impuestos_API GuardarImpuesto(Impuestos_typo impuesto)
        {
            Impuestos_API resp = new Impuestos_API();
            resp.body = new Impuestos_body();
            try
            {

                string hostURL = Program.APIURL + "api/SATPLUS/impuestos?id_session=" + Program.id_session;
                var client = new RestClient(hostURL);
                var request = new RestRequest(Method.POST);
                request.AddJsonBody(impuesto);
                IRestResponse response = client.Execute(request);
                string strresp = response.Content;
                resp = JsonConvert.DeserializeObject<Impuestos_API>(strresp) ?? throw new Exception("Respuesta vacia del servidor " + response.ErrorMessage);
                Program.msgsplash = "Listo...";
            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                resp.error = "Error Guardando Impuesto: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }

        /// <summary>
        /// Asks the server for a generated product code; nothing is sent besides the session.
        /// </summary>
        internal GenerarCodigo_API GenerarCodigo()
        {
            GenerarCodigo_API resp = new GenerarCodigo_API();
            resp.body = new GenerarCodigo_Body();
            try
            {
                string hostURL = Program.APIURL + "api/SATPLUS/productos/generar_codigo?id_session=" + Program.id_session;

                var client = new RestClient(hostURL);
                var request = new RestRequest(Method.GET);
                IRestResponse response = client.Execute(request);
                string strresp = response.Content;
                resp = JsonConvert.DeserializeObject<GenerarCodigo_API>(strresp) ?? throw new Exception("Respuesta vacia del servidor " + response.ErrorMessage);
                Program.msgsplash = "Listo...";
            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                resp.error = "Error Gerenando Codigo Random: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }

        /// <summary>
        /// Lists taxes with a GET on the shared tax URL.
        /// </summary>
        internal Impuestos_API ObtenerListaImpuestos()
        {
            Impuestos_API resp = new Impuestos_API();
            resp.body = new Impuestos_body();
            try
            {
                string hostURL = Program.APIURL + "api/SATPLUS/impuestos?id_session=" + Program.id_session;

                var client = new RestClient(hostURL);
                var request = new RestRequest(Method.GET);
                IRestResponse response = client.Execute(request);
                string strresp = response.Content;
                resp = JsonConvert.DeserializeObject<Impuestos_API>(strresp) ?? throw new Exception("Respuesta vacia del servidor " + response.ErrorMessage);
                Program.msgsplash = "Listo...";
            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                resp.error = "Error Obteniendo Datos de Lista de Impuestos: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }

        /// <summary>
        /// Lists categories from the API. GuardarCategoria also calls it on its local branch to
        /// check for duplicates.
        /// </summary>
        internal Categorias_API CargarCategorias()
        {
            Categorias_API resp = new Categorias_API();
            resp.body = new List<Categorias_body>();
            try
            {
                string hostURL = Program.APIURL + "api/SATPLUS/productos/categorias?id_session=" + Program.id_session;

                var client = new RestClient(hostURL);
                var request = new RestRequest(Method.GET);
                IRestResponse response = client.Execute(request);
                string strresp = response.Content;
                // Unlike most methods, the splash text is not set in this block; it is set after
                // the catch.
                resp = JsonConvert.DeserializeObject<Categorias_API>(strresp) ?? throw new Exception("Respuesta vacia del servidor " + response.ErrorMessage);
            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                resp.error = "Error Obteniendo Datos de Categorias: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }

        /// <summary>
        /// Adds a category through the API when Program.SATPlus is set, or otherwise inserts it
        /// into the local CategoriasProd table.
        /// </summary>
        internal Categorias_API GuardarCategoria(Categorias_body categ_sol)
        {
            Categorias_API resp = new Categorias_API();
            resp.body = new List<Categorias_body>();

            try
            {
                if (Program.SATPlus)
                {
                    string hostURL = Program.APIURL + "api/SATPLUS/productos/categorias?id_session=" + Program.id_session;

                    var client = new RestClient(hostURL);
                    var request = new RestRequest(Method.POST);
                    request.AddJsonBody(categ_sol);
                    IRestResponse response = client.Execute(request);
                    string strresp = response.Content;
                    Categorias_API x = JsonConvert.DeserializeObject<Categorias_API>(strresp);
                    // Here success is tested as the empty-error case, the reverse of the test in
                    // EditarCategoria, with the same outcome: on a server error the server body is
                    // dropped and the empty list is returned with the prefixed message.
                    if (string.IsNullOrEmpty(x.error))
                    {
                        resp = x;
                    }
                    else
                    {
                        Program.msgsplash = "Listo...";
                        resp.error = "Error interno: " + x.error;
                    }
                }
                else
                {
                    // Compares lowercased names against the list from CargarCategorias, which
                    // calls the API, so "Bebidas" matches an existing "bebidas". If that call
                    // fails, its body is the empty default list, Find returns null and the insert
                    // goes ahead. A null nombre makes ToLower throw, which the outer catch
                    // reports.
                    Categorias_body cat = CargarCategorias().body.Find(x => x.nombre.ToLower() == categ_sol.nombre.ToLower());
                    if(cat != null && cat.nombre.ToLower() == categ_sol.nombre.ToLower())
                    {
                        resp.error = "Esta categoria ya existe, no puede agregarla";
                    }
                    else
                    {
                        // The name goes in as a parameter, so quotes in it are stored as plain
                        // text.
                        ConLOC.Open();
                        string sql = "INSERT INTO CategoriasProd (Nombre) values (@nombre)";
                        SQLiteCommand comando = new SQLiteCommand(sql, ConLOC);
                        comando.Parameters.AddWithValue("@nombre", categ_sol.nombre);
                        comando.ExecuteNonQuery();
                        comando.Dispose();

                        string sqL2 = "Select * from CategoriasProd order by Nombre"; //Ordeno alfavéticamente
                        SQLiteCommand cmd = new SQLiteCommand(sqL2, ConLOC);
                        SQLiteDataAdapter da = new SQLiteDataAdapter(cmd);
                        DataTable tabla_resultado = new DataTable();
                        // Reloads every category after the insert, so body holds the whole table
                        // ordered by name, not only the new row.
                        da.Fill(tabla_resultado);
                        cmd.Dispose();
                        ConLOC.Close();

                        foreach (DataRow row in tabla_resultado.Rows)
                        {
                            Categorias_body x = new Categorias_body();
                            // id is parsed from its string form into an Int32 and widened to long.
                            // A stored value beyond the Int32 range throws OverflowException,
                            // which is caught below.
                            x.id = Convert.ToInt32(row["id"].ToString());
                            x.nombre = row["Nombre"].ToString();

                            resp.body.Add(x);
                        }
                    }
                }

            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                resp.error = "Error Guardando Categoria: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }

        /// <summary>
        /// Requests products with a POST whose JSON body carries the codigo and id filters; the
        /// response body is a list.
        /// </summary>
        internal Body_Productos CargarProductos(bool preventa_activa,string codigo, long id)
        {
            Body_Productos resp = new Body_Productos();
            resp.body = new List<Producto_typo>();
            try
            {
                // Only a true preventa_activa adds the flag. bool.ToString gives "True", so the
                // URL ends "&preventa=True"; for false, the line below rebuilds the URL without
                // the parameter.
                string hostURL = Program.APIURL + "api/SATPLUS/productos?id_session=" + Program.id_session+"&preventa="+ preventa_activa.ToString();
                if (!preventa_activa)
                {
                    hostURL = Program.APIURL + "api/SATPLUS/productos?id_session=" + Program.id_session;
                }
                var client = new RestClient(hostURL);
                var request = new RestRequest(Method.POST);

                // Body_Productos doubles as the request payload. Only codigo and id are set, so
                // its other members go out with whatever values a new instance holds.
                Body_Productos x = new Body_Productos();
                x.codigo = codigo;
                x.id = id;
                request.AddJsonBody(x);
                IRestResponse response = client.Execute(request);
                string strresp = response.Content;
                resp = JsonConvert.DeserializeObject<Body_Productos>(strresp) ?? throw new Exception("Respuesta vacia del servidor " + response.ErrorMessage);

                // A server-side error keeps the server's body and gets the "Error interno: "
                // prefix.
                if (!string.IsNullOrEmpty(resp.error))
                {
                    Program.msgsplash = "Listo...";
                    resp.error = "Error interno: " + resp.error;
                }
            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                resp.error = "Error Obteniendo Productos: " + ex.Message;
            }

            Program.msgsplash = "Listo...";
            return resp;
        }

        /// <summary>
        /// Deletes a product through the API when Program.SATPlus is set, and otherwise marks it
        /// locally.
        /// </summary>
        internal Eliminar_Producto_API EliminarProducto(int id_producto)
        {
            Eliminar_Producto_API resp = new Eliminar_Producto_API();
            resp.body = new Eliminar_Producto_body();
            try
            {
                if (Program.SATPlus)
                {
                    string hostURL = Program.APIURL + "api/SATPLUS/productos?id_session=" + Program.id_session + "&id_producto=" + id_producto.ToString();
                    var client = new RestClient(hostURL);
                    var request = new RestRequest(Method.DELETE);

                    IRestResponse response = client.Execute(request);
                    string strresp = response.Content;
                    resp = JsonConvert.DeserializeObject<Eliminar_Producto_API>(strresp) ?? throw new Exception("Respuesta vacia del servidor " + response.ErrorMessage);

                    if (!string.IsNullOrEmpty(resp.error))
                    {
                        Program.msgsplash = "Listo...";
                        resp.error = "Error interno: " + resp.error;
                    }
                }
                else
                {
                    // The local branch does not remove the row. It sets eliminado = 1 on the
                    // sp_productos row with that id, and reports "OK" in body.message whenever the
                    // update runs without throwing, even if no row matched.
                    ConLOC.Open();
                    string consulta;
                    consulta = "UPDATE sp_productos set eliminado = 1 where id = @id";

                    SQLiteCommand comando = new SQLiteCommand(consulta, ConLOC);
                    comando.Parameters.AddWithValue("@id", id_producto);

                    comando.ExecuteNonQuery();
                    comando.Dispose();
                    ConLOC.Close();
                    resp.body.message = "OK";
                }

            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                resp.error = "Error Eliminando Producto: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }
        /// <summary>
        /// Saves a product to the local Productos table only. It updates when data_prod.id is
        /// positive and inserts otherwise, then loads the saved product back from the API to return
        /// it.
        /// </summary>
        public GuardarProducto_API GuardarProductoMovimiento(Producto_typo data_prod)
        {
            GuardarProducto_API resp = new GuardarProducto_API();
            resp.body = new Producto_typo();
            try
            {
                // The branch is chosen by id, but the UPDATE below matches rows by Codigo, so the
                // row changed is the one whose code equals data_prod.codigo.
                if (data_prod.id > 0)
                {
                    try
                    { 
                        ConLOC.Open();
                        string consulta;
                        // Stock is adjusted, not replaced: Cant = Cant + @cantidad turns a stored
                        // 10 with cantidad 5 into 15, and a negative cantidad lowers it. Every
                        // other listed column is overwritten.
                        consulta = "Update Productos set Descripcion=@Desc,Costo=@Costo,Precio=@Precio,Precio2=@Precio2,Precio3=@Precio3,Iva=@Iva,Minimo=@Min,Tipo=@Tipo,Categ=@Cate, Cant = Cant + @cantidad, Venc=@Venc, Color = @Color, Barras = @Barras, ult_cotizacion = @ult_cotizacion, cotizacion = @cotizacion, server_cotizacion = @server_multimoneda where Codigo = @Cod";
                        SQLiteCommand comando = new SQLiteCommand(consulta, ConLOC);

                        comando.Parameters.AddWithValue("@Desc", data_prod.descripcion);
                        comando.Parameters.AddWithValue("@Cod", data_prod.codigo);
                        comando.Parameters.AddWithValue("@Costo", data_prod.costo);
                        comando.Parameters.AddWithValue("@Precio", data_prod.precio1);
                        comando.Parameters.AddWithValue("@Precio2", data_prod.precio2);
                        comando.Parameters.AddWithValue("@Precio3", data_prod.precio3);
                        comando.Parameters.AddWithValue("@Iva", data_prod.iva);
                        comando.Parameters.AddWithValue("@Min", data_prod.stock_minimo);
                        comando.Parameters.AddWithValue("@Tipo", data_prod.tipo);

                        // Services get no category, and this also changes categoria on the
                        // caller's object. A null tipo throws here and lands in the inner catch.
                        if (data_prod.tipo.ToLower() == "servicio") data_prod.categoria = null;

                        comando.Parameters.AddWithValue("@Cate", data_prod.categoria);
                        comando.Parameters.AddWithValue("@cantidad", data_prod.cantidad);
                        comando.Parameters.AddWithValue("@Venc", data_prod.vencimiento_dias);

                        comando.Parameters.AddWithValue("@Color", data_prod.color);
                        comando.Parameters.AddWithValue("@Barras", data_prod.codigo_barras);

                        comando.Parameters.AddWithValue("@ult_cotizacion", data_prod.multimoneda_ult_cotizacion);
                        comando.Parameters.AddWithValue("@cotizacion", data_prod.multimoneda_precio_cotizacion);
                        comando.Parameters.AddWithValue("@server_multimoneda", data_prod.multimoneda_server_cotizacion);

                        int execu = comando.ExecuteNonQuery();
                        comando.Dispose();
                        ConLOC.Close();

                    }
                    catch (Exception ex)
                    {
                        // Closing here returns the connection to its closed state for later calls.
                        // The error is recorded, but execution continues to the lookup below.
                        ConLOC.Close();
                        resp.error = "Error editando productos: " + ex.Message;
                    }
                }
                else
                {
                    try
                    {
                        ConLOC.Open();
                        string consulta;
                        consulta = "insert into Productos (Codigo,Descripcion,Costo,Precio,Precio2,Precio3,Iva,Minimo,Tipo,Color,Categ,Venc,Cant,Barras,ult_cotizacion,cotizacion,server_cotizacion) values (@Cod,@Descrip,@Costo,@Precio,@Precio2,@Precio3,@Iva,@Min,@Tipo,@Color,@Cate,@Venc,@cantidad,@Barras,@ult_cotizacion,@cotizacion,@server_multimoneda)";

                        SQLiteCommand comando = new SQLiteCommand(consulta, ConLOC);

                        comando.Parameters.AddWithValue("@Cod", data_prod.codigo);
                        comando.Parameters.AddWithValue("@Descrip", data_prod.descripcion);
                        comando.Parameters.AddWithValue("@Costo", data_prod.costo);
                        comando.Parameters.AddWithValue("@Precio", data_prod.precio1);
                        comando.Parameters.AddWithValue("@Precio2", data_prod.precio2);
                        comando.Parameters.AddWithValue("@Precio3", data_prod.precio3);
                        comando.Parameters.AddWithValue("@Iva", data_prod.iva);
                        comando.Parameters.AddWithValue("@Min", data_prod.stock_minimo);
                        comando.Parameters.AddWithValue("@Tipo", data_prod.tipo);
                        comando.Parameters.AddWithValue("@Color", data_prod.color);
                        // Same category rule as in the update branch.
                        if (data_prod.tipo.ToLower() == "servicio") data_prod.categoria = null;

                        comando.Parameters.AddWithValue("@Cate",  data_prod.categoria);
                        // Unlike the update, a new row stores cantidad directly as its stock.
                        comando.Parameters.AddWithValue("@cantidad", data_prod.cantidad);
                        comando.Parameters.AddWithValue("@Venc", data_prod.vencimiento_dias);
                        comando.Parameters.AddWithValue("@Barras", data_prod.codigo_barras);

                        comando.Parameters.AddWithValue("@ult_cotizacion", data_prod.multimoneda_ult_cotizacion);
                        comando.Parameters.AddWithValue("@cotizacion", data_prod.multimoneda_precio_cotizacion);
                        comando.Parameters.AddWithValue("@server_multimoneda", data_prod.multimoneda_server_cotizacion);
                        comando.ExecuteNonQuery();
                        comando.Dispose();

                        // LAST_INSERT_ROWID is tracked per connection, so this must run on the
                        // same open connection right after the insert. It yields a row only when
                        // id equals the rowid, as with an INTEGER PRIMARY KEY column; otherwise
                        // ExecuteScalar returns null, which Convert.ToInt32 turns into 0.
                        string consulta2 = "Select id from Productos where id = LAST_INSERT_ROWID()";
                        SQLiteCommand comando2 = new SQLiteCommand(consulta2, ConLOC);
                        // The new id is written back into the caller's object and used for the
                        // lookup below.
                        data_prod.id =Convert.ToInt32(comando2.ExecuteScalar());
                        comando2.Dispose();
                        ConLOC.Close();
                    }
                    catch (Exception ex)
                    {
                        ConLOC.Close();
                        resp.error = "Error Guardando nuevo producto movimiento: " + ex.Message;
                    }
                }

                // The stored product is read back from the API, not from the local table, filtered
                // by id only. If a local step failed, its error stays in resp.error unless the
                // lookup also fails, in which case the lookup's message replaces it.
                Body_Productos lista_productos = CargarProductos(false, null, data_prod.id);
                if(string.IsNullOrEmpty(lista_productos.error))
                {
                    // Last takes the final entry of the returned list. An empty list makes it
                    // throw InvalidOperationException, which the outer catch reports.
                    resp.body = lista_productos.body.Last();
                }
                else
                {
                    resp.error = "Error obteniendo el Producto creado en BD: " + lista_productos.error;
                }
            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                resp.error = "Error Guardando nuevo Producto en movimiento: " + ex.Message;
            }

            Program.msgsplash = "Listo...";
            return resp;
        }
        /// <summary>
        /// Always sends the full product to the API's save endpoint with a POST; there is no local
        /// branch. A server error comes back with the "Error interno: " prefix.
        /// </summary>
        internal GuardarProducto_API GuardarProducto(Producto_typo data_prod)
        {
            GuardarProducto_API resp = new GuardarProducto_API();
            resp.body = new Producto_typo();
            try
            {
                    string hostURL = Program.APIURL + "api/SATPLUS/productos/guardar?id_session=" + Program.id_session;

                    var client = new RestClient(hostURL);
                    var request = new RestRequest(Method.POST);
                    request.AddJsonBody(data_prod);
                    IRestResponse response = client.Execute(request);
                    string strresp = response.Content;
                    resp = JsonConvert.DeserializeObject<GuardarProducto_API>(strresp) ?? throw new Exception("Respuesta vacia del servidor " + response.ErrorMessage);
                    if (!string.IsNullOrEmpty(resp.error))
                    {
                        Program.msgsplash = "Listo...";
                        resp.error = "Error interno: " + resp.error;
                    }
            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                resp.error = "Error Guardando nuevo Producto: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }

        /// <summary>
        /// Returns the price-update history from the API, or from the local ActPrecios table when
        /// Program.SATPlus is not set.
        /// </summary>
        internal Historial_Actualizaciones_Precios_API BuscarHistorialActualizacionPrecios()
        {
            Historial_Actualizaciones_Precios_API resp = new Historial_Actualizaciones_Precios_API();
            resp.body = new List<Historial_Actualizaciones_Precios_Body>();
            try
            {
                if (Program.SATPlus)
                {
                    string hostURL = Program.APIURL + "api/SATPLUS/productos/historial_precios?id_session=" + Program.id_session;

                    var client = new RestClient(hostURL);
                    var request = new RestRequest(Method.GET);

                    IRestResponse response = client.Execute(request);
                    string strresp = response.Content;
                    resp = JsonConvert.DeserializeObject<Historial_Actualizaciones_Precios_API>(strresp) ?? throw new Exception("Respuesta vacia del servidor " + response.ErrorMessage);

                    if (!string.IsNullOrEmpty(resp.error))
                    {
                        Program.msgsplash = "Listo...";
                        resp.error = "Error interno: " + resp.error;
                    }
                }
                else
                {
                    ConLOC.Open();
                    // The left join keeps entries whose id_empleado matches no user. Their
                    // nombre_empleado is DBNull, which ToString turns into an empty string for
                    // empleado.
                    string sqL2 = "SELECT a.id,a.Fecha,a.Descripcion,u.Nombre as nombre_empleado FROM ActPrecios as a left join Usuarios as u on a.id_empleado = u.id_usu";
                    SQLiteCommand cmd2 = new SQLiteCommand(sqL2, ConLOC);
                    SQLiteDataAdapter da2 = new SQLiteDataAdapter(cmd2);
                    DataTable tabla_resultado = new DataTable();
                    da2.Fill(tabla_resultado);
                    cmd2.Dispose();
                    ConLOC.Close();

                    foreach (DataRow row in tabla_resultado.Rows)
                    {
                        Historial_Actualizaciones_Precios_Body x = new Historial_Actualizaciones_Precios_Body();
                        x.id = Convert.ToInt32(row["id"].ToString());
                        x.descripcion = row["Descripcion"].ToString();
                        // Fecha is read as text and parsed with the current culture. A value it
                        // cannot parse throws, leaving body with the rows read before it and
                        // setting error.
                        x.fecha = Convert.ToDateTime(row["Fecha"].ToString());
                        x.empleado = row["nombre_empleado"].ToString();
                        resp.body.Add(x);
                    }
                }

            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                resp.error = "Error Eliminando Producto: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }
        /// <summary>
        /// Asks the API whether a product is available, passing the product id in the query string.
        /// </summary>
        internal Disponibilidad_Producto_API CargarDisponibilidad(long id_prod)
        {
            Disponibilidad_Producto_API resp = new Disponibilidad_Producto_API();
            resp.body = new Disponibilidad_Producto_body();
            // The nested preventa list is created too, so callers can read body.preventa when the
            // request fails.
            resp.body.preventa = new List<Disponibilidad_Producto_Preventa>();
            try
            {
                string hostURL = Program.APIURL + "api/SATPLUS/productos/verificar_disponibilidad?id_session=" + Program.id_session + "&id_producto="+id_prod.ToString();
                var client = new RestClient(hostURL);
                var request = new RestRequest(Method.GET);

                IRestResponse response = client.Execute(request);
                string strresp = response.Content;
                resp = JsonConvert.DeserializeObject<Disponibilidad_Producto_API>(strresp) ?? throw new Exception("Respuesta vacia del servidor " + response.ErrorMessage);

                if (!string.IsNullOrEmpty(resp.error))
                {
                    Program.msgsplash = "Listo...";
                    resp.error = "Error interno: " + resp.error;
                }
            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                resp.error = "Error obteniendo Disponibilidad de Producto: " + ex.Message;
            }

            Program.msgsplash = "Listo...";
            return resp;
        }
    }
}
