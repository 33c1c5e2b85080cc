/*
 * Data holder for a user account, with login data, pay figures, a price-editing flag and
 * permissions.
 */
namespace Inicio_Licencia
{
    class MG_Usuarios
    {
        public int id_SAT { get; set; }
        public string nombre { get; set; }
        public string documento { get; set; }
        public string password { get; set; }
        public string cargo { get; set; }
        public string email { get; set; }
        public string telefono { get; set; }
        public string codigo_pais { get; set; }
        public double sueldo { get; set; }
        public double comision { get; set; }
        public int dia_cobro { get; set; }
        public string direccion { get; set; }
        public bool precios_modificar { get; set; }
        /// <summary>
        /// reparaciones_asignadas and permisos are single strings, and this class does not split or
        /// parse them.
        /// </summary>
        public string reparaciones_asignadas { get; set; }
        public string permisos { get; set; }
    }
}
