/*
 * Describes a payment method: a tasa as a double, plus bool flags for habilitado, comprobante,
 * QR_MP and eliminado.
 */
namespace Inicio_Licencia
{
    class MG_formas_pago
    {
        public int id_SAT { get; set; }
        public string nombre { get; set; }
        public bool habilitado { get; set; }
        public bool comprobante { get; set; }
        public double tasa { get; set; }
        public bool QR_MP { get; set; }
        public bool eliminado { get; set; }
    }
}
