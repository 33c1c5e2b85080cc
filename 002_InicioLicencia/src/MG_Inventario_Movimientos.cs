/*
 * Header record for a stock movement, with a total, motivo and titulo; numero_movimiento is stored
 * as text, not as a number.
 */
namespace Inicio_Licencia
{
    class MG_Inventario_Movimientos
    {
        public int id_SAT { get; set; }
        public string empleado { get; set; }
        public string fecha { get; set; }
        public string numero_movimiento { get; set; }
        public double total { get; set; }
        public string motivo { get; set; }
        public string titulo { get; set; }
    }
}
