/*
 * Data holder for a stock intake header, with supplier, receipt data and money totals. total and
 * pagado are separate doubles; no outstanding amount is derived here, and pago_vencimiento is an
 * unparsed string.
 */
namespace Inicio_Licencia
{
    class MG_Inventario_Ingresos
    {
        public int id_SAT { get; set; }
        public string empleado { get; set; }
        public string proveedor { get; set; }
        public string fecha { get; set; }
        public string tipo_comprobante { get; set; }
        public string numero_comprobante { get; set; }
        public string numero_ingreso { get; set; }
        public string pago_vencimiento { get; set; }
        public double total { get; set; }
        public double pagado { get; set; }
        public string serial_mother { get; set; }
    }
}
