/*
 * Declares data-only classes for reports, with no methods and only auto-properties with public
 * getters and setters. Json.NET can map JSON keys onto them by name in either direction. The
 * classes whose names end in _SOL hold a date range, and some also hold a point-of-sale id. The
 * _API classes pair a string error with a typed body, the same envelope SP_Recepcion deserializes
 * for its Body_ replies. The numbered classes describe one row each of a detailed report.
 */
using System;
using System.Data.SQLite;
using System.Net.Http;
using System.Net.Http.Headers;

namespace Inicio_Licencia
{
    /// <summary>
    /// Both dates are non-nullable. If left unset they keep DateTime.MinValue and are serialized as
    /// that value, in Json.NET's default ISO 8601 form.
    /// </summary>
    internal class Reporte_General_SOL
    {
        public DateTime desde { get; set; }
        public DateTime hasta { get; set; }
        /// <summary>
        /// Of the request classes here, only the General, Ventas and Ejecutivo ones carry this id.
        /// A long left unset serializes as 0.
        /// </summary>
        public long id_punto_venta { get; set; }
    }


    //Reporte General
    internal class Reporte_General_API
    {
        /// <summary>
        /// Null when the reply has no error key. In SP_Recepcion, string.IsNullOrEmpty on this
        /// field decides whether body is used.
        /// </summary>
        public string error { get; set; }
        /// <summary>
        /// Stays null when the reply omits body or sends it as null, so callers should test it
        /// before reading counts.
        /// </summary>
        public Reporte_General_body body { get; set; }
    }

    internal class Reporte_General_body
    {
        /// <summary>
        /// Count fields are int and default to 0 when absent, so a missing key reads the same as a
        /// zero count. A JSON number beyond the Int32 range makes Json.NET throw while reading.
        /// </summary>
        public int equipos_recibidos { get; set; }
        public int equipos_entregados { get; set; }
        public int garantias_procesadas { get; set; }
        public int espera_ingreso { get; set; }
        public int devoluciones_realizadas { get; set; }
        /// <summary>
        /// Money amounts are double, so sums can carry binary rounding, e.g. 0.1 + 0.2 gives
        /// 0.30000000000000004. They need rounding before display.
        /// </summary>
        public double devoluciones_total { get; set; }
        public int productos_vendidos { get; set; }
        public double total_ventas { get; set; }
    }

    internal class Reporte_Ventas_SOL
    {
        public DateTime desde { get; set; }
        public DateTime hasta { get; set; }
        public long id_punto_venta { get; set; }
    }


    //Reporte Ventas
    internal class Reporte_Ventas_API
    {
        /// <summary>
        /// Same error-and-body envelope as Reporte_General_API, with a body of amounts only.
        /// </summary>
        public string error { get; set; }
        public Reporte_Ventas_body body { get; set; }
    }
    internal class Reporte_Ventas_body
    {
        /// <summary>
        /// Every amount here is double. total_ventas has the same name as the field in
        /// Reporte_General_body but belongs to a separate object.
        /// </summary>
        public double total_ventas { get; set; }
        public double total_reparaciones { get; set; }
        public double total_productos { get; set; }
        public double total_servicios { get; set; }
        public double total_devoluciones { get; set; }
        public double utilidad_neta { get; set; }
        public double total_iva { get; set; }
        /// <summary>
        /// Holds one value as text, not a number or a list.
        /// </summary>
        public string max_forma_pago { get; set; }
        /// <summary>
        /// Typed as a single string, so the reply must send text here. A JSON array in this key
        /// makes Json.NET throw during deserialization.
        /// </summary>
        public string pago_top3 { get; set; }
        public double total_gastos { get; set; }
    }

    //Reporte Reparaciones
    internal class Reporte_Reparaciones_SOL
    {
        /// <summary>
        /// This request has only the date range and no point-of-sale id.
        /// </summary>
        public DateTime desde { get; set; }
        public DateTime hasta { get; set; }
    }

    internal class Reporte_Reparaciones_API
    {
        public string error { get; set; }
        public Reporte_Reparaciones_body body { get; set; }
    }

    internal class Reporte_Reparaciones_body
    {
        /// <summary>
        /// All eight fields are int counts and default to 0 when missing from the reply.
        /// </summary>
        public int equipos_reparados { get; set; }
        public int equipos_sin_reparacion { get; set; }
        public int equipos_espera_ingreso { get; set; }
        public int equipos_externos { get; set; }
        public int equipos_garantia_efectiva { get; set; }
        public int equipos_entregados { get; set; }
        /// <summary>
        /// equipos_resagados is also present in Reporte_Tecnico_body. Each is filled from its own
        /// reply.
        /// </summary>
        public int equipos_resagados { get; set; }
        public int ordenes_listas_sin_entregar { get; set; }
    }
    //Reporte Stock y Compras
    internal class Reporte_Stock_SOL
    {
        public DateTime desde { get; set; }
        public DateTime hasta { get; set; }
    }

    internal class Reporte_Stock_API
    {
        /// <summary>
        /// Same error-and-body envelope. Only the body type differs from the other reports.
        /// </summary>
        public string error { get; set; }
        public Reporte_Stock_body body { get; set; }
    }

    internal class Reporte_Stock_body
    {
        public int productos_vendidos { get; set; }
        public int servicios_vendidos { get; set; }
        /// <summary>
        /// Like the other list-sounding fields in this body, it is a single string and not a
        /// collection.
        /// </summary>
        public string productos_stock_bajo { get; set; }
        public string producto_mas_vendido { get; set; }
        public string servicio_mas_vendido { get; set; }
        public string top_proveedores { get; set; }
    }
    //Reporte Ejecutivo
    internal class Reporte_Ejecutivo_SOL
    {
        /// <summary>
        /// Same three members as Reporte_General_SOL and Reporte_Ventas_SOL.
        /// </summary>
        public DateTime desde { get; set; }
        public DateTime hasta { get; set; }
        public long id_punto_venta { get; set; }
    }

    internal class Reporte_Ejecutivo_API
    {
        public string error { get; set; }
        public Reporte_Ejecutivo_body body { get; set; }
    }

    internal class Reporte_Ejecutivo_body
    {
        /// <summary>
        /// Every member of this body is double, including productos_vendidos and
        /// servicios_vendidos. Those are int in Reporte_General_body and Reporte_Stock_body, so
        /// fractional values fit here.
        /// </summary>
        public double total_vendido { get; set; }
        public double total_comisiones { get; set; }
        public double productos_vendidos { get; set; }
        public double servicios_vendidos { get; set; }
        public double total_devoluciones { get; set; }
        public double total_vendido_ordenes { get; set; }
    }

    //Reporte clientes
    internal class Reporte_Clientes_API
    {
        /// <summary>
        /// Same envelope. No request class with a date range for this report is declared in this
        /// file.
        /// </summary>
        public string error { get; set; }
        public Reporte_Clientes_body body { get; set; }
    }

    internal class Reporte_Clientes_body
    {
        /// <summary>
        /// Seven int counters, each 0 when the key is absent.
        /// </summary>
        public int ordenes_procesadas { get; set; }
        public int equipos_recibidos_en_garantia { get; set; }
        public int equipos_propiedad_cliente { get; set; }
        public int ventas_realizadas { get; set; }
        public int devoluciones_realizadas { get; set; }
        public int productos_vendidos { get; set; }
        public int servicios_vendidos { get; set; }
    }

    //Reporte Compras
    internal class Reporte_Compras_API
    {
        public string error { get; set; }
        public Reporte_Compras_body body { get; set; }
    }

    internal class Reporte_Compras_body
    {
        /// <summary>
        /// All four fields are strings, so any ranking arrives as preformatted text.
        /// </summary>
        public string top_proveedores { get; set; }
        public string productos_mas_comprados { get; set; }
        public string top_compras { get; set; }
        public string top_utilidad { get; set; }
    }

    //Reporte Técnico
    internal class Reporte_Tecnico_API
    {
        /// <summary>
        /// Same envelope as the other reports.
        /// </summary>
        public string error { get; set; }
        public Reporte_Tecnico_body body { get; set; }
    }

    internal class Reporte_Tecnico_body
    {
        public int equipos_reparados { get; set; }
        public int equipos_sin_reparacion { get; set; }
        public int equipos_resagados { get; set; }
        public int equipos_reparados_a_tiempo { get; set; }
        public int equipos_devueltos_en_garantia { get; set; }
        public int equipos_garantia_efectiva { get; set; }
        /// <summary>
        /// The two averages are double while the counts above are int, so only they keep a
        /// fractional part.
        /// </summary>
        public double promedio_movimientos_reparaciones { get; set; }
        public double promedio_horas_reparacion { get; set; }
    }

    //Reporte Detallado
    internal class Reporte_Detalles_API
    {
        public string error { get; set; }
        public Reporte_Detalles_body body { get; set; }
    }

    internal class Reporte_Detalles_encabezado
    {
        /// <summary>
        /// Heading data for a detailed report.
        /// </summary>
        public string empresa { get; set; }
        public string id_empresa { get; set; }
        /// <summary>
        /// Json.NET reads and writes a byte array as a base64 string, so the logo must arrive
        /// encoded that way.
        /// </summary>
        public byte[] logo_sucursal { get; set; }
        public string nombre_sucursal { get; set; }
        public string direccion_sucursal { get; set; }
        public string titulo_reporte { get; set; }
        public string ejecutivo_generador { get; set; }
        public string ejecutivo_reporte { get; set; }
        /// <summary>
        /// The range is held both as two DateTime values and, in lapso_reporte, as separate text.
        /// Neither is derived from the other here.
        /// </summary>
        public DateTime desde { get; set; }
        public DateTime hasta { get; set; }
        public string lapso_reporte { get; set; }
    }
    //Reportes Detallados ORDENES
    internal class Reporte_Reparaciones_1
    {
        /// <summary>
        /// n_orden is a string in these rows, while BuscarEquipo reads the order number into an
        /// int.
        /// </summary>
        public long id { get; set; }
        public string n_orden { get; set; }
        public DateTime fecha { get; set; }
        public string documento { get; set; }
        public string nombre { get; set; }
        public string equipo { get; set; }
        public string estado { get; set; }
        public string estado_actual { get; set; }
    }

    internal class Reporte_Reparaciones_2
    {
        public long id { get; set; }
        public string n_orden { get; set; }
        public DateTime fecha { get; set; }
        public string nombre { get; set; }
        public string equipo { get; set; }
        public string estado { get; set; }
        public string descripcion { get; set; }
    }


    internal class Reporte_Reparaciones_3
    {
        public long id { get; set; }
        public string n_orden { get; set; }
        public DateTime fecha { get; set; }
        public string nombre { get; set; }
        public string equipo { get; set; }
        public string estado { get; set; }
        public string estado_actual { get; set; }
        /// <summary>
        /// The only member not shared with Reporte_Reparaciones_1 besides the dropped documento
        /// field.
        /// </summary>
        public string faltante { get; set; }
    }

    internal class Reporte_Reparaciones_4
    {
        public long id { get; set; }
        public string n_orden { get; set; }
        public DateTime fecha { get; set; }
        public string nombre { get; set; }
        public string equipo { get; set; }
        /// <summary>
        /// Both dates are non-nullable, so a null in the reply makes Json.NET throw and a missing
        /// key leaves DateTime.MinValue.
        /// </summary>
        public DateTime fecha_entregado { get; set; }
        public DateTime fecha_pactada { get; set; }
        /// <summary>
        /// Arrives as its own int value. Nothing here computes it from the two dates above.
        /// </summary>
        public int horas_diferencia { get; set; }
    }

    //Reportes Detallados COMPRAS
    internal class Reporte_Compras_1
    {
        public long id { get; set; }
        public DateTime fecha { get; set; }
        public string id_fiscal { get; set; }
        public string razon_social { get; set; }
        /// <summary>
        /// An int count, while total is double.
        /// </summary>
        public int ingresos { get; set; }
        public string empleado { get; set; }
        public double total { get; set; }
    }

    internal class Reporte_Compras_2
    {
        public long id { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public string color { get; set; }
        public string categoria { get; set; }
        /// <summary>
        /// Quantity is int and the price is double.
        /// </summary>
        public int cantidad { get; set; }
        public double precio_ingreso { get; set; }
    }

    internal class Reporte_Compras_3
    {
        public long id { get; set; }
        public DateTime fecha { get; set; }
        public string tipo_comprobante { get; set; }
        public string numero_comprobante { get; set; }
        public string numero_ingreso { get; set; }
        public string empleado { get; set; }
        public int cantidad { get; set; }
        public double precio_ingreso { get; set; }
    }

    internal class Reporte_Compras_4
    {
        public long id { get; set; }
        public DateTime fecha { get; set; }
        public string tipo_comprobante { get; set; }
        public string numero_comprobante { get; set; }
        public string numero_ingreso { get; set; }
        public string empleado { get; set; }
        /// <summary>
        /// top_utilidad is a double per row here but a string in Reporte_Compras_body.
        /// </summary>
        public double top_utilidad { get; set; }
    }

    internal class Reporte_Clientes_1
    {
        /// <summary>
        /// Has exactly the same members as Reporte_Reparaciones_1, so rows of either shape carry
        /// the same keys.
        /// </summary>
        public long id { get; set; }
        public string n_orden { get; set; }
        public DateTime fecha { get; set; }       
        public string documento { get; set; }
        public string nombre { get; set; }
        public string equipo { get; set; }
        public string estado { get; set; }
        public string estado_actual { get; set; }
    }

    //Reportes Detallados TECNICO
    internal class Reporte_Tecnico_1
    {
        public long id { get; set; }
        /// <summary>
        /// The warranty order and the earlier repair order are both strings, like n_orden
        /// elsewhere.
        /// </summary>
        public string orden_garantia { get; set; }
        public DateTime fecha { get; set; }
        public string equipo { get; set; }
        public string observacion_entrada_garantia { get; set; } 
        public string orden_reparacion_anterior { get; set; }
        public string detalle_reparacion_anterior { get; set; }
    }

    internal class Reporte_Tecnico_2
    {
        public long id { get; set; }
        public string n_orden { get; set; }
        public DateTime fecha { get; set; }
        public string equipo { get; set; }
        public string reparacion_solicitada { get; set; }
        public string descripcion_reparacion_garantia { get; set; }
        public string estado { get; set; }
        public string estado_actual { get; set; }
    }
    internal class Reporte_Tecnico_3
    {
        public long id { get; set; }
        public string n_orden { get; set; }
        public DateTime fecha { get; set; }
        public string documento { get; set; }
        public string nombre { get; set; }
        public string equipo { get; set; }
        /// <summary>
        /// A per-row int count, as opposed to the double average promedio_movimientos_reparaciones
        /// in Reporte_Tecnico_body.
        /// </summary>
        public int numero_movimientos { get; set; }
        public string estado_actual { get; set; }
    }
    internal class Reporte_Tecnico_4
    {
        public long id { get; set; }
        public string n_orden { get; set; }
        public DateTime fecha { get; set; }
        public string documento { get; set; }
        public string nombre { get; set; }
        public string equipo { get; set; }
        /// <summary>
        /// Whole hours as int. A fractional JSON value here does not fit the type.
        /// </summary>
        public int horas_invertidas { get; set; }
        public string estado_actual { get; set; }
    }

    //Reportes Detallados VENTAS
    internal class Reporte_Ventas_1
    {
        /// <summary>
        /// Sale rows carry a document, a customer name, a receipt and a double total.
        /// </summary>
        public long id { get; set; }
        public DateTime fecha { get; set; }
        public string documento { get; set; }
        public string nombre_cliente { get; set; }
        public string comprobante { get; set; }
        public string ejecutivo_venta { get; set; }
        public double total { get; set; }
    }
    internal class Reporte_Ejecutivo_1
    {
        public long id { get; set; }
        public DateTime fecha { get; set; }
        public string documento { get; set; }
        public string nombre_cliente { get; set; }
        public string comprobante { get; set; }
        public double total { get; set; }
        /// <summary>
        /// The commission sits next to the sale total. Neither is computed from the other in this
        /// class.
        /// </summary>
        public double total_comision { get; set; }
    }
    internal class Reporte_Ventas_2
    {
        public long id { get; set; }
        public DateTime fecha { get; set; }
        public string documento { get; set; }
        public string nombre_cliente { get; set; }
        public string comprobante { get; set; }
        public string ejecutivo_venta { get; set; }
        /// <summary>
        /// The only sale row shape that includes an order number.
        /// </summary>
        public string n_orden { get; set; }
        public double total { get; set; }
    }

    internal class Reporte_Ventas_3
    {
        public long id { get; set; }
        public DateTime fecha { get; set; }
        public string documento { get; set; }
        public string nombre_cliente { get; set; }
        public string comprobante { get; set; }
        public string ejecutivo_venta { get; set; }
        /// <summary>
        /// Price, cost and margin arrive as three separate doubles, and no member here derives one
        /// from the others.
        /// </summary>
        public double total_precio { get; set; }
        public double total_costo { get; set; }
        public double total_utilidad { get; set; }
    }

    internal class Reporte_Ventas_4
    {
        public long id { get; set; }
        public DateTime fecha { get; set; }
        public string documento { get; set; }
        public string nombre_cliente { get; set; }
        public string comprobante { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        /// <summary>
        /// The rate is a double next to the two totals. Any tax amount comes from the reply, not
        /// from this class.
        /// </summary>
        public double tipo_iva { get; set; }
        public double total { get; set; }
        public double total_iva { get; set; }
    }
}
