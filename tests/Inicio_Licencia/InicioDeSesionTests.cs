using Inicio_Licencia;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using Xunit;

namespace Tests.Inicio_Licencia
{
    /// <summary>
    /// The start chain against the replacement server: sign-in, branch choice and the two licence
    /// parts, which refuse. Where SP_Login is not in the build yet (it waits for the Login form), its
    /// calls are made as it makes them (path, method, body) and its replies read as JSON.
    /// </summary>
    [Collection("Program")]
    public class InicioDeSesionTests
    {
        /// <summary>SP_Login.IniciarSesionAPI's call.</summary>
        static JObject IniciarSesion(string usuario, string clave)
        {
            var request = new RestRequest(Method.POST);
            request.AddJsonBody(new { user = usuario, pass = clave, id_dispositivo = "PC-PRUEBA", version_SAT = 1000 });
            return JObject.Parse(new RestClient(Program.APIURL + "api/SATPLUS/login/auth").Execute(request).Content);
        }

        [Fact]
        public void SignsInWithTheSeededOwnerAndRefusesAWrongPassword()
        {
            using (new ServidorSatPlus())
            {
                var correcto = IniciarSesion("admin", "admin1234");
                Assert.Equal(JTokenType.Null, correcto["error"].Type);
                Assert.False(string.IsNullOrEmpty((string)correcto["body"]["data"]["id_session"]));
                Assert.Equal("Propietario", (string)correcto["body"]["data"]["cargo"]);
                Assert.Equal("LIC-0001", (string)correcto["body"]["data"]["id_licencia"]);

                var incorrecto = IniciarSesion("admin", "otra");
                Assert.Equal("Usuario o contraseña incorrectos", (string)incorrecto["error"]);
                Assert.Equal(JTokenType.Null, incorrecto["body"].Type);
            }
        }

        [Fact]
        public void ChoosingABranchGivesANewSessionAndEndsTheOldOne()
        {
            using (var servidor = new ServidorSatPlus())
            {
                string sesion = (string)IniciarSesion("admin", "admin1234")["body"]["data"]["id_session"];

                // SP_Login.ActualizarSucursalSessionID's call, as Sucursales_cambiar_sesion makes it.
                var request = new RestRequest(Method.PUT);
                request.AddJsonBody(new { id_session = sesion, id_sucursal = "1-1" });
                var resp = JObject.Parse(new RestClient(Program.APIURL + "api/SATPLUS/login/actualizarsucursal?id_session=" + sesion).Execute(request).Content);
                Assert.Equal(JTokenType.Null, resp["error"].Type);
                var sucursal = resp["body"]["sucursal"].ToObject<Sucursal_typo>();
                Assert.False(string.IsNullOrEmpty(sucursal.id_session));
                Assert.NotEqual(sesion, sucursal.id_session);
                Assert.Equal("Casa Central", sucursal.nombre);
                Assert.Equal("127.0.0.1", sucursal.mail_host);
                Assert.Equal(servidor.Servidor.PuertoSmtp.ToString(), sucursal.mail_port);

                Program.id_session = sesion;
                Assert.Equal("Desautorizado", new SP_Sucursales().ObtenerSucursalesCambiar().error);
                Program.id_session = sucursal.id_session;
                var lista = new SP_Sucursales().ObtenerSucursalesCambiar();
                Assert.Null(lista.error);
                Assert.Equal("1-1", Assert.Single(lista.body).id_sucursal);

                // The branch's mail settings, set as Sucursales_cambiar_sesion sets them, reach the SMTP sink.
                Program.mail_host = sucursal.mail_host;
                Program.mail_port = sucursal.mail_port;
                Program.mail_ssl = sucursal.mail_ssl;
                Program.mail_usuario = sucursal.mail_usuario;
                Program.mail_clave = sucursal.mail_clave;
                Assert.True(new Herramientas().EnviarEmailsAsync("Cliente", "cliente@correo.local", "Su orden", "Taller", "<b>Lista</b>", null).Result);
                Assert.Equal("cliente@correo.local", (string)Assert.Single(servidor.Servidor.Almacen.Buscar("correos"))["para"][0]);
            }
        }

        [Fact]
        public void BranchesAreCreatedEditedAndDeletedThroughSP_Sucursales()
        {
            using (new ServidorSatPlus())
            {
                var data = IniciarSesion("admin", "admin1234")["body"]["data"];
                Program.id_session = (string)data["id_session"];
                Program.id_licencia = (string)data["id_licencia"];
                var sp = new SP_Sucursales();

                var creada = sp.GuardarNuevaSucursal(new Sucursales { nombre = "Sucursal Norte", direccion = "Ruta 9", IVA_Predeterminado = 10.5 });
                Assert.Null(creada.error);
                var nueva = Assert.Single(creada.body);
                Assert.Equal(2, sp.ObtenerSucursales().body.Count);

                nueva.nombre = "Sucursal Norte II";
                Assert.Null(sp.EditarSucursal(nueva).error);
                var leida = sp.ObtenerDatosSucursalID(nueva.id).body;
                Assert.Equal("Sucursal Norte II", leida.nombre);
                Assert.Equal(10.5, leida.IVA_Predeterminado);

                Assert.Null(sp.EliminarSucursal(nueva.id).error);
                Assert.Equal("1-1", Assert.Single(sp.ObtenerSucursales().body).id_sucursal);
                Assert.Equal("La sucursal no existe o no pertenece a tu empresa", sp.ObtenerDatosSucursalID(nueva.id).error);
            }
        }

        [Fact]
        public void TheLicencePartsRefuse()
        {
            using (new ServidorSatPlus())
            {
                // SP_Login.VerificarPrealpha's call.
                var request = new RestRequest(Method.POST);
                request.AddJsonBody(new { serial_mother = "PC-PRUEBA" });
                var acceso = JObject.Parse(new RestClient(Program.APIURL + "api/SATPLUS/login/validar_pre_alpha").Execute(request).Content);
                Assert.False(string.IsNullOrEmpty((string)acceso["error"]));
                Assert.Equal(JTokenType.Null, acceso["body"].Type);

                // SP_Notificaciones.ObtenerNotificacionesPanel's call, with a signed-in session.
                Program.id_session = (string)IniciarSesion("admin", "admin1234")["body"]["data"]["id_session"];
                var content = new RestClient(Program.APIURL + "api/SATPLUS/suscripciones/estado?id_session=" + Program.id_session).Execute(new RestRequest(Method.GET)).Content;
                var estado = JsonConvert.DeserializeObject<Obtener_Detalles_Suscripcion_API>(content);
                Assert.Equal("Suscripcion vencida, debes volver a iniciar sesion", estado.error);
            }
        }
    }
}
