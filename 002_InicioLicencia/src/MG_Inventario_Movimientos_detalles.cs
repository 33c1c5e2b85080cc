/*
 * Holds one line of a stock movement. Unlike the intake detail, it has no id linking it to a
 * header, and it names its fields stock and dias_vencimiento.
 */
namespace Inicio_Licencia
{
    class MG_Inventario_Movimientos_detalles
    {
        public int id_SAT { get; set; }
        public string codigo { get; set; }
        public double precio { get; set; }
        public int stock { get; set; }
        public int dias_vencimiento { get; set; }
        public string descripcion { get; set; }
        public double iva { get; set; }
        public string color { get; set; }
        public string categoria { get; set; }
    }
}
