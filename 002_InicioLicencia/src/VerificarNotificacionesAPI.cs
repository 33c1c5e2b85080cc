/*
 * Defines four classes: two wrappers that each pair an error string with a List of
 * CuerpoNotificaciones, a class with a single message string, and the item type with numeric id
 * and vencimiento.
 */
using System;
using System.Collections.Generic;

namespace Inicio_Licencia
{
    public class VerificarNotificacionesAPI
    {
        public string error { get; set; }
        public List<CuerpoNotificaciones > body { get; set; }        
    }

    /// <summary>
    /// Has the same two members as VerificarNotificacionesAPI, so both can carry identical data.
    /// </summary>
    public class Borrar_Notificaciones_Panel_API
    {
        public string error { get; set; }        
        public List<CuerpoNotificaciones> body { get; set; }
    }

    public class Borrar_Notificaciones_Panel_body
    {
        public string message { get; set; }
        
    }

    public class CuerpoNotificaciones
    {
        /// <summary>
        /// id is 64-bit and vencimiento 32-bit, so incoming values must fit those integer types.
        /// </summary>
        public Int64  id { get; set; }
        public string Titulo { get; set; }
        public string Cuerpo { get; set; }
        public string URL { get; set; }
        public string iconourl { get; set; }
        public string Comandosat { get; set; }
        public string fecha { get; set; }        
        public Int32  vencimiento { get; set; }
    }    
}
