/*
 * Holds one message string; EditarImagenesRecepcionAPI uses it as its body type.
 */
namespace Inicio_Licencia
{
    public class EditarImagenesRecepcion
    {
        public string message { get; set; }
    }
}
