/*
 * Declares the data shapes exchanged with the point-of-sale and cash-box endpoints; the classes
 * hold no logic. Most reply classes pair an error string with a body that is either a single
 * object or a list. Newtonsoft.Json fills them by property name, so a field the service leaves out
 * keeps its default (null, 0, false or DateTime.MinValue). The two classes ending in SOL or Sol
 * are shapes for data a caller sends.
 */
using System;
using System.Collections.Generic;

namespace Inicio_Licencia
{
    class Listar_Puntos_Venta_API
    {
        public string error { get; set; }
        public List<Listar_Puntos_Venta_body> body { get; set; }

    }
    class Cerrar_Punto_Venta_API
    {
        public string error { get; set; }
        public Cerrar_Punto_Venta_body body { get; set; }

    }
    class Cerrar_Punto_Venta_body
    {
        public string message { get; set; }

    }
    /// <summary>
    /// Request shape with a single amount. As a double it holds binary fractions, so a value such
    /// as 0.1 is stored only approximately.
    /// </summary>
    class Iniciando_Punto_Venta_SOL
    {
        public double monto { get; set; }

    }
    class Iniciando_Punto_Venta_API
    {
        public string error { get; set; }
        public Iniciando_Punto_Venta_body body { get; set; }

    }
    class Iniciando_Punto_Venta_body
    {
        public string message { get; set; }

    }

    class Listar_Puntos_Venta_body
    {
        public int id { get; set; }
        public string cuit { get; set; }
        /// <summary>
        /// Not nullable, so a missing date deserializes as DateTime.MinValue rather than null.
        /// </summary>
        public DateTime fecha { get; set; }
        public string descripcion { get; set; }
        public int punto_venta { get; set; }
        public int horas_cierre { get; set; }
        public string empleados_activos { get; set; }
        public string empleados_activos_id { get; set; }
        /// <summary>
        /// Boolean and bool are the same type, so both flags deserialize the same way.
        /// </summary>
        public Boolean MP_QR_activado { get; set; }
        public bool FE_activado { get; set; }
        public mercadopago_typo mercadopago { get; set; }

    }
    /// <summary>
    /// Single-record counterpart of Listar_Puntos_Venta_API, reusing the same body type.
    /// </summary>
    class Cargar_Punto_Venta_API
    {
        public string error { get; set; }
        public Listar_Puntos_Venta_body body { get; set; }
    }

    class Asignar_Caja_API
    {
        public string error { get; set; }
        public Asignar_Caja_body body { get; set; }

    }
    class Ciclos_Caja_API
    {
        public string error { get; set; }
        public List<Ciclos_Caja_body> body { get; set; }

    }
    /// <summary>
    /// Request shape with a point-of-sale id as long, a historico flag and a date. fecha is a
    /// non-nullable DateTime, so an unset value holds DateTime.MinValue.
    /// </summary>
    class Ciclos_Caja_Sol
    {
        public long id_punto_venta { get; set; }
        public bool historico { get; set; }
        public DateTime fecha { get; set; }

    }
    class Ciclos_Caja_body
    {
        public long id { get; set; }
        public string nombre { get; set; }

    }
    class Asignar_Caja_body
    {
        public int id { get; set; }
        public string descripcion { get; set; }
        public int punto_venta { get; set; }
        public int id_empleado { get; set; }
        public int horas_cierre { get; set; }
        public int horas_pasadas { get; set; }
        public DateTime fecha_apertura { get; set; }
        public string numero_reporte { get; set; }
    }
    class Guardar_Caja_API
    {
        public string error { get; set; }
        public Guardar_Caja_body body { get; set; }

    }
    class Guardar_Caja_body
    {
        public int id { get; set; }
        public string descripcion { get; set; }
        public int punto_venta { get; set; }
        public int horas_cierre { get; set; }
        public mercadopago_typo mercadopago { get; set; }
    }
    class Carga_Cajas_API
    {
        public string error { get; set; }
        public List<Carga_Cajas_body> body { get; set; }

    }
    class Reporte_Punto_Venta_API
    {
        public string error { get; set; }
        public Reporte_Punto_Venta_body body { get; set; }

    }
    /// <summary>
    /// Report body built from four parts: a header plus three lists, keyed by comprobante,
    /// forma_pago and empleado respectively. Any part the reply omits stays null, so each list
    /// needs a null check before iterating.
    /// </summary>
    class Reporte_Punto_Venta_body
    {
        public List<Transacciones_Punto_Venta> transacciones { get; set; }
        public List<Formas_Pago_Punto_Venta> formas_pago { get; set; }
        public List<Ejecutivos_Operando_Punto_Venta> ejecutivos_operando { get; set; }
        public Encabezado_reporte_Punto_Venta encabezado { get; set; }
    }
    class Encabezado_reporte_Punto_Venta
    {
        public double monto_apertura { get; set; }
        public string empleado_apertura { get; set; }
        public string nombre_punto_venta { get; set; }
        public DateTime fecha_apertura { get; set; }
        /// <summary>
        /// Both header dates are non-nullable, so an omitted fecha_corte reads as
        /// DateTime.MinValue.
        /// </summary>
        public DateTime fecha_corte { get; set; }
    }
    class Transacciones_Punto_Venta
    {
        public int id_pago { get; set; }
        public int id { get; set; }
        public string titulo_comprobante { get; set; }
        public double monto { get; set; }
        public DateTime fecha { get; set; }
        public string forma_pago { get; set; }
        public string empleado { get; set; }
    }
    class Formas_Pago_Punto_Venta
    {
        public string forma_pago { get; set; }
        public double monto { get; set; }
    }
    class Ejecutivos_Operando_Punto_Venta
    {
        public string empleado { get; set; }
        public int transacciones { get; set; }
    }
    class Eliminar_Punto_venta_API
    {
        public string error { get; set; }
        public Eliminar_Punto_venta_body body { get; set; }
    }
    class Eliminar_Punto_venta_body
    {
        public string message { get; set; }
    }
    class Cargar_Caja_API
    {
        public string error { get; set; }
        public Carga_Cajas_body body { get; set; }

    }
    class Carga_Cajas_body
    {
        public int id { get; set; }
        public string descripcion { get; set; }
        public int punto_venta { get; set; }
        public string empleados_activos { get; set; }
        public string empleados_activos_id { get; set; }

    }
    /// <summary>
    /// Reply whose body holds only proximo_punto_venta, an int that defaults to 0 when the service
    /// omits it.
    /// </summary>
    class Carga_Agregrar_Cajas_API
    {
        public string error { get; set; }
        public Carga_Agregrar_Cajas_body body { get; set; }

    }
    class Carga_Agregrar_Cajas_body
    {
        public int proximo_punto_venta { get; set; }

    }
}
