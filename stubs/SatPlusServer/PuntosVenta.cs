// SAT Plus API stand-in, points of sale (client: SP_Puntos_Venta.cs, SP_Formas_pago.cs): the
// branch's cash registers, the employees working at each, their periods (opened with an amount,
// closed with the amount plus what was taken in less what was paid out), the payment methods and
// the expenses paid out of a register.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace SatPlusServer
{
    public partial class SatPlusServer
    {
        [Ruta("GET", "api/SATPLUS/puntos_venta")]
        object ListarCajas(Peticion p) => Ok(CajasDeSucursal(p).Select(c => new
        {
            id = (long)c["id"],
            descripcion = Texto(c["descripcion"]),
            punto_venta = (int)c["punto_venta"],
            empleados_activos = string.Join(", ", Ids(c).Select(i => Texto(UsuarioPorId(i)?["nombre"]))),
            empleados_activos_id = Texto(c["empleados_activos_id"])
        }).ToList());

        /// <summary>One register (the next free number under "carga_inicial").</summary>
        [Ruta("GET", "api/SATPLUS/puntos_venta/{x}")]
        object ObtenerCaja(Peticion p)
        {
            if (p.Variables[0] == "carga_inicial")
                return Ok(new { proximo_punto_venta = Almacen.Buscar("cajas", "id_empresa", FacEmpresa(p)).Select(c => (int)c["punto_venta"]).DefaultIfEmpty(0).Max() + 1 });
            var caja = CajaPorId(p, p.Variables[0]);
            return Ok(new
            {
                id = (long)caja["id"],
                cuit = Texto(caja["fe"]?["cuit_empresa"]),
                fecha = caja["fecha"],
                descripcion = Texto(caja["descripcion"]),
                punto_venta = (int)caja["punto_venta"],
                horas_cierre = (int)caja["horas_cierre"],
                empleados_activos_id = Texto(caja["empleados_activos_id"]),
                MP_QR_activado = MercadoPagoDeSucursal(p) != null,
                FE_activado = (bool?)caja["FE_activada"] ?? false,
                mercadopago = MercadoPagoDeSucursal(p)
            });
        }

        /// <summary>Creates (id 0) or edits a register; its number is unique in the company.</summary>
        [Ruta("POST", "api/SATPLUS/puntos_venta")]
        object GuardarCaja(Peticion p)
        {
            var b = p.Objeto;
            long id = (long?)b["id"] ?? 0;
            int punto_venta = (int?)b["punto_venta"] ?? 0;
            if (Almacen.Buscar("cajas", "id_empresa", FacEmpresa(p), "punto_venta", punto_venta).Any(c => (long)c["id"] != id))
                return Error("El punto de venta " + punto_venta.ToString("D4") + " ya existe");
            var caja = id > 0 ? CajaPorId(p, id.ToString()) : new JObject { ["id_empresa"] = FacEmpresa(p), ["id_sucursal"] = FacSucursal(p), ["fecha"] = Ahora(), ["empleados_activos_id"] = "" };
            caja["descripcion"] = Texto(b["descripcion"]);
            caja["punto_venta"] = punto_venta;
            caja["horas_cierre"] = (int?)b["horas_cierre"] ?? 0;
            if (id > 0) Almacen.Guardar("cajas", caja); else caja = Almacen.Insertar("cajas", caja);
            return Ok(new { id = (long)caja["id"], descripcion = caja["descripcion"], punto_venta, horas_cierre = caja["horas_cierre"] });
        }

        /// <summary>
        /// The session's employee starts working at the register; the reply carries its open
        /// period (numero_reporte null when it has none) and the hours since it was opened.
        /// </summary>
        [Ruta("POST", "api/SATPLUS/puntos_venta/{x}/asignar")]
        object AsignarCaja(Peticion p)
        {
            var caja = CajaPorId(p, p.Variables[0]);
            string empleado = Texto(p.Sesion["id_usuario"]);
            foreach (var otra in CajasDeSucursal(p).Where(c => Ids(c).Contains(empleado) && (long)c["id"] != (long)caja["id"]))
            {
                otra["empleados_activos_id"] = string.Join(",", Ids(otra).Where(i => i != empleado));
                Almacen.Guardar("cajas", otra);
            }
            if (!Ids(caja).Contains(empleado))
            {
                caja["empleados_activos_id"] = string.Join(",", Ids(caja).Concat(new[] { empleado }));
                Almacen.Guardar("cajas", caja);
            }
            var periodo = PeriodoAbierto((long)caja["id"]);
            DateTime apertura = periodo == null ? DateTime.UtcNow : Fecha(periodo["fecha_apertura"]);
            return Ok(new
            {
                id = (long)caja["id"],
                descripcion = Texto(caja["descripcion"]),
                punto_venta = (int)caja["punto_venta"],
                id_empleado = long.Parse(empleado),
                horas_cierre = (int)caja["horas_cierre"],
                horas_pasadas = (int)(DateTime.UtcNow - apertura).TotalHours,
                fecha_apertura = apertura.ToString("o"),
                numero_reporte = periodo == null ? null : Texto(periodo["numero_reporte"])
            });
        }

        /// <summary>Opens a period of the register with the cash it starts with.</summary>
        [Ruta("POST", "api/SATPLUS/puntos_venta/{x}/iniciar")]
        object IniciarCaja(Peticion p)
        {
            var caja = CajaPorId(p, p.Variables[0]);
            if (PeriodoAbierto((long)caja["id"]) != null)
                return Error("El punto de venta ya esta iniciado");
            double monto = (double?)p.Objeto["monto"] ?? 0;
            if (monto < 0)
                return Error("El monto de apertura no puede ser negativo");
            int numero = Almacen.Buscar("cajas_periodos", "id_caja", (long)caja["id"]).Count + 1;
            Almacen.Insertar("cajas_periodos", new JObject
            {
                ["id_caja"] = caja["id"],
                ["numero_reporte"] = ((int)caja["punto_venta"]).ToString("D4") + "-" + numero.ToString("D6"),
                ["monto_apertura"] = monto,
                ["fecha_apertura"] = Ahora(),
                ["empleado_apertura"] = Texto(UsuarioPorId(Texto(p.Sesion["id_usuario"]))?["nombre"]),
                ["abierto"] = true
            });
            return Ok(new { message = "Punto de venta iniciado con " + monto.ToString("N2", CultureInfo.InvariantCulture) });
        }

        [Ruta("GET", "api/SATPLUS/puntos_venta/{x}/reporte")]
        object ReporteCaja(Peticion p) => Ok(Reporte(p, CajaPorId(p, p.Variables[0])));

        /// <summary>Closes the open period: its amount is the opening amount plus what was taken in less what was paid out.</summary>
        [Ruta("POST", "api/SATPLUS/puntos_venta/{x}/cerrar")]
        object CerrarCaja(Peticion p)
        {
            var caja = CajaPorId(p, p.Variables[0]);
            var periodo = PeriodoAbierto((long)caja["id"]);
            if (periodo == null)
                return Error("El punto de venta no esta iniciado");
            var reporte = Reporte(p, caja);
            double total = (double)periodo["monto_apertura"] + reporte.transacciones.Sum(t => t.monto);
            periodo["abierto"] = false;
            periodo["fecha_corte"] = Ahora();
            periodo["monto_cierre"] = Math.Round(total, 2);
            Almacen.Guardar("cajas_periodos", periodo);
            caja["empleados_activos_id"] = "";
            Almacen.Guardar("cajas", caja);
            return Ok(new { message = "Punto de venta cerrado, total en caja: " + total.ToString("N2", CultureInfo.InvariantCulture) });
        }

        // ---- Payment methods ----

        [Ruta("GET", "api/SATPLUS/formas_pago")]
        object ListarFormasPago(Peticion p) => Ok(Almacen.Buscar("formas_pago", "id_empresa", FacEmpresa(p)).Select(FormaPagoVista).ToList());

        [Ruta("GET", "api/SATPLUS/formas_pago/{x}")]
        object ObtenerFormaPago(Peticion p) => Ok(FormaPagoVista(FormaPago(p, long.TryParse(p.Variables[0], out long id) ? id : 0)));

        [Ruta("POST", "api/SATPLUS/formas_pago")]
        object CrearFormaPago(Peticion p)
        {
            var fp = new JObject { ["id_empresa"] = FacEmpresa(p) };
            CopiarFormaPago(p, fp);
            return Ok(FormaPagoVista(Almacen.Insertar("formas_pago", fp)));
        }

        [Ruta("PUT", "api/SATPLUS/formas_pago")]
        object EditarFormaPago(Peticion p)
        {
            var fp = FormaPago(p, (long?)p.Objeto["id"] ?? 0);
            CopiarFormaPago(p, fp);
            Almacen.Guardar("formas_pago", fp);
            return Ok(FormaPagoVista(fp));
        }

        // ---- Expenses ----

        /// <summary>Records an expense paid out of a register (id_caja 0: of none) and answers that register's expenses.</summary>
        [Ruta("POST", "api/SATPLUS/gastos")]
        object GuardarGasto(Peticion p)
        {
            var b = p.Objeto;
            string descripcion = Texto(b["descripcion"]).Trim();
            double monto = (double?)b["monto"] ?? 0;
            if (descripcion == "" || monto <= 0)
                return Error("El gasto necesita una descripcion y un monto mayor a 0");
            long id_caja = (long?)b["id_caja"] ?? 0;
            if (id_caja > 0) CajaPorId(p, id_caja.ToString());
            long id_fp = (long?)b["id_forma_pago"] ?? 0;
            Almacen.Insertar("gastos", new JObject
            {
                ["id_empresa"] = FacEmpresa(p),
                ["id_sucursal"] = FacSucursal(p),
                ["id_caja"] = id_caja,
                ["id_periodo"] = id_caja > 0 ? PeriodoAbierto(id_caja)?["id"] ?? 0 : 0,
                ["descripcion"] = descripcion,
                ["monto"] = monto,
                ["forma_pago"] = id_fp > 0 ? Texto(FormaPago(p, id_fp)["nombre"]) : "",
                ["id_empleado"] = p.Sesion["id_usuario"],
                ["fecha"] = Ahora()
            });
            return ListarGastos(p, id_caja);
        }

        [Ruta("GET", "api/SATPLUS/gastos")]
        object ListarGastos(Peticion p) => ListarGastos(p, long.TryParse(p.Q("id_caja"), out long id) ? id : 0);

        object ListarGastos(Peticion p, long id_caja) => Ok(Almacen.Buscar("gastos", "id_sucursal", FacSucursal(p), "id_caja", id_caja)
            .Select(g => new { id = (long)g["id"], descripcion = Texto(g["descripcion"]), fecha = g["fecha"], monto = (double)g["monto"] }).ToList());

        // ---- Helpers ----

        class Transaccion { public long id_pago, id; public string titulo_comprobante, forma_pago, empleado; public double monto; public string fecha; }
        class ReporteDeCaja { public List<Transaccion> transacciones; public object formas_pago, ejecutivos_operando, encabezado; }

        /// <summary>
        /// The open period's movements: each payment of a voucher of the register (less the change
        /// given, negative for credit notes, advances already taken earlier left out) and each
        /// expense (negative).
        /// </summary>
        ReporteDeCaja Reporte(Peticion p, JObject caja)
        {
            var periodo = PeriodoAbierto((long)caja["id"]);
            if (periodo == null)
                throw new ErrorApi("El punto de venta no esta iniciado");
            var lista = new List<Transaccion>();
            foreach (var f in Almacen.Buscar("facturas", "id_periodo", (long)periodo["id"]))
            {
                int signo = EsNotaCredito((int)f["tipo_comprobante"]) ? -1 : 1;
                double cambio = (f["pagos"] as JArray ?? new JArray()).Select(x => (double?)x["cambio"] ?? 0).DefaultIfEmpty(0).Max();
                int n = 0;
                foreach (var pago in (f["pagos"] as JArray ?? new JArray()).Where(x => Texto(x["nombre"]) != "Adelanto"))
                    lista.Add(new Transaccion
                    {
                        id_pago = ++n, id = (long)f["id"], titulo_comprobante = Texto(f["titulo"]) + " " + NumeroCompleto(f),
                        monto = signo * ((double)pago["monto"] - (n == 1 ? cambio : 0)), fecha = Texto(f["fecha"]), forma_pago = Texto(pago["nombre"]), empleado = Texto(f["empleado"])
                    });
            }
            foreach (var g in Almacen.Buscar("gastos", "id_periodo", (long)periodo["id"]))
                lista.Add(new Transaccion { id = (long)g["id"], titulo_comprobante = "GASTO: " + Texto(g["descripcion"]), monto = -(double)g["monto"], fecha = Texto(g["fecha"]), forma_pago = Texto(g["forma_pago"]), empleado = Texto(UsuarioPorId(Texto(g["id_empleado"]))?["nombre"]) });
            return new ReporteDeCaja
            {
                transacciones = lista,
                formas_pago = lista.GroupBy(t => t.forma_pago).Select(g => new { forma_pago = g.Key, monto = Math.Round(g.Sum(t => t.monto), 2) }).ToList(),
                ejecutivos_operando = lista.GroupBy(t => t.empleado).Select(g => new { empleado = g.Key, transacciones = g.Count() }).ToList(),
                encabezado = new
                {
                    monto_apertura = (double)periodo["monto_apertura"],
                    empleado_apertura = Texto(periodo["empleado_apertura"]),
                    nombre_punto_venta = ((int)caja["punto_venta"]).ToString("D4") + " - " + Texto(caja["descripcion"]),
                    fecha_apertura = periodo["fecha_apertura"],
                    fecha_corte = Ahora()
                }
            };
        }

        static string FacEmpresa(Peticion p) => Texto(p.Sesion["id_empresa"]);

        static string FacSucursal(Peticion p)
        {
            string s = Texto(p.Sesion["id_sucursal"]);
            if (s == "")
                throw new ErrorApi("Debes iniciar sesion en una sucursal");
            return s;
        }

        List<JObject> CajasDeSucursal(Peticion p) => Almacen.Buscar("cajas", "id_sucursal", FacSucursal(p));

        JObject CajaPorId(Peticion p, string id)
        {
            var caja = long.TryParse(id, out long n) ? Almacen.Obtener("cajas", n) : null;
            if (caja == null || Texto(caja["id_sucursal"]) != FacSucursal(p))
                throw new ErrorApi("El punto de venta no existe en esta sucursal");
            return caja;
        }

        JObject PeriodoAbierto(long id_caja) => Almacen.BuscarUno("cajas_periodos", "id_caja", id_caja, "abierto", true);

        static IEnumerable<string> Ids(JObject caja) => Texto(caja["empleados_activos_id"]).Split(',').Select(s => s.Trim()).Where(s => s != "");

        JObject FormaPago(Peticion p, long id)
        {
            var fp = Almacen.Obtener("formas_pago", id);
            if (fp == null || Texto(fp["id_empresa"]) != FacEmpresa(p))
                throw new ErrorApi("La forma de pago no existe");
            return fp;
        }

        static void CopiarFormaPago(Peticion p, JObject fp)
        {
            if (Texto(p.Objeto["nombre"]).Trim() == "")
                throw new ErrorApi("La forma de pago necesita un nombre");
            fp["nombre"] = Texto(p.Objeto["nombre"]).Trim();
            fp["habilitado"] = (bool?)p.Objeto["habilitado"] ?? true;
            fp["comprobante"] = (bool?)p.Objeto["comprobante"] ?? false;
            fp["QR_MP"] = (bool?)p.Objeto["QR_MP"] ?? false;
            fp["tasa"] = (double?)p.Objeto["tasa"] ?? 0;
        }

        static object FormaPagoVista(JObject fp) => new { id = (long)fp["id"], nombre = Texto(fp["nombre"]), habilitado = (bool)fp["habilitado"], comprobante = (bool)fp["comprobante"], QR_MP = (bool)fp["QR_MP"], tasa = (double)fp["tasa"] };

        static string Ahora() => DateTime.UtcNow.ToString("o");

        static DateTime Fecha(JToken t) => DateTime.Parse(Texto(t), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind).ToUniversalTime();
    }
}
