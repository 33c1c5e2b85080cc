/*
 * Data classes for customer replies, each pairing an error string with a body: a list of
 * customers, a single customer, a deletion message, or a list plus a criterio string.
 * Clientes_Typo is the one customer record shared by the list wrappers and the single-customer
 * wrapper.
 */
using System;
using System.Collections.Generic;

namespace Inicio_Licencia
{
    public class Body_Clientes
    {
        public string error { get; set; }
        public List<Clientes_Typo> body { get; set; }
    }

    public class Clientes_Typo
    {
        /// <summary>
        /// Int64 lets customer ids go beyond the int range.
        /// </summary>
        public Int64 id { get; set; }
        public string photo_url { get; set; }
        public string tipo_doc { get; set; }
        public string documento { get; set; }
        public string nombre { get; set; }
        public string string_busqueda { get; set; }
        public string telefono { get; set; }
        public string responsable_iva { get; set; }
        public string direccion { get; set; }
        public string email { get; set; }
        public string codigo_pais { get; set; }
        public string plataforma_notificacion { get; set; }
    };

    public class Clientes_API
    {
        public string error { get; set; }
        public Clientes_Typo body { get; set; }

    }

    /// <summary>
    /// The delete reply carries no customer, only a message inside EliminarBody.
    /// </summary>
    public class Eliminar_Clientes_API
    {
        public string error { get; set; }
        public EliminarBody body { get; set; }
    }

    public class EliminarBody {
        public string message { get; set; }
    }

    public class Listar_Clientes_API
    {
        public string error { get; set; }
        public string criterio { get; set; }
        public List<Clientes_Typo> body { get; set; }
    }
}
