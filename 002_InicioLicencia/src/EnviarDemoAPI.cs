/*
 * Groups eight string auto-properties, id and token plus contact and product fields, into one flat
 * object with no logic or defaults.
 */
namespace Inicio_Licencia
{
    public class EnviarDemoAPI
    {
        public string id { get; set; }
        public string token { get; set; }
        public string mail { get; set; }
        public string empresa { get; set; }
        public string producto { get; set; }
        public string tlf { get; set; }
        public string pais { get; set; }
        public string respon { get; set; }
    }
}
