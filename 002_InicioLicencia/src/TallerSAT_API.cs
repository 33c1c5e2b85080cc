/*
 * Data shapes for the service's external workshop calls: the workshop list, entries returned for
 * Enviar_ZendaTia carrying order, device and checklist data, and cancellation of an external
 * record. Each *_API class pairs an error string with a body, either a single object or a list.
 * Cancelar_Externo_REQ is the outgoing cancellation payload.
 */
using System;
using System.Collections.Generic;

namespace Inicio_Licencia
{
    /// <summary>
    /// Partner workshop record as listed by the service; habilitado and aldera are plain flags
    /// passed through from the service.
    /// </summary>
    public class Taller_Externo_Typo
    {
        public long id { get; set; }
        public string nombre { get; set; }
        public string direccion { get; set; }
        public string documento_numero { get; set; }
        public string email { get; set; }
        public string codigo_pais { get; set; }
        public string telefono { get; set; }
        public bool habilitado { get; set; }
        public bool aldera { get; set; }
        public string plataforma_notificacion { get; set; }
        
    }

    public class Taller_Externo_API
    {
        public string error { get; set; }
        public List<Taller_Externo_Typo> body { get; set; }
    }

    public class Enviar_ZendaTia_API
    {
        public string error { get; set; }

        /// <summary>
        /// A list, so one response can carry several entries.
        /// </summary>
        public List<Enviar_ZendaTia_Body> body { get; set; }
        

    }


    public class Cancelar_Externo_API
    {
        public string error { get; set; }

        public Cancelar_Externo_BODY body { get; set; }

    }

    public class Cancelar_Externo_REQ
    {
        public string motivo { get; set; }
        /// <summary>
        /// Identifies the external record to cancel, paired with the reason in motivo.
        /// </summary>
        public long id_externo { get; set; }
    }

    public class Cancelar_Externo_BODY
    {
        public string message { get; set; }

    }
       



    public class Enviar_ZendaTia_Body
    {
        public int id { get; set; }
        /// <summary>
        /// A string here, unlike the numeric ids elsewhere in this class.
        /// </summary>
        public string id_empresa { get; set; }
        public long id_movimiento { get; set; }
        public string token { get; set; }
        public string status { get; set; }
        public string localizador { get; set; }
        public string recibe { get; set; }
        public string tipo_reparacion { get; set; }
        /// <summary>
        /// Numeric order number, kept apart from the record's own id.
        /// </summary>
        public long orden { get; set; }
        public string modelo { get; set; }
        public string fabricante { get; set; }
        public string color { get; set; }
        public string clave_pantalla { get; set; }
        public string email_acc { get; set; }
        public string clave_acc { get; set; }
        public string serial { get; set; }
        public string reparacion_solicitada { get; set; }
        public string estado { get; set; }
        /// <summary>
        /// A double, like the monetary fields in the account types.
        /// </summary>
        public double precio { get; set; }
        public DateTime fecha { get; set; }
        public string nombre_taller_externo { get; set; }
        public string ejecutivo { get; set; }
        public string condicion { get; set; }
        /// <summary>
        /// Two checklist fields of different types: a list of Checklist_Pregunta and a single
        /// Checklist_Orden.
        /// </summary>
        public List<Checklist_Pregunta> checklist { get; set; }
        public Checklist_Orden checklist_get { get; set; }
    }
}
