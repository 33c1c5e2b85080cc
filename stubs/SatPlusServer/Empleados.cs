// SAT Plus API stand-in, employees (client: SP_Usuarios.cs, SP_Sueldos.cs, SP_Comisiones.cs,
// SP_Empleados.cs, SP_Liquidaciones.cs and the payroll receipt of SP_Imprimir.cs): the company's
// users (kept in "usuarios", where sign-in reads them; a new one gets a provisional password by
// mail), salary and commission plans, bonuses and discounts, and payrolls computed from them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Net.Mail;
using Newtonsoft.Json.Linq;

namespace SatPlusServer
{
    public partial class SatPlusServer
    {
        /// <summary>The fields of a user (the client's Usuario_Typo) that create and edit store as sent.</summary>
        static readonly string[] CamposEmpleado =
        {
            "nombre", "documento", "usuario", "cargo", "email", "telefono", "codigo_pais", "direccion", "permisos",
            "reparaciones_asignadas", "id_sueldo", "id_comision", "fecha", "sucursales_negadas"
        };

        // ---- Users ----

        [Ruta("GET", "api/SATPLUS/usuarios")]
        object ListarEmpleados(Peticion p) => Ok(Almacen.Buscar("usuarios", "id_empresa", Empresa(p)).Select(UsuarioTypo).ToList());

        /// <summary>One user, or (usuarios/validar_username) whether a user name is free.</summary>
        [Ruta("GET", "api/SATPLUS/usuarios/{x}")]
        object ObtenerEmpleado(Peticion p)
        {
            if (p.Variables[0] == "validar_username")
            {
                string nombre = (p.Q("username") ?? "").Trim();
                return Ok(new { Disponible = nombre.Length > 0 && Almacen.BuscarUno("usuarios", "usuario", nombre) == null });
            }
            return Ok(UsuarioTypo(EmpleadoDe(p, p.Variables[0])));
        }

        /// <summary>The company's branches, each allowed unless the user's sucursales_negadas names it.</summary>
        [Ruta("GET", "api/SATPLUS/usuarios/{x}/sucursales")]
        object SucursalesDeEmpleado(Peticion p)
        {
            string[] negadas = p.Variables[0] == "0" ? new string[0] : Texto(EmpleadoDe(p, p.Variables[0])["sucursales_negadas"]).Split(',');
            return Ok(SucursalesDeEmpresa(Empresa(p)).Select(s => new { id = (long)s["id"], id_sucursal = (string)s["id_sucursal"], nombre_sucursal = (string)s["nombre"], permitido = !negadas.Contains((string)s["id_sucursal"]) }).ToList());
        }

        [Ruta("POST", "api/SATPLUS/usuarios")]
        object CrearEmpleado(Peticion p)
        {
            var usuario = new JObject { ["id_empresa"] = Empresa(p), ["solicita_cambio_password"] = true };
            CamposDeEmpleado(p, usuario);
            string clave = Guid.NewGuid().ToString("N").Substring(0, 10);
            PonerClave(usuario, clave);
            Almacen.Insertar("usuarios", usuario);
            var empresa = Almacen.BuscarUno("empresas", "id_empresa", Empresa(p));
            using (var smtp = new SmtpClient("127.0.0.1", PuertoSmtp))
                smtp.Send(new MailMessage((string)empresa["email"], (string)usuario["email"], "SAT - Tu usuario de " + (string)empresa["nombre_empresa"],
                    "Tu usuario es: " + (string)usuario["usuario"] + "\r\nTu clave provisional es: " + clave));
            return Ok(UsuarioTypo(usuario));
        }

        [Ruta("PUT", "api/SATPLUS/usuarios/{x}")]
        object EditarEmpleado(Peticion p)
        {
            var usuario = EmpleadoDe(p, p.Variables[0]);
            if (Texto(usuario["cargo"]) == "Propietario" && Texto(p.Objeto["cargo"]) != "Propietario" && Almacen.Buscar("usuarios", "id_empresa", Empresa(p), "cargo", "Propietario").Count == 1)
                return Error("Debe quedar como minimo un usuario con el cargo: Propietario");
            CamposDeEmpleado(p, usuario);
            Almacen.Guardar("usuarios", usuario);
            return Ok(UsuarioTypo(usuario));
        }

        /// <summary>
        /// Copies the user's fields into the record, the price and cost rights as "si"/"no" as
        /// sign-in hands them on; the user name must be free and without spaces.
        /// </summary>
        void CamposDeEmpleado(Peticion p, JObject usuario)
        {
            string nombre = Texto(p.Objeto["usuario"]).Trim();
            if (nombre.Length == 0 || nombre.Contains(" "))
                throw new ErrorApi("El nombre de usuario no puede estar vacio ni tener espacios");
            var otro = Almacen.BuscarUno("usuarios", "usuario", nombre);
            if (otro != null && (usuario["id"] == null || (long)otro["id"] != (long)usuario["id"]))
                throw new ErrorApi("El nombre de usuario " + nombre + " ya esta en uso");
            Copiar(p.Objeto, usuario, CamposEmpleado);
            usuario["usuario"] = nombre;
            usuario["precios_modificar"] = (bool?)p.Objeto["precios_modificar"] == true ? "si" : "no";
            usuario["costos_modificar"] = (bool?)p.Objeto["costos_modificar"] == true ? "si" : "no";
        }

        static JObject UsuarioTypo(JObject u) => new JObject
        {
            ["id"] = u["id"],
            ["nombre"] = u["nombre"],
            ["documento"] = u["documento"],
            ["usuario"] = u["usuario"],
            ["cargo"] = u["cargo"],
            ["email"] = u["email"],
            ["telefono"] = u["telefono"],
            ["codigo_pais"] = u["codigo_pais"],
            ["direccion"] = u["direccion"],
            ["permisos"] = u["permisos"],
            ["precios_modificar"] = Texto(u["precios_modificar"]) == "si",
            ["costos_modificar"] = Texto(u["costos_modificar"]) == "si",
            ["reparaciones_asignadas"] = u["reparaciones_asignadas"],
            ["id_sueldo"] = (long?)u["id_sueldo"] ?? 0,
            ["id_comision"] = (long?)u["id_comision"] ?? 0,
            ["fecha"] = FechaDeIngreso(u),
            ["sucursales_negadas"] = u["sucursales_negadas"]
        };

        /// <summary>The user's start date; today for a user stored without one.</summary>
        static string FechaDeIngreso(JObject u) => Texto(u["fecha"]).Length > 0 ? Texto(u["fecha"]) : DateTime.Today.ToString("yyyy-MM-dd");

        // ---- Salary plans ----

        [Ruta("GET", "api/SATPLUS/sueldos")]
        object ListarSueldos(Peticion p) => Ok(Almacen.Buscar("sueldos", "id_empresa", Empresa(p)));

        [Ruta("GET", "api/SATPLUS/sueldos/{x}")]
        object ObtenerSueldo(Peticion p) => Ok(RegistroDe(p, "sueldos", p.Variables[0], "El sueldo no existe"));

        [Ruta("POST", "api/SATPLUS/sueldos")]
        object CrearSueldo(Peticion p)
        {
            var sueldo = new JObject { ["id_empresa"] = Empresa(p), ["fecha"] = DateTime.UtcNow.ToString("o") };
            CamposDeSueldo(p, sueldo);
            return Ok(Almacen.Insertar("sueldos", sueldo));
        }

        [Ruta("PUT", "api/SATPLUS/sueldos/{x}")]
        object EditarSueldo(Peticion p)
        {
            var sueldo = RegistroDe(p, "sueldos", p.Variables[0], "El sueldo no existe");
            CamposDeSueldo(p, sueldo);
            Almacen.Guardar("sueldos", sueldo);
            return Ok(sueldo);
        }

        static void CamposDeSueldo(Peticion p, JObject sueldo)
        {
            if (Texto(p.Objeto["nombre"]).Trim().Length == 0)
                throw new ErrorApi("El sueldo necesita un nombre");
            Copiar(p.Objeto, sueldo, "nombre", "ciclo", "dia_cobro", "cada_dias", "monto");
        }

        /// <summary>Gives the employee the salary plan (0 takes it away).</summary>
        [Ruta("POST", "api/SATPLUS/sueldos/{x}/empleado")]
        object AsignarSueldo(Peticion p)
        {
            var usuario = EmpleadoDe(p, p.Q("id_empleado"));
            long id_sueldo = p.Variables[0] == "0" ? 0 : (long)RegistroDe(p, "sueldos", p.Variables[0], "El sueldo no existe")["id"];
            usuario["id_sueldo"] = id_sueldo;
            Almacen.Guardar("usuarios", usuario);
            return Ok(new { message = "Sueldo asignado a " + (string)usuario["nombre"] });
        }

        // ---- Commission plans ----

        /// <summary>The company's product categories (kept in "categorias_productos" by the products area).</summary>
        [Ruta("GET", "api/SATPLUS/comisiones/categorias")]
        object CategoriasComision(Peticion p) => Ok(Almacen.Buscar("categorias_productos", "id_empresa", Empresa(p)).Select(c => new { id = (long)c["id"], nombre = (string)c["nombre"] }).ToList());

        [Ruta("GET", "api/SATPLUS/comisiones")]
        object ListarComisiones(Peticion p) => Ok(Almacen.Buscar("comisiones", "id_empresa", Empresa(p)));

        [Ruta("POST", "api/SATPLUS/comisiones")]
        object CrearComision(Peticion p)
        {
            var comision = new JObject { ["id_empresa"] = Empresa(p) };
            CamposDeComision(p, comision);
            return Ok(Almacen.Insertar("comisiones", comision));
        }

        [Ruta("PUT", "api/SATPLUS/comisiones/{x}")]
        object EditarComision(Peticion p)
        {
            var comision = RegistroDe(p, "comisiones", p.Variables[0], "La comision no existe");
            CamposDeComision(p, comision);
            Almacen.Guardar("comisiones", comision);
            return Ok(comision);
        }

        static void CamposDeComision(Peticion p, JObject comision)
        {
            if (Texto(p.Objeto["nombre"]).Trim().Length == 0)
                throw new ErrorApi("La comision necesita un nombre");
            if (!(p.Objeto["escalas"] is JArray escalas) || escalas.Count == 0)
                throw new ErrorApi("La comision necesita al menos una escala");
            Copiar(p.Objeto, comision, "nombre", "alcance", "categorias", "escalas");
        }

        /// <summary>Deletes the plan; the employees who had it are left without commission.</summary>
        [Ruta("DELETE", "api/SATPLUS/comisiones/{x}")]
        object EliminarComision(Peticion p)
        {
            var comision = RegistroDe(p, "comisiones", p.Variables[0], "La comision no existe");
            foreach (var usuario in Almacen.Buscar("usuarios", "id_empresa", Empresa(p), "id_comision", (long)comision["id"]))
            {
                usuario["id_comision"] = 0;
                Almacen.Guardar("usuarios", usuario);
            }
            Almacen.Eliminar("comisiones", (long)comision["id"]);
            return Ok(new { message = "Comision " + (string)comision["nombre"] + " eliminada" });
        }

        // ---- Bonuses and discounts ----

        [Ruta("GET", "api/SATPLUS/empleados/premios_empleados")]
        object EmpleadosPremios(Peticion p) => Ok(Almacen.Buscar("usuarios", "id_empresa", Empresa(p)).Select(u => new
        {
            id = (long)u["id"],
            id_sueldo = (long?)u["id_sueldo"] ?? 0,
            id_comision = (long?)u["id_comision"] ?? 0,
            nombre = (string)u["nombre"],
            nombre_empleado = (string)u["nombre"]
        }).ToList());

        [Ruta("GET", "api/SATPLUS/empleados/premios")]
        object ListarPremios(Peticion p) => Ok(Almacen.Buscar("premios", "id_empresa", Empresa(p)).Select(PremioTypo).ToList());

        [Ruta("GET", "api/SATPLUS/empleados/premio")]
        object ObtenerPremio(Peticion p) => Ok(PremioTypo(RegistroDe(p, "premios", p.Q("id"), "El premio no existe")));

        [Ruta("GET", "api/SATPLUS/empleados/premios/empleado")]
        object PremiosDeEmpleado(Peticion p) => Ok(Almacen.Buscar("premios", "id_empresa", Empresa(p), "id_empleado", (long)EmpleadoDe(p, p.Q("id_empleado"))["id"]).Select(PremioTypo).ToList());

        [Ruta("POST", "api/SATPLUS/empleados/premios")]
        object CrearPremio(Peticion p) => GuardarPremio(p, "premio");

        [Ruta("POST", "api/SATPLUS/empleados/descuento")]
        object CrearDescuento(Peticion p) => GuardarPremio(p, "descuento");

        /// <summary>
        /// Stores a bonus or discount of the employee, unprocessed (estado 0) unless it was paid
        /// already (estado 1, with its expense); payroll takes the unprocessed ones.
        /// </summary>
        object GuardarPremio(Peticion p, string tipo)
        {
            var empleado = EmpleadoDe(p, Texto(p.Objeto["id_empleado"]));
            if (Texto(p.Objeto["descripcion"]).Trim().Length == 0)
                return Error("El " + tipo + " necesita una descripcion");
            if (((double?)p.Objeto["monto"] ?? 0) <= 0)
                return Error("El monto del " + tipo + " debe ser mayor a 0");
            var premio = Almacen.Insertar("premios", new JObject
            {
                ["id_empresa"] = Empresa(p),
                ["tipo"] = tipo,
                ["fecha"] = DateTime.UtcNow.ToString("o"),
                ["id_empleado"] = empleado["id"],
                ["id_generador"] = p.Sesion["id_usuario"],
                ["descripcion"] = p.Objeto["descripcion"],
                ["monto"] = p.Objeto["monto"],
                ["estado"] = (int?)p.Objeto["estado"] == 1 ? 1 : 0,
                ["id_gasto"] = (long?)p.Objeto["id_gasto"] ?? 0,
                ["id_pago_sueldo"] = 0,
                ["eliminado"] = 0
            });
            var typo = PremioTypo(premio);
            typo["estado_string"] = typo["estado"];
            typo["estado"] = premio["estado"];
            typo["id_empleado"] = premio["id_empleado"];
            return Ok(typo);
        }

        /// <summary>Marks an unprocessed bonus or discount as deleted; it stays in the history.</summary>
        [Ruta("DELETE", "api/SATPLUS/empleados/premios")]
        object EliminarPremio(Peticion p)
        {
            var premio = RegistroDe(p, "premios", p.Q("id"), "El premio no existe");
            if ((int)premio["estado"] == 1)
                return Error("No se puede eliminar un " + (string)premio["tipo"] + " ya procesado");
            premio["eliminado"] = 1;
            Almacen.Guardar("premios", premio);
            return Ok(new { message = "Eliminado con exito" });
        }

        JObject PremioTypo(JObject r) => new JObject
        {
            ["id"] = r["id"],
            ["tipo"] = r["tipo"],
            ["fecha"] = r["fecha"],
            ["empleado_beneficiario"] = NombreDeUsuario(r["id_empleado"]),
            ["empleado_generador"] = NombreDeUsuario(r["id_generador"]),
            ["descripcion"] = r["descripcion"],
            ["estado"] = (int)r["estado"] == 1 ? "Procesado" : "Sin procesar",
            ["monto"] = r["monto"],
            ["eliminado"] = r["eliminado"],
            ["id_pago_sueldo"] = r["id_pago_sueldo"],
            ["id_gasto"] = r["id_gasto"]
        };

        // ---- Payroll ----

        [Ruta("GET", "api/SATPLUS/liquidaciones/empleados")]
        object EmpleadosLiquidacion(Peticion p) => Ok(Almacen.Buscar("usuarios", "id_empresa", Empresa(p)).Select(u =>
        {
            var sueldo = Almacen.Obtener("sueldos", (long?)u["id_sueldo"] ?? 0);
            var comision = Almacen.Obtener("comisiones", (long?)u["id_comision"] ?? 0);
            return new
            {
                id = (long)u["id"],
                nombre = (string)u["nombre"],
                cargo = (string)u["cargo"],
                id_sueldo = sueldo == null ? 0 : (long)sueldo["id"],
                nombre_sueldo = sueldo == null ? "Sin sueldo asignado" : (string)sueldo["nombre"],
                id_comision = comision == null ? 0 : (long)comision["id"],
                nombre_comision = comision == null ? "Sin comisión asignada" : (string)comision["nombre"]
            };
        }).ToList());

        [Ruta("GET", "api/SATPLUS/liquidaciones/vista")]
        object VistaLiquidacion(Peticion p) => Ok(CalcularLiquidacion(p, p.Q("id_empleado"), FechaDe(p.Q("desde")), FechaDe(p.Q("hasta"))));

        /// <summary>
        /// Saves the payroll of the employee (beneficiario.id) for the period of its commission
        /// (comisiones.desde-hasta), computed again here; its bonuses and discounts become processed.
        /// </summary>
        [Ruta("POST", "api/SATPLUS/liquidaciones")]
        object GuardarLiquidacion(Peticion p)
        {
            var o = p.Objeto;
            var calculo = CalcularLiquidacion(p, Texto(o["beneficiario"]?["id"]), FechaDe(Texto(o["comisiones"]?["desde"])), FechaDe(Texto(o["comisiones"]?["hasta"])));
            var liquidacion = Almacen.Insertar("liquidaciones", new JObject
            {
                ["id_empresa"] = Empresa(p),
                ["fecha"] = DateTime.UtcNow.ToString("o"),
                ["id_empleado"] = calculo["beneficiario"]["id"],
                ["id_generador"] = p.Sesion["id_usuario"],
                ["id_sucursal"] = p.Sesion["id_sucursal"],
                ["notas"] = Texto(o["notas"]),
                ["id_gasto"] = (long?)o["id_gasto"] ?? 0,
                ["beneficiario"] = calculo["beneficiario"],
                ["sueldo"] = calculo["sueldo"],
                ["comisiones"] = calculo["comisiones"],
                ["premios"] = calculo["premios"],
                ["descuentos"] = calculo["descuentos"],
                ["total"] = calculo["total_liquidado"]
            });
            foreach (JObject item in ((JArray)calculo["premios"]).Concat((JArray)calculo["descuentos"]))
            {
                var premio = Almacen.Obtener("premios", (long)item["id"]);
                premio["estado"] = 1;
                premio["id_pago_sueldo"] = liquidacion["id"];
                Almacen.Guardar("premios", premio);
            }
            return Ok(liquidacion);
        }

        /// <summary>The payrolls made from desde to hasta (both included).</summary>
        [Ruta("GET", "api/SATPLUS/liquidaciones")]
        object ListarLiquidaciones(Peticion p)
        {
            DateTime desde = FechaDe(p.Q("desde")), hasta = FechaDe(p.Q("hasta")).AddDays(1);
            return Ok(Almacen.Buscar("liquidaciones", "id_empresa", Empresa(p))
                .Where(l => FechaDe((string)l["fecha"]) >= desde && FechaDe((string)l["fecha"]) < hasta)
                .Select(l => new
                {
                    id = (long)l["id"],
                    fecha = (string)l["fecha"],
                    nombre = (string)l["sueldo"]["nombre"],
                    empleado_beneficiario = (string)l["beneficiario"]["nombre"],
                    empleado_generador = NombreDeUsuario(l["id_generador"]),
                    monto = (double)l["total"]
                }).ToList());
        }

        /// <summary>The payroll receipt: company, employee, totals and one line per item paid or discounted.</summary>
        [Ruta("GET", "api/SATPLUS/imprimir/liquidacion/{x}")]
        object ImprimirLiquidacion(Peticion p)
        {
            var l = RegistroDe(p, "liquidaciones", p.Variables[0], "La liquidacion no existe");
            var empleado = Almacen.Obtener("usuarios", (long)l["id_empleado"]);
            var generador = Almacen.Obtener("usuarios", (long)l["id_generador"]);
            var empresa = Almacen.BuscarUno("empresas", "id_empresa", Empresa(p));
            var sucursal = Almacen.BuscarUno("sucursales", "id_sucursal", Texto(l["id_sucursal"]));
            var detalles = new List<object> { new { descripcion = "Sueldo: " + (string)l["sueldo"]["nombre"], cantidad = 1, haber = (double)l["sueldo"]["monto"], debe = 0.0 } };
            if ((double)l["comisiones"]["comision_asignada"] > 0)
                detalles.Add(new { descripcion = "Comision sobre ventas de " + ((double)l["comisiones"]["total_ventas"]).ToString("N2"), cantidad = 1, haber = (double)l["comisiones"]["comision_asignada"], debe = 0.0 });
            detalles.AddRange(l["premios"].Select(x => new { descripcion = "Premio: " + (string)x["descripcion"], cantidad = 1, haber = (double)x["monto"], debe = 0.0 }));
            detalles.AddRange(l["descuentos"].Select(x => new { descripcion = "Descuento: " + (string)x["descripcion"], cantidad = 1, haber = 0.0, debe = (double)x["monto"] }));
            double descuentos = l["descuentos"].Sum(x => (double)x["monto"]);
            return Ok(new
            {
                id = (long)l["id"],
                beneficiario = new { nombre = (string)empleado["nombre"], documento = (string)empleado["documento"], fecha_ingreso = FechaDeIngreso(empleado), direccion = (string)empleado["direccion"] },
                generador = new { nombre = (string)generador["nombre"], documento = (string)generador["documento"], fecha_ingreso = FechaDeIngreso(generador), direccion = (string)generador["direccion"] },
                data = new
                {
                    fecha = (string)l["fecha"],
                    forma_pago = (long)l["id_gasto"] > 0 ? "Gasto " + (long)l["id_gasto"] : "",
                    puesto = (string)empleado["cargo"],
                    sueldo_base = (double)l["sueldo"]["monto"],
                    sueldo_base_letras = "",
                    total_haberes = (double)l["total"] + descuentos,
                    total_descuentos = descuentos,
                    total_neto = (double)l["total"],
                    total_neto_letras = "",
                    notas = (string)l["notas"]
                },
                empresa = new { nombre = (string)empresa["nombre_empresa"], direccion = sucursal == null ? "" : (string)sucursal["direccion"], tipo_documento = "", documento = "", logo = (string)null },
                detalles
            });
        }

        /// <summary>
        /// What the employee is paid for the period: the salary plan's amount, the commission on
        /// the period's sales that its plan pays on (LineasComisionadas) at the percentage of
        /// the highest scale reached, plus the unprocessed
        /// bonuses, less the unprocessed discounts.
        /// </summary>
        JObject CalcularLiquidacion(Peticion p, string id_empleado, DateTime desde, DateTime hasta)
        {
            var u = EmpleadoDe(p, id_empleado);
            long id = (long)u["id"];
            var sueldo = Almacen.Obtener("sueldos", (long?)u["id_sueldo"] ?? 0);
            var comision = Almacen.Obtener("comisiones", (long?)u["id_comision"] ?? 0);
            var ultima = Almacen.Buscar("liquidaciones", "id_empleado", id).LastOrDefault();
            DateTime ultimo_cobro = ultima == null ? FechaDe(FechaDeIngreso(u)) : FechaDe((string)ultima["fecha"]);

            var ventas = comision == null ? new List<JObject>() : LineasComisionadas(p, u, comision, desde, hasta);
            double total_ventas = Math.Round(ventas.Sum(l => (double)l["total"]), 2);
            double porcentaje = comision == null ? 0 : comision["escalas"].Where(e => (double)e["limite"] <= total_ventas).OrderBy(e => (double)e["limite"]).Select(e => (double)e["porcentaje"]).LastOrDefault();
            double total_comision = Math.Round(total_ventas * porcentaje / 100, 2);
            foreach (var l in ventas)
                l["total_comision"] = Math.Round((double)l["total"] * porcentaje / 100, 2);

            var premios = PendientesDe(id, "premio");
            var descuentos = PendientesDe(id, "descuento");
            double monto_sueldo = sueldo == null ? 0 : (double)sueldo["monto"];
            return new JObject
            {
                ["id"] = 0,
                ["fecha"] = DateTime.UtcNow.ToString("o"),
                ["beneficiario"] = new JObject { ["id"] = id, ["nombre"] = u["nombre"], ["email"] = u["email"], ["cargo"] = u["cargo"], ["documento"] = u["documento"] },
                ["generador"] = new JObject { ["id"] = p.Sesion["id_usuario"], ["nombre"] = NombreDeUsuario(p.Sesion["id_usuario"]) },
                ["sueldo"] = new JObject
                {
                    ["id"] = sueldo == null ? 0 : sueldo["id"],
                    ["nombre"] = sueldo == null ? "Sin sueldo asignado" : sueldo["nombre"],
                    ["ultimo_cobro"] = ultimo_cobro.ToString("o"),
                    ["proximo_cobro"] = ProximoCobro(sueldo, ultimo_cobro).ToString("o"),
                    ["monto"] = monto_sueldo,
                    ["ciclo"] = sueldo == null ? 0 : sueldo["ciclo"]
                },
                ["comisiones"] = new JObject
                {
                    ["id"] = comision == null ? 0 : comision["id"],
                    ["alcance"] = comision == null ? 0 : comision["alcance"],
                    ["desde"] = desde.ToString("yyyy-MM-dd"),
                    ["hasta"] = hasta.ToString("yyyy-MM-dd"),
                    ["total_ventas"] = total_ventas,
                    ["total_comision"] = total_comision,
                    ["comision_asignada"] = total_comision,
                    ["data"] = new JArray(ventas)
                },
                ["premios"] = premios,
                ["descuentos"] = descuentos,
                ["notas"] = "",
                ["total_liquidado"] = Math.Round(monto_sueldo + total_comision + premios.Sum(x => (double)x["monto"]) - descuentos.Sum(x => (double)x["monto"]), 2)
            };
        }

        /// <summary>The date the client reads for a line with no order, or of an order not delivered.</summary>
        const string SinFecha = "0001-01-01T00:00:00Z";

        /// <summary>
        /// The lines of the period's invoices that the commission plan pays on, by its scope
        /// (alcance, the index of Agregar_Comisiones' list): 0-3 the invoices the employee made
        /// (kept in "facturas" by the invoicing area with the name of the employee who made them),
        /// all their lines, the services, the products, or the products of the plan's categories;
        /// 4-7 the invoices of the orders (id_orden) whose repair the employee made or delivered
        /// (its steps "Reparado" and "Entregado"), all of them or only those repaired by the agreed
        /// date, all their lines or only the services. A line is a service or a product, of a
        /// category, as its product is kept by the products area.
        /// </summary>
        List<JObject> LineasComisionadas(Peticion p, JObject u, JObject comision, DateTime desde, DateTime hasta)
        {
            int alcance = (int?)comision["alcance"] ?? 0;
            var categorias = new HashSet<long>((comision["categorias"] as JArray ?? new JArray()).Select(c => (long)c["id"]));
            var lineas = new List<JObject>();
            foreach (var f in Almacen.Buscar("facturas", "id_empresa", Empresa(p)).Where(f => FechaDe(Texto(f["fecha"])) >= desde && FechaDe(Texto(f["fecha"])) < hasta.AddDays(1)))
            {
                JObject orden = null, reparado = null, entregado = null;
                if (alcance < 4 && Texto(f["empleado"]) != Texto(u["nombre"]))
                    continue;
                if (alcance >= 4)
                {
                    orden = Almacen.Obtener("ordenes", (long?)f["id_orden"] ?? 0);
                    var pasos = orden == null ? new List<JObject>() : Movimientos((long)orden["id"]);
                    reparado = pasos.LastOrDefault(m => Texto(m["estado"]) == "Reparado");
                    entregado = pasos.LastOrDefault(m => Texto(m["estado"]) == "Entregado");
                    if (reparado == null || (long?)reparado["id_empleado"] != (long)u["id"] && (long?)entregado?["id_empleado"] != (long)u["id"])
                        continue;
                    if ((alcance == 5 || alcance == 7) && FechaDe(Texto(reparado["fecha"])).Date > FechaDe(Texto(orden["fecha_pactada"])).Date)
                        continue;
                }
                foreach (JObject linea in f["productos"] as JArray ?? new JArray())
                {
                    var producto = Almacen.Obtener("productos", (long?)linea["id_producto"] ?? 0);
                    string tipo = Texto(producto?["tipo"]);
                    if ((alcance == 1 || alcance >= 6) && tipo != "Servicio" || alcance == 2 && tipo != "Producto"
                        || alcance == 3 && (tipo != "Producto" || !categorias.Contains((long?)producto["id_categoria"] ?? 0)))
                        continue;
                    var tecnico = reparado == null ? null : Almacen.Obtener("usuarios", (long?)reparado["id_empleado"] ?? 0);
                    lineas.Add(new JObject
                    {
                        ["id"] = f["id"], ["fecha"] = f["fecha"], ["comprobante"] = Texto(f["tipo_titulo"]) + " " + NumeroCompleto(f),
                        ["id_vendedor"] = u["id"], ["nombre_vendedor"] = u["nombre"], ["id_categoria"] = producto?["id_categoria"] ?? 0, ["nombre_categoria"] = Texto(producto?["categoria"]),
                        ["tipo"] = tipo, ["id_orden"] = orden?["id"] ?? 0, ["n_orden"] = orden?["n_orden"] ?? 0, ["fecha_pactada"] = orden?["fecha_pactada"] ?? SinFecha, ["fecha_entrega"] = entregado?["fecha"] ?? SinFecha,
                        ["id_tecnico"] = tecnico?["id"] ?? 0, ["nombre_tecnico"] = Texto(tecnico?["nombre"]), ["descripcion"] = linea["descripcion"],
                        ["cantidad"] = (int?)linea["cantidad"] ?? 0, ["importe"] = (double?)linea["precio"] ?? 0, ["total"] = (double?)linea["total"] ?? 0
                    });
                }
            }
            return lineas;
        }

        JArray PendientesDe(long id_empleado, string tipo) => new JArray(Almacen.Buscar("premios", "id_empleado", id_empleado, "tipo", tipo, "estado", 0, "eliminado", 0).Select(r => new JObject
        {
            ["id"] = r["id"],
            ["id_pago_sueldo"] = 0,
            ["fecha"] = r["fecha"],
            ["tipo"] = tipo,
            ["descripcion"] = r["descripcion"],
            ["empleado_generador"] = NombreDeUsuario(r["id_generador"]),
            ["estado"] = "Sin procesar",
            ["monto"] = r["monto"]
        }));

        /// <summary>
        /// The next payday after the last one: the weekday dia_cobro (0 Sunday) of a weekly plan,
        /// the day dia_cobro of a monthly one, or cada_dias days later.
        /// </summary>
        static DateTime ProximoCobro(JObject sueldo, DateTime ultimo)
        {
            if (sueldo == null) return ultimo;
            DateTime dia = ultimo.Date.AddDays(1);
            switch ((int)sueldo["ciclo"])
            {
                case 0:
                    while ((int)dia.DayOfWeek != (int)sueldo["dia_cobro"]) dia = dia.AddDays(1);
                    return dia;
                case 1:
                    while (dia.Day != (int)sueldo["dia_cobro"]) dia = dia.AddDays(1);
                    return dia;
                default:
                    return ultimo.Date.AddDays(Math.Max(1, (int?)sueldo["cada_dias"] ?? 1));
            }
        }

        // ---- Helpers ----

        JObject EmpleadoDe(Peticion p, string id) => RegistroDe(p, "usuarios", id, "El empleado no existe");

        /// <summary>The record of the collection with that id when it belongs to the session's company.</summary>
        JObject RegistroDe(Peticion p, string coleccion, string id, string error)
        {
            var registro = long.TryParse(id, out long n) ? Almacen.Obtener(coleccion, n) : null;
            if (registro == null || Texto(registro["id_empresa"]) != Empresa(p))
                throw new ErrorApi(error);
            return registro;
        }

        string NombreDeUsuario(JToken id) => id == null || id.Type == JTokenType.Null ? "" : Texto(Almacen.Obtener("usuarios", (long)id)?["nombre"]);

        static DateTime FechaDe(string texto) => DateTime.TryParse(texto, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal | DateTimeStyles.AssumeUniversal, out DateTime d) ? d : DateTime.UtcNow.Date;
    }
}
