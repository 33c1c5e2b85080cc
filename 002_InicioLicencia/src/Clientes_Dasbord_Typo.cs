/*
 * Data classes whose property names mirror the fields of a customer dashboard reply: a top-level
 * error string and a body that nests one block of sales figures and one block of repair figures.
 */
using System;

namespace Inicio_Licencia
{
    public class Clientes_Dasboard_API
    {
        public string error { get; set; }
        public Clientes_Dasboard_body body { get; set; }
    }

    public class Clientes_Dasboard_body
    {
        public Clientes_Dasboard_ventas ventas { get; set; }
        public Clientes_Dasboard_reparaciones reparaciones { get; set; }
    };

    public class Clientes_Dasboard_ventas
    {
       public int ventas { get; set; }
       public double ventas_total { get; set; }
       public int devoluciones { get; set; }
       public double devoluciones_total { get; set; }
       public string ultima_venta_realizada { get; set; }
       public double ultima_venta_realizada_total { get; set; }
       /// <summary>
       /// Int64 lets the id of the last sale go beyond the int range.
       /// </summary>
       public Int64 ultima_venta_realizada_id { get; set; }
       public double ticket_promedio { get; set; }
    }

    public class Clientes_Dasboard_reparaciones
    {
        public int equipos { get; set; }
        public double ordenes { get; set; }
        public int reparadas { get; set; }
        public double sin_reparacion { get; set; }
    }
}
