// SAT Plus API stand-in, points of sale and payment methods (clients: SP_Puntos_Venta,
// SP_Formas_pago, and SP_Facturacion's electronic-invoicing settings of a register as
// Configurar_Facturacion_Electronica uses them). Registers ("puntos_venta") belong to the
// session's branch, payment methods ("formas_pago") to its company. The tax authority and
// Mercado Pago are not reached: a register's electronic invoicing and Mercado Pago QR stay
// inactive (billing stand-in: unpaid).
using System;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace SatPlusServer
{
    public partial class SatPlusServer
    {
        // ---- Payment methods ----

        [Ruta("GET", "api/SATPLUS/formas_pago")]
        object ListarFormasPago(Peticion p) => Ok(Almacen.Buscar("formas_pago", "id_empresa", (string)p.Sesion["id_empresa"]));

        [Ruta("GET", "api/SATPLUS/formas_pago/{x}")]
        object ObtenerFormaPago(Peticion p) => Ok(FormaPago(p, p.Variables[0]));

        [Ruta("POST", "api/SATPLUS/formas_pago")]
        object CrearFormaPago(Peticion p)
        {
            var forma = new JObject { ["id_empresa"] = (string)p.Sesion["id_empresa"] };
            CopiarFormaPago(p.Objeto, forma);
            return Ok(Almacen.Insertar("formas_pago", forma));
        }

        [Ruta("PUT", "api/SATPLUS/formas_pago")]
        object EditarFormaPago(Peticion p)
        {
            var forma = FormaPago(p, Texto(p.Objeto["id"]));
            CopiarFormaPago(p.Objeto, forma);
            Almacen.Guardar("formas_pago", forma);
            return Ok(forma);
        }

        JObject FormaPago(Peticion p, string id)
        {
            var forma = long.TryParse(id, out long n) ? Almacen.Obtener("formas_pago", n) : null;
            if (forma == null || (string)forma["id_empresa"] != (string)p.Sesion["id_empresa"])
                throw new ErrorApi("La forma de pago no existe");
            return forma;
        }

        static void CopiarFormaPago(JObject origen, JObject forma)
        {
            if (Texto(origen["nombre"]).Trim().Length == 0)
                throw new ErrorApi("La forma de pago necesita un nombre");
            Copiar(origen, forma, "nombre", "habilitado", "comprobante", "QR_MP", "tasa");
        }

        // ---- Registers of the session's branch ----

        [Ruta("GET", "api/SATPLUS/puntos_venta")]
        object ListarPuntosVenta(Peticion p) => Ok(Almacen.Buscar("puntos_venta", "id_sucursal", Texto(p.Sesion["id_sucursal"]))
            .Select(c => new { id = (long)c["id"], descripcion = (string)c["descripcion"], punto_venta = (int)c["punto_venta"], empleados_activos = "", empleados_activos_id = "" }).ToList());

        [Ruta("GET", "api/SATPLUS/puntos_venta/carga_inicial")]
        object CargaInicialPuntoVenta(Peticion p) => Ok(new
        {
            proximo_punto_venta = Almacen.Buscar("puntos_venta", "id_sucursal", Texto(p.Sesion["id_sucursal"])).Select(c => (int)c["punto_venta"]).DefaultIfEmpty(0).Max() + 1
        });

        [Ruta("GET", "api/SATPLUS/puntos_venta/{x}")]
        object ObtenerPuntoVenta(Peticion p) => Ok(PuntoVenta(p, p.Variables[0]));

        /// <summary>Creates the register (id 0) or edits the one of that id.</summary>
        [Ruta("POST", "api/SATPLUS/puntos_venta")]
        object GuardarPuntoVenta(Peticion p)
        {
            if (Texto(p.Objeto["descripcion"]).Trim().Length == 0)
                return Error("La caja necesita una descripcion");
            bool nueva = (long?)p.Objeto["id"] is long id_caja ? id_caja <= 0 : true;
            var caja = nueva
                ? new JObject { ["id_sucursal"] = Texto(p.Sesion["id_sucursal"]), ["fecha"] = DateTime.UtcNow.ToString("o"), ["cuit"] = "", ["FE_activado"] = false, ["MP_QR_activado"] = false }
                : PuntoVenta(p, Texto(p.Objeto["id"]));
            Copiar(p.Objeto, caja, "descripcion", "punto_venta", "horas_cierre");
            if (nueva) Almacen.Insertar("puntos_venta", caja);
            else Almacen.Guardar("puntos_venta", caja);
            return Ok(caja);
        }

        JObject PuntoVenta(Peticion p, string id)
        {
            var caja = long.TryParse(id, out long n) ? Almacen.Obtener("puntos_venta", n) : null;
            if (caja == null || Texto(caja["id_sucursal"]) != Texto(p.Sesion["id_sucursal"]))
                throw new ErrorApi("La caja no existe en esta sucursal");
            return caja;
        }

        // ---- Electronic invoicing settings of a register ----

        [Ruta("GET", "api/SATPLUS/facturacion/fe")]
        object DatosFE(Peticion p)
        {
            var caja = PuntoVenta(p, p.Q("id_caja"));
            var empresa = Almacen.BuscarUno("empresas", "id_empresa", (string)p.Sesion["id_empresa"]);
            var sucursal = Almacen.BuscarUno("sucursales", "id_sucursal", Texto(p.Sesion["id_sucursal"]));
            return Ok(new
            {
                id_caja = (long)caja["id"],
                nombre_empresa = Texto(empresa?["nombre_empresa"]),
                cuit_empresa = Texto(caja["cuit"]),
                punto_venta = (int)caja["punto_venta"],
                numero_ingresos_brutos = Texto(caja["numero_ingresos_brutos"]),
                responsable_iva = caja["responsable_iva"] != null ? Texto(caja["responsable_iva"]) : Texto(sucursal?["responsable_iva"]),
                inicio_actividades = caja["inicio_actividades"] != null ? Texto(caja["inicio_actividades"]) : DateTime.Today.ToString("yyyy-MM-dd"),
                FE_activada = (bool)caja["FE_activado"]
            });
        }

        [Ruta("POST", "api/SATPLUS/facturacion/fe")]
        object GuardarFE(Peticion p)
        {
            var caja = PuntoVenta(p, Texto(p.Objeto["id_caja"]));
            Copiar(p.Objeto, caja, "numero_ingresos_brutos", "responsable_iva", "inicio_actividades", "punto_venta");
            Almacen.Guardar("puntos_venta", caja);
            return DatosFE(new Peticion { Query = new System.Collections.Specialized.NameValueCollection { { "id_caja", Texto(caja["id"]) } }, Sesion = p.Sesion });
        }
    }
}
