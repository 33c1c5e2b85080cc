/*
 * Data holder for an invoice header, with customer details, invoice number, point of sale, type
 * and letter, cae data, links to associated documents and an empleado field. Only id_SAT and
 * presupuesto_dias_vencimiento are ints; every other field is a string, so numbers and dates are
 * not parsed.
 */
namespace Inicio_Licencia
{
    class MG_Facturas_Encabezados
    {
        public int id_SAT { get; set; }
        public string nombre { get; set; }
        public string direccion { get; set; }
        public string email { get; set; }
        public string telefono { get; set; }
        public string documento_tipo { get; set; }
        public string documento_numero { get; set; }
        public string fecha { get; set; }
        public string factura_numero { get; set; }
        public string factura_punto_venta { get; set; }
        public string factura_titulo { get; set; }
        public string factura_tipo { get; set; }
        public string cae { get; set; }
        public string cae_vencimiento { get; set; }
        /// <summary>
        /// The asociada_ fields group references to another document; nothing here checks that they
        /// are set together.
        /// </summary>
        public string asociada_ordenes { get; set; }
        public string asociada_factura { get; set; }
        public string asociada_tipo { get; set; }
        public string asociada_punto_venta { get; set; }
        public string responsable_iva { get; set; }
        public string codigo_barra { get; set; }
        public string letra { get; set; }
        public string afip_codigo_comprobante { get; set; }
        public string empleado { get; set; }
        /// <summary>
        /// This is the only int besides id_SAT, and it is 0 when not set.
        /// </summary>
        public int presupuesto_dias_vencimiento { get; set; }
        public string notas { get; set; }
        public string cuentacorriente { get; set; }
        public string serialmother_SAT { get; set; }
    }
}
