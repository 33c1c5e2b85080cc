// SAT Plus API stand-in, reports (client: SP_Reportes.cs, Reportes), notification templates and the
// sent-notifications list (SP_Notificaciones.cs, Notificaciones_configuracion), logs and error
// reports (SP_Logs.cs, SP_Errores.cs). Every figure is computed from the orders, movements,
// vouchers, expenses, products, purchases and users the other areas store, for the period asked:
// lapso 0 the day of "desde", 1 its month, 2 its year, 3 from "desde" to "hasta"; "empresa" widens
// the branch to every branch of the company.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace SatPlusServer
{
    public partial class SatPlusServer
    {
        [Ruta("GET", "api/SATPLUS/reportes/general")]
        object ReporteGeneral(Peticion p)
        {
            var d = new DatosReporte(this, p);
            var ventas = d.Ventas().ToList();
            var notas = d.Notas().ToList();
            return Ok(new
            {
                equipos_recibidos = d.Ordenes().Count(),
                equipos_entregados = d.Ordenes().Count(o => Es(o["estado"], "entregado")),
                garantias_procesadas = d.Movimientos("garantia").Count(),
                espera_ingreso = d.Ordenes().Count(o => Es(o["estado"], "espera ingreso")),
                devoluciones_realizadas = notas.Count,
                devoluciones_total = notas.Sum(f => (double)f["total"]),
                productos_vendidos = ventas.SelectMany(Lineas).Sum(l => (int?)l["cantidad"] ?? 0),
                total_ventas = ventas.Sum(f => (double)f["total"])
            });
        }

        [Ruta("GET", "api/SATPLUS/reportes/ventas")]
        object ReporteVentas(Peticion p)
        {
            var d = new DatosReporte(this, p);
            var ventas = d.Ventas().ToList();
            var pagos = ventas.SelectMany(f => f["pagos"] as JArray ?? new JArray()).GroupBy(x => Texto(x["nombre"]))
                .Select(g => new { nombre = g.Key, monto = g.Sum(x => ((double?)x["monto"] ?? 0) - ((double?)x["cambio"] ?? 0)) }).OrderByDescending(x => x.monto).ToList();
            return Ok(new
            {
                total_ventas = ventas.Sum(f => (double)f["total"]),
                total_reparaciones = ventas.Where(f => Texto(f["n_orden"]) != "").Sum(f => (double)f["total"]),
                total_productos = ventas.SelectMany(Lineas).Where(l => !d.EsServicio(l)).Sum(l => (double?)l["total"] ?? 0),
                total_servicios = ventas.SelectMany(Lineas).Where(d.EsServicio).Sum(l => (double?)l["total"] ?? 0),
                total_devoluciones = d.Notas().Sum(f => (double)f["total"]),
                utilidad_neta = Math.Round(ventas.SelectMany(Lineas).Sum(l => ((double?)l["total"] ?? 0) - ((double?)l["costo"] ?? 0) * ((int?)l["cantidad"] ?? 0)), 2),
                total_iva = ventas.Where(f => Texto(f["letra"]) == "A").SelectMany(Lineas).Sum(l => (double?)l["iva"] ?? 0),
                max_forma_pago = pagos.FirstOrDefault()?.nombre ?? "",
                pago_top3 = string.Join("\r\n", pagos.Take(3).Select(x => x.nombre + ": " + x.monto.ToString("N2"))),
                total_gastos = d.EnAlcance("gastos").Where(g => d.EnPeriodo(g["fecha"]) && d.DeCaja(g)).Sum(g => (double?)g["monto"] ?? 0)
            });
        }

        [Ruta("GET", "api/SATPLUS/reportes/reparaciones")]
        object ReporteReparaciones(Peticion p)
        {
            var d = new DatosReporte(this, p);
            return Ok(new
            {
                equipos_reparados = d.Movimientos("reparado").Count(),
                equipos_sin_reparacion = d.Movimientos("sin reparacion").Count(),
                equipos_espera_ingreso = d.Movimientos("espera ingreso").Count(),
                equipos_externos = d.Movimientos("externo").Count(),
                equipos_garantia_efectiva = d.Movimientos("garantia").Count(),
                equipos_entregados = d.Movimientos("entregado").Count(),
                equipos_resagados = d.Resagadas().Count(),
                ordenes_listas_sin_entregar = d.Ordenes().Count(o => Es(o["estado"], "reparado") || Es(o["estado"], "sin reparacion"))
            });
        }

        [Ruta("GET", "api/SATPLUS/reportes/stock")]
        object ReporteStock(Peticion p)
        {
            var d = new DatosReporte(this, p);
            var lineas = d.Ventas().SelectMany(Lineas).ToList();
            string MasVendido(bool servicio) => lineas.Where(l => d.EsServicio(l) == servicio).GroupBy(l => Texto(l["descripcion"]))
                .OrderByDescending(g => g.Sum(l => (int?)l["cantidad"] ?? 0)).Select(g => g.Key).FirstOrDefault() ?? "";
            return Ok(new
            {
                productos_vendidos = lineas.Where(l => !d.EsServicio(l)).Sum(l => (int?)l["cantidad"] ?? 0),
                servicios_vendidos = lineas.Where(d.EsServicio).Sum(l => (int?)l["cantidad"] ?? 0),
                productos_stock_bajo = d.StockBajo().Count().ToString(),
                producto_mas_vendido = MasVendido(false),
                servicio_mas_vendido = MasVendido(true),
                top_proveedores = d.TopProveedor()
            });
        }

        [Ruta("GET", "api/SATPLUS/reportes/tecnico")]
        object ReporteTecnico(Peticion p)
        {
            var d = new DatosReporte(this, p);
            long id = long.Parse(p.Q("id_tecnico") ?? "0");
            var suyos = d.De(id).ToList();
            var terminados = suyos.Where(Terminado).ToList();
            var entregados = d.TerminadosEntregados(id).ToList();
            return Ok(new
            {
                equipos_reparados = suyos.Count(m => Es(m["estado"], "reparado")),
                equipos_sin_reparacion = suyos.Count(m => Es(m["estado"], "sin reparacion")),
                equipos_resagados = terminados.Count(m => d.ATiempo(m) == false),
                equipos_reparados_a_tiempo = terminados.Count(m => d.ATiempo(m) == true),
                equipos_devueltos_en_garantia = d.Garantias(id).Count(),
                equipos_garantia_efectiva = suyos.Count(m => Es(m["estado"], "garantia")),
                promedio_movimientos_reparaciones = entregados.Select(m => (double)d.MovimientosHasta(m)).DefaultIfEmpty(0).Average(),
                promedio_horas_reparacion = Math.Round(entregados.Select(d.HorasHasta).DefaultIfEmpty(0).Average(), 2)
            });
        }

        [Ruta("GET", "api/SATPLUS/reportes/ejecutivo")]
        object ReporteEjecutivo(Peticion p)
        {
            var d = new DatosReporte(this, p);
            long id = long.Parse(p.Q("id_ejecutivo") ?? "0");
            var ventas = d.Ventas().Where(f => (long?)f["id_empleado"] == id).ToList();
            var usuario = Almacen.Obtener("usuarios", id);
            double total = ventas.Sum(f => (double)f["total"]);
            return Ok(new
            {
                total_vendido = total,
                total_comisiones = Math.Round(total * PorcentajeComision(usuario, total) / 100, 2),
                productos_vendidos = ventas.SelectMany(Lineas).Where(l => !d.EsServicio(l)).Sum(l => (double?)l["total"] ?? 0),
                servicios_vendidos = ventas.SelectMany(Lineas).Where(d.EsServicio).Sum(l => (double?)l["total"] ?? 0),
                total_devoluciones = d.Notas().Where(f => (long?)f["id_empleado"] == id).Sum(f => (double)f["total"]),
                total_vendido_ordenes = ventas.Where(f => Texto(f["n_orden"]) != "").Sum(f => (double)f["total"])
            });
        }

        [Ruta("GET", "api/SATPLUS/reportes/compras")]
        object ReporteCompras(Peticion p)
        {
            var d = new DatosReporte(this, p);
            var compras = d.Compras().ToList();
            var mejor = compras.OrderByDescending(d.Utilidad).FirstOrDefault();
            return Ok(new
            {
                top_proveedores = d.TopProveedor(),
                productos_mas_comprados = compras.SelectMany(Lineas).GroupBy(l => d.Descripcion(l)).OrderByDescending(g => g.Sum(l => (int?)l["cantidad"] ?? 0))
                    .Select(g => g.Key + " (" + g.Sum(l => (int?)l["cantidad"] ?? 0) + ")").FirstOrDefault() ?? "",
                top_compras = compras.Sum(TotalCompra).ToString("N2"),
                top_utilidad = mejor == null ? "" : (Texto(mejor["tipo_comprobante"]) + " " + Texto(mejor["numero_comprobante"])).Trim() + ": " + d.Utilidad(mejor).ToString("N2")
            });
        }

        [Ruta("GET", "api/SATPLUS/reportes/clientes")]
        object ReporteClientes(Peticion p)
        {
            var d = new DatosReporte(this, p);
            long id = long.Parse(p.Q("id_cliente") ?? "0");
            var ordenes = d.Ordenes().Where(o => (long?)o["cliente"]?["id"] == id).ToList();
            var ventas = d.Ventas().Where(f => (long?)f["cliente"]?["id"] == id).ToList();
            return Ok(new
            {
                ordenes_procesadas = ordenes.Count,
                equipos_recibidos_en_garantia = ordenes.Count(o => d.MovimientosDe(o).Any(m => Es(m["estado"], "garantia"))),
                equipos_propiedad_cliente = d.EnAlcance("ordenes").Where(o => (long?)o["cliente"]?["id"] == id).Select(o => Texto(o["equipo"]?["id"])).Distinct().Count(),
                ventas_realizadas = ventas.Count,
                devoluciones_realizadas = d.Notas().Count(f => (long?)f["cliente"]?["id"] == id),
                productos_vendidos = ventas.SelectMany(Lineas).Where(l => !d.EsServicio(l)).Sum(l => (int?)l["cantidad"] ?? 0),
                servicios_vendidos = ventas.SelectMany(Lineas).Where(d.EsServicio).Sum(l => (int?)l["cantidad"] ?? 0)
            });
        }

        /// <summary>
        /// The detail of a card to print: the header and, under the name its layout reads, the rows
        /// behind that card's figure for the period and filters asked (the technician or seller in
        /// id_usuario, the customer in id_cliente); the other lists are not sent.
        /// </summary>
        [Ruta("GET", "api/SATPLUS/reportes/detalles")]
        object ReporteDetalles(Peticion p)
        {
            var d = new DatosReporte(this, p);
            int id = int.Parse(p.Q("id_reporte") ?? "0");
            long id_usuario = long.Parse(p.Q("id_usuario") ?? "0"), id_cliente = long.Parse(p.Q("id_cliente") ?? "0");
            var empresa = Almacen.BuscarUno("empresas", "id_empresa", Empresa(p));
            var sucursal = Almacen.BuscarUno("sucursales", "id_sucursal", Sucursal(p));
            var (lista, titulo, filas) = Detalle(d, id, id_usuario, id_cliente);
            var respuesta = new JObject
            {
                ["encabezado"] = new JObject
                {
                    ["empresa"] = empresa?["nombre_empresa"], ["id_empresa"] = Empresa(p), ["nombre_sucursal"] = sucursal?["nombre"], ["direccion_sucursal"] = sucursal?["direccion"],
                    ["titulo_reporte"] = titulo, ["ejecutivo_generador"] = Almacen.Obtener("usuarios", (long)p.Sesion["id_usuario"])?["nombre"],
                    ["ejecutivo_reporte"] = id_usuario > 0 ? Almacen.Obtener("usuarios", id_usuario)?["nombre"] : null,
                    ["desde"] = d.Desde.ToString("s"), ["hasta"] = d.Hasta.ToString("s"), ["lapso_reporte"] = new[] { "Dia", "Mes", "Año", "Personalizado" }[Math.Min(3, Math.Max(0, d.Lapso))]
                }
            };
            if (lista != null)
                respuesta[lista] = new JArray(filas.ToArray());
            return Ok(respuesta);
        }

        /// <summary>The list card id_reporte prints (as Reportes numbers them), its title and rows, computed as the card's figure is.</summary>
        (string, string, IEnumerable<JObject>) Detalle(DatosReporte d, int id, long id_usuario, long id_cliente)
        {
            bool DelCliente(JObject r) => (long?)r["cliente"]?["id"] == id_cliente;
            bool DelVendedor(JObject f) => (long?)f["id_empleado"] == id_usuario;
            var suyos = d.De(id_usuario);
            var lineas_vendidas = d.Ventas().SelectMany(Lineas);
            var ventas_suyas = d.Ventas().Where(DelVendedor);
            double porcentaje = PorcentajeComision(Almacen.Obtener("usuarios", id_usuario), ventas_suyas.Sum(f => (double)f["total"]));
            var pagos = d.Ventas().SelectMany(f => (f["pagos"] as JArray ?? new JArray()).Select(x => new { f, x })).ToList();
            string top_pago = pagos.GroupBy(v => Texto(v.x["nombre"])).OrderByDescending(g => g.Sum(v => Pagado(v.x))).Select(g => g.Key).FirstOrDefault();
            string top_proveedor = d.TopProveedor();
            switch (id)
            {
                case 1: return ("reporte_reparaciones_1", "Equipos Recibidos", d.Ordenes().Select(o => FilaOrden(o)));
                case 2: return ("reporte_reparaciones_1", "Equipos Entregados", d.Ordenes().Where(o => Es(o["estado"], "entregado")).Select(o => FilaOrden(o)));
                case 3: return ("reporte_reparaciones_2", "Garantias Efectivas", d.Movimientos("garantia").Select(m => FilaOrden(d.Orden(m), m)));
                case 4: return ("reporte_reparaciones_3", "Equipos en Espera Ingreso", d.Ordenes().Where(o => Es(o["estado"], "espera ingreso")).Select(o => FilaOrden(o, null,
                    Texto(d.MovimientosDe(o).LastOrDefault(m => Es(m["estado"], "espera ingreso"))?["descripcion"]))));
                case 5: case 11: return ("reporte_ventas_1", "Devoluciones Realizadas", d.Notas().Select(f => FilaComprobante(f)));
                case 6: return ("reporte_ventas_1", "Ventas", d.Ventas().Select(f => FilaComprobante(f)));
                case 7: return ("reporte_stock_1", "Productos y Servicios Vendidos", Vendidos(d, lineas_vendidas));
                case 8: return ("reporte_ventas_2", "Reparaciones Cobradas", d.Ventas().Where(f => Texto(f["n_orden"]) != "").Select(f => FilaComprobante(f)));
                case 9: return ("reporte_ventas_1", "Productos Vendidos", PorTipo(d, d.Ventas(), false));
                case 10: return ("reporte_ventas_1", "Servicios Vendidos", PorTipo(d, d.Ventas(), true));
                case 12: return ("reporte_ventas_3", "Utilidad de las Ventas", d.Ventas().Select(f =>
                {
                    var fila = FilaComprobante(f);
                    double precio = Lineas(f).Sum(l => (double?)l["total"] ?? 0), costo = Lineas(f).Sum(l => ((double?)l["costo"] ?? 0) * ((int?)l["cantidad"] ?? 0));
                    fila["total_precio"] = precio; fila["total_costo"] = costo; fila["total_utilidad"] = Math.Round(precio - costo, 2);
                    return fila;
                }));
                case 13: return ("reporte_ventas_4", "IVA Facturado", d.Ventas().Where(f => Texto(f["letra"]) == "A").SelectMany(f => Lineas(f).Select(l =>
                {
                    var fila = FilaComprobante(f);
                    fila["codigo"] = l["codigo_producto"]; fila["descripcion"] = d.Descripcion(l); fila["tipo_iva"] = (double?)l["tipo_iva"] ?? 0; fila["total"] = (double?)l["total"] ?? 0; fila["total_iva"] = (double?)l["iva"] ?? 0;
                    return fila;
                })));
                case 14: return ("reporte_ventas_5", "Ventas pagadas con " + top_pago, pagos.Where(v => Texto(v.x["nombre"]) == top_pago).Select(v => FilaComprobante(v.f, Pagado(v.x))));
                case 15: return ("reporte_ventas_6", "Pagos Procesados", pagos.Select(v =>
                {
                    var fila = FilaComprobante(v.f, Pagado(v.x));
                    fila["comprobante"] += " (" + Texto(v.x["nombre"]) + ")";
                    return fila;
                }));
                case 16: return ("reporte_ventas_7", "Gastos Procesados", d.EnAlcance("gastos").Where(g => d.EnPeriodo(g["fecha"]) && d.DeCaja(g)).Select(g => new JObject
                {
                    ["id"] = g["id"], ["fecha"] = g["fecha"], ["comprobante"] = g["descripcion"], ["nombre_cliente"] = g["forma_pago"],
                    ["ejecutivo_venta"] = Texto(Almacen.Obtener("usuarios", (long?)g["id_empleado"] ?? 0)?["nombre"]), ["total"] = g["monto"]
                }));
                case 17: return ("reporte_reparaciones_1", "Equipos Reparados", d.Movimientos("reparado").Select(m => FilaOrden(d.Orden(m), m)));
                case 18: return ("reporte_reparaciones_1", "Equipos Sin Reparacion", d.Movimientos("sin reparacion").Select(m => FilaOrden(d.Orden(m), m)));
                case 19: return ("reporte_reparaciones_1", "Equipos en Externo", d.Movimientos("externo").Select(m => FilaOrden(d.Orden(m), m)));
                case 20: return ("reporte_reparaciones_4", "Equipos Resagados", d.Resagadas().Select(o => FilaPuntualidad(d, o, d.MovimientosDe(o).FirstOrDefault(Terminado))));
                case 21: return ("reporte_reparaciones_1", "Equipos Sin Entregar", d.Ordenes().Where(o => Es(o["estado"], "reparado") || Es(o["estado"], "sin reparacion")).Select(o => FilaOrden(o)));
                case 22: return ("reporte_stock_1", "Productos Vendidos", Vendidos(d, lineas_vendidas.Where(l => !d.EsServicio(l))));
                case 23: return ("reporte_stock_1", "Servicios Vendidos", Vendidos(d, lineas_vendidas.Where(d.EsServicio)));
                case 24: return ("reporte_stock_2", "Productos con Stock Minimo", d.StockBajo().Select(x => FilaProducto(x, d.Stock(x))));
                case 25: return ("reporte_stock_3", "Productos Mas Vendidos", Vendidos(d, lineas_vendidas.Where(l => !d.EsServicio(l))).OrderByDescending(x => (int)x["cantidad"]));
                case 26: return ("reporte_stock_3", "Servicios Mas Vendidos", Vendidos(d, lineas_vendidas.Where(d.EsServicio)).OrderByDescending(x => (int)x["cantidad"]));
                case 27: return ("reporte_stock_4", "Productos de " + top_proveedor, Vendidos(d, d.Compras().Where(c => Texto(d.Proveedor(c)?["razon_social"]) == top_proveedor).SelectMany(Lineas)));
                case 28: return ("reporte_reparaciones_1", "Equipos Reparados", suyos.Where(m => Es(m["estado"], "reparado")).Select(m => FilaOrden(d.Orden(m), m)));
                case 29: return ("reporte_reparaciones_1", "Equipos Sin Reparacion", suyos.Where(m => Es(m["estado"], "sin reparacion")).Select(m => FilaOrden(d.Orden(m), m)));
                case 30: return ("reporte_reparaciones_4", "Equipos Resagados", suyos.Where(m => Terminado(m) && d.ATiempo(m) == false).Select(m => FilaPuntualidad(d, d.Orden(m), m)));
                case 31: return ("reporte_reparaciones_4", "Equipos Reparados a Tiempo", suyos.Where(m => Terminado(m) && d.ATiempo(m) == true).Select(m => FilaPuntualidad(d, d.Orden(m), m)));
                case 32: return ("reporte_tecnico_1", "Equipos Reparados que vuelven en Garantia", d.Garantias(id_usuario).Select(o => new JObject
                {
                    ["id"] = o["id"], ["orden_garantia"] = o["n_orden"], ["fecha"] = o["fecha"], ["equipo"] = Equipo(o), ["observacion_entrada_garantia"] = o["reparacion_solicitada"],
                    ["orden_reparacion_anterior"] = d.Asociada(o)["n_orden"], ["detalle_reparacion_anterior"] = d.MovimientosDe(d.Asociada(o)).LastOrDefault(Terminado)?["descripcion"]
                }));
                case 33: return ("reporte_tecnico_2", "Equipos Reparados por Garantia", suyos.Where(m => Es(m["estado"], "garantia")).Select(m => FilaGarantia(d, m)));
                case 47: return ("reporte_tecnico_2", "Ordenes con Garantia Efectiva", d.Movimientos("garantia").Where(m => DelCliente(d.Orden(m))).Select(m => FilaGarantia(d, m)));
                case 34: return ("reporte_tecnico_3", "Movimientos hasta reparar", d.TerminadosEntregados(id_usuario).Select(m => FilaOrden(d.Orden(m), m, null, "numero_movimientos", d.MovimientosHasta(m))));
                case 35: return ("reporte_tecnico_4", "Horas desde recepcion hasta reparacion", d.TerminadosEntregados(id_usuario).Select(m => FilaOrden(d.Orden(m), m, null, "horas_invertidas", (int)Math.Round(d.HorasHasta(m)))));
                case 36: return ("reporte_ventas_1", "Ventas del Ejecutivo", ventas_suyas.Select(f => FilaComprobante(f)));
                case 37: return ("reporte_ejecutivo_1", "Comision por Ventas", ventas_suyas.Select(f =>
                {
                    var fila = FilaComprobante(f);
                    fila["total_comision"] = Math.Round((double)f["total"] * porcentaje / 100, 2);
                    return fila;
                }));
                case 38: return ("reporte_ventas_1", "Productos Vendidos por el Ejecutivo", PorTipo(d, ventas_suyas, false));
                case 39: return ("reporte_ventas_1", "Servicios Vendidos por el Ejecutivo", PorTipo(d, ventas_suyas, true));
                case 40: return ("reporte_ventas_1", "Devoluciones del Ejecutivo", d.Notas().Where(DelVendedor).Select(f => FilaComprobante(f)));
                case 41: return ("reporte_ventas_1", "Cobrado en Ordenes por el Ejecutivo", ventas_suyas.Where(f => Texto(f["n_orden"]) != "").Select(f => FilaComprobante(f)));
                case 42: return ("reporte_compras_1", "Compras por Proveedor", d.Compras().OrderBy(c => Texto(d.Proveedor(c)?["razon_social"]) != top_proveedor).Select(c => FilaCompra(d, c)));
                case 43: return ("reporte_compras_2", "Productos Comprados", d.Compras().SelectMany(Lineas).GroupBy(l => (long?)l["id_producto"] ?? 0).Select(g =>
                {
                    var fila = FilaProducto(d.Producto(g.First()) ?? new JObject { ["descripcion"] = d.Descripcion(g.First()) }, g.Sum(l => (int?)l["cantidad"] ?? 0));
                    fila["precio_ingreso"] = g.Sum(l => ((int?)l["cantidad"] ?? 0) * ((double?)l["costo"] ?? 0));
                    return fila;
                }).OrderByDescending(x => (int)x["cantidad"]));
                case 44: return ("reporte_compras_3", "Compras", d.Compras().Select(c => FilaCompra(d, c)));
                case 45: return ("reporte_compras_4", "Compras por Utilidad", d.Compras().OrderByDescending(d.Utilidad).Select(c => FilaCompra(d, c)));
                case 46: return ("reporte_clientes_1", "Ordenes del Cliente", d.Ordenes().Where(DelCliente).Select(o => FilaOrden(o)));
                case 48: return ("reporte_clientes_2", "Equipos del Cliente", d.EnAlcance("ordenes").Where(DelCliente).GroupBy(o => Texto(o["equipo"]?["id"])).Select(g => new JObject
                {
                    ["id"] = g.Last()["equipo"]?["id"], ["fecha"] = g.Last()["fecha"], ["documento"] = g.Last()["cliente"]?["documento"], ["nombre_cliente"] = g.Last()["cliente"]?["nombre"],
                    ["comprobante"] = Equipo(g.Last()), ["ejecutivo_venta"] = string.Join(", ", g.Select(o => Texto(o["n_orden"])))
                }));
                case 49: return ("reporte_ventas_1", "Ventas al Cliente", d.Ventas().Where(DelCliente).Select(f => FilaComprobante(f)));
                case 50: return ("reporte_ventas_1", "Devoluciones del Cliente", d.Notas().Where(DelCliente).Select(f => FilaComprobante(f)));
                case 51: return ("reporte_clientes_3", "Productos Vendidos al Cliente", PorTipo(d, d.Ventas().Where(DelCliente), false));
                case 52: return ("reporte_clientes_3", "Servicios Vendidos al Cliente", PorTipo(d, d.Ventas().Where(DelCliente), true));
                default: return (null, "Reporte " + id, null);
            }
        }

        static string Equipo(JObject o) => (Texto(o["equipo"]?["marca"]) + " " + Texto(o["equipo"]?["modelo"])).Trim();

        /// <summary>An order's row; with a movement, the movement's date and state (estado_actual stays the order's).</summary>
        static JObject FilaOrden(JObject o, JObject m = null, string faltante = null, string campo = null, int valor = 0)
        {
            var fila = new JObject
            {
                ["id"] = o["id"], ["n_orden"] = o["n_orden"], ["fecha"] = (m ?? o)["fecha"], ["documento"] = o["cliente"]?["documento"], ["nombre"] = o["cliente"]?["nombre"],
                ["equipo"] = Equipo(o), ["estado"] = (m ?? o)["estado"], ["estado_actual"] = o["estado"], ["descripcion"] = m?["descripcion"], ["faltante"] = faltante
            };
            if (campo != null) fila[campo] = valor;
            return fila;
        }

        static JObject FilaGarantia(DatosReporte d, JObject m)
        {
            var o = d.Orden(m);
            var fila = FilaOrden(o, m);
            fila["reparacion_solicitada"] = o["reparacion_solicitada"];
            fila["descripcion_reparacion_garantia"] = m["descripcion"];
            return fila;
        }

        /// <summary>When the order was finished against its agreed date (the row leaves out a date it lacks).</summary>
        static JObject FilaPuntualidad(DatosReporte d, JObject o, JObject terminado)
        {
            var fila = new JObject { ["id"] = o["id"], ["n_orden"] = o["n_orden"], ["fecha"] = o["fecha"], ["nombre"] = o["cliente"]?["nombre"], ["equipo"] = Equipo(o) };
            if (terminado != null) fila["fecha_entregado"] = terminado["fecha"];
            if (Texto(o["fecha_pactada"]) != "")
            {
                fila["fecha_pactada"] = o["fecha_pactada"];
                fila["horas_diferencia"] = (int)Math.Round(((terminado == null ? DateTime.UtcNow : Fecha(terminado["fecha"])) - Fecha(o["fecha_pactada"])).TotalHours);
            }
            return fila;
        }

        static JObject FilaComprobante(JObject f, double? total = null) => new JObject
        {
            ["id"] = f["id"], ["fecha"] = f["fecha"], ["documento"] = f["cliente"]?["documento"], ["nombre_cliente"] = f["cliente"]?["nombre"],
            ["comprobante"] = Texto(f["tipo_titulo"]) + " " + NumeroCompleto(f), ["ejecutivo_venta"] = f["empleado"], ["n_orden"] = f["n_orden"], ["total"] = total ?? (double)f["total"]
        };

        /// <summary>The vouchers with lines of products (or services), each with what those lines total.</summary>
        static IEnumerable<JObject> PorTipo(DatosReporte d, IEnumerable<JObject> comprobantes, bool servicio) => comprobantes.Where(f => Lineas(f).Any(l => d.EsServicio(l) == servicio))
            .Select(f => FilaComprobante(f, Lineas(f).Where(l => d.EsServicio(l) == servicio).Sum(l => (double?)l["total"] ?? 0)));

        static JObject FilaProducto(JObject x, int cantidad) => new JObject
        {
            ["id"] = x["id"], ["codigo"] = x["codigo"], ["descripcion"] = x["descripcion"], ["categoria"] = x["categoria"], ["color"] = x["color"], ["cantidad"] = cantidad, ["costo"] = (double?)x["costo"] ?? 0, ["precio"] = (double?)x["precio1"] ?? 0
        };

        /// <summary>One row per product of the lines, with the quantity they add up to.</summary>
        static IEnumerable<JObject> Vendidos(DatosReporte d, IEnumerable<JToken> lineas) => lineas.GroupBy(l => (long?)l["id_producto"] ?? 0)
            .Select(g => FilaProducto(d.Producto(g.First()) ?? new JObject { ["descripcion"] = d.Descripcion(g.First()) }, g.Sum(l => (int?)l["cantidad"] ?? 0)));

        JObject FilaCompra(DatosReporte d, JObject c) => new JObject
        {
            ["id"] = c["id"], ["fecha"] = c["fecha"], ["id_fiscal"] = d.Proveedor(c)?["id_fiscal"], ["razon_social"] = d.Proveedor(c)?["razon_social"],
            ["tipo_comprobante"] = c["tipo_comprobante"], ["numero_comprobante"] = c["numero_comprobante"], ["numero_ingreso"] = c["id"],
            ["ingresos"] = Lineas(c).Sum(l => (int?)l["cantidad"] ?? 0), ["cantidad"] = Lineas(c).Sum(l => (int?)l["cantidad"] ?? 0),
            ["empleado"] = Texto(Almacen.Obtener("usuarios", (long?)c["id_empleado"] ?? 0)?["nombre"]), ["total"] = TotalCompra(c), ["precio_ingreso"] = TotalCompra(c), ["top_utilidad"] = d.Utilidad(c)
        };

        static double Pagado(JToken pago) => ((double?)pago["monto"] ?? 0) - ((double?)pago["cambio"] ?? 0);

        // ---- Notification templates: the branch's notificacion_plantilla_* fields, read by the order mails ----

        static readonly string[] Plantillas = { "notificacion_plantilla_bienvenida", "notificacion_plantilla_reparado", "notificacion_plantilla_sin_reparacion",
            "notificacion_plantilla_autorizar", "notificacion_plantilla_externo" };

        [Ruta("GET", "api/SATPLUS/notificaciones/plantillas")]
        object ObtenerPlantilla(Peticion p)
        {
            var sucursal = Almacen.BuscarUno("sucursales", "id_sucursal", Sucursal(p));
            return Ok(new { cuerpo = Texto(sucursal[Plantilla(p)]), via_notificacion_movil = Texto(sucursal["via_notificacion_movil"]) });
        }

        [Ruta("POST", "api/SATPLUS/notificaciones/plantillas")]
        object GuardarPlantilla(Peticion p)
        {
            var sucursal = Almacen.BuscarUno("sucursales", "id_sucursal", Sucursal(p));
            sucursal[Plantilla(p)] = Texto(p.Objeto["cuerpo"]);
            sucursal["via_notificacion_movil"] = Texto(p.Objeto["via_notificacion_movil"]);
            Almacen.Guardar("sucursales", sucursal);
            return Ok(new { message = "Plantilla guardada" });
        }

        static string Plantilla(Peticion p) => int.TryParse(p.Q("tipo_plantilla"), out int t) && t >= 0 && t < Plantillas.Length ? Plantillas[t] : throw new ErrorApi("Tipo de plantilla invalido");

        /// <summary>Mails the server sent for the branch in the period, by order number or recipient (tipo_busqueda 1 and 2).</summary>
        [Ruta("POST", "api/SATPLUS/notificaciones/listar")]
        object ListarNotificaciones(Peticion p)
        {
            DateTime desde = Dia(p.Objeto["desde"]), hasta = Dia(p.Objeto["hasta"]);
            string orden = Texto(p.Objeto["orden"]), destinatario = Texto(p.Objeto["destinatario"]);
            return Ok(Almacen.Buscar("correos").Where(c => Dia(c["fecha"]) >= desde && Dia(c["fecha"]) <= hasta)
                .Where(c => p.Q("tipo_busqueda") != "1" || Texto(c["datos"]).Contains(orden))
                .Where(c => p.Q("tipo_busqueda") != "2" || Texto(c["para"]).Contains(destinatario))
                .Select(c => new { id = c["id"], fecha = c["fecha"], destinatario = string.Join(", ", (c["para"] as JArray ?? new JArray()).Select(Texto)), mensaje = Texto(c["datos"]).Split('\n').Select(l => l.Trim()).FirstOrDefault(l => l.StartsWith("Subject:")) ?? "", plataforma = "email" }).ToList());
        }

        // ---- Logs and error reports ----

        [Ruta("POST", "api/SATPLUS/errores/SAT")]
        object ReportarError(Peticion p)
        {
            var error = (JObject)p.Objeto.DeepClone();
            error["id_usuario"] = p.Sesion["id_usuario"];
            error["id_sucursal"] = p.Sesion["id_sucursal"];
            error["fecha"] = DateTime.UtcNow.ToString("o");
            return Ok(new { id = Almacen.Insertar("errores", error)["id"], message = "Error reportado" });
        }

        [Ruta("GET", "api/SATPLUS/logs/usuarios")]
        object LogsUsuarios(Peticion p) => Ok(Almacen.Buscar("usuarios", "id_empresa", Empresa(p)).Select(u => new { id = u["id"], nombre = u["nombre"], usuario = u["usuario"] }).ToList());

        [Ruta("GET", "api/SATPLUS/logs/sesiones")]
        object LogsSesiones(Peticion p) => Ok(Almacen.Buscar("sesiones").Where(s => Texto(s["id_usuario"]) == p.Q("id_usuario") && (p.Q("id_sucursal") == "" || Texto(s["id_sucursal"]) == p.Q("id_sucursal")))
            .Select(s => new { id = s["id"], id_session = s["id_session"], fecha = s["fecha"], id_sucursal = s["id_sucursal"] }).ToList());

        [Ruta("GET", "api/SATPLUS/logs")]
        object LogsDetalles(Peticion p) => Ok(Almacen.Buscar("errores").Where(e => Texto(e["id_usuario"]) == p.Q("id_usuario")).ToList());

        // ---- Helpers ----

        /// <summary>The percentage of the highest scale of the user's commission plan that the sales total reaches (as the payroll computes it).</summary>
        double PorcentajeComision(JObject usuario, double total)
        {
            var comision = Almacen.Obtener("comisiones", (long?)usuario?["id_comision"] ?? 0);
            return (comision?["escalas"] as JArray ?? new JArray()).Where(e => (double)e["limite"] <= total).OrderBy(e => (double)e["limite"]).Select(e => (double)e["porcentaje"]).LastOrDefault();
        }

        static IEnumerable<JToken> Lineas(JObject registro) => registro["productos"] as JArray ?? new JArray();

        static bool Terminado(JObject m) => Es(m["estado"], "reparado") || Es(m["estado"], "sin reparacion");

        static bool Es(JToken estado, string nombre) => Texto(estado).ToLowerInvariant().Replace("ó", "o") == nombre;

        static DateTime Dia(JToken t) => t is JValue v && v.Value is DateTime f ? f.Date : Fecha(t).ToLocalTime().Date;

        /// <summary>The records of one report request: the period and the branches it covers.</summary>
        class DatosReporte
        {
            readonly SatPlusServer s;
            readonly Peticion p;
            readonly HashSet<string> sucursales;
            public readonly DateTime Desde, Hasta;
            public readonly int Lapso;
            readonly long id_punto_venta, id_forma_pago;

            public DatosReporte(SatPlusServer servidor, Peticion peticion)
            {
                s = servidor;
                p = peticion;
                Desde = DateTime.ParseExact(p.Q("desde"), "yyyy-MM-dd", CultureInfo.InvariantCulture);
                Hasta = DateTime.ParseExact(p.Q("hasta"), "yyyy-MM-dd", CultureInfo.InvariantCulture);
                Lapso = int.Parse(p.Q("lapso") ?? "0");
                if (Lapso == 0) Hasta = Desde;
                if (Lapso == 1) { Desde = new DateTime(Desde.Year, Desde.Month, 1); Hasta = Desde.AddMonths(1).AddDays(-1); }
                if (Lapso == 2) { Desde = new DateTime(Desde.Year, 1, 1); Hasta = Desde.AddYears(1).AddDays(-1); }
                sucursales = p.Q("empresa") == "True"
                    ? new HashSet<string>(s.Almacen.Buscar("sucursales", "id_empresa", Empresa(p)).Select(x => Texto(x["id_sucursal"])))
                    : new HashSet<string> { Sucursal(p) };
                long.TryParse(p.Q("id_punto_venta"), out id_punto_venta);
                long.TryParse(p.Q("id_forma_pago"), out id_forma_pago);
            }

            public bool EnPeriodo(JToken fecha) => Dia(fecha) >= Desde && Dia(fecha) <= Hasta;
            public bool DeCaja(JObject r) => id_punto_venta == 0 || (long?)r["id_caja"] == id_punto_venta;
            public IEnumerable<JObject> EnAlcance(string coleccion) => s.Almacen.Buscar(coleccion).Where(r => sucursales.Contains(Texto(r["id_sucursal"])));

            IEnumerable<JObject> Comprobantes() => EnAlcance("facturas").Where(f => EnPeriodo(f["fecha"]) && DeCaja(f)
                && (id_forma_pago == 0 || (f["pagos"] as JArray ?? new JArray()).Any(x => (long?)x["id_forma_pago"] == id_forma_pago)));
            public IEnumerable<JObject> Ventas() => Comprobantes().Where(f => !EsNotaCredito((int)f["tipo_comprobante"]) && !EsRecibo((int)f["tipo_comprobante"]) && (int)f["tipo_comprobante"] != 1003);
            public IEnumerable<JObject> Notas() => Comprobantes().Where(f => EsNotaCredito((int)f["tipo_comprobante"]));

            public IEnumerable<JObject> Ordenes() => EnAlcance("ordenes").Where(o => EnPeriodo(o["fecha"]));
            public JObject Orden(JObject movimiento) => s.Almacen.Obtener("ordenes", (long)movimiento["id_orden"]);
            public List<JObject> MovimientosDe(JObject orden) => s.Almacen.Buscar("movimientos", "id_orden", (long)orden["id"]);

            /// <summary>Movements of the period (of one state when given) on the orders of the branches.</summary>
            public IEnumerable<JObject> Movimientos(string estado)
            {
                var ordenes = new HashSet<long>(EnAlcance("ordenes").Select(o => (long)o["id"]));
                return s.Almacen.Buscar("movimientos").Where(m => ordenes.Contains((long?)m["id_orden"] ?? 0) && EnPeriodo(m["fecha"]) && (estado == null || Es(m["estado"], estado)));
            }

            /// <summary>
            /// Orders of the period received in warranty (condicion) whose associated order (its number, ordenes_asociadas) the
            /// technician finished, as Reparado or Sin Reparacion.
            /// </summary>
            public IEnumerable<JObject> Garantias(long id_tecnico) => Ordenes().Where(o => Texto(o["condicion"]) != "" && Asociada(o) is JObject a
                && MovimientosDe(a).Any(m => (long?)m["id_empleado"] == id_tecnico && Terminado(m)));
            public JObject Asociada(JObject garantia) => EnAlcance("ordenes").FirstOrDefault(o => Texto(o["id_sucursal"]) == Texto(garantia["id_sucursal"]) && Texto(o["n_orden"]) == Texto(garantia["ordenes_asociadas"]).Trim());

            /// <summary>The technician's movements of the period.</summary>
            public IEnumerable<JObject> De(long id_empleado) => Movimientos(null).Where(m => (long?)m["id_empleado"] == id_empleado);
            /// <summary>Whether a finishing movement came by the agreed date (null: the order has none).</summary>
            public bool? ATiempo(JObject terminado) => Pactada(Orden(terminado)) is DateTime f ? Dia(terminado["fecha"]) <= f : (bool?)null;
            /// <summary>On each order delivered in the period, its last Reparado or Sin Reparacion movement when the technician made it (what his averages are based on).</summary>
            public IEnumerable<JObject> TerminadosEntregados(long id_tecnico) => Movimientos("entregado").Select(m => (long)m["id_orden"]).Distinct()
                .Select(o => s.Almacen.Buscar("movimientos", "id_orden", o).LastOrDefault(Terminado)).Where(m => m != null && (long?)m["id_empleado"] == id_tecnico);
            public int MovimientosHasta(JObject m) => MovimientosDe(Orden(m)).Count(x => (long)x["id"] <= (long)m["id"]);
            public double HorasHasta(JObject m) => (Fecha(m["fecha"]) - Fecha(Orden(m)["fecha"])).TotalHours;
            public int Stock(JObject producto) => sucursales.Sum(k => (int?)producto["stock"]?[k] ?? 0);

            public DateTime? Pactada(JObject orden) => Texto(orden?["fecha_pactada"]) == "" ? (DateTime?)null : Dia(orden["fecha_pactada"]);

            /// <summary>Orders whose agreed date falls in the period and passed without them being repaired or delivered.</summary>
            public IEnumerable<JObject> Resagadas() => EnAlcance("ordenes").Where(o => Pactada(o) is DateTime f && f >= Desde && f <= Hasta && f < DateTime.Today
                && !MovimientosDe(o).Any(m => (Es(m["estado"], "reparado") || Es(m["estado"], "sin reparacion") || Es(m["estado"], "entregado")) && Dia(m["fecha"]) <= f));

            public JObject Producto(JToken linea) => (long?)linea["id_producto"] is long id && id > 0 ? s.Almacen.Obtener("productos", id) : null;
            public bool EsServicio(JToken linea) => Texto(Producto(linea)?["tipo"]).ToLowerInvariant() == "servicio";
            public string Descripcion(JToken linea) => Texto(linea["descripcion"]) != "" ? Texto(linea["descripcion"]) : Texto(Producto(linea)?["descripcion"]);

            public IEnumerable<JObject> StockBajo() => s.Almacen.Buscar("productos", "id_empresa", Empresa(p))
                .Where(x => Texto(x["tipo"]).ToLowerInvariant() != "servicio" && Stock(x) < ((int?)x["stock_minimo"] ?? 0));

            public IEnumerable<JObject> Compras() => EnAlcance("compras").Where(c => Texto(c["tipo_comprobante"]) != "GASTO" && EnPeriodo(c["fecha"]));
            public JObject Proveedor(JObject compra) => long.TryParse(Texto(compra["id_proveedor"]), out long id) ? s.Almacen.Obtener("proveedores", id) : null;
            public string TopProveedor() => Compras().GroupBy(c => Texto(Proveedor(c)?["razon_social"])).OrderByDescending(g => g.Count()).Select(g => g.Key).FirstOrDefault() ?? "";

            /// <summary>What the purchased goods sell for at their first price, less what they cost.</summary>
            public double Utilidad(JObject compra) => Math.Round(Lineas(compra).Sum(l => ((int?)l["cantidad"] ?? 0) * (((double?)Producto(l)?["precio1"] ?? 0) - ((double?)l["costo"] ?? 0))), 2);
        }
    }
}
