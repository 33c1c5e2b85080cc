/*
 * Holds one flat set of string values for a terminal update, with id and token beside descriptive
 * fields; each property is an unchecked auto-property that stays null until set.
 */
namespace Inicio_Licencia
{
    public class ActualizarTerminalAPI
    {
        public string id { get; set; }
        public string token { get; set; }
        public string empresa { get; set; }
        public string appver { get; set; }
        public string descripcion { get; set; }
        public string os { get; set; }
        public string bd { get; set; }
        public string ip_local { get; set; }
        public string ip_gateway_local { get; set; }
        public string rol { get; set; }
        public string id_licencia { get; set; }
    }
}
