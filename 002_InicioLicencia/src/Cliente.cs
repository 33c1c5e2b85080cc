namespace Inicio_Licencia
{
    /// <summary>
    /// Plain data holder; every property is a public auto-property with no validation, so empty or
    /// null values pass through unchanged.
    /// </summary>
    public class Cliente
    {
        public int id { get; set; }
        public string nombre { get; set; }
        public string tipo_doc { get; set; }
        public string numero_doc { get; set; }
        public string telefono { get; set; }
        public string codigo_pais { get; set; }
        public string responsable_IVA { get; set; }
        public string email { get; set; }
        public string direccion { get; set; }

        /// <summary>
        /// Stored as an int code, not a name.
        /// </summary>
        public int plat_notificacion { get; set; }
    }
}
