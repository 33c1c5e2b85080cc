/*
 * Declares the data shapes for synchronizing orders and their movements, as property-only classes
 * with no methods or validation. Orden_cabecera carries an order's identifiers, client, device,
 * checklist, presale lines and movements. MG_Orden pairs that header with a device, and
 * MG_Movimientos pairs a movement with a checklist. Movimientos_Orden and
 * Movimientos_Orden_Detalles describe a movement in two forms whose common fields differ in type,
 * so copying values between them needs explicit conversion.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Windows.Forms;
using RestSharp;
using Newtonsoft.Json;

namespace Inicio_Licencia
{
    #region Clases para Sincronizacion de Orden
    /// <summary>
    /// n_orden is a string here, while Orden_cabecera.n_orden is an int, so matching the two needs
    /// a conversion.
    /// </summary>
    internal class MG_Reprocesos
    {
        public int id { get; set; }
        public int id_SAT { get; set; }
        public string n_orden { get; set; }
        public string empleado { get; set; }
    }

    /// <summary>
    /// The device can be reached both as MG_Orden.equipo and as MG_Orden.orden.equipo; nothing in
    /// these classes keeps the two in step.
    /// </summary>
    internal class MG_Orden
    {
        public Orden_cabecera orden { get; set; }
        public Equipo_Orden equipo { get; set; }
    }

    internal class MG_Movimientos
    {
        public Movimientos_Orden movimiento { get; set; }
        public Checklist_Orden checklist { get; set; }
    }

    /// <summary>
    /// id_licencia, id_sucursal and id_cliente_SAT are strings, while id and n_orden are ints.
    /// </summary>
    internal class Orden_cabecera
    {
        public int id { get; set; }
        public int n_orden { get; set; }
        public string id_licencia { get; set; }
        public string id_sucursal { get; set; }
        public string id_cliente_SAT { get; set; }
        public Cliente_Orden cliente { get; set; }
        public Checklist_Orden checklist { get; set; }
        public Equipo_Orden equipo { get; set; }
        public List<Preventa_Orden> preventa { get; set; }
        public List<Movimientos_Orden> movimientos { get; set; }
        /// <summary>
        /// Associated orders are kept as one string rather than a list.
        /// </summary>
        public string ordenes_asociadas { get; set; }
        public string autorizado_nombre { get; set; }
        public string autorizado_doc { get; set; }
        /// <summary>
        /// fecha_pactada is a string, not a DateTime, so its format is whatever the sender writes.
        /// </summary>
        public string fecha_pactada { get; set; }
        public string tipo_reparacion { get; set; }
        public string condicion { get; set; }
        public string empleado { get; set; }
        public string reparacion_solicitada { get; set; }
        public string reparacion_observaciones { get; set; }
        public string notas_internas { get; set; }
        public string faltantes { get; set; }
        /// <summary>
        /// adelanto and precio_entrada are doubles and default to 0 when absent.
        /// </summary>
        public double adelanto { get; set; }
        public double precio_entrada { get; set; }
        public string localizador_aldera { get; set; }
    }



    /// <summary>
    /// In this form id, n_orden and id_orden are ints, id_externo is a string, and the external
    /// workshop is the plain string taller_ext.
    /// </summary>
    public class Movimientos_Orden_Detalles
    {
        public int id { get; set; }
        public int id_mov_SAT { get; set; }
        public string id_licencia { get; set; }
        public string id_sucursal { get; set; }
        public int n_orden { get; set; }
        public int id_orden { get; set; }
        public DateTime fecha { get; set; }
        public string estado { get; set; }
        public string motivo { get; set; }
        public string detalle_autorizacion { get; set; }
        public string descripcion { get; set; }
        public string condicion { get; set; }
        public string ejecutivo { get; set; }
        public string taller_ext { get; set; }
        public string sincronizado { get; set; }
        public string id_externo { get; set; }
        public string localizador { get; set; }
        public string localizador_url { get; set; }
        public string id_mov { get; set; }

        public int id_checklist { get; set; }

        public Checklist_Orden checklist { get; set; }

    }

    /// <summary>
    /// In this form id and n_orden are longs, id_externo is an int, the external workshop is a
    /// Taller_Externo_Typo object, and preventa holds Body_Preventa_orden items rather than
    /// Preventa_Orden.
    /// </summary>
    public class Movimientos_Orden
    {
        public long id { get; set; }
        public int id_mov_SAT { get; set; }
        public string id_licencia { get; set; }
        public string id_sucursal { get; set; }
        public long n_orden { get; set; }
        /// <summary>
        /// fecha is a non-nullable DateTime, so a missing value leaves default(DateTime) rather
        /// than null.
        /// </summary>
        public DateTime fecha { get; set; }
        public string estado { get; set; }
        public string motivo { get; set; }
        public string detalle_autorizacion { get; set; }
        public string descripcion { get; set; }
        public string condicion { get; set; }
        public string ejecutivo { get; set; }
        public string sincronizado { get; set; }
        public int id_externo { get; set; }
        public string localizador { get; set; }
        public string localizador_url { get; set; }
        public string notas_internas { get; set; }
        public string id_mov { get; set; }
        public int id_checklist { get; set; }
        public long id_empleado { get; set; }
        public int dias_autorizacion { get; set; }
        public Taller_Externo_Typo taller_externo { get; set; }
        public Checklist_Orden checklist { get; set; }
        /// <summary>
        /// A movement can carry its checklist in two shapes: the fixed-slot Checklist_Orden above
        /// and this list of Checklist_Pregunta entries.
        /// </summary>
        public List<Checklist_Pregunta> checklist_recepcion { get; set; }
        public List<Body_Preventa_orden> preventa { get; set; }
        public string firma_url { get; set; }
    }

    /// <summary>
    /// total and iva are stored fields; nothing here derives them from precio and cant, so they
    /// keep whatever values were set or received.
    /// </summary>
    public class Preventa_Orden
    {
        public int id { get; set; }
        public string id_licencia { get; set; }
        public string id_sucursal { get; set; }
        public string n_orden { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public double precio { get; set; }
        public int cant { get; set; }
        public double total { get; set; }
        public double iva { get; set; }
        public int id_SAT { get; set; }
    }

    /// <summary>
    /// The order number is the string e_n_orden here, unlike the int n_orden in Orden_cabecera.
    /// </summary>
    internal class Equipo_Orden
    {
        public int id { get; set; }
        public string e_n_orden { get; set; }
        public string e_serial { get; set; }
        public string e_marca { get; set; }
        public string e_modelo { get; set; }
        public string e_color { get; set; }
        public string e_clave { get; set; }
        public string e_email_acc { get; set; }
        public string e_clave_acc { get; set; }
    }

    /// <summary>
    /// Holds exactly twenty check fields and twenty resp fields, numbered 1 to 20, so a checklist
    /// with more items does not fit. id and id_movimiento are longs, the same type as
    /// Movimientos_Orden.id, while n_orden is an int.
    /// </summary>
    public class Checklist_Orden
    {
        public long id { get; set; }
        public long id_movimiento { get; set; }
        public int n_orden { get; set; }
        public string check1 { get; set; }
        public string check2 { get; set; }
        public string check3 { get; set; }
        public string check4 { get; set; }
        public string check5 { get; set; }
        public string check6 { get; set; }
        public string check7 { get; set; }
        public string check8 { get; set; }
        public string check9 { get; set; }
        public string check10 { get; set; }
        public string check11 { get; set; }
        public string check12 { get; set; }
        public string check13 { get; set; }
        public string check14 { get; set; }
        public string check15 { get; set; }
        public string check16 { get; set; }
        public string check17 { get; set; }
        public string check18 { get; set; }
        public string check19 { get; set; }
        public string check20 { get; set; }
        public string resp1 { get; set; }
        public string resp2 { get; set; }
        public string resp3 { get; set; }
        public string resp4 { get; set; }
        public string resp5 { get; set; }
        public string resp6 { get; set; }
        public string resp7 { get; set; }
        public string resp8 { get; set; }
        public string resp9 { get; set; }
        public string resp10 { get; set; }
        public string resp11 { get; set; }
        public string resp12 { get; set; }
        public string resp13 { get; set; }
        public string resp14 { get; set; }
        public string resp15 { get; set; }
        public string resp16 { get; set; }
        public string resp17 { get; set; }
        public string resp18 { get; set; }
        public string resp19 { get; set; }
        public string resp20 { get; set; }
    }
    #endregion
}
