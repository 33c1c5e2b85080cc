/*
 * Holds six string auto-properties, id and token with Status, Mensaje, Localizador and IdExterno,
 * and no behaviour.
 */
namespace Inicio_Licencia
{
    public class SOLVerificarExternoAPI
    {
        public string id { get; set; }
        public string token { get; set; }
        public string Status { get; set; }
        public string Mensaje { get; set; }
        public string Localizador { get; set; }
        public string IdExterno { get; set; }
    }
}
