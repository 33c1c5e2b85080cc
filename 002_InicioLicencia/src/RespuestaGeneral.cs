/*
 * Wraps a single error string, which stays null unless set.
 */
namespace Inicio_Licencia
{
    class RespuestaGeneral
    {
        public string error { get; set; }
    }
}
