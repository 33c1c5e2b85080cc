/*
 * Defines the data shapes for printed documents and a reports class that fetches print data from
 * the REST API for transfers, payroll settlements, inventory movements, purchase receipts, repair
 * orders and invoices. Each fetch builds a URL from Program.APIURL and Program.id_session, runs a
 * blocking RestSharp call, and deserializes the reply with Newtonsoft into an envelope that holds
 * an error string and a body. When error is empty, the method adds Program.Logo, and for orders
 * and invoices it also adds generated images. Failures are returned in the envelope's error field
 * rather than thrown, and many paths reset Program.msgsplash. Printer settings are stored on the
 * server and in the local SQLite Licencia table, and CargarConfiguracion copies them into
 * Program's static fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using RestSharp;
using Newtonsoft.Json;
using System.Data.SQLite;
using System.Data;
using System.Net;
using System.Drawing;

namespace Inicio_Licencia
{
    /// <summary>
    /// Repair order data for printing. The server supplies the text, amounts and date.
    /// ObtenerDatosdeImpresion then overwrites firma_img, codeQR and code128 on the client.
    /// </summary>
    public class Orden_imprimir_typo
    {
        public string n_orden { get; set; }
        public string nombre_tipo_reparacion { get; set; }
        public string condicion { get; set; }
        public string empleado { get; set; }
        public string reparacion_solicitada { get; set; }
        public string reparacion_observaciones { get; set; }
        public double total { get; set; }
        public double adelanto { get; set; }
        public string terminos_condiciones { get; set; }
        public string localizador_aldera_url { get; set; }
        public string localizador_aldera { get; set; }
        public string localizador_zendatia { get; set; }
        public string taller_externo_nombre { get; set; }
        public DateTime fecha { get; set; }
        public byte[] codeQR { get; set; }
        public byte[] code128 { get; set; }
        public byte[] firma_img { get; set; }
        public string firma_url { get; set; }
    }
    /// <summary>
    /// Branch header printed on order receipts. After a successful fetch, logo is replaced with
    /// Program.Logo.
    /// </summary>
    public class Imprimir_Datos_sucursal
    {
        public string nombre_empresa { get; set; }
        public string id_empresa { get; set; }
        public string whatsapp { get; set; }
        public string telefono { get; set; }
        public string web { get; set; }
        public string direccion { get; set; }
        public string email { get; set; }
        public byte[] logo { get; set; }
    }

    /// <summary>
    /// Transfer print envelope. A non-empty error marks a failed call, and callers check it before
    /// using body.
    /// </summary>
    public class Imprimir_tranferencia_inventario_API
    {
        public string error { get; set; }
        public Imprimir_transferencia_inventario_body body { get; set; }
    }
    public class Imprimir_transferencia_inventario_body
    {
        public transferencia_inventario_encabezado encabezado { get; set; }
        public List<Producto_typo> productos { get; set; }
    }

    /// <summary>
    /// Transfer header. sucursal_logo is overwritten with Program.Logo after the fetch.
    /// </summary>
    public class transferencia_inventario_encabezado
    {
        public long id { get; set; }
        public string localizador { get; set; }
        public string empresa { get; set; }
        public string id_fiscal { get; set; }
        public string sucursal { get; set; }
        public string sucursal_direccion { get; set; }
        public byte[] sucursal_logo { get; set; }
        public DateTime fecha { get; set; }
        public string empleado { get; set; }
        public double total { get; set; }
        public int productos { get; set; }
    }

    /// <summary>
    /// Payroll settlement print envelope, with the same error-or-body contract as the other
    /// envelopes here.
    /// </summary>
    public class Imprimir_liquidacion_API
    {
        public string error { get; set; }
        public Imprimir_liquidacion_Body body { get; set; }
    }

    /// <summary>
    /// The settlement holds two parties of the same type (beneficiario and generador), the
    /// settlement figures, the company block and the line items.
    /// </summary>
    public class Imprimir_liquidacion_Body
    {
        public long id { get; set; }
        public liquidacion_beneficiario beneficiario { get; set; }
        public liquidacion_beneficiario generador { get; set; }
        public liquidacion_data data { get; set; }
        public liquidacion_empresa empresa { get; set; }
        public List<liquidacion_detalles> detalles { get; set; }
    }
    /// <summary>
    /// One settlement line. haber and debe arrive from the server, and no shown code sums them into
    /// the totals in liquidacion_data.
    /// </summary>
    public class liquidacion_detalles
    {
        public string descripcion { get; set; }
        public int cantidad { get; set; }
        public double haber { get; set; }
        public double debe { get; set; }
    }
    /// <summary>
    /// Company block of a settlement. logo is overwritten with Program.Logo after the fetch.
    /// </summary>
    public class liquidacion_empresa
    {
        public string nombre { get; set; }
        public string direccion { get; set; }
        public string tipo_documento { get; set; }
        public string documento { get; set; }
        public byte[] logo { get; set; }
    }
    public class liquidacion_beneficiario
    {
        public string nombre { get; set; }
        public string documento { get; set; }
        public DateTime fecha_ingreso { get; set; }
        public string direccion { get; set; }
    }
    /// <summary>
    /// Settlement figures. Amounts and their spelled-out forms both come from the server, and
    /// nothing here checks that they agree.
    /// </summary>
    public class liquidacion_data
    {
        public DateTime fecha { get; set; }
        public string forma_pago { get; set; }
        public string puesto { get; set; }
        public double sueldo_base { get; set; }
        public string sueldo_base_letras { get; set; }
        public double total_haberes { get; set; }
        public double total_descuentos { get; set; }
        public double total_neto { get; set; }
        public string total_neto_letras { get; set; }
        public string notas { get; set; }
    }
    /// <summary>
    /// Instances hold their own helper objects and one SQLite connection. The local-database
    /// methods open and close that connection inside each call, so they share it within an
    /// instance.
    /// </summary>
    class SP_Imprimir_reportes
    {
        Herramientas herra = new Herramientas();
        SP_Ordenes sp_ordenes = new SP_Ordenes();
        /// <summary>
        /// The connection string is read once per process from the RenraliaDB entry. Each instance
        /// holds its own SQLite connection, which each method opens and closes.
        /// </summary>
        static string Conlocal = System.Configuration.ConfigurationManager.ConnectionStrings["RenraliaDB"].ToString();
        SQLiteConnection ConLOC = new SQLiteConnection(Conlocal);

        internal Imprimir_tranferencia_inventario_API ObtenerDatosdeTransferenciasInventario(long id_transferencia)
        {
            // This pre-built body reaches the caller only when the request or deserialization
            // throws. In that case the caller gets an error with an empty body instead of a null
            // body.
            Imprimir_tranferencia_inventario_API resp = new Imprimir_tranferencia_inventario_API();
            resp.body = new Imprimir_transferencia_inventario_body();
            try
            {
                string callUrl = Program.APIURL + "api/SATPLUS/imprimir/transferencias/" + id_transferencia.ToString() + "?id_session=" + Program.id_session;
                var authClient = new RestClient(callUrl);
                var authrequest = new RestRequest(Method.GET);
                IRestResponse autR = authClient.Execute(authrequest);
                var json = autR.Content;
                // Empty or null content deserializes to null. The throw turns that into a caught
                // exception, and RestSharp's transport error message is added to the text.
                resp = JsonConvert.DeserializeObject<Imprimir_tranferencia_inventario_API>(json) ?? throw new Exception("Respuesta vacia del servidor " + autR.ErrorMessage);
                // A server-side error is returned at once, so no logo is attached.
                if (!string.IsNullOrEmpty(resp.error))
                {
                    Program.msgsplash = "Listo...";
                    return resp;
                }
                // If the reply has no encabezado, this line throws and the catch below reports the
                // exception as an error.
                resp.body.encabezado.sucursal_logo = Program.Logo;
            }
            catch (Exception ex)
            {
                resp.error = "Error buscando datos de Impresion de liquidacion: " + ex.Message;
                Program.msgsplash = "Listo...";
                return resp;
            }

            return resp;
        }

        /// <summary>
        /// Fetches a settlement by id. It follows the transfer fetch step for step, except that the
        /// logo goes into body.empresa.
        /// </summary>
        internal Imprimir_liquidacion_API ObtenerDatosdeImpresionReciboSueldo(long id_liquidacion)
        {
            Imprimir_liquidacion_API resp = new Imprimir_liquidacion_API();
            resp.body = new Imprimir_liquidacion_Body();
            try
            {
                string callUrl = Program.APIURL + "api/SATPLUS/imprimir/liquidacion/" + id_liquidacion.ToString() + "?id_session=" + Program.id_session;
                var authClient = new RestClient(callUrl);
                var authrequest = new RestRequest(Method.GET);
                IRestResponse autR = authClient.Execute(authrequest);
                var json = autR.Content;
                resp = JsonConvert.DeserializeObject<Imprimir_liquidacion_API>(json) ?? throw new Exception("Respuesta vacia del servidor " + autR.ErrorMessage);
                if (!string.IsNullOrEmpty(resp.error))
                {
                    Program.msgsplash = "Listo...";
                    return resp;
                }
                // If the server omits empresa, this line throws and the error text comes from the
                // catch below.
                resp.body.empresa.logo = Program.Logo;
            }
            catch (Exception ex)
            {
                resp.error = "Error buscando datos de Impresion de liquidacion: " + ex.Message;
                Program.msgsplash = "Listo...";
                return resp;
            }

            return resp;
        }
        /// <summary>
        /// Fetches one inventory movement by id, which is sent as a query parameter. On success it
        /// attaches the branch logo and sets msgsplash before returning.
        /// </summary>
        internal Imprimir_Ingreso_Movimiento_API DatosIngresoMovimiento(int id_movimiento)
        {
            Imprimir_Ingreso_Movimiento_API resp = new Imprimir_Ingreso_Movimiento_API();
            resp.body = new Imprimir_Ingreso_Movimiento_body();
            resp.body.sucursal = new Encabezado_imprimir_movimientos();
            resp.body.productos = new List<Producto_movimientos_typo>();
            try
            {
                string callUrl = Program.APIURL + "api/SATPLUS/imprimir/inventario/movimiento?id_session=" + Program.id_session + "&id_movimiento="+ id_movimiento;
                var authClient = new RestClient(callUrl);
                var authrequest = new RestRequest(Method.GET);
                IRestResponse autR = authClient.Execute(authrequest);
                var json = autR.Content;
                resp = JsonConvert.DeserializeObject<Imprimir_Ingreso_Movimiento_API>(json) ?? throw new Exception("Respuesta vacia del servidor " + autR.ErrorMessage);
                // The logo is attached only when the server reports no error. A missing sucursal
                // in the reply is caught by the inner handler with its own message.
                if (string.IsNullOrEmpty(resp.error))
                {
                    try
                    {
                        resp.body.sucursal.logo_sucursal = Program.Logo;
                    }
                    catch (Exception ex)
                    {
                        resp.error = "Error Obteniendo Imagenes del logo de sucursal imprimir Movimientos inventario: " + ex.Message;
                        Program.msgsplash = "Listo...";
                        return resp;
                    }
                }
            }
            catch (Exception ex)
            {
                resp.error = "Error Obteniendo Datos de impresion de Movimiento de Inventario: " + ex.Message;
                Program.msgsplash = "Listo...";
                return resp;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }
        /// <summary>
        /// Fetches a purchase receipt by id. The flow matches DatosIngresoMovimiento, including the
        /// logo step and the reset of the splash message.
        /// </summary>
        internal Imprimir_Ingreso_compras_API DatosIngresoCompra(int id_ingreso_compra)
        {
            Imprimir_Ingreso_compras_API resp = new Imprimir_Ingreso_compras_API();
            resp.body = new Imprimir_Ingreso_compras_body();
            resp.body.sucursal = new Encabezado_imprimir_ingreso_compra();
            resp.body.productos = new List<Producto_movimientos_typo>();
            try
            {
                string callUrl = Program.APIURL + "api/SATPLUS/imprimir/compras/ingreso?id_session=" + Program.id_session + "&id_ingreso=" + id_ingreso_compra;
                var authClient = new RestClient(callUrl);
                var authrequest = new RestRequest(Method.GET);
                IRestResponse autR = authClient.Execute(authrequest);
                var json = autR.Content;
                resp = JsonConvert.DeserializeObject<Imprimir_Ingreso_compras_API>(json) ?? throw new Exception("Respuesta vacia del servidor " + autR.ErrorMessage);
                if (string.IsNullOrEmpty(resp.error))
                {
                    try
                    {
                        resp.body.sucursal.logo_sucursal = Program.Logo;
                    }
                    catch (Exception ex)
                    {
                        resp.error = "Error Obteniendo Imagenes del logo de sucursal: " + ex.Message;
                        Program.msgsplash = "Listo...";
                        return resp;
                    }
                }
            }
            catch (Exception ex)
            {
                resp.error = "Error Obteniendo Datos de impresion de Ingreso de Compras: " + ex.Message;
                Program.msgsplash = "Listo...";
                return resp;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }
        /// <summary>
        /// Reads the printer names only from the local Licencia table, filtering rows by
        /// Program.ID. No rows leaves both names null. With several rows, the last row's values
        /// win. A NULL column becomes an empty string, because DBNull converts to "".
        /// </summary>
        internal Configuracion_impresiones_API CargarImpresorasGuardadas()
        {
            Configuracion_impresiones_API resp = new Configuracion_impresiones_API();
            resp.body = new Configuracion_Impresiones();
            try
            {
                ConLOC.Open();
                SQLiteCommand LookForMother = new SQLiteCommand("select * from Licencia where SerialMother = @id_serial", ConLOC);
                LookForMother.Parameters.AddWithValue("@id_serial", Program.ID);
                SQLiteDataAdapter DAD3 = new SQLiteDataAdapter(LookForMother);
                DataTable Readusu3 = new DataTable();
                DAD3.Fill(Readusu3);
                LookForMother.Dispose();
                // The connection is closed before the rows are read, because the DataTable already
                // holds everything Fill returned.
                ConLOC.Close();
                foreach (DataRow dr in Readusu3.Rows)
                {
                    resp.body.impresora_etiquetas = dr["ImpEtiquetas"].ToString();
                    resp.body.impresora_tickets = dr["ImpTicket"].ToString();
                }

            }
            catch (Exception ex)
            {
                resp.error = "Error Obteniendo Datos de impresoras configuradas: " + ex.Message;
                Program.msgsplash = "Listo...";
                return resp;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }
        /// <summary>
        /// Fetches a repair order for printing, passing tipo_impresion as the tipo query parameter.
        /// It then fills the signature, QR and Code128 images. The HTTP call and the signature
        /// download block the thread, and only the QR generation is awaited.
        /// </summary>
        internal async Task<Imprimir_Recepcion_API> ObtenerDatosdeImpresion(long id_orden, int tipo_impresion)
        {
            Imprimir_Recepcion_API resp = new Imprimir_Recepcion_API();
            resp.body = new Body_Imprimir_Recepcion();
            resp.body.sucursal = new Imprimir_Datos_sucursal();
            resp.body.orden = new Orden_imprimir_typo();
            resp.body.cliente = new Clientes_Typo();
            resp.body.equipo = new Equipo_Typo();
            resp.body.productos = new List<Orden_productos_typo>();
            try
            {
                string callUrl = Program.APIURL + "api/SATPLUS/imprimir/ordenes?id_session=" + Program.id_session + "&tipo=" + tipo_impresion + "&id_orden=" + id_orden;
                var authClient = new RestClient(callUrl);
                var authrequest = new RestRequest(Method.GET);
                IRestResponse autR = authClient.Execute(authrequest);
                var json = autR.Content;
                resp = JsonConvert.DeserializeObject<Imprimir_Recepcion_API>(json) ?? throw new Exception("Respuesta vacia del servidor " + autR.ErrorMessage);
                if (string.IsNullOrEmpty(resp.error))
                {
                    try
                    {
                        resp.body.sucursal.logo = Program.Logo;

                        // Clearing the field first discards any firma_img sent in the JSON. The
                        // image is then downloaded only when firma_url is non-empty. A failed
                        // download falls into the inner catch and is reported with the QR error
                        // message.
                        resp.body.orden.firma_img = null;
                        if (!string.IsNullOrEmpty(resp.body.orden.firma_url))
                        {
                            using (WebClient webClient = new WebClient())
                            {
                                resp.body.orden.firma_img = webClient.DownloadData(resp.body.orden.firma_url);
                            }
                        }

                        // && binds tighter than ||. The QR is made only when localizador_aldera
                        // is non-empty and either Program.Aldera or Program.SATPlus is set.
                        // Otherwise codeQR is null.
                        if (!string.IsNullOrEmpty(resp.body.orden.localizador_aldera) && Program.Aldera || !string.IsNullOrEmpty(resp.body.orden.localizador_aldera) && Program.SATPlus)
                        {
                            // The QR encodes localizador_aldera_url, not localizador_aldera.
                            // The check above tests only the locator, so an empty URL can still
                            // reach GenerarQR.
                            byte[] qr = await herra.GenerarQR(resp.body.orden.localizador_aldera_url);
                            resp.body.orden.codeQR = qr;
                        }
                        else
                        {
                            resp.body.orden.codeQR = null;
                        }
                        // The barcode text is "00" followed by n_orden, so order "1234" encodes
                        // "001234". A null n_orden gives just "00". The rendered image is
                        // converted to bytes for the report.
                        System.Drawing.Image img = GenCode128.Code128Rendering.MakeBarcodeImage(("00" + resp.body.orden.n_orden), 2, true);
                        resp.body.orden.code128 = Herramientas.ConverterIMGtoByte(img);
                        
                    }
                    catch (Exception ex)
                    {
                        resp.error = "Error Obteniendo Imagenes de Codigo QR: " + ex.Message;
                        Program.msgsplash = "Listo...";
                        return resp;
                    }
                }
            }
            catch (Exception ex)
            {
                // Unlike the inner catch, this one does not return early. Control falls through to
                // the same return resp.
                resp.error = "Error Obteniendo Datos de Equipo: " + ex.Message;
                Program.msgsplash = "Listo...";
            }

            return resp;
        }

        /// <summary>
        /// Saves printer settings on the server first, by sending config as a JSON POST body. It
        /// then writes the same values into the local Licencia table. A server error stops before
        /// the local write.
        /// </summary>
        internal Configuracion_impresiones_API GuardarConfiguracion(Configuracion_Impresiones config)
        {
            Configuracion_impresiones_API resp = new Configuracion_impresiones_API();
            resp.body = new Configuracion_Impresiones();
            try
            {
                string callUrl = Program.APIURL + "api/SATPLUS/imprimir/configuracion?id_session=" + Program.id_session;
                var authClient = new RestClient(callUrl);
                var authrequest = new RestRequest(Method.POST);
                authrequest.AddJsonBody(config);
                IRestResponse autR = authClient.Execute(authrequest);
                var json = autR.Content;
                resp = JsonConvert.DeserializeObject<Configuracion_impresiones_API>(json) ?? throw new Exception("Respuesta vacia del servidor " + autR.ErrorMessage);
                if (!string.IsNullOrEmpty(resp.error))
                {
                    Program.msgsplash = "Listo...";
                    return resp;
                }
                // The local write runs after the server has accepted the settings. A local failure
                // therefore returns an error, with the stack trace, even though the server copy is
                // already saved.
                try
                {
                    ConLOC.Open();
                    // Rows whose ImpRecep is NULL are set to 0, and no other column changes in
                    // this step.
                    SQLiteCommand LC = new SQLiteCommand("UPDATE Licencia SET ImpRecep = 0 WHERE ImpRecep ISNULL;", ConLOC);
                    LC.ExecuteNonQuery();
                    LC.Dispose();
                    // This UPDATE has no WHERE clause, so every row in Licencia gets the same
                    // ticket printer, label printer and label type.
                    SQLiteCommand LookForMother = new SQLiteCommand("UPDATE Licencia SET ImpTicket = @impTicket,ImpEtiquetas = @impEtiquetas,tipo_etiquetas = @tipo_etiqueta;", ConLOC);
                    LookForMother.Parameters.AddWithValue("@impTicket", config.impresora_tickets);
                    LookForMother.Parameters.AddWithValue("@impEtiquetas", config.impresora_etiquetas);
                    LookForMother.Parameters.AddWithValue("@tipo_etiqueta", config.tipo_etiqueta);
                    LookForMother.ExecuteNonQuery();
                    LookForMother.Dispose();                   
                    ConLOC.Close();
                }
                catch (Exception ex)
                {
                    resp.error = "Error en Guardado local de datos de Impresión: " + ex.Message + " - " + ex.StackTrace;
                }

            }
            catch (Exception ex)
            {
                resp.error = "Error Guardando Datos de Impresiones: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }

        /// <summary>
        /// Loads settings from the server and then replaces the printer names and label type with
        /// the local Licencia values, while imprime_tyc keeps the server's value. A server error
        /// returns before msgsplash is touched.
        /// </summary>
        internal Configuracion_impresiones_API CargarConfiguracion()
        {
            Configuracion_impresiones_API resp = new Configuracion_impresiones_API();
            resp.body = new Configuracion_Impresiones();
            try
            {
                string callUrl = Program.APIURL + "api/SATPLUS/imprimir/configuracion?id_session=" + Program.id_session;
                var authClient = new RestClient(callUrl);
                var authrequest = new RestRequest(Method.GET);
                IRestResponse autR = authClient.Execute(authrequest);
                var json = autR.Content;
                resp = JsonConvert.DeserializeObject<Configuracion_impresiones_API>(json) ?? throw new Exception("Respuesta vacia del servidor " + autR.ErrorMessage);
                if (!string.IsNullOrEmpty(resp.error))
                {
                    return resp;
                }
                try
                {
                    ConLOC.Open();
                    SQLiteCommand LC = new SQLiteCommand("UPDATE Licencia SET ImpRecep = 0 WHERE ImpRecep ISNULL;", ConLOC);
                    LC.ExecuteNonQuery();
                    LC.Dispose();                    
                    // All Licencia rows are read without a filter. If there are several, the last
                    // row's values remain, both in the body and in Program.
                    SQLiteCommand suc = new SQLiteCommand("Select ImpTicket,ImpEtiquetas,tipo_etiquetas FROM Licencia", ConLOC);
                    SQLiteDataAdapter DAD = new SQLiteDataAdapter(suc);
                    DataTable Readusu = new DataTable();
                    DAD.Fill(Readusu);
                    ConLOC.Close();
                    foreach (DataRow dr in Readusu.Rows)
                    {
                        resp.body.impresora_tickets = dr["ImpTicket"].ToString();
                        resp.body.impresora_etiquetas = dr["ImpEtiquetas"].ToString();
                        // An empty or NULL tipo_etiquetas becomes 0. Text "2" becomes 2.
                        // Non-numeric text makes Convert.ToInt32 throw, which is reported as a
                        // local query error.
                        resp.body.tipo_etiqueta = 0;
                        if (!string.IsNullOrEmpty(dr["tipo_etiquetas"].ToString()))
                        {
                            resp.body.tipo_etiqueta = Convert.ToInt32(dr["tipo_etiquetas"].ToString());
                        }
                        // The Program fields are set only inside the loop. With no local rows,
                        // they keep their earlier values, and the body keeps the server's printer
                        // names.
                        Program.ImpEtiquetas = resp.body.impresora_etiquetas;
                        Program.ImpTYC = resp.body.imprime_tyc;
                        Program.ImpTicket = resp.body.impresora_tickets;
                        Program.TipoEtiquetas = resp.body.tipo_etiqueta;
                    }
                }
                catch (Exception ex)
                {
                    resp.error = "Error en Consulta local de datos de Impresión: " + ex.Message;
                }
            }
            catch (Exception ex)
            {
                resp.error = "Error Obteniendo Datos de Impresiones: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return resp;
        }


        /// <summary>
        /// Serializes the QR data to JSON, encodes its UTF-8 bytes as Base64 and appends the result
        /// to the AFIP QR address as the p parameter. Any exception returns an empty string instead
        /// of a URL.
        /// </summary>
        public string QR_AFIP_Base64(CodeQR_Base64 armado)
        {
            try
            {
                string SerializeObject = JsonConvert.SerializeObject(armado);
                string base64 = Convert.ToBase64String(Encoding.UTF8.GetBytes(SerializeObject));
                return "https://www.afip.gob.ar/fe/qr/?p=" + base64;
            }
            catch (Exception)
            {
                return "";
            }
        }

        /// <summary>
        /// Fetches an invoice and, when it has a CAE, builds its tax QR image. Only that full path
        /// sets msgsplash to "Preparando Impresión...". The no-CAE path returns early with QR set
        /// to null and leaves msgsplash unchanged.
        /// </summary>
        internal async Task<Imprimir_comprobantes_API> ImprimirComprobantes(long id_comprobante)
        {
            Imprimir_comprobantes_API resp = new Imprimir_comprobantes_API();
            resp.body = new Imprimir_comprobantes_body();
            try
            {
                string callUrl = Program.APIURL + "api/SATPLUS/imprimir/facturacion/comprobante?id_session=" + Program.id_session + "&id_comprobante=" + id_comprobante;
                var authClient = new RestClient(callUrl);
                var authrequest = new RestRequest(Method.GET);
                IRestResponse autR = authClient.Execute(authrequest);
                var json = autR.Content;
                resp = JsonConvert.DeserializeObject<Imprimir_comprobantes_API>(json) ?? throw new Exception("Respuesta vacia del servidor " + autR.ErrorMessage);
            }
            catch (Exception ex)
            {
                resp.error = "Error buscando datos de Impresion de comprobante: " + ex.Message;
                Program.msgsplash = "Listo...";
                return resp;
            }
            // Unlike the other fetches, the error check sits outside the try. A server error
            // therefore skips the logo and QR and falls through to the final return.
            if (string.IsNullOrEmpty(resp.error))
            {
                try
                {
                    resp.body.sucursal.logo_sucursal = Program.Logo;

                    // Without a CAE no QR is built, and the early return skips the splash update
                    // below.
                    if (string.IsNullOrEmpty(resp.body.afip.cae))
                    {
                        resp.body.afip.QR = null;
                        return resp;
                    }

                    Imprimir_comprobantes_body comprobante = resp.body;

                    CodeQR_Base64 armado = new CodeQR_Base64();
                    armado.ver = 1;
                    armado.fecha = comprobante.comprobante.fecha.ToString("yyyy-MM-dd");
                    // The company id loses its dashes, dots and spaces before it is parsed, so
                    // "12-345.678 9" becomes 123456789. Any other non-digit throws, and the catch
                    // below reports it.
                    armado.cuit = Convert.ToInt64(Program.idempresa.Replace("-", "").Replace(".", "").Replace(" ", ""));
                    armado.ptoVta = comprobante.comprobante.punto_venta;
                    armado.tipoCmp = comprobante.comprobante.tipo_comprobante;
                    armado.nroCmp = comprobante.comprobante.numero;
                    // The amount is the total of the last entry in productos. An empty list makes
                    // Last() throw InvalidOperationException, which is caught below.
                    armado.importe = comprobante.productos.Last().total;
                    armado.moneda = "PES";
                    armado.ctz = 1;
                    int doc = 0;
                    // The document type is lowercased before matching, so "DNI" and "dni" both map
                    // to 96. A type that matches none of the four keeps doc at 0, and a null
                    // tipo_doc throws.
                    if (comprobante.cliente.tipo_doc.ToLower() == "cuit")
                    {
                        doc = 80;
                    }
                    if (comprobante.cliente.tipo_doc.ToLower() == "dni")
                    {
                        doc = 96;
                    }
                    if (comprobante.cliente.tipo_doc.ToLower() == "pasaporte")
                    {
                        doc = 94;
                    }
                    if (comprobante.cliente.tipo_doc.ToLower() == "cdi")
                    {
                        doc = 87;
                    }
                    armado.tipoDocRec = doc;
                    // The client document loses its dashes, dots and spaces and must then be numeric to convert to long.
                    armado.nroDocRec = Convert.ToInt64(comprobante.cliente.documento.Replace("-", "").Replace(".", "").Replace(" ", ""));
                    armado.tipoCodAut = "E";
                    // The CAE is parsed as a long, so it must be digits only. Otherwise the
                    // exception is reported as a QR or logo error.
                    armado.codAut = Convert.ToInt64(comprobante.afip.cae);
                    resp.body.afip.QR = await herra.GenerarQR(QR_AFIP_Base64(armado));
                }
                catch (Exception ex)
                {
                    resp.error = "Error Obteniendo Imagenes de Codigo QR y Logo Sucursal: " + ex.Message;
                    Program.msgsplash = "Listo...";
                    return resp;
                }
            }

            Program.msgsplash = "Preparando Impresión...";
            return resp;
        }

    }
}
