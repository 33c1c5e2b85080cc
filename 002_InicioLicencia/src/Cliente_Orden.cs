/*
 * Plain data holder for a client record: every member is a public auto-property with no logic, so
 * values are neither validated nor converted, and unset strings stay null.
 */
namespace Inicio_Licencia
{
    class Cliente_Orden
    {
        /// <summary>
        /// Both a local id and id_SAT are carried as separate ints, and nothing here links the two.
        /// </summary>
        public int id { get; set; }
        public int id_SAT { get; set; }
        public string id_licencia { get; set; }
        public string id_sucursal { get; set; }
        public string tipo_doc { get; set; }
        public string documento { get; set; }
        public string nombre { get; set; }
        public string telefono { get; set; }
        public string responsable_iva { get; set; }
        public string direccion { get; set; }
        public string email { get; set; }
        public string codigo_pais { get; set; }
        public string plataforma_notificacion { get; set; }
        public bool eliminado { get; set; }
    }
}
