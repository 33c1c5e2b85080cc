/*
 * JSON reply shapes for the repair-type API calls. Each reply pairs an error string with a body:
 * one repair type for save and edit, a message for delete, or a list for the listing call. Each
 * repair type carries an id, photo URL, name and terms-and-conditions text.
 */
using System.Collections.Generic;

namespace SAT_Plus
{
    public class Guardar_Tipo_Reparacion_API
    {
        public string error { get; set; }
        public Tipo_Reparacion_Typo body { get; set; }
    }
    public class Editar_Tipo_Reparacion_API
    {
        public string error { get; set; }
        public Tipo_Reparacion_Typo body { get; set; }
    }
    public class Eliminar_Tipo_Reparacion_API
    {
        public string error { get; set; }
        public Eliminar_Tipo_Reparacion_body body { get; set; }
    }
    public class Eliminar_Tipo_Reparacion_body
    {
        public string message { get; set; }
    }
    public class Obtener_Tipos_Reparaciones_API
    {
        public string error { get; set; }
        public List<Tipo_Reparacion_Typo> body { get; set; }
    }
    public class Tipo_Reparacion_Typo
    {
        public long id { get; set; }
        public string photo_url { get; set; }
        public string nombre { get; set; }
        public string terminos_condiciones { get; set; }
    }
}
