// SAT Plus API stand-in, pre-sales (client: SP_Preventa.cs): the products reserved for a service
// order of the branch, one record per order (collection "preventas"); the order's number, customer,
// device and state are read from its record in "ordenes" when there is one.
using System;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace SatPlusServer
{
    public partial class SatPlusServer
    {
        /// <summary>A product by its code, with the stock the branch's pre-sales hold of it.</summary>
        [Ruta("POST", "api/SATPLUS/preventa/buscarproducto")]
        object BuscarProductoPreventa(Peticion p)
        {
            string codigo = Texto(p.Objeto["codigo"]).Trim();
            var x = ProductosDeEmpresa(p).FirstOrDefault(pr => Texto(pr["codigo"]) == codigo || Texto(pr["codigo_barras"]) == codigo && codigo != "");
            if (x == null)
                return Error("No existe un producto con el codigo " + codigo);
            int reservado = Almacen.Buscar("preventas", "id_sucursal", Sucursal(p)).SelectMany(pv => pv["productos"]).Where(l => (long?)l["id_producto"] == (long)x["id"]).Sum(l => (int)l["cantidad"]);
            return Ok(new
            {
                id_producto = (long)x["id"], stock_preventa = reservado, codigo_producto = Texto(x["codigo"]), descripcion = Texto(x["descripcion"]), color = Texto(x["color"]),
                precio1 = (double?)x["precio1"] ?? 0, precio2 = (double?)x["precio2"] ?? 0, precio3 = (double?)x["precio3"] ?? 0, costo = (double?)x["costo"] ?? 0, tipo = Texto(x["tipo"]),
                multimoneda_ult_cotizacion = x["multimoneda_ult_cotizacion"] ?? "0001-01-01T00:00:00", multimoneda_precio_cotizacion = (double?)x["multimoneda_precio_cotizacion"] ?? 0,
                multimoneda_server_cotizacion = (int?)x["multimoneda_server_cotizacion"] ?? 0
            });
        }

        [Ruta("GET", "api/SATPLUS/preventa/sucursal")]
        object PreventasDeSucursal(Peticion p) => Ok(Almacen.Buscar("preventas", "id_sucursal", Sucursal(p)).Where(pv => ((JArray)pv["productos"]).Count > 0).Select(pv =>
        {
            var orden = Almacen.Obtener("ordenes", (long)pv["id_orden"]);
            return new
            {
                id = (long)pv["id"], id_orden = (long)pv["id_orden"], n_orden = (long?)orden?["n_orden"] ?? (long)pv["id_orden"], nombre = Texto(orden?["cliente"]?["nombre"]),
                marca = Texto(orden?["equipo"]?["fabricante"]), modelo = Texto(orden?["equipo"]?["modelo"]), estado = Texto(orden?["estado"]),
                total = pv["productos"].Sum(l => (double)l["total"])
            };
        }).ToList());

        [Ruta("GET", "api/SATPLUS/preventa/buscar")]
        object PreventaDeOrden(Peticion p) => Ok(Preventa(p)?["productos"] ?? new JArray());

        /// <summary>Replaces the order's reserved products with the lines sent.</summary>
        [Ruta("POST", "api/SATPLUS/preventa/guardar")]
        object GuardarPreventa(Peticion p)
        {
            var lineas = new JArray();
            foreach (JObject l in p.Cuerpo as JArray ?? new JArray())
            {
                ProductoPorId(p, (long?)l["id_producto"] ?? 0);
                if (((int?)l["cantidad"] ?? 0) <= 0)
                    return Error("La cantidad de " + Texto(l["descripcion"]) + " debe ser mayor a cero");
                l["total"] = (double)l["precio"] * (int)l["cantidad"];
                lineas.Add(l);
            }
            var preventa = Preventa(p) ?? new JObject { ["id_sucursal"] = Sucursal(p), ["id_orden"] = long.Parse(p.Q("id_orden")) };
            preventa["productos"] = lineas;
            preventa["fecha"] = DateTime.UtcNow.ToString("o");
            if (preventa["id"] == null) Almacen.Insertar("preventas", preventa);
            else Almacen.Guardar("preventas", preventa);
            return Ok(lineas);
        }

        [Ruta("DELETE", "api/SATPLUS/preventa")]
        object EliminarPreventa(Peticion p)
        {
            var preventa = Preventa(p);
            if (preventa == null)
                return Error("La orden no tiene preventa");
            Almacen.Eliminar("preventas", (long)preventa["id"]);
            return Ok(new { message = "Preventa eliminada" });
        }

        JObject Preventa(Peticion p)
        {
            if (!long.TryParse(p.Q("id_orden"), out long id_orden))
                throw new ErrorApi("Falta la orden");
            return Almacen.BuscarUno("preventas", "id_sucursal", Sucursal(p), "id_orden", id_orden);
        }
    }
}
