/*
 * Holds two strings, author and text, and nothing else.
 */
namespace Inicio_Licencia
{
    public class message
    {
        public string author { get; set; }
        public string text { get; set; }
    }
}
