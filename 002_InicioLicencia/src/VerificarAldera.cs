namespace Inicio_Licencia
{
    /// <summary>
    /// Shares its public-page fields with AlderaGuardarAPI; keep both in step when adding a
    /// field.
    /// </summary>
    public class VerificarAldera
    {
        public string id { get; set; }
        public string token { get; set; }
        public string Status { get; set; }
        public string estatus { get; set; }
        public string facebook { get; set; }
        public string instagram { get; set; }
        public string whatsapp { get; set; }
        public string telefono { get; set; }
        public string mail { get; set; }
        public string alderaid { get; set; }
        public string direccion { get; set; }
        public string acercade { get; set; }
        public string URLAldera { get; set; }
    }
}
