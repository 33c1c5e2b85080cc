// SAT Plus API stand-in, current accounts (client: SP_Cuentas_Corrientes) and purchase payments
// (SP_Compras.GuardarPagosCompra, CargarDetallesCompras). Nothing here holds a balance: each is
// computed when asked, from what was sold or bought and what was paid.
// - Sale side: each sale left partly unpaid opens a record in "cuentas_corrientes" (Facturacion.cs,
//   known by its id_factura); it is paid by what the sale itself took and by the receipts and
//   credit notes ("facturas") that name it in id_cuenta_corriente.
// - Purchase side: each purchase in "compras" (id_sucursal, id_proveedor, fecha,
//   fecha_vencimiento, tipo_comprobante, numero_comprobante, numero_ingreso, productos with
//   cantidad and costo, or its total) is an account with its supplier; its payments are in
//   "pagos_compras". A payment with no purchase (id_ingreso 0) records an expense: a "compras"
//   record of type GASTO.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace SatPlusServer
{
    public partial class SatPlusServer
    {
        [Ruta("GET", "api/SATPLUS/cuentas_corrientes/todas")]
        object CuentasCorrientes(Peticion p) => Ok(p.Q("esCompras") == "true"
            ? Compras(p).Select(c => FilaCuenta(CuentaCompra(c))).ToList()
            : Almacen.Buscar("cuentas_corrientes", "id_sucursal", Texto(p.Sesion["id_sucursal"])).Select(c => FilaCuenta(CuentaVenta(c))).ToList());

        [Ruta("GET", "api/SATPLUS/cuentas_corrientes/cliente")]
        object CuentasCorrientesCliente(Peticion p) => Ok(Almacen.Buscar("cuentas_corrientes", "id_sucursal", Texto(p.Sesion["id_sucursal"]))
            .Where(c => Texto(c["id_cliente"]) == p.Q("id_cliente")).Select(c => FilaCuenta(CuentaVenta(c))).ToList());

        [Ruta("GET", "api/SATPLUS/cuentas_corrientes/detalle")]
        object CuentaCorriente(Peticion p)
        {
            long.TryParse(p.Q("id_cuenta_corriente"), out long id);
            var registro = p.Q("esCompras") == "true" ? Compras(p).FirstOrDefault(c => (long)c["id"] == id)
                : Almacen.BuscarUno("cuentas_corrientes", "id_sucursal", Texto(p.Sesion["id_sucursal"]), "id_factura", id);
            if (registro == null)
                return Error("La cuenta corriente no existe");
            var cuenta = p.Q("esCompras") == "true" ? CuentaCompra(registro) : CuentaVenta(registro);
            cuenta.Remove("razon_social");
            return Ok(cuenta);
        }

        /// <summary>Purchase payments, or an expense paid when id_ingreso is 0; answers the id of the purchase or expense.</summary>
        [Ruta("POST", "api/SATPLUS/compras/guardar_pagos")]
        object GuardarPagosCompras(Peticion p)
        {
            long id_ingreso = 0;
            foreach (JObject pago in (p.Cuerpo as JArray ?? new JArray()))
            {
                var forma = FormaPago(p, (long?)pago["id_forma_pago"] ?? 0);
                if ((double?)pago["monto"] is double monto && monto > 0) { }
                else throw new ErrorApi("El monto del pago debe ser mayor a 0");
                id_ingreso = (long?)pago["id_ingreso"] ?? 0;
                if (id_ingreso <= 0)
                    id_ingreso = (long)Almacen.Insertar("compras", new JObject
                    {
                        ["id_sucursal"] = Texto(p.Sesion["id_sucursal"]), ["tipo_comprobante"] = "GASTO", ["fecha"] = DateTime.UtcNow.ToString("o"),
                        ["id_empleado"] = pago["id_empleado"], ["total"] = monto, ["notas"] = pago["notas"]
                    })["id"];
                else if (!Compras(p).Any(c => (long)c["id"] == id_ingreso))
                    throw new ErrorApi("La compra no existe");
                Almacen.Insertar("pagos_compras", new JObject
                {
                    ["id_ingreso"] = id_ingreso, ["id_forma_pago"] = forma["id"], ["forma_pago"] = forma["nombre"], ["monto"] = monto,
                    ["notas"] = pago["notas"], ["id_caja"] = pago["id_caja"], ["id_empleado"] = pago["id_empleado"], ["fecha"] = DateTime.UtcNow.ToString("o")
                });
            }
            return Ok(new { numero_ingreso = id_ingreso.ToString() });
        }

        [Ruta("GET", "api/SATPLUS/compras/detalles")]
        object DetalleCompra(Peticion p)
        {
            long.TryParse(p.Q("id_ingreso"), out long id);
            var compra = Compras(p).FirstOrDefault(c => (long)c["id"] == id);
            if (compra == null)
                return Error("La compra no existe");
            var proveedor = Proveedor(compra);
            var empleado = long.TryParse(Texto(compra["id_empleado"]), out long id_empleado) ? Almacen.Obtener("usuarios", id_empleado) : null;
            return Ok(new
            {
                id, numero_ingreso = Texto(compra["numero_ingreso"]), razon_social = Texto(proveedor?["razon_social"]),
                numero_comprobante = Texto(compra["numero_comprobante"]), tipo_comprobante = Texto(compra["tipo_comprobante"]), fecha = compra["fecha"],
                pago_vencimiento = Texto(compra["fecha_vencimiento"]), total = TotalCompra(compra),
                numero_documento = Texto(proveedor?["numero_documento"]), tipo_documento = Texto(proveedor?["tipo_documento"]), nombre_empleado = Texto(empleado?["nombre"]),
                detalles = (compra["productos"] as JArray ?? new JArray()).Select(d => new
                {
                    codigo = Texto(d["codigo"]), descripcion = Texto(d["descripcion"]), categoria = Texto(d["categoria"]), color = Texto(d["color"]),
                    vencimiento_dias = (int?)d["vencimiento_dias"] ?? 0, cantidad = (int?)d["cantidad"] ?? 0, precio = (double?)d["costo"] ?? 0,
                    importe = ((int?)d["cantidad"] ?? 0) * ((double?)d["costo"] ?? 0)
                }).ToList()
            });
        }

        /// <summary>The branch's purchases (expenses left out).</summary>
        List<JObject> Compras(Peticion p) => Almacen.Buscar("compras", "id_sucursal", Texto(p.Sesion["id_sucursal"])).Where(c => Texto(c["tipo_comprobante"]) != "GASTO").ToList();

        JObject Proveedor(JObject compra) => long.TryParse(Texto(compra["id_proveedor"]), out long id) ? Almacen.Obtener("proveedores", id) : null;

        static double TotalCompra(JObject compra) => compra["total"] != null ? (double)compra["total"]
            : (compra["productos"] as JArray ?? new JArray()).Sum(d => ((int?)d["cantidad"] ?? 0) * ((double?)d["costo"] ?? 0));

        JObject CuentaCompra(JObject compra)
        {
            var proveedor = Proveedor(compra);
            var pagos = Almacen.Buscar("pagos_compras", "id_ingreso", (long)compra["id"]);
            string factura = (Texto(compra["tipo_comprobante"]) + " " + Texto(compra["numero_comprobante"])).Trim();
            return Cuenta(compra, TotalCompra(compra), factura, Texto(proveedor?["razon_social"]),
                new JObject { ["id"] = 0, ["nombre"] = Texto(proveedor?["razon_social"]), ["email"] = Texto(proveedor?["email"]), ["telefono"] = Texto(proveedor?["telefono"]),
                    ["codigo_pais"] = "", ["tipo_doc"] = Texto(proveedor?["tipo_documento"]), ["documento"] = Texto(proveedor?["numero_documento"]) },
                pagos.Select(g => new JObject { ["id"] = g["id"], ["fecha"] = g["fecha"], ["titulo_comprobante"] = factura, ["forma_pago"] = g["forma_pago"],
                    ["comprobante"] = Texto(g["notas"]), ["monto"] = g["monto"], ["id_factura"] = compra["id"] }).ToList());
        }

        JObject CuentaVenta(JObject cuenta)
        {
            var cliente = long.TryParse(Texto(cuenta["id_cliente"]), out long id) ? Almacen.Obtener("clientes", id) : null;
            long id_factura = (long)cuenta["id_factura"];
            var venta = Almacen.Obtener("facturas", id_factura);
            var pagos_venta = venta?["pagos"] as JArray ?? new JArray();
            double cambio = pagos_venta.Select(g => (double?)g["cambio"] ?? 0).DefaultIfEmpty(0).Max();
            double pagado = Math.Round(pagos_venta.Sum(g => (double?)g["monto"] ?? 0) - cambio, 2);
            var pagos = new List<JObject>();
            if (pagado > 0)
                pagos.Add(new JObject { ["id"] = id_factura, ["fecha"] = venta["fecha"], ["titulo_comprobante"] = Texto(cuenta["factura"]), ["forma_pago"] = Texto(pagos_venta[0]["nombre"]),
                    ["comprobante"] = Texto(pagos_venta[0]["comprobante"]), ["monto"] = pagado, ["id_factura"] = id_factura });
            foreach (var r in Almacen.Buscar("facturas", "id_sucursal", Texto(cuenta["id_sucursal"]), "id_cuenta_corriente", id_factura))
                pagos.Add(new JObject { ["id"] = r["id"], ["fecha"] = r["fecha"], ["titulo_comprobante"] = Texto(r["tipo_titulo"]) + " " + NumeroCompleto(r),
                    ["forma_pago"] = Texto(r["pagos"]?.FirstOrDefault()?["nombre"]), ["comprobante"] = Texto(r["pagos"]?.FirstOrDefault()?["comprobante"]), ["monto"] = r["total"], ["id_factura"] = r["id"] });
            return Cuenta(cuenta, (double)cuenta["total_factura"], Texto(cuenta["factura"]), Texto(cliente?["nombre"] ?? cuenta["razon_social"]), cliente ?? new JObject { ["id"] = id }, pagos);
        }

        /// <summary>
        /// One account, known by its sale's (or purchase's) id: what is owed (total less the
        /// payments), its state (0 paid, 2 past its due date, else 1) and the days past that date.
        /// </summary>
        static JObject Cuenta(JObject registro, double total, string factura, string razon_social, JObject cliente, List<JObject> pagos)
        {
            double cobrado = pagos.Sum(g => (double)g["monto"]);
            double por_pagar = Math.Round(total - cobrado, 2);
            DateTime? vence = DateTime.TryParse(Texto(registro["fecha_vencimiento"]), out DateTime v) && v.Year > 1 ? v.Date : (DateTime?)null;
            int dias = vence.HasValue ? (DateTime.Today - vence.Value).Days : 0;
            long id_factura = (long?)registro["id_factura"] ?? (long)registro["id"];
            var comprobantes = new JArray(new JObject { ["id"] = id_factura, ["fecha"] = registro["fecha"], ["factura"] = factura, ["total"] = total, ["tipo"] = Texto(registro["tipo"]) });
            return new JObject
            {
                ["id"] = id_factura, ["id_factura"] = id_factura, ["id_cliente"] = cliente["id"], ["razon_social"] = razon_social,
                ["factura"] = factura, ["factura_tipo"] = Texto(registro["tipo"]), ["tipo"] = Texto(registro["tipo"]), ["tipo_comprobante"] = registro["tipo_comprobante"]?.Type == JTokenType.Integer ? (int)registro["tipo_comprobante"] : 0,
                ["factura_punto_venta"] = (long?)registro["factura_punto_venta"] ?? 0, ["factura_numero"] = (long?)registro["factura_numero"] ?? 0,
                ["fecha"] = registro["fecha"], ["fecha_vencimiento"] = vence?.ToString("yyyy-MM-dd"), ["observaciones"] = Texto(registro["observaciones"]),
                ["total_factura"] = total, ["cobrado"] = cobrado, ["por_pagar"] = por_pagar,
                ["estado"] = por_pagar <= 0 ? 0 : dias > 0 ? 2 : 1, ["dias_atrasados"] = dias,
                ["cliente"] = cliente, ["comprobantes"] = comprobantes, ["pagos"] = new JArray(pagos)
            };
        }

        /// <summary>A listing row: the account without its documents.</summary>
        static JObject FilaCuenta(JObject cuenta)
        {
            foreach (var campo in new[] { "cliente", "comprobantes", "pagos", "id" })
                cuenta.Remove(campo);
            return cuenta;
        }
    }
}
