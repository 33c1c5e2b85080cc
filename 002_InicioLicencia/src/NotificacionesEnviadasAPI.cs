/*
 * Holds id, token, Status and filter strings beside a results DataTable; desde and hasta are
 * unchecked strings, not dates.
 */
using System.Data;

namespace Inicio_Licencia
{
    public class NotificacionesEnviadasAPI
    {
        public string id { get; set; }
        public string token { get; set; }
        public string Status { get; set; }
        public string tipo { get; set; }
        public string desde { get; set; }
        public string hasta { get; set; }
        public string destinatario { get; set; }
        public DataTable results { get; set; }
    }
}
