/*
 * Declares plain data classes with auto-properties only and no logic, shaped to match JSON by
 * property name in lower snake case, so Json.NET can bind keys straight to properties. Most
 * classes named with an _API suffix form an envelope of a string error and a typed body, so one
 * deserialized object carries both the error text and the payload. Body classes nest further
 * types, some shown here and others declared elsewhere, and several bodies are lists rather than
 * single objects. Because these are value holders only, a property missing from the JSON keeps its
 * default: null for strings, objects and lists, 0 for numbers, false for bools and
 * DateTime.MinValue for dates.
 */
using GenCode128;
using MetroFramework.Forms;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    /// <summary>
    /// Holds one movement's fields in a single object, with separate id, id_orden, id_movimiento
    /// and n_orden, all as int here. If it is serialized with Json.NET default settings, every
    /// property is written, so an unset fecha_pactada goes out as DateTime.MinValue, unset ints go
    /// out as 0 and an unset checklist goes out as null.
    /// </summary>
    class Guardar_Movimiento_Body
    {
        public int id { get; set; }
        public int id_orden { get; set; }
        public int id_movimiento { get; set; }
        public int n_orden { get; set; }
        public string estado { get; set; }
        public string ejecutivo { get; set; }
        public int id_tipo_reparacion { get; set; }
        public string detalle_autorizacion { get; set; }
        public Checklist_Orden checklist { get; set; }
        /// <summary>
        /// DateTime is a value type, so this property cannot hold null, and an unset date cannot be
        /// told apart from DateTime.MinValue.
        /// </summary>
        public DateTime fecha_pactada { get; set; }


    }
    /// <summary>
    /// Holds only an id. With Json.NET's default MissingMemberHandling.Ignore, any other keys in
    /// the same JSON are dropped without error.
    /// </summary>
    class Resp_movimiento_guardar
    {
        public int id { get; set; }


    }
    /// <summary>
    /// Public, so the type of its body property must be public too; a public property cannot expose
    /// a less accessible type.
    /// </summary>
    public class Detalle_Movimientos_API
    {
        public string error { get; set; }
        public Detalle_Movimientos_Body body { get; set; }

    }
    class Reprocesos_API
    {
        public string error { get; set; }
        public Reprocesos_Body body { get; set; }

    }
    /// <summary>
    /// body carries only a message string, the same shape as Guardar_Nota_Interna_body,
    /// Editar_Movimientos_Body and Movimientos_Guardar_Ingreso_body.
    /// </summary>
    class Cambiar_Cliente_API
    {
        public string error { get; set; }
        public Cambiar_Cliente_Body body { get; set; }

    }
    class Guardar_Equipo_API
    {
        public string error { get; set; }
        public Equipo_Typo body { get; set; }

    }
    class Guardar_Checklist_API
    {
        public string error { get; set; }

        public Checklist_Orden body { get; set; }
    }
    class Cambiar_Cliente_Body
    {
        public string message { get; set; }
    }


    class Guardar_Reprocesos_API
    {
        public string error { get; set; }
        public Guardar_Reprocesos_Body body { get; set; }
    }
    class Guardar_Nota_Interna_API
    {
        public string error { get; set; }
        public Guardar_Nota_Interna_body body { get; set; }
    }
    class Guardar_Nota_Interna_body
    {
        public string message { get; set; }
    }
    class Guardar_Reprocesos_Body
    {
        /// <summary>
        /// id_orden is Int64 here but int in several other classes, so copying it into those needs
        /// an explicit cast, which silently wraps in an unchecked context when the value exceeds
        /// the int range.
        /// </summary>
        public Int64 id_orden { get; set; }
        public string motivo { get; set; }
        /// <summary>
        /// Left false when the key is absent, which is indistinguishable from an explicit false.
        /// </summary>
        public bool aprobada { get; set; }
    }
    class Reprocesos_Body
    {
        public int id_orden { get; set; }
        public int n_orden { get; set; }
        public DateTime fecha_pactada { get; set; }
        public string nombre { get; set; }
        public int id_empleado { get; set; }
        public string nombre_tipo_reparacion { get; set; }
    }
    /// <summary>
    /// The widest order shape in this file, combining nested client, checklist and equipment
    /// objects with two lists. When preventa or movimientos is missing from the JSON the list stays
    /// null rather than empty, so code that iterates them has to handle null. id is an int while
    /// id_licencia, id_sucursal and id_cliente_SAT are strings.
    /// </summary>
    class Orden_Movimientos
    {
        public int id { get; set; }
        public string nombre_tipo_reparacion { get; set; }
        public int id_tipo_reparacion { get; set; }
        public string id_licencia { get; set; }
        public string id_sucursal { get; set; }
        public string id_cliente_SAT { get; set; }
        public Cliente_Orden cliente { get; set; }
        public Checklist_Orden checklist { get; set; }
        public Equipo_Orden equipo { get; set; }
        public List<Preventa_Orden> preventa { get; set; }
        public List<Movimientos_Orden_Detalles> movimientos { get; set; }
        public string ordenes_asociadas { get; set; }
        public string autorizado_nombre { get; set; }
        public string autorizado_doc { get; set; }
        public DateTime fecha_pactada { get; set; }
        public string tipo_reparacion { get; set; }
        public string condicion { get; set; }
        public string empleado { get; set; }
        public string reparacion_solicitada { get; set; }
        public string reparacion_observaciones { get; set; }
        public string notas_internas { get; set; }
        public string faltantes { get; set; }
        public double total { get; set; }
        public double adelanto { get; set; }
        public double precio_entrada { get; set; }
        public string localizador_aldera { get; set; }
        /// <summary>
        /// An int that stays 0 when the key is absent.
        /// </summary>
        public int id_mov_actual { get; set; }
    }
    /// <summary>
    /// Must stay public because the public Detalle_Movimientos_API exposes it through body. For the
    /// same reason Orden_typo has to be public as well.
    /// </summary>
    public class Detalle_Movimientos_Body
    {
        public Orden_typo orden { get; set; }

    }
    class Detalles_Ordenes_API
    {
        public string error { get; set; }
        public Detalles_Ordenes_Body body { get; set; }
    }
    class Editar_Movimientos_API
    {
        public string error { get; set; }
        public Editar_Movimientos_Body body { get; set; }
    }
    class Obtener_Notas_internas_API
    {
        public string error { get; set; }
        /// <summary>
        /// body is a list, so an empty JSON array yields an empty list, while a missing or null
        /// body leaves it null.
        /// </summary>
        public List<Obtener_Notas_internas_body> body { get; set; }
    }
    class Obtener_Notas_internas_body
    {
        public Int64 id { get; set; }
        public string estado { get; set; }
        /// <summary>
        /// n_orden is a string here, while other classes hold it as int or Int64, so moving it
        /// between these classes needs parsing or formatting.
        /// </summary>
        public string n_orden { get; set; }
        public DateTime fecha { get; set; }
        public string notas_internas { get; set; }
        public string nombre_empleado { get; set; }
    }
    class Editar_Movimientos_Body
    {
        public string message { get; set; }
    }
    /// <summary>
    /// id_reproceso is an int and reads 0 when absent, while Ordenes_Detalles_BODY holds the same
    /// key as Int64.
    /// </summary>
    class Detalles_Ordenes_Body
    {
        public int id_orden { get; set; }
        public string n_orden { get; set; }
        public string nombre { get; set; }
        public string estado { get; set; }
        public string documento { get; set; }
        public int id_reproceso { get; set; }
        public string localizador_aldera { get; set; }
        public string localizador_aldera_url { get; set; }
        public Clientes_Typo cliente { get; set; }

    }

    /// <summary>
    /// Unlike the other envelopes, it carries a criterio string alongside error and body.
    /// </summary>
    class Buscar_Ordenes_API
    {
        public string error { get; set; }
        public string criterio { get; set; }
        public List<Buscar_ordenes_body> body { get; set; }
    }
    class Buscar_ordenes_body
    {
        public Int64 id { get; set; }
        public string n_orden { get; set; }
        public string nombre_cliente { get; set; }
        public string documento { get; set; }
        public string equipo { get; set; }
        public DateTime fecha { get; set; }
        public string estado { get; set; }
        public string estado_finalizacion { get; set; }



    }
    /// <summary>
    /// body is an object rather than a list; the list of orders sits one level down in
    /// Ordenes_CargaDiaria.ordenes.
    /// </summary>
    class Carga_Diaria_API
    {
        public string error { get; set; }

        public Ordenes_CargaDiaria body { get; set; }

    }
    /// <summary>
    /// reparaciones_asignadas is typed as a string, so a JSON number or text in that key is kept as
    /// text.
    /// </summary>
    class Ordenes_CargaDiaria
    {
        public string reparaciones_asignadas { get; set; }
        public List<Carga_Diaria_body> ordenes { get; set; }
    }
    class Obtener_Adelantos_API
    {
        public string error { get; set; }
        public Obtener_Adelantos_BODY body { get; set; }

    }
    /// <summary>
    /// Groups the client fields, total_preventa and a historial list in one body; historial stays
    /// null when missing.
    /// </summary>
    class Obtener_Adelantos_BODY
    {
        public int n_orden { get; set; }
        public string tipo_documento { get; set; }
        public string documento { get; set; }
        public string nombre { get; set; }
        public string email { get; set; }
        public string telefono { get; set; }
        public string estado_actual { get; set; }
        public double total_preventa { get; set; }
        public List<Historial_Obtener_Adelantos> historial { get; set; }

    }
    class Historial_Obtener_Adelantos
    {
        /// <summary>
        /// id is a string here, unlike the numeric ids in most other classes of this file.
        /// </summary>
        public string id { get; set; }
        public DateTime fecha { get; set; }
        public string nombre { get; set; }
        public string comprobante { get; set; }
        public int tipo_comprobante { get; set; }
        public double total { get; set; }


    }
    class Borrar_Movimiento_API
    {
        public string error { get; set; }

        public Borrar_Movimiento_BODY body { get; set; }
    }
    /// <summary>
    /// The only payload is an Int64 id, which is 0 when absent.
    /// </summary>
    class Borrar_Movimiento_BODY
    {
        public Int64 id { get; set; }
    }
    class Buscar_Localizador_body
    {
        public string localizador { get; set; }
        public string estado_actual { get; set; }
        public int n_orden { get; set; }
        public DateTime fecha { get; set; }


    }
    /// <summary>
    /// body is a list of Buscar_Localizador_body, each pairing a localizador with estado_actual,
    /// n_orden and fecha.
    /// </summary>
    class Buscar_Localizador_API
    {
        public string error { get; set; }
        public List<Buscar_Localizador_body> body { get; set; }
    }
    /// <summary>
    /// n_orden is Int64 here, and the class has two separate dates, fecha_pactada and fecha, each
    /// of which falls back to DateTime.MinValue when absent.
    /// </summary>
    class Carga_Diaria_body
    {
        public int id { get; set; }
        public Int64 n_orden { get; set; }

        public string nombre { get; set; }
        public string modelo { get; set; }
        public string color { get; set; }
        public DateTime fecha_pactada { get; set; }
        public DateTime fecha { get; set; }

        public string condicion { get; set; }
        public string reparacion_solicitada { get; set; }
        public string estado { get; set; }
        public string localizador { get; set; }
        public string localizador_url { get; set; }
        public string tipo_reparacion { get; set; }

    }

    class Pre_entrega_API
    {
        public string error { get; set; }

        public List<Factura_min_body> body { get; set; }
    }
    /// <summary>
    /// Public, and read here only through the internal Pre_entrega_API.
    /// </summary>
    public class Factura_min_body
    {
        public Int64 id { get; set; }
        public string factura_tipo { get; set; }
        public int factura_punto_venta { get; set; }
        public int factura_numero { get; set; }
        public int afip_codigo_comprobante { get; set; }

    }
    class Ordenes_Detalles_API
    {
        public string error { get; set; }

        public Ordenes_Detalles_BODY body { get; set; }


    }
    /// <summary>
    /// Must stay public because the public Ordenes_Detalles_BODY exposes a List of it. ejecutor is
    /// a plain string here, and id_mov is a string while id, id_externo and id_checklist are Int64.
    /// </summary>
    public class movimientos_min_Typo
    {
        public Int64 id { get; set; }

        public Int64 id_externo { get; set; }
        public DateTime fecha { get; set; }

        public string estado { get; set; }

        public string ejecutor { get; set; }

        public string localizador { get; set; }

        public string condicion { get; set; }

        public string descripcion { get; set; }

        public string notas_internas { get; set; }

        public string id_mov { get; set; }
        public Int64 id_checklist { get; set; }


    }
    class Ordenes_Detalles_Facturacion_API
    {
        public string error { get; set; }
        public Ordenes_Detalles_Facturacion_min_Typo body { get; set; }


    }
    /// <summary>
    /// Must stay public because Ordenes_Detalles_BODY exposes it as facturacion_min. The two counts
    /// are Int64 and total is a double.
    /// </summary>
    public class Ordenes_Detalles_Facturacion_min_Typo
    {

        public Int64 id_orden { get; set; }

        public Int64 id_factura { get; set; }

        public Int64 productos_cant { get; set; }

        public Int64 servicios_cant { get; set; }
        public double total { get; set; }



    }
    /// <summary>
    /// Being public with public properties, it forces SAT_Plus.Tipo_Reparacion_Typo, Aldera_Typo,
    /// Clientes_Typo, Equipo_Typo, movimientos_min_Typo and Ordenes_Detalles_Facturacion_min_Typo
    /// all to be public, or the project will not compile.
    /// </summary>
    public class Ordenes_Detalles_BODY
    {
        public Int64 id { get; set; }
        public Int64 id_reproceso { get; set; }
        public string n_orden { get; set; }
        public DateTime fecha_pactada { get; set; }
        public double precio_entrada { get; set; }

        public SAT_Plus.Tipo_Reparacion_Typo tipo_reparacion { get; set; }
        public Aldera_Typo aldera { get; set; }
        public Clientes_Typo cliente { get; set; }
        public Equipo_Typo equipo { get; set; }

        public List<movimientos_min_Typo> movimientos_min { get; set; }
        public Ordenes_Detalles_Facturacion_min_Typo facturacion_min { get; set; }

    }
    class Ordenes_Detalles_Movimiento_API
    {
        public string error { get; set; }

        public Ordenes_Detalles_Movimiento_Typo body { get; set; }

    }
    /// <summary>
    /// Must stay public because the public Ordenes_Detalles_Movimiento_Typo exposes it as ejecutor.
    /// </summary>
    public class Ordenes_Ejecutor_typo
    {

        public Int64 id { get; set; }
        public string nombre { get; set; }

    }
    /// <summary>
    /// Here ejecutor is an object with id and nombre, while movimientos_min_Typo has ejecutor as a
    /// string. Json.NET throws when a JSON object meets a string property or a string meets an
    /// object property, so the JSON for each class must use the matching shape.
    /// </summary>
    public class Ordenes_Detalles_Movimiento_Typo
    {
        public Int64 id { get; set; }
        public Int64 id_orden { get; set; }
        public DateTime fecha { get; set; }
        public string estado { get; set; }
        public string descripcion { get; set; }
        public string descripcion_2 { get; set; }
        public string nota_interna { get; set; }
        public string condicion { get; set; }
        public Int64 id_checklist { get; set; }
        public int dias_autorizacion { get; set; }
        public string id_imagenes { get; set; }
        public string firma_url { get; set; }
        public Int64 id_externo { get; set; }
        /// <summary>
        /// Stays 0 when absent, so 0 cannot be told apart from a missing key.
        /// </summary>
        public Int64 id_autorizacion_anterior { get; set; }
        public string localizador { get; set; }



        public Ordenes_Ejecutor_typo ejecutor { get; set; }



        public Taller_Externo_Typo taller_externo { get; set; }
    }

    class Eventos_mailchecker_API
    {
        public string error { get; set; }
        /// <summary>
        /// body carries only a mail_token string.
        /// </summary>
        public Eventos_mailchecker_body body { get; set; }

    }
    class Eventos_mailchecker_body
    {
        public string mail_token { get; set; }
    }
    /// <summary>
    /// Has no error/body envelope; it holds a single asunto string.
    /// </summary>
    class Eventos_mailchecker_sol
    {
        public string asunto { get; set; }
    }
    class Movimientos_Eventos_API
    {
        public string error { get; set; }
        public List<Movimientos_Eventos_typo> body { get; set; }

    }
    class Movimientos_Eventos_typo
    {
        public Int64 id { get; set; }
        public DateTime fecha { get; set; }
        public string titulo { get; set; }
        public string descripcion { get; set; }
        public string image_url { get; set; }
    }
    class Movimientos_Guardar_Ingreso_typo
    {
        public Int64 id_orden { get; set; }
        public DateTime fecha { get; set; }
        public string motivo { get; set; }



    }
    /// <summary>
    /// Repeats the three fields of Movimientos_Guardar_Ingreso_typo and adds aprobado, which is
    /// false by default, and an Int64 id_movimiento.
    /// </summary>
    class Movimientos_Guardar_Autorizacion_typo
    {
        public Int64 id_orden { get; set; }
        public DateTime fecha { get; set; }
        public string motivo { get; set; }
        public bool aprobado { get; set; }
        public Int64 id_movimiento { get; set; }
    }

    class Movimientos_Guardar_Ingreso_API
    {
        public string error { get; set; }

        public Movimientos_Guardar_Ingreso_body body { get; set; }
    }
    class Orden_Adelantos_API
    {
        public string error { get; set; }
        public Orden_Adelantos_Typo body { get; set; }

    }
    /// <summary>
    /// comprobantes stays null when missing, while an empty JSON array gives an empty list.
    /// </summary>
    class Orden_Adelantos_Typo
    {
        public Int64 id_orden { get; set; }
        public Int64 id_cliente { get; set; }
        public string n_orden { get; set; }
        public string estado_actual { get; set; }
        public double total_preventa { get; set; }
        public List<Orden_Adelantos_Comprobantes_Typo> comprobantes { get; set; }

    }

    /// <summary>
    /// Repeats the invoice numbering fields of Factura_min_body and adds fecha, tipo_comprobante
    /// and total, as a separate, unrelated class.
    /// </summary>
    class Orden_Adelantos_Comprobantes_Typo
    {
        public Int64 id { get; set; }
        public DateTime fecha { get; set; }
        public string factura_tipo { get; set; }
        public int factura_punto_venta { get; set; }
        public int factura_numero { get; set; }
        public int tipo_comprobante { get; set; }
        public double total { get; set; }

    }
    class Movimientos_Guardar_Ingreso_body
    {
        public string message { get; set; }
    }
}
