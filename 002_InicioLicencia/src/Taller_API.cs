/*
 * Response shapes for verifying and deleting an external workshop, each pairing an error string
 * with a body.
 */
namespace Inicio_Licencia
{

    public class Verificar_Taller_Externo_Typo
    {
        public string nombre { get; set; }
        /// <summary>
        /// A string, as id_empresa is in Enviar_ZendaTia_Body.
        /// </summary>
        public string idempresa { get; set; }
        public string telefono { get; set; }
        public string email { get; set; }
        public string direccion { get; set; }
        public string plataforma_notificacion { get; set; }
    }

    public class Verificar_Taller_Externo_API
    {
        public string error { get; set; }
        public Verificar_Taller_Externo_Typo body { get; set; }
    }

    public class Eliminar_Taller_Externo_API
    {
        public string error { get; set; }
        public message_ok body { get; set; }
    }

}
