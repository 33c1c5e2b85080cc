/*
 * Carries eighteen string auto-properties for one verification exchange, mixing identifier, status
 * and other fields in a single flat object with no logic.
 */
namespace Inicio_Licencia
{
    public class VerificarLicenciaAPI
    {
        public string id { get; set; }
        public string id_licencia { get; set; }
        public string id_sesion { get; set; }
        public string idempresa { get; set; }
        public string token { get; set; }
        /// <summary>
        /// Status and estatus are separate properties; nothing here keeps one in step with the
        /// other.
        /// </summary>
        public string Status { get; set; }
        public string estatus { get; set; }
        public string aldera { get; set; }
        public string empresa { get; set; }
        public string pais { get; set; }
        public string notiRestantes { get; set; }
        public string terminalActivo { get; set; }
        public string FechaVencNoti { get; set; }
        public string email { get; set; }
        public string TipoLic { get; set; }
        /// <summary>
        /// CantMaqUsadas and CantMaqPermitidas are strings, so if they hold numbers, comparing them
        /// as text misorders them, e.g. "10" sorts before "9"; parse them first.
        /// </summary>
        public string CantMaqUsadas { get; set; }
        public string CantMaqPermitidas { get; set; }
        public string FechaActivacion { get; set; }
    }
}
