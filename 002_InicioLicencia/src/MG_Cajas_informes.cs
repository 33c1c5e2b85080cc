/*
 * Holds a register report summary, with total as a double and numero_reporte kept as a string.
 */
namespace Inicio_Licencia
{
    class MG_Cajas_informes
    {
        public int id_SAT { get; set; }
        public string fecha { get; set; }
        public string serial_mother_SAT { get; set; }
        public double total { get; set; }
        public string numero_reporte { get; set; }
    }
}
