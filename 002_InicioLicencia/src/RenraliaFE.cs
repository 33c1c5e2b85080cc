/*
 * Plain data classes that Newtonsoft.Json fills from, or turns into, the JSON of the remote
 * invoicing API: invoices with their lines, payments and discounts, cash-register setup,
 * certificate requests, customer lookup and receipt search. Most `*_API` classes pair an `error`
 * string with a `body` payload. A few `*_SOL` classes and `Subir_CRT_FE_API` are request shapes
 * with no error field. None of the classes has logic except `Items_combobox.ToString`.
 */
using System;
using System.Collections.Generic;
using System.Data.SQLite;
using RestSharp;
using Newtonsoft.Json;
using Humanizer;
using HtmlAgilityPack;
using System.Drawing.Imaging;

namespace Inicio_Licencia
{
    /// <summary>
    /// Envelope for one invoice: an `error` string next to the payload, the same pairing used by
    /// the other `*_API` classes here.
    /// </summary>
    class Factura_API
    {
        public string error { get; set; }
        public Factura_body body { get; set; }
    }

    class Descontar_Inventario_API
    {
        public string error { get; set; }
        public List<Detalle_Factura> productos { get; set; }
    }

    public class Factura_body
    {
        public bool descontar { get; set; }
        public int id { get; set; }
        public DateTime fecha { get; set; }
        public DateTime fecha_vencimiento { get; set; }
        public int numero { get; set; }
        public int tipo_comprobante { get; set; }
        public string tipo_titulo { get; set; }
        public string titulo { get; set; }
        public string cae { get; set; }
        public DateTime cae_vencimiento { get; set; }
        public string letra { get; set; }
        public int punto_venta { get; set; }
        public int presupuesto_dias_vencimiento { get; set; }
        public int id_cuenta_corriente { get; set; }
        public long id_orden { get; set; }
        public string n_orden { get; set; }
        public int id_empleado { get; set; }
        public int id_caja { get; set; }
        public string notas { get; set; }
        public DateTime FchServDesde { get; set; }
        public DateTime FchServHasta { get; set; }
        public DateTime FchVtoPago { get; set; }
        
        /// <summary>
        /// Held as a number here but as a string in `Carga_Facturacion_body` and
        /// `Carga_Datos_FE_body`, so copying between them needs a conversion.
        /// </summary>
        public long cuit { get; set; }
        public Clientes_Typo cliente { get; set; }
        public comprobante_asociado comprobante_asociado { get; set; }
        /// <summary>
        /// None of the lists has an initializer. When the JSON lacks the key, the property stays
        /// null, so check it before iterating.
        /// </summary>
        public List<Detalle_Pagos> pagos { get; set; }
        public List<Detalle_Factura> productos { get; set; }
        /// <summary>
        /// Amounts are `double`, so sums can carry binary rounding error (0.1 + 0.2 gives
        /// 0.30000000000000004). Round before comparing or displaying.
        /// </summary>
        public double adelantos { get; set; }
        /// <summary>
        /// Nests a whole `Imprimir_comprobantes_body` inside the invoice, so one deserialization
        /// fills both.
        /// </summary>
        public Imprimir_comprobantes_body data_imprimir { get; set; }
        public string firma_url { get; set; }
        public List<Descuento_producto> lista_descuentos { get; set; }
    }

    /// <summary>
    /// Reference to another receipt. Unlike the invoice, its number and point of sale are strings
    /// here.
    /// </summary>
    public class comprobante_asociado
    {
        public int id { get; set; }
        public string numero { get; set; }
        public string tipo { get; set; }
        public string punto_venta { get; set; }

    }

    /// <summary>
    /// One payment line of an invoice. `id_factura` is a `long`, matching
    /// `Detalle_Factura.id_factura`.
    /// </summary>
    public class Detalle_Pagos
    {
        public int id { get; set; }
        public string nombre { get; set; }
        public string comprobante { get; set; }
        public double monto { get; set; }
        public double cambio { get; set; }
        public string external_id_mp { get; set; }
        public double porcentaje { get; set; }
        public int id_forma_pago { get; set; }
        public long id_factura { get; set; }
        public string nombre_comprobante { get; set; }
        public DateTime fecha { get; set; }
    }

    public class TipoIVA
    {
        public double tipo { get; set; }
        public double porcentaje { get; set; }
    }

    public class Descuento_producto
    {
        public string nombre { get; set; }
        public double porcentaje { get; set; }
    }

    /// <summary>
    /// One product line of an invoice. It keeps both `precio` and `precio_original`, and both
    /// per-line and total discount amounts, side by side.
    /// </summary>
    public class Detalle_Factura
    {
        public int id { get; set; }
        public long id_factura { get; set; }
        public long id_producto { get; set; }
        public string codigo_producto { get; set; }
        public string descripcion { get; set; }
        public string color { get; set; }
        /// <summary>
        /// Quantity is an `int`, while every money field beside it is a `double`.
        /// </summary>
        public int cantidad { get; set; }
        public double precio { get; set; }
        public double importe { get; set; }
        public double iva { get; set; }
        public double tipo_iva { get; set; }
        public double descuento_aplicado { get; set; }
        public double descuento_aplicado_total { get; set; }
        public double precio_original { get; set; }
        public double costo { get; set; }
        public double total { get; set; }
        public int concepto { get; set; }
        /// <summary>
        /// Per-line list of rate/percentage pairs, in addition to the single `iva` and `tipo_iva`
        /// values above.
        /// </summary>
        public List<TipoIVA> ivas { get; set; }
    }

    class Validar_devolucion_comprobante_API
    {
        public string error { get; set; }
        public Validar_devolucion_comprobante_body body { get; set; }
    }

    /// <summary>
    /// Request payload with a single string field. The matching reply is
    /// `Validar_devolucion_comprobante_API`.
    /// </summary>
    class Validar_devolucion_comprobante_SOL
    {
        public string tipo_comprobante_asociado { get; set; }
    }

    class Validar_devolucion_comprobante_body
    {
        /// <summary>
        /// A yes/no answer plus a free-text `motivo` string.
        /// </summary>
        public bool devolucion_disponible { get; set; }
        public string motivo { get; set; }
    }

    class Numero_Remito_API
    {
        public string error { get; set; }
        public Numero_Remito_body body { get; set; }
    }

    class Numero_Remito_body
    {
        public int numero_remito { get; set; }
        public int codigo_comprobante { get; set; }
    }

    class Llenar_ComboBox
    {
        public List<Items_combobox> list { get; set; }
    }

    /// <summary>
    /// Item for a combo box. Because `ToString` returns `Text`, a control that lists the objects
    /// themselves shows `Text`, while `Value` stays available through the selected item.
    /// </summary>
    class Items_combobox
    {
        public String Text { get; set; }
        public string Value { get; set; }
        public override string ToString()
        {
            return Text;
        }
    }


    class Carga_Datos_FE_API
    {
        public string error { get; set; }
        public Carga_Datos_FE_body body { get; set; }
    }

    /// <summary>
    /// Request with two string identifiers. Both are strings here even though
    /// `Obtener_FE_A13_body.documento` comes back as a `long`.
    /// </summary>
    class Obtener_FE_A13_SOL
    {
        public string dni { get; set; }
        public string cuit { get; set; }
    }

    class Obtener_FE_A13_API
    {
        public string error { get; set; }
        public Obtener_FE_A13_body body { get; set; }
    }

    class Obtener_FE_A13_body
    {
        public string tipo_documento { get; set; }
        public long documento { get; set; }
        public string razon_social { get; set; }
        public string direccion { get; set; }
        public string tipo_persona { get; set; }
        /// <summary>
        /// Integer codes for the receipt kinds the reply allows for this customer.
        /// </summary>
        public List<int> comprobantes_disponibles { get; set; }
    }



    public class Carga_Datos_FE_body
    {
        public int id_caja { get; set; }
        public string nombre_empresa { get; set; }
        public string cuit_empresa { get; set; }
        public int punto_venta { get; set; }
        public string numero_ingresos_brutos { get; set; }
        public string responsable_iva { get; set; }
        public DateTime inicio_actividades { get; set; }
        /// <summary>
        /// Same flag name as `Carga_Facturacion_body.FE_activada`, but the two bodies differ in
        /// their other fields and in how `cuit` is typed.
        /// </summary>
        public bool FE_activada { get; set; }
    }

    class Carga_Facturacion_API
    {
        public string error { get; set; }
        public Carga_Facturacion_body body { get; set; }
    }

    /// <summary>
    /// Despite the `_API` suffix, this is a request payload: certificate text plus point of sale
    /// and number, with no `error` field.
    /// </summary>
    class Subir_CRT_FE_API
    {
        public string crt { get; set; }
        public int punto_venta { get; set; }
        public long cuit { get; set; }
    }

    class Cargar_CRT_FE_API
    {
        public string error { get; set; }
        public Cargar_CRT_FE_body body { get; set; }
    }

    class Cargar_CRT_FE_body
    {
        public string message { get; set; }
    }

    class Solicitar_CSR_FE_API
    {
        public string error { get; set; }
        public Solicitar_CSR_FE_body body { get; set; }
    }

    class Datos_Solicitar_CSR_FE_API
    {
        public int punto_venta { get; set; }
        public long cuit { get; set; }
        public string nombre_empresa { get; set; }
    }

    /// <summary>
    /// Reply body carrying the `csr` and `key` text, along with the `cuit` and point of sale they
    /// were made for.
    /// </summary>
    class Solicitar_CSR_FE_body
    {
        public string csr { get; set; }
        public string key { get; set; }
        public long cuit { get; set; }
        public int punto_venta { get; set; }
    }

    public class Carga_Facturacion_body
    {
        public int id { get; set; }
        public string nombre_caja { get; set; }
        public string cuit { get; set; }
        public bool FE_activada { get; set; }
        public int punto_venta { get; set; }
        public string responsable_iva { get; set; }
        public string numero_ingresos_brutos { get; set; }
        public int horas_cierre { get; set; }
        /// <summary>
        /// Nested object deserialized from the `mercadopago` key of the same JSON.
        /// </summary>
        public mercadopago_typo mercadopago { get; set; }
    }

    public class Comprobante_Facturacion_typo
    {
        public int id { get; set; }
        public int tipo_afip { get; set; }
        public string titulo { get; set; }
        public string letra { get; set; }
        public int proximo { get; set; }
        /// <summary>
        /// Recursive: each entry can list further `Comprobante_Facturacion_typo` entries under
        /// `asociados`, so the data forms a tree.
        /// </summary>
        public List<Comprobante_Facturacion_typo> asociados { get; set; }
    }

    class Responsables_IVA
    {
        public int id { get; set; }
        public int tipo_afip { get; set; }
        public string nombre { get; set; }
    }




    /// <summary>
    /// Alongside the result list, carries the `criterio` text and the `desde`/`hasta` range.
    /// </summary>
    class Buscar_Comprobante_API
    {
        public string error { get; set; }
        public string criterio { get; set; }
        public DateTime desde { get; set; }
        public DateTime hasta { get; set; }
        public List<Buscar_Comprobante_body> body { get; set; }
    }

    class Buscar_Comprobante_body
    {
        public int id { get; set; }
        public string documento_cliente { get; set; }
        public string nombre_cliente { get; set; }
        public DateTime fecha { get; set; }
        public string tipo_comprobante { get; set; }
        public string numero_comprobante { get; set; }
        public double total { get; set; }
        /// <summary>
        /// Integer code kept next to the string `tipo_comprobante`, so a row has both a display
        /// form and a numeric form.
        /// </summary>
        public int afip_codigo_comprobante { get; set; }
    }
}
