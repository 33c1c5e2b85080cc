/*
 * Response shapes: two wrappers each pair an error string with a typed body, one carrying a
 * DetalleVersion record of version, url, log, checksum and maintenance fields, the other a single
 * message string.
 */
using System;

namespace Inicio_Licencia
{
    public class DetalleVersionAPI
    {
        public string error { get; set; }
        public DetalleVersion body { get; set; }
    }

    public class Eliminar_Datos_SAT_clasico_API
    {
        public string error { get; set; }
        public message_ok body { get; set; }
    }

    public class message_ok
    {
        public string message { get; set; }
    }

    public class DetalleVersion
    {
        public int id { get; set; }
        public int ver { get; set; }
        public string url { get; set; }
        public string log { get; set; }
        public bool critica { get; set; }
        public DateTime fecha { get; set; }
        public string emisor { get; set; }
        public string md5 { get; set; }
        public string producto { get; set; }
        public string url_ultima { get; set; }
        public int ver_actual { get; set; }
        /// <summary>
        /// mantenimiento is an int rather than a bool like critica, and its text is kept separately
        /// in mantenimiento_texto.
        /// </summary>
        public int mantenimiento { get; set; }
        public string mantenimiento_texto { get; set; }
    }
}
