/*
 * Pairs each ExternalID string with a Resp counterpart beside id, token and Status; every property
 * is an unchecked string auto-property.
 */
namespace Inicio_Licencia
{
    public class CrearExternalIDAPI
    {
        public string id { get; set; }
        public string token { get; set; }
        public string SucursalExternalID { get; set; }
        public string CajaExternalID { get; set; }
        public string RespSucursalExternalID { get; set; }
        public string RespCajaExternalID { get; set; }
        public string Status { get; set; }
    }
}
