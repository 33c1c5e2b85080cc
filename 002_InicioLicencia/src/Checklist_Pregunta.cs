using System.Collections.Generic;

namespace Inicio_Licencia
{
    /// <summary>
    /// One checklist question of a repair type with its three possible answers; on an order it
    /// also carries the answer chosen at reception.
    /// </summary>
    public class Checklist_Pregunta
    {
        public long id { get; set; }
        public long id_tipo_reparacion { get; set; }
        public string pregunta { get; set; }
        public string resp_seleccionada { get; set; }
        public Checklist_Respuestas respuestas { get; set; }
    }

    public class Checklist_Respuestas
    {
        public string rep1 { get; set; }
        public string rep2 { get; set; }
        public string rep3 { get; set; }
    }

    /// <summary>A filled checklist line: the question and the answer given.</summary>
    public class CheckList_typo
    {
        public long id { get; set; }
        public string pregunta { get; set; }
        public string respuesta_seleccionada { get; set; }
    }
}
