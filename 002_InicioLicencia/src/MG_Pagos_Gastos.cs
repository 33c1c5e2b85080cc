/*
 * Holds one payment against an expense or a stock intake, with amount, method, notes, and caja and
 * employee ids.
 */
namespace Inicio_Licencia
{
    class MG_Pagos_Gastos
    {
        public int id_SAT { get; set; }
        public int id_gasto_SAT { get; set; }
        public int id_ingreso_SAT { get; set; }
        public string forma_pago { get; set; }
        public double monto { get; set; }
        public string fecha { get; set; }
        public string notas { get; set; }
        public int origen { get; set; }
        public int id_caja { get; set; }
        public int id_empleado { get; set; }
        /// <summary>
        /// eliminado is an int here, not a bool as in the other records, so it is compared as a
        /// number.
        /// </summary>
        public int eliminado { get; set; }

    }
}
