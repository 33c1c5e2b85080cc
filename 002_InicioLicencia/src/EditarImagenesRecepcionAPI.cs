/*
 * Response wrapper pairing an error string with an EditarImagenesRecepcion body.
 */
namespace Inicio_Licencia
{
    public class EditarImagenesRecepcionAPI
    {
        public string error { get; set; }
        public EditarImagenesRecepcion body { get; set; }
    }
}
