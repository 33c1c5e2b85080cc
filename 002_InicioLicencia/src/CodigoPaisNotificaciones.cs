/*
 * Holds four boolean flags, a System.Drawing Image and two strings as settable properties, with no
 * behaviour of its own.
 */
using System.Drawing;

namespace Inicio_Licencia
{
    public class CodigoPaisNotificaciones
    {
        public bool _chksms { get; set; }
        public bool _chksmsvisible { get; set; }
        public bool _chksn { get; set; }
        public Image pb_pais {get;set;}
        public bool _chkwhat { get; set; }
        public string codigo { get; set; }
        public string cmb_Tipo_Doc { get; set; }
    }
}
