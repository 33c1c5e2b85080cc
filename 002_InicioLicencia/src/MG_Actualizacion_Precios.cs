/*
 * Holds one price update entry as settable properties; fecha is a string, so no date format is
 * enforced.
 */
namespace Inicio_Licencia
{
    class MG_Actualizacion_Precios
    {
        public int id_SAT { get; set; }
        public int tipo { get; set; }
        public double monto { get; set; }
        public string empleado { get; set; }
        public string fecha { get; set; }
        public string descripcion { get; set; }
    }
}
