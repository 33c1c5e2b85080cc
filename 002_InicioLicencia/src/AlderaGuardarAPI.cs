/*
 * Pairs id and token with Status, Mensaje, contact and page strings in one flat object; no
 * property has a default, so any left unset stays null.
 */
namespace Inicio_Licencia
{
    /// <summary>
    /// Reuses the VerificarAldera fields and adds fechapactada; keep the names identical.
    /// </summary>
    public class AlderaGuardarAPI
    {
        public string id { get; set; }
        public string token { get; set; }
        public string Status { get; set; }
        public string Mensaje { get; set; }
        public string facebook { get; set; }
        public string instagram { get; set; }
        public string whatsapp { get; set; }
        public string telefono { get; set; }
        public string mail { get; set; }
        public string alderaid { get; set; }
        public string direccion { get; set; }
        public string acercade { get; set; }
        public string URLAldera { get; set; }
        /// <summary>
        /// Stored as a string, so its date format is whatever the writer and reader agree on, not
        /// enforced here.
        /// </summary>
        public string fechapactada { get; set; }
    }
}
