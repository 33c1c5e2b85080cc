/*
 * Defines the JSON contracts for salaries, commissions and payroll settlements (liquidaciones)
 * exchanged with the REST API; no request code lives here. Each *_API class pairs a body with an
 * error string, the same reply shape the branch wrappers use, and Newtonsoft fills them by
 * matching JSON keys to property names. The body types nest: a settlement holds a beneficiary and
 * an issuer, a salary, commission data, bonus and discount lists, an expense and, in some shapes,
 * a previous settlement. Only Sueldo_Type and Vista_Liquidacion_Beneficiario are public. The rest
 * default to internal, so the language forbids them in the signatures of public members.
 */
using Inicio_Licencia;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data.SQLite;

namespace Inicio_Licencia
{
    //
    // LOGICA DE CONTROLADORES DE SUELDO
    //

    public class Sueldo_Type
    {
        /// <summary>
        /// Salary definition. fecha is a non-nullable DateTime, so a JSON null there makes
        /// deserialization throw, while missing numeric keys default to 0.
        /// </summary>
        public long     id                      { get; set; }
        public string   nombre                  { get; set; }
        public DateTime fecha                   { get; set; }
        public long     ciclo                   { get; set; }
        /// <summary>
        /// dia_cobro and cada_dias are plain ints, and this type does no range checking on them.
        /// </summary>
        public int      dia_cobro               { get; set; }
        public int      cada_dias               { get; set; }
        public double   monto                   { get; set; }
    }                                           
    // =====================================
    //
    // CONTENEDORES API REST USO PRIVADO
    //
    // =====================================
    class Sueldo_Guardar_API
    {
        /// <summary>
        /// Save and single-read replies have identical shapes but are kept as separate classes.
        /// </summary>
        public Sueldo_Type body                 { get; set; }
        public string error                     { get; set; }
    }
    class Sueldo_Obtener_API
    {
        public Sueldo_Type body                 { get; set; }
        public string error                     { get; set; }
    }
    class Sueldos_Obtener_API
    {
        public List<Sueldo_Type> body           { get; set; }
        public string error                     { get; set; }
    }
    class Liquidaciones_Obtener_API
    {
        /// <summary>
        /// Settlement list. Each row is a flat summary, not the full nested settlement.
        /// </summary>
        public List<Liquidaciones_Obtener_BODY> body     { get; set; }
        public string error                     { get; set; }
    }
    class Sueldo_empleado_asignar_API {
        /// <summary>
        /// Assignment replies carry only a message text in body.
        /// </summary>
        public Sueldo_empleado_asignar_BODY body { get; set; }
        public string error { get; set; }
    }
    class Comision_empleado_asignar_API {
        public Comision_empleado_asignar_BODY body { get; set; }
        public string error { get; set; }
    }
    class Comision_empleado_asignar_BODY {
        public string message { get; set; }
    }
    class Sueldo_empleado_asignar_BODY {
        public string message { get; set; }
    }
    class Liquidaciones_Obtener_empleados_API
    {
        /// <summary>
        /// Employee rows with the ids and names of their assigned salary and commission. As longs,
        /// these ids read 0 when omitted, and a JSON null throws.
        /// </summary>
        public List<Liquidaciones_Obtener_empleados_BODY> body     { get; set; }
        public string error                     { get; set; }
    }
    class Liquidaciones_Obtener_empleados_BODY
    {
        public long   id              { get; set; }
        public string nombre          { get; set; }
        public string cargo           { get; set; }
        public long   id_sueldo       { get; set; }
        public string nombre_sueldo    { get; set; }
        public long   id_comision     { get; set; }
        public string nombre_comision { get; set; }
    }
    class Liquidacion_Obtener_API
    {
        public Obtener_Liquidacion_BODY body     { get; set; }
        public string error                     { get; set; }
    }
    class Liquidaciones_Obtener_BODY
    {
        /// <summary>
        /// Flat list row: beneficiary and issuer arrive as plain names rather than nested objects.
        /// </summary>
        public long      id { get; set; }
        public DateTime fecha { get; set; }
        public string nombre { get; set; }
        public string empleado_beneficiario { get; set; }
        public string empleado_generador { get; set; }
        public double monto { get; set; }
    }
    class Sueldo_Eliminar_API
    {
        public Sueldo_Eliminar_body body { get; set; }
        public string error { get; set; }
    }
    class Sueldo_Eliminar_body
    {
        public string message { get; set; }
    }
        class Vista_Liquidacion_API
    {
        /// <summary>
        /// View reply whose body is the Vista_Liquidacion_BODY shape.
        /// </summary>
        public string error { get; set; }
        public Vista_Liquidacion_BODY body { get; set; }
    }
    class Obtener_Liquidacion_BODY
    {
        /// <summary>
        /// Stored settlement. It has no ultimo_sueldo, so nesting of previous settlements ends at
        /// this type.
        /// </summary>
        public long                             id { get; set; }
        public DateTime                        fecha { get; set; }
        public Vista_Liquidacion_Beneficiario   beneficiario { get; set; }
        public Vista_Liquidacion_Beneficiario   generador { get; set; }
        public Vista_Liquidacion_Sueldo         sueldo { get; set; }
        /// <summary>
        /// This is keyed "comision" and wraps meta plus data, whereas Vista_Liquidacion_BODY uses
        /// "comisiones" with the data directly. The same JSON therefore does not fill both shapes.
        /// </summary>
        public Obtener_Liquidacion_Comisiones   comision { get; set; }
        public List<Vista_Liquidacion_Premios>  premios { get; set; }
        /// <summary>
        /// Discounts reuse the bonus shape, so the two are told apart only by which list holds an
        /// entry.
        /// </summary>
        public List<Vista_Liquidacion_Premios>  descuentos { get; set; }
        public Obtener_Gastos_body              gasto{get;set;}
        public string                           notas { get; set; }
        public double total_liquidado { get; set; }
    }
    class Ultimo_sueldo_typo
    {
        /// <summary>
        /// Same fields as Obtener_Liquidacion_BODY plus ultimo_sueldo as a Vista_Liquidacion_BODY.
        /// That body's ultimo_sueldo is an Obtener_Liquidacion_BODY, so nesting reaches at most two
        /// levels.
        /// </summary>
        public long id { get; set; }
        public DateTime fecha { get; set; }
        public Vista_Liquidacion_Beneficiario beneficiario { get; set; }
        public Vista_Liquidacion_Beneficiario generador { get; set; }
        public Vista_Liquidacion_Sueldo sueldo { get; set; }
        public Obtener_Liquidacion_Comisiones comision { get; set; }
        public List<Vista_Liquidacion_Premios> premios { get; set; }
        public List<Vista_Liquidacion_Premios> descuentos { get; set; }
        public Vista_Liquidacion_BODY ultimo_sueldo { get; set; }
        public Obtener_Gastos_body gasto { get; set; }
        public string notas { get; set; }
        public double total_liquidado { get; set; }
    }
    class Vista_Liquidacion_BODY
    {
        public long id { get; set; }
        public DateTime fecha { get; set; }
        public Vista_Liquidacion_Beneficiario   beneficiario { get; set; }
        public Vista_Liquidacion_Beneficiario   generador { get; set; }
        public Vista_Liquidacion_Sueldo         sueldo { get; set; }
        public Vista_Liquidacion_Comisiones     comisiones { get; set; }
        public List<Vista_Liquidacion_Premios>  premios { get; set; }
        public List<Vista_Liquidacion_Premios>  descuentos { get; set; }
        /// <summary>
        /// A previous settlement typed as Obtener_Liquidacion_BODY, which ends the chain one level
        /// down.
        /// </summary>
        public Obtener_Liquidacion_BODY         ultimo_sueldo { get; set; }
        public Obtener_Gastos_body              gasto { get; set; }
        public string notas { get; set; }
        public double total_liquidado { get; set; }
    }
    public class Vista_Liquidacion_Beneficiario
    {
        /// <summary>
        /// Public person shape used for both beneficiario and generador in every settlement type
        /// here.
        /// </summary>
        public long id { get; set; }
        public string nombre { get; set; }
        public string email { get; set; }
        public string cargo { get; set; }
        public string documento { get; set; }
    }
    class Vista_Liquidacion_Premios
    {
        public long id { get; set; }
        public long id_pago_sueldo { get; set; }
        public DateTime fecha { get; set; }
        public string tipo { get; set; }
        public string descripcion { get; set; }
        public string empleado_generador { get; set; }
        public string estado { get; set; }
        public double monto { get; set; }
    }
    class Vista_Liquidacion_Sueldo
    {
        public long id { get; set; }
        public string nombre { get; set; }
        /// <summary>
        /// Both dates are non-nullable, so the JSON must give valid dates or deserialization
        /// throws.
        /// </summary>
        public DateTime ultimo_cobro { get; set; }
        public DateTime proximo_cobro { get; set; }
        public double monto { get; set; }
        /// <summary>
        /// ciclo is an int here but a long in Sueldo_Type. Values beyond the int range parse there
        /// but throw here.
        /// </summary>
        public int ciclo { get; set; }
    }
    class Obtener_Liquidacion_Comisiones
    {
        /// <summary>
        /// meta holds the Comision_Type definition, and data holds the computed period figures.
        /// </summary>
        public Comision_Type meta { get; set; }
        public Vista_Liquidacion_Comisiones data { get; set; }
    }
    class Vista_Liquidacion_Comisiones
    {
        public long id { get; set; }
        /// <summary>
        /// alcance, the desde/hasta range and the totals come precomputed in the JSON. This type
        /// derives nothing.
        /// </summary>
        public int alcance { get; set; }
        public DateTime desde { get; set; }
        public DateTime hasta { get; set; }
        public double total_ventas { get; set; }
        public double total_comision { get; set; }
        public double comision_asignada { get; set; }
        public List<Comisiones_Typo> data { get; set; }
    }
    class Comisiones_Typo
    {
        public long id { get; set; }
        public DateTime fecha { get; set; }
        public string comprobante { get; set; }
        public long id_vendedor { get; set; }
        public string nombre_vendedor { get; set; }
        public string nombre_categoria { get; set; }
        public long id_categoria { get; set; }
        public string tipo { get; set; }
        public long id_orden { get; set; }
        public long n_orden { get; set; }
        public DateTime fecha_pactada { get; set; }
        public DateTime fecha_entrega { get; set; }
        /// <summary>
        /// An int day count next to the agreed and actual delivery dates. The value arrives as sent
        /// and is not computed from those dates.
        /// </summary>
        public int dias_diferencia { get; set; }
        public string estado_entrega { get; set; }
        public string nombre_tecnico { get; set; }
        public long id_tecnico { get; set; }
        public string descripcion { get; set; }
        public int cantidad { get; set; }
        public double importe { get; set; }
        public double total { get; set; }
        public double total_comision { get; set; }
    }
    class Liquidacion_Typo
    {
        /// <summary>
        /// Settlement as sent for saving. It links an expense by id_gasto instead of nesting it and
        /// names its sum total rather than total_liquidado.
        /// </summary>
        public long id { get; set; }
        public string notas { get; set; }
        public long id_gasto { get; set; }
        public DateTime fecha { get; set; }
        public Vista_Liquidacion_Beneficiario beneficiario { get; set; }
        public Vista_Liquidacion_Sueldo sueldo { get; set; }
        public Vista_Liquidacion_Comisiones comisiones { get; set; }
        public List<Vista_Liquidacion_Premios> premios { get; set; }
        public List<Vista_Liquidacion_Premios> descuentos { get; set; }
        public double total { get; set; }
        public Obtener_Liquidacion_BODY ultimo_sueldo { get; set; }
    }
    class Liquidacion_Guardar_API
    {
        public string error { get; set; }
        /// <summary>
        /// Save reply whose body echoes the Liquidacion_Typo shape.
        /// </summary>
        public Liquidacion_Typo body { get; set; }
    }
}
