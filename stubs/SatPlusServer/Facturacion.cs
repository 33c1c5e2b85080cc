// SAT Plus API stand-in, invoicing (client: SP_Facturacion.cs, SP_Imprimir.cs ImprimirComprobantes):
// vouchers numbered per point of sale and voucher type (each type has its letter), stock moved by
// what is sold or returned, the payments that feed the register's period, current accounts opened
// by a sale paid in part and paid by receipts, returns checked, searches, the voucher's print data,
// and the electronic invoicing settings with their certificate request and certificate. The tax
// authority can't be had: AutoridadFiscal below is a plain stand-in of it.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using Newtonsoft.Json.Linq;

namespace SatPlusServer
{
    public partial class SatPlusServer
    {
        /// <summary>What the sales screen needs of its register.</summary>
        [Ruta("GET", "api/SATPLUS/facturacion/carga_inicial")]
        object CargaFacturacion(Peticion p)
        {
            var caja = CajaPorId(p, p.Q("id_punto_venta"));
            var sucursal = Almacen.BuscarUno("sucursales", "id_sucursal", FacSucursal(p));
            var fe = DatosFE(p, caja);
            return Ok(new
            {
                id = (long)caja["id"],
                nombre_caja = Texto(caja["descripcion"]),
                cuit = Texto(fe["cuit_empresa"]),
                FE_activada = (bool)fe["FE_activada"],
                punto_venta = (int)caja["punto_venta"],
                responsable_iva = Texto(fe["responsable_iva"]),
                numero_ingresos_brutos = Texto(fe["numero_ingresos_brutos"]),
                horas_cierre = (int)caja["horas_cierre"],
                mercadopago = MercadoPagoDeSucursal(p)
            });
        }

        [Ruta("GET", "api/SATPLUS/facturacion/numero")]
        object NumeroComprobante(Peticion p)
        {
            var caja = CajaPorId(p, p.Q("id_punto_venta"));
            int tipo = int.Parse(p.Q("tipo_comprobante") ?? "0");
            return Ok(new { numero_remito = UltimoNumero(p, (int)caja["punto_venta"], tipo) + 1, codigo_comprobante = tipo });
        }

        /// <summary>
        /// Issues a voucher: the next number of its point of sale and type, the tax authority's
        /// authorisation for a fiscal type when electronic invoicing is on, stock down by what is
        /// sold (up by what a credit note returns) when "descontar", the customer stored, a current
        /// account for what a sale leaves unpaid, a receipt or credit note paying the account it
        /// names. Answers the voucher with its print data.
        /// </summary>
        [Ruta("POST", "api/SATPLUS/facturacion")]
        object Facturar(Peticion p)
        {
            var f = (JObject)p.Objeto.DeepClone();
            var caja = CajaPorId(p, Texto(f["id_caja"]));
            int tipo = (int)f["tipo_comprobante"];
            var productos = f["productos"] as JArray ?? new JArray();
            if (productos.Count == 0)
                return Error("El comprobante no tiene productos");
            var periodo = PeriodoAbierto((long)caja["id"]);
            if (periodo == null && (int)caja["horas_cierre"] != 0 && tipo != 1003)
                return Error("El punto de venta no esta iniciado");
            var fe = DatosFE(p, caja);
            if (tipo < 1000 && !(bool)fe["FE_activada"])
                return Error("La facturacion electronica no esta activada en este punto de venta");

            string id_sucursal = FacSucursal(p);
            f["id_empresa"] = FacEmpresa(p);
            f["id_sucursal"] = id_sucursal;
            f["id_periodo"] = periodo?["id"] ?? 0;
            f["punto_venta"] = caja["punto_venta"];
            f["fecha"] = Ahora();
            f["empleado"] = Texto(UsuarioPorId(Texto(p.Sesion["id_usuario"]))["nombre"]);
            double total = Math.Round(productos.Sum(x => (double?)x["total"] ?? 0), 2);
            f["total"] = total;
            f["cliente"] = GuardarClienteFactura(p, f["cliente"] as JObject ?? new JObject());

            lock (Almacen)
            {
                f["numero"] = UltimoNumero(p, (int)caja["punto_venta"], tipo) + 1;
                if (tipo < 1000)
                {
                    var autorizacion = AutoridadFiscal.Autorizar(Almacen, Texto(fe["cuit_empresa"]), (int)caja["punto_venta"], tipo, (int)f["numero"], total);
                    f["cae"] = autorizacion.cae;
                    f["cae_vencimiento"] = autorizacion.vencimiento;
                }
                f = Almacen.Insertar("facturas", f);
            }

            if ((bool?)f["descontar"] ?? false)
                foreach (var linea in productos)
                {
                    var producto = (long?)linea["id_producto"] > 0 ? Almacen.Obtener("productos", (long)linea["id_producto"]) : null;
                    if (producto == null || Texto(producto["id_empresa"]) != FacEmpresa(p))
                        continue;
                    if (!(producto["stock"] is JObject stock))
                        producto["stock"] = stock = new JObject();
                    stock[id_sucursal] = ((int?)stock[id_sucursal] ?? 0) + (EsNotaCredito(tipo) ? 1 : -1) * ((int?)linea["cantidad"] ?? 0);
                    Almacen.Guardar("productos", producto);
                }

            double cambio = (f["pagos"] as JArray ?? new JArray()).Select(x => (double?)x["cambio"] ?? 0).DefaultIfEmpty(0).Max();
            double pagado = Math.Round((f["pagos"] as JArray ?? new JArray()).Sum(x => (double?)x["monto"] ?? 0) - cambio, 2);
            long id_cc = (long?)f["id_cuenta_corriente"] ?? 0;
            if (id_cc > 0 && (EsRecibo(tipo) || EsNotaCredito(tipo)))
                PagarCuentaCorriente(p, id_cc, total);
            else if (!EsRecibo(tipo) && !EsNotaCredito(tipo) && tipo != 1003 && pagado < total)
                Almacen.Insertar("cuentas_corrientes", new JObject
                {
                    ["id_empresa"] = FacEmpresa(p), ["id_sucursal"] = id_sucursal, ["id_factura"] = f["id"], ["id_cliente"] = f["cliente"]["id"],
                    ["fecha"] = f["fecha"], ["razon_social"] = f["cliente"]["nombre"], ["factura"] = Texto(f["tipo_titulo"]) + " " + NumeroCompleto(f),
                    ["tipo"] = Texto(f["tipo_titulo"]), ["tipo_comprobante"] = tipo, ["factura_punto_venta"] = f["punto_venta"], ["factura_numero"] = f["numero"],
                    ["total_factura"] = total, ["cobrado"] = pagado, ["por_pagar"] = Math.Round(total - pagado, 2), ["observaciones"] = Texto(f["n_orden"]),
                    ["fecha_vencimiento"] = f["fecha_vencimiento"], ["estado"] = 1
                });

            f["data_imprimir"] = DatosImpresion(p, f);
            return Ok(f);
        }

        /// <summary>Whether a voucher (its point of sale, number and type name) exists and has not been returned yet.</summary>
        [Ruta("POST", "api/SATPLUS/facturacion/validar_devolucion")]
        object ValidarDevolucion(Peticion p)
        {
            int pto = int.Parse(p.Q("punto_venta") ?? "0"), numero = int.Parse(p.Q("numero") ?? "0");
            string tipo = Texto(p.Objeto["tipo_comprobante_asociado"]);
            var original = FacturasDeEmpresa(p).FirstOrDefault(f => (int)f["punto_venta"] == pto && (int)f["numero"] == numero && Texto(f["tipo_titulo"]) == tipo);
            if (original == null)
                return Ok(new { devolucion_disponible = false, motivo = "No existe el comprobante " + tipo + " " + pto.ToString("D4") + "-" + numero.ToString("D8") });
            var nota = FacturasDeEmpresa(p).FirstOrDefault(f => EsNotaCredito((int)f["tipo_comprobante"]) && Texto(f["comprobante_asociado"]?["tipo"]) == tipo
                && int.TryParse(Texto(f["comprobante_asociado"]?["numero"]), out int n) && n == numero && int.TryParse(Texto(f["comprobante_asociado"]?["punto_venta"]), out int pv) && pv == pto);
            if (nota != null)
                return Ok(new { devolucion_disponible = false, motivo = "El comprobante ya fue devuelto con: " + Texto(nota["tipo_titulo"]) + " " + NumeroCompleto(nota) });
            return Ok(new { devolucion_disponible = true, motivo = "" });
        }

        /// <summary>A voucher by id, or by point of sale, number and type, with its customer and lines.</summary>
        [Ruta("GET", "api/SATPLUS/facturacion/comprobante")]
        object ObtenerComprobante(Peticion p)
        {
            long.TryParse(p.Q("id_comprobante"), out long id);
            int.TryParse(p.Q("punto_venta"), out int pto);
            int.TryParse(p.Q("numero"), out int numero);
            int.TryParse(p.Q("tipo_comprobante"), out int tipo);
            var f = FacturasDeEmpresa(p).FirstOrDefault(x => id > 0 ? (long)x["id"] == id : (int)x["punto_venta"] == pto && (int)x["numero"] == numero && (int)x["tipo_comprobante"] == tipo);
            if (f == null)
                return Error("No se encontro el comprobante");
            return Ok(new
            {
                comprobante = new
                {
                    id = (long)f["id"], tipo_comprobante = (int)f["tipo_comprobante"], fecha = f["fecha"], presupuesto_dias_vencimiento = (int?)f["presupuesto_dias_vencimiento"] ?? 0,
                    punto_venta = (int)f["punto_venta"], numero = (int)f["numero"], id_orden_asociada = (long?)f["id_orden"] ?? 0, orden_asociada = Texto(f["n_orden"])
                },
                cliente = f["cliente"],
                productos = f["productos"]
            });
        }

        /// <summary>Vouchers of the branch between two dates, of one type (0: all), by customer or by text.</summary>
        [Ruta("GET", "api/SATPLUS/facturacion/buscar")]
        object BuscarComprobantes(Peticion p)
        {
            int.TryParse(p.Q("tipo_comprobante"), out int tipo);
            long.TryParse(p.Q("id_cliente"), out long id_cliente);
            string criterio = (p.Q("criterio") ?? "").Trim().ToLowerInvariant();
            DateTime desde = DateTime.ParseExact(p.Q("desde"), "yyyy-MM-dd", CultureInfo.InvariantCulture), hasta = DateTime.ParseExact(p.Q("hasta"), "yyyy-MM-dd", CultureInfo.InvariantCulture);
            var lista = Almacen.Buscar("facturas", "id_sucursal", FacSucursal(p)).Where(f =>
            {
                DateTime dia = Fecha(f["fecha"]).ToLocalTime().Date;
                string texto = (Texto(f["cliente"]?["nombre"]) + " " + Texto(f["cliente"]?["documento"]) + " " + Texto(f["tipo_titulo"]) + " " + NumeroCompleto(f)).ToLowerInvariant();
                return dia >= desde && dia <= hasta && (tipo == 0 || (int)f["tipo_comprobante"] == tipo) && (id_cliente == 0 || (long?)f["cliente"]?["id"] == id_cliente) && (criterio == "" || texto.Contains(criterio));
            });
            return Ok(lista.Select(f => new
            {
                id = (long)f["id"], documento_cliente = Texto(f["cliente"]?["documento"]), nombre_cliente = Texto(f["cliente"]?["nombre"]), fecha = f["fecha"],
                tipo_comprobante = Texto(f["tipo_titulo"]), numero_comprobante = NumeroCompleto(f), total = (double)f["total"], afip_codigo_comprobante = (int)f["tipo_comprobante"]
            }).ToList());
        }

        [Ruta("GET", "api/SATPLUS/imprimir/facturacion/comprobante")]
        object ImprimirComprobante(Peticion p)
        {
            var f = long.TryParse(p.Q("id_comprobante"), out long id) ? Almacen.Obtener("facturas", id) : null;
            if (f == null || Texto(f["id_empresa"]) != FacEmpresa(p))
                return Error("No se encontro el comprobante");
            return Ok(DatosImpresion(p, f));
        }

        // ---- Electronic invoicing ----

        [Ruta("GET", "api/SATPLUS/facturacion/fe")]
        object ObtenerDatosFE(Peticion p) => Ok(DatosFE(p, CajaPorId(p, p.Q("id_caja"))));

        [Ruta("POST", "api/SATPLUS/facturacion/fe")]
        object GuardarDatosFE(Peticion p)
        {
            var caja = CajaPorId(p, Texto(p.Objeto["id_caja"]));
            var fe = DatosFE(p, caja);
            // The form sends what it lets the user edit; the company's name and CUIT are the company's.
            Copiar(p.Objeto, fe, "numero_ingresos_brutos", "responsable_iva", "inicio_actividades");
            caja["fe"] = fe;
            Almacen.Guardar("cajas", caja);
            return Ok(DatosFE(p, caja));
        }

        /// <summary>
        /// A new key pair for the register and its certificate request (PKCS#10, PEM) with the
        /// company's CUIT. The settings screen sends its point of sale's number (as for the certificate).
        /// </summary>
        [Ruta("GET", "api/SATPLUS/facturacion/fe/csr")]
        object SolicitarCSR(Peticion p)
        {
            int pto = int.TryParse(p.Q("id_punto_venta"), out int n) ? n : 0;
            var caja = CajasDeSucursal(p).FirstOrDefault(c => (int)c["punto_venta"] == pto);
            if (caja == null)
                return Error("El punto de venta " + pto.ToString("D4") + " no existe en esta sucursal");
            var fe = DatosFE(p, caja);
            if (!long.TryParse(Texto(fe["cuit_empresa"]).Replace("-", ""), out long cuit))
                return Error("La empresa no tiene un CUIT valido para solicitar el certificado");
            using (var rsa = new RSACryptoServiceProvider(2048))
            {
                byte[] csr = SolicitudCertificado(rsa, Texto(fe["nombre_empresa"]), cuit);
                caja["fe_clave"] = rsa.ToXmlString(true);
                caja["fe_csr"] = Pem("CERTIFICATE REQUEST", csr);
                Almacen.Guardar("cajas", caja);
                return Ok(new { csr = (string)caja["fe_csr"], key = "", cuit, punto_venta = (int)caja["punto_venta"] });
            }
        }

        /// <summary>
        /// The certificate the tax authority issued for the last request of the point of sale:
        /// it must be a certificate of the request's key; electronic invoicing is then on.
        /// </summary>
        [Ruta("POST", "api/SATPLUS/facturacion/fe/crt")]
        object CargarCRT(Peticion p)
        {
            int pto = (int?)p.Objeto["punto_venta"] ?? 0;
            var caja = CajasDeSucursal(p).FirstOrDefault(c => (int)c["punto_venta"] == pto);
            if (caja == null || Texto(caja["fe_clave"]) == "")
                return Error("No hay una solicitud de certificado para el punto de venta " + pto.ToString("D4"));
            X509Certificate2 certificado;
            try
            {
                string texto = Texto(p.Objeto["crt"]);
                string base64 = string.Concat(texto.Split('\n').Select(l => l.Trim()).Where(l => l != "" && !l.StartsWith("-----")));
                certificado = new X509Certificate2(Convert.FromBase64String(base64));
            }
            catch (Exception)
            {
                return Error("El archivo no es un certificado valido");
            }
            using (var rsa = new RSACryptoServiceProvider())
            {
                rsa.FromXmlString((string)caja["fe_clave"]);
                var publica = ((RSA)certificado.PublicKey.Key).ExportParameters(false);
                if (!publica.Modulus.SequenceEqual(rsa.ExportParameters(false).Modulus))
                    return Error("El certificado no corresponde a la solicitud de este punto de venta");
            }
            caja["fe_crt"] = Texto(p.Objeto["crt"]);
            caja["FE_activada"] = true;
            Almacen.Guardar("cajas", caja);
            return Ok(new { message = "OK" });
        }

        /// <summary>A taxpayer's data, as the tax authority's register (stand-in: the company's customers) holds it.</summary>
        [Ruta("POST", "api/SATPLUS/facturacion/a13")]
        object ConsultarContribuyente(Peticion p)
        {
            string documento = Texto(p.Objeto["cuit"]) != "" ? Texto(p.Objeto["cuit"]) : Texto(p.Objeto["dni"]);
            var cliente = Almacen.Buscar("clientes", "id_empresa", FacEmpresa(p)).FirstOrDefault(c => Texto(c["documento"]) == documento);
            if (cliente == null)
                return Error("El documento " + documento + " no figura en el padron");
            return Ok(new
            {
                tipo_documento = Texto(cliente["tipo_doc"]), documento = long.TryParse(documento, out long d) ? d : 0, razon_social = Texto(cliente["nombre"]),
                direccion = Texto(cliente["direccion"]), tipo_persona = Texto(cliente["tipo_doc"]) == "CUIT" ? "JURIDICA" : "FISICA",
                comprobantes_disponibles = Texto(cliente["responsable_iva"]).ToUpperInvariant() == "RESPONSABLE INSCRIPTO" ? new List<int> { 1, 6 } : new List<int> { 6, 11 }
            });
        }

        // ---- Helpers ----

        /// <summary>
        /// Plain stand-in of the tax authority's authorisation service: every request for the next
        /// voucher of a CUIT, point of sale and type is authorised with a new 14-digit code valid
        /// for ten days, and the request is kept.
        /// </summary>
        static class AutoridadFiscal
        {
            public static (string cae, string vencimiento) Autorizar(Almacen almacen, string cuit, int punto_venta, int tipo, int numero, double importe)
            {
                var registro = almacen.Insertar("afip_autorizaciones", new JObject { ["cuit"] = cuit, ["punto_venta"] = punto_venta, ["tipo"] = tipo, ["numero"] = numero, ["importe"] = importe, ["fecha"] = Ahora() });
                string cae = (70000000000000L + (long)registro["id"]).ToString();
                string vencimiento = DateTime.UtcNow.Date.AddDays(10).ToString("o");
                registro["cae"] = cae;
                almacen.Guardar("afip_autorizaciones", registro);
                return (cae, vencimiento);
            }
        }

        List<JObject> FacturasDeEmpresa(Peticion p) => Almacen.Buscar("facturas", "id_empresa", FacEmpresa(p));

        int UltimoNumero(Peticion p, int punto_venta, int tipo) =>
            Almacen.Buscar("facturas", "id_empresa", FacEmpresa(p), "punto_venta", punto_venta, "tipo_comprobante", tipo).Select(f => (int)f["numero"]).DefaultIfEmpty(0).Max();

        static bool EsNotaCredito(int tipo) => tipo == 1002 || tipo == 3 || tipo == 8 || tipo == 13 || tipo == 53;
        static bool EsRecibo(int tipo) => tipo == 1001 || tipo == 4 || tipo == 9 || tipo == 15 || tipo == 54;
        static string NumeroCompleto(JObject f) => ((int?)f["punto_venta"] ?? 0).ToString("D4") + "-" + ((int?)f["numero"] ?? 0).ToString("D8");

        /// <summary>
        /// The electronic invoicing settings of the register (those of the branch while none are
        /// stored), with the company's name and CUIT (its record's "cuit", kept as the company signed up).
        /// </summary>
        JObject DatosFE(Peticion p, JObject caja)
        {
            var empresa = Almacen.BuscarUno("empresas", "id_empresa", FacEmpresa(p));
            var sucursal = Almacen.BuscarUno("sucursales", "id_sucursal", FacSucursal(p));
            var fe = caja["fe"] as JObject ?? new JObject
            {
                ["numero_ingresos_brutos"] = "", ["responsable_iva"] = Texto(sucursal?["responsable_iva"]), ["inicio_actividades"] = DateTime.UtcNow.Date.ToString("o")
            };
            fe["nombre_empresa"] = Texto(empresa?["nombre_empresa"]);
            fe["cuit_empresa"] = Texto(empresa?["cuit"]);
            fe["id_caja"] = caja["id"];
            fe["punto_venta"] = caja["punto_venta"];
            fe["FE_activada"] = (bool?)caja["FE_activada"] ?? false;
            return fe;
        }

        /// <summary>Stores the voucher's customer (found by id, or by document type and number) and answers it with its id.</summary>
        JObject GuardarClienteFactura(Peticion p, JObject c)
        {
            var guardado = (long?)c["id"] > 0 ? Almacen.Obtener("clientes", (long)c["id"]) : null;
            if (guardado == null || Texto(guardado["id_empresa"]) != FacEmpresa(p))
                guardado = Almacen.Buscar("clientes", "id_empresa", FacEmpresa(p), "documento", Texto(c["documento"])).FirstOrDefault(x => Texto(x["tipo_doc"]) == Texto(c["tipo_doc"]));
            bool nuevo = guardado == null;
            guardado = guardado ?? new JObject { ["id_empresa"] = FacEmpresa(p) };
            Copiar(c, guardado, "tipo_doc", "documento", "nombre", "email", "codigo_pais", "telefono", "direccion", "responsable_iva");
            guardado["string_busqueda"] = Texto(guardado["documento"]) + " " + Texto(guardado["nombre"]);
            if (nuevo) guardado = Almacen.Insertar("clientes", guardado); else Almacen.Guardar("clientes", guardado);
            ActualizarOrdenes("cliente", guardado);
            var vista = (JObject)guardado.DeepClone();
            vista.Remove("id_empresa");
            return vista;
        }

        void PagarCuentaCorriente(Peticion p, long id_factura, double monto)
        {
            var cc = Almacen.BuscarUno("cuentas_corrientes", "id_empresa", FacEmpresa(p), "id_factura", id_factura);
            if (cc == null)
                return;
            cc["cobrado"] = Math.Round((double)cc["cobrado"] + monto, 2);
            cc["por_pagar"] = Math.Round((double)cc["total_factura"] - (double)cc["cobrado"], 2);
            cc["estado"] = (double)cc["por_pagar"] <= 0 ? 0 : 1;
            Almacen.Guardar("cuentas_corrientes", cc);
        }

        /// <summary>The voucher as the client's Imprimir_comprobantes_body reads it.</summary>
        JObject DatosImpresion(Peticion p, JObject f)
        {
            var empresa = Almacen.BuscarUno("empresas", "id_empresa", Texto(f["id_empresa"]));
            var sucursal = Almacen.BuscarUno("sucursales", "id_sucursal", Texto(f["id_sucursal"]));
            var caja = Almacen.Obtener("cajas", (long?)f["id_caja"] ?? 0);
            var fe = caja == null ? new JObject() : DatosFE(p, caja);
            return new JObject
            {
                ["sucursal"] = new JObject
                {
                    ["nombre_empresa"] = Texto(empresa?["nombre_empresa"]) + " - " + Texto(sucursal?["nombre"]), ["cuit"] = Texto(fe["cuit_empresa"]),
                    ["direccion"] = Texto(sucursal?["direccion"]), ["telefono"] = Texto(sucursal?["telefono"]), ["email"] = Texto(sucursal?["email"]),
                    ["responsable_iva"] = Texto(fe["responsable_iva"]), ["ingresos_brutos"] = Texto(fe["numero_ingresos_brutos"]),
                    ["inicio_actividades"] = fe["inicio_actividades"] ?? "0001-01-01T00:00:00"
                },
                ["comprobante"] = new JObject
                {
                    ["id"] = f["id"], ["fecha"] = f["fecha"], ["titulo"] = Texto(f["tipo_titulo"]), ["letra"] = Texto(f["letra"]), ["tipo_comprobante"] = f["tipo_comprobante"],
                    ["punto_venta"] = f["punto_venta"], ["numero"] = f["numero"], ["numero_comprobante_completo"] = NumeroCompleto(f), ["notas"] = Texto(f["notas"]), ["total"] = f["total"]
                },
                ["comprobante_asociado"] = f["comprobante_asociado"] ?? new JObject(),
                ["cliente"] = f["cliente"],
                ["pagos"] = f["pagos"] ?? new JArray(),
                ["productos"] = f["productos"] ?? new JArray(),
                ["afip"] = new JObject { ["cae"] = Texto(f["cae"]), ["cae_vencimiento"] = f["cae_vencimiento"] ?? "0001-01-01T00:00:00" }
            };
        }

        static string Pem(string etiqueta, byte[] der)
        {
            string b64 = Convert.ToBase64String(der);
            var sb = new StringBuilder("-----BEGIN " + etiqueta + "-----\r\n");
            for (int i = 0; i < b64.Length; i += 64)
                sb.Append(b64.Substring(i, Math.Min(64, b64.Length - i))).Append("\r\n");
            return sb.Append("-----END " + etiqueta + "-----").ToString();
        }

        /// <summary>A PKCS#10 certificate request (DER) for the key, subject C=AR, O=company, CN=satplus, serialNumber=CUIT n, signed with SHA-256.</summary>
        static byte[] SolicitudCertificado(RSACryptoServiceProvider rsa, string empresa, long cuit)
        {
            var k = rsa.ExportParameters(false);
            byte[] Atributo(string oid, byte tipo, string valor) => Der(0x31, Der(0x30, Oid(oid), Der(tipo, Encoding.UTF8.GetBytes(valor))));
            byte[] nombre = Der(0x30, Atributo("2.5.4.6", 0x13, "AR"), Atributo("2.5.4.10", 0x0C, empresa == "" ? "Empresa" : empresa), Atributo("2.5.4.3", 0x0C, "satplus"), Atributo("2.5.4.5", 0x13, "CUIT " + cuit));
            byte[] clave = Der(0x30, Der(0x30, Oid("1.2.840.113549.1.1.1"), new byte[] { 5, 0 }), BitString(Der(0x30, Entero(k.Modulus), Entero(k.Exponent))));
            byte[] info = Der(0x30, new byte[] { 2, 1, 0 }, nombre, clave, new byte[] { 0xA0, 0 });
            byte[] firma = rsa.SignData(info, CryptoConfig.MapNameToOID("SHA256"));
            return Der(0x30, info, Der(0x30, Oid("1.2.840.113549.1.1.11"), new byte[] { 5, 0 }), BitString(firma));
        }

        static byte[] Der(byte etiqueta, params byte[][] partes)
        {
            byte[] contenido = partes.SelectMany(x => x).ToArray();
            var r = new List<byte> { etiqueta };
            if (contenido.Length < 128) r.Add((byte)contenido.Length);
            else
            {
                byte[] largo = BitConverter.GetBytes(contenido.Length).Reverse().SkipWhile(b => b == 0).ToArray();
                r.Add((byte)(0x80 | largo.Length));
                r.AddRange(largo);
            }
            r.AddRange(contenido);
            return r.ToArray();
        }

        static byte[] Entero(byte[] sinSigno) => Der(0x02, sinSigno[0] >= 0x80 ? new byte[] { 0 }.Concat(sinSigno).ToArray() : sinSigno);
        static byte[] BitString(byte[] datos) => Der(0x03, new byte[] { 0 }.Concat(datos).ToArray());

        static byte[] Oid(string oid)
        {
            int[] n = oid.Split('.').Select(int.Parse).ToArray();
            var r = new List<byte> { (byte)(n[0] * 40 + n[1]) };
            foreach (int v in n.Skip(2))
            {
                var grupo = new Stack<byte>();
                grupo.Push((byte)(v & 0x7F));
                for (int x = v >> 7; x > 0; x >>= 7) grupo.Push((byte)(0x80 | (x & 0x7F)));
                r.AddRange(grupo);
            }
            return Der(0x06, r.ToArray());
        }
    }
}
