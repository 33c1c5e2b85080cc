/*
 * Data holder for a workshop, with contact data, country code and notification platform, plus
 * three bool flags, habilitado, aldera and eliminado, which all default to false.
 */
namespace Inicio_Licencia
{
    class MG_Talleres
    {
        public int id_SAT { get; set; }
        public string nombre { get; set; }
        public string documento_numero { get; set; }
        public string email { get; set; }
        public string telefono { get; set; }
        public string direccion { get; set; }
        public bool habilitado { get; set; }
        public bool aldera { get; set; }
        public string codigo_pais { get; set; }
        public string plataforma_notificacion { get; set; }
        public bool eliminado { get; set; }
    }
}
