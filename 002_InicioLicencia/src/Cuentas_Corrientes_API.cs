/*
 * Data shapes for Cuentas Corrientes invoices as the service returns them: a list row, a detail
 * response with its own error string and body, and the voucher and payment lines inside a detail.
 * Numeric estado and dias_atrasados come from the JSON. The *_string fields are filled on the
 * client after deserialization.
 */
namespace Inicio_Licencia
{
    public class Listar_Cuentas_Corrientes_body
    {
        public long id_factura { get; set; }
        public long id_cliente { get; set; }
        public System.DateTime fecha { get; set; }
        public string razon_social { get; set; }
        public string factura { get; set; }
        public string tipo { get; set; }
        public string factura_punto_venta { get; set; }
        public string factura_numero { get; set; }
        public double total_factura { get; set; }
        public double cobrado { get; set; }
        public double por_pagar { get; set; }
        public string observaciones { get; set; }
        /// <summary>
        /// Kept as a string because the loaders replace the service's date with display text such
        /// as "Vence el: ..." or "Sin vencimiento".
        /// </summary>
        public string fecha_vencimiento { get; set; }
        public int estado { get; set; }
        public int dias_atrasados { get; set; }

        /// <summary>
        /// The loaders set these from estado and dias_atrasados after deserializing, overwriting
        /// whatever the JSON held.
        /// </summary>
        public string estado_string { get; set; }
        public string dias_atrasados_string { get; set; }
        
    }

    public class Detalle_Cuenta_Corriente_API
    {
        /// <summary>
        /// Null or empty means success, and the loader post-processes body only in that case.
        /// </summary>
        public string error { get; set; }
        public Detalle_Cuenta_Corriente_body body { get; set; }
    }

    public class Detalle_Cuenta_Corriente_body
    {
        public int id { get; set; }
        public string factura_tipo { get; set; }
        /// <summary>
        /// Numeric here, whereas the list row carries factura_punto_venta and factura_numero as
        /// strings.
        /// </summary>
        public long factura_punto_venta { get; set; }
        public long factura_numero { get; set; }
        public int tipo_comprobante { get; set; }
        public Clientes_Typo cliente { get; set; }
        public System.Collections.Generic.List<Detalle_comprobante_Cuenta_Corriente> comprobantes { get; set; }
        public System.Collections.Generic.List<Detalle_Pagos_Cuenta_Corriente> pagos { get; set; }
        public System.DateTime fecha { get; set; }
        public string fecha_vencimiento { get; set; }
        public double total_factura { get; set; }
        public double cobrado { get; set; }
        public double por_pagar { get; set; }
        public int estado { get; set; }
        public int dias_atrasados { get; set; }

        public string estado_string { get; set; }
        public string dias_atrasados_string { get; set; }
    }

    public class Detalle_comprobante_Cuenta_Corriente
    {
        public int id { get; set; }
        public System.DateTime fecha { get; set; }
        public string factura { get; set; }
        public double total { get; set; }
        public string tipo { get; set; }
    }

    public class Detalle_Pagos_Cuenta_Corriente
    {
        public int id { get; set; }
        public System.DateTime fecha { get; set; }
        public string titulo_comprobante { get; set; }
        public string forma_pago { get; set; }
        public string comprobante { get; set; }
        public double monto { get; set; }
        public long id_factura { get; set; }
    }

}
