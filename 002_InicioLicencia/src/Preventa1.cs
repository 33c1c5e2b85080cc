/*
 * Plain data holder with no logic: one sale line's identifiers, order, product code and
 * description, price, quantity, total, tax, employee and voucher, all settable properties.
 */
namespace Inicio_Licencia
{
    #region Use

    #endregion;

    /// <summary>
    ///     Summary description for Preventa1.
    /// </summary>
    public class Preventa1
    {
        public int    id                   { get; set; }
        public int    id_fac               { get; set; }
        public string orden                { get; set; }
        public string codigo_producto      { get; set; }
        public string descripcion_producto { get; set; }
        public double precio               { get; set; }
        /// <summary>
        /// Declared as int, so only whole-unit quantities fit.
        /// </summary>
        public int    cant                 { get; set; }
        public double total                { get; set; }
        public double iva                  { get; set; }
        public string empleado             { get; set; }
        public string comprobante          { get; set; }
    }
}
