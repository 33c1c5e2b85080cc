/*
 * Request and reply shapes for login, licence, session and account-recovery calls, plus SP_Login,
 * which sends them to the server at Program.APIURL through RestSharp and reads the JSON replies
 * with Newtonsoft.Json. SP_Login also writes the local SQLite database through its ConLOC
 * connection, for the licence row, serial changes and data wipes. Most methods first build a reply
 * object so that a catch block can fill its error field, then replace it with the deserialized
 * reply. Many then set Program.msgsplash to "Listo..." before returning. Requests are keyed by
 * shared static state: Program.ID as the machine serial, Program.id_session and
 * Program.id_licencia. Recovery runs as server steps named in the endpoint paths:
 * SolicitarReinicioPass, then CambiarPassCode for passwords, and SolicitarUsername,
 * SolicitarEnvioUsername, then MostrarUsername for usernames.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data.SQLite;
using System.Threading.Tasks;
using System.Windows.Forms;
using Inicio_Licencia;
using Newtonsoft.Json;
using RestSharp;

namespace SAT_Plus
{
    /// <summary>
    /// JSON body that VerificarCargoPermisos posts to check another user's credentials within the
    /// current session.
    /// </summary>
    class AUTH_Credenciales_SOL
    {
        public string usuario { get; set; }
        public string password { get; set; }
    }
    /// <summary>
    /// Reply to the credential check; cargo and permisos come back as plain strings for the caller
    /// to interpret.
    /// </summary>
    class AUTH_Credenciales_API
    {
        public string error { get; set; }
        public AUTH_Credenciales_body body { get; set; }
    }
    class AUTH_Credenciales_body
    {
        public string nombre_empleado { get; set; }
        public string cargo { get; set; }
        public string permisos { get; set; }
    }
    class Cerrar_Sesion_API
    {
        public string error { get; set; }
    }
    /// <summary>
    /// Body posted by VerificarPrealpha, filled with Program.ID as serial_mother.
    /// </summary>
    class Acceso_pre_alpha_SOL
    {
        public string serial_mother { get; set; }
    }
    class Acceso_pre_alpha_API
    {
        public string error { get; set; }
        public Acceso_pre_alpha_body body { get; set; }
    }
    class Acceso_pre_alpha_body
    {
        public string id_licencia { get; set; }
        public string tipo_licencia { get; set; }
        public long id_empresa { get; set; }
    }
    class Cambiar_Password_API
    {
        public string error { get; set; }
        public Cambiar_Password_body body { get; set; }
    }
    class Solicitar_username_API
    {
        public string error { get; set; }
        public List<Solicitar_username_body> body { get; set; }
    }
    class Solicitar_2FA_username_API
    {
        public string error { get; set; }
        public Solicitar_2FA_username_body body { get; set; }
    }
    class Solicitar_2FA_username_body
    {
        public string message { get; set; }
    }
    class Solicitar_username_body
    {
        public long id { get; set; }
        public string nombre_usuario { get; set; }
        public string email { get; set; }
        public string telefono { get; set; }
    }
    class Solicitar_reinicio_pass_API
    {
        public string error { get; set; }
        public Solicitar_reinicio_pass_body body { get; set; }
    }
    class Solicitar_reinicio_pass_body
    {
        public string message { get; set; }
    }
    /// <summary>
    /// The same shape is sent by CambiarPass (PUT change_password) and by CambiarPassCode (POST
    /// lost_password/step2), so a field added here is serialized into both requests.
    /// </summary>
    public class Cambiar_Password_solicitud
    {
        public int id_usuario { get; set; }
        public string username { get; set; }
        public string code { get; set; }
        public string new_password { get; set; }
        public string old_password { get; set; }
    }
    class Cambiar_Password_body
    {
        public string message { get; set; }
    }
    /// <summary>
    /// Body type that IniciarSesionAPI and ActualizarSucursalSessionID pre-build for
    /// AUTHSessionResp; it carries sucursales in the reduced form plus one selected sucursal.
    /// </summary>
    class BodyAUTHLogin
    {
        public string message { get; set; }
        public Data_login data { get; set; }
        public List <SucursalesReduc> sucursales { get; set; }
        public Sucursal_typo sucursal { get; set; }
    }
    /// <summary>
    /// Unlike BodyAUTHLogin, this holds full Sucursales entries and no single selected sucursal.
    /// </summary>
    class BodyAUTHLogin2
    {
        public string message { get; set; }
        public Data_login data { get; set; }
        public List <Sucursales> sucursales { get; set; } //Lista de las sucursales
    }
    /// <summary>
    /// Reply read by the ObtenerDatosSucursal method.
    /// </summary>
    class ObtenerDatosSucursal
    {
        public string error { get; set; }
        public IList<Sucursales> body { get; set; } //Lista de las sucursales
    }
    /// <summary>
    /// Reply of migracion/cambiarSM; its body repeats the new and old serial.
    /// </summary>
    class CambiarSerialMother_API
    {
        public string error { get; set; }
        public CambiarSerialMother_Body body { get; set; }
    }
    class CambiarSerialMother_Body
    {
        public string new_SM { get; set; }
        public string old_SM { get; set; }
    }
    class SP_Login
    {
        /// <summary>
        /// Rewrites the SerialMother column from Program.ID to the value of cambiar.NuevoIDLetraC()
        /// in nine local tables, then posts the old and new serial to the server for the current
        /// licence. NuevoIDLetraC is called once for the database and again for the server body, so
        /// both calls must give the same value for local rows and the server record to agree.
        /// </summary>
        public CambiarSerialMother_API CambiarSerialMother()
        {
            Login cambiar = new Login("");
            CambiarSerialMother_API respuesta = new CambiarSerialMother_API();
            respuesta.body= new CambiarSerialMother_Body();

            try
            {

                ConLOC.Open();
                // All nine UPDATE statements sit in one command string; System.Data.SQLite runs
                // them in order with the same two parameters, and each one touches only rows still
                // holding the old serial.
                string Query = "UPDATE Email set SerialMother = @SM_new where SerialMother = @SM_old;";
                Query += "UPDATE Facturas set SerialMother = @SM_new where SerialMother = @SM_old;";
                Query += "UPDATE InformesContables set SerialMother = @SM_new where SerialMother = @SM_old;";
                Query += "UPDATE ingreso set SerialMother = @SM_new where SerialMother = @SM_old;";
                Query += "UPDATE Licencia set SerialMother = @SM_new where SerialMother = @SM_old;";
                Query += "UPDATE Notificaciones set SerialMother = @SM_new where SerialMother = @SM_old;";
                Query += "UPDATE Reportes set SerialMother = @SM_new where SerialMother = @SM_old;";
                Query += "UPDATE Respaldos set SerialMother = @SM_new where SerialMother = @SM_old;";
                Query += "UPDATE SMS set SerialMother = @SM_new where SerialMother = @SM_old;";
                SQLiteCommand cmd = new SQLiteCommand(Query, ConLOC);
                // Program.ID is the serial being replaced, so rows already carrying another serial
                // are left alone.
                cmd.Parameters.AddWithValue("@SM_old", Program.ID);
                cmd.Parameters.AddWithValue("@SM_new", cambiar.NuevoIDLetraC());
                cmd.ExecuteNonQuery();
                cmd.Dispose();
                ConLOC.Close();

                CambiarSerialMother_Body body = new CambiarSerialMother_Body();
                // The licence id travels in the query string, while both serials go in the JSON
                // body.
                RestClient cl = new RestClient(Program.APIURL + "api/SATPLUS/migracion/cambiarSM?id_licencia=" + Program.id_licencia);
                RestRequest request = new RestRequest(Method.POST);
                body.new_SM = cambiar.NuevoIDLetraC();
                body.old_SM = Program.ID;
                request.AddJsonBody(body);
                IRestResponse response = cl.Execute(request);
                String content = response.Content;

                // By this point the local tables are already updated; the server's reply,
                // including its error field, is returned to the caller as is.
                CambiarSerialMother_API var = JsonConvert.DeserializeObject<CambiarSerialMother_API>(content);
                return var;



            } catch (Exception ex)
            {
                // This catch covers both the database step and the request, and uses the same
                // message prefix for either.
                respuesta.error = "Error Cambiando Seriales en BD: " + ex.Message;
                return respuesta;
            }
            
        }
        /// <summary>
        /// Posts the username as AuthSessionAPI.user to crear_username for the current session. It
        /// has no try block, so any exception from the request or from deserialization reaches the
        /// caller.
        /// </summary>
        public Username_login AgregarUsername(string username)
        {
            string endpoint = Program.APIURL + "api/SATPLUS/login/crear_username?id_session=" + Program.id_session;
            AuthSessionAPI body = new AuthSessionAPI();
            body.user = username;
            RestClient cl = new RestClient(endpoint);
            RestRequest request = new RestRequest(Method.POST);
            request.AddJsonBody(body);
            IRestResponse response = cl.Execute(request);
            String content = response.Content;
            Username_login var = JsonConvert.DeserializeObject<Username_login>(content);

            return var;
        }
        /// <summary>
        /// Fetches the licence's sucursales. A server error shows a message box and falls through
        /// to the final return; an exception shows a different box. Either way, Program.msgsplash
        /// is set before any UI is shown.
        /// </summary>
        public IList<Sucursales> ObtenerDatosSucursal()
        {

          //Version de API
          ObtenerDatosSucursal var = new ObtenerDatosSucursal();
            try
            {

                RestClient cl = new RestClient(Program.APIURL + "api/SATPLUS/login/datos_sucursales?id_licencia=" + Program.id_licencia);
                RestRequest request = new RestRequest(Method.GET);
                IRestResponse response = cl.Execute(request);
                String content = response.Content;
                var = JsonConvert.DeserializeObject<ObtenerDatosSucursal>(content);


                // If the reply is empty, DeserializeObject returns null, var.error throws a
                // NullReferenceException, and the catch leaves var null.
                if (String.IsNullOrEmpty(var.error))
                {
                    Program.msgsplash = "Listo...";
                    return var.body;
                }
                else
                {
                    Program.msgsplash = "Listo...";
                    MessageBox.Show("Error interno: " + var.error, "Error solicitando Subida de Archivos", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                MessageBox.Show("Error Obteniendo Localizador Aldera: " + ex.Message, "Error AldeRa");
            }
            // Traced outcomes: on success the list comes back; on a server error, whatever body
            // the server sent comes back; on a request failure before assignment, the initial
            // object's null body comes back; on an empty reply, var is null, so null comes back.
            return var == null ? null : var.body;
        }
        /// <summary>
        /// Registers this machine in the local Licencia table as installed ('si'), with database
        /// version 1.0, role SERVIDOR and print type "A4 X 2". It then deletes a marker file named
        /// SERVER from the working directory and records the database version in Program.BDv.
        /// </summary>
        public Inicio_BD_LOCAL IniciarBD0(Inicio_BD_LOCAL_SOL sol) 
        {

            Inicio_BD_LOCAL respuesta = new Inicio_BD_LOCAL();
            respuesta.body = new Inicio_BD_LOCAL_body();

            try
            {
                ConLOC.Open();
                // The insert runs before the delete, and the delete matches only Instalado = 'p'
                // rows for the same serial, so the new 'si' row survives. Fecha uses SQLite
                // datetime(), which is UTC, while UltimaVerificacion uses local time.
                string Query = "INSERT INTO Licencia (NombreEmpresa,SerialMother,Fecha,Instalado,VersionBD,idempresa,TipoImpresion,Descripcion,Rol,TipoLicencia,UltimaVerificacion) Values (@empresa,@id,datetime(), 'si', '1.0',@idempresa, @tipoimpresion, @descpc,@rol,@lic,datetime('now','localtime')); delete from licencia where SerialMother = @id and instalado = 'p'";
                SQLiteCommand cmd = new SQLiteCommand(Query, ConLOC);
                cmd.Parameters.AddWithValue("@empresa", sol.nombre_empresa);
                cmd.Parameters.AddWithValue("@id", sol.id_pc); // Se asume un Serial Mother
                cmd.Parameters.AddWithValue("@idempresa", sol.id_empresa);
                cmd.Parameters.AddWithValue("@tipoimpresion", "A4 X 2");
                cmd.Parameters.AddWithValue("@descpc", sol.descripcion_pc);
                cmd.Parameters.AddWithValue("@rol", "SERVIDOR");
                cmd.Parameters.AddWithValue("@lic", sol.tipo_licencia);
                cmd.ExecuteNonQuery();
                cmd.Dispose();
                ConLOC.Close();
                
                // File.Delete raises no error when the file is absent. Any other failure here
                // lands in the catch after the Licencia row is already written.
                System.IO.File.Delete("SERVER");

                // Set only when both the insert and the file delete succeed; on failure,
                // Program.BDv keeps its previous value.
                Program.BDv = "1.0";
            }
            catch (System.Exception ex)
            {
                respuesta.error = "Error Iniciando BD 0: " + ex.Message;
                ConLOC.Close();
            }

            Program.msgsplash = "Listo...";
            return respuesta;
        }
        /// <summary>
        /// Runs the blocking RestSharp call on a thread-pool thread via Task.Run. It stamps the
        /// caller's body with the device id and app version, then posts it to login/auth. The
        /// pre-built reply is replaced by the deserialized one, and with no try block, any
        /// exception surfaces when the task is awaited.
        /// </summary>
        public async Task<AUTHSessionResp> IniciarSesionAPI(AuthSessionAPI body)
        {

           return await Task.Run(() =>
            {

            AUTHSessionResp var = new AUTHSessionResp();
            var.body = new BodyAUTHLogin();
            var.body.data = new Data_login();
            var.body.sucursal = new Sucursal_typo();
            var.body.sucursales = new List<SucursalesReduc>();
            var.body.data.cuenta_suspendida = new Cuenta_Suspendida(); //Inicializacion completa de objeto dentro de objeto
            // This changes the caller's AuthSessionAPI object, not a copy.
            body.id_dispositivo = Program.New_ID;
            int app_version = Convert.ToInt32(Application.ProductVersion.ToString().Replace(".", ""));
            body.version_SAT = app_version;
            RestClient cl = new RestClient(Program.APIURL + "api/SATPLUS/login/auth");
            RestRequest request = new RestRequest(Method.POST);
            request.AddJsonBody(body);
            IRestResponse response = cl.Execute(request);
            String content = response.Content;

            var = JsonConvert.DeserializeObject<AUTHSessionResp>(content);

            Program.msgsplash = "Listo...";
            return var;
        });
        }
        /// <summary>
        /// Ends the current session on the server with a GET keyed by Program.id_session, run on a
        /// thread-pool thread. It has no try block, so failures surface through the awaited task.
        /// </summary>
        public async Task<Cerrar_Sesion_API> CerrarSesionAPI()
        {
            return await Task.Run(() =>
            {

                Cerrar_Sesion_API var = new Cerrar_Sesion_API();

            RestClient cl = new RestClient(Program.APIURL + "api/SATPLUS/login/cerrar_sesion?id_session=" + Program.id_session);
            RestRequest request = new RestRequest(Method.GET);
            IRestResponse response = cl.Execute(request);
            String content = response.Content;

            var = JsonConvert.DeserializeObject<Cerrar_Sesion_API>(content);

            Program.msgsplash = "Listo...";
            return var;
            });
        }
        /// <summary>
        /// Tells the server which sucursal the current session uses (PUT keyed by session id). An
        /// empty reply is turned into an exception so the caller gets an error text rather than
        /// null. On any failure, the pre-built reply keeps a non-null body.sucursal.
        /// </summary>
        public AUTHSessionResp ActualizarSucursalSessionID(ActualizaridSucursalidsession body)
        {

            AUTHSessionResp var = new AUTHSessionResp();
            var.body = new BodyAUTHLogin();
            var.body.sucursal = new Sucursal_typo();
            try
            {
                RestClient cl = new RestClient(Program.APIURL + "api/SATPLUS/login/actualizarsucursal?id_session=" + Program.id_session);
                RestRequest request = new RestRequest(Method.PUT);
                request.AddJsonBody(body);
                IRestResponse response = cl.Execute(request);
                String content = response.Content;

                var = JsonConvert.DeserializeObject<AUTHSessionResp>(content) ?? throw new Exception("Respuesta vacía del servidor");

            }
            catch (Exception ex)
            {
                var.error = ex.Message;
            }

            Program.msgsplash = "Listo...";
            return var;

        }
        /// <summary>
        /// Asks the server whether this machine's serial (Program.ID) has pre-alpha access. On
        /// success the deserialized reply is returned directly and msgsplash is left unchanged;
        /// only the exception path sets it and returns the pre-built reply with an empty body.
        /// </summary>
        public Acceso_pre_alpha_API VerificarPrealpha()
        {
            Acceso_pre_alpha_API response = new Acceso_pre_alpha_API();
            Acceso_pre_alpha_SOL sol = new Acceso_pre_alpha_SOL();
            sol.serial_mother = Program.ID;
            response.body = new Acceso_pre_alpha_body();
            try
            {

                Program.MSGcarga = "Validando Acceso a SAT 4";
                RestClient cl = new RestClient(Program.APIURL + "api/SATPLUS/login/validar_pre_alpha");
                RestRequest request = new RestRequest(Method.POST);
                request.AddJsonBody(sol);
                IRestResponse response2 = cl.Execute(request);
                String content = response2.Content;

                response = JsonConvert.DeserializeObject<Acceso_pre_alpha_API>(content);

                return response;
            } catch (Exception ex)
            {
                Program.msgsplash = "Listo...";
                response.error = ex.Message;
                return response;
            }
        }
        /// <summary>
        /// Changes the logged-in user's password with a PUT to change_password for the current
        /// session. The server's reply, error included, is returned as deserialized.
        /// </summary>
        internal Cambiar_Password_API CambiarPass(Cambiar_Password_solicitud sol)
        {
            Cambiar_Password_API respuesta = new Cambiar_Password_API();
            respuesta.body = new Cambiar_Password_body();
            try
            {
                var endpoint = Program.APIURL + "api/SATPLUS/login/change_password?id_session=" + Program.id_session;
                RestClient cl = new RestClient(endpoint);
                RestRequest request = new RestRequest(Method.PUT);
                request.AddJsonBody(sol);
                IRestResponse response = cl.Execute(request);
                String content = response.Content;
                respuesta = JsonConvert.DeserializeObject<Cambiar_Password_API>(content);
            }
            catch (Exception ex)
            {
                ConLOC.Close();
                Program.msgsplash = "Listo...";
                respuesta.error = "Error Contraseña del usuario: " + ex.Message;
                return respuesta;
            }

            Program.msgsplash = "Listo...";

            return respuesta;
        }
        /// <summary>
        /// First step of password recovery. It runs only when Program.SATPlus is true; otherwise it
        /// returns the empty pre-built reply with a null error. With no internet, as reported by
        /// Herramientas.HayInternet, it returns early with an error text and does not reach the
        /// msgsplash update.
        /// </summary>
        internal Solicitar_reinicio_pass_API SolicitarReinicioPass(string username)
        {
            Solicitar_reinicio_pass_API respuesta = new Solicitar_reinicio_pass_API();
            respuesta.body = new Solicitar_reinicio_pass_body();
            try
            {
                if (Program.SATPlus)
                {
                    var hayinternet = herra.HayInternet();
                    if (hayinternet == false)//comprobar si hay internet primero
                    {
 
                        respuesta.error = "No se detecto una conexion a internet, vuelve a intentarlo luego";
                        return respuesta;
                    }
                    // Replace removes every space and Trim then strips other edge whitespace, so
                    // "juan perez " is sent as "juanperez". A null username throws here and is
                    // reported through the catch.
                    var endpoint = Program.APIURL + "api/SATPLUS/login/lost_password/step1?username=" + username.Replace(" ", "").Trim();
                    RestClient cl = new RestClient(endpoint);
                    RestRequest request = new RestRequest(Method.GET);
                    IRestResponse response = cl.Execute(request);
                    String content = response.Content;
                    respuesta = JsonConvert.DeserializeObject<Solicitar_reinicio_pass_API>(content) ?? throw new Exception("Respuesta vacía del servidor");
                }
            }
            catch (Exception ex)
            {
                ConLOC.Close();
                Program.msgsplash = "Listo...";
                respuesta.error = "Error de verificacion del nombre de usuario: " + ex.Message;
                return respuesta;
            }

            Program.msgsplash = "Listo...";

            return respuesta;
        }
        /// <summary>
        /// Second step of password recovery: it posts the request, typically with the emailed code,
        /// to lost_password/step2. Unlike step 1, it has no session id, no SATPlus check and no
        /// internet check.
        /// </summary>
        internal Solicitar_reinicio_pass_API CambiarPassCode(Cambiar_Password_solicitud solicitud)
        {
            Solicitar_reinicio_pass_API respuesta = new Solicitar_reinicio_pass_API();
            respuesta.body = new Solicitar_reinicio_pass_body();
            try
            {
                var endpoint = Program.APIURL + "api/SATPLUS/login/lost_password/step2"; 
                RestClient cl = new RestClient(endpoint);
                RestRequest request = new RestRequest(Method.POST);
                request.AddJsonBody(solicitud);
                IRestResponse response = cl.Execute(request);
                String content = response.Content;
                respuesta = JsonConvert.DeserializeObject<Solicitar_reinicio_pass_API>(content);
            }
            catch (Exception ex)
            {
                ConLOC.Close();
                Program.msgsplash = "Listo...";
                respuesta.error = "Error de verificacion del nombre de usuario: " + ex.Message;
                return respuesta;
            }

            Program.msgsplash = "Listo...";

            return respuesta;
        }
        /// <summary>
        /// First step of username recovery. The tipo value selects how the server reads entrada,
        /// which is sent untrimmed. The reply lists matching accounts with id, name, email and
        /// phone. It is gated by Program.SATPlus and the internet check in the same way as
        /// SolicitarReinicioPass.
        /// </summary>
        internal Solicitar_username_API SolicitarUsername(string entrada, int tipo) 
        {
            Solicitar_username_API respuesta = new Solicitar_username_API();
            respuesta.body = new List<Solicitar_username_body>();
            try
            {
                if (Program.SATPlus) 
                {
                    var hayinternet = herra.HayInternet();
                    if (hayinternet == false)//comprobar si hay internet primero
                    {
                        respuesta.error = "No se detecto una conexion a internet, vuelve a intentarlo luego";
                        return respuesta;
                    }
                    var endpoint = Program.APIURL + "api/SATPLUS/login/lost_username/step1?tipo=" + tipo.ToString() + "&entrada=" + entrada;
                    RestClient cl = new RestClient(endpoint);
                    RestRequest request = new RestRequest(Method.GET);
                    IRestResponse response = cl.Execute(request);
                    String content = response.Content;
                    respuesta = JsonConvert.DeserializeObject<Solicitar_username_API>(content) ?? throw new Exception("Respuesta vacía del servidor");
                }
            }
            catch (Exception ex)
            {
                ConLOC.Close();
                Program.msgsplash = "Listo...";
                respuesta.error = "Error de solicitud de recuperacion del nombre de usuario: " + ex.Message;
                return respuesta;
            }

            Program.msgsplash = "Listo...";

            return respuesta;
        }
        /// <summary>
        /// Second step of username recovery: it asks the server to send a code for the account
        /// whose id came from the step 1 list. An empty reply becomes an error through the thrown
        /// exception.
        /// </summary>
        internal Solicitar_2FA_username_API SolicitarEnvioUsername(long id)
        {
            Solicitar_2FA_username_API respuesta = new Solicitar_2FA_username_API();
            respuesta.body = new Solicitar_2FA_username_body();
            try
            {
                var endpoint = Program.APIURL + "api/SATPLUS/login/lost_username/step2?id=" + id.ToString(); ;
                RestClient cl = new RestClient(endpoint);
                RestRequest request = new RestRequest(Method.GET);
                IRestResponse response = cl.Execute(request);
                String content = response.Content;
                respuesta = JsonConvert.DeserializeObject<Solicitar_2FA_username_API>(content) ?? throw new Exception("Respuesta vacía del servidor");
            }
            catch (Exception ex)
            {
                ConLOC.Close();
                Program.msgsplash = "Listo...";
                respuesta.error = "Error de solicitud de recuperacion del nombre de usuario: " + ex.Message;
                return respuesta;
            }

            Program.msgsplash = "Listo...";

            return respuesta;
        }
        /// <summary>
        /// Third step of username recovery: it sends the same account id and the trimmed code, and
        /// the reply's list holds the account's details.
        /// </summary>
        internal Solicitar_username_API MostrarUsername(string code, long id)
        {
            Solicitar_username_API respuesta = new Solicitar_username_API();
            respuesta.body = new List<Solicitar_username_body>();
            try
            {
                var endpoint = Program.APIURL + "api/SATPLUS/login/lost_username/step3?id=" + id.ToString() + "&code=" + code.Trim();
                RestClient cl = new RestClient(endpoint);
                RestRequest request = new RestRequest(Method.GET);
                IRestResponse response = cl.Execute(request);
                String content = response.Content;
                respuesta = JsonConvert.DeserializeObject<Solicitar_username_API>(content) ?? throw new Exception("Respuesta vacía del servidor");
            }
            catch (Exception ex)
            {
                ConLOC.Close();
                Program.msgsplash = "Listo...";
                respuesta.error = "Error de solicitud de datos del usuario via 2FA: " + ex.Message;
                return respuesta;
            }

            Program.msgsplash = "Listo...";

            return respuesta;
        }
        /// <summary>
        /// Asks for the latest SATPLUS update for this hardware serial. An empty reply or a failed
        /// request leaves the pre-built reply with an error text and an empty DetalleVersion body.
        /// </summary>
        public DetalleVersionAPI VerificarActualizacionCritica()
        {
            DetalleVersionAPI response = new DetalleVersionAPI();
            response.body = new DetalleVersion();

            try
            {
                RestClient cl = new RestClient(Program.APIURL + "api/SATPLUS/actualizaciones/last?producto=SATPLUS&HW=" + Program.ID);
                RestRequest request = new RestRequest(Method.GET);
                IRestResponse response2 = cl.Execute(request);
                String content = response2.Content;

                response = JsonConvert.DeserializeObject<DetalleVersionAPI>(content) ?? throw new Exception("Respuesta vacía del servidor");
            }
            catch (Exception ex)
            {
                response.error = "Error Obteniendo datos de los Servidores de Renralia: " + ex.Message;
            }

            Program.msgsplash = "Listo...";
            return response;
        }
        /// <summary>
        /// Calls Login.RespaldoBD first, so the deletes run only if that call returns without
        /// throwing. It then empties five local tables in one command; the tables remain but all
        /// their rows are removed.
        /// </summary>
        internal Eliminar_Datos_SAT_clasico_API EliminarDatosSATClasico()
        {
            Eliminar_Datos_SAT_clasico_API var = new Eliminar_Datos_SAT_clasico_API();
            var.body = new message_ok();
            try
            {
                Login backup = new Login("");
                backup.RespaldoBD();
                ConLOC.Open();
                string Query = "DELETE from Cliente; DELETE from Productos; DELETE from Ordenes; DELETE from Facturas; DELETE from Usuarios";

                SQLiteCommand cmd = new SQLiteCommand(Query, ConLOC);
                cmd.ExecuteNonQuery();
                cmd.Dispose();
                ConLOC.Close();

            }
            catch (Exception ex)
            {
                var.error = "Error eliminando datos de SAT Clasico: " + ex.Message;
            }

            Program.msgsplash = "Listo...";
            return var;
        }
        /// <summary>
        /// Posts a user name and password to auth/credenciales under the current session. An empty
        /// reply or a failure yields the pre-built reply with an empty body and an error text.
        /// </summary>
        internal AUTH_Credenciales_API VerificarCargoPermisos(string usuario, string password)
        {
            AUTH_Credenciales_API response = new AUTH_Credenciales_API();
            response.body = new AUTH_Credenciales_body();
            AUTH_Credenciales_SOL sol = new AUTH_Credenciales_SOL();
            sol.usuario = usuario;
            sol.password = password;
            try
            {

                RestClient cl = new RestClient(Program.APIURL + "api/SATPLUS/login/auth/credenciales?id_session=" + Program.id_session);
                RestRequest request = new RestRequest(Method.POST);
                request.AddJsonBody(sol);
                IRestResponse response2 = cl.Execute(request);
                String content = response2.Content;

                response = JsonConvert.DeserializeObject<AUTH_Credenciales_API>(content) ?? throw new Exception("Respuesta vacía del servidor");
            }
            catch (Exception ex)
            {
                response.error = "Error Obteniendo datos de auth de credenciales: " + ex.Message;
            }

            Program.msgsplash = "Listo...";
            return response;
        }

        /// <summary>
        /// Conlocal is static, so it is set before this instance field uses it. A missing
        /// "RenraliaDB" connection string makes ToString throw when the type is first used.
        /// </summary>
        SQLiteConnection ConLOC = new SQLiteConnection(Conlocal);
        /// <summary>
        /// Used by the recovery step-1 methods to test for an internet connection before calling
        /// the server.
        /// </summary>
        Herramientas herra = new Herramientas();
        /// <summary>
        /// One connection string is shared by every SP_Login instance, but each instance opens and
        /// closes its own ConLOC.
        /// </summary>
        private static string Conlocal = ConfigurationManager.ConnectionStrings["RenraliaDB"].ToString();
    }
}
