using System;

namespace Inicio_Licencia
{
    /// <summary>
    /// A tracking record already uploaded. id is an int, while id_aldera and idempresa stay
    /// strings.
    /// </summary>
    public class AlderasSubidos
    {
        public int id { get; set; }
        public string id_aldera { get; set; }
        public string orden { get; set; }
        public DateTime fecha { get; set; }
        public string empresa { get; set; }
        public string localizador { get; set; }
        public string idempresa { get; set; }
        public string nombre { get; set; }
        public string estado { get; set; }
        public string ubicacion { get; set; }
    }
}
