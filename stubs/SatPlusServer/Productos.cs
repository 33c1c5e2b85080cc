// SAT Plus API stand-in, products (client: SP_Productos.cs): the company's products with their stock
// per branch, categories, taxes, generated codes, availability, dollar rates and mass price updates
// with their history.
using System;
using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace SatPlusServer
{
    public partial class SatPlusServer
    {
        /// <summary>The fields of a product (the client's Producto_typo) that saving stores.</summary>
        static readonly string[] CamposProducto =
        {
            "codigo", "descripcion", "costo", "precio1", "precio2", "precio3", "id_iva", "iva", "stock_minimo", "tipo", "color",
            "id_categoria", "categoria", "vencimiento_dias", "codigo_barras", "multimoneda_ult_cotizacion",
            "multimoneda_precio_cotizacion", "multimoneda_server_cotizacion"
        };

        /// <summary>The products of the session's company filtered by the code or id sent.</summary>
        [Ruta("POST", "api/SATPLUS/productos")]
        object ListarProductos(Peticion p)
        {
            string codigo = Texto(p.Objeto["codigo"]);
            long id = (long?)p.Objeto["id"] ?? 0;
            var lista = ProductosDeEmpresa(p).Where(x => (codigo == "" || Texto(x["codigo"]) == codigo) && (id == 0 || (long)x["id"] == id));
            return Ok(lista.Select(x => ProductoVista(x, p)).ToList());
        }

        /// <summary>One product by its code; the fixed paths under productos/ are answered here too.</summary>
        [Ruta("GET", "api/SATPLUS/productos/{x}")]
        object ObtenerProducto(Peticion p)
        {
            switch (p.Variables[0])
            {
                case "categorias": return ListarCategorias(p);
                case "generar_codigo": return GenerarCodigo(p);
                case "verificar_disponibilidad": return Disponibilidad(p);
                case "historial_precios": return Ok(Almacen.Buscar("historial_precios", "id_empresa", Empresa(p)));
                case "cotizacion_dolar": return Cotizaciones(p);
            }
            var producto = ProductosDeEmpresa(p).FirstOrDefault(x => Texto(x["codigo"]) == p.Variables[0]);
            if (producto == null)
                return Error("No existe un producto con el codigo " + p.Variables[0]);
            return Ok(ProductoVista(producto, p));
        }

        /// <summary>Inserts a product (id 0, with its first stock in the session's branch) or updates it; codes are unique.</summary>
        [Ruta("POST", "api/SATPLUS/productos/guardar")]
        object GuardarProducto(Peticion p)
        {
            string codigo = Texto(p.Objeto["codigo"]).Trim();
            if (codigo == "" || Texto(p.Objeto["descripcion"]).Trim() == "")
                return Error("El producto necesita un codigo y una descripcion");
            long id = (long?)p.Objeto["id"] ?? 0;
            if (ProductosDeEmpresa(p).Any(x => Texto(x["codigo"]) == codigo && (long)x["id"] != id))
                return Error("Ya existe un producto con el codigo " + codigo);
            JObject producto;
            if (id > 0)
                producto = ProductoPorId(p, id);
            else
                producto = new JObject { ["id_empresa"] = Empresa(p), ["stock"] = new JObject { [Sucursal(p)] = (int?)p.Objeto["cantidad"] ?? 0 } };
            Copiar(p.Objeto, producto, CamposProducto);
            producto["codigo"] = codigo;
            if (id > 0) Almacen.Guardar("productos", producto);
            else Almacen.Insertar("productos", producto);
            return Ok(ProductoVista(producto, p));
        }

        [Ruta("DELETE", "api/SATPLUS/productos")]
        object EliminarProducto(Peticion p)
        {
            var producto = ProductoPorId(p, long.TryParse(p.Q("id_producto"), out long id) ? id : 0);
            Almacen.Eliminar("productos", id);
            return Ok(new { message = "Producto " + Texto(producto["descripcion"]) + " eliminado" });
        }

        /// <summary>The next numeric code of 8 digits that no product of the company has.</summary>
        object GenerarCodigo(Peticion p)
        {
            var codigos = new HashSet<string>(ProductosDeEmpresa(p).Select(x => Texto(x["codigo"])));
            int n = codigos.Count + 1;
            while (codigos.Contains(n.ToString("D8"))) n++;
            return Ok(new { codigo_generado = n.ToString("D8") });
        }

        /// <summary>Stock of the product in the session's branch, and what the branch's pre-sales hold of it.</summary>
        object Disponibilidad(Peticion p)
        {
            var producto = ProductoPorId(p, long.TryParse(p.Q("id_producto"), out long id) ? id : 0);
            var preventa = new List<object>();
            int reservado = 0;
            foreach (var orden in Almacen.Buscar("ordenes", "id_sucursal", Sucursal(p)))
                foreach (JObject linea in orden["preventa"] as JArray ?? new JArray())
                    if ((long?)linea["id_producto"] == id)
                    {
                        reservado += (int)linea["cantidad"];
                        preventa.Add(new { id_orden = (long)orden["id"], n_orden = (long?)orden["n_orden"] ?? (long)orden["id"], nombre = Texto(orden["cliente"]?["nombre"]), cantidad = (int)linea["cantidad"], estado = Texto(orden["estado"]) });
                    }
            int cantidad = Stock(producto, Sucursal(p));
            return Ok(new { cantidad, en_mostrador = cantidad - reservado, en_preventa = reservado, preventa });
        }

        /// <summary>The stored rates of the session's country, then the manual entry (99) with the rate the client keeps.</summary>
        object Cotizaciones(Peticion p)
        {
            var lista = Almacen.Buscar("cotizaciones", "pais", p.Q("pais") ?? "").Select(c => (JToken)c).ToList();
            lista.Add(new JObject { ["id"] = 99, ["id_cotizacion"] = 99, ["nombre"] = "Manual", ["pais"] = p.Q("pais"), ["fecha"] = DateTime.UtcNow.ToString("o"), ["cotiza"] = 1 });
            return Ok(lista);
        }

        /// <summary>
        /// Adds an amount to (odd tipo) or raises by a percentage (even tipo) each price sent with a
        /// value, of every product (1-2), only products (3-4), only services (5-6) or one category
        /// (7-8), and records the update in the history.
        /// </summary>
        [Ruta("POST", "api/SATPLUS/productos/actualizador_masivo")]
        object ActualizadorMasivo(Peticion p)
        {
            int tipo = (int?)p.Objeto["tipo"] ?? 0;
            if (tipo < 1 || tipo > 8)
                return Error("Tipo de actualizacion invalido");
            bool porcentaje = tipo % 2 == 0;
            int n = 0;
            foreach (var producto in ProductosDeEmpresa(p))
            {
                string t = Texto(producto["tipo"]).ToLowerInvariant();
                if ((tipo == 3 || tipo == 4) && t != "producto" || (tipo == 5 || tipo == 6) && t != "servicio"
                    || tipo >= 7 && (long?)producto["id_categoria"] != (long?)p.Objeto["id_categoria"])
                    continue;
                foreach (string campo in new[] { "precio1", "precio2", "precio3", "costo" })
                {
                    double v = (double?)p.Objeto[campo] ?? 0, actual = (double?)producto[campo] ?? 0;
                    if (v != 0)
                        producto[campo] = Math.Round(porcentaje ? actual * (1 + v / 100) : actual + v, 2);
                }
                Almacen.Guardar("productos", producto);
                n++;
            }
            string alcance = tipo <= 2 ? "todos los articulos" : tipo <= 4 ? "los productos" : tipo <= 6 ? "los servicios" : "la categoria " + Texto(p.Objeto["categoria"]);
            string campos = string.Join(", ", new[] { "precio1", "precio2", "precio3", "costo" }.Where(c => ((double?)p.Objeto[c] ?? 0) != 0));
            Almacen.Insertar("historial_precios", new JObject
            {
                ["id_empresa"] = Empresa(p),
                ["descripcion"] = "Actualizacion de " + campos + " de " + alcance + (porcentaje ? " en " + (double?)p.Objeto["monto"] + "%" : " sumando " + (double?)p.Objeto["monto"]) + " (" + n + " articulos)",
                ["empleado"] = Texto(Almacen.Obtener("usuarios", (long)p.Sesion["id_usuario"])?["nombre"]),
                ["fecha"] = DateTime.UtcNow.ToString("o")
            });
            return Ok(new { message = n + " articulos actualizados" });
        }

        // ---- Categories ----

        object ListarCategorias(Peticion p) => Ok(Almacen.Buscar("categorias_productos", "id_empresa", Empresa(p)).OrderBy(c => Texto(c["nombre"])).Select(c => new { id = (long)c["id"], nombre = Texto(c["nombre"]) }).ToList());

        [Ruta("POST", "api/SATPLUS/productos/categorias")]
        object GuardarCategoria(Peticion p)
        {
            string nombre = Texto(p.Objeto["nombre"]).Trim();
            if (nombre == "")
                return Error("La categoria necesita un nombre");
            if (Almacen.Buscar("categorias_productos", "id_empresa", Empresa(p)).Any(c => Texto(c["nombre"]).ToLowerInvariant() == nombre.ToLowerInvariant()))
                return Error("Esta categoria ya existe, no puede agregarla");
            Almacen.Insertar("categorias_productos", new JObject { ["id_empresa"] = Empresa(p), ["nombre"] = nombre });
            return ListarCategorias(p);
        }

        [Ruta("PUT", "api/SATPLUS/productos/categorias")]
        object EditarCategoria(Peticion p)
        {
            var categoria = Categoria(p, (long?)p.Objeto["id"] ?? 0);
            categoria["nombre"] = Texto(p.Objeto["nombre"]).Trim();
            Almacen.Guardar("categorias_productos", categoria);
            foreach (var producto in ProductosDeEmpresa(p).Where(x => (long?)x["id_categoria"] == (long)categoria["id"]))
            {
                producto["categoria"] = categoria["nombre"];
                Almacen.Guardar("productos", producto);
            }
            return ListarCategorias(p);
        }

        [Ruta("DELETE", "api/SATPLUS/productos/categorias")]
        object EliminarCategoria(Peticion p)
        {
            var categoria = Categoria(p, long.TryParse(p.Q("id_categoria"), out long id) ? id : 0);
            if (ProductosDeEmpresa(p).Any(x => (long?)x["id_categoria"] == id))
                return Error("La categoria " + Texto(categoria["nombre"]) + " tiene productos, no puede eliminarse");
            Almacen.Eliminar("categorias_productos", id);
            return ListarCategorias(p);
        }

        JObject Categoria(Peticion p, long id)
        {
            var categoria = Almacen.Obtener("categorias_productos", id);
            if (categoria == null || Texto(categoria["id_empresa"]) != Empresa(p))
                throw new ErrorApi("La categoria no existe");
            return categoria;
        }

        // ---- Taxes ----

        [Ruta("GET", "api/SATPLUS/impuestos")]
        object ListarImpuestos(Peticion p) => Ok(new { results = Almacen.Buscar("impuestos", "id_empresa", Empresa(p)).Select(i => new { id = (long)i["id"], descripcion = Texto(i["descripcion"]), porcentaje = (double)i["porcentaje"] }).ToList() });

        [Ruta("POST", "api/SATPLUS/impuestos")]
        object GuardarImpuesto(Peticion p)
        {
            var impuesto = Almacen.Insertar("impuestos", new JObject { ["id_empresa"] = Empresa(p), ["descripcion"] = Texto(p.Objeto["descripcion"]), ["porcentaje"] = (double?)p.Objeto["porcentaje"] ?? 0 });
            return Ok(new { id = (long)impuesto["id"], nombre = Texto(impuesto["descripcion"]), porcentaje = (double)impuesto["porcentaje"] });
        }

        [Ruta("PUT", "api/SATPLUS/impuestos")]
        object EditarImpuesto(Peticion p)
        {
            var impuesto = Impuesto(p);
            Copiar(p.Objeto, impuesto, "descripcion", "porcentaje");
            Almacen.Guardar("impuestos", impuesto);
            return Ok(new { id = (long)impuesto["id"], nombre = Texto(impuesto["descripcion"]), porcentaje = (double)impuesto["porcentaje"] });
        }

        [Ruta("DELETE", "api/SATPLUS/impuestos")]
        object EliminarImpuesto(Peticion p)
        {
            var impuesto = Impuesto(p);
            Almacen.Eliminar("impuestos", (long)impuesto["id"]);
            return Ok(new { id = (long)impuesto["id"], nombre = Texto(impuesto["descripcion"]), porcentaje = (double)impuesto["porcentaje"] });
        }

        JObject Impuesto(Peticion p)
        {
            var impuesto = Almacen.Obtener("impuestos", (long?)p.Objeto["id"] ?? 0);
            if (impuesto == null || Texto(impuesto["id_empresa"]) != Empresa(p))
                throw new ErrorApi("El impuesto no existe");
            return impuesto;
        }

        // ---- Helpers shared by the stock areas ----

        static string Empresa(Peticion p) => Texto(p.Sesion["id_empresa"]);

        static string Sucursal(Peticion p)
        {
            string s = Texto(p.Sesion["id_sucursal"]);
            if (s == "")
                throw new ErrorApi("Debes iniciar sesion en una sucursal");
            return s;
        }

        List<JObject> ProductosDeEmpresa(Peticion p) => Almacen.Buscar("productos", "id_empresa", Empresa(p));

        JObject ProductoPorId(Peticion p, long id)
        {
            var producto = Almacen.Obtener("productos", id);
            if (producto == null || Texto(producto["id_empresa"]) != Empresa(p))
                throw new ErrorApi("El producto no existe");
            return producto;
        }

        static int Stock(JObject producto, string id_sucursal) => (int?)producto["stock"]?[id_sucursal] ?? 0;

        /// <summary>Adds the quantity to the product's stock in the branch.</summary>
        void SumarStock(JObject producto, string id_sucursal, int cantidad)
        {
            if (!(producto["stock"] is JObject stock))
                producto["stock"] = stock = new JObject();
            stock[id_sucursal] = Stock(producto, id_sucursal) + cantidad;
            Almacen.Guardar("productos", producto);
        }

        /// <summary>The product as the client's Producto_typo reads it, with its stock in the session's branch.</summary>
        static JObject ProductoVista(JObject producto, Peticion p)
        {
            var r = new JObject { ["id"] = producto["id"] };
            foreach (string campo in CamposProducto)
                r[campo] = producto[campo];
            r["cantidad"] = Stock(producto, Texto(p.Sesion["id_sucursal"]));
            if (r["multimoneda_ult_cotizacion"] == null || r["multimoneda_ult_cotizacion"].Type == JTokenType.Null)
                r["multimoneda_ult_cotizacion"] = "0001-01-01T00:00:00";
            r["string_busqueda"] = Texto(producto["codigo"]) + " " + Texto(producto["descripcion"]) + " " + Texto(producto["categoria"]);
            return r;
        }
    }
}
