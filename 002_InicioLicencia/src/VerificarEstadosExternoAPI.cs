/*
 * Holds four strings, an untyped Localizadores array and a results DataTable.
 */
using System;
using System.Data;

namespace Inicio_Licencia
{
    public class VerificarEstadosExternoAPI
    {
        public string id { get; set; }
        public string token { get; set; }
        public string Status { get; set; }
        public string Mensaje { get; set; }        
        /// <summary>
        /// System.Array fixes no element type, so readers must cast each element themselves.
        /// </summary>
        public Array Localizadores { get; set; }
        public DataTable results { get; set; }
    }
}
