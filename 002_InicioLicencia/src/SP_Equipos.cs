/*
 * JSON shapes for equipment data. Each *_API class pairs an error string with a body that is
 * either one item or a list, and the Typo classes carry the record fields. Movements with images
 * nest a list of Equipo_imagenes_Typo per movement, while checklist movements carry an
 * id_checklist instead.
 */
using Inicio_Licencia;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;


namespace Inicio_Licencia
{
    public class Equipo_obtener_API
    {
        public string error { get; set; }
        public Equipo_Typo body { get; set; }
    }

    public class Listar_Equipos_API
    {
        public string error { get; set; }
        public List<Equipo_Typo> body { get; set; }
    }

    /// <summary>
    /// Equipment record. n_orden is an int here but a string in both movement shapes, so code that
    /// compares them needs a conversion.
    /// </summary>
    public class Equipo_Typo
    {
        public long id { get; set; }
        public string serial { get; set; }
        public string string_busqueda { get; set; }
        public string marca { get; set; }
        public string modelo { get; set; }
        public string color { get; set; }
        public string clave { get; set; }
        public string email_acc { get; set; }
        public string clave_acc { get; set; }
        public string photo_url { get; set; }
        public long id_orden { get; set; }
        public int n_orden { get; set; }
    }

    public class Equipo_movimientos_imagenes_API
    {
        public string error { get; set; }
        public List<Equipo_movimientos_imagenes_Typo> body { get; set; }
    }

    /// <summary>
    /// One movement of an item with its images. imagenes stays null, not empty, when the JSON omits
    /// it.
    /// </summary>
    public class Equipo_movimientos_imagenes_Typo
    {
        public long id { get; set; }
        public DateTime fecha { get; set; }
        public string n_orden { get; set; }
        public long id_equipo { get; set; }
        public string estado { get; set; }
        public string id_mov { get; set; }
        public long id_empleado { get; set; }
        public string ejecutor { get; set; }
        public List<Equipo_imagenes_Typo> imagenes { get; set; }
    }

    public class Equipo_imagenes_Typo
    {
        public long id { get; set; }
        public string uuid { get; set; }
        public string url { get; set; }
        public string descripcion { get; set; }
        /// <summary>
        /// publico is false when the key is absent, because bool defaults to false.
        /// </summary>
        public bool publico { get; set; }
        public string nombre { get; set; }
    }

    public class Equipo_movimientos_checklist_API
    {
        public string error { get; set; }
        public List<Equipo_movimientos_checklist_Typo> body { get; set; }
    }

    public class Equipo_eliminar_API
    {
        public string error { get; set; }
        public Equipo_eliminar_body body { get; set; }
    }
    public class Equipo_eliminar_body
    {
        public string message { get; set; }
    }
    /// <summary>
    /// Matches the image movement fields, except that id_checklist takes the place of id_mov and
    /// imagenes.
    /// </summary>
    public class Equipo_movimientos_checklist_Typo
    {
        public long id { get; set; }
        public DateTime fecha { get; set; }
        public string n_orden { get; set; }
        public long id_equipo { get; set; }
        public string estado { get; set; }
        public long id_checklist { get; set; }
        public long id_empleado { get; set; }
        public string ejecutor { get; set; }
    }
}
