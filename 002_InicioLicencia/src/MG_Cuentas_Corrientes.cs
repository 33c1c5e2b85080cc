/*
 * Data holder for a current-account entry that can point to a client, a supplier and an invoice by
 * id_SAT. venta and cobrado are separate doubles, and no balance is computed here.
 */
namespace Inicio_Licencia
{
    class MG_Cuentas_Corrientes
    {
        public int id_SAT { get; set; }
        public int id_cliente_SAT { get; set; }
        public int id_proveedor_SAT { get; set; }
        public int id_factura_SAT { get; set; }
        public string fecha { get; set; }
        public double venta { get; set; }
        public double cobrado { get; set; }
        public string fecha_vencimiento { get; set; }
        public string observaciones { get; set; }
        public string nombre { get; set; }
    }
}
