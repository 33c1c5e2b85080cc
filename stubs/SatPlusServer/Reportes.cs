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
            var suyos = d.Movimientos(null).Where(m => (long?)m["id_empleado"] == id).ToList();
            var terminados = suyos.Where(m => Es(m["estado"], "reparado") || Es(m["estado"], "sin reparacion")).ToList();
            var ordenes = terminados.Select(m => d.Orden(m)).ToList();
            return Ok(new
            {
                equipos_reparados = suyos.Count(m => Es(m["estado"], "reparado")),
                equipos_sin_reparacion = suyos.Count(m => Es(m["estado"], "sin reparacion")),
                equipos_resagados = terminados.Count(m => d.Pactada(d.Orden(m)) is DateTime f && Dia(m["fecha"]) > f),
                equipos_reparados_a_tiempo = terminados.Count(m => d.Pactada(d.Orden(m)) is DateTime f && Dia(m["fecha"]) <= f),
                equipos_devueltos_en_garantia = d.Ordenes().Count(o => ((bool?)o["garantia"] ?? false) && d.MovimientosDe(o).Any(m => (long?)m["id_empleado"] == id)),
                equipos_garantia_efectiva = suyos.Count(m => Es(m["estado"], "garantia")),
                promedio_movimientos_reparaciones = terminados.Select(m => (double)d.MovimientosDe(d.Orden(m)).Count(x => (long)x["id"] <= (long)m["id"])).DefaultIfEmpty(0).Average(),
                promedio_horas_reparacion = Math.Round(terminados.Select(m => (Fecha(m["fecha"]) - Fecha(d.Orden(m)["fecha"])).TotalHours).DefaultIfEmpty(0).Average(), 2)
            });
        }

        [Ruta("GET", "api/SATPLUS/reportes/ejecutivo")]
        object ReporteEjecutivo(Peticion p)
        {
            var d = new DatosReporte(this, p);
            long id = long.Parse(p.Q("id_ejecutivo") ?? "0");
            var ventas = d.Ventas().Where(f => (long?)f["id_empleado"] == id).ToList();
            var usuario = Almacen.Obtener("usuarios", id);
            var comision = long.TryParse(Texto(usuario?["id_comision"]), out long id_comision) ? Almacen.Obtener("comisiones", id_comision) : null;
            double total = ventas.Sum(f => (double)f["total"]);
            return Ok(new
            {
                total_vendido = total,
                total_comisiones = Math.Round(total * ((double?)comision?["porcentaje"] ?? 0) / 100, 2),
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
        /// The detail of a card to print: the header and the rows of the list its layout reads
        /// (orders, vouchers, products or purchases of the period and filters asked).
        /// </summary>
        [Ruta("GET", "api/SATPLUS/reportes/detalles")]
        object ReporteDetalles(Peticion p)
        {
            var d = new DatosReporte(this, p);
            int id = int.Parse(p.Q("id_reporte") ?? "0");
            long id_usuario = long.Parse(p.Q("id_usuario") ?? "0"), id_cliente = long.Parse(p.Q("id_cliente") ?? "0");
            var empresa = Almacen.BuscarUno("empresas", "id_empresa", Empresa(p));
            var sucursal = Almacen.BuscarUno("sucursales", "id_sucursal", Sucursal(p));
            var ordenes = d.Ordenes().Where(o => id_cliente == 0 || (long?)o["cliente"]?["id"] == id_cliente)
                .Where(o => id_usuario == 0 || d.MovimientosDe(o).Any(m => (long?)m["id_empleado"] == id_usuario));
            var comprobantes = (id == 5 || id == 13 || id == 40 ? d.Notas() : d.Ventas()).Where(f => id_cliente == 0 || (long?)f["cliente"]?["id"] == id_cliente)
                .Where(f => id_usuario == 0 || (long?)f["id_empleado"] == id_usuario).Select(f => new JObject
                {
                    ["id"] = f["id"], ["fecha"] = f["fecha"], ["documento"] = f["cliente"]?["documento"], ["nombre_cliente"] = f["cliente"]?["nombre"],
                    ["comprobante"] = Texto(f["tipo_titulo"]) + " " + NumeroCompleto(f), ["ejecutivo_venta"] = f["empleado"], ["n_orden"] = f["n_orden"], ["total"] = f["total"]
                }).ToList();
            var filas_ordenes = ordenes.Select(o => new JObject
            {
                ["id"] = o["id"], ["n_orden"] = o["n_orden"], ["fecha"] = o["fecha"], ["documento"] = o["cliente"]?["documento"], ["nombre"] = o["cliente"]?["nombre"],
                ["equipo"] = (Texto(o["equipo"]?["marca"]) + " " + Texto(o["equipo"]?["modelo"])).Trim(), ["estado"] = o["estado"], ["estado_actual"] = o["estado"]
            }).ToList();
            var productos = (id == 24 ? d.StockBajo() : Almacen.Buscar("productos", "id_empresa", Empresa(p))).Select(x => new JObject
            {
                ["id"] = x["id"], ["codigo"] = x["codigo"], ["descripcion"] = x["descripcion"], ["categoria"] = x["categoria"], ["color"] = x["color"],
                ["cantidad"] = (int?)x["stock"]?[Sucursal(p)] ?? 0, ["costo"] = x["costo"], ["precio"] = x["precio1"]
            }).ToList();
            var compras = d.Compras().Select(c => new JObject
            {
                ["id"] = c["id"], ["fecha"] = c["fecha"], ["id_fiscal"] = d.Proveedor(c)?["id_fiscal"], ["razon_social"] = d.Proveedor(c)?["razon_social"],
                ["tipo_comprobante"] = c["tipo_comprobante"], ["numero_comprobante"] = c["numero_comprobante"], ["numero_ingreso"] = c["id"],
                ["ingresos"] = Lineas(c).Sum(l => (int?)l["cantidad"] ?? 0), ["cantidad"] = Lineas(c).Sum(l => (int?)l["cantidad"] ?? 0),
                ["empleado"] = Texto(Almacen.Obtener("usuarios", (long?)c["id_empleado"] ?? 0)?["nombre"]), ["total"] = TotalCompra(c), ["precio_ingreso"] = TotalCompra(c), ["top_utilidad"] = d.Utilidad(c)
            }).ToList();
            return Ok(new JObject
            {
                ["encabezado"] = new JObject
                {
                    ["empresa"] = empresa?["nombre_empresa"], ["id_empresa"] = Empresa(p), ["nombre_sucursal"] = sucursal?["nombre"], ["direccion_sucursal"] = sucursal?["direccion"],
                    ["titulo_reporte"] = "Reporte " + id, ["ejecutivo_generador"] = Almacen.Obtener("usuarios", (long)p.Sesion["id_usuario"])?["nombre"],
                    ["ejecutivo_reporte"] = id_usuario > 0 ? Almacen.Obtener("usuarios", id_usuario)?["nombre"] : null,
                    ["desde"] = d.Desde.ToString("s"), ["hasta"] = d.Hasta.ToString("s"), ["lapso_reporte"] = new[] { "Dia", "Mes", "Año", "Personalizado" }[Math.Min(3, Math.Max(0, d.Lapso))]
                },
                ["reporte_reparaciones_1"] = new JArray(filas_ordenes), ["reporte_reparaciones_2"] = new JArray(filas_ordenes), ["reporte_reparaciones_3"] = new JArray(filas_ordenes),
                ["reporte_reparaciones_4"] = new JArray(d.Resagadas().Select(o => new JObject
                {
                    ["id"] = o["id"], ["n_orden"] = o["n_orden"], ["fecha"] = o["fecha"], ["nombre"] = o["cliente"]?["nombre"], ["equipo"] = (Texto(o["equipo"]?["marca"]) + " " + Texto(o["equipo"]?["modelo"])).Trim(),
                    ["fecha_pactada"] = o["fecha_pactada"]
                })),
                ["reporte_clientes_1"] = new JArray(filas_ordenes), ["reporte_tecnico_3"] = new JArray(filas_ordenes), ["reporte_tecnico_4"] = new JArray(filas_ordenes),
                ["reporte_ventas_1"] = new JArray(comprobantes), ["reporte_ventas_2"] = new JArray(comprobantes.Where(c => Texto(c["n_orden"]) != "")),
                ["reporte_ventas_3"] = new JArray(comprobantes), ["reporte_ventas_4"] = new JArray(comprobantes), ["reporte_ventas_5"] = new JArray(comprobantes),
                ["reporte_ventas_6"] = new JArray(comprobantes), ["reporte_ventas_7"] = new JArray(comprobantes), ["reporte_ejecutivo_1"] = new JArray(comprobantes),
                ["reporte_clientes_2"] = new JArray(comprobantes), ["reporte_clientes_3"] = new JArray(comprobantes),
                ["reporte_stock_1"] = new JArray(productos), ["reporte_stock_2"] = new JArray(productos), ["reporte_stock_3"] = new JArray(productos), ["reporte_stock_4"] = new JArray(productos),
                ["reporte_compras_1"] = new JArray(compras), ["reporte_compras_2"] = new JArray(compras), ["reporte_compras_3"] = new JArray(compras), ["reporte_compras_4"] = new JArray(compras)
            });
        }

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

        static IEnumerable<JToken> Lineas(JObject registro) => registro["productos"] as JArray ?? new JArray();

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

            public DateTime? Pactada(JObject orden) => Texto(orden?["fecha_pactada"]) == "" ? (DateTime?)null : Dia(orden["fecha_pactada"]);

            /// <summary>Orders whose agreed date falls in the period and passed without them being repaired or delivered.</summary>
            public IEnumerable<JObject> Resagadas() => EnAlcance("ordenes").Where(o => Pactada(o) is DateTime f && f >= Desde && f <= Hasta && f < DateTime.Today
                && !MovimientosDe(o).Any(m => (Es(m["estado"], "reparado") || Es(m["estado"], "sin reparacion") || Es(m["estado"], "entregado")) && Dia(m["fecha"]) <= f));

            public JObject Producto(JToken linea) => (long?)linea["id_producto"] is long id && id > 0 ? s.Almacen.Obtener("productos", id) : null;
            public bool EsServicio(JToken linea) => Texto(Producto(linea)?["tipo"]).ToLowerInvariant() == "servicio";
            public string Descripcion(JToken linea) => Texto(linea["descripcion"]) != "" ? Texto(linea["descripcion"]) : Texto(Producto(linea)?["descripcion"]);

            public IEnumerable<JObject> StockBajo() => s.Almacen.Buscar("productos", "id_empresa", Empresa(p))
                .Where(x => Texto(x["tipo"]).ToLowerInvariant() != "servicio" && sucursales.Sum(k => (int?)x["stock"]?[k] ?? 0) < ((int?)x["stock_minimo"] ?? 0));

            public IEnumerable<JObject> Compras() => EnAlcance("compras").Where(c => Texto(c["tipo_comprobante"]) != "GASTO" && EnPeriodo(c["fecha"]));
            public JObject Proveedor(JObject compra) => long.TryParse(Texto(compra["id_proveedor"]), out long id) ? s.Almacen.Obtener("proveedores", id) : null;
            public string TopProveedor() => Compras().GroupBy(c => Texto(Proveedor(c)?["razon_social"])).OrderByDescending(g => g.Count()).Select(g => g.Key).FirstOrDefault() ?? "";

            /// <summary>What the purchased goods sell for at their first price, less what they cost.</summary>
            public double Utilidad(JObject compra) => Math.Round(Lineas(compra).Sum(l => ((int?)l["cantidad"] ?? 0) * (((double?)Producto(l)?["precio1"] ?? 0) - ((double?)l["costo"] ?? 0))), 2);
        }
    }
}
