/*
 * Response envelope pairing an error string with a list of CotizacionesMultiMoneda records.
 */
using System.Collections.Generic;

namespace Inicio_Licencia
{
    public class CotizacionMultiMonedaAPI
    {
        public string error { get; set; }
        public List<CotizacionesMultiMoneda> body { get; set; }
    }    
}
