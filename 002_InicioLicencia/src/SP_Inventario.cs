/*
 * Declares the request and reply shapes for inventory movements and transfers as they are
 * exchanged with the API. Each *_API class pairs an error string with a body, either a single
 * object or a list, and the body classes describe movements, their rows, transfer records and the
 * small replies for validating, cancelling, confirming and saving. The file holds no logic.
 */
using System;
using System.Collections.Generic;
using RestSharp;
using Newtonsoft.Json;

namespace Inicio_Licencia
{
    /// <summary>
    /// Envelope for one movement's detail. A non-empty error means body is not meant to be used.
    /// </summary>
    class Detalle_Movimiento_inventario_API
    {
        public string error { get; set; }
        public Detalle_Movimiento_inventario_body body { get; set; }
    }
    class Detalle_Movimiento_inventario_body
    {
        public int id { get; set; }
        public string numero_movimiento { get; set; }
        public DateTime fecha { get; set; }
        public string titulo { get; set; }
        public string motivo { get; set; }
        public string nombre_empleado { get; set; }
        /// <summary>
        /// Each row carries code, description, category, color, shelf-life days, quantity, price
        /// and amount.
        /// </summary>
        public List<Detalle_Movimiento_inventario_row> detalles { get; set; }
    }
    class Detalle_Movimiento_inventario_row
    {
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public string categoria { get; set; }
        public string color { get; set; }
        public int vencimiento_dias { get; set; }
        public int cantidad { get; set; }
        public double precio { get; set; }
        /// <summary>
        /// importe is taken from the server as sent, and nothing here derives it from cantidad and
        /// precio.
        /// </summary>
        public double importe { get; set; }
    }
    class Ingreso_Movimientos_API
    {
        public string error { get; set; }
        public Ingreso_Movimientos_body body { get; set; }
    }
    /// <summary>
    /// Movement with employee id, reason, title, number and product list, using the shared
    /// Producto_typo shape.
    /// </summary>
    class Ingreso_Movimientos_body
    {
        public int id { get; set; }
        public int id_empleado { get; set; }
        public string motivo { get; set; }
        public string titulo { get; set; }
        public string numero_movimiento { get; set; }
        public List<Producto_typo> productos { get; set; }
    }
    class Carga_Movimientos_API
    {
        public string error { get; set; }
        public Carga_Movimientos_body body { get; set; }
    }
    /// <summary>
    /// The load reply carries only the movement number.
    /// </summary>
    class Carga_Movimientos_body
    {
        public string numero_movimiento { get; set; }
    }
    class Inventario_Movimientos_API
    {
        public string error { get; set; }
        public List<Inventario_Movimientos_body> body { get; set; }
    }
    class Inventario_Transferencias_Validar_Localizador_API
    {
        public string error { get; set; }
        public Inventario_Transferencias_Validar_Localizador_body body { get; set; }
    }
    /// <summary>
    /// Validating a locator returns the transfer id, the locator itself and its state text.
    /// </summary>
    class Inventario_Transferencias_Validar_Localizador_body
    {
        public long id { get; set; }
        public string localizador { get; set; }
        public string estado { get; set; }
    }

    /// <summary>
    /// Holds many transfers. Inventario_Transferencia_Obtener_API below wraps a single record of
    /// the same body type.
    /// </summary>
    class Inventario_Transferencias_Obtener_API
    {
        public string error { get; set; }
        public List<Inventario_Transferencias_body> body { get; set; }
    }
    class Inventario_Transferencia_Cancelar_API
    {
        public string error { get; set; }
        public Inventario_Transferencia_Cancelar_body body { get; set; }
    }
    class Inventario_Transferencia_Cancelar_body
    {
        public string message { get; set; }
    }
    class Inventario_Transferencia_Obtener_API
    {
        public string error { get; set; }
        public Inventario_Transferencias_body body { get; set; }
    }
    /// <summary>
    /// Full transfer record. productos and productos_recibidos use the same item type, so sent and
    /// received lines can be kept separately.
    /// </summary>
    class Inventario_Transferencias_body
    {
        public long id { get; set; }
        public int id_costo { get; set; }
        public long id_factura { get; set; }
        public string motivo { get; set; }
        public string localizador { get; set; }
        public DateTime fecha { get; set; }
        public long id_empleado_generador { get; set; }
        public string empleado_generador { get; set; }
        public long id_empleado_receptor { get; set; }
        public string empleado_receptor { get; set; }
        public string id_sucursal_receptor { get; set; }
        public string sucursal_receptor { get; set; }
        public string emisor { get; set; }
        public string enviada_recibida { get; set; }
        public string estado { get; set; }
        public double total { get; set; }
        public Inventario_mostrar_datos_typo mostrar { get; set; }
        public List<Producto_typo> productos { get; set; }
        public List<Producto_typo> productos_recibidos { get; set; }
    }
    class Inventario_Transferencias_Guardar_API
    {
        public string error { get; set; }
        public Inventario_Transferencias_Guardar_body body { get; set; }
    }
    class Inventario_Transferencias_confirmar_API
    {
        public string error { get; set; }
        public Inventario_Transferencias_confirmar_body body { get; set; }
    }
    class Inventario_Transferencias_confirmar_body
    {
        public long id { get; set; }
        public string message { get; set; }
    }

    /// <summary>
    /// Save payload. Compared with Inventario_Transferencias_body, it has no employee names,
    /// estado, enviada_recibida or received products.
    /// </summary>
    public class Inventario_Transferencias_Guardar_body
    {
        public long id { get; set; }
        public int id_costo { get; set; }
        public long id_factura { get; set; }
        public string motivo { get; set; }
        public string localizador { get; set; }
        public DateTime fecha { get; set; }
        public long id_empleado_generador { get; set; }
        public long id_empleado_receptor { get; set; }
        public string id_sucursal_receptor { get; set; }
        public string sucursal_receptor { get; set; }
        public string emisor { get; set; }
        public double total { get; set; }
        public Inventario_mostrar_datos_typo mostrar { get; set; }
        public List<Producto_typo> productos { get; set; }
    }
    /// <summary>
    /// Four integers named for cost and three price levels, attached to a transfer under mostrar.
    /// </summary>
    public class Inventario_mostrar_datos_typo
    {
        public int costo { get; set; }
        public int precio1 { get; set; }
        public int precio2 { get; set; }
        public int precio3 { get; set; }
    }
    /// <summary>
    /// One row of the movement list, with number, type, employee, reason, date and total.
    /// </summary>
    class Inventario_Movimientos_body
    {
        public int id { get; set; }
        public string numero_movimiento { get; set; }
        public string tipo_movimiento { get; set; }
        public string empleado { get; set; }
        public string motivo { get; set; }
        public DateTime fecha { get; set; }
        public double total { get; set; }
    }
}
