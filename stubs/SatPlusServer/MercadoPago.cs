// SAT Plus API stand-in, Mercado Pago QR (client: SP_MercadoPago_QR.cs). Mercado Pago is a billing
// service that can't be had: this plain stand-in keeps the branch's settings and the QR orders
// created, and every order stays unpaid; only a test's own call (PagarOrdenMercadoPago) pays one.
using System.Linq;
using Newtonsoft.Json.Linq;

namespace SatPlusServer
{
    public partial class SatPlusServer
    {
        [Ruta("GET", "api/SATPLUS/mercadopago/configuracion")]
        object ObtenerConfiguracionMP(Peticion p) => Ok(Almacen.BuscarUno("mp_configuracion", "id_sucursal", FacSucursal(p)));

        [Ruta("POST", "api/SATPLUS/mercadopago/configuracion")]
        object GuardarConfiguracionMP(Peticion p)
        {
            if (Texto(p.Objeto["user_id_mp"]).Trim() == "" || Texto(p.Objeto["token_mp"]).Trim() == "")
                return Error("Faltan el usuario o el token de Mercadopago");
            var config = Almacen.BuscarUno("mp_configuracion", "id_sucursal", FacSucursal(p)) ?? Almacen.Insertar("mp_configuracion", new JObject { ["id_sucursal"] = FacSucursal(p) });
            Copiar(p.Objeto, config, "user_id_mp", "token_mp", "sucursal_mp", "caja_mp", "publickey_mp", "caja_externalid", "sucursal_external_id_mp");
            Almacen.Guardar("mp_configuracion", config);
            return Ok(config);
        }

        /// <summary>A QR order for the amount, under the client's transaction reference.</summary>
        [Ruta("POST", "api/SATPLUS/mercadopago/orden")]
        object CrearOrdenMP(Peticion p)
        {
            if (MercadoPagoDeSucursal(p) == null)
                return Error("Mercadopago QR no esta configurado en esta sucursal");
            double monto = (double?)p.Objeto["pago_monto"] ?? 0;
            string referencia = Texto(p.Objeto["pago_numero_transaccion"]);
            if (monto <= 0 || referencia == "")
                return Error("La orden necesita un monto y una referencia");
            var orden = Almacen.Insertar("mp_ordenes", new JObject
            {
                ["id_sucursal"] = FacSucursal(p), ["external_reference"] = referencia, ["total_amount"] = monto, ["paid_amount"] = 0,
                ["title"] = Texto(p.Objeto["pago_titulo"]), ["description"] = Texto(p.Objeto["pago_descripcion"]),
                ["status"] = "opened", ["order_status"] = "payment_required", ["date_created"] = Ahora()
            });
            return Ok(new { id = orden["id"].ToString(), external_reference = referencia, total_amount = monto, amount = monto, expires = false });
        }

        [Ruta("GET", "api/SATPLUS/mercadopago/orden")]
        object BuscarOrdenMP(Peticion p)
        {
            var lista = Almacen.Buscar("mp_ordenes", "id_sucursal", FacSucursal(p), "external_reference", p.Q("external_reference") ?? "");
            return Ok(new
            {
                elements = lista.Select(o => new
                {
                    id = (long)o["id"], status = (string)o["status"], external_reference = (string)o["external_reference"], date_created = o["date_created"],
                    last_updated = o["date_created"], total_amount = (double)o["total_amount"], paid_amount = (double)o["paid_amount"], order_status = (string)o["order_status"]
                }).ToList(),
                next_offset = lista.Count,
                total = lista.Count
            });
        }

        /// <summary>Pays the QR order of the reference: for tests only, no client call reaches it.</summary>
        public void PagarOrdenMercadoPago(string external_reference)
        {
            foreach (var orden in Almacen.Buscar("mp_ordenes", "external_reference", external_reference))
            {
                orden["status"] = "closed";
                orden["order_status"] = "paid";
                orden["paid_amount"] = orden["total_amount"];
                Almacen.Guardar("mp_ordenes", orden);
            }
        }

        /// <summary>The branch's Mercado Pago settings as the client's mercadopago_typo, or null when none are stored.</summary>
        JObject MercadoPagoDeSucursal(Peticion p)
        {
            var c = Almacen.BuscarUno("mp_configuracion", "id_sucursal", FacSucursal(p));
            if (c == null)
                return null;
            long.TryParse(Texto(c["user_id_mp"]), out long usuario);
            return new JObject
            {
                ["CajaID"] = Texto(c["caja_mp"]), ["PublicKey"] = Texto(c["publickey_mp"]), ["SucursalID"] = Texto(c["sucursal_mp"]), ["TokenID"] = Texto(c["token_mp"]),
                ["UserID"] = usuario, ["CajaExternalID"] = Texto(c["caja_externalid"]), ["SucursalExternalID"] = Texto(c["sucursal_external_id_mp"])
            };
        }
    }
}
