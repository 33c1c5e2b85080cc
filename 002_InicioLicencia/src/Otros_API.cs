using System;
using System.Collections.Generic;

namespace Inicio_Licencia
{
    /// <summary>Short-link request and reply (api/SATPLUS/acortar_url).</summary>
    class Acortador_sol
    {
        public string url { get; set; }
    }

    class Acortar_API
    {
        public string error { get; set; }
        public Acortador_body body { get; set; }
    }

    class Acortador_body
    {
        public string url { get; set; }
    }

    /// <summary>Result of a notification send: the text of the outcome and where it went.</summary>
    public class Respuesta_Notificacion_body
    {
        public string message { get; set; }
        public string telefono { get; set; }
        public string email { get; set; }
        public string nombre { get; set; }
    }

    /// <summary>The tracking page of an order for the client.</summary>
    public class Aldera_Typo
    {
        public string localizador { get; set; }
        public string url { get; set; }
    }

    /// <summary>The expense a payment belongs to.</summary>
    public class Obtener_Gastos_body
    {
        public long id { get; set; }
        public string descripcion { get; set; }
        public DateTime fecha { get; set; }
        public double monto { get; set; }
    }

    /// <summary>Migration rows of the local tables Horarios, DetallesFAC and proveedor.</summary>
    class MG_Configuracion_Horarios
    {
        public int id_SAT { get; set; }
        public int Lunes { get; set; }
        public int Martes { get; set; }
        public int Miercoles { get; set; }
        public int Jueves { get; set; }
        public int Viernes { get; set; }
        public int Sabado { get; set; }
        public int Domingo { get; set; }
    }

    class MG_Facturas_Detalles
    {
        public int id_SAT { get; set; }
        public int id_fac_SAT { get; set; }
        public string codigo { get; set; }
        public string descripcion { get; set; }
        public int cantidad { get; set; }
        public double importe { get; set; }
        public double total { get; set; }
        public double iva { get; set; }
    }

    class MG_Inventario_proveedor
    {
        public int id_SAT { get; set; }
        public string razon_social { get; set; }
        public string tipo_documento { get; set; }
        public string num_documento { get; set; }
        public string email { get; set; }
        public string telefono { get; set; }
        public string direccion { get; set; }
        public string responsable_iva { get; set; }
        public string codigo_pais { get; set; }
        public bool eliminado { get; set; }
    }

    /// <summary>A Mercado Pago QR charge asked for at the till: title, description, amount and transaction number.</summary>
    public class Crear_Orden_MPQR_SOL
    {
        public string pago_titulo { get; set; }
        public string pago_descripcion { get; set; }
        public double pago_monto { get; set; }
        public string pago_numero_transaccion { get; set; }
    }

    /// <summary>Mercado Pago: opening hours of a store, a store found, and a payment of an order.</summary>
    public class BusinessHours
    {
        public List<Horario_MP> monday { get; set; }
        public List<Horario_MP> tuesday { get; set; }
        public List<Horario_MP> wednesday { get; set; }
        public List<Horario_MP> thursday { get; set; }
        public List<Horario_MP> friday { get; set; }
        public List<Horario_MP> saturday { get; set; }
        public List<Horario_MP> sunday { get; set; }
    }

    public class Horario_MP
    {
        public string open { get; set; }
        public string close { get; set; }
    }

    public class Resultsucursales_MP
    {
        public string id { get; set; }
        public string name { get; set; }
        public string external_id { get; set; }
        public Locationsucursales location { get; set; }
    }

    public class Payment
    {
        public long id { get; set; }
        public double transaction_amount { get; set; }
        public double total_paid_amount { get; set; }
        public string status { get; set; }
        public DateTime date_approved { get; set; }
    }
}
