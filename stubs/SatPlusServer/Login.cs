// SAT Plus API stand-in, start chain: updates, sign-in, sessions, passwords and user names
// (client: SAT_Plus/SP_Login.cs, SAT_Plus/Reference.cs, DetalleVersionAPI.cs) and the two
// licence parts, which always refuse.
using System;
using System.Linq;
using System.Net.Mail;
using System.Security.Cryptography;
using System.Text;
using Newtonsoft.Json.Linq;

namespace SatPlusServer
{
    public partial class SatPlusServer
    {
        const string SesionCambioClave = "Detectamos que cambiaste de contraseña, deberas volver a iniciar sesion para continuar en SAT";

        // ---- Licence parts: refused whatever is stored ----

        [Ruta("POST", "api/SATPLUS/login/validar_pre_alpha", Sesion = false)]
        object ValidarPreAlpha(Peticion p) => Error("Este equipo no tiene una licencia habilitada para SAT 4");

        [Ruta("GET", "api/SATPLUS/suscripciones/estado", Sesion = false)]
        object EstadoSuscripcion(Peticion p) => Error("Suscripcion vencida, debes volver a iniciar sesion");

        // ---- Updates ----

        /// <summary>
        /// The stored version of the product with the highest number; ver_actual is the version
        /// that the device named by HW last signed in with (0 when unknown).
        /// </summary>
        [Ruta("GET", "api/SATPLUS/actualizaciones/last", Sesion = false)]
        object UltimaVersion(Peticion p)
        {
            var ultima = Almacen.Buscar("versiones", "producto", p.Q("producto") ?? "").OrderByDescending(v => (int)v["ver"]).FirstOrDefault();
            if (ultima == null)
                return Error("No hay versiones publicadas de " + p.Q("producto"));
            var dispositivo = Almacen.BuscarUno("dispositivos", "id_dispositivo", p.Q("HW") ?? "");
            ultima["ver_actual"] = dispositivo == null ? 0 : (int)dispositivo["version_SAT"];
            return Ok(ultima);
        }

        // ---- Sign-in and sessions ----

        [Ruta("POST", "api/SATPLUS/login/auth", Sesion = false)]
        object IniciarSesion(Peticion p)
        {
            var usuario = UsuarioConClave(Texto(p.Objeto["user"]).Trim(), Texto(p.Objeto["pass"]), null);
            var empresa = Almacen.BuscarUno("empresas", "id_empresa", (string)usuario["id_empresa"]);
            string dispositivo = Texto(p.Objeto["id_dispositivo"]);

            // One device per user: the sessions it holds on other devices end.
            foreach (var otra in Almacen.Buscar("sesiones", "id_usuario", (long)usuario["id"], "activa", true))
                if ((string)otra["id_dispositivo"] != dispositivo)
                    CerrarSesion(otra, "Este usuario inicio sesion en otro dispositivo, no puede continuar");

            var registro = Almacen.BuscarUno("dispositivos", "id_dispositivo", dispositivo) ?? Almacen.Insertar("dispositivos", new JObject { ["id_dispositivo"] = dispositivo });
            registro["version_SAT"] = (int?)p.Objeto["version_SAT"] ?? 0;
            registro["id_usuario"] = usuario["id"];
            registro["fecha"] = DateTime.UtcNow.ToString("o");
            Almacen.Guardar("dispositivos", registro);

            var sesion = NuevaSesion(usuario, "", dispositivo, (int)registro["version_SAT"]);
            return Ok(new
            {
                message = "Bienvenido " + (string)usuario["nombre"],
                data = DatosLogin(usuario, empresa, sesion),
                sucursales = SucursalesPermitidas(usuario).Select(SucursalReducida).ToList(),
                sucursal = (object)null
            });
        }

        [Ruta("GET", "api/SATPLUS/login/cerrar_sesion")]
        object CerrarSesionActual(Peticion p)
        {
            CerrarSesion(p.Sesion, "Desautorizado");
            return Ok(new { message = "Sesion cerrada" });
        }

        /// <summary>
        /// Binds the signed-in user to one of the company's branches that it may enter: a new session replaces the
        /// one sent, and the reply carries the branch with its mail settings and templates.
        /// </summary>
        [Ruta("PUT", "api/SATPLUS/login/actualizarsucursal")]
        object ActualizarSucursal(Peticion p)
        {
            var usuario = Almacen.Obtener("usuarios", (long)p.Sesion["id_usuario"]);
            var sucursal = Almacen.BuscarUno("sucursales", "id_sucursal", Texto(p.Objeto["id_sucursal"]), "id_empresa", (string)usuario["id_empresa"]);
            if (sucursal == null)
                return Error("La sucursal no existe o no pertenece a tu empresa");
            if (!SucursalesPermitidas(usuario).Any(s => (long)s["id"] == (long)sucursal["id"]))
                return Error("No tienes permiso para iniciar sesion en la sucursal " + (string)sucursal["nombre"]);

            CerrarSesion(p.Sesion, "Desautorizado");
            var sesion = NuevaSesion(usuario, (string)sucursal["id_sucursal"], (string)p.Sesion["id_dispositivo"], (int)p.Sesion["version_SAT"]);
            sucursal["ultima_vez"] = DateTime.UtcNow.ToString("o");
            Almacen.Guardar("sucursales", sucursal);
            usuario["id_sucursal"] = sucursal["id_sucursal"];
            Almacen.Guardar("usuarios", usuario);

            var empresa = Almacen.BuscarUno("empresas", "id_empresa", (string)usuario["id_empresa"]);
            return Ok(new
            {
                message = "Sesion iniciada en " + (string)sucursal["nombre"],
                data = DatosLogin(usuario, empresa, sesion),
                sucursales = (object)null,
                sucursal = SucursalTypo(sucursal, (string)sesion["id_session"])
            });
        }

        /// <summary>A supervisor's user name and password, checked within the session's company.</summary>
        [Ruta("POST", "api/SATPLUS/login/auth/credenciales")]
        object VerificarCredenciales(Peticion p)
        {
            var usuario = UsuarioConClave(Texto(p.Objeto["usuario"]).Trim(), Texto(p.Objeto["password"]), (string)p.Sesion["id_empresa"]);
            return Ok(new { nombre_empleado = (string)usuario["nombre"], cargo = (string)usuario["cargo"], permisos = (string)usuario["permisos"] });
        }

        /// <summary>Gives the session's user the user name sent, when no one else has it.</summary>
        [Ruta("POST", "api/SATPLUS/login/crear_username")]
        object CrearUsername(Peticion p)
        {
            string nombre = Texto(p.Objeto["user"]).Trim();
            if (nombre.Length == 0 || nombre.Contains(" "))
                return Error("El nombre de usuario no puede estar vacio ni tener espacios");
            var usuario = Almacen.Obtener("usuarios", (long)p.Sesion["id_usuario"]);
            var otro = Almacen.BuscarUno("usuarios", "usuario", nombre);
            if (otro != null && (long)otro["id"] != (long)usuario["id"])
                return Error("El nombre de usuario " + nombre + " ya esta en uso");
            usuario["usuario"] = nombre;
            Almacen.Guardar("usuarios", usuario);
            return Ok(new { message = "Nombre de usuario " + nombre + " guardado" });
        }

        // ---- Passwords ----

        /// <summary>
        /// Changes the password of id_usuario (the session's user when 0) after checking the old
        /// one; that user's other sessions end.
        /// </summary>
        [Ruta("PUT", "api/SATPLUS/login/change_password")]
        object CambiarPassword(Peticion p)
        {
            long id = (long?)p.Objeto["id_usuario"] ?? 0;
            var usuario = Almacen.Obtener("usuarios", id > 0 ? id : (long)p.Sesion["id_usuario"]);
            if (usuario == null || (string)usuario["id_empresa"] != (string)p.Sesion["id_empresa"])
                return Error("El usuario no existe");
            if (!ClaveCorrecta(usuario, Texto(p.Objeto["old_password"])))
                return Error("La contraseña actual no es correcta");
            NuevaClave(usuario, Texto(p.Objeto["new_password"]), (string)p.Sesion["id_session"]);
            return Ok(new { message = "Contraseña cambiada con exito" });
        }

        /// <summary>Step 1 of password recovery: mails a security code to the user's address.</summary>
        [Ruta("GET", "api/SATPLUS/login/lost_password/step1", Sesion = false)]
        object PedirCodigoPassword(Peticion p)
        {
            var usuario = Almacen.BuscarUno("usuarios", "usuario", (p.Q("username") ?? "").Trim());
            if (usuario == null)
                return Error("No existe un usuario con ese nombre");
            EnviarCodigo(usuario, "password", "SAT - Codigo para cambiar tu contraseña");
            return Ok(new { message = "Enviamos un codigo de seguridad a " + Ocultar((string)usuario["email"]) });
        }

        [Ruta("POST", "api/SATPLUS/login/lost_password/step2", Sesion = false)]
        object CambiarPasswordConCodigo(Peticion p)
        {
            var usuario = Almacen.BuscarUno("usuarios", "usuario", Texto(p.Objeto["username"]).Trim());
            if (usuario == null)
                return Error("No existe un usuario con ese nombre");
            UsarCodigo(usuario, "password", Texto(p.Objeto["code"]));
            NuevaClave(usuario, Texto(p.Objeto["new_password"]), null);
            return Ok(new { message = "Contraseña cambiada con exito, ya puedes iniciar sesion" });
        }

        // ---- User names ----

        /// <summary>
        /// Step 1 of user-name recovery: the users whose e-mail (tipo 0) or phone (tipo 1) is
        /// entrada, with their data partly hidden.
        /// </summary>
        [Ruta("GET", "api/SATPLUS/login/lost_username/step1", Sesion = false)]
        object BuscarUsuarios(Peticion p)
        {
            string campo = p.Q("tipo") == "1" ? "telefono" : "email";
            string entrada = (p.Q("entrada") ?? "").Trim();
            var encontrados = Almacen.Buscar("usuarios").Where(u => entrada.Length > 0 && string.Equals(Texto(u[campo]).Trim(), entrada, StringComparison.OrdinalIgnoreCase)).ToList();
            if (encontrados.Count == 0)
                return Error("No encontramos usuarios con esos datos");
            return Ok(encontrados.Select(u => new { id = (long)u["id"], nombre_usuario = Ocultar((string)u["usuario"]), email = Ocultar((string)u["email"]), telefono = Ocultar((string)u["telefono"]) }).ToList());
        }

        [Ruta("GET", "api/SATPLUS/login/lost_username/step2", Sesion = false)]
        object PedirCodigoUsername(Peticion p)
        {
            var usuario = UsuarioPorId(p.Q("id"));
            EnviarCodigo(usuario, "username", "SAT - Codigo para ver tu nombre de usuario");
            return Ok(new { message = "Enviamos un codigo de seguridad a " + Ocultar((string)usuario["email"]) });
        }

        [Ruta("GET", "api/SATPLUS/login/lost_username/step3", Sesion = false)]
        object MostrarUsername(Peticion p)
        {
            var usuario = UsuarioPorId(p.Q("id"));
            UsarCodigo(usuario, "username", p.Q("code") ?? "");
            return Ok(new[] { new { id = (long)usuario["id"], nombre_usuario = (string)usuario["usuario"], email = (string)usuario["email"], telefono = (string)usuario["telefono"] } });
        }

        // ---- Helpers ----

        /// <summary>
        /// The active session of the id sent; a closed one answers with the reason it ended, one
        /// older than 48 hours with the text the client expects for that.
        /// </summary>
        JObject SesionValida(string id_session)
        {
            var sesion = string.IsNullOrEmpty(id_session) ? null : Almacen.BuscarUno("sesiones", "id_session", id_session);
            if (sesion == null)
                throw new ErrorApi("Desautorizado");
            if (!(bool)sesion["activa"])
                throw new ErrorApi((string)sesion["motivo"]);
            if (DateTime.UtcNow - DateTime.Parse((string)sesion["inicio"], null, System.Globalization.DateTimeStyles.RoundtripKind) > TimeSpan.FromHours(48))
            {
                CerrarSesion(sesion, "Esta sesion es muy antigua, debe cerrar SAT y volver a iniciar sesion");
                throw new ErrorApi((string)sesion["motivo"]);
            }
            return sesion;
        }

        JObject NuevaSesion(JObject usuario, string id_sucursal, string dispositivo, int version)
        {
            var empresa = Almacen.BuscarUno("empresas", "id_empresa", (string)usuario["id_empresa"]);
            return Almacen.Insertar("sesiones", new JObject
            {
                ["id_session"] = Guid.NewGuid().ToString("N"),
                ["id_usuario"] = usuario["id"],
                ["id_empresa"] = usuario["id_empresa"],
                ["id_licencia"] = empresa["id_licencia"],
                ["id_sucursal"] = id_sucursal,
                ["id_dispositivo"] = dispositivo,
                ["version_SAT"] = version,
                ["inicio"] = DateTime.UtcNow.ToString("o"),
                ["activa"] = true
            });
        }

        void CerrarSesion(JObject sesion, string motivo)
        {
            sesion["activa"] = false;
            sesion["motivo"] = motivo;
            Almacen.Guardar("sesiones", sesion);
        }

        static object DatosLogin(JObject u, JObject e, JObject sesion) => new
        {
            id_session = (string)sesion["id_session"],
            id_licencia = (string)e["id_licencia"],
            nombre_empresa = (string)e["nombre_empresa"],
            id_sucursal = Texto(u["id_sucursal"]),
            id_empresa = (string)e["id_empresa"],
            id_usuario = (long)u["id"],
            nombre = (string)u["nombre"],
            usuario = (string)u["usuario"],
            documento = (string)u["documento"],
            cargo = (string)u["cargo"],
            notificaciones_disponibles = (int?)e["notificaciones_disponibles"] ?? 0,
            tipo_licencia = (string)e["tipo_licencia"],
            reparaciones_asignadas = (string)u["reparaciones_asignadas"],
            permisos = (string)u["permisos"],
            precios_modificar = (string)u["precios_modificar"],
            costos_modificar = (string)u["costos_modificar"],
            tipo_impresion_recepcion = (int?)u["tipo_impresion_recepcion"] ?? 0,
            solicita_cambio_password = (bool?)u["solicita_cambio_password"] ?? false,
            pais = (string)e["pais"],
            cuenta_suspendida = e["cuenta_suspendida"]
        };

        /// <summary>
        /// The user of that name whose password matches, in the given company when one is given;
        /// else the error the client shows.
        /// </summary>
        JObject UsuarioConClave(string nombre, string clave, string id_empresa)
        {
            var usuario = Almacen.BuscarUno("usuarios", "usuario", nombre);
            if (usuario == null || !ClaveCorrecta(usuario, clave) || (id_empresa != null && (string)usuario["id_empresa"] != id_empresa))
                throw new ErrorApi("Usuario o contraseña incorrectos");
            return usuario;
        }

        JObject UsuarioPorId(string id)
        {
            var usuario = long.TryParse(id, out long n) ? Almacen.Obtener("usuarios", n) : null;
            if (usuario == null)
                throw new ErrorApi("El usuario no existe");
            return usuario;
        }

        static void PonerClave(JObject usuario, string clave)
        {
            usuario.Remove("password");
            usuario["sal"] = Guid.NewGuid().ToString("N");
            usuario["clave"] = Resumen((string)usuario["sal"], clave);
        }

        static bool ClaveCorrecta(JObject usuario, string clave) => (string)usuario["clave"] == Resumen((string)usuario["sal"], clave);

        static string Resumen(string sal, string clave)
        {
            using (var sha = SHA256.Create())
                return BitConverter.ToString(sha.ComputeHash(Encoding.UTF8.GetBytes(sal + clave))).Replace("-", "");
        }

        /// <summary>Sets the new password; the user's sessions other than the one kept end.</summary>
        void NuevaClave(JObject usuario, string clave, string sesionQueQueda)
        {
            if (string.IsNullOrEmpty(clave))
                throw new ErrorApi("La nueva contraseña no puede estar vacia");
            PonerClave(usuario, clave);
            usuario["solicita_cambio_password"] = false;
            Almacen.Guardar("usuarios", usuario);
            foreach (var sesion in Almacen.Buscar("sesiones", "id_usuario", (long)usuario["id"], "activa", true))
                if ((string)sesion["id_session"] != sesionQueQueda)
                    CerrarSesion(sesion, SesionCambioClave);
        }

        /// <summary>
        /// Stores a six-digit code for the user, valid for 15 minutes, and mails it to the user's
        /// address through the SMTP sink.
        /// </summary>
        void EnviarCodigo(JObject usuario, string tipo, string asunto)
        {
            string email = Texto(usuario["email"]);
            if (email.Length == 0)
                throw new ErrorApi("El usuario no tiene un email registrado, contacta al administrador de tu empresa");
            string codigo = new Random().Next(100000, 1000000).ToString();
            Almacen.Insertar("codigos", new JObject
            {
                ["id_usuario"] = usuario["id"],
                ["tipo"] = tipo,
                ["codigo"] = codigo,
                ["vence"] = DateTime.UtcNow.AddMinutes(15).ToString("o"),
                ["usado"] = false
            });
            var empresa = Almacen.BuscarUno("empresas", "id_empresa", (string)usuario["id_empresa"]);
            using (var smtp = new SmtpClient("127.0.0.1", PuertoSmtp))
                smtp.Send(new MailMessage((string)empresa["email"], email, asunto, "Tu codigo de seguridad es: " + codigo));
        }

        void UsarCodigo(JObject usuario, string tipo, string codigo)
        {
            var guardado = Almacen.BuscarUno("codigos", "id_usuario", (long)usuario["id"], "tipo", tipo, "codigo", codigo.Trim(), "usado", false);
            if (guardado == null || DateTime.Parse((string)guardado["vence"], null, System.Globalization.DateTimeStyles.RoundtripKind) < DateTime.UtcNow)
                throw new ErrorApi("El codigo de seguridad no es correcto o ya vencio");
            guardado["usado"] = true;
            Almacen.Guardar("codigos", guardado);
        }

        /// <summary>Keeps the first two characters and hides the rest with "*".</summary>
        static string Ocultar(string texto)
        {
            if (string.IsNullOrEmpty(texto)) return texto;
            return texto.Substring(0, Math.Min(2, texto.Length)) + new string('*', Math.Max(0, texto.Length - 2));
        }
    }
}
