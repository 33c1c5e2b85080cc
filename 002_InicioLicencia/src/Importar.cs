/*
 * Declares an internal class that has no members, state or behavior.
 */
namespace Inicio_Licencia
{
    class Importar
    {
    }
}
