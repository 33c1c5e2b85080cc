/*
 * Declares two data classes: a checklist item per repair type, and an answer pairing a question id
 * with its reply.
 */
namespace Inicio_Licencia
{
    class MG_Checklist
    {
        public string tipo_reparacion { get; set; }
        public int id_tipo_reparacion { get; set; }
        public string _check { get; set; }
        public string _rep1 { get; set; }
        public string _rep2 { get; set; }
        public string _rep3 { get; set; }
    }

    class MG_Checklist_respuestas
    {
        /// <summary>
        /// id_preg is a string here, while id_tipo_reparacion above is an int.
        /// </summary>
        public string id_preg { get; set; }
        public string rep { get; set; }
    }
}
