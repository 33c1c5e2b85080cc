/*
 * Bundles an id, a Cliente and a Preventa1 list with three double totals that nothing here
 * computes or checks.
 */
using System.Collections.Generic;

namespace Inicio_Licencia
{
    public class Preventas_ordenes
    {
        public string id { get; set; }
        public Cliente Cliente { get; set; }
        public List<Preventa1> preventa { get; set; }
        public double por_pagar { get; set; }
        public double adelantos_recibidos { get; set; }
        public double total_preventa { get; set; }
    }
}
