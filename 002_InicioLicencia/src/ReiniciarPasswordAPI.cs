/*
 * Response wrapper of an error string and a body carrying two strings, message and respuesta.
 */
namespace Inicio_Licencia
{
    public class ReiniciarPasswordAPI
    {
        public string error { get; set; }
        public ReiniciarPassword body { get; set; }
    }

    public class ReiniciarPassword
    {
        public string message { get; set; }
        public string respuesta { get; set; }
    }
}
