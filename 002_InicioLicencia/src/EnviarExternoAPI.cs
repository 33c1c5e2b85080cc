/*
 * Holds a flat set of public read-write properties with no methods or validation, so callers may
 * set any field in any order; unset strings stay null and Precio stays 0.
 */
using System;

namespace Inicio_Licencia
{
    public class EnviarExternoAPI
    {
        public string id { get; set; }
        public string token { get; set; }
        public string Status { get; set; }
        public string Mensaje { get; set; }
        public string Localizador { get; set; }
        public string recibe { get; set; }
        public string tiporep { get; set; }
        public string orden { get; set; }
        public string modelo { get; set; }
        public string fabricante { get; set; }
        public string Color { get; set; }
        public string ClavePantalla { get; set; }
        public string EmailACC { get; set; }
        public string ClaveACC { get; set; }
        public string Serial { get; set; }
        public string ReparacionSol { get; set; }
        public string Estado { get; set; }
        public double Precio { get; set; }
        public string Fecha { get; set; }
        public string TallerExterno { get; set; }
        public string Ejecutivo { get; set; }
        public string Condicion { get; set; }
        public string IdExterno { get; set; }
        /// <summary>
        /// Typed as System.Array, so no element type is fixed here and callers must cast each item
        /// they read.
        /// </summary>
        public Array CHK { get; set; }
        public Array RCHK { get; set; }
        /// <summary>
        /// Fully qualified because only System is imported; stays null until assigned.
        /// </summary>
        public System.Data.DataTable results { get; set; }
    }
}
