/*
 * Holds two string values, user_id and external_id, with no other members or logic.
 */
namespace Inicio_Licencia
{
    public class MPObtenerSucursales
    {
        public string user_id { get; set; }
        public string external_id { get; set; }
    }    
}
