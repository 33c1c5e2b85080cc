/*
 * Carries fourteen string auto-properties, from id and token to status and contact fields, as one
 * flat object.
 */
namespace Inicio_Licencia
{
    public class InstalarLicenciaAPI
    {
        public string id { get; set; }
        public string token { get; set; }
        public string Status { get; set; }
        public string StatusLic { get; set; }
        public string tipoLic { get; set; }
        public string empresa { get; set; }
        public string mail { get; set; }
        public string pais { get; set; }
        public string tlf { get; set; }
        /// <summary>
        /// This and CantMaq are strings, so callers must parse them and handle null or non-numeric
        /// text before using them as numbers.
        /// </summary>
        public string terminalesRestantes { get; set; }
        public string descPc { get; set; }
        public string appver { get; set; }        
        public string CantMaq { get; set; }
        public string id_licencia { get; set; }
    }
}
