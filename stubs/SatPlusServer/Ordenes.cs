// SAT Plus API stand-in, service orders after intake (client: SP_Ordenes.cs, SP_Externos.CancelarEnvioExternos,
// SP_Externos.CargarTallerAdmin, SP_Checklist.cs, the pre-sale lines of SP_Preventa). An order is a record of "ordenes" (as the intake posts it, with id_sucursal);
// its steps are records of "movimientos" (id_orden, estado, fecha, ...) and each step saved adds
// an event ("eventos", by id_movimiento). Internal notes, reprocesses and filled checklists
// have collections of their own.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Globalization;
using System.IO;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace SatPlusServer
{
    public partial class SatPlusServer
    {
        /// <summary>
        /// GET ordenes/{x}: the order's detail when {x} is its id, else the named query of the
        /// same shape (ordenes/detalles, ordenes/preentrega, ...).
        /// </summary>
        [Ruta("GET", "api/SATPLUS/ordenes/{x}")]
        object OrdenesGet(Peticion p)
        {
            switch (p.Variables[0])
            {
                case "detalles": return DetallesLoad(p);
                // The order's billing before a delivery: its invoices and remitos (not its advance receipts, credit notes or quotes).
                case "preentrega": return Ok(ComprobantesOrden(p, long.Parse(p.Q("id_orden") ?? "0")).Where(f => EsFacturaEntrega((int)f["tipo_comprobante"])).Select(f => new
                {
                    id = f["id"], factura_tipo = f["tipo_titulo"], factura_punto_venta = f["punto_venta"], factura_numero = f["numero"], afip_codigo_comprobante = f["tipo_comprobante"]
                }).ToList());
                case "movimientos_detalles": return MovimientosDetalles(p);
                case "reprocesos": return DetallesReprocesos(p);
                case "notas_internas": return NotasInternas(p);
                case "carga_diaria": return CargaDiaria(p);
                case "cambiar_cliente_id": return CambiarCliente(p);
            }
            var orden = OrdenDeSesion(p, long.Parse(p.Variables[0]));
            var movimientos = Movimientos((long)orden["id"]);
            return Ok(new JObject
            {
                ["id"] = orden["id"],
                ["id_reproceso"] = Almacen.Buscar("reprocesos", "id_orden", (long)orden["id"]).Select(r => r["id"]).LastOrDefault() ?? 0,
                ["n_orden"] = Texto(orden["n_orden"]),
                ["fecha_pactada"] = orden["fecha_pactada"],
                ["precio_entrada"] = orden["precio_entrada"] ?? 0,
                ["tipo_reparacion"] = new JObject { ["id"] = orden["id_tipo_reparacion"] ?? 0, ["nombre"] = orden["nombre_tipo_reparacion"] },
                ["cliente"] = orden["cliente"],
                ["equipo"] = EquipoConFoto(p, (JObject)orden["equipo"]),
                ["movimientos_min"] = new JArray(movimientos.Select(m => new JObject
                {
                    ["id"] = m["id"],
                    ["id_externo"] = m["id_externo"] ?? 0,
                    ["fecha"] = m["fecha"],
                    ["estado"] = m["estado"],
                    ["ejecutor"] = m["ejecutor"],
                    ["localizador"] = m["localizador"],
                    ["condicion"] = m["condicion"],
                    ["descripcion"] = m["descripcion"],
                    ["notas_internas"] = m["nota_interna"],
                    ["id_mov"] = Texto(m["id"]),
                    ["id_checklist"] = (long?)m["id_checklist"] > 0 ? m["id_checklist"] : ChecklistDeOrden((long)orden["id"])
                })),
                ["facturacion_min"] = Facturacion(orden)
            });
        }

        /// <summary>The vouchers issued for the order (advances and its invoice), with its state and pre-sale total.</summary>
        [Ruta("GET", "api/SATPLUS/ordenes/{x}/adelantos")]
        object AdelantosOrden(Peticion p)
        {
            var orden = OrdenDeSesion(p, long.Parse(p.Variables[0]));
            return Ok(new
            {
                id_orden = orden["id"], id_cliente = orden["cliente"]?["id"], n_orden = Texto(orden["n_orden"]), estado_actual = orden["estado"], total_preventa = Facturacion(orden)["total"],
                comprobantes = ComprobantesOrden(p, (long)orden["id"]).Select(f => new
                {
                    id = f["id"], fecha = f["fecha"], factura_tipo = f["tipo_titulo"], factura_punto_venta = f["punto_venta"], factura_numero = f["numero"], tipo_comprobante = f["tipo_comprobante"], total = f["total"]
                }).ToList()
            });
        }

        [Ruta("GET", "api/SATPLUS/ordenes/adelanto/detalle")]
        object AdelantoDetalle(Peticion p)
        {
            var orden = OrdenDeSesion(p, long.Parse(p.Q("id_orden") ?? "0"));
            var cliente = orden["cliente"] ?? new JObject();
            return Ok(new
            {
                n_orden = orden["n_orden"], tipo_documento = cliente["tipo_doc"], documento = cliente["documento"], nombre = cliente["nombre"], email = cliente["email"],
                telefono = cliente["telefono"], estado_actual = orden["estado"], total_preventa = Facturacion(orden)["total"],
                historial = ComprobantesOrden(p, (long)orden["id"]).Select(f => new
                {
                    id = Texto(f["id"]), fecha = f["fecha"], nombre = Texto(f["tipo_titulo"]) + " " + Texto(f["punto_venta"]) + "-" + Texto(f["numero"]), comprobante = f["tipo_titulo"],
                    tipo_comprobante = f["tipo_comprobante"], total = f["total"]
                }).ToList()
            });
        }

        /// <summary>The vouchers (collection "facturas") issued for the order.</summary>
        List<JObject> ComprobantesOrden(Peticion p, long id_orden) =>
            Almacen.Buscar("facturas", "id_orden", (long)OrdenDeSesion(p, id_orden)["id"]);

        static bool EsFacturaEntrega(int tipo) => !EsRecibo(tipo) && !EsNotaCredito(tipo) && tipo != 1003;

        [Ruta("GET", "api/SATPLUS/ordenes/{x}/facturacion")]
        object FacturacionOrden(Peticion p) => Ok(Facturacion(OrdenDeSesion(p, long.Parse(p.Variables[0]))));

        [Ruta("GET", "api/SATPLUS/ordenes/{x}/movimiento/{x}")]
        object DetalleMovimiento(Peticion p)
        {
            var orden = OrdenDeSesion(p, long.Parse(p.Variables[0]));
            var m = Almacen.Obtener("movimientos", long.Parse(p.Variables[1]));
            if (m == null || (long)m["id_orden"] != (long)orden["id"])
                throw new ErrorApi("No existe el movimiento " + p.Variables[1] + " en esta orden");
            var detalle = (JObject)m.DeepClone();
            if (!((long?)m["id_checklist"] > 0))
                detalle["id_checklist"] = ChecklistDeOrden((long)orden["id"]);
            detalle["ejecutor"] = new JObject { ["id"] = m["id_empleado"] ?? 0, ["nombre"] = m["ejecutor"] };
            detalle.Remove("id_empleado");
            return Ok(detalle);
        }

        /// <summary>The step's events, each with the address of its icon on this server.</summary>
        [Ruta("GET", "api/SATPLUS/ordenes/eventos/{x}")]
        object Eventos(Peticion p) => Ok(Almacen.Buscar("eventos", "id_movimiento", long.Parse(p.Variables[0])).Select(e =>
        {
            e["image_url"] = "http://127.0.0.1:" + Puerto + "/api/SATPLUS/ordenes/eventos/icono/" + Uri.EscapeDataString(Texto(e["titulo"]));
            return e;
        }).ToList());

        /// <summary>
        /// An event's icon (PNG): the service's own icons can't be had, so a plain round badge in a
        /// colour taken from the step's name; the same badge is the photo of a device with no image.
        /// </summary>
        [Ruta("GET", "api/SATPLUS/ordenes/eventos/icono/{x}", Sesion = false)]
        [Ruta("GET", "api/SATPLUS/equipos/foto/{x}", Sesion = false)]
        object IconoEvento(Peticion p)
        {
            int h = p.Variables[0].Sum(c => c);
            using (var imagen = new Bitmap(32, 32))
            using (var g = Graphics.FromImage(imagen))
            using (var pincel = new SolidBrush(Color.FromArgb(60 + h * 37 % 160, 60 + h * 67 % 160, 60 + h * 97 % 160)))
            using (var datos = new MemoryStream())
            {
                g.FillEllipse(pincel, 2, 2, 28, 28);
                imagen.Save(datos, ImageFormat.Png);
                return datos.ToArray();
            }
        }

        /// <summary>A token for a mail about a step, which the mail carries in its tracking image.</summary>
        [Ruta("POST", "api/SATPLUS/eventos/mailchecker")]
        object MailChecker(Peticion p)
        {
            var mail = Almacen.Insertar("mails", new JObject { ["token"] = Guid.NewGuid().ToString("N"), ["id_movimiento"] = long.Parse(p.Q("id_movimiento")), ["asunto"] = p.Objeto["asunto"], ["leido"] = false });
            return Ok(new { mail_token = mail["token"] });
        }

        /// <summary>The tracking image of a mail (a blank PNG): its first load is the step's "Email leido" event.</summary>
        [Ruta("GET", "api/SATPLUS/eventos/mail/check.png", Sesion = false)]
        object MailLeido(Peticion p)
        {
            var mail = Almacen.BuscarUno("mails", "token", p.Q("mail_token") ?? "");
            if (mail != null && !(bool)mail["leido"])
            {
                mail["leido"] = true;
                Almacen.Guardar("mails", mail);
                Almacen.Insertar("eventos", new JObject { ["id_movimiento"] = mail["id_movimiento"], ["fecha"] = DateTime.UtcNow.ToString("o"), ["titulo"] = "Email leido", ["descripcion"] = mail["asunto"] });
            }
            using (var imagen = new Bitmap(1, 1))
            using (var datos = new MemoryStream())
            {
                imagen.Save(datos, ImageFormat.Png);
                return datos.ToArray();
            }
        }

        /// <summary>The customer's answer to a budget: approved or rejected, with the agreed date.</summary>
        [Ruta("POST", "api/SATPLUS/ordenes/{x}/autorizar")]
        object Autorizar(Peticion p)
        {
            var orden = OrdenDeSesion(p, long.Parse(p.Variables[0]));
            var c = p.Objeto;
            var anterior = Almacen.Obtener("movimientos", (long?)c["id_movimiento"] ?? 0);
            if (anterior == null || (long)anterior["id_orden"] != (long)orden["id"] || (string)anterior["estado"] != "Autorizacion")
                throw new ErrorApi("El movimiento a autorizar no pertenece a esta orden");
            if ((string)anterior["descripcion"] == "no")
                throw new ErrorApi("Esta autorización ya fue respondida");
            anterior["descripcion"] = "no";
            Almacen.Guardar("movimientos", anterior);
            orden["fecha_pactada"] = c["fecha"];
            Almacen.Guardar("ordenes", orden);
            bool aprobado = (bool?)c["aprobado"] ?? false;
            NuevoMovimiento(orden, p.Sesion, aprobado ? "Aprobada" : "Rechazada", new JObject
            {
                ["descripcion"] = anterior["descripcion_2"],
                ["descripcion_2"] = c["motivo"],
                ["dias_autorizacion"] = anterior["dias_autorizacion"] ?? 0,
                ["id_autorizacion_anterior"] = anterior["id"]
            });
            return Ok(new { message = "Autorización guardada" });
        }

        /// <summary>The missing part has arrived: the order enters the repair circuit with its agreed date.</summary>
        [Ruta("POST", "api/SATPLUS/ordenes/{x}/asignar_repuesto")]
        object AsignarRepuesto(Peticion p)
        {
            var orden = OrdenDeSesion(p, long.Parse(p.Variables[0]));
            if ((string)Movimientos((long)orden["id"]).LastOrDefault()?["estado"] != "Espera Ingreso")
                throw new ErrorApi("La orden no está en espera de ingreso");
            orden["fecha_pactada"] = p.Objeto["fecha"];
            Almacen.Guardar("ordenes", orden);
            NuevoMovimiento(orden, p.Sesion, "Repuesto Asignado", new JObject { ["descripcion_2"] = p.Objeto["motivo"] });
            return Ok(new { message = "Ingreso asignado" });
        }

        /// <summary>A new step of the order: the last movement of the posted order.</summary>
        [Ruta("POST", "api/SATPLUS/ordenes/movimientos")]
        object GuardarMovimiento(Peticion p)
        {
            var c = p.Objeto;
            var orden = OrdenDeSesion(p, (long?)c["id"] ?? 0);
            var mov = (c["movimientos"] as JArray)?.LastOrDefault() as JObject;
            if (mov == null || string.IsNullOrEmpty((string)mov["estado"]))
                throw new ErrorApi("Falta el estado del movimiento");
            // A step of an external repair that names no shipment continues the order's last one.
            var externo = Movimientos((long)orden["id"]).LastOrDefault(m => (long?)m["id_externo"] > 0);
            if (!((long?)mov["id_externo"] > 0) && externo != null && ((string)mov["estado"]).EndsWith("Externo") && (string)mov["estado"] != "Externo")
                Copiar(externo, mov, "id_externo", "localizador", "taller_externo");
            var nuevo = NuevoMovimiento(orden, p.Sesion, (string)mov["estado"], new JObject
            {
                ["descripcion"] = mov["descripcion"],
                ["descripcion_2"] = mov["detalle_autorizacion"] ?? mov["motivo"],
                ["condicion"] = mov["condicion"],
                ["dias_autorizacion"] = mov["dias_autorizacion"] ?? 0,
                ["id_externo"] = mov["id_externo"] ?? 0,
                ["localizador"] = mov["localizador"],
                ["taller_externo"] = mov["taller_externo"],
                ["id_checklist"] = mov["id_checklist"] ?? 0
            });
            return Ok(new { id = nuevo["id"] });
        }

        /// <summary>Deletes a step (the client sends the order's last one).</summary>
        [Ruta("DELETE", "api/SATPLUS/ordenes/movimientos")]
        object EliminarMovimiento(Peticion p)
        {
            long id = long.Parse(p.Q("id_movimiento") ?? "0");
            var m = Almacen.Obtener("movimientos", id) ?? throw new ErrorApi("No existe el movimiento " + id);
            var orden = OrdenDeSesion(p, (long)m["id_orden"]);
            Almacen.Eliminar("movimientos", id);
            orden["estado"] = Movimientos((long)orden["id"]).LastOrDefault()?["estado"];
            Almacen.Guardar("ordenes", orden);
            return Ok(new { id });
        }

        [Ruta("POST", "api/SATPLUS/ordenes/modificar/movimientos")]
        object ModificarMovimiento(Peticion p)
        {
            var c = p.Objeto;
            var m = Almacen.Obtener("movimientos", (long?)c["id"] ?? 0) ?? throw new ErrorApi("No existe el movimiento");
            OrdenDeSesion(p, (long)m["id_orden"]);
            Copiar(c, m, "descripcion", "condicion", "notas_internas", "localizador", "dias_autorizacion");
            if (c["notas_internas"] != null) m["nota_interna"] = c["notas_internas"];
            Almacen.Guardar("movimientos", m);
            return Ok(new { message = "Movimiento modificado" });
        }

        /// <summary>
        /// The day's load: tipo_carga 0 the open orders whose agreed date is that day or earlier,
        /// 1 those of them that are at an external workshop.
        /// </summary>
        object CargaDiaria(Peticion p)
        {
            DateTime dia = DateTime.ParseExact(p.Q("fecha"), "yyyyMMdd", CultureInfo.InvariantCulture);
            bool externos = p.Q("tipo_carga") == "1";
            string[] cerrados = { "Entregado", "Reparado", "Sin Reparacion" };
            var ordenes = new JArray();
            foreach (var o in OrdenesDeSucursal(p))
            {
                var ultimo = Movimientos((long)o["id"]).LastOrDefault();
                string estado = Texto(ultimo?["estado"]);
                if (ultimo == null || cerrados.Contains(estado) || FechaOrden(o["fecha_pactada"]).Date > dia.Date)
                    continue;
                if (externos != ((long?)ultimo["id_externo"] > 0 || estado == "Externo"))
                    continue;
                ordenes.Add(new JObject
                {
                    ["id"] = o["id"],
                    ["n_orden"] = o["n_orden"],
                    ["nombre"] = o["cliente"]?["nombre"],
                    ["modelo"] = Texto(o["equipo"]?["marca"]) + " " + Texto(o["equipo"]?["modelo"]),
                    ["color"] = o["equipo"]?["color"],
                    ["fecha_pactada"] = o["fecha_pactada"],
                    ["fecha"] = o["fecha"],
                    ["condicion"] = o["condicion"],
                    ["reparacion_solicitada"] = o["reparacion_solicitada"],
                    ["estado"] = estado,
                    ["localizador"] = ultimo["localizador"],
                    ["localizador_url"] = "",
                    ["tipo_reparacion"] = o["nombre_tipo_reparacion"]
                });
            }
            var usuario = Almacen.Obtener("usuarios", (long)p.Sesion["id_usuario"]);
            return Ok(new { reparaciones_asignadas = Texto(usuario?["reparaciones_asignadas"]), ordenes });
        }

        /// <summary>Current state of the external shipments named by their locators.</summary>
        [Ruta("POST", "api/SATPLUS/ordenes/carga_diaria/externos")]
        object CargaDiariaExternos(Peticion p)
        {
            var lista = new JArray();
            foreach (var l in (p.Cuerpo as JArray) ?? new JArray())
            {
                string localizador = (string)l["localizador"];
                var m = Almacen.Buscar("movimientos", "localizador", localizador ?? "").LastOrDefault();
                if (m == null) continue;
                var ultimo = Movimientos((long)m["id_orden"]).Last();
                var orden = Almacen.Obtener("ordenes", (long)m["id_orden"]);
                lista.Add(new JObject { ["localizador"] = localizador, ["estado_actual"] = ultimo["estado"], ["n_orden"] = orden["n_orden"], ["fecha"] = ultimo["fecha"] });
            }
            return Ok(lista);
        }

        /// <summary>Cancels the shipment to an external workshop: the order gets the step "Envio Externo Cancelado".</summary>
        [Ruta("POST", "api/SATPLUS/externos/{x}/cancelar")]
        object CancelarExterno(Peticion p)
        {
            long id_externo = long.Parse(p.Variables[0]);
            var m = Almacen.Buscar("movimientos", "id_externo", id_externo).LastOrDefault() ?? throw new ErrorApi("No existe el envio externo " + id_externo);
            var orden = OrdenDeSesion(p, (long)m["id_orden"]);
            if ((string)Movimientos((long)orden["id"]).Last()["estado"] != "En Transito")
                throw new ErrorApi("El envio externo ya no está en transito");
            NuevoMovimiento(orden, p.Sesion, "Envio Externo Cancelado", new JObject
            {
                ["descripcion"] = p.Objeto["motivo"],
                ["id_externo"] = id_externo,
                ["localizador"] = m["localizador"],
                ["taller_externo"] = m["taller_externo"],
                ["id_checklist"] = m["id_checklist"] ?? 0
            });
            return Ok(new { message = "Envio externo cancelado" });
        }

        /// <summary>Reopens the order: it gets the step "Reprocesado" and a reprocess record.</summary>
        [Ruta("POST", "api/SATPLUS/ordenes/reprocesos")]
        object InsertarReproceso(Peticion p)
        {
            var orden = OrdenDeSesion(p, long.Parse(p.Q("id_orden") ?? "0"));
            var ultimo = Movimientos((long)orden["id"]).LastOrDefault();
            string[] finales = { "Entregado", "Reparado", "Sin Reparacion" };
            if (ultimo == null || !finales.Contains((string)ultimo["estado"]))
                throw new ErrorApi("Solo se puede reprocesar una orden reparada, sin reparación o entregada");
            var mov = NuevoMovimiento(orden, p.Sesion, "Reprocesado", new JObject { ["descripcion"] = "Reproceso de la orden" });
            Almacen.Insertar("reprocesos", new JObject { ["id_orden"] = orden["id"], ["id_empleado"] = p.Sesion["id_usuario"], ["id_movimiento"] = mov["id"], ["fecha"] = mov["fecha"] });
            return Ok(new { id = mov["id"] });
        }

        object DetallesReprocesos(Peticion p)
        {
            var orden = OrdenDeSesion(p, long.Parse(p.Q("id_orden") ?? "0"));
            var r = Almacen.Buscar("reprocesos", "id_orden", (long)orden["id"]).LastOrDefault() ?? throw new ErrorApi("La orden no tiene reprocesos");
            return Ok(new
            {
                id_orden = orden["id"],
                n_orden = orden["n_orden"],
                fecha_pactada = orden["fecha_pactada"],
                nombre = Texto(Almacen.Obtener("usuarios", (long)r["id_empleado"])?["nombre"]),
                id_empleado = r["id_empleado"],
                nombre_tipo_reparacion = orden["nombre_tipo_reparacion"]
            });
        }

        [Ruta("POST", "api/SATPLUS/ordenes/reprocesos/guardar")]
        object GuardarReproceso(Peticion p)
        {
            var c = p.Objeto;
            OrdenDeSesion(p, (long?)c["id_orden"] ?? 0);
            var r = Almacen.Buscar("reprocesos", "id_orden", (long)c["id_orden"]).LastOrDefault() ?? throw new ErrorApi("La orden no tiene reprocesos");
            Copiar(c, r, "motivo", "aprobada");
            Almacen.Guardar("reprocesos", r);
            return Ok(new { id_orden = r["id_orden"], motivo = r["motivo"], aprobada = r["aprobada"] });
        }

        /// <summary>An internal note goes on the order's current step.</summary>
        [Ruta("POST", "api/SATPLUS/ordenes/notas_internas")]
        object GuardarNotaInterna(Peticion p)
        {
            var orden = OrdenDeSesion(p, long.Parse(p.Q("id_orden") ?? "0"));
            var ultimo = Movimientos((long)orden["id"]).LastOrDefault() ?? throw new ErrorApi("La orden no tiene movimientos");
            string nota = Texto(p.Objeto["message"]);
            ultimo["nota_interna"] = string.IsNullOrEmpty(Texto(ultimo["nota_interna"])) ? nota : Texto(ultimo["nota_interna"]) + "\r\n" + nota;
            Almacen.Guardar("movimientos", ultimo);
            Almacen.Insertar("notas_internas", new JObject
            {
                ["id_orden"] = orden["id"], ["estado"] = ultimo["estado"], ["n_orden"] = Texto(orden["n_orden"]), ["fecha"] = DateTime.UtcNow.ToString("o"),
                ["notas_internas"] = nota, ["nombre_empleado"] = Texto(Almacen.Obtener("usuarios", (long)p.Sesion["id_usuario"])?["nombre"])
            });
            return Ok(new { message = nota });
        }

        object NotasInternas(Peticion p) => Ok(Almacen.Buscar("notas_internas", "id_orden", (long)OrdenDeSesion(p, long.Parse(p.Q("id_orden") ?? "0"))["id"]));

        object DetallesLoad(Peticion p)
        {
            var orden = OrdenDeSesion(p, long.Parse(p.Q("id_orden") ?? "0"));
            return Ok(new
            {
                id_orden = orden["id"],
                n_orden = Texto(orden["n_orden"]),
                nombre = orden["cliente"]?["nombre"],
                estado = Movimientos((long)orden["id"]).LastOrDefault()?["estado"],
                documento = orden["cliente"]?["documento"],
                id_reproceso = Almacen.Buscar("reprocesos", "id_orden", (long)orden["id"]).Select(r => r["id"]).LastOrDefault() ?? 0,
                localizador_aldera = orden["localizador_aldera"],
                localizador_aldera_url = orden["localizador_aldera_url"],
                cliente = orden["cliente"]
            });
        }

        /// <summary>The order as Orden_typo with its steps as Movimientos_Orden.</summary>
        object MovimientosDetalles(Peticion p)
        {
            var orden = (JObject)OrdenDeSesion(p, long.Parse(p.Q("id_orden") ?? "0")).DeepClone();
            orden["preventa"] = orden["preventa"] ?? new JArray();
            orden["movimientos"] = new JArray(Movimientos((long)orden["id"]).Select(m =>
            {
                var mov = (JObject)m.DeepClone();
                mov["ejecutivo"] = m["ejecutor"];
                mov["motivo"] = m["descripcion_2"];
                mov["notas_internas"] = m["nota_interna"];
                return mov;
            }));
            return Ok(new { orden });
        }

        object CambiarCliente(Peticion p)
        {
            var orden = OrdenDeSesion(p, long.Parse(p.Q("id_orden") ?? "0"));
            var cliente = Almacen.Obtener("clientes", long.Parse(p.Q("id_cliente") ?? "0")) ?? throw new ErrorApi("No existe el cliente " + p.Q("id_cliente"));
            orden["cliente"] = cliente;
            Almacen.Guardar("ordenes", orden);
            return Ok(new { message = "Cliente cambiado a " + Texto(cliente["nombre"]) });
        }

        /// <summary>Filled checklists of the orders: stored as sent, read by id or by external shipment.</summary>
        [Ruta("POST", "api/SATPLUS/ordenes/checklist")]
        object GuardarChecklistOrden(Peticion p)
        {
            var c = p.Objeto;
            var guardado = Almacen.Obtener("checklists_orden", (long?)c["id"] ?? 0);
            if (guardado == null) return Ok(Almacen.Insertar("checklists_orden", c));
            Almacen.Guardar("checklists_orden", c);
            return Ok(c);
        }

        [Ruta("GET", "api/SATPLUS/checklist/relleno")]
        object ChecklistRelleno(Peticion p) => Ok(ChecklistRelleno(long.Parse(p.Q("id_checklist") ?? "0")));

        [Ruta("GET", "api/SATPLUS/checklist/relleno/externos")]
        object ChecklistRellenoExterno(Peticion p)
        {
            var m = Almacen.Buscar("movimientos", "id_externo", long.Parse(p.Q("id_externo") ?? "0")).FirstOrDefault();
            return Ok(ChecklistRelleno((long?)m?["id_checklist"] ?? 0));
        }

        /// <summary>{ id, data: [{ pregunta, respuesta_seleccionada }] }, empty when none was filled.</summary>
        JObject ChecklistRelleno(long id_checklist)
        {
            var chk = Almacen.Obtener("checklists_orden", id_checklist);
            var data = new JArray();
            var preguntas = (chk?["data"] as JArray) ?? (Almacen.Obtener("movimientos", id_checklist)?["checklist_recepcion"] as JArray) ?? new JArray();
            foreach (var pr in preguntas.Where(pr => Texto(pr["pregunta"]) != ""))
                data.Add(new JObject { ["id"] = pr["id"], ["pregunta"] = pr["pregunta"], ["respuesta_seleccionada"] = pr["respuesta_seleccionada"] ?? pr["resp_seleccionada"] });
            return new JObject { ["id"] = id_checklist, ["data"] = data };
        }

        /// <summary>Products and services of the order's pre-sale lines (tipo "Servicio" counts as a service).</summary>
        JObject Facturacion(JObject orden)
        {
            var lineas = (orden["preventa"] as JArray) ?? new JArray();
            return new JObject
            {
                ["id_orden"] = orden["id"],
                ["id_factura"] = orden["id_factura"] ?? 0,
                ["productos_cant"] = lineas.Where(l => Texto(l["tipo"]) != "Servicio").Sum(l => (long?)l["cantidad"] ?? 0),
                ["servicios_cant"] = lineas.Where(l => Texto(l["tipo"]) == "Servicio").Sum(l => (long?)l["cantidad"] ?? 0),
                ["total"] = lineas.Sum(l => (double?)l["total"] ?? 0)
            };
        }

        /// <summary>Adds a step to the order, done now by the session's user, with its event.</summary>
        JObject NuevoMovimiento(JObject orden, JObject sesion, string estado, JObject campos)
        {
            var usuario = Almacen.Obtener("usuarios", (long)sesion["id_usuario"]);
            var mov = new JObject
            {
                ["id_orden"] = orden["id"],
                ["fecha"] = DateTime.UtcNow.ToString("o"),
                ["estado"] = estado,
                ["id_empleado"] = sesion["id_usuario"],
                ["ejecutor"] = usuario?["nombre"],
                ["id_externo"] = 0,
                ["id_checklist"] = 0,
                ["dias_autorizacion"] = 0,
                ["id_autorizacion_anterior"] = 0
            };
            foreach (var c in campos.Properties())
                if (c.Value.Type != JTokenType.Null) mov[c.Name] = c.Value;
            if ((long)mov["id_checklist"] == 0)
                mov["id_checklist"] = ChecklistDeOrden((long)orden["id"]);
            Almacen.Insertar("movimientos", mov);
            orden["estado"] = estado;
            Almacen.Guardar("ordenes", orden);
            Almacen.Insertar("eventos", new JObject
            {
                ["id_movimiento"] = mov["id"],
                ["fecha"] = mov["fecha"],
                ["titulo"] = estado,
                ["descripcion"] = Texto(mov["ejecutor"]) + ": " + Texto(mov["descripcion"])
            });
            return mov;
        }

        /// <summary>The step that holds the order's intake checklist (checklist_recepcion), or 0.</summary>
        long ChecklistDeOrden(long id_orden) =>
            (long?)Movimientos(id_orden).FirstOrDefault(m => (m["checklist_recepcion"] as JArray)?.Count > 0)?["id"] ?? 0;

        List<JObject> Movimientos(long id_orden) => Almacen.Buscar("movimientos", "id_orden", id_orden);

        IEnumerable<JObject> OrdenesDeSucursal(Peticion p) => Almacen.Buscar("ordenes", "id_sucursal", (string)p.Sesion["id_sucursal"]);

        /// <summary>The order with this id, if it belongs to the session's branch.</summary>
        JObject OrdenDeSesion(Peticion p, long id_orden)
        {
            var orden = Almacen.Obtener("ordenes", id_orden);
            if (orden == null || (string)orden["id_sucursal"] != (string)p.Sesion["id_sucursal"])
                throw new ErrorApi("No existe la orden " + id_orden + " en esta sucursal");
            return orden;
        }

        static DateTime FechaOrden(JToken valor) => DateTime.TryParse(Texto(valor), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out var f) ? f : DateTime.MinValue;
    }
}
