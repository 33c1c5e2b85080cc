using System.Data;
using System.Linq;
using System.Windows.Forms;
using Inicio_Licencia;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests.Inicio_Licencia
{
    /// <summary>Stock through the program's forms: movements, transfers between branches, purchases with their suppliers, pre-sales.</summary>
    [Collection("Program")]
    public class InventarioTests : PruebaDeVentanas
    {
        /// <summary>
        /// The starting quantity becomes stock of the branch signed in; 10 here gives 10 at "1-1"
        /// below.
        /// </summary>
        static long NuevoProducto(string codigo, int cantidad = 0) =>
            new SP_Productos().GuardarProducto(new Producto_typo { codigo = codigo, descripcion = "Producto " + codigo, tipo = "Producto", costo = 10, precio1 = 20, cantidad = cantidad }).body.id;

        /// <summary>
        /// A branch with no stock entry counts as 0.
        /// </summary>
        static int Stock(ServidorSatPlus servidor, long id, string sucursal) => (int?)servidor.Servidor.Almacen.Obtener("productos", id)["stock"][sucursal] ?? 0;

        static int Filas(Control f, string grilla) => f.C<DataGridView>(grilla).Rows.Count;

        /// <summary>Adds a line by code and quantity in a form with txtcodigo, nudcantidad and btnagregar.</summary>
        static void Agregar(Form f, string codigo, int cantidad, string grilla)
        {
            // The wait is for exactly one more row. An add that merged into an existing line would
            // time out here.
            int antes = Filas(f, grilla);
            f.C<TextBox>("txtcodigo").Text = codigo;
            f.C<NumericUpDown>("nudcantidad").Value = cantidad;
            f.Clic("btnagregar");
            Formularios.Esperar(() => Filas(f, grilla) == antes + 1, "linea " + codigo);
        }

        /// <summary>The data sources of the printout that the action opens.</summary>
        static ReportDataSourceNames Impresion(System.Action accion)
        {
            var r = new ReportDataSourceNames();
            // Only the report window is recorded. Closing it lets the action return.
            using (new Tests.Dialogos { AlAbrir = f => { if (f is Imprimir_Reportes i) { r.AddRange(i.reportViewer1.LocalReport.DataSources.Select(s => s.Name)); i.Close(); } } })
            {
                accion();
                Formularios.Esperar(() => r.Count > 0, "impresion");
            }
            return r;
        }

        class ReportDataSourceNames : System.Collections.Generic.List<string> { }

        [Fact]
        public void MovementsInAndOutChangeTheStockAndArePrinted()
        {
            using (var servidor = new ServidorSatPlus())
            {
                servidor.IniciarSesion();
                long id = NuevoProducto("P1");
                var f = new Movimiento_de_inventario();
                f.Show();
                // The first movement of a fresh server is numbered 00000001.
                Formularios.Esperar(() => f.C<Label>("lblnumero").Text.EndsWith("00000001"), "numero");
                using (var d = new Tests.Dialogos())
                {
                    // Saving with no lines is refused and stores nothing.
                    f.Clic("btnguardar");
                    Formularios.Esperar(() => d.Mensajes.Count == 1, "sin productos");
                    Assert.Equal("El movimiento necesita productos", d.Mensajes[0]);
                    Assert.Empty(servidor.Servidor.Almacen.Buscar("movimientos_inventario"));

                    Agregar(f, "P1", 10, "dgv_lineas");
                    f.C<TextBox>("txttitulo").Text = "Stock inicial";
                    f.Clic("btnguardar");
                    Formularios.Esperar(() => Filas(f, "dgv_movimientos") == 1, "ingreso");
                    // The type is switched only after the first save, so that save was an Ingreso.
                    f.C<ComboBox>("cmbtipo").SelectedItem = "Egreso";
                    Agregar(f, "P1", 3, "dgv_lineas");
                    f.Clic("btnguardar");
                    Formularios.Esperar(() => Filas(f, "dgv_movimientos") == 2, "egreso");
                    Assert.Equal(new[] { "Movimiento N° 00000001 guardado", "Movimiento N° 00000002 guardado" }, d.Mensajes.Skip(1));
                }
                // 10 in, minus 3 out, leaves 7.
                Assert.Equal(7, Stock(servidor, id, "1-1"));
                var grilla = f.C<DataGridView>("dgv_movimientos");
                grilla.CurrentCell = grilla.Rows[1].Cells["numero_movimiento"];
                // The egress detail stores the quantity as negative, -3.
                Formularios.Esperar(() => Filas(f, "dgv_detalles") == 1 && (int)((DataTable)f.C<DataGridView>("dgv_detalles").DataSource).Rows[0]["cantidad"] == -3, "detalle");
                Assert.Equal("Egreso", grilla.Rows[1].Cells["tipo_movimiento"].Value);
                Assert.Contains("DSProductos", Impresion(() => f.Clic("btnimprimir")));
                f.Close();
            }
        }

        [Fact]
        public void ATransferMovesTheStockWhenTheOtherBranchReceivesIt()
        {
            using (var servidor = new ServidorSatPlus())
            {
                // The second branch must exist before sign-in so the send form can offer it as the
                // only destination.
                servidor.Servidor.Almacen.Insertar("sucursales", new JObject { ["id_sucursal"] = "1-2", ["id_empresa"] = "1", ["nombre"] = "Sucursal Norte" });
                servidor.IniciarSesion();
                long id = NuevoProducto("P1", 10);
                var lista = new Inventario_Transferencias();
                lista.Show();
                Formularios.Esperar(() => lista.C<DataGridView>("dgv_transferencias").DataSource != null, "lista");
                using (new Tests.Dialogos
                {
                    AlAbrir = f =>
                    {
                        if (f is Inventario_Transferencias_Enviar e) e.Luego(() =>
                        {
                            Formularios.Esperar(() => e.C<ComboBox>("cmbsucursal").Items.Count == 1, "sucursales");
                            e.C<TextBox>("txtmotivo").Text = "Reposicion";
                            Agregar(e, "P1", 4, "dgv_productos");
                            e.Clic("btnenviar");
                        });
                    }
                })
                    lista.Clic("btn_enviar");
                Formularios.Esperar(() => Filas(lista, "dgv_transferencias") == 1, "enviada");
                string localizador = (string)lista.C<DataGridView>("dgv_transferencias").Rows[0].Cells["localizador"].Value;
                Assert.Equal("En Transito", lista.C<DataGridView>("dgv_transferencias").Rows[0].Cells["estado"].Value);
                // While in transit the sender's stock is unchanged at 10.
                Assert.Equal(10, Stock(servidor, id, "1-1"));
                lista.Close();

                // Receiving is done from the destination branch's session.
                servidor.IniciarSesion(id_sucursal: "1-2");
                lista = new Inventario_Transferencias();
                lista.Show();
                Formularios.Esperar(() => Filas(lista, "dgv_transferencias") == 1, "lista receptora");
                using (var d = new Tests.Dialogos
                {
                    AlAbrir = f =>
                    {
                        if (f is Inventario_Transferencias_Receptor_Input r) r.Luego(() =>
                        {
                            // An unknown localizador clears the grid and the sender label and
                            // shows a message first.
                            r.C<TextBox>("txtlocalizador").Text = "NOEXISTE";
                            r.Clic("btnbuscar");
                            Formularios.Esperar(() => Filas(r, "dgv_productos") == 0 && r.C<Label>("lblemisor").Text == "", "localizador");
                            r.C<TextBox>("txtlocalizador").Text = localizador;
                            r.Clic("btnbuscar");
                            Formularios.Esperar(() => Filas(r, "dgv_productos") == 1, "productos enviados");
                            ((DataTable)r.C<DataGridView>("dgv_productos").DataSource).Rows[0]["recibida"] = 3;
                            r.Clic("btnconfirmar");
                        });
                    }
                })
                {
                    lista.Clic("btn_recibir");
                    Assert.Equal("No hay una transferencia hacia esta sucursal con el localizador NOEXISTE", d.Mensajes[0]);
                    Assert.Equal("Transferencia " + localizador + " recibida", d.Mensajes[1]);
                }
                // The sender loses all 4 on receipt (10 - 4 = 6) while the receiver gains only the
                // 3 confirmed.
                Assert.Equal(6, Stock(servidor, id, "1-1"));
                Assert.Equal(3, Stock(servidor, id, "1-2"));
                Formularios.Esperar(() => (string)lista.C<DataGridView>("dgv_transferencias").Rows[0].Cells["estado"].Value == "Recibida", "recibida");
                lista.C<TextBox>("txtbuscar").Text = localizador;
                // Searching by localizador keeps the one matching transfer.
                Assert.Equal(1, Filas(lista, "dgv_transferencias"));
                // The internal columns stay hidden.
                Assert.DoesNotContain(new[] { "id", "empleado_generador", "motivo" }, c => lista.C<DataGridView>("dgv_transferencias").Columns[c].Visible);
                Assert.Equal("Localizador", lista.C<DataGridView>("dgv_transferencias").Columns["localizador"].HeaderText);

                ReportDataSourceNames impresion = null;
                lista.C<DataGridView>("dgv_transferencias").CurrentCell = lista.C<DataGridView>("dgv_transferencias").Rows[0].Cells["localizador"];
                using (new Tests.Dialogos
                {
                    AlAbrir = f =>
                    {
                        if (f is Inventario_Transferencias_Detalles det) det.Luego(() =>
                        {
                            Formularios.Esperar(() => Filas(det, "dgv_recibidos") == 1, "detalle");
                            // The detail keeps what was received (3) apart from what was sent (4).
                            Assert.Equal(3, (int)((DataTable)det.C<DataGridView>("dgv_recibidos").DataSource).Rows[0]["cantidad"]);
                            Assert.Equal(4, (int)((DataTable)det.C<DataGridView>("dgv_productos").DataSource).Rows[0]["cantidad"]);
                            impresion = Impresion(() => det.Clic("btnimprimir"));
                            det.Close();
                        });
                    }
                })
                    lista.Clic("btn_detalles");
                Assert.Contains("DSEncabezado", impresion);
                lista.Close();
            }
        }

        [Fact]
        public void APurchaseFromANewSupplierRaisesTheStockAndKeepsItsPayment()
        {
            using (var servidor = new ServidorSatPlus())
            {
                servidor.IniciarSesion();
                // The purchase payment below needs an enabled payment method to exist.
                new SP_Formas_pago().GuardarFormaPago(new Formas_Pago_Typo { nombre = "Efectivo", habilitado = true });
                long id = NuevoProducto("P1", 2);
                var f = new Compras();
                f.Show();
                Formularios.Esperar(() => f.C<Label>("lblnumero").Text.EndsWith("00000001"), "numero");
                using (var d = new Tests.Dialogos
                {
                    AlAbrir = v =>
                    {
                        if (v is Proveedores p) p.Luego(() =>
                        {
                            // Acts only on the empty new-supplier form, not on the same form
                            // opened for editing.
                            if (p.C<TextBox>("txtnomcli").Text == "")
                            {
                                // The first save, with no CUIT/DNI, gives the validation message
                                // listed below.
                                p.Clic("btnguardar");
                                p.C<TextBox>("txtcuitdni").Text = "30111222";
                                p.C<TextBox>("txtnomcli").Text = "Repuestos SA";
                                p.C<TextBox>("txtemailcli").Text = "ventas@repuestos.local";
                                p.Clic("btnguardar");
                            }
                        });
                    }
                })
                {
                    f.Clic("btnproveedor_nuevo");
                    Formularios.Esperar(() => f.C<ComboBox>("cmbproveedor").Items.Count == 1, "proveedor");
                    Assert.Equal(new[] { "Debe ingresar un CUIT / DNI Valido", "Proveedor agregado con exito" }, d.Mensajes);
                }
                using (var d = new Tests.Dialogos
                {
                    AlAbrir = v =>
                    {
                        if (v is Proveedores p) p.Luego(() =>
                        {
                            // Editing opens with the current supplier already loaded.
                            Formularios.Esperar(() => p.C<TextBox>("txtnomcli").Text == "Repuestos SA", "proveedor cargado");
                            p.C<TextBox>("txtnomcli").Text = "Repuestos Norte SA";
                            p.Clic("btnguardar");
                        });
                    }
                })
                {
                    f.Clic("btnproveedor_editar");
                    Formularios.Esperar(() => f.C<ComboBox>("cmbproveedor").Text == "Repuestos Norte SA", "proveedor editado");
                }

                using (var d = new Tests.Dialogos())
                {
                    Agregar(f, "P1", 5, "dgv_lineas");
                    f.C<TextBox>("txtnumero_comprobante").Text = "0001-00000123";
                    f.C<NumericUpDown>("nudmonto").Value = 40;
                    f.Clic("btnguardar");
                    Formularios.Esperar(() => Filas(f, "dgv_compras") == 1, "compra");
                    Assert.Equal("Compra N° 00000001 guardada", Assert.Single(d.Mensajes));
                }
                // 2 at start plus 5 bought gives 7.
                Assert.Equal(7, Stock(servidor, id, "1-1"));
                var compra = Assert.Single(servidor.Servidor.Almacen.Buscar("compras"));
                Assert.Equal("Repuestos Norte SA", (string)compra["razon_social"]);
                // Total is 5 units × cost 10 = 50. The 40 paid is stored apart from it, in
                // pagos_compras.
                Assert.Equal(50, (double)compra["total"]);
                Assert.Equal(40, (double)Assert.Single(servidor.Servidor.Almacen.Buscar("pagos_compras", "id_ingreso", (long)compra["id"]))["monto"]);
                Formularios.Esperar(() => Filas(f, "dgv_detalles") == 1, "detalle");
                Assert.Contains("DSProductos", Impresion(() => f.Clic("btnimprimir")));
                f.Close();
            }
        }

        [Fact]
        public void PreSalesOfTheBranchAreSearchedSavedAndDeletedUnlessTheOrderIsRepaired()
        {
            using (var servidor = new ServidorSatPlus())
            {
                servidor.IniciarSesion();
                long id1 = NuevoProducto("P1"), id2 = NuevoProducto("P2");
                // The state of the order's latest movement decides whether its pre-sale can be
                // deleted.
                int orden = (int)(long)servidor.Servidor.Almacen.Insertar("ordenes", new JObject { ["id_empresa"] = "1", ["id_sucursal"] = "1-1", ["n_orden"] = 7 })["id"];
                servidor.Servidor.Almacen.Insertar("movimientos", new JObject { ["id_orden"] = orden, ["estado"] = "Reparado", ["fecha"] = "2026-01-02T10:00:00" });
                var sp = new SP_Preventa();
                sp.GuardarPreventa(new System.Collections.Generic.List<Body_Preventa_orden> { new Body_Preventa_orden { id_producto = id1, codigo_producto = "P1", descripcion = "Producto P1", cantidad = 1, precio = 20 } }, orden);
                var f = new Administrador_Preventa();
                using (var d = new Tests.Dialogos())
                {
                    f.Show();
                    Formularios.Esperar(() => Filas(f, "dgv_preventas") == 1 && Filas(f, "dgv_detalle") == 1, "preventas");
                    ((DataTable)f.C<DataGridView>("dgv_detalle").DataSource).Rows[0]["cantidad"] = 2;
                    Agregar(f, "P2", 1, "dgv_detalle");
                    f.Clic("btnguardar");
                    Formularios.Esperar(() => d.Mensajes.Count == 1, "guardada");
                    Assert.Equal("Preventa guardada", d.Mensajes[0]);
                    var lineas = sp.BuscarPreventaOrden(orden).body;
                    Assert.Equal(new[] { 2, 1 }, lineas.Select(l => l.cantidad));
                    // 2 × 20 + 1 × 20 = 60.
                    Assert.Equal(60, lineas.Sum(l => l.total));
                    Formularios.Esperar(() => Filas(f, "dgv_preventas") == 1 && (double)f.C<DataGridView>("dgv_preventas").Rows[0].Cells["total"].Value == 60, "lista recargada");
                    // The search matches the order number, 7.
                    f.C<TextBox>("txtbuscar").Text = "99";
                    Assert.Equal(0, Filas(f, "dgv_preventas"));
                    f.C<TextBox>("txtbuscar").Text = "7";
                    Assert.Equal(1, Filas(f, "dgv_preventas"));
                }
                // Yes answers the confirmation, which is itself the first message of each attempt.
                using (var d = new Tests.Dialogos { Respuesta = DialogResult.Yes })
                {
                    f.Clic("btneliminar");
                    Formularios.Esperar(() => d.Mensajes.Count == 2, "rechazada");
                    // The refusal follows the confirmation and leaves both lines in place.
                    Assert.StartsWith("El estado actual de la orden es: Reparado, en este estado no se puede eliminar la preventa", d.Mensajes[1]);
                    Assert.Equal(2, sp.BuscarPreventaOrden(orden).body.Count);

                    // A later movement in "Reproceso" becomes the latest state and allows
                    // deletion.
                    servidor.Servidor.Almacen.Insertar("movimientos", new JObject { ["id_orden"] = orden, ["estado"] = "Reproceso", ["fecha"] = "2026-01-03T10:00:00" });
                    f.Clic("btneliminar");
                    Formularios.Esperar(() => Filas(f, "dgv_preventas") == 0 && f.C<DataGridView>("dgv_detalle").DataSource == null, "eliminada");
                    // A successful delete adds only its confirmation, with no further message.
                    Assert.Equal(3, d.Mensajes.Count);
                    Assert.Empty(sp.BuscarPreventaOrden(orden).body);
                }
                f.Close();
            }
        }
    }
}
