/*
 * Records a payment tied to an invoice through id_fac_SAT and to a payment method through
 * id_forma_pago_SAT; monto and cambio are stored separately.
 */
namespace Inicio_Licencia
{
    class MG_Pagos
    {
        public int id_SAT { get; set; }
        public int id_fac_SAT { get; set; }
        public string nombre { get; set; }
        public string comprobante { get; set; }
        public double monto { get; set; }
        public double cambio { get; set; }
        public string external_id_mp { get; set; }
        public string fecha { get; set; }
        public int id_forma_pago_SAT { get; set; }
    }
}
