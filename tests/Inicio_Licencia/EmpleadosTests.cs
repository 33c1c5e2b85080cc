using System;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Inicio_Licencia;
using Xunit;

namespace Tests.Inicio_Licencia
{
    /// <summary>
    /// Employees through the program's own forms against the in-process server: users with role
    /// and permissions, salary and commission plans, bonuses, discounts and payroll.
    /// </summary>
    [Collection("Program")]
    public class EmpleadosTests : IDisposable
    {
        /// <summary>
        /// Captured before the constructor replaces it, and put back in Dispose.
        /// </summary>
        readonly SynchronizationContext anterior = SynchronizationContext.Current;

        /// <summary>The forms' awaits resume on this thread's message loop, as in the program.</summary>
        public EmpleadosTests()
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            // fallo is static. It is reset here so a failure left by an earlier test does not fail
            // this one at its first wait.
            fallo = null;
        }

        /// <summary>
        /// Lets the forms' last loads end (answering what they show) before the next test runs
        /// this thread's message loop.
        /// </summary>
        public void Dispose()
        {
            // Dialogos answers any message box a late load shows during the one second of pumping,
            // so no box stops the loop.
            using (new Dialogos())
                for (var fin = DateTime.Now.AddSeconds(1); DateTime.Now < fin; Thread.Sleep(10))
                    Application.DoEvents();
            SynchronizationContext.SetSynchronizationContext(anterior);
        }

        /// <summary>
        /// Reads a form's field by name, public or not. A wrong name makes GetField return null, so
        /// GetValue throws; a wrong T throws on the cast.
        /// </summary>
        static T C<T>(object form, string nombre) => (T)form.GetType().GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);

        /// <summary>
        /// Drives a dialog from its own message loop, after Dialogos has handed it on, so that the
        /// message boxes and dialogs it opens are handed on too.
        /// </summary>
        static void Luego(Form f, Action accion) => f.BeginInvoke(new Action(() =>
        {
            // Caught here instead of left to the message loop, so the test sees the failure
            // through fallo in Esperar or its own assertions.
            try { accion(); }
            catch (Exception ex)
            {
                // A failure closes every window, so the test ends and reports it.
                fallo = fallo ?? ex;
                // Copied first, because closing a form changes OpenForms while it is being walked.
                foreach (Form abierto in Application.OpenForms.Cast<Form>().ToList())
                    abierto.Close();
            }
        }));

        static Exception fallo;

        /// <summary>Runs the message loop until the condition holds.</summary>
        static void Esperar(Func<bool> condicion)
        {
            // Each wait is bounded at 60 seconds.
            var limite = DateTime.Now.AddSeconds(60);
            while (!condicion())
            {
                // Checked before the time limit, so a window's failure is reported as the cause
                // instead of as a timeout.
                if (fallo != null)
                    throw new Exception("Fallo en una ventana", fallo);
                Assert.True(DateTime.Now < limite, "Tiempo de espera agotado");
                // Lets awaits, BeginInvoke callbacks and modal dialogs advance. The sleep keeps
                // the loop from spinning.
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Fills a new user's form as a user would, the user name last (it is checked on the server).</summary>
        static void LlenarUsuario(Agregar_Usuario f, string usuario, string cargo)
        {
            // Waits for the roles to load, which selects the first one, before any field is filled
            // or a role chosen.
            Esperar(() => C<ComboBox>(f, "cmbCargos").SelectedIndex == 0);
            C<TextBox>(f, "txtnombre").Text = "Vendedor de Prueba";
            C<TextBox>(f, "txtdocumento").Text = "30111222";
            C<TextBox>(f, "txtemail").Text = "vendedor@correo.local";
            C<MetroFramework.Controls.MetroTextBox>(f, "txttelcel").Text = "1155556666";
            C<TextBox>(f, "txtDireccion").Text = "Calle 1";
            C<ComboBox>(f, "cmbCargos").SelectedItem = cargo;
            C<TextBox>(f, "txtnombreusuario").Text = usuario;
            // The availability picture changes once the server answers the name check. It is
            // captured before, so the wait sees that change; an answer that leaves the same image
            // ends in the timeout.
            var validando = C<PictureBox>(f, "pbDisponible").Image;
            Esperar(() => C<PictureBox>(f, "pbDisponible").Image != validando);
        }

        [Fact]
        public void AnEmployeeAddedWithRoleAndPermissionsSignsInWithThemAndIsEdited()
        {
            using (var servidor = new ServidorSatPlus())
            {
                servidor.IniciarSesion();
                var lista = new Administracion_Empleados();
                lista.Show();
                Esperar(() => lista.dgv_empleados.Rows.Count == 1);

                using (var d = new Dialogos
                {
                    AlAbrir = f =>
                    {
                        // The user form is driven through Luego, because it opens the permissions
                        // dialog and a message box that must be handed on too.
                        if (f is Agregar_Usuario u)
                            Luego(u, () =>
                            {
                                LlenarUsuario(u, "vendedor01", "Personalizado");
                                C<Button>(u, "btnpermisos").PerformClick();
                                u.btnguardar.PerformClick();
                            });
                        // The permissions dialog only checks one item and saves, so it is driven
                        // directly.
                        if (f is Permisos_de_Usuarios p)
                        {
                            // IndexOf gives -1 if the permission is not listed, and SetItemChecked
                            // then throws.
                            p.clb_permisos.SetItemChecked(p.clb_permisos.Items.IndexOf("administracion-empleados-nuevo"), true);
                            p.btnguardar.PerformClick();
                        }
                    }
                })
                {
                    lista.btnnuevo.PerformClick();
                    Esperar(() => lista.dgv_empleados.Rows.Count == 2);
                    // The only message is the note that the provisional password was mailed.
                    Assert.StartsWith("Enviamos la contraseña provisional al mail: vendedor@correo.local", Assert.Single(d.Mensajes));
                }
                var guardado = servidor.Servidor.Almacen.BuscarUno("usuarios", "usuario", "vendedor01");
                Assert.Equal("Personalizado", (string)guardado["cargo"]);
                // The permissions are stored as the single name checked, with nothing else added.
                Assert.Equal("administracion-empleados-nuevo", (string)guardado["permisos"]);

                // The provisional password reaches the SMTP sink; the new user signs in with it and
                // holds the permission given and no other.
                string correo = (string)servidor.Servidor.Almacen.Buscar("correos").Last()["datos"];
                // The password is expected as ten lowercase hex characters. If the mail text does
                // not match, the group is empty and the sign-in below fails.
                string clave = Regex.Match(correo, "clave provisional es: ([0-9a-f]{10})").Groups[1].Value;
                // (the change of a provisional password at sign-in is the start chain's test)
                guardado["solicita_cambio_password"] = false;
                servidor.Servidor.Almacen.Guardar("usuarios", guardado);
                // From here the session is the new user's, so Cargo and the permission checks are
                // theirs.
                servidor.IniciarSesion("vendedor01", clave);
                Assert.Equal("Personalizado", Program.Cargo);
                Assert.True(new Herramientas().ValidarPermiso("administracion-empleados-nuevo"));
                Assert.False(new Herramientas().ValidarPermiso("administracion-empleados-sueldos-nuevo"));

                // Edited by that user, who may open the employee editor.
                lista.dgv_empleados.CurrentCell = lista.dgv_empleados.Rows[1].Cells["nombre"];
                using (new Dialogos
                {
                    AlAbrir = f =>
                    {
                        if (f is Agregar_Usuario u)
                            Luego(u, () =>
                            {
                                Esperar(() => C<TextBox>(u, "txtnombre").Text == "Vendedor de Prueba");
                                C<TextBox>(u, "txtDireccion").Text = "Calle 2";
                                u.btnguardar.PerformClick();
                            });
                    }
                })
                    lista.btneditar.PerformClick();
                // The editor's steps ran in Luego, so their failures are only seen through fallo.
                Assert.Null(fallo);
                Assert.Equal("Calle 2", (string)servidor.Servidor.Almacen.BuscarUno("usuarios", "usuario", "vendedor01")["direccion"]);
                lista.Close();
            }
        }
        [Fact]
        public void ABranchDeniedInTheUsersFormIsNotOfferedAtSignInAndCannotBeEntered()
        {
            using (var servidor = new ServidorSatPlus())
            {
                var almacen = servidor.Servidor.Almacen;
                // A second branch besides 1-1, so the permissions grid has two rows.
                almacen.Insertar("sucursales", new Newtonsoft.Json.Linq.JObject { ["id_sucursal"] = "1-2", ["id_empresa"] = "1", ["nombre"] = "Sucursal Norte" });
                // A seller with the owner's password.
                var admin = almacen.BuscarUno("usuarios", "usuario", "admin");
                // Gets admin's salt and hash, so vendedor01 signs in below with admin's password.
                almacen.Insertar("usuarios", new Newtonsoft.Json.Linq.JObject { ["id_empresa"] = "1", ["usuario"] = "vendedor01", ["nombre"] = "Vendedor", ["cargo"] = "Ventas", ["documento"] = "30111222", ["email"] = "vendedor@correo.local", ["codigo_pais"] = "+54", ["telefono"] = "1155556666", ["direccion"] = "Calle 1", ["sal"] = admin["sal"], ["clave"] = admin["clave"] });
                servidor.IniciarSesion();
                var lista = new Administracion_Empleados();
                lista.Show();
                Esperar(() => lista.dgv_empleados.Rows.Count == 2);
                lista.dgv_empleados.CurrentCell = lista.dgv_empleados.Rows[1].Cells["nombre"];
                using (new Dialogos
                {
                    AlAbrir = f =>
                    {
                        if (f is Agregar_Usuario u)
                            Luego(u, () =>
                            {
                                var permisos = u.dgvPermisosSucursales;
                                Esperar(() => permisos.Rows.Count == 2 && C<TextBox>(u, "txtnombre").Text == "Vendedor");
                                int fila = permisos.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells["id_sucursal"].Value == "1-2").Index;
                                // Raises CellClick on the permitido cell of branch 1-2 through the
                                // grid's protected OnCellClick, as a click on that cell would.
                                typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(permisos, new object[] { new DataGridViewCellEventArgs(permisos.Columns["permitido"].Index, fila) });
                                u.btnguardar.PerformClick();
                            });
                    }
                })
                    lista.btneditar.PerformClick();
                Assert.Null(fallo);
                // The denied branches are stored as a comma-ended list, here the single id 1-2.
                Assert.Equal("1-2,", (string)almacen.BuscarUno("usuarios", "usuario", "vendedor01")["sucursales_negadas"]);

                servidor.IniciarSesion("vendedor01", "admin1234");
                // Only 1-1 is offered for switching.
                Assert.Equal("1-1", Assert.Single(new SP_Sucursales().ObtenerSucursalesCambiar().body).id_sucursal);
                // Asks the server for 1-2 directly anyway, and expects it refused with the
                // branch's name.
                var resp = new SAT_Plus.SP_Login().ActualizarSucursalSessionID(new SAT_Plus.ActualizaridSucursalidsession { id_session = Program.id_session, id_sucursal = "1-2" });
                Assert.Equal("No tienes permiso para iniciar sesion en la sucursal Sucursal Norte", resp.error);
                lista.Close();
            }
        }
        [Fact]
        public void SalaryAndCommissionPlansAreMadeAndGivenToAnEmployee()
        {
            using (var servidor = new ServidorSatPlus())
            {
                servidor.IniciarSesion();
                // Two product categories, as the products area keeps them.
                servidor.Servidor.Almacen.Insertar("categorias_productos", new Newtonsoft.Json.Linq.JObject { ["id_empresa"] = "1", ["nombre"] = "Audio" });
                servidor.Servidor.Almacen.Insertar("categorias_productos", new Newtonsoft.Json.Linq.JObject { ["id_empresa"] = "1", ["nombre"] = "Pantallas" });
                // This user has no salary or commission, so the editor starts with the "no salary"
                // text.
                servidor.Servidor.Almacen.Insertar("usuarios", new Newtonsoft.Json.Linq.JObject { ["id_empresa"] = "1", ["usuario"] = "vendedor01", ["nombre"] = "Vendedor", ["cargo"] = "Ventas", ["documento"] = "30111222", ["email"] = "vendedor@correo.local", ["codigo_pais"] = "+54", ["telefono"] = "1155556666", ["direccion"] = "Calle 1" });
                var lista = new Administracion_Empleados();
                lista.Show();
                Esperar(() => lista.dgv_empleados.Rows.Count == 2);

                using (var d = new Dialogos
                {
                    AlAbrir = f => Luego(f, () =>
                    {
                        if (f is Agregar_Usuario u)
                        {
                            Esperar(() => C<TextBox>(u, "txt_sueldo_descripcion").Text == "No hay sueldo asignado..." && C<TextBox>(u, "txt_comision_descripcion").Text != "");
                            C<Button>(u, "btn_agg_sueldo").PerformClick();
                            Esperar(() => C<TextBox>(u, "txt_sueldo_descripcion").Text == "Mensual | Pago mensual y se paga los dias 15, de cada mes");
                            C<Button>(u, "btn_agg_comision").PerformClick();
                            Esperar(() => C<TextBox>(u, "txt_comision_descripcion").Text.StartsWith("Ventas de audio"));
                            u.btnguardar.PerformClick();
                        }
                        if (f is Sueldos_seleccionar s)
                        {
                            var combo = C<ComboBox>(s, "cmb_sueldo");
                            // Before the plan is made, the combo holds one item, at index 0.
                            Esperar(() => combo.Items.Count == 1 && C<TextBox>(s, "txt_empleado_nombre").Text != "");
                            // Back from the plans the dialog loads again, the employee last.
                            C<TextBox>(s, "txt_empleado_nombre").Text = "";
                            // Opens the salary plans administrator. The text is cleared first so
                            // the wait after it sees the reload that ends by filling the
                            // employee's name.
                            C<Button>(s, "btn_cofigurar_sueldos").PerformClick();
                            Esperar(() => C<TextBox>(s, "txt_empleado_nombre").Text != "");
                            // Index 1 is the plan just made.
                            combo.SelectedIndex = 1;
                            s.btnguardar.PerformClick();
                        }
                        if (f is Sueldos_Administrador a)
                        {
                            // Creates the plan, then edits it from 2000 to 2500, then closes the
                            // administrator.
                            a.btnnuevo.PerformClick();
                            Esperar(() => a.dgv_sueldos.Rows.Count == 1);
                            a.btneditar.PerformClick();
                            Esperar(() => (string)a.dgv_sueldos.Rows[0].Cells["monto"].Value == 2500.0.ToString("C"));
                            a.btn_salir.PerformClick();
                        }
                        if (f is Sueldos_Agregar sa)
                        {
                            var monto = C<TextBox>(sa, "txtmonto_sueldo");
                            // The same form opens for a new plan and for an edit. They are told
                            // apart by the button text.
                            if (sa.btnguardar.Text != "E&ditar Sueldo")
                            {
                                C<TextBox>(sa, "txtnombre_sueldo").Text = "Mensual";
                                C<RadioButton>(sa, "rb_ciclo_mensual").Checked = true;
                                // Index 14 is the 15th day, stored as dia_cobro 15.
                                C<ComboBox>(sa, "cmb_dia_cobro").SelectedIndex = 14;
                                monto.Text = "2000";
                            }
                            else
                            {
                                // The edit form shows the saved 2000, formatted N2.
                                Esperar(() => monto.Text == 2000.0.ToString("N2"));
                                monto.Text = "2500";
                            }
                            sa.btnguardar.PerformClick();
                        }
                        if (f is Comisiones_seleccionar cs)
                        {
                            // One commission exists before and one more after new. The new one, at
                            // row 1, is selected and saved.
                            Esperar(() => cs.dgv_comisiones.Rows.Count == 1);
                            cs.btnnuevo.PerformClick();
                            Esperar(() => cs.dgv_comisiones.Rows.Count == 2);
                            cs.dgv_comisiones.CurrentCell = cs.dgv_comisiones.Rows[1].Cells["nombre"];
                            cs.btnguardar.PerformClick();
                        }
                        if (f is Agregar_Comisiones ac)
                        {
                            C<TextBox>(ac, "txtnombre_comision").Text = "Ventas de audio";
                            // Index 3 is the scope stored as alcance 3, the category scope in the
                            // commission test below.
                            C<ComboBox>(ac, "cmb_tipo_comision").SelectedIndex = 3;
                            C<TextBox>(ac, "txtporcentaje_comision_unica").Text = "5";
                            // The categories are chosen before saving, so the commission is stored
                            // with them.
                            ac.btncategorias_editar.PerformClick();
                            ac.btnguardar.PerformClick();
                        }
                        if (f is Categorias_Comisiones cc)
                        {
                            Esperar(() => cc.clb_categorias.Items.Count == 2);
                            // The first item is Audio, the only category stored with the
                            // commission.
                            cc.clb_categorias.SetItemChecked(0, true);
                            cc.btnguardar.PerformClick();
                        }
                    })
                })
                {
                    lista.dgv_empleados.CurrentCell = lista.dgv_empleados.Rows[1].Cells["nombre"];
                    // This opens the editor, which drives every dialog above. The message checks
                    // follow once it closes.
                    lista.btneditar.PerformClick();
                    Assert.Null(fallo);
                    Assert.Contains("Se guardo con exito el sueldo: Mensual", d.Mensajes);
                    Assert.Contains("Se edito con exito el sueldo: Mensual", d.Mensajes);
                    Assert.Contains("Se guardo con exito la comisión: Ventas de audio", d.Mensajes);
                }
                var sueldo = servidor.Servidor.Almacen.BuscarUno("sueldos");
                Assert.Equal(2500, (double)sueldo["monto"]);
                Assert.Equal(1, (int)sueldo["ciclo"]);
                Assert.Equal(15, (int)sueldo["dia_cobro"]);
                var comision = servidor.Servidor.Almacen.BuscarUno("comisiones");
                Assert.Equal(3, (int)comision["alcance"]);
                Assert.Equal("Audio", (string)Assert.Single(comision["categorias"])["nombre"]);
                Assert.Equal(5, (double)Assert.Single(comision["escalas"])["porcentaje"]);
                var usuario = servidor.Servidor.Almacen.BuscarUno("usuarios", "usuario", "vendedor01");
                Assert.Equal((long)sueldo["id"], (long)usuario["id_sueldo"]);
                Assert.Equal((long)comision["id"], (long)usuario["id_comision"]);
                lista.Close();
            }
        }
        [Fact]
        public void BonusesAndDiscountsArePaidWithThePayrollOfThePeriodAndItsReceiptPrints()
        {
            using (var servidor = new ServidorSatPlus())
            {
                servidor.IniciarSesion();
                new SP_Formas_pago().GuardarFormaPago(new Formas_Pago_Typo { nombre = "Efectivo", habilitado = true });
                var sueldo = servidor.Servidor.Almacen.Insertar("sueldos", new Newtonsoft.Json.Linq.JObject { ["id_empresa"] = "1", ["nombre"] = "Mensual", ["ciclo"] = 1, ["dia_cobro"] = 15, ["cada_dias"] = 0, ["monto"] = 2000.0 });
                // 5% on every sale (alcance 0). The invoice of 1000 below gives a commission of
                // 50.
                var comision = servidor.Servidor.Almacen.Insertar("comisiones", Newtonsoft.Json.Linq.JObject.Parse("{ id_empresa: '1', nombre: 'Ventas', alcance: 0, categorias: [], escalas: [ { porcentaje: 5.0, limite: 0.0 } ] }"));
                servidor.Servidor.Almacen.Insertar("usuarios", new Newtonsoft.Json.Linq.JObject { ["id_empresa"] = "1", ["usuario"] = "vendedor01", ["nombre"] = "Vendedor", ["cargo"] = "Ventas", ["documento"] = "30111222", ["direccion"] = "Calle 1", ["id_sueldo"] = sueldo["id"], ["id_comision"] = comision["id"] });
                // An invoice the employee made, as the invoicing area keeps it.
                servidor.Servidor.Almacen.Insertar("facturas", new Newtonsoft.Json.Linq.JObject { ["id_empresa"] = "1", ["empleado"] = "Vendedor", ["fecha"] = DateTime.UtcNow.ToString("o"), ["total"] = 1000.0, ["productos"] = Newtonsoft.Json.Linq.JArray.Parse("[ { descripcion: 'Pantalla', cantidad: 1, precio: 1000.0, total: 1000.0 } ]") });
                var liquidaciones = new Liquidaciones_administrador();
                liquidaciones.Show();
                Esperar(() => liquidaciones.dgv_empleados.Rows.Count == 2);
                liquidaciones.dgv_empleados.CurrentCell = liquidaciones.dgv_empleados.Rows[1].Cells["nombre"];

                Imprimir_Reportes recibo = null;
                using (var d = new Dialogos
                {
                    Respuesta = DialogResult.Yes,
                    AlAbrir = f => Luego(f, () =>
                    {
                        if (f is Empleados_Premio_Descuento_min m)
                        {
                            // Bonus and discount share one form and are told apart by its title.
                            bool descuento = m.Text == "SAT - Generar descuento";
                            C<TextBox>(m, "txtdescripcion").Text = descuento ? "Adelanto" : "Puntualidad";
                            C<TextBox>(m, "txtmonto_premio").Text = descuento ? "500" : "300";
                            m.btnguardar.PerformClick();
                        }
                        if (f is PagarCompras pago)
                        {
                            Esperar(() => C<ComboBox>(pago, "cmbmetodo2").Items.Count == 1);
                            // Pays with the only method, Efectivo, for the amount the form offers.
                            C<Button>(pago, "btnpagar").PerformClick();
                        }
                        if (f is Imprimir_Reportes r)
                            recibo = r;
                    })
                })
                {
                    liquidaciones.btnpremio.PerformClick();
                    liquidaciones.btndescuento.PerformClick();
                    Assert.Null(fallo);
                    liquidaciones.btnliquidar.PerformClick();
                    Esperar(() => liquidaciones.dgv_liquidaciones.Rows.Count == 1);
                    // 2000 salary + 50 commission + 300 bonus - 500 discount = 1850.
                    Assert.Contains(d.Mensajes, x => x.Contains("Premios: " + 300.0.ToString("C")) && x.Contains("Descuentos: " + 500.0.ToString("C")) && x.Contains("Comisión (ventas " + 1000.0.ToString("C") + "): " + 50.0.ToString("C")) && x.Contains("Total a liquidar: " + 1850.0.ToString("C")));

                    liquidaciones.btnimprimir.PerformClick();
                    Esperar(() => recibo != null);
                }
                var guardada = servidor.Servidor.Almacen.BuscarUno("liquidaciones");
                Assert.Equal(1850, (double)guardada["total"]);
                // Paid as an expense of that amount.
                var gasto = Assert.Single(servidor.Servidor.Almacen.Buscar("compras"));
                Assert.Equal("GASTO", (string)gasto["tipo_comprobante"]);
                Assert.Equal(1850, (double)gasto["total"]);
                Assert.Equal((long)gasto["id"], (long)guardada["id_gasto"]);
                // Every row in premios is tied to this payroll, so none is left unpaid for the
                // next period.
                Assert.All(servidor.Servidor.Almacen.Buscar("premios"), x => Assert.Equal((long)guardada["id"], (long)x["id_pago_sueldo"]));

                // The receipt: salary, commission and bonus as paid, the discount as deducted.
                var detalles = (System.Data.DataTable)recibo.reportViewer1.LocalReport.DataSources.Single(x => x.Name == "DSReciboSueldoDetalles").Value;
                // In this order: salary, commission and bonus as haber, and the discount as debe.
                Assert.Equal(new[] { "Sueldo: Mensual|2000|0", "Comision sobre ventas de " + 1000.0.ToString("N2") + "|50|0", "Premio: Puntualidad|300|0", "Descuento: Adelanto|0|500" },
                    detalles.Rows.Cast<System.Data.DataRow>().Select(x => x["descripcion"] + "|" + x["haber"] + "|" + x["debe"]));
                var datos = (System.Data.DataTable)recibo.reportViewer1.LocalReport.DataSources.Single(x => x.Name == "DSReciboSueldoData").Value;
                Assert.Equal(1850.0, datos.Rows[0]["total_neto"]);
                recibo.Close();
                liquidaciones.Close();
            }
        }
        [Fact]
        public void TheCommissionCountsOnlyTheSalesOfItsScopeAndCategories()
        {
            using (var servidor = new ServidorSatPlus())
            {
                servidor.IniciarSesion();
                var almacen = servidor.Servidor.Almacen;
                // Stamps every record with company 1 before storing it.
                Func<string, string, Newtonsoft.Json.Linq.JObject> insertar = (coleccion, json) => { var r = Newtonsoft.Json.Linq.JObject.Parse(json); r["id_empresa"] = "1"; return almacen.Insertar(coleccion, r); };
                long audio = (long)insertar("categorias_productos", "{ nombre: 'Audio' }")["id"];
                long pantallas = (long)insertar("categorias_productos", "{ nombre: 'Pantallas' }")["id"];
                long parlante = (long)insertar("productos", "{ tipo: 'Producto', descripcion: 'Parlante', categoria: 'Audio', id_categoria: " + audio + " }")["id"];
                long pantalla = (long)insertar("productos", "{ tipo: 'Producto', descripcion: 'Pantalla', categoria: 'Pantallas', id_categoria: " + pantallas + " }")["id"];
                long mano_de_obra = (long)insertar("productos", "{ tipo: 'Servicio', descripcion: 'Mano de obra' }")["id"];
                var comision = insertar("comisiones", "{ nombre: 'Ventas', alcance: 0, categorias: [ { id: " + audio + ", nombre: 'Audio' } ], escalas: [ { porcentaje: 10.0, limite: 0.0 } ] }");
                long vendedor = (long)insertar("usuarios", "{ usuario: 'vendedor01', nombre: 'Vendedor', cargo: 'Tecnico', id_comision: " + comision["id"] + " }")["id"];
                // The late order was agreed yesterday but repaired today, so only the first order
                // is on time.
                string hoy = DateTime.UtcNow.ToString("o"), ayer = DateTime.UtcNow.AddDays(-1).ToString("o");
                // Orders of the period: one repaired by the seller before its agreed date, one
                // repaired late by another technician and delivered by the seller.
                long a_tiempo = (long)insertar("ordenes", "{ id_sucursal: '1-1', n_orden: 1, fecha_pactada: '" + hoy + "' }")["id"];
                long tarde = (long)insertar("ordenes", "{ id_sucursal: '1-1', n_orden: 2, fecha_pactada: '" + ayer + "' }")["id"];
                insertar("movimientos", "{ id_orden: " + a_tiempo + ", estado: 'Reparado', id_empleado: " + vendedor + ", fecha: '" + hoy + "' }");
                // Repaired by a different employee, so it counts for the seller only through the
                // delivery.
                insertar("movimientos", "{ id_orden: " + tarde + ", estado: 'Reparado', id_empleado: 1, fecha: '" + hoy + "' }");
                insertar("movimientos", "{ id_orden: " + tarde + ", estado: 'Entregado', id_empleado: " + vendedor + ", fecha: '" + hoy + "' }");
                Func<string, long, string, Newtonsoft.Json.Linq.JObject> vender = (empleado, orden, lineas) =>
                    insertar("facturas", "{ empleado: '" + empleado + "', id_orden: " + orden + ", fecha: '" + hoy + "', productos: [" + lineas + "] }");
                string L(long producto, double total) => "{ id_producto: " + producto + ", cantidad: 1, precio: " + total + ", total: " + total + " },";
                // The seller's own sale: 100 + 200 + 50 = 350 in all, 50 in services, 300 in
                // products, 100 in Audio.
                vender("Vendedor", 0, L(parlante, 100) + L(pantalla, 200) + L(mano_de_obra, 50));
                // The orders' sales: on time 10 + 5 = 15, late 20 + 7 = 27. So 42 in all, 5 + 7 =
                // 12 in services, and 5 in services on time.
                vender("Propietario del Taller", a_tiempo, L(parlante, 10) + L(mano_de_obra, 5));
                vender("Propietario del Taller", tarde, L(pantalla, 20) + L(mano_de_obra, 7));

                // By scope: all, services, products, the Audio category; then the technician's
                // orders: all, on time, their services, their services on time.
                var esperado = new[] { 350.0, 50, 300, 100, 42, 15, 12, 5 };
                for (int alcance = 0; alcance < esperado.Length; alcance++)
                {
                    comision["alcance"] = alcance;
                    almacen.Guardar("comisiones", comision);
                    // The period is yesterday to today, which holds every invoice and movement
                    // above.
                    var vista = new SP_Liquidaciones().VistaLiquidacion(vendedor, DateTime.Today.AddDays(-1), DateTime.Today);
                    Assert.Null(vista.error);
                    // At 10% the commission is a tenth of the sales, e.g. 350 gives 35. The scope
                    // is in the tuple so a failure shows which one.
                    Assert.Equal((alcance, esperado[alcance], esperado[alcance] / 10), (alcance, vista.body.comisiones.total_ventas, vista.body.comisiones.comision_asignada));
                }
            }
        }
        [Fact]
        public void ATakenUserNameAndAnEmptyRequiredFieldAreRefusedAndNothingIsStored()
        {
            using (var servidor = new ServidorSatPlus())
            {
                servidor.IniciarSesion();
                // This user takes the name vendedor01 before the form tries it.
                servidor.Servidor.Almacen.Insertar("usuarios", new Newtonsoft.Json.Linq.JObject { ["id_empresa"] = "1", ["usuario"] = "vendedor01", ["nombre"] = "Vendedor", ["cargo"] = "Ventas" });
                var lista = new Administracion_Empleados();
                lista.Show();
                Esperar(() => lista.dgv_empleados.Rows.Count == 2);
                using (var d = new Dialogos
                {
                    AlAbrir = f => Luego(f, () =>
                    {
                        if (f is Agregar_Usuario u)
                        {
                            LlenarUsuario(u, "vendedor01", "Ventas");
                            // The save is refused, so the form stays open and is closed here.
                            u.btnguardar.PerformClick();
                            u.Close();
                        }
                        if (f is Sueldos_Administrador a)
                        {
                            // New opens Sueldos_Agregar, which is saved with no name and is
                            // refused.
                            a.btnnuevo.PerformClick();
                            a.Close();
                        }
                        if (f is Sueldos_Agregar sa)
                        {
                            sa.btnguardar.PerformClick();
                            sa.Close();
                        }
                    })
                })
                {
                    lista.btnnuevo.PerformClick();
                    // Shown modally, so this returns only once the dialog above has closed it.
                    new Sueldos_Administrador().ShowDialog();
                    Assert.Null(fallo);
                    // Exactly these two messages, in this order, and no success message.
                    Assert.Equal(new[] { "El Nombre de Usuario debe estar disponible", "Para continuar debes indicar un nombre de sueldo correcto" }, d.Mensajes);
                }
                // Still only admin and the user inserted above.
                Assert.Equal(2, servidor.Servidor.Almacen.Buscar("usuarios").Count);
                Assert.Empty(servidor.Servidor.Almacen.Buscar("sueldos"));

                // The server refuses the taken name too.
                var resp = new SP_Usuarios().GuardarUsuario(new Usuario_Typo { usuario = "vendedor01", nombre = "Otro", email = "otro@correo.local" });
                Assert.Equal("El nombre de usuario vendedor01 ya esta en uso", resp.error);
                Assert.Equal(2, servidor.Servidor.Almacen.Buscar("usuarios").Count);
                lista.Close();
            }
        }
    }
}
