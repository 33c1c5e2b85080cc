/*
 * Holds one quotation as settable properties: an integer id, name and country strings, a DateTime
 * and a double value.
 */
using System;
using System.Net.Http;
using HtmlAgilityPack;
using System.Net.Http.Headers;
namespace Inicio_Licencia
{
    public class CotizacionesMultiMoneda
    {
        public int id_cotizacion { get; set; }
        public string nombre { get; set; }
        public string pais { get; set; }
        public DateTime fecha { get; set; }
        public double cotiza { get; set; }
    }
}
