/*
 * Defines the data shapes exchanged with the REST API for branches (sucursales), plus
 * SP_Sucursales, the class that calls that API. Each REST method builds a RestSharp client from
 * Program.APIURL, a path and a query made of Program.id_licencia, Program.id_session or a branch
 * id. It executes the request synchronously and turns the JSON reply into one of the wrapper types
 * here, each of which pairs an error string with a body. Most methods report failure through that
 * error field, but the two list searches show a MessageBox instead and hand back the bare list.
 * Each REST method sets Program.msgsplash to "Listo..." before returning, and SubirLogoSucursal
 * sends a logo over FTP and returns its public web address.
 */
using Inicio_Licencia;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    // OBJETO DE INTERCAMBIO DE INFORMACION, POR FUERA DE LA LIBRERIA (API)
    public class SucursalesReduc
    {
        /// <summary>
        /// Short branch record used in list replies. Newtonsoft fills these properties by matching
        /// JSON keys to property names, so renaming a property leaves it at its default without any
        /// error.
        /// </summary>
        public int      id                          {get;set;}
        public string   id_sucursal                 {get;set;}
        public string   id_empresa                  {get;set;}
        public string   nombre                      {get;set;}
        public string   direccion                   {get;set;}
        public string   email                       {get;set;}
        public string   telefono                    {get;set;}
        public string   logo_sucursal               {get;set;}
        /// <summary>
        /// DateTime is not nullable, so a JSON null for ultima_vez makes Newtonsoft throw while
        /// deserializing. That throw sends the list methods below to their catch path.
        /// </summary>
        public DateTime ultima_vez                 {get;set;}
    }

    /// <summary>
    /// Full branch record. It is sent as the JSON body of create and edit and received from the
    /// single-branch queries. Here mail_ssl and impresion_recepcion travel as strings.
    /// </summary>
    public class Sucursales
    {
        // TIPO DE DATOS API
        public long     id                              { get; set; }
        public string   id_sucursal                     { get; set; }
        public string   nombre                          { get; set; }
        public string   logo                            { get; set; }
        public string   direccion                       { get; set; }
        public string   telefono                        { get; set; }
        public string   email                           { get; set; }
        public string   web                             { get; set; }
        public string   whatsapp                        { get; set; }
        public string   codigo_pais                     { get; set; }
        public string   facebook                        { get; set; }
        public string   instagram                       { get; set; }
        public string   responsable_iva                 { get; set; }
        public string   id_empresa                      { get; set; }
        public string   impresion_recepcion             { get; set; }
        public string   impresion_tickets               { get; set; }
        public string   impresion_etiquetas             { get; set; }
        public string   notificacion_plantilla_bienvenida { get; set; }
        public string   notificacion_plantilla_reparado { get; set; }
        public string   notificacion_plantilla_sin_reparacion { get; set; }
        public string   notificacion_plantilla_autorizar    { get; set; }
        public string   notificacion_plantilla_externo  { get; set; }
        /// <summary>
        /// A double, so a JSON number such as 21 or 10.5 maps directly. A missing key leaves 0.
        /// </summary>
        public double   IVA_Predeterminado              { get; set; }
        public string   mail_usuario                    { get; set; }
        public string   mail_clave                      { get; set; }
        public string   mail_port                       { get; set; }
        public string   mail_host                       { get; set; }
        public string   mail_ssl                        { get; set; }
        public string   mail_remitente                  { get; set; }
        public string   pais                            { get; set; }
        /// <summary>
        /// A long, so an absent key reads as 0 rather than null.
        /// </summary>
        public long     siguiente_orden                 { get; set; }

        /// <summary>
        /// A nested object of this same type, so a branch can carry another branch record inside
        /// it. It stays null unless the JSON supplies one.
        /// </summary>
        public Sucursales Meta_Sucursal                 {get;set;}
    }

    /// <summary>
    /// Branch profile that shares most names with Sucursales. It types tipo_impresion_recepcion as
    /// int and mail_ssl as bool, so copying values from a Sucursales needs conversion, not plain
    /// assignment. It adds id_session, alderaURL, acerca_de, via_notificacion_movil and the Mercado
    /// Pago block.
    /// </summary>
    public class Sucursal_typo
    {
        public int      id                              {get;set;}
        public string   id_session                      {get;set;}
        public string   id_sucursal                     {get;set;}
        public string   nombre                          {get;set;}
        public string   logo                            {get;set;}
        public string   direccion                       {get;set;}
        public string   telefono                        {get;set;}
        public string   email                           {get;set;}
        public string   web                             {get;set;}
        public string   whatsapp                        {get;set;}
        public string   facebook                        {get;set;}
        public string   instagram                       {get;set;}
        public string   responsable_iva                 {get;set;}
        public string   id_empresa                      {get;set;}
        public int      tipo_impresion_recepcion        {get;set;}
        public string   impresion_tickets               {get;set;}
        public string   impresion_etiquetas             {get;set;}
        public string   notificacion_plantilla_bienvenida { get; set; }
        public string   notificacion_plantilla_reparado { get; set; }
        public string   notificacion_plantilla_sin_reparacion { get; set; }
        public string   notificacion_plantilla_autorizar    { get; set; }
        public string   notificacion_plantilla_externo  { get; set; }
        public double   IVA_Predeterminado              {get;set;}
        public string   mail_usuario                    {get;set;}
        public string   mail_clave                      {get;set;}
        public string   mail_port                       {get;set;}
        public string   mail_host                       {get;set;}
        public bool     mail_ssl                        {get;set;}
        public string   mail_remitente                  {get;set;}
        public string   pais                            {get;set;}
        public string   alderaURL                     {get;set;}
        public string   acerca_de                       {get;set;}
        public string   via_notificacion_movil          { get; set; }
        /// <summary>
        /// Nested object that stays null when the source JSON lacks it, so readers must check it
        /// before touching its fields.
        /// </summary>
        public mercadopago_typo mercadopago             {get;set;}
    }

    /// <summary>
    /// Mercado Pago identifiers, kept as strings except UserID. Newtonsoft accepts UserID as a JSON
    /// number or as numeric text, but anything non-numeric throws.
    /// </summary>
    public class mercadopago_typo
   {
        public string CajaID { get; set; }
        public string PublicKey { get; set; }
        public string SucursalID { get; set; }
        public string TokenID { get; set; }
        public long UserID { get; set; }
        public string CajaExternalID { get; set; }
        public string SucursalExternalID { get; set; }
    }
    
    // API / ObtenerDatosSucursal
    public class ObtenerDatosSucursal
    {
        /// <summary>
        /// Reply wrapper for the single-branch GET calls. Callers should test error first: on
        /// failure the methods below fill error and leave body as an empty Sucursales.
        /// </summary>
        public string error      { get; set; }
        public Sucursales body   { get; set; }
    }

    // API / Obtener_Detalles_Suscripcion
    public class Obtener_Detalles_Suscripcion_API
    {
        /// <summary>
        /// Subscription reply whose body groups notifications, transaction limits and server
        /// status.
        /// </summary>
        public string error      { get; set; }
        public Detalles_Suscripcion_Body body   { get; set; }
    }

    public class Detalles_Suscripcion_Body
    {
        public List<CuerpoNotificaciones> notificaciones {get;set;}
        public detalles_transacciones_body detalles_transacciones {get;set;}
        public estado_servidor_body estado_servidor {get;set;}
    }
    public class detalles_transacciones_body
    {
        /// <summary>
        /// Both dates are non-nullable, so the JSON must supply parseable values for them or
        /// deserialization throws.
        /// </summary>
        public DateTime fecha_vencimiento {get;set;}
        public DateTime fecha_corte {get;set;}
        public string ultima_compra{get;set;}
        public string nombre_compra{get;set;}
        /// <summary>
        /// Maximum and used counters are plain ints, so a missing key reads as 0.
        /// </summary>
        public int ordenes_maximas {get;set;}
        public int ordenes_realizadas {get;set;}
        public int sucursales_maximas {get;set;}
        public int sucursales_usadas {get;set;}
    }    
    public class estado_servidor_body
    {
        /// <summary>
        /// Server status block. Its string fields stay null when the keys are absent.
        /// </summary>
        public string estado {get;set;}
        public DateTime fecha {get;set;}
        public string generador {get;set;}
        public string producto {get;set;}
        public string descripcion {get;set;}
    }

    // API / SP_Sucursales
    public class BuscarSucursales
    {
        /// <summary>
        /// List reply shared by the login, migration, listing and branch-switch queries.
        /// BuscarSucursalesMigracion and BuscarSucursalesLogin treat a null or empty error as
        /// success.
        /// </summary>
        public string error {get;set;}
        public List<SucursalesReduc> body {get;set;}
    }

    // API / ELIMINAR Sucursales
    public class eliminar_Sucursal_API
    {
        /// <summary>
        /// Delete reply. body.message holds the server's text, and error holds either the server's
        /// failure text or the text EliminarSucursal writes in its catch.
        /// </summary>
        public string error              { get; set; }
        public eliminar_Sucursal_body body       { get; set; }
    }

    public class eliminar_Sucursal_body
    {
        public string message   { get; set; }
    }

    // API / GUARDAR SUCURSAL
    public class GuardarSucursal
    {
        /// <summary>
        /// Create and edit reply. body is a list even though a single branch is sent.
        /// </summary>
        public string error              { get; set; }
        public List<Sucursales> body { get; set; }
    }

    /// <summary>
    /// The methods keep no per-call state in the instance. They read the static LogosFTP and
    /// Program's static APIURL, id_licencia and id_session, so those must already be set before any
    /// call.
    /// </summary>
    public class SP_Sucursales
    {
        // SERVIDOR FTP DE LOS LOGOS (ajuste LogosFTP, termina en "/")
        public static string LogosFTP = System.Configuration.ConfigurationManager.AppSettings["LogosFTP"];
        /*
        *
        *
        *           SUBIR LOGO DE SUCURSAL
        *
        *
        */
        public string SubirLogoSucursal(string ubicacion,string id_sucursal)
        {
            // PROCESA LA SUBIDA DEL LOGO AL SERVIDOR
            try
            {
                // A null or empty path falls back to a default file name with no folder.
                // File.OpenRead resolves that name against the process's current directory.
                if (string.IsNullOrEmpty(ubicacion))
                {
                    ubicacion = "Renralia.png";
                }

                // RUTA DE DESTINO EN EL FTP WEB SERVER
                FtpWebRequest request = (FtpWebRequest)WebRequest.Create(LogosFTP + id_sucursal.Trim() + ".jpg");
                // The target name is LogosFTP plus the trimmed branch id plus ".jpg", whatever the
                // source format is. For id_sucursal " 12 " the file goes to LogosFTP + "12.jpg". A
                // null id_sucursal throws on Trim and lands in the catch, which returns an empty
                // string.
                request.Method = WebRequestMethods.Ftp.UploadFile;

                // CREDENCIALES DE SEGURIDAD
                request.Credentials = new NetworkCredential("<FTP_USER>", "<FTP_PASSWORD>");
                // Passive mode makes the client open the data connection. Binary mode sends the
                // image bytes without ASCII line-ending translation.
                request.UsePassive = true;
                request.UseBinary = true;
                // Leaves the FTP control connection open after this request, so a later request to
                // the same server can reuse it.
                request.KeepAlive = true;

                // ORIGEN
                // EL PRIMER PARAMETRO ES EL NOMBRE DEL ARCHIVO QUE SE DESEA SUBIR
                FileStream stream = File.OpenRead(ubicacion);
                // The whole file goes into a single buffer sized from its length before any
                // network work, so memory use equals the file size.
                byte[] buffer = new byte[stream.Length];

                stream.Read(buffer, 0, buffer.Length);
                // The local file is closed before the FTP stream is opened, so it is released
                // before the upload starts.
                stream.Close();

                // GetRequestStream opens the data connection. Writing the buffer and closing the
                // stream sends the file.
                Stream reqStream = request.GetRequestStream();
                reqStream.Write(buffer, 0, buffer.Length);
                reqStream.Flush();
                // After closing, the method returns a web URL built from Program.APIURL +
                // "SATimagenes/" + the same trimmed id + ".jpg", not from LogosFTP. The two
                // settings are independent of each other. Only the catch resets msgsplash; the
                // success path leaves it unchanged.
                reqStream.Close();

                // DIRECCION WEB DEL SERVIDOR WEB
                return Program.APIURL + "SATimagenes/" + id_sucursal.Trim() + ".jpg";
            }
            catch (Exception x)
            {
                // Any failure in reading, connecting or writing ends here. The user sees a
                // MessageBox, and the empty string tells the caller that no URL exists.
                Program.msgsplash = "Listo...";
                MessageBox.Show("Error Subiendo imagen: " + x.Message, "SAT Plus - Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return "";
            }
        }

        /*
        *
        *
        *           NUEVO SP // GUARDAR DATOS DE SUCURSAL
        *
        *
        */
        Herramientas herra                      = new Herramientas();

        /// <summary>
        /// Creates a branch by POSTing the Sucursales as JSON to sucursales/create, with license,
        /// branch id and session in the query. It returns the server's GuardarSucursal, or on
        /// failure a default one whose error carries the message.
        /// </summary>
        public Inicio_Licencia.GuardarSucursal GuardarNuevaSucursal(Inicio_Licencia.Sucursales body)
        {
            Inicio_Licencia.GuardarSucursal obt = new Inicio_Licencia.GuardarSucursal();
            // The pre-filled empty list means a caller reading body after a failed call iterates
            // nothing instead of hitting null.
            obt.body = new List<Inicio_Licencia.Sucursales>();
            try
            {
                // CONSUME LA API DE SUCURSAL
                RestClient restClient_loc = new RestClient(Program.APIURL + "api/SATPLUS/sucursales/create?id_licencia=" + Program.id_licencia + "&id_sucursal="+ body.id_sucursal + "&id_session="+ Program.id_session);
                // String concatenation turns a null body.id_sucursal into an empty id_sucursal
                // parameter rather than an exception.
                RestRequest request_loc   = new RestRequest(Method.POST);

                {
                    // ASIGNAMOS NUESTRO JSON PARA USAR EN EL CUERPO
                    request_loc.AddJsonBody(body);
                    // EJECUTAMOS LA PETICION
                    IRestResponse response_loc      = restClient_loc.Execute(request_loc);
                    // RestSharp's Execute does not throw on network failure. It leaves Content
                    // empty and puts the reason in ErrorMessage, which the throw below appends to
                    // its text.
                    string TextoRecibido            = response_loc.Content;
                    // This replaces the default object; an empty reply is raised, so the catch
                    // sets error on it.
                    obt = JsonConvert.DeserializeObject<Inicio_Licencia.GuardarSucursal>(TextoRecibido) ?? throw new Exception("Respuesta vacia del servidor " + response_loc.ErrorMessage);
                }

            }
            catch (Exception ex)
            {
                // Malformed JSON, or a value that does not fit a property type, also lands here
                // with Newtonsoft's message appended.
                obt.error = "Error Guardando Datos de Sucursal: " + ex.Message;
            }
            // Set after the try, so the splash text is reset whatever the outcome.
            Program.msgsplash = "Listo...";
            return obt;
        }

        /*
        *
        *
        *           NUEVO SP // GUARDAR DATOS DE EDICION DE SUCURSAL
        *
        *
        */
        public Inicio_Licencia.GuardarSucursal EditarSucursal(Inicio_Licencia.Sucursales body)
        {
            // Same flow as GuardarNuevaSucursal but sends a PUT to sucursales/edit. id_sucursal
            // travels both in the query and inside the JSON body.
            Inicio_Licencia.GuardarSucursal obt = new Inicio_Licencia.GuardarSucursal();
            obt.body = new List<Inicio_Licencia.Sucursales>();
            try
            {
                // CONSUME LA API DE SUCURSAL
                RestClient restClient_loc = new RestClient(Program.APIURL + "api/SATPLUS/sucursales/edit?id_licencia=" + Program.id_licencia + "&id_sucursal=" + body.id_sucursal + "&id_session="+ Program.id_session);
                RestRequest request_loc   = new RestRequest(Method.PUT);
                {
                    // ASIGNAMOS NUESTRO JSON PARA USAR EN EL CUERPO
                    request_loc.AddJsonBody(body);
                    // EJECUTAMOS LA PETICION
                    IRestResponse response_loc      = restClient_loc.Execute(request_loc);
                    string TextoRecibido            = response_loc.Content;
                    obt = JsonConvert.DeserializeObject<Inicio_Licencia.GuardarSucursal>(TextoRecibido) ?? throw new Exception("Respuesta vacia del servidor " + response_loc.ErrorMessage);
                }
            }
            catch (Exception ex)
            {
                // The prefix differs from the create path, so a caller showing error can tell
                // which operation failed.
                obt.error = "Error Guardando Datos de Edicion de Sucursal: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return obt;
        }

        /*
        *
        *
        *           NUEVO SP // OBTENER DATOS DE SUCURSAL
        *
        *
        */
        public Inicio_Licencia.ObtenerDatosSucursal ObtenerDatosSucursalID(long id_sucursal)
        {
            // Reads one branch by numeric id with a GET on sucursales?id_session=..&id=...
            // EliminarSucursal uses this same URL with DELETE, so a path change here must be
            // matched there.
            Inicio_Licencia.ObtenerDatosSucursal obt = new Inicio_Licencia.ObtenerDatosSucursal();
            // The empty Sucursales default gives callers a non-null body on the failure path. A
            // successful reply replaces obt entirely.
            obt.body = new Inicio_Licencia.Sucursales();
            try
            {
                // CONSUME LA API DE SUCURSAL
                RestClient restClient_loc = new RestClient(Program.APIURL + "api/SATPLUS/sucursales?id_session=" + Program.id_session + "&id="+ id_sucursal.ToString());
                RestRequest request_loc   = new RestRequest(Method.GET);
                {
                    // EJECUTAMOS LA PETICION
                    IRestResponse response_loc      = restClient_loc.Execute(request_loc);
                    string TextoRecibido            = response_loc.Content;
                    obt = JsonConvert.DeserializeObject<ObtenerDatosSucursal>(TextoRecibido) ?? throw new Exception("Respuesta vacia del servidor " + response_loc.ErrorMessage);
                }
            }
            catch (Exception ex)
            {
                obt.error = "Error Obteniendo Datos de Sucursal: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return obt;
        }

        public Inicio_Licencia.ObtenerDatosSucursal ObtenerDatosSucursal()
        {
            // Unlike the lookup by id, this GET goes to sucursales/request-create keyed only by
            // Program.id_licencia, with no session in the query. It returns the same wrapper type.
            Inicio_Licencia.ObtenerDatosSucursal obt = new Inicio_Licencia.ObtenerDatosSucursal();
            obt.body = new Inicio_Licencia.Sucursales();
            try
            {
                // CONSUME LA API DE SUCURSAL
                RestClient restClient_loc = new RestClient(Program.APIURL + "api/SATPLUS/sucursales/request-create?id_licencia=" + Program.id_licencia);
                RestRequest request_loc   = new RestRequest(Method.GET);
                {
                    // EJECUTAMOS LA PETICION
                    IRestResponse response_loc      = restClient_loc.Execute(request_loc);
                    string TextoRecibido            = response_loc.Content;
                    obt = JsonConvert.DeserializeObject<ObtenerDatosSucursal>(TextoRecibido) ?? throw new Exception("Respuesta vacia del servidor " + response_loc.ErrorMessage);
                }
            }
            catch (Exception ex)
            {
                obt.error = "Error Obteniendo Datos de Sucursal: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return obt;
        }

        /// <summary>
        /// Returns the license's branch list for migration directly, not wrapped. On success it
        /// returns the list. After a server error and a MessageBox, it returns whatever body the
        /// server sent. When the reply is empty or unparsable, it returns null.
        /// </summary>
        public List<SucursalesReduc> BuscarSucursalesMigracion()
        {
            /*
             *
             * NUEVO BUSCAR SUCURSALES MIGRACION 
             *
             */
            BuscarSucursales obt = new BuscarSucursales();
            try
            {
                // CONSUME LA API DE SUCURSAL
                RestClient restClient_loc   = new RestClient(Program.APIURL + "api/SATPLUS/migracion/sucursales-list?id_licencia="+Program.id_licencia);
                RestRequest request_loc     = new RestRequest(Method.GET);
                
                {
                    // EJECUTAMOS LA PETICION
                    IRestResponse response_loc      = restClient_loc.Execute(request_loc);
                    string TextoRecibido            = response_loc.Content;
                    // An empty reply deserializes to null, so reading obt.error throws a
                    // NullReferenceException. The catch then shows its message, and obt?.body
                    // yields null.
                    obt                             = JsonConvert.DeserializeObject<BuscarSucursales>(TextoRecibido);
                    // Success means an absent or empty error. For error "x" the user sees "Error
                    // interno: x", and the method falls through to return the body that came with
                    // it.
                    if (string.IsNullOrEmpty(obt.error))
                    {
                        Program.msgsplash           = "Listo...";
                        return obt.body;
                    }
                    Program.msgsplash               = "Listo...";
                    MessageBox.Show("Error interno: " + obt.error, "Error solicitando Datos de Sucursal", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                Program.msgsplash               = "Listo...";
                MessageBox.Show("Error Obteniendo Datos de Sucursal: " + ex.Message, "Error SAT-Plus");
            }
            return obt?.body;
        }

        /// <summary>
        /// Same flow and return rules as BuscarSucursalesMigracion, but it queries
        /// login/sucursales-list with Program.id_session instead of the license.
        /// </summary>
        public List<SucursalesReduc> BuscarSucursalesLogin()
        {
            /*
             *
             * NUEVO BUSCAR SUCURSALES LOGIN
             *
             */
            BuscarSucursales obt = new BuscarSucursales();
            try
            {
                // CONSUME LA API DE SUCURSAL
                RestClient restClient_loc   = new RestClient(Program.APIURL + "api/SATPLUS/login/sucursales-list?id_session="+ Program.id_session);
                RestRequest request_loc     = new RestRequest(Method.GET);
                
                {
                    // EJECUTAMOS LA PETICION
                    IRestResponse response_loc      = restClient_loc.Execute(request_loc);
                    string TextoRecibido            = response_loc.Content;
                    obt                             = JsonConvert.DeserializeObject<BuscarSucursales>(TextoRecibido);
                    if (string.IsNullOrEmpty(obt.error))
                    {
                        Program.msgsplash           = "Listo...";
                        return obt.body;
                    }
                    Program.msgsplash               = "Listo...";
                    MessageBox.Show("Error interno: " + obt.error, "Error solicitando Datos de Sucursal", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                Program.msgsplash               = "Listo...";
                MessageBox.Show("Error Obteniendo Datos de Sucursal: " + ex.Message, "Error SAT-Plus");
            }
            return obt?.body;
        }

        /// <summary>
        /// Sends the same sucursales/listar request with the session as ObtenerSucursales and
        /// returns the list wrapper. On failure error is set and body stays an empty list.
        /// </summary>
        public BuscarSucursales ObtenerDetallesSuscripcion()
        {
            /*
            *
            * NUEVO BUSCAR SUCURSALES PARA LISTA
            *
            */
            BuscarSucursales obt = new BuscarSucursales();
            obt.body = new List<SucursalesReduc>();
            try
            {
                // CONSUME LA API DE SUCURSAL
                RestClient restClient_loc   = new RestClient(Program.APIURL + "api/SATPLUS/sucursales/listar?id_session="+ Program.id_session);
                RestRequest request_loc     = new RestRequest(Method.GET);
                
                {
                    // EJECUTAMOS LA PETICION
                    IRestResponse response_loc      = restClient_loc.Execute(request_loc);
                    string TextoRecibido            = response_loc.Content;
                    // Unlike the two searches above, this method throws on a null result, so an
                    // empty reply yields an error text instead of a NullReferenceException.
                    obt                             = JsonConvert.DeserializeObject<BuscarSucursales>(TextoRecibido) ?? throw new Exception("Respuesta vacia del servidor " + response_loc.ErrorMessage);

                }
            }
            catch (Exception ex)
            {
                obt.error = "Error Obteniendo Datos de Sucursales: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return obt;
        }

        // SP / BuscarSucursales
        public BuscarSucursales ObtenerSucursales()
        {
            /*
             *
             * NUEVO BUSCAR SUCURSALES CON ULTIMA CONEXION
             *
             */
            BuscarSucursales obt = new BuscarSucursales();
            // The default empty list survives only on failure. A successful reply replaces obt, so
            // body is whatever the server sent, which may be null.
            obt.body = new List<SucursalesReduc>();
            try
            {
                // CONSUME LA API DE SUCURSAL
                RestClient restClient_loc = new RestClient(Program.APIURL + "api/SATPLUS/sucursales/listar?id_session="+ Program.id_session);
                RestRequest request_loc = new RestRequest(Method.GET);

                {
                    // EJECUTAMOS LA PETICION
                    IRestResponse response_loc      = restClient_loc.Execute(request_loc);
                    string TextoRecibido            = response_loc.Content;
                    obt                             = JsonConvert.DeserializeObject<BuscarSucursales>(TextoRecibido) ?? throw new Exception("Respuesta vacia del servidor " + response_loc.ErrorMessage);

                }
            }
            catch (Exception ex)
            {
                obt.error = "Error Obteniendo Datos de Sucursales: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return obt;
        }

        public BuscarSucursales ObtenerSucursalesCambiar()
        {
            /*
             *
             * NUEVO OBTENER SUCURSALES PARA CAMBIO
             *
             */
            BuscarSucursales obt = new BuscarSucursales();
            // Queries sucursales/cambiar with the session and returns the same wrapper shape as
            // ObtenerSucursales, so callers can handle both results the same way.
            obt.body = new List<SucursalesReduc>();
            try
            {
                // CONSUME LA API DE SUCURSAL
                RestClient restClient_loc = new RestClient(Program.APIURL + "api/SATPLUS/sucursales/cambiar?id_session="+ Program.id_session);
                RestRequest request_loc   = new RestRequest(Method.GET);
 
                {
                    // EJECUTAMOS LA PETICION
                    IRestResponse response_loc      = restClient_loc.Execute(request_loc);
                    string TextoRecibido            = response_loc.Content;
                    obt                             = JsonConvert.DeserializeObject<BuscarSucursales>(TextoRecibido) ?? throw new Exception("Respuesta vacia del servidor " + response_loc.ErrorMessage);

                }
            }
            catch (Exception ex)
            {
                obt.error = "Error obteniendo datos de sucursales para cambiar: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return obt;
        }

        /*
        *
        *
        *           NUEVO SP // ELIMINAR SUCURSAL
        *
        *
        */
        public eliminar_Sucursal_API EliminarSucursal(long id_sucursal)
        {
            // Deletes by numeric id on the same URL as ObtenerDatosSucursalID. The parsed reply
            // fills error and body.message; on failure body stays an empty eliminar_Sucursal_body
            // and error gets the caught message.
            eliminar_Sucursal_API obt = new eliminar_Sucursal_API();
            obt.body = new eliminar_Sucursal_body();

            try
            {
                // CONSUME LA API DE SUCURSAL
                RestClient restClient_loc = new RestClient(Program.APIURL + "api/SATPLUS/sucursales?id_session=" + Program.id_session + "&id="+ id_sucursal.ToString());
                RestRequest request_loc   = new RestRequest(Method.DELETE);
                {
                    // EJECUTAMOS LA PETICION
                    IRestResponse response_loc      = restClient_loc.Execute(request_loc);
                    string TextoRecibido            = response_loc.Content;
                    obt = JsonConvert.DeserializeObject<eliminar_Sucursal_API>(TextoRecibido) ?? throw new Exception("Respuesta vacia del servidor " + response_loc.ErrorMessage);
                }
            }
            catch (Exception ex)
            {
                obt.error = "Error Eliminando Sucursal: " + ex.Message;
            }
            Program.msgsplash = "Listo...";
            return obt;
        }

    }
}
