using System;
using System.Collections.Generic;

namespace Inicio_Licencia
{
    /// <summary>
    /// Replies of the print endpoints (api/SATPLUS/imprimir/...) that SP_Imprimir_reportes reads,
    /// and the AFIP QR payload it builds.
    /// </summary>
    /// <summary>A product or service line of an order print.</summary>
    public class Orden_productos_typo
    {
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public int cantidad { get; set; }
        public double precio { get; set; }
        public double total { get; set; }
    }

    public class Configuracion_impresiones_API
    {
        public string error { get; set; }
        public Configuracion_Impresiones body { get; set; }
    }

    /// <summary>The branch's printers, whether the terms are printed, and the label type.</summary>
    public class Configuracion_Impresiones
    {
        public string impresora_tickets { get; set; }
        public string impresora_etiquetas { get; set; }
        public int imprime_tyc { get; set; }
        public int tipo_etiqueta { get; set; }
    }

    public class Imprimir_comprobantes_API
    {
        public string error { get; set; }
        public Imprimir_comprobantes_body body { get; set; }
    }

    /// <summary>An invoice or voucher to print or mail, with its AFIP data.</summary>
    public class Imprimir_comprobantes_body
    {
        public Sucursal_comprobante_typo sucursal { get; set; }
        public Comprobante_imprimir_typo comprobante { get; set; }
        public comprobante_asociado comprobante_asociado { get; set; }
        public Clientes_Typo cliente { get; set; }
        public List<Detalle_Pagos> pagos { get; set; }
        public List<Detalle_Factura> productos { get; set; }
        public Afip_comprobante_typo afip { get; set; }
    }

    public class Sucursal_comprobante_typo
    {
        public string nombre_empresa { get; set; }
        public string cuit { get; set; }
        public string direccion { get; set; }
        public string telefono { get; set; }
        public string email { get; set; }
        public string responsable_iva { get; set; }
        public string ingresos_brutos { get; set; }
        public DateTime inicio_actividades { get; set; }
        public byte[] logo_sucursal { get; set; }
    }

    public class Comprobante_imprimir_typo
    {
        public long id { get; set; }
        public DateTime fecha { get; set; }
        public string titulo { get; set; }
        public string letra { get; set; }
        public int tipo_comprobante { get; set; }
        public int punto_venta { get; set; }
        public int numero { get; set; }
        public string numero_comprobante_completo { get; set; }
        public string notas { get; set; }
        public double total { get; set; }
    }

    /// <summary>The CAE of an electronic voucher and the AFIP QR image made from it.</summary>
    public class Afip_comprobante_typo
    {
        public string cae { get; set; }
        public DateTime cae_vencimiento { get; set; }
        public byte[] QR { get; set; }
    }

    /// <summary>The fields AFIP asks for in the voucher QR (sent as Base64 JSON).</summary>
    public class CodeQR_Base64
    {
        public int ver { get; set; }
        public string fecha { get; set; }
        public long cuit { get; set; }
        public int ptoVta { get; set; }
        public int tipoCmp { get; set; }
        public int nroCmp { get; set; }
        public double importe { get; set; }
        public string moneda { get; set; }
        public double ctz { get; set; }
        public int tipoDocRec { get; set; }
        public long nroDocRec { get; set; }
        public string tipoCodAut { get; set; }
        public long codAut { get; set; }
    }

    public class Imprimir_Ingreso_Movimiento_API
    {
        public string error { get; set; }
        public Imprimir_Ingreso_Movimiento_body body { get; set; }
    }

    public class Imprimir_Ingreso_Movimiento_body
    {
        public Encabezado_imprimir_movimientos sucursal { get; set; }
        public List<Producto_movimientos_typo> productos { get; set; }
    }

    public class Encabezado_imprimir_movimientos
    {
        public long id { get; set; }
        public string empresa { get; set; }
        public string sucursal { get; set; }
        public string direccion { get; set; }
        public DateTime fecha { get; set; }
        public string titulo { get; set; }
        public string motivo { get; set; }
        public string empleado { get; set; }
        public byte[] logo_sucursal { get; set; }
    }

    public class Imprimir_Ingreso_compras_API
    {
        public string error { get; set; }
        public Imprimir_Ingreso_compras_body body { get; set; }
    }

    public class Imprimir_Ingreso_compras_body
    {
        public Encabezado_imprimir_ingreso_compra sucursal { get; set; }
        public List<Producto_movimientos_typo> productos { get; set; }
    }

    public class Encabezado_imprimir_ingreso_compra
    {
        public long id { get; set; }
        public string empresa { get; set; }
        public string sucursal { get; set; }
        public string direccion { get; set; }
        public DateTime fecha { get; set; }
        public string numero_ingreso { get; set; }
        public string proveedor { get; set; }
        public string tipo_comprobante { get; set; }
        public string numero_comprobante { get; set; }
        public string empleado { get; set; }
        public double total { get; set; }
        public byte[] logo_sucursal { get; set; }
    }

    /// <summary>A product line of a stock movement or purchase print.</summary>
    public class Producto_movimientos_typo
    {
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public int cantidad { get; set; }
        public double precio { get; set; }
        public double total { get; set; }
    }
}
