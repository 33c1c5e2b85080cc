// SAT Plus API stand-in, order intake (client: SP_RECEPCION.cs, SP_Clientes.cs, SP_Equipos(.Servicio).cs,
// SP_Preventa.BuscarProductoPreventaCodigo (the products themselves are Productos.cs's),
// SP_Ordenes.BuscarOrdenes, SP_Admin_Recepcion.cs, SP_Externos localizer and send, SP_Capturador.cs,
// SP_Imprimir.ObtenerDatosdeImpresion and the image calls of Herramientas). Clients, devices,
// products, repair types and checklists belong to the company; orders, stock and time bands to the
// branch, whose orders are numbered from its "siguiente_orden".
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Newtonsoft.Json.Linq;
using QRCoder;

namespace SatPlusServer
{
    public partial class SatPlusServer
    {
        static readonly string[] CamposCliente = { "tipo_doc", "documento", "nombre", "telefono", "responsable_iva", "direccion", "email", "codigo_pais", "plataforma_notificacion", "photo_url" };
        static readonly string[] CamposEquipo = { "serial", "marca", "modelo", "color", "clave", "email_acc", "clave_acc", "photo_url" };

        /// <summary>The record as the client reads it: without the company it belongs to.</summary>
        static JObject Vista(JObject registro)
        {
            var vista = (JObject)registro.DeepClone();
            vista.Remove("id_empresa");
            return vista;
        }

        JObject DeLaEmpresa(string coleccion, Peticion p, long id)
        {
            var registro = Almacen.Obtener(coleccion, id);
            return registro != null && Texto(registro["id_empresa"]) == Empresa(p) ? registro : null;
        }

        // ---- Clients ----

        [Ruta("GET", "api/SATPLUS/clientes")]
        object ListarClientes(Peticion p)
        {
            string criterio = (p.Q("criterio") ?? "").Trim().ToLowerInvariant();
            var lista = Almacen.Buscar("clientes", "id_empresa", Empresa(p))
                .Where(c => criterio == "" || CamposCliente.Take(3).Concat(new[] { "telefono", "email" }).Any(campo => Texto(c[campo]).ToLowerInvariant().Contains(criterio)));
            return new { error = (string)null, criterio = p.Q("criterio"), body = lista.Select(Vista).ToList() };
        }

        [Ruta("GET", "api/SATPLUS/clientes/buscar")]
        object BuscarClientes(Peticion p)
        {
            long.TryParse(p.Q("id_cliente"), out long id);
            var lista = Almacen.Buscar("clientes", "id_empresa", Empresa(p)).Where(c => id > 0 ? (long)c["id"] == id
                : (string.IsNullOrEmpty(p.Q("documento")) || Texto(c["documento"]) == p.Q("documento")) && (string.IsNullOrEmpty(p.Q("nombre")) || Texto(c["nombre"]).IndexOf(p.Q("nombre"), StringComparison.OrdinalIgnoreCase) >= 0));
            return Ok(lista.Select(Vista).ToList());
        }

        [Ruta("POST", "api/SATPLUS/clientes")]
        object AgregarCliente(Peticion p)
        {
            if (Texto(p.Objeto["documento"]).Trim() == "" || Texto(p.Objeto["nombre"]).Trim() == "")
                return Error("El cliente necesita documento y nombre");
            if (Almacen.Buscar("clientes", "id_empresa", Empresa(p), "documento", Texto(p.Objeto["documento"]).Trim()).Any(c => Texto(c["tipo_doc"]) == Texto(p.Objeto["tipo_doc"])))
                return Error("Ya existe un cliente con el documento " + Texto(p.Objeto["documento"]));
            var cliente = new JObject { ["id_empresa"] = Empresa(p) };
            Copiar(p.Objeto, cliente, CamposCliente);
            return Ok(Vista(Almacen.Insertar("clientes", cliente)));
        }

        [Ruta("PUT", "api/SATPLUS/clientes")]
        object EditarCliente(Peticion p)
        {
            var cliente = DeLaEmpresa("clientes", p, (long?)p.Objeto["id"] ?? 0);
            if (cliente == null)
                return Error("El cliente no existe");
            Copiar(p.Objeto, cliente, CamposCliente);
            Almacen.Guardar("clientes", cliente);
            ActualizarOrdenes("cliente", cliente);
            return Ok(Vista(cliente));
        }

        /// <summary>The client of an order: the stored one it names, updated, or a new one.</summary>
        JObject GuardarClienteOrden(Peticion p, JObject datos)
        {
            var cliente = DeLaEmpresa("clientes", p, (long?)datos["id"] ?? 0)
                ?? Almacen.Buscar("clientes", "id_empresa", Empresa(p), "documento", Texto(datos["documento"])).FirstOrDefault(c => Texto(c["tipo_doc"]) == Texto(datos["tipo_doc"]));
            bool nuevo = cliente == null;
            cliente = cliente ?? new JObject { ["id_empresa"] = Empresa(p) };
            Copiar(datos, cliente, CamposCliente);
            if (nuevo) Almacen.Insertar("clientes", cliente); else Almacen.Guardar("clientes", cliente);
            ActualizarOrdenes("cliente", cliente);
            return cliente;
        }

        /// <summary>Writes a client's or device's current data into the copy each of its company's orders keeps (its "cliente" or "equipo").</summary>
        void ActualizarOrdenes(string campo, JObject registro)
        {
            foreach (var orden in Almacen.Buscar("ordenes", "id_empresa", Texto(registro["id_empresa"]), campo + ".id", (long)registro["id"]))
            {
                orden[campo] = Vista(registro);
                Almacen.Guardar("ordenes", orden);
            }
        }

        /// <summary>
        /// The QR service of the client details' contact cards (part 002's setting QRURL): a QR code of
        /// the data asked for, as PNG, about size pixels wide.
        /// </summary>
        [Ruta("GET", "v1/create-qr-code", Sesion = false)]
        object CodigoQr(Peticion p)
        {
            using (var qr = new QRCodeGenerator().CreateQrCode(p.Q("data") ?? "", QRCodeGenerator.ECCLevel.Q))
                return new PngByteQRCode(qr).GetGraphic(Math.Max(1, int.Parse(p.Q("size") ?? "300") / qr.ModuleMatrix.Count));
        }

        // ---- Devices ----

        [Ruta("GET", "api/SATPLUS/equipos")]
        object ListarEquipos(Peticion p) => Ok(Almacen.Buscar("equipos", "id_empresa", Empresa(p)).Select(Vista).ToList());

        [Ruta("GET", "api/SATPLUS/equipos/{x}")]
        object ObtenerEquipo(Peticion p)
        {
            var equipo = DeLaEmpresa("equipos", p, long.Parse(p.Variables[0]));
            return equipo == null ? Error("El equipo no existe") : Ok(EquipoConFoto(p, equipo));
        }

        /// <summary>
        /// The device as the client reads it, with the address of its photo: the last image uploaded
        /// (to the FTP receiver) of its orders' movements, else a plain placeholder.
        /// </summary>
        JObject EquipoConFoto(Peticion p, JObject equipo)
        {
            var movimientos = MovimientosEquipo(p, (long)equipo["id"]).Select(m => Texto(m["id_mov"])).ToList();
            var archivo = Almacen.Buscar("imagenes", "id_empresa", Empresa(p)).Where(i => movimientos.Contains(Texto(i["id_mov"])))
                .Select(i => Almacen.Buscar("archivos").FirstOrDefault(a => Texto(a["nombre"]).StartsWith(Texto(i["uuid"]) + "."))).LastOrDefault(a => a != null);
            var vista = Vista(equipo);
            vista["photo_url"] = "http://127.0.0.1:" + Puerto + (archivo == null ? "/api/SATPLUS/equipos/foto/sin_foto.png" : "/SATimagenes/" + Uri.EscapeDataString((string)archivo["nombre"]));
            return vista;
        }

        /// <summary>The movements of the device's orders, each with the images stored under its id_mov.</summary>
        [Ruta("GET", "api/SATPLUS/equipos/{x}/imagenes")]
        object ImagenesEquipo(Peticion p) => Ok(MovimientosEquipo(p, long.Parse(p.Variables[0])).Select(m =>
        {
            m["imagenes"] = new JArray(Almacen.Buscar("imagenes", "id_empresa", Empresa(p), "id_mov", Texto(m["id_mov"])).Select(Vista));
            return m;
        }).ToList());

        /// <summary>The movements of the device's orders that carry a checklist (id_checklist is the movement's id).</summary>
        [Ruta("GET", "api/SATPLUS/equipos/{x}/checklist")]
        object ChecklistsEquipo(Peticion p) => Ok(MovimientosEquipo(p, long.Parse(p.Variables[0])).Where(m => m["id_checklist"] != null).ToList());

        List<JObject> MovimientosEquipo(Peticion p, long id_equipo)
        {
            return Almacen.Buscar("ordenes", "id_empresa", Empresa(p)).Where(o => (long?)o["equipo"]?["id"] == id_equipo)
                .SelectMany(o => Almacen.Buscar("movimientos", "id_orden", (long)o["id"])).Select(m => new JObject
                {
                    ["id"] = m["id"], ["fecha"] = m["fecha"], ["n_orden"] = Texto(m["n_orden"]), ["id_equipo"] = id_equipo, ["estado"] = m["estado"],
                    ["id_mov"] = m["id_mov"], ["id_empleado"] = m["id_empleado"] ?? 0, ["ejecutor"] = Almacen.Obtener("usuarios", (long?)m["id_empleado"] ?? 0)?["nombre"],
                    ["id_checklist"] = (m["checklist_recepcion"] as JArray)?.Any(c => Texto(c["pregunta"]) != "") == true ? m["id"] : null
                }).ToList();
        }

        [Ruta("POST", "api/SATPLUS/equipos")]
        object AgregarEquipo(Peticion p) => Ok(Vista(GuardarEquipoOrden(p, p.Objeto)));

        [Ruta("POST", "api/SATPLUS/ordenes/equipo")]
        object EditarEquipo(Peticion p)
        {
            var equipo = DeLaEmpresa("equipos", p, (long?)p.Objeto["id"] ?? 0);
            if (equipo == null)
                return Error("El equipo no existe");
            if (Texto(p.Objeto["serial"]).Trim() == "")
                return Error("El equipo necesita un serial");
            Copiar(p.Objeto, equipo, CamposEquipo);
            Almacen.Guardar("equipos", equipo);
            ActualizarOrdenes("equipo", equipo);
            return Ok(Vista(equipo));
        }

        /// <summary>The device of an order: the stored one it names (or with its serial), updated, or a new one.</summary>
        JObject GuardarEquipoOrden(Peticion p, JObject datos)
        {
            var equipo = DeLaEmpresa("equipos", p, (long?)datos["id"] ?? 0)
                ?? Almacen.BuscarUno("equipos", "id_empresa", Empresa(p), "serial", Texto(datos["serial"]).Trim());
            bool nuevo = equipo == null;
            equipo = equipo ?? new JObject { ["id_empresa"] = Empresa(p) };
            Copiar(datos, equipo, CamposEquipo);
            if (nuevo) Almacen.Insertar("equipos", equipo); else Almacen.Guardar("equipos", equipo);
            ActualizarOrdenes("equipo", equipo);
            return equipo;
        }

        [Ruta("GET", "api/SATPLUS/recepcion/randomserial")]
        object SerialAleatorio(Peticion p)
        {
            var azar = new Random();
            string serial;
            do serial = "SN" + azar.Next(10000000, 99999999).ToString(CultureInfo.InvariantCulture);
            while (Almacen.BuscarUno("equipos", "id_empresa", Empresa(p), "serial", serial) != null);
            return Ok(new { serial });
        }

        // ---- Repair types, checklists, receiving employee ----

        [Ruta("GET", "api/SATPLUS/recepcion/tipo_reparaciones")]
        object TiposReparacion(Peticion p) => Ok(Almacen.Buscar("tipo_reparaciones", "id_empresa", Empresa(p)).Select(Vista).ToList());

        [Ruta("GET", "api/SATPLUS/recepcion/checklist")]
        object ChecklistTipo(Peticion p)
        {
            long.TryParse(p.Q("id_tipo_reparacion"), out long id_tipo);
            return Ok(Almacen.Buscar("checklist", "id_empresa", Empresa(p), "id_tipo_reparacion", id_tipo).Select(Vista).ToList());
        }

        [Ruta("GET", "api/SATPLUS/recepcion/buscarejecutivo")]
        object BuscarEjecutivo(Peticion p)
        {
            var usuario = Almacen.BuscarUno("usuarios", "id_empresa", Empresa(p), "documento", (p.Q("dni") ?? "").Trim());
            if (usuario == null)
                return Ok(new { id = 0 });
            return Ok(new { id = usuario["id"], nombre = usuario["nombre"], documento = usuario["documento"], cargo = usuario["cargo"] });
        }

        // ---- Pre-sale ----

        /// <summary>
        /// The product with the code sent, with the branch's stock less what the branch's orders
        /// that are not delivered yet hold reserved.
        /// </summary>
        [Ruta("POST", "api/SATPLUS/preventa/buscarproducto")]
        object BuscarProductoPreventa(Peticion p)
        {
            var producto = Almacen.BuscarUno("productos", "id_empresa", Empresa(p), "codigo", Texto(p.Objeto["codigo"]).Trim());
            if (producto == null)
                return Ok(new { id_producto = 0 });
            int reservado = Almacen.Buscar("ordenes", "id_sucursal", Sucursal(p)).Where(o => Texto(o["estado"]) != "Entregado")
                .SelectMany(o => o["preventa"] as JArray ?? new JArray()).Where(l => (long?)l["id_producto"] == (long)producto["id"]).Sum(l => (int?)l["cantidad"] ?? 0);
            return Ok(new
            {
                id_producto = producto["id"], codigo_producto = producto["codigo"], descripcion = producto["descripcion"], color = producto["color"],
                tipo = producto["tipo"], costo = producto["costo"], precio1 = producto["precio1"], precio2 = producto["precio2"], precio3 = producto["precio3"],
                stock_preventa = Stock(producto, Sucursal(p)) - reservado
            });
        }

        // ---- Orders ----

        /// <summary>
        /// Stores a new order of the session's branch under the branch's next number, with its
        /// client and device (stored or updated first) and its first movement.
        /// </summary>
        [Ruta("POST", "api/SATPLUS/ordenes/orden")]
        object GuardarOrden(Peticion p)
        {
            var orden = p.Objeto;
            var tipo = DeLaEmpresa("tipo_reparaciones", p, (long?)orden["id_tipo_reparacion"] ?? 0);
            if (tipo == null)
                return Error("El tipo de reparacion de la orden no existe");
            if (!(orden["cliente"] is JObject cliente_datos) || !(orden["equipo"] is JObject equipo_datos))
                return Error("La orden necesita cliente y equipo");
            var cliente = GuardarClienteOrden(p, cliente_datos);
            var equipo = GuardarEquipoOrden(p, equipo_datos);

            var sucursal = Almacen.BuscarUno("sucursales", "id_sucursal", Sucursal(p));
            long numero = (long?)sucursal["siguiente_orden"] ?? 1;
            sucursal["siguiente_orden"] = numero + 1;
            Almacen.Guardar("sucursales", sucursal);

            orden["id_empresa"] = Empresa(p);
            orden["id_sucursal"] = Sucursal(p);
            orden["n_orden"] = numero;
            orden["fecha"] = DateTime.Now.ToString("s");
            orden["nombre_tipo_reparacion"] = tipo["nombre"];
            orden["cliente"] = Vista(cliente);
            orden["equipo"] = Vista(equipo);
            var movimiento = (orden["movimientos"] as JArray)?.FirstOrDefault() as JObject ?? new JObject();
            orden["estado"] = movimiento["estado"] ?? "Recibido";
            orden.Remove("id");
            Almacen.Insertar("ordenes", orden);
            movimiento["id_orden"] = orden["id"];
            movimiento["n_orden"] = numero;
            movimiento["id_sucursal"] = Sucursal(p);
            movimiento["fecha"] = orden["fecha"];
            movimiento["id_empleado"] = orden["id_empleado"];
            movimiento["preventa"] = orden["preventa"];
            movimiento.Remove("id");
            Almacen.Insertar("movimientos", movimiento);
            orden["movimientos"] = new JArray(movimiento);
            Almacen.Guardar("ordenes", orden);
            return Ok(Vista(orden));
        }

        /// <summary>
        /// The branch's orders whose number (1), client document (2), client name (3) or device
        /// serial (4) matches the criterion sent.
        /// </summary>
        [Ruta("POST", "api/SATPLUS/ordenes/buscar")]
        object BuscarOrdenes(Peticion p)
        {
            string criterio = Texto(p.Objeto["criterio"]).Trim().ToLowerInvariant();
            Func<JObject, string> campo;
            switch (p.Q("tipo_busqueda"))
            {
                case "1": campo = o => Texto(o["n_orden"]); break;
                case "2": campo = o => Texto(o["cliente"]["documento"]); break;
                case "3": campo = o => Texto(o["cliente"]["nombre"]); break;
                case "4": campo = o => Texto(o["equipo"]["serial"]); break;
                default: return Error("Tipo de busqueda desconocido");
            }
            var lista = Almacen.Buscar("ordenes", "id_sucursal", Sucursal(p)).Where(o => campo(o).ToLowerInvariant().Contains(criterio));
            return new
            {
                error = (string)null, criterio = Texto(p.Objeto["criterio"]),
                body = lista.Select(o => new
                {
                    id = o["id"], n_orden = Texto(o["n_orden"]), nombre_cliente = o["cliente"]["nombre"], documento = o["cliente"]["documento"],
                    equipo = Texto(o["equipo"]["marca"]) + " " + Texto(o["equipo"]["modelo"]) + " (" + Texto(o["equipo"]["serial"]) + ")",
                    fecha = o["fecha"], estado = o["estado"], estado_finalizacion = ""
                }).ToList()
            };
        }

        /// <summary>What an order's receipt, labels and mail show, from the stored order.</summary>
        [Ruta("GET", "api/SATPLUS/imprimir/ordenes")]
        object DatosImpresionOrden(Peticion p)
        {
            long.TryParse(p.Q("id_orden"), out long id);
            var orden = DeLaEmpresa("ordenes", p, id);
            if (orden == null)
                return Error("La orden no existe");
            var sucursal = Almacen.BuscarUno("sucursales", "id_sucursal", Texto(orden["id_sucursal"]));
            var empresa = Almacen.BuscarUno("empresas", "id_empresa", Empresa(p));
            var movimiento = (JObject)orden["movimientos"][0];
            // The external workshop's paper (tipo 3) names the order's last shipment.
            var externo = p.Q("tipo") == "3" ? Movimientos(id).LastOrDefault(m => m["taller_externo"] is JObject) : null;
            var empleado = Almacen.Obtener("usuarios", (long?)orden["id_empleado"] ?? 0);
            var tipo = Almacen.Obtener("tipo_reparaciones", (long?)orden["id_tipo_reparacion"] ?? 0);
            var lineas = orden["preventa"] as JArray ?? new JArray();
            return Ok(new
            {
                sucursal = new
                {
                    nombre_empresa = empresa["nombre_empresa"], id_empresa = empresa["id_empresa"], whatsapp = sucursal["whatsapp"], telefono = sucursal["telefono"],
                    web = sucursal["web"], direccion = sucursal["direccion"], email = sucursal["email"]
                },
                orden = new
                {
                    n_orden = Texto(orden["n_orden"]), nombre_tipo_reparacion = orden["nombre_tipo_reparacion"], condicion = movimiento["condicion"],
                    empleado = empleado?["nombre"], reparacion_solicitada = orden["reparacion_solicitada"], reparacion_observaciones = orden["reparacion_observaciones"],
                    total = lineas.Sum(l => (double?)l["total"] ?? 0), adelanto = orden["adelanto"], terminos_condiciones = tipo?["terminos_condiciones"],
                    localizador_zendatia = (externo ?? movimiento)["localizador"], taller_externo_nombre = externo?["taller_externo"]["nombre"], fecha = orden["fecha"], firma_url = orden["firma_url"]
                },
                cliente = orden["cliente"],
                equipo = orden["equipo"],
                checklist = (movimiento["checklist_recepcion"] as JArray ?? new JArray()).Where(c => Texto(c["pregunta"]) != "")
                    .Select(c => new { id = c["id"], pregunta = c["pregunta"], respuesta_seleccionada = c["resp_seleccionada"] }).ToList(),
                productos = lineas.Select(l => new { codigo = l["codigo_producto"], descripcion = l["descripcion"], cantidad = l["cantidad"], precio = l["precio"], total = l["total"] }).ToList()
            });
        }

        // ---- Time bands and turns ----

        [Ruta("GET", "api/SATPLUS/bandashorarias/bandashorarias")]
        object BandasHorarias(Peticion p)
        {
            var bandas = Almacen.BuscarUno("bandas_horarias", "id_sucursal", Sucursal(p));
            return bandas == null ? Error("La sucursal no tiene bandas horarias cargadas") : Ok(bandas["semana"]);
        }

        [Ruta("POST", "api/SATPLUS/bandashorarias/bandashorarias")]
        object GuardarBandasHorarias(Peticion p)
        {
            var bandas = Almacen.BuscarUno("bandas_horarias", "id_sucursal", Sucursal(p)) ?? Almacen.Insertar("bandas_horarias", new JObject { ["id_sucursal"] = Sucursal(p) });
            bandas["semana"] = p.Objeto;
            Almacen.Guardar("bandas_horarias", bandas);
            return Ok(p.Objeto);
        }

        /// <summary>
        /// The turns of a day: every tiempo_reparacion minutes of its band, each free unless an
        /// order of the branch is already agreed for it; none once the day has its limit of
        /// orders, or when the day has no band.
        /// </summary>
        [Ruta("GET", "api/SATPLUS/bandashorarias/turnos")]
        object Turnos(Peticion p)
        {
            var dia = DateTime.ParseExact(p.Q("fecha") ?? "", "yyyy-MM-dd-HH-mm", CultureInfo.InvariantCulture).Date;
            var horarios = new List<object>();
            var semana = Almacen.BuscarUno("bandas_horarias", "id_sucursal", Sucursal(p))?["semana"];
            var banda = semana?["D" + (((int)dia.DayOfWeek + 6) % 7 + 1)];
            var pactadas = Almacen.Buscar("ordenes", "id_sucursal", Sucursal(p)).Select(o => DateTime.TryParse(Texto(o["fecha_pactada"]), CultureInfo.InvariantCulture, DateTimeStyles.None, out DateTime f) ? f : DateTime.MinValue).Where(f => f.Date == dia).ToList();
            if (banda != null && banda["banda_horaria"] is JObject b && pactadas.Count < ((int?)banda["limite_diario"] ?? 0) && ((int?)b["tiempo_reparacion"] ?? 0) > 0)
                for (var hora = TimeSpan.Parse(Texto(b["desde"])); hora < TimeSpan.Parse(Texto(b["hasta"])); hora += TimeSpan.FromMinutes((int)b["tiempo_reparacion"]))
                    horarios.Add(new { hora = hora.ToString(@"hh\:mm"), disponible = !pactadas.Contains(dia + hora) });
            return Ok(new { horarios });
        }

        // ---- Capture device (signature and screen lock) ----

        [Ruta("POST", "api/SATPLUS/capturador/firmar")]
        object SolicitarFirma(Peticion p) => Ok(Vista(Almacen.Insertar("capturas", new JObject { ["id_empresa"] = Empresa(p), ["tipo"] = "firma", ["fecha"] = DateTime.Now.ToString("s"), ["firma_url"] = "" })));

        [Ruta("POST", "api/SATPLUS/capturador/seguridad")]
        object SolicitarSeguridad(Peticion p) => Ok(Vista(Almacen.Insertar("capturas", new JObject { ["id_empresa"] = Empresa(p), ["tipo"] = "seguridad", ["fecha"] = DateTime.Now.ToString("s"), ["clave_pantalla"] = "" })));

        /// <summary>A capture request as the capture device has left it (empty until it answers).</summary>
        [Ruta("GET", "api/SATPLUS/capturador/firmar/{x}")]
        [Ruta("GET", "api/SATPLUS/capturador/seguridad/{x}")]
        object ObtenerCaptura(Peticion p)
        {
            var captura = DeLaEmpresa("capturas", p, long.Parse(p.Variables[0]));
            return captura == null ? Error("La solicitud de captura no existe") : Ok(Vista(captura));
        }

        // ---- External workshops ----

        /// <summary>
        /// Records a step of an order shared with another workshop; the first step, an order
        /// sent out, gets the localizer both workshops use. Answers every step of that localizer.
        /// </summary>
        [Ruta("POST", "api/SATPLUS/externos")]
        object EnviarExterno(Peticion p)
        {
            var envio = p.Objeto;
            string localizador = Texto(envio["localizador"]).Replace("OX-", "");
            if (localizador == "")
            {
                do localizador = Guid.NewGuid().ToString("N").Substring(0, 8).ToUpperInvariant();
                while (Almacen.BuscarUno("externos", "localizador", localizador) != null);
            }
            else if (Almacen.BuscarUno("externos", "localizador", localizador) == null)
                return Error("El localizador OX-" + localizador + " no existe");
            envio["localizador"] = localizador;
            envio["id_empresa"] = Empresa(p);
            envio["fecha"] = DateTime.Now.ToString("s");
            envio["status"] = envio["estado"];
            envio.Remove("id");
            Almacen.Insertar("externos", envio);
            return Ok(Almacen.Buscar("externos", "localizador", localizador));
        }

        [Ruta("GET", "api/SATPLUS/externos")]
        object VerificarLocalizador(Peticion p) => Ok(Almacen.Buscar("externos", "localizador", (p.Q("localizador") ?? "").Trim().Replace("OX-", "")));

        /// <summary>A company that uses this API (a workshop orders are sent to or come from), by its id.</summary>
        [Ruta("GET", "api/SATPLUS/talleres/verificar")]
        object VerificarTaller(Peticion p)
        {
            var empresa = Almacen.BuscarUno("empresas", "id_empresa", p.Q("documento_taller") ?? "");
            if (empresa == null)
                return Error("El taller no usa SAT");
            var sucursal = SucursalesDeEmpresa((string)empresa["id_empresa"]).FirstOrDefault();
            return Ok(new
            {
                nombre = empresa["nombre_empresa"], idempresa = empresa["id_empresa"], telefono = sucursal?["telefono"], email = empresa["email"],
                direccion = sucursal?["direccion"], plataforma_notificacion = "W"
            });
        }

        // ---- Images ----

        /// <summary>
        /// An upload slot for an image of a movement: its uuid, the address the image will have
        /// and the code a phone uploads it with. The image is listed once it has been uploaded.
        /// </summary>
        [Ruta("POST", "api/SATPLUS/imagenes/solicitar")]
        object SolicitarSubida(Peticion p)
        {
            string uuid = Guid.NewGuid().ToString("N");
            string codigo = uuid.Substring(0, 6);
            string baseUrl = "http://127.0.0.1:" + Puerto + "/";
            Almacen.Insertar("subidas", new JObject { ["id_empresa"] = Empresa(p), ["uuid"] = uuid, ["url"] = baseUrl + "imagenes/" + uuid, ["nombre"] = p.Objeto["nombre"] });
            return Ok(new
            {
                uuid_asignado = uuid, fecha = DateTime.Now.ToString("s"), url_asignado = baseUrl + "imagenes/" + uuid, nombre = p.Objeto["nombre"],
                user = "sat", pass = codigo, upload_url = baseUrl + "subir?code=" + codigo, id_mov = p.Objeto["mov_id"]
            });
        }

        [Ruta("GET", "api/SATPLUS/imagenes")]
        object ListarImagenes(Peticion p) => Ok(Almacen.Buscar("imagenes", "id_empresa", Empresa(p), "id_mov", p.Q("id_mov") ?? "").Select(Vista).ToList());

        [Ruta("PUT", "api/SATPLUS/imagenes")]
        object ActualizarImagen(Peticion p)
        {
            var imagen = Almacen.BuscarUno("imagenes", "id_empresa", Empresa(p), "url", Texto(p.Objeto["url"]));
            // An image sent to the FTP receiver under its slot's uuid is listed once described.
            var subida = Almacen.BuscarUno("subidas", "id_empresa", Empresa(p), "url", Texto(p.Objeto["url"]));
            if (imagen == null && subida != null && Almacen.Buscar("archivos").Any(a => Texto(a["nombre"]).StartsWith((string)subida["uuid"] + ".")))
                imagen = Almacen.Insertar("imagenes", new JObject { ["id_empresa"] = Empresa(p), ["uuid"] = subida["uuid"], ["url"] = subida["url"], ["nombre"] = subida["nombre"], ["fecha"] = DateTime.Now.ToString("s") });
            if (imagen == null)
                return Error("La imagen no existe");
            Copiar(p.Objeto, imagen, "descripcion", "id_mov");
            Almacen.Guardar("imagenes", imagen);
            return Ok(Vista(imagen));
        }

        /// <summary>Moves the images of a reception's pre-id, and the movement that carried it, to the saved order's id_mov.</summary>
        [Ruta("PUT", "api/SATPLUS/imagenes/recepcion")]
        object ImagenesRecepcion(Peticion p)
        {
            var imagenes = Almacen.Buscar("imagenes", "id_empresa", Empresa(p), "id_mov", p.Q("pre_id_mov") ?? "");
            foreach (var imagen in imagenes)
            {
                Copiar(p.Objeto, imagen, "descripcion", "id_mov");
                Almacen.Guardar("imagenes", imagen);
            }
            foreach (var movimiento in Almacen.Buscar("movimientos", "id_mov", p.Q("pre_id_mov") ?? ""))
            {
                movimiento["id_mov"] = p.Objeto["id_mov"];
                Almacen.Guardar("movimientos", movimiento);
            }
            return Ok(new { message = imagenes.Count + " imagenes asociadas" });
        }

        [Ruta("DELETE", "api/SATPLUS/imagenes")]
        object EliminarImagenes(Peticion p)
        {
            var imagenes = Almacen.Buscar("imagenes", "id_empresa", Empresa(p))
                .Where(i => p.Q("url") != "" ? Texto(i["url"]) == p.Q("url") : Texto(i["id_mov"]) == (p.Q("pre_id_mov") ?? "")).ToList();
            foreach (var imagen in imagenes)
                Almacen.Eliminar("imagenes", (long)imagen["id"]);
            return Ok(new { message = imagenes.Count + " imagenes eliminadas" });
        }
    }
}
