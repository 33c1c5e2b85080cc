/*
 * Response shape whose body is a list of quotation entries, each adding a row id and a servidor
 * string to the fields of CotizacionesMultiMoneda.
 */
using System;
using System.Collections.Generic;

namespace Inicio_Licencia
{
    public class Cotizacion_Multimoneda_API
    {
        public string error { get; set; }
        public List<Cotizacion_Multimoneda_body> body { get; set; }
    }

    public class Cotizacion_Multimoneda_body
    {
        public int id { get; set; }
        public int id_cotizacion { get; set; }
        public string nombre { get; set; }
        public string servidor { get; set; }
        public string pais { get; set; }
        public DateTime fecha { get; set; }
        public double cotiza { get; set; }
    }
}
