using System;
using System.Collections.Generic;

namespace Inicio_Licencia
{
    /// <summary>
    /// A service order as the reception sends it and the order, notification and external
    /// endpoints return it: client, device, movements, pre-sale lines and notification choices.
    /// </summary>
    public class Orden_typo
    {
        public long id { get; set; }
        /// <summary>
        /// None of the numeric fields is nullable, so an unset id, number or amount is 0. An unset
        /// date is DateTime.MinValue.
        /// </summary>
        public long n_orden { get; set; }
        public long n_orden_externo { get; set; }
        public DateTime fecha { get; set; }
        public DateTime fecha_pactada { get; set; }
        public string preid_mov { get; set; }
        public string condicion { get; set; }
        public string reparacion_solicitada { get; set; }
        public string reparacion_observaciones { get; set; }
        public string ordenes_asociadas { get; set; }
        public long id_tipo_reparacion { get; set; }
        public string nombre_tipo_reparacion { get; set; }
        public string tipo_reparacion_externo { get; set; }
        public long id_empleado { get; set; }
        public double adelanto { get; set; }
        public double precio_entrada { get; set; }
        public double total { get; set; }
        public bool hayimagenes { get; set; }
        public string firma_url { get; set; }
        public string localizador_aldera { get; set; }
        public string localizador_aldera_url { get; set; }
        public int notificacion_email_enviar { get; set; }
        public int notificacion_movil_enviar { get; set; }
        public Clientes_Typo cliente { get; set; }
        public Equipo_Typo equipo { get; set; }
        /// <summary>
        /// Both lists stay null unless they are filled. Nothing here creates them.
        /// </summary>
        public List<Movimientos_Orden> movimientos { get; set; }
        public List<Body_Preventa_orden> preventa { get; set; }
    }

    /// <summary>One pre-sale line of an order (product, colour, kind, VAT, quantity, price and cost).</summary>
    public class Body_Preventa_orden
    {
        public long id_producto { get; set; }
        public string codigo_producto { get; set; }
        public string descripcion { get; set; }
        public string color { get; set; }
        public string tipo { get; set; }
        public double iva { get; set; }
        public int cantidad { get; set; }
        public double precio { get; set; }
        public double costo { get; set; }
        /// <summary>
        /// Stored as given; nothing here computes it from cantidad and precio.
        /// </summary>
        public double total { get; set; }
    }
}
