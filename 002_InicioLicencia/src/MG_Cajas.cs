/*
 * Data holder for a cash register record, with a point of sale, a description, a verification date
 * and a group of _mp strings; it has no behaviour of its own.
 */
namespace Inicio_Licencia
{
    class MG_Cajas
    {
        public int id_SAT { get; set; }
        public string fecha { get; set; }
        public int punto_venta { get; set; }
        public string descripcion { get; set; }
        public string serial_mother_SAT { get; set; }
        /// <summary>
        /// The _mp fields are independent strings: none is required and each defaults to null.
        /// </summary>
        public string user_id_mp { get; set; }
        public string token_mp { get; set; }
        public string sucursal_mp { get; set; }
        public string caja_mp { get; set; }
        public string publickey_mp { get; set; }
        public string caja_externalid { get; set; }
        public string sucursal_external_id_mp { get; set; }
        public string fecha_verificacion_SAT { get; set; }
        public int tipo_impresion_recepcion { get; set; }
    }
}
