// SAT Plus API stand-in, settings (client: SAT_Plus/SP_Tipo_reparaciones.cs, the admin side of
// SP_Checklist.cs, the workshop list of SP_Externos.cs and SP_Acortador.cs). Repair types, their
// checklist questions and the external workshops belong to the session's company.
using System;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace SatPlusServer
{
    public partial class SatPlusServer
    {
        // ---- Repair types ----

        [Ruta("GET", "api/SATPLUS/tipo_reparaciones/obtener")]
        object ObtenerTiposReparacion(Peticion p) => Ok(Almacen.Buscar("tipo_reparaciones", "id_empresa", Empresa(p)).Select(Vista).ToList());

        [Ruta("POST", "api/SATPLUS/tipo_reparaciones")]
        [Ruta("PUT", "api/SATPLUS/tipo_reparaciones")]
        object GuardarTipoReparacion(Peticion p)
        {
            if (Texto(p.Objeto["nombre"]).Trim() == "")
                return Error("El tipo de reparacion necesita un nombre");
            var tipo = GuardarDeLaEmpresa("tipo_reparaciones", p, "el tipo de reparacion", "nombre", "terminos_condiciones", "photo_url");
            return Ok(Vista(tipo));
        }

        [Ruta("DELETE", "api/SATPLUS/tipo_reparaciones")]
        object EliminarTipoReparacion(Peticion p) => EliminarDeLaEmpresa("tipo_reparaciones", p, p.Q("id"), "Tipo de reparacion");

        // ---- Checklist questions of a repair type ----

        [Ruta("GET", "api/SATPLUS/checklist")]
        object ChecklistAdmin(Peticion p) => ChecklistTipo(p);

        [Ruta("POST", "api/SATPLUS/checklist")]
        [Ruta("PUT", "api/SATPLUS/checklist")]
        object GuardarPregunta(Peticion p)
        {
            if (Texto(p.Objeto["pregunta"]).Trim() == "")
                return Error("La pregunta no puede estar vacia");
            long id_tipo = (long?)p.Objeto["id_tipo_reparacion"] ?? 0;
            if (DeLaEmpresa("tipo_reparaciones", p, id_tipo) == null)
                return Error("El tipo de reparacion no existe");
            if (((long?)p.Objeto["id"] ?? 0) <= 0 && Almacen.Buscar("checklist", "id_empresa", Empresa(p), "id_tipo_reparacion", id_tipo).Count >= 20)
                return Error("Solo se pueden agregar 20 chequeos, el limite fue alcanzado");
            var pregunta = GuardarDeLaEmpresa("checklist", p, "la pregunta", "pregunta", "respuestas");
            pregunta["id_tipo_reparacion"] = id_tipo;
            Almacen.Guardar("checklist", pregunta);
            return Ok(Vista(pregunta));
        }

        [Ruta("DELETE", "api/SATPLUS/checklist")]
        object EliminarPregunta(Peticion p) => EliminarDeLaEmpresa("checklist", p, p.Q("id"), "Pregunta");

        // ---- External workshops ----

        [Ruta("GET", "api/SATPLUS/talleres/admin")]
        object TalleresAdmin(Peticion p) => Ok(Almacen.Buscar("talleres", "id_empresa", Empresa(p)).Select(Vista).ToList());

        /// <summary>The workshop of that id, or the one with that tax id; every one when neither is given.</summary>
        [Ruta("GET", "api/SATPLUS/talleres")]
        object Talleres(Peticion p)
        {
            long.TryParse(p.Q("id_taller"), out long id);
            string documento = (p.Q("documento") ?? "").Trim();
            return Ok(Almacen.Buscar("talleres", "id_empresa", Empresa(p))
                .Where(t => id > 0 ? (long)t["id"] == id : documento == "" || Texto(t["documento_numero"]) == documento).Select(Vista).ToList());
        }

        [Ruta("POST", "api/SATPLUS/talleres")]
        [Ruta("PUT", "api/SATPLUS/talleres")]
        object GuardarTallerExterno(Peticion p)
        {
            string documento = Texto(p.Objeto["documento_numero"]).Trim();
            if (documento == "" || Texto(p.Objeto["nombre"]).Trim() == "")
                return Error("El taller necesita un CUIT / ID y un nombre");
            var otro = Almacen.BuscarUno("talleres", "id_empresa", Empresa(p), "documento_numero", documento);
            if (otro != null && (long)otro["id"] != ((long?)p.Objeto["id"] ?? 0))
                return Error("Ya existe un taller con el CUIT / ID " + documento);
            var taller = GuardarDeLaEmpresa("talleres", p, "el taller", "nombre", "direccion", "documento_numero", "email", "codigo_pais", "telefono", "habilitado", "aldera", "plataforma_notificacion");
            return Ok(new[] { Vista(taller) });
        }

        [Ruta("DELETE", "api/SATPLUS/talleres")]
        object EliminarTallerExterno(Peticion p) => EliminarDeLaEmpresa("talleres", p, p.Q("id_taller"), "Taller");

        // ---- Short links ----

        /// <summary>Stores the link under a new code and answers the short address that leads back to it.</summary>
        [Ruta("POST", "api/SATPLUS/acortar_url")]
        object AcortarUrl(Peticion p)
        {
            string url = Texto(p.Objeto["url"]).Trim();
            if (!Uri.IsWellFormedUriString(url, UriKind.Absolute))
                return Error("La url no es valida");
            string codigo;
            do codigo = Guid.NewGuid().ToString("N").Substring(0, 7);
            while (Almacen.BuscarUno("enlaces", "codigo", codigo) != null);
            Almacen.Insertar("enlaces", new JObject { ["codigo"] = codigo, ["url"] = url, ["id_empresa"] = Empresa(p) });
            return Ok(new { url = "http://127.0.0.1:" + Puerto + "/api/SATPLUS/acortar_url/" + codigo });
        }

        [Ruta("GET", "api/SATPLUS/acortar_url/{x}", Sesion = false)]
        object Enlace(Peticion p)
        {
            var enlace = Almacen.BuscarUno("enlaces", "codigo", p.Variables[0]);
            return enlace == null ? Error("El enlace no existe") : Ok(new { url = enlace["url"] });
        }

        // ---- Helpers ----

        /// <summary>Creates the record (no id) or updates the company's record of that id with the fields sent.</summary>
        JObject GuardarDeLaEmpresa(string coleccion, Peticion p, string que, params string[] campos)
        {
            long id = (long?)p.Objeto["id"] ?? 0;
            JObject registro;
            if (id > 0)
            {
                registro = DeLaEmpresa(coleccion, p, id) ?? throw new ErrorApi("No existe " + que + " " + id);
                Copiar(p.Objeto, registro, campos);
                Almacen.Guardar(coleccion, registro);
                return registro;
            }
            registro = new JObject { ["id_empresa"] = Empresa(p) };
            Copiar(p.Objeto, registro, campos);
            return Almacen.Insertar(coleccion, registro);
        }

        object EliminarDeLaEmpresa(string coleccion, Peticion p, string id, string que)
        {
            long.TryParse(id, out long n);
            if (DeLaEmpresa(coleccion, p, n) == null)
                return Error(que + " no encontrado");
            Almacen.Eliminar(coleccion, n);
            return Ok(new { message = que + " eliminado" });
        }
    }
}
