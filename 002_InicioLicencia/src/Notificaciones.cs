/*
 * Plain data classes with only auto-properties and no behavior, describing notification sending,
 * listing, templates and records. Most response classes share one shape: an error string beside a
 * typed body. The request filter and the two record classes carry the notification data itself.
 */
using System;
using System.Collections.Generic;
namespace Inicio_Licencia
{
    public class Enviar_Notificacion_Body
    {
        public string error { get; set; }
        public Orden_typo body { get; set; }

    }
    /// <summary>
    /// Unlike the sending envelope, this response carries an order object alongside its own body
    /// type.
    /// </summary>
    public class Respuesta_Notificacion
    {
        public string error { get; set; }
        public Respuesta_Notificacion_body body { get; set; }
        public Orden_typo orden { get; set; }
    }
    /// <summary>
    /// The body is a list, one entry per listed notification.
    /// </summary>
    public class Listar_Notificaciones_API
    {
        public string error { get; set; }
        public List<Notificacion_listar_Typo> body { get; set; }
    }
    public class Plantilla_Notificaciones_API
    {
        public string error { get; set; }
        public Plantilla_Notificaciones_body body { get; set; }
    }
    /// <summary>
    /// Template content: body text and a mobile notification channel value, both kept as strings.
    /// </summary>
    public class Plantilla_Notificaciones_body
    {
        public string cuerpo { get; set; }
        public string via_notificacion_movil { get; set; }
    }
    public class Guardando_Plantilla_Notificaciones_API
    {
        public string error { get; set; }
        public Guardando_Plantilla_Notificaciones_body body { get; set; }
    }
    public class Guardando_Plantilla_Notificaciones_body
    {
        public string message { get; set; }
    }
    /// <summary>
    /// Listing filter with a date range and order and recipient strings; the bounds are
    /// non-nullable DateTime, so unset ones default to DateTime.MinValue.
    /// </summary>
    public class Sol_Lista_Notificaciones
    {
        public DateTime desde { get; set; }
        public DateTime hasta { get; set; }
        public string orden { get; set; }
        public string destinatario { get; set; }
    }
    /// <summary>
    /// Notification record pairing a numeric type code with its name.
    /// </summary>
    public class Notificacion_Typo
    {
        public int id { get; set; }
        public string destinatario { get; set; }
        public int tipo { get; set; }
        public string nombre_tipo { get; set; }
        public string mensaje { get; set; }
        public string plataforma { get; set; }
    }
    /// <summary>
    /// Listing entry: the same fields as Notificacion_Typo minus the type fields, plus a date.
    /// </summary>
    public class Notificacion_listar_Typo
    {
        public int id { get; set; }
        public DateTime fecha { get; set; }
        public string destinatario { get; set; }
        public string mensaje { get; set; }
        public string plataforma { get; set; }
    }
}
