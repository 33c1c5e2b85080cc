using System;
using System.Collections.Generic;

namespace Inicio_Licencia
{
    /// <summary>Replies of the purchase endpoints (api/SATPLUS/compras/...) that SP_Compras reads.</summary>
    class Compras_API
    {
        /// <summary>
        /// Holds the reply's error text; the purchase reply types below all share this
        /// error-plus-body shape.
        /// </summary>
        public string error { get; set; }
        public List<Compras_body> body { get; set; }
    }

    /// <summary>
    /// One row of the purchase list. The full record of a single entry, with its item rows, is
    /// Detalle_Compras_body.
    /// </summary>
    class Compras_body
    {
        public int id { get; set; }
        public string numero_ingreso { get; set; }
        public string razon_social { get; set; }
        public string comprobante { get; set; }
        public string numero_documento { get; set; }
        public DateTime fecha { get; set; }
        public double total { get; set; }
    }

    class Detalle_Compras_API
    {
        public string error { get; set; }
        public Detalle_Compras_body body { get; set; }
    }

    /// <summary>
    /// Here the receipt is split into numero_comprobante and tipo_comprobante, where the list row
    /// has a single comprobante field.
    /// </summary>
    class Detalle_Compras_body
    {
        public int id { get; set; }
        public string numero_ingreso { get; set; }
        public string razon_social { get; set; }
        public string numero_comprobante { get; set; }
        public string tipo_comprobante { get; set; }
        public DateTime fecha { get; set; }
        public string pago_vencimiento { get; set; }
        /// <summary>
        /// total, precio and importe are double, so sums of them carry binary rounding; round
        /// before comparing or showing them.
        /// </summary>
        public double total { get; set; }
        public string numero_documento { get; set; }
        public string tipo_documento { get; set; }
        public string nombre_empleado { get; set; }
        public List<Detalle_compra_row> detalles { get; set; }
    }

    class Detalle_compra_row
    {
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public string categoria { get; set; }
        public string color { get; set; }
        public int vencimiento_dias { get; set; }
        public int cantidad { get; set; }
        public double precio { get; set; }
        public double importe { get; set; }
    }

    class Carga_Compras_API
    {
        public string error { get; set; }
        public Carga_Compras_body body { get; set; }
    }

    /// <summary>The number the next purchase entry takes.</summary>
    class Carga_Compras_body
    {
        public string numero_ingreso { get; set; }
    }

    class Ingreso_compras_API
    {
        public string error { get; set; }
        public Ingreso_compras_body body { get; set; }
    }

    /// <summary>One payment of a purchase, sent with guardar_pagos.</summary>
    class Guardar_Gasto_SOL
    {
        public int id_ingreso { get; set; }
        public int id_forma_pago { get; set; }
        public double monto { get; set; }
        public string notas { get; set; }
        public int id_caja { get; set; }
        public int id_empleado { get; set; }
    }
}
