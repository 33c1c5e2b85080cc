/*
 * Two request bodies made only of strings, plus one response wrapper pairing an error string with
 * a SolicitarSubida body.
 */
using System;

namespace Inicio_Licencia
{
    public class BodySolicitarSubidaAPI
    {
        public string descripcion { get; set; }
        public string url { get; set; }
        public string nombre { get; set; }
        public string mov_id { get; set; }
        /// <summary>
        /// publico is sent as a string, not as the bool that ListarImagenes reads back.
        /// </summary>
        public string publico { get; set; }
    }

    public class BodyEditarSubidaAPI
    {
        public string descripcion { get; set; }
        public string url { get; set; }
        /// <summary>
        /// The edit body names this field id_mov, whereas BodySolicitarSubidaAPI names it mov_id.
        /// </summary>
        public string id_mov { get; set; }
    }

    public class SolicitarSubidaAPI
    {
        public string error { get; set; }
        public SolicitarSubida body { get; set; }
    }

    public class SolicitarSubida
    {
        public string message { get; set; }
        /// <summary>
        /// uuid_asignado and id_mov arrive as strings, matching the string uuid and id_mov fields
        /// of ListarImagenes.
        /// </summary>
        public string uuid_asignado { get; set; }
        public DateTime fecha { get; set; }
        public string url_asignado { get; set; }
        public string nombre { get; set; }
        public string descripcion { get; set; }
        public string user { get; set; }
        public string pass { get; set; }
        public string upload_url { get; set; }
        public string id_mov { get; set; }
    }
}
