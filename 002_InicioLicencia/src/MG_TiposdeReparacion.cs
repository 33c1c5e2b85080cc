/*
 * Pairs a repair type name with its terminos_condiciones text.
 */
namespace Inicio_Licencia
{
    class MG_TiposdeReparacion
    {
        public int id_SAT { get; set; }
        public string nombre { get; set; }
        public string terminos_condiciones { get; set; }
    }
}
