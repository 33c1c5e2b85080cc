/*
 * Holds id, token and status strings; DiasRestantes is a string too, so any day count must be
 * parsed by its reader.
 */
namespace Inicio_Licencia
{
    public class VerificarDemoAPI
    {
        public string id { get; set; }
        public string token { get; set; }
        public string ApiVersion { get; set; }
        public string Status { get; set; }
        public string DiasRestantes { get; set; }
        public string Empresa { get; set; }
        public string Pais { get; set; }        
    }
}
