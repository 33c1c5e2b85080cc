/*
 * Minimal record pairing an id_SAT with a category name.
 */
namespace Inicio_Licencia
{
    class MG_Categorias_Productos
    {
        public int id_SAT { get; set; }
        public string nombre { get; set; }
    }
}
