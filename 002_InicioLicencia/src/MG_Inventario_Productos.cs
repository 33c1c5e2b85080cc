/*
 * Data holder for a product in inventory, with cost, three price levels, tax rate, stock figures,
 * barcode and an eliminado flag.
 */
namespace Inicio_Licencia
{
    class MG_Inventario_Productos
    {
        public int id { get; set; }
        public int id_producto_SAT { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public double costo { get; set; }
        /// <summary>
        /// precio1 to precio3 are independent doubles; nothing here derives one from costo or from
        /// another.
        /// </summary>
        public double precio1 { get; set; }
        public double precio2 { get; set; }
        public double precio3 { get; set; }
        public double iva { get; set; }
        public int stock_minimo { get; set; }
        public string tipo { get; set; }
        public string color { get; set; }
        public string categoria { get; set; }
        public int cantidad { get; set; }
        public int vencimiento_dias { get; set; }
        public string codigo_barras { get; set; }
        /// <summary>
        /// The multimoneda_ fields mix types: the last quote is a string, the quoted price a double
        /// and the server an int.
        /// </summary>
        public string multimoneda_ult_cotizacion { get; set; }
        public double multimoneda_precio_cotizacion { get; set; }
        public int multimoneda_server_cotizacion { get; set; }
        public bool eliminado { get; set; }

    }
}
