// SAT Plus API stand-in, branches (client: MacLibSucursal.cs, SP_Login.ObtenerDatosSucursal,
// Sucursales_cambiar_sesion.cs), their uploaded logos (FtpReceptor) and the print settings of a branch (SP_Imprimir.cs). A branch's
// mail host is always this machine (127.0.0.1) at the port of the server's SMTP sink.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace SatPlusServer
{
    public partial class SatPlusServer
    {
        /// <summary>The fields of a branch (the client's Sucursales) that create and edit store.</summary>
        static readonly string[] CamposSucursal =
        {
            "nombre", "logo", "direccion", "telefono", "email", "web", "whatsapp", "codigo_pais", "facebook", "instagram",
            "responsable_iva", "impresion_recepcion", "impresion_tickets", "impresion_etiquetas",
            "notificacion_plantilla_bienvenida", "notificacion_plantilla_reparado", "notificacion_plantilla_sin_reparacion",
            "notificacion_plantilla_autorizar", "notificacion_plantilla_externo", "IVA_Predeterminado",
            "mail_usuario", "mail_clave", "mail_ssl", "mail_remitente", "pais", "siguiente_orden"
        };

        [Ruta("GET", "api/SATPLUS/login/datos_sucursales", Sesion = false)]
        object DatosSucursales(Peticion p) => Ok(SucursalesDeEmpresa((string)EmpresaDeLicencia(p)["id_empresa"]).Select(SucursalCompleta).ToList());

        /// <summary>The branches offered at sign-in and branch choice: those the session's user may enter.</summary>
        [Ruta("GET", "api/SATPLUS/login/sucursales-list")]
        [Ruta("GET", "api/SATPLUS/sucursales/cambiar")]
        object SucursalesParaIniciar(Peticion p) => Ok(SucursalesPermitidas(Almacen.Obtener("usuarios", (long)p.Sesion["id_usuario"])).Select(SucursalReducida).ToList());

        [Ruta("GET", "api/SATPLUS/sucursales/listar")]
        object ListarSucursales(Peticion p) => Ok(SucursalesDeEmpresa((string)p.Sesion["id_empresa"]).Select(SucursalReducida).ToList());

        [Ruta("GET", "api/SATPLUS/sucursales")]
        object ObtenerSucursal(Peticion p) => Ok(SucursalCompleta(SucursalPorId(p)));

        [Ruta("DELETE", "api/SATPLUS/sucursales")]
        object EliminarSucursal(Peticion p)
        {
            var sucursal = SucursalPorId(p);
            Almacen.Eliminar("sucursales", (long)sucursal["id"]);
            return Ok(new { message = "Sucursal " + (string)sucursal["nombre"] + " eliminada" });
        }

        /// <summary>
        /// Creates a branch of the session's company from the fields sent, under the id_sucursal
        /// sent when it is free, else under the next free one.
        /// </summary>
        [Ruta("POST", "api/SATPLUS/sucursales/create")]
        object CrearSucursal(Peticion p)
        {
            string id_empresa = (string)p.Sesion["id_empresa"];
            LicenciaDeLaSesion(p);
            if (Texto(p.Objeto["nombre"]).Trim().Length == 0)
                return Error("La sucursal necesita un nombre");
            string id_sucursal = Texto(p.Objeto["id_sucursal"]).Trim();
            if (id_sucursal.Length == 0 || Almacen.BuscarUno("sucursales", "id_sucursal", id_sucursal) != null)
                id_sucursal = NuevoIdSucursal(id_empresa);
            var sucursal = new JObject { ["id_sucursal"] = id_sucursal, ["id_empresa"] = id_empresa, ["via_notificacion_movil"] = "web" };
            Copiar(p.Objeto, sucursal, CamposSucursal);
            Almacen.Insertar("sucursales", sucursal);
            return Ok(new[] { SucursalCompleta(sucursal) });
        }

        [Ruta("PUT", "api/SATPLUS/sucursales/edit")]
        object EditarSucursal(Peticion p)
        {
            LicenciaDeLaSesion(p);
            string id_sucursal = p.Q("id_sucursal") ?? Texto(p.Objeto["id_sucursal"]);
            var sucursal = Almacen.BuscarUno("sucursales", "id_sucursal", id_sucursal, "id_empresa", (string)p.Sesion["id_empresa"]);
            if (sucursal == null)
                return Error("La sucursal no existe o no pertenece a tu empresa");
            Copiar(p.Objeto, sucursal, CamposSucursal);
            Almacen.Guardar("sucursales", sucursal);
            return Ok(new[] { SucursalCompleta(sucursal) });
        }

        /// <summary>
        /// A new branch's starting data: the company's country, tax and template settings (from
        /// its first branch) under the next free id_sucursal.
        /// </summary>
        [Ruta("GET", "api/SATPLUS/sucursales/request-create", Sesion = false)]
        object DatosNuevaSucursal(Peticion p)
        {
            string id_empresa = (string)EmpresaDeLicencia(p)["id_empresa"];
            var nueva = new JObject { ["id_empresa"] = id_empresa, ["id_sucursal"] = NuevoIdSucursal(id_empresa), ["siguiente_orden"] = 1 };
            var primera = SucursalesDeEmpresa(id_empresa).FirstOrDefault();
            if (primera != null)
                Copiar(primera, nueva, "codigo_pais", "pais", "responsable_iva", "IVA_Predeterminado", "notificacion_plantilla_bienvenida", "notificacion_plantilla_reparado",
                    "notificacion_plantilla_sin_reparacion", "notificacion_plantilla_autorizar", "notificacion_plantilla_externo");
            var respuesta = SucursalCompleta(nueva);
            respuesta["id"] = 0;
            return Ok(respuesta);
        }

        /// <summary>
        /// A branch logo uploaded to the FTP receiver, at the address SP_Sucursales.SubirLogoSucursal
        /// hands back for it.
        /// </summary>
        [Ruta("GET", "SATimagenes/{x}", Sesion = false)]
        object LogoSubido(Peticion p) => Ftp.Leer(p.Variables[0]) ?? throw new ErrorApi("El archivo no existe");

        // ---- Print settings of the session's branch ----

        [Ruta("GET", "api/SATPLUS/imprimir/configuracion")]
        object ConfiguracionImpresion(Peticion p) => Ok(ConfiguracionDeSucursal(p));

        [Ruta("POST", "api/SATPLUS/imprimir/configuracion")]
        object GuardarConfiguracionImpresion(Peticion p)
        {
            var config = ConfiguracionDeSucursal(p);
            Copiar(p.Objeto, config, "impresora_etiquetas", "impresora_tickets", "imprime_tyc", "tipo_etiqueta");
            if (config["id"] == null) Almacen.Insertar("config_impresion", config);
            else Almacen.Guardar("config_impresion", config);
            return Ok(config);
        }

        /// <summary>The stored settings, or the branch's printers when none are stored yet.</summary>
        JObject ConfiguracionDeSucursal(Peticion p)
        {
            string id_sucursal = Texto(p.Sesion["id_sucursal"]);
            var sucursal = Almacen.BuscarUno("sucursales", "id_sucursal", id_sucursal);
            if (sucursal == null)
                throw new ErrorApi("Debes iniciar sesion en una sucursal");
            return Almacen.BuscarUno("config_impresion", "id_sucursal", id_sucursal) ?? new JObject
            {
                ["id_sucursal"] = id_sucursal,
                ["impresora_etiquetas"] = Texto(sucursal["impresion_etiquetas"]),
                ["impresora_tickets"] = Texto(sucursal["impresion_tickets"]),
                ["imprime_tyc"] = 0,
                ["tipo_etiqueta"] = 0
            };
        }

        // ---- Helpers ----

        List<JObject> SucursalesDeEmpresa(string id_empresa) => Almacen.Buscar("sucursales", "id_empresa", id_empresa);

        /// <summary>
        /// The branches of the user's company that it may enter: all but those its
        /// sucursales_negadas names (Agregar_Usuario stores them as "1-2,1-3,").
        /// </summary>
        List<JObject> SucursalesPermitidas(JObject usuario)
        {
            string[] negadas = Texto(usuario["sucursales_negadas"]).Split(',');
            return SucursalesDeEmpresa((string)usuario["id_empresa"]).Where(s => !negadas.Contains((string)s["id_sucursal"])).ToList();
        }

        JObject SucursalPorId(Peticion p)
        {
            var sucursal = long.TryParse(p.Q("id"), out long id) ? Almacen.Obtener("sucursales", id) : null;
            if (sucursal == null || (string)sucursal["id_empresa"] != (string)p.Sesion["id_empresa"])
                throw new ErrorApi("La sucursal no existe o no pertenece a tu empresa");
            return sucursal;
        }

        JObject EmpresaDeLicencia(Peticion p)
        {
            var empresa = Almacen.BuscarUno("empresas", "id_licencia", p.Q("id_licencia") ?? "");
            if (empresa == null)
                throw new ErrorApi("Licencia no encontrada");
            return empresa;
        }

        /// <summary>An id_licencia sent beside the session must be the session's.</summary>
        static void LicenciaDeLaSesion(Peticion p)
        {
            string licencia = p.Q("id_licencia");
            if (!string.IsNullOrEmpty(licencia) && licencia != (string)p.Sesion["id_licencia"])
                throw new ErrorApi("La licencia no corresponde a la sesion");
        }

        string NuevoIdSucursal(string id_empresa)
        {
            for (int n = SucursalesDeEmpresa(id_empresa).Count + 1; ; n++)
                if (Almacen.BuscarUno("sucursales", "id_sucursal", id_empresa + "-" + n) == null)
                    return id_empresa + "-" + n;
        }

        /// <summary>
        /// A branch without an uploaded logo shows the client's default logo file, as the branch
        /// list needs a location to load.
        /// </summary>
        static string Logo(JObject s) => Texto(s["logo"]).Length > 0 ? (string)s["logo"] : "Renralia.png";

        /// <summary>The branch as the client's Sucursales reads it.</summary>
        JObject SucursalCompleta(JObject s)
        {
            var r = new JObject { ["id"] = s["id"], ["id_sucursal"] = s["id_sucursal"], ["id_empresa"] = s["id_empresa"] };
            foreach (string campo in CamposSucursal)
                r[campo] = Texto(s[campo]);
            r["logo"] = Logo(s);
            r["IVA_Predeterminado"] = (double?)s["IVA_Predeterminado"] ?? 0;
            r["siguiente_orden"] = (long?)s["siguiente_orden"] ?? 1;
            r["mail_host"] = "127.0.0.1";
            r["mail_port"] = PuertoSmtp.ToString();
            return r;
        }

        /// <summary>The branch as the client's SucursalesReduc reads it.</summary>
        static object SucursalReducida(JObject s) => new
        {
            id = (long)s["id"],
            id_sucursal = (string)s["id_sucursal"],
            id_empresa = (string)s["id_empresa"],
            nombre = (string)s["nombre"],
            direccion = (string)s["direccion"],
            email = (string)s["email"],
            telefono = (string)s["telefono"],
            logo_sucursal = Logo(s),
            ultima_vez = Texto(s["ultima_vez"]).Length > 0 ? (string)s["ultima_vez"] : "0001-01-01T00:00:00Z"
        };

        /// <summary>The branch as the client's Sucursal_typo reads it, under the session given.</summary>
        object SucursalTypo(JObject s, string id_session)
        {
            var c = SucursalCompleta(s);
            int.TryParse((string)c["impresion_recepcion"], out int impresion);
            string ssl = ((string)c["mail_ssl"]).ToLowerInvariant();
            return new
            {
                id = (long)s["id"],
                id_session,
                id_sucursal = (string)c["id_sucursal"],
                nombre = (string)c["nombre"],
                logo = (string)c["logo"],
                direccion = (string)c["direccion"],
                telefono = (string)c["telefono"],
                email = (string)c["email"],
                web = (string)c["web"],
                whatsapp = (string)c["whatsapp"],
                facebook = (string)c["facebook"],
                instagram = (string)c["instagram"],
                responsable_iva = (string)c["responsable_iva"],
                id_empresa = (string)c["id_empresa"],
                tipo_impresion_recepcion = impresion,
                impresion_tickets = (string)c["impresion_tickets"],
                impresion_etiquetas = (string)c["impresion_etiquetas"],
                notificacion_plantilla_bienvenida = (string)c["notificacion_plantilla_bienvenida"],
                notificacion_plantilla_reparado = (string)c["notificacion_plantilla_reparado"],
                notificacion_plantilla_sin_reparacion = (string)c["notificacion_plantilla_sin_reparacion"],
                notificacion_plantilla_autorizar = (string)c["notificacion_plantilla_autorizar"],
                notificacion_plantilla_externo = (string)c["notificacion_plantilla_externo"],
                IVA_Predeterminado = (double)c["IVA_Predeterminado"],
                mail_usuario = (string)c["mail_usuario"],
                mail_clave = (string)c["mail_clave"],
                mail_port = (string)c["mail_port"],
                mail_host = (string)c["mail_host"],
                mail_ssl = ssl == "true" || ssl == "1" || ssl == "si",
                mail_remitente = (string)c["mail_remitente"],
                pais = (string)c["pais"],
                alderaURL = (string)s["alderaURL"],
                acerca_de = (string)s["acerca_de"],
                via_notificacion_movil = (string)s["via_notificacion_movil"],
                mercadopago = s["mercadopago"]
            };
        }
    }
}
