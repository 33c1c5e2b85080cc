/*
 * Response wrapper of an error string and a list of records with id, uuid, date, url, token and a
 * bool publico.
 */
using System;
using System.Collections.Generic;

namespace Inicio_Licencia
{
    public class ListarImagenes
    {
        public int id { get; set; }
        public string uuid { get; set; }
        public DateTime fecha { get; set; }
        public string url { get; set; }
        public string id_licencia { get; set; }
        public string nombre { get; set; }
        public string token { get; set; }
        public string descripcion { get; set; }
        public string id_mov { get; set; }
        /// <summary>
        /// Here publico is a bool; BodySolicitarSubidaAPI carries it as a string.
        /// </summary>
        public bool publico { get; set; }
    }

    public class ListarImagenesAPI
    {
        public string error { get; set; }
        public List<ListarImagenes> body { get; set; }
    }
}
