/*
 * Holds one line of a stock intake.
 */
namespace Inicio_Licencia
{
    class MG_Inventario_Ingresos_detalles
    {
        public int id_SAT { get; set; }
        /// <summary>
        /// id_ingreso_SAT refers to the intake header by its id_SAT; the link is only an int, and
        /// nothing here checks it.
        /// </summary>
        public int id_ingreso_SAT { get; set; }
        public string codigo { get; set; }
        public double precio { get; set; }
        public int stock_inicial { get; set; }
        public int vencimiento_dias { get; set; }
        public string descripcion { get; set; }
        public double iva { get; set; }
        public string color { get; set; }
        public string categoria { get; set; }
    }
}
