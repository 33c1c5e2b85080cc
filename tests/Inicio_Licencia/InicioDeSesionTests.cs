using System.Linq;
using Inicio_Licencia;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using SAT_Plus;
using Xunit;

namespace Tests.Inicio_Licencia
{
    /// <summary>
    /// The start chain against the replacement server: sign-in, branch choice and the two licence
    /// parts, which refuse. Calls are made as SP_Login makes them (same path, method, body and
    /// reply class).
    /// </summary>
    [Collection("Program")]
    public class InicioDeSesionTests
    {
        static AUTHSessionResp IniciarSesion(string usuario, string clave)
        {
            var body = new AuthSessionAPI { user = usuario, pass = clave, id_dispositivo = "PC-PRUEBA", version_SAT = 1000 };
            var request = new RestRequest(Method.POST);
            request.AddJsonBody(body);
            return JsonConvert.DeserializeObject<AUTHSessionResp>(new RestClient(Program.APIURL + "api/SATPLUS/login/auth").Execute(request).Content);
        }

        [Fact]
        public void SignsInWithTheSeededOwnerAndRefusesAWrongPassword()
        {
            using (new ServidorSatPlus())
            {
                var correcto = IniciarSesion("admin", "admin1234");
                Assert.True(string.IsNullOrEmpty(correcto.error), correcto.error);
                Assert.False(string.IsNullOrEmpty(correcto.body.data.id_session));
                Assert.Equal("Propietario", correcto.body.data.cargo);
                Assert.Equal("LIC-0001", correcto.body.data.id_licencia);

                var incorrecto = IniciarSesion("admin", "otra");
                Assert.Equal("Usuario o contraseña incorrectos", incorrecto.error);
                Assert.Null(incorrecto.body);
            }
        }

        [Fact]
        public void ChoosingABranchGivesANewSessionAndEndsTheOldOne()
        {
            using (var servidor = new ServidorSatPlus())
            {
                string sesion = IniciarSesion("admin", "admin1234").body.data.id_session;

                var request = new RestRequest(Method.PUT);
                request.AddJsonBody(new ActualizaridSucursalidsession { id_session = sesion, id_sucursal = "1-1" });
                var resp = JObject.Parse(new RestClient(Program.APIURL + "api/SATPLUS/login/actualizarsucursal?id_session=" + sesion).Execute(request).Content);
                Assert.Equal(JTokenType.Null, resp["error"].Type);
                var sucursal = resp["body"]["sucursal"];
                string nueva = (string)sucursal["id_session"];
                Assert.False(string.IsNullOrEmpty(nueva));
                Assert.NotEqual(sesion, nueva);
                Assert.Equal("Casa Central", (string)sucursal["nombre"]);
                Assert.Equal("127.0.0.1", (string)sucursal["mail_host"]);
                Assert.Equal(servidor.Servidor.PuertoSmtp.ToString(), (string)sucursal["mail_port"]);

                string Listar(string id) => (string)JObject.Parse(new RestClient(Program.APIURL + "api/SATPLUS/sucursales/cambiar?id_session=" + id).Execute(new RestRequest(Method.GET)).Content)["error"];
                Assert.Equal("Desautorizado", Listar(sesion));
                Assert.Null(Listar(nueva));
            }
        }

        [Fact]
        public void TheLicencePartsRefuse()
        {
            using (new ServidorSatPlus())
            {
                var request = new RestRequest(Method.POST);
                request.AddJsonBody(new { serial_mother = "PC-PRUEBA" });
                var acceso = JObject.Parse(new RestClient(Program.APIURL + "api/SATPLUS/login/validar_pre_alpha").Execute(request).Content);
                Assert.False(string.IsNullOrEmpty((string)acceso["error"]));

                string sesion = IniciarSesion("admin", "admin1234").body.data.id_session;
                var estado = JObject.Parse(new RestClient(Program.APIURL + "api/SATPLUS/suscripciones/estado?id_session=" + sesion).Execute(new RestRequest(Method.GET)).Content);
                Assert.Equal("Suscripcion vencida, debes volver a iniciar sesion", (string)estado["error"]);
            }
        }
    }
}
