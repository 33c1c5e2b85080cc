/*
 * Holds just three strings, id, id2 and token, with no other members.
 */
namespace Inicio_Licencia
{
    public class SOLVerificarLicenciaAPI
    {
        public string id { get; set; }
        public string id2 { get; set; }
        public string token { get; set; }
    }
}
