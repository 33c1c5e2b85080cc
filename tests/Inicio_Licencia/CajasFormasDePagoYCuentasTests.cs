using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Windows.Forms;
using Inicio_Licencia;
using Newtonsoft.Json.Linq;
using Xunit;
using static Tests.Inicio_Licencia.Formularios;

namespace Tests.Inicio_Licencia
{
    /// <summary>
    /// Payment methods, a register's electronic-invoicing settings, current accounts with their
    /// balances, and purchase payments, worked through the program's forms against the in-process
    /// server. The dialogs they open are disposed at the end by PruebaDeVentanas.
    /// </summary>
    [Collection("Program")]
    public class CajasFormasDePagoYCuentasTests : PruebaDeVentanas
    {
        /// <summary>
        /// Stores an enabled payment method that needs no voucher, and returns the stored record.
        /// </summary>
        static Formas_Pago_Typo NuevaFormaPago(string nombre) =>
            new SP_Formas_pago().GuardarFormaPago(new Formas_Pago_Typo { nombre = nombre, habilitado = true, comprobante = false }).body;

        [Fact]
        public void PaymentMethodsAreListedAddedEditedAndDisabled()
        {
            using (var servidor = new ServidorSatPlus())
            {
                servidor.IniciarSesion();
                NuevaFormaPago("Efectivo");
                var lista = new Formas_de_Pago();
                lista.Show();
                // Waits until the grid shows the one stored method.
                Esperar(() => lista.dataGridView1.Rows.Count == 1);

                // The add dialog gets a name and is saved. Mensajes collects the message boxes
                // shown while d is open.
                using (var d = new Dialogos { AlAbrir = f => { f.C<TextBox>("txtnombre").Text = "Tarjeta"; f.C<Button>("btnguardar").PerformClick(); } })
                {
                    lista.btnagregar.PerformClick();
                    Esperar(() => lista.dataGridView1.Rows.Count == 2);
                    Assert.Contains("Forma de pago Guardada con exito", d.Mensajes);
                }

                // "tarj" matches "Tarjeta" regardless of case, leaving a single row.
                lista.txtbuscar.Text = "tarj";
                Assert.Equal("Tarjeta", lista.dataGridView1.Rows.Cast<DataGridViewRow>().Single().Cells["nombre"].Value);
                using (var d = new Dialogos { AlAbrir = f =>
                {
                    // The editor fills its fields after it opens. Waiting first keeps that load
                    // from overwriting the change below.
                    Esperar(() => f.C<TextBox>("txtnombre").Text == "Tarjeta");
                    f.C<RadioButton>("rbHabilitadoNo").Checked = true;
                    f.C<Button>("btnguardar").PerformClick();
                } })
                {
                    lista.btneditar.PerformClick();
                    Esperar(() => d.Mensajes.Contains("Forma de pago editada con exito") && (string)lista.dataGridView1.Rows[0].Cells["habilitado"].Value == "No");
                }
                // The change is checked on the server as well as in the grid.
                Assert.False(new SP_Formas_pago().CargarFormasdePago().body.Single(f => f.nombre == "Tarjeta").habilitado);
                lista.Close();
            }
        }

        [Fact]
        public void APaymentMethodWithoutANameShowsItsMessageAndIsNotStored()
        {
            using (var servidor = new ServidorSatPlus())
            {
                servidor.IniciarSesion();
                // Id 0 opens the editor for a new payment method.
                var editor = new Agregar_Formas_de_Pago(0);
                editor.Show();
                using (var d = new Dialogos())
                {
                    editor.C<Button>("btnguardar").PerformClick();
                    Assert.Equal(new[] { "Debe ingresar un nombre de forma de pago valido" }, d.Mensajes);
                }
                // A rejected save stores nothing.
                Assert.Empty(servidor.Servidor.Almacen.Buscar("formas_pago"));
                editor.Close();
            }
        }

        [Fact]
        public void ARegistersElectronicInvoicingSettingsLoadAndAnEmptyRequiredFieldIsNotStored()
        {
            using (var servidor = new ServidorSatPlus())
            {
                servidor.IniciarSesion();
                // The second argument, 3, is the point of sale that the form shows in nudPtoVenta
                // below.
                int id_caja = new SP_Puntos_Venta().GuardarCaja("Caja mostrador", 3, 0, 24).body.id;
                var fe = new Configurar_Facturacion_Electronica(id_caja);
                fe.Show();
                // The company name is read from the server's company record, which shows the
                // settings have loaded.
                Esperar(() => fe.C<TextBox>("txtnombre_empresa").Text == "Taller Demo");
                Assert.Equal(3, fe.C<NumericUpDown>("nudPtoVenta").Value);
                using (var d = new Dialogos())
                {
                    fe.btnguardar.PerformClick();
                    Assert.Equal(new[] { "Debe ingresar un numero de ingresos brutos valido" }, d.Mensajes);
                }
                // No "fe" block is stored after the rejected save.
                Assert.Null(servidor.Servidor.Almacen.Obtener("cajas", id_caja)["fe"]);
                fe.Close();
            }
        }

        /// <summary>Answers a file dialog (its Mono form) with the path, as a user types it and clicks Save or Open.</summary>
        static void Archivo(Form f, string ruta)
        {
            // Mono shows a file dialog as a private form whose "owner" field holds the FileDialog.
            // The name box and button are its private fields.
            var dialogo = typeof(CommonDialog).GetNestedType("DialogForm", BindingFlags.NonPublic).GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
            T Campo<T>(string nombre) => (T)typeof(FileDialog).GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(dialogo);
            Campo<ComboBox>("fileNameComboBox").Text = ruta;
            Campo<Button>("openSaveButton").PerformClick();
        }

        static Configurar_Facturacion_Electronica AbrirFE(int id_caja)
        {
            var fe = new Configurar_Facturacion_Electronica(id_caja);
            fe.Show();
            // Waits for the CUIT that the test puts on the company, a sign that the form has
            // loaded its data.
            Esperar(() => fe.C<TextBox>("txtcuitEmpresa").Text == "20123456789");
            return fe;
        }

        [Fact]
        public void ARegistersElectronicInvoicingIsSavedReadBackAndInstalledAndItsInvoicesAreAuthorised()
        {
            using (var servidor = new ServidorSatPlus())
            {
                servidor.IniciarSesion();
                var almacen = servidor.Servidor.Almacen;
                var empresa = almacen.BuscarUno("empresas");
                // The CUIT is stored on the company before the form opens, so AbrirFE has
                // something to wait for.
                empresa["cuit"] = "20123456789";
                almacen.Guardar("empresas", empresa);
                int id_caja = new SP_Puntos_Venta().GuardarCaja("Caja mostrador", 3, 0, 0).body.id;
                // A unique temporary folder, so runs do not share the request and certificate
                // files.
                string carpeta = Path.Combine(Path.GetTempPath(), "fe-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(carpeta);
                string csr = Path.Combine(carpeta, "csr_afip.csr"), crt = Path.Combine(carpeta, "afip.CRT");

                var fe = AbrirFE(id_caja);
                fe.C<TextBox>("txtNumIngresosBrutos").Text = "901-123456-7";
                using (var d = new Dialogos())
                {
                    fe.btnguardar.PerformClick();
                    Esperar(() => d.Mensajes.Count > 0);
                    Assert.Equal(new[] { "Facturación Electronica guardada con exito" }, d.Mensajes);
                }
                Assert.Equal("901-123456-7", (string)almacen.Obtener("cajas", id_caja)["fe"]["numero_ingresos_brutos"]);

                fe = AbrirFE(id_caja);
                Assert.Equal("901-123456-7", fe.C<TextBox>("txtNumIngresosBrutos").Text);
                // Dialogs are answered Yes. The first file dialog is given the request path, and
                // once that file exists, the certificate path.
                using (var d = new Dialogos { Respuesta = DialogResult.Yes, AlAbrir = f => Archivo(f, File.Exists(csr) ? crt : csr) })
                {
                    fe.C<Button>("btnBuscarCert").PerformClick();
                    Esperar(() => fe.C<RichTextBox>("txtCSR").Text != "");
                    var caja = almacen.Obtener("cajas", id_caja);
                    // The saved request file matches the server's fe_csr line by line, split on
                    // CRLF.
                    Assert.Equal(((string)caja["fe_csr"]).Split(new[] { "\r\n" }, StringSplitOptions.None), File.ReadAllLines(csr));

                    // The tax authority's certificate for the request's key (the stand-in issues it from the key the server keeps).
                    using (var rsa = new RSACryptoServiceProvider())
                    {
                        // The certificate is built from the request's own key, so its public key
                        // matches the request.
                        rsa.FromXmlString((string)caja["fe_clave"]);
                        // Mono's CertificateRequest is not supported: its own builder (Mono.Security) makes the certificate.
                        var tipo = Type.GetType("Mono.Security.X509.X509CertificateBuilder, Mono.Security, Version=4.0.0.0, Culture=neutral, PublicKeyToken=0738eb9f132ed756", true);
                        // The argument is the X.509 version, 3.
                        var constructor = Activator.CreateInstance(tipo, (byte)3);
                        void Poner(string propiedad, object valor) => tipo.GetProperty(propiedad).SetValue(constructor, valor);
                        Poner("SerialNumber", new byte[] { 1 });
                        Poner("IssuerName", "CN=AFIP");
                        Poner("SubjectName", "CN=satplus");
                        Poner("NotBefore", DateTime.UtcNow.AddDays(-1));
                        Poner("NotAfter", DateTime.UtcNow.AddYears(2));
                        Poner("SubjectPublicKey", rsa);
                        // Signed with the same key, which returns the certificate as DER bytes.
                        var der = (byte[])tipo.GetMethod("Sign", new[] { typeof(AsymmetricAlgorithm) }).Invoke(constructor, new object[] { rsa });
                        // Written as PEM: base64 with line breaks every 76 characters, between the
                        // BEGIN and END lines.
                        File.WriteAllText(crt, "-----BEGIN CERTIFICATE-----\n" + Convert.ToBase64String(der, Base64FormattingOptions.InsertLineBreaks) + "\n-----END CERTIFICATE-----\n");
                    }
                    fe.C<Button>("btnBuscarKey").PerformClick();
                    Esperar(() => d.Mensajes.Contains("Facturación Electronica instalada con exito"));
                }
                Assert.True((bool)almacen.Obtener("cajas", id_caja)["FE_activada"]);
                // The stored certificate text is exactly the file that was read.
                Assert.Equal(File.ReadAllText(crt), (string)almacen.Obtener("cajas", id_caja)["fe_crt"]);
                fe.Close();

                // A sale through the installed register leaves an authorisation record with the
                // voucher's CAE, the company CUIT and point of sale 3.
                var factura = Vender(id_caja, 6, 1210, 1210).body;
                var autorizacion = almacen.BuscarUno("afip_autorizaciones");
                Assert.Equal(factura.data_imprimir.afip.cae, (string)autorizacion["cae"]);
                Assert.Equal("20123456789", (string)autorizacion["cuit"]);
                Assert.Equal(3, (int)autorizacion["punto_venta"]);
                Directory.Delete(carpeta, true);
            }
        }

        [Fact]
        public void PointsOfSaleAreListedAddedAndEdited()
        {
            using (var servidor = new ServidorSatPlus())
            {
                servidor.IniciarSesion();
                new SP_Puntos_Venta().GuardarCaja("Caja 1", 1, 0, 24);
                var lista = new Administrar_Puntos_Ventas();
                lista.Show();
                Esperar(() => lista.dataGridView1.Rows.Count == 1);

                using (var d = new Dialogos { AlAbrir = f =>
                {
                    // The add form suggests the next point of sale, 2 after the existing 1.
                    Esperar(() => f.C<NumericUpDown>("nudPtoVenta").Value == 2);
                    f.C<TextBox>("txtdescripcion").Text = "Caja 2";
                    f.C<Button>("btnguardar").PerformClick();
                } })
                {
                    lista.btnagregar.PerformClick();
                    Esperar(() => lista.dataGridView1.Rows.Count == 2);
                    Assert.Contains("Caja guardada exitosamente", d.Mensajes);
                }

                // The filter "2" leaves only "Caja 2".
                lista.txtbuscar.Text = "2";
                Assert.Equal(1, lista.dataGridView1.Rows.Count);
                using (new Dialogos { AlAbrir = f =>
                {
                    Esperar(() => f.C<TextBox>("txtdescripcion").Text == "Caja 2");
                    f.C<TextBox>("txtdescripcion").Text = "Caja Mostrador";
                    f.C<Button>("btnguardar").PerformClick();
                } })
                {
                    lista.btneditar.PerformClick();
                    Esperar(() => lista.dataGridView1.Rows.Count == 1 && (string)lista.dataGridView1.Rows[0].Cells["descripcion"].Value == "Caja Mostrador");
                }
                // The edit replaced the description, and no third register was added.
                Assert.Equal(new[] { "Caja 1", "Caja Mostrador" }, new SP_Puntos_Venta().CargarCajas().body.Select(c => c.descripcion));
                lista.Close();
            }
        }

        [Fact]
        public void AnEmptyDescriptionAndTheDemoLicenceStopARegisterBeforeItIsStored()
        {
            using (var servidor = new ServidorSatPlus())
            {
                servidor.IniciarSesion();
                var caja = new Agregar_Cajas(0);
                caja.Show();
                Esperar(() => caja.C<NumericUpDown>("nudPtoVenta").Value == 1);
                using (var d = new Dialogos())
                {
                    caja.C<Button>("btnguardar").PerformClick();
                    Assert.Equal(new[] { "Debe ingresar una descripcion de Caja Valida para continuar" }, d.Mensajes);

                    caja.C<TextBox>("txtdescripcion").Text = "Caja demo";
                    // The form answers btnFE with its DEMO message for this licence id.
                    Program.id_licencia = "9a234033-1cbf-4ffa";
                    caja.C<Button>("btnFE").PerformClick();
                    Assert.Equal("Esta función no esta disponible en modo DEMO", d.Mensajes.Last());
                }
                Assert.Empty(servidor.Servidor.Almacen.Buscar("cajas"));
                caja.Close();
            }
        }

        /// <summary>A voucher of the register, as Facturacion issues it (SP_Facturacion.Facturar).</summary>
        internal static Factura_API Vender(int id_caja, int tipo, double total, double pagado, int id_cuenta_corriente = 0, DateTime fecha_vencimiento = default) =>
            new SP_Facturacion().Facturar(new Factura_body
            {
                id_caja = id_caja, tipo_comprobante = tipo, tipo_titulo = tipo == 1001 ? "Recibo X" : "Remito X", id_cuenta_corriente = id_cuenta_corriente, fecha_vencimiento = fecha_vencimiento,
                cliente = new Clientes_Typo { nombre = "Ana Perez", tipo_doc = "DNI", documento = "30111222", email = "ana@correo.local", codigo_pais = "+54", telefono = "1155556666", direccion = "Calle 1" },
                productos = new List<Detalle_Factura> { new Detalle_Factura { descripcion = "Reparacion", cantidad = 1, precio = total, total = total } },
                pagos = new List<Detalle_Pagos> { new Detalle_Pagos { nombre = "Efectivo", monto = pagado } }
            });

        [Fact]
        public void CurrentAccountBalancesComeFromWhatWasSoldAndPaid()
        {
            using (var servidor = new ServidorSatPlus())
            {
                servidor.IniciarSesion();
                int caja = new SP_Puntos_Venta().GuardarCaja("Caja", 1, 0, 0).body.id;
                // 1500 sold with 500 paid, due three days ago, leaves 1000 owed. The account shows
                // "Vencido" and "3 dias".
                int vencida = Vender(caja, 1000, 1500, 500, fecha_vencimiento: DateTime.Today.AddDays(-3)).body.id;
                // 200 unpaid and due in five days. The receipt of 200 on it below makes it
                // "Pagada".
                int pagada = Vender(caja, 1000, 200, 0, fecha_vencimiento: DateTime.Today.AddDays(5)).body.id;
                Assert.Null(Vender(caja, 1001, 200, 200, pagada).error);

                var sp = new SP_Cuentas_Corrientes();
                var todas = sp.ObtenerCuentasCorrientes(false);
                Assert.Null(todas.error);
                var cuenta = todas.body.Single(c => c.id_factura == vencida);
                Assert.Equal(1000, cuenta.por_pagar);
                Assert.Equal("Vencido", cuenta.estado_string);
                Assert.Equal("3 dias", cuenta.dias_atrasados_string);
                Assert.Equal("Pagada", todas.body.Single(c => c.id_factura == pagada).estado_string);
                // Both vouchers are for the same client. The receipt does not count as a third
                // account.
                Assert.Equal(2, sp.ObtenerCuentasCorrientesCliente(cuenta.id_cliente).body.Count);

                var detalle = sp.ObtenerCuentaCorriente(pagada, false);
                Assert.True(detalle.error == null, detalle.error);
                Assert.Equal("Ana Perez", detalle.body.cliente.nombre);
                Assert.Equal(1000, detalle.body.tipo_comprobante);
                // The receipt's title is its type name followed by point of sale 1 and its first
                // number.
                Assert.Equal("Recibo X 0001-00000001", Assert.Single(detalle.body.pagos).titulo_comprobante);
                // An unknown id comes back as an error message rather than an exception.
                Assert.Equal("La cuenta corriente no existe", sp.ObtenerCuentaCorriente(99, false).error);
            }
        }

        [Fact]
        public void APurchaseIsPaidThroughPagarComprasAndItsDetailShows()
        {
            using (var servidor = new ServidorSatPlus())
            {
                servidor.IniciarSesion();
                NuevaFormaPago("Transferencia");
                var almacen = servidor.Servidor.Almacen;
                var proveedor = almacen.Insertar("proveedores", new JObject { ["razon_social"] = "Repuestos SA" });
                // A purchase of 2 × 400 = 800, due in 30 days. It becomes the only supplier
                // current account.
                long id_compra = (long)almacen.Insertar("compras", new JObject { ["id_sucursal"] = "1-1", ["id_proveedor"] = proveedor["id"], ["fecha"] = DateTime.Now.ToString("o"),
                    ["fecha_vencimiento"] = DateTime.Today.AddDays(30).ToString("yyyy-MM-dd"), ["tipo_comprobante"] = "Factura A", ["numero_comprobante"] = "0003-00000123", ["numero_ingreso"] = "1",
                    ["productos"] = new JArray(new JObject { ["codigo"] = "P1", ["descripcion"] = "Pantalla", ["cantidad"] = 2, ["costo"] = 400.0 }) })["id"];
                var cuenta = new SP_Cuentas_Corrientes().ObtenerCuentasCorrientes(true).body.Single();
                Assert.Equal(800, cuenta.por_pagar);
                Assert.Equal("Repuestos SA", cuenta.razon_social);

                var pagar = new PagarCompras(cuenta.por_pagar, null, null, 0, (int)id_compra);
                pagar.Show();
                // Waits for the single payment method to be loaded into the combo.
                Esperar(() => pagar.C<ComboBox>("cmbmetodo2").Items.Count == 1);
                using (var d = new Dialogos())
                {
                    // An amount of 0 is rejected and no payment is stored.
                    pagar.txtmontometodo2.Text = "0";
                    pagar.C<Button>("btnpagar").PerformClick();
                    Assert.Equal(new[] { "Debe ingresar un monto valido" }, d.Mensajes);
                    Assert.Empty(almacen.Buscar("pagos_compras"));

                    pagar.txtmontometodo2.Text = "300";
                    pagar.C<Button>("btnpagar").PerformClick();
                    Esperar(() => pagar.DialogResult == DialogResult.OK);
                }
                Assert.Equal(id_compra, pagar.id_gasto);
                var detalle = new SP_Cuentas_Corrientes().ObtenerCuentaCorriente(id_compra, true).body;
                // 800 owed minus 300 paid leaves 500.
                Assert.Equal(500, detalle.por_pagar);
                Assert.Equal("Transferencia", Assert.Single(detalle.pagos).forma_pago);

                var compra = new Detalles_Compras((int)id_compra);
                compra.Show();
                Esperar(() => compra.dataGridView1.Rows.Count == 1);
                Assert.Contains("Repuestos SA", compra.lblencabezado.Text);
                Assert.Equal("Pantalla", compra.dataGridView1.Rows[0].Cells["descripcion"].Value);
                compra.Close();
                pagar.Close();
            }
        }

        [Fact]
        public void AnExpensePaidThroughPagarComprasGetsItsOwnId()
        {
            using (var servidor = new ServidorSatPlus())
            {
                servidor.IniciarSesion();
                NuevaFormaPago("Efectivo");
                // A "gasto" with no purchase id. Paying it creates its own purchase record, whose
                // id ends up in id_gasto.
                var pagar = new PagarCompras(150, "gasto", null, 0, 0);
                pagar.txtnotas.Text = "Premio";
                pagar.Show();
                Esperar(() => pagar.C<ComboBox>("cmbmetodo2").Items.Count == 1);
                using (new Dialogos())
                {
                    pagar.C<Button>("btnpagar").PerformClick();
                    Esperar(() => pagar.DialogResult == DialogResult.OK);
                }
                var gasto = servidor.Servidor.Almacen.Obtener("compras", pagar.id_gasto);
                Assert.Equal("GASTO", (string)gasto["tipo_comprobante"]);
                Assert.Equal(150, (double)gasto["total"]);
                // An expense opens no supplier current account.
                Assert.Empty(new SP_Cuentas_Corrientes().ObtenerCuentasCorrientes(true).body);
                pagar.Close();
            }
        }

        [Fact]
        public void InputTextKeepsAskingUntilItGetsANumberWhenOneIsAskedFor()
        {
            // The last argument asks for a number. "abc" is not one, so OK shows the message and
            // the dialog stays open with DialogResult.None.
            var i = new InputText("Ingrese monto de pago", "abc", "Debe ingresar un monto valido", true);
            i.Show();
            using (var d = new Dialogos())
            {
                ((Button)i.AcceptButton).PerformClick();
                Assert.Equal(new[] { "Debe ingresar un monto valido" }, d.Mensajes);
                Assert.Equal(DialogResult.None, i.DialogResult);
                // The decimal separator comes from the current culture, so "250,50" parses as a
                // number whatever the culture.
                i.Input1.Text = "250,50".Replace(",", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
                ((Button)i.AcceptButton).PerformClick();
                Assert.Equal(DialogResult.OK, i.DialogResult);
            }
            i.Close();
        }
    }
}
