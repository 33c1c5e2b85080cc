/*
 * Pairs id, token and Status strings with a results DataTable whose columns are not fixed here.
 */
using System.Data;

namespace Inicio_Licencia
{
    public class EquiposAsociadosAPI
    {
        public string id { get; set; }
        public string token { get; set; }
        public string Status { get; set; }
        public DataTable results { get; set; }
    }
}
