// SAT Plus API stand-in, the ads shown in Principal (client: SP_Publicidad.cs). The ad service is
// not rebuilt: an ad stored in the collection "publicidades" (tipo, image_url, click_url) is shown
// and each showing and click is logged; with none stored the reply has no image, so the
// designer's picture stays.
using System;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace SatPlusServer
{
    public partial class SatPlusServer
    {
        [Ruta("GET", "api/SATPLUS/publicidad")]
        object ObtenerPublicidad(Peticion p)
        {
            var publicidad = Almacen.Buscar("publicidades", "tipo", p.Q("tipo") ?? "").LastOrDefault();
            if (publicidad == null)
                return Ok(new { id = 0L, id_log = 0L, click_url = "", image_url = "" });
            var log = Almacen.Insertar("publicidad_logs", new JObject
            {
                ["id_publicidad"] = publicidad["id"],
                ["id_session"] = p.Sesion["id_session"],
                ["fecha"] = DateTime.UtcNow.ToString("o"),
                ["url_visitado"] = null
            });
            return Ok(new { id = (long)publicidad["id"], id_log = (long)log["id"], click_url = Texto(publicidad["click_url"]), image_url = Texto(publicidad["image_url"]) });
        }

        [Ruta("POST", "api/SATPLUS/publicidad/confirmar")]
        object ConfirmarPublicidad(Peticion p)
        {
            var log = long.TryParse(p.Q("id_log_publicidad"), out long id) ? Almacen.Obtener("publicidad_logs", id) : null;
            if (log == null)
                return Error("La publicidad no existe");
            log["url_visitado"] = p.Q("url_visitado");
            Almacen.Guardar("publicidad_logs", log);
            return Ok(new { message = "Click registrado" });
        }
    }
}
