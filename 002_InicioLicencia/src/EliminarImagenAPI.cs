/*
 * Response wrapper of an error string and a body holding one message string.
 */
namespace Inicio_Licencia
{
    public class EliminarImagenAPI
    {
        public string error { get; set; }
        public EliminarImagen body { get; set; }
    }
    public class EliminarImagen
    {
        public string message { get; set; }
    }
}
