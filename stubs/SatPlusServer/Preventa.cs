// SAT Plus API stand-in, pre-sales (client: SP_Preventa.cs): the products reserved for a service
// order of the branch, kept as the lines "preventa" of the order's record in "ordenes" (the intake
// stores them there too); the product search is in Recepcion.cs.
using System;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace SatPlusServer
{
    public partial class SatPlusServer
    {
        [Ruta("GET", "api/SATPLUS/preventa/sucursal")]
        object PreventasDeSucursal(Peticion p) => Ok(Almacen.Buscar("ordenes", "id_sucursal", Sucursal(p)).Where(o => (o["preventa"] as JArray)?.Count > 0).Select(orden => new
        {
            id = (long)orden["id"], id_orden = (long)orden["id"], n_orden = (long?)orden["n_orden"] ?? (long)orden["id"], nombre = Texto(orden["cliente"]?["nombre"]),
            marca = Texto(orden["equipo"]?["fabricante"]), modelo = Texto(orden["equipo"]?["modelo"]), estado = Texto(orden["estado"]),
            total = orden["preventa"].Sum(l => (double?)l["total"] ?? 0)
        }).ToList());

        [Ruta("GET", "api/SATPLUS/preventa/buscar")]
        object PreventaDeOrden(Peticion p) => Ok(OrdenDePreventa(p)["preventa"] as JArray ?? new JArray());

        /// <summary>Replaces the order's reserved products with the lines sent.</summary>
        [Ruta("POST", "api/SATPLUS/preventa/guardar")]
        object GuardarPreventa(Peticion p)
        {
            var orden = OrdenDePreventa(p);
            var lineas = new JArray();
            foreach (JObject l in p.Cuerpo as JArray ?? new JArray())
            {
                ProductoPorId(p, (long?)l["id_producto"] ?? 0);
                if (((int?)l["cantidad"] ?? 0) <= 0)
                    return Error("La cantidad de " + Texto(l["descripcion"]) + " debe ser mayor a cero");
                l["total"] = (double)l["precio"] * (int)l["cantidad"];
                lineas.Add(l);
            }
            orden["preventa"] = lineas;
            Almacen.Guardar("ordenes", orden);
            return Ok(lineas);
        }

        [Ruta("DELETE", "api/SATPLUS/preventa")]
        object EliminarPreventa(Peticion p)
        {
            var orden = OrdenDePreventa(p);
            if (!((orden["preventa"] as JArray)?.Count > 0))
                return Error("La orden no tiene preventa");
            orden["preventa"] = new JArray();
            Almacen.Guardar("ordenes", orden);
            return Ok(new { message = "Preventa eliminada" });
        }

        JObject OrdenDePreventa(Peticion p)
        {
            if (!long.TryParse(p.Q("id_orden"), out long id_orden))
                throw new ErrorApi("Falta la orden");
            return OrdenDeSesion(p, id_orden);
        }
    }
}
