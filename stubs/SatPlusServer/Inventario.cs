// SAT Plus API stand-in, stock (client: SP_Inventario.Servicio.cs, compras.cs, SP_Proveedores.Servicio.cs and the
// print data of SP_Imprimir.cs; a purchase's payments and detail are served by CuentasCorrientes.cs): stock movements of a branch, transfers between the company's
// branches, purchases from suppliers with their payments, and the suppliers. A movement changes the
// branch's stock, a purchase raises it, a transfer moves it when the receiving branch confirms.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace SatPlusServer
{
    public partial class SatPlusServer
    {
        // ---- Movements ----

        [Ruta("GET", "api/SATPLUS/inventario")]
        object ListarMovimientos(Peticion p) => Ok(Almacen.Buscar("movimientos_inventario", "id_sucursal", Sucursal(p)).Select(m => new
        {
            id = (long)m["id"], numero_movimiento = Texto(m["numero_movimiento"]), tipo_movimiento = Texto(m["tipo_movimiento"]),
            empleado = Texto(m["empleado"]), motivo = Texto(m["motivo"]), fecha = Texto(m["fecha"]), total = (double)m["total"]
        }).ToList());

        [Ruta("GET", "api/SATPLUS/inventario/carga_inicial")]
        object CargaInicialMovimientos(Peticion p) => Ok(new { numero_movimiento = (Almacen.Buscar("movimientos_inventario", "id_sucursal", Sucursal(p)).Count + 1).ToString("D8") });

        /// <summary>
        /// Stores the movement and adds each line's quantity (negative for an outgoing movement) to
        /// the branch's stock; lines are valued at the product's cost.
        /// </summary>
        [Ruta("POST", "api/SATPLUS/inventario/guardar_movimiento")]
        object GuardarMovimientoInventario(Peticion p)
        {
            var lineas = Lineas(p, p.Objeto["productos"]);
            if (lineas.Count == 0)
                return Error("El movimiento necesita productos");
            var movimiento = new JObject
            {
                ["id_sucursal"] = Sucursal(p),
                ["numero_movimiento"] = (Almacen.Buscar("movimientos_inventario", "id_sucursal", Sucursal(p)).Count + 1).ToString("D8"),
                ["tipo_movimiento"] = lineas.Sum(l => (int)l["cantidad"]) >= 0 ? "Ingreso" : "Egreso",
                ["titulo"] = Texto(p.Objeto["titulo"]),
                ["motivo"] = Texto(p.Objeto["motivo"]),
                ["empleado"] = Empleado(p),
                ["fecha"] = DateTime.UtcNow.ToString("o"),
                ["total"] = lineas.Sum(l => (double)l["importe"]),
                ["detalles"] = new JArray(lineas)
            };
            AplicarLineas(p, lineas, Sucursal(p), 1);
            Almacen.Insertar("movimientos_inventario", movimiento);
            var r = (JObject)p.Objeto.DeepClone();
            r["id"] = movimiento["id"];
            r["numero_movimiento"] = movimiento["numero_movimiento"];
            return Ok(r);
        }

        [Ruta("GET", "api/SATPLUS/inventario/detalles")]
        object DetalleMovimientoInventario(Peticion p)
        {
            var m = DeLaSucursal(p, "movimientos_inventario", p.Q("id_movimiento"), "El movimiento no existe");
            return Ok(new { id = (long)m["id"], numero_movimiento = Texto(m["numero_movimiento"]), fecha = Texto(m["fecha"]), titulo = Texto(m["titulo"]), motivo = Texto(m["motivo"]), nombre_empleado = Texto(m["empleado"]), detalles = m["detalles"] });
        }

        [Ruta("GET", "api/SATPLUS/imprimir/inventario/movimiento")]
        object ImprimirMovimiento(Peticion p)
        {
            var m = DeLaSucursal(p, "movimientos_inventario", p.Q("id_movimiento"), "El movimiento no existe");
            var s = Almacen.BuscarUno("sucursales", "id_sucursal", Sucursal(p));
            return Ok(new
            {
                sucursal = new { id = (long)m["id"], empresa = NombreEmpresa(p), sucursal = Texto(s["nombre"]), direccion = Texto(s["direccion"]), fecha = Texto(m["fecha"]), titulo = Texto(m["titulo"]), motivo = Texto(m["motivo"]), empleado = Texto(m["empleado"]) },
                productos = LineasImpresion(m["detalles"])
            });
        }

        // ---- Transfers between branches ----

        /// <summary>Sends the products to another branch of the company; it waits "En Transito" under a new locator.</summary>
        [Ruta("POST", "api/SATPLUS/inventario/transferencias")]
        object EnviarTransferencia(Peticion p)
        {
            string destino = Texto(p.Objeto["id_sucursal_receptor"]);
            var receptora = Almacen.BuscarUno("sucursales", "id_sucursal", destino, "id_empresa", Empresa(p));
            if (receptora == null || destino == Sucursal(p))
                return Error("Debes elegir otra sucursal de tu empresa como destino");
            var lineas = Lineas(p, p.Objeto["productos"]);
            if (lineas.Count == 0 || lineas.Any(l => (int)l["cantidad"] <= 0))
                return Error("La transferencia necesita productos con cantidades mayores a cero");
            var t = new JObject
            {
                ["id_empresa"] = Empresa(p), ["id_sucursal_emisora"] = Sucursal(p), ["emisor"] = Texto(Almacen.BuscarUno("sucursales", "id_sucursal", Sucursal(p))["nombre"]),
                ["id_sucursal_receptor"] = destino, ["sucursal_receptor"] = Texto(receptora["nombre"]), ["motivo"] = Texto(p.Objeto["motivo"]),
                ["localizador"] = Guid.NewGuid().ToString("N").Substring(0, 8).ToUpperInvariant(), ["fecha"] = DateTime.UtcNow.ToString("o"),
                ["id_empleado_generador"] = p.Sesion["id_usuario"], ["empleado_generador"] = Empleado(p), ["estado"] = "En Transito",
                ["total"] = lineas.Sum(l => (double)l["importe"]), ["productos"] = new JArray(lineas.Select(ProductoDeLinea)), ["mostrar"] = p.Objeto["mostrar"]
            };
            Almacen.Insertar("transferencias", t);
            return Ok(Transferencia(t, p));
        }

        [Ruta("GET", "api/SATPLUS/inventario/transferencias")]
        object ListarTransferencias(Peticion p) => Ok(Almacen.Buscar("transferencias", "id_empresa", Empresa(p))
            .Where(t => Texto(t["id_sucursal_emisora"]) == Sucursal(p) || Texto(t["id_sucursal_receptor"]) == Sucursal(p)).Select(t => Transferencia(t, p)).ToList());

        [Ruta("GET", "api/SATPLUS/inventario/transferencias/{x}")]
        object ObtenerTransferencia(Peticion p) => Ok(Transferencia(TransferenciaDeLaSucursal(p, p.Variables[0]), p));

        /// <summary>The transfer of the locator, when it is addressed to the session's branch.</summary>
        [Ruta("GET", "api/SATPLUS/inventario/transferencias/validar/{x}")]
        object ValidarLocalizador(Peticion p)
        {
            var t = Almacen.BuscarUno("transferencias", "localizador", p.Variables[0].Trim().ToUpperInvariant(), "id_sucursal_receptor", Sucursal(p));
            if (t == null)
                return Error("No hay una transferencia hacia esta sucursal con el localizador " + p.Variables[0]);
            return Ok(new { id = (long)t["id"], localizador = Texto(t["localizador"]), estado = Texto(t["estado"]) });
        }

        [Ruta("GET", "api/SATPLUS/inventario/transferencias/recepcionar/{x}")]
        object RecepcionarTransferencia(Peticion p)
        {
            var t = TransferenciaDeLaSucursal(p, p.Variables[0]);
            if (Texto(t["id_sucursal_receptor"]) != Sucursal(p) || Texto(t["estado"]) != "En Transito")
                return Error("La transferencia no esta en transito hacia esta sucursal");
            return Ok(Transferencia(t, p));
        }

        /// <summary>
        /// The receiving branch confirms what arrived: the sent quantities leave the sending branch's
        /// stock and the received ones enter its own.
        /// </summary>
        [Ruta("POST", "api/SATPLUS/inventario/transferencias/confirmar")]
        object ConfirmarTransferencia(Peticion p)
        {
            var t = TransferenciaDeLaSucursal(p, Texto(p.Objeto["id"]));
            if (Texto(t["id_sucursal_receptor"]) != Sucursal(p) || Texto(t["estado"]) != "En Transito")
                return Error("La transferencia no esta en transito hacia esta sucursal");
            var recibidos = Lineas(p, p.Objeto["productos"]);
            AplicarLineas(p, Lineas(p, t["productos"]), Texto(t["id_sucursal_emisora"]), -1);
            AplicarLineas(p, recibidos, Sucursal(p), 1);
            t["productos_recibidos"] = new JArray(recibidos.Select(ProductoDeLinea));
            t["estado"] = "Recibida";
            t["id_empleado_receptor"] = p.Sesion["id_usuario"];
            t["empleado_receptor"] = Empleado(p);
            Almacen.Guardar("transferencias", t);
            return Ok(new { id = (long)t["id"], message = "Transferencia " + Texto(t["localizador"]) + " recibida" });
        }

        [Ruta("GET", "api/SATPLUS/imprimir/transferencias/{x}")]
        object ImprimirTransferencia(Peticion p)
        {
            var t = TransferenciaDeLaSucursal(p, p.Variables[0]);
            var s = Almacen.BuscarUno("sucursales", "id_sucursal", Texto(t["id_sucursal_emisora"]));
            return Ok(new
            {
                encabezado = new { id = (long)t["id"], localizador = Texto(t["localizador"]), empresa = NombreEmpresa(p), id_fiscal = Empresa(p), sucursal = Texto(s?["nombre"]), sucursal_direccion = Texto(s?["direccion"]), fecha = Texto(t["fecha"]), empleado = Texto(t["empleado_generador"]), total = (double)t["total"], productos = ((JArray)t["productos"]).Count },
                productos = t["productos"]
            });
        }

        JObject TransferenciaDeLaSucursal(Peticion p, string id)
        {
            var t = long.TryParse(id, out long n) ? Almacen.Obtener("transferencias", n) : null;
            if (t == null || Texto(t["id_empresa"]) != Empresa(p) || Texto(t["id_sucursal_emisora"]) != Sucursal(p) && Texto(t["id_sucursal_receptor"]) != Sucursal(p))
                throw new ErrorApi("La transferencia no existe");
            return t;
        }

        /// <summary>The transfer as the client's Inventario_Transferencias_body reads it, from the session's branch's side.</summary>
        static JObject Transferencia(JObject t, Peticion p)
        {
            var r = (JObject)t.DeepClone();
            r["enviada_recibida"] = Texto(t["id_sucursal_emisora"]) == Texto(p.Sesion["id_sucursal"]) ? "Enviada" : "Recibida";
            r["productos_recibidos"] = t["productos_recibidos"] ?? new JArray();
            return r;
        }

        // ---- Purchases ----

        [Ruta("GET", "api/SATPLUS/compras")]
        object ListarCompras(Peticion p) => Ok(Compras(p).Select(c => new
        {
            id = (long)c["id"], numero_ingreso = Texto(c["numero_ingreso"]), razon_social = Texto(c["razon_social"]), comprobante = Texto(c["tipo_comprobante"]) + " " + Texto(c["numero_comprobante"]),
            numero_documento = Texto(c["numero_documento"]), fecha = Texto(c["fecha"]), total = (double)c["total"]
        }).ToList());

        [Ruta("GET", "api/SATPLUS/compras/carga_inicial")]
        object CargaInicialCompras(Peticion p) => Ok(new { numero_ingreso = (Compras(p).Count + 1).ToString("D8") });

        /// <summary>Stores the purchase from the supplier and adds its lines to the branch's stock.</summary>
        [Ruta("POST", "api/SATPLUS/compras/guardar_ingreso")]
        object GuardarCompra(Peticion p)
        {
            var proveedor = Proveedor(p, (long?)p.Objeto["id_proveedor"] ?? 0);
            var lineas = Lineas(p, p.Objeto["productos"]);
            if (lineas.Count == 0 || lineas.Any(l => (int)l["cantidad"] <= 0))
                return Error("La compra necesita productos con cantidades mayores a cero");
            var compra = new JObject
            {
                ["id_sucursal"] = Sucursal(p), ["numero_ingreso"] = (Compras(p).Count + 1).ToString("D8"),
                ["id_proveedor"] = proveedor["id"], ["razon_social"] = proveedor["razon_social"], ["numero_documento"] = proveedor["numero_documento"], ["tipo_documento"] = proveedor["tipo_documento"],
                ["tipo_comprobante"] = Texto(p.Objeto["tipo_comprobante"]), ["numero_comprobante"] = Texto(p.Objeto["numero_comprobante"]),
                ["fecha"] = Texto(p.Objeto["fecha"]), ["fecha_vencimiento"] = Texto(p.Objeto["fecha_vencimiento"]), ["id_empleado"] = p.Sesion["id_usuario"], ["empleado"] = Empleado(p),
                ["total"] = lineas.Sum(l => (double)l["importe"]), ["productos"] = new JArray(lineas)
            };
            AplicarLineas(p, lineas, Sucursal(p), 1);
            Almacen.Insertar("compras", compra);
            var r = (JObject)p.Objeto.DeepClone();
            r["id"] = compra["id"];
            r["numero_ingreso"] = compra["numero_ingreso"];
            return Ok(r);
        }

        [Ruta("GET", "api/SATPLUS/imprimir/compras/ingreso")]
        object ImprimirCompra(Peticion p)
        {
            var c = DeLaSucursal(p, "compras", p.Q("id_ingreso"), "La compra no existe");
            var s = Almacen.BuscarUno("sucursales", "id_sucursal", Sucursal(p));
            return Ok(new
            {
                sucursal = new { id = (long)c["id"], empresa = NombreEmpresa(p), sucursal = Texto(s["nombre"]), direccion = Texto(s["direccion"]), fecha = Texto(c["fecha"]), numero_ingreso = Texto(c["numero_ingreso"]), proveedor = Texto(c["razon_social"]), tipo_comprobante = Texto(c["tipo_comprobante"]), numero_comprobante = Texto(c["numero_comprobante"]), empleado = Texto(c["empleado"]), total = (double)c["total"] },
                productos = LineasImpresion(c["productos"])
            });
        }

        // ---- Suppliers ----

        static readonly string[] CamposProveedor = { "razon_social", "responsable_iva", "tipo_documento", "numero_documento", "email", "codigo_pais", "telefono", "direccion" };

        [Ruta("GET", "api/SATPLUS/proveedores")]
        object ListarProveedores(Peticion p) => Ok(Almacen.Buscar("proveedores", "id_empresa", Empresa(p)).Select(ProveedorVista).ToList());

        [Ruta("GET", "api/SATPLUS/proveedores/detalle")]
        object ObtenerProveedor(Peticion p) => Ok(ProveedorVista(Proveedor(p, long.TryParse(p.Q("id_proveedor"), out long id) ? id : 0)));

        [Ruta("POST", "api/SATPLUS/proveedores/detalle/documento")]
        object ProveedorPorDocumento(Peticion p)
        {
            var proveedor = Almacen.BuscarUno("proveedores", "id_empresa", Empresa(p), "numero_documento", Texto(p.Objeto["numero_documento"]));
            return proveedor == null ? Error("No existe un proveedor con el documento " + Texto(p.Objeto["numero_documento"])) : Ok(ProveedorVista(proveedor));
        }

        [Ruta("POST", "api/SATPLUS/proveedores")]
        object AgregarProveedor(Peticion p)
        {
            if (Almacen.BuscarUno("proveedores", "id_empresa", Empresa(p), "numero_documento", Texto(p.Objeto["numero_documento"])) != null)
                return Error("Ya existe un proveedor con el documento " + Texto(p.Objeto["numero_documento"]));
            var proveedor = new JObject { ["id_empresa"] = Empresa(p) };
            Copiar(p.Objeto, proveedor, CamposProveedor);
            return Ok(ProveedorVista(Almacen.Insertar("proveedores", proveedor)));
        }

        [Ruta("PUT", "api/SATPLUS/proveedores")]
        object EditarProveedor(Peticion p)
        {
            var proveedor = Proveedor(p, (long?)p.Objeto["id"] ?? 0);
            Copiar(p.Objeto, proveedor, CamposProveedor);
            Almacen.Guardar("proveedores", proveedor);
            return Ok(ProveedorVista(proveedor));
        }

        [Ruta("DELETE", "api/SATPLUS/proveedores")]
        object EliminarProveedor(Peticion p)
        {
            var proveedor = Proveedor(p, long.TryParse(p.Q("id_proveedor"), out long id) ? id : 0);
            Almacen.Eliminar("proveedores", id);
            return Ok(new { message = "Proveedor " + Texto(proveedor["razon_social"]) + " eliminado" });
        }

        JObject Proveedor(Peticion p, long id)
        {
            var proveedor = Almacen.Obtener("proveedores", id);
            if (proveedor == null || Texto(proveedor["id_empresa"]) != Empresa(p))
                throw new ErrorApi("El proveedor no existe");
            return proveedor;
        }

        static JObject ProveedorVista(JObject proveedor)
        {
            var r = new JObject { ["id"] = proveedor["id"] };
            foreach (string campo in CamposProveedor)
                r[campo] = Texto(proveedor[campo]);
            return r;
        }

        // ---- Helpers ----

        /// <summary>
        /// The lines sent (the client's Producto_typo with its cantidad), each checked against the
        /// company's products and valued at the cost sent, else the product's.
        /// </summary>
        List<JObject> Lineas(Peticion p, JToken productos)
        {
            var lineas = new List<JObject>();
            foreach (JObject x in productos as JArray ?? new JArray())
            {
                var producto = ProductoPorId(p, (long?)x["id"] ?? 0);
                double precio = (double?)x["costo"] ?? 0;
                if (precio == 0) precio = (double?)producto["costo"] ?? 0;
                int cantidad = (int?)x["cantidad"] ?? 0;
                lineas.Add(new JObject
                {
                    ["id_producto"] = producto["id"], ["codigo"] = producto["codigo"], ["descripcion"] = producto["descripcion"], ["categoria"] = producto["categoria"],
                    ["color"] = producto["color"], ["vencimiento_dias"] = (int?)producto["vencimiento_dias"] ?? 0, ["cantidad"] = cantidad, ["precio"] = precio, ["costo"] = precio, ["importe"] = precio * cantidad
                });
            }
            return lineas;
        }

        void AplicarLineas(Peticion p, IEnumerable<JObject> lineas, string id_sucursal, int signo)
        {
            foreach (var l in lineas)
                SumarStock(ProductoPorId(p, (long)l["id_producto"]), id_sucursal, signo * (int)l["cantidad"]);
        }

        /// <summary>A line as the client's Producto_typo reads it.</summary>
        static JObject ProductoDeLinea(JObject l) => new JObject
        {
            ["id"] = l["id_producto"], ["codigo"] = l["codigo"], ["descripcion"] = l["descripcion"], ["categoria"] = l["categoria"], ["color"] = l["color"],
            ["cantidad"] = l["cantidad"], ["costo"] = l["precio"], ["multimoneda_ult_cotizacion"] = "0001-01-01T00:00:00"
        };

        static List<object> LineasImpresion(JToken detalles) => detalles.Select(l => (object)new { codigo = Texto(l["codigo"]), descripcion = Texto(l["descripcion"]), cantidad = (int)l["cantidad"], precio = (double)l["precio"], total = (double)l["importe"] }).ToList();

        JObject DeLaSucursal(Peticion p, string coleccion, string id, string error)
        {
            var r = long.TryParse(id, out long n) ? Almacen.Obtener(coleccion, n) : null;
            if (r == null || Texto(r["id_sucursal"]) != Sucursal(p))
                throw new ErrorApi(error);
            return r;
        }

        string Empleado(Peticion p) => Texto(Almacen.Obtener("usuarios", (long)p.Sesion["id_usuario"])?["nombre"]);

        string NombreEmpresa(Peticion p) => Texto(Almacen.BuscarUno("empresas", "id_empresa", Empresa(p))?["nombre_empresa"]);
    }
}
