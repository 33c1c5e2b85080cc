using System.Linq;
using System.Windows.Forms;
using Inicio_Licencia;
using Inicio_Licencia.controles_SAT.productos.detalles.PanelPrecios;
using Xunit;

namespace Tests.Inicio_Licencia
{
    /// <summary>Products through the Productos list and Producto_detalles with its price panel; mass price updates and their history.</summary>
    [Collection("Program")]
    public class ProductosTests : PruebaDeVentanas
    {
        /// <summary>
        /// Every product test reads the list's grid through this name.
        /// </summary>
        static DataGridView Grilla(Form f) => f.C<DataGridView>("dgv_productos");

        [Fact]
        public void AddsEditsSearchesAndDeletesAProductWithItsPrices()
        {
            using (var servidor = new ServidorSatPlus())
            {
                servidor.IniciarSesion();
                var sp = new SP_Productos();
                sp.GuardarCategoria(new Categorias_body { nombre = "Repuestos" });
                sp.GuardarImpuesto(new Impuestos_typo { descripcion = "IVA", porcentaje = 21 });
                var lista = new Productos();
                lista.Show();
                // No products are seeded, so the row count stays 0 and cannot show that the list
                // has loaded. A non-null DataSource is the sign instead.
                Formularios.Esperar(() => Grilla(lista).DataSource != null, "lista");

                using (new Tests.Dialogos
                {
                    AlAbrir = f =>
                    {
                        // The handler sees every form that opens; only the product detail is
                        // driven here.
                        if (!(f is Producto_detalles det)) return;
                        // Wait for the single seeded category. Setting SelectedIndex = 0 on an
                        // empty ComboBox throws.
                        Formularios.Esperar(() => det.C<ComboBox>("cmbcategoria").Items.Count == 1, "categorias");
                        det.Clic("btngenerar");
                        // The code comes from the generate button. The first product's code is
                        // checked below as "00000001".
                        Formularios.Esperar(() => det.C<TextBox>("txtcodigo").Text != "", "codigo");
                        det.C<TextBox>("txtdescripcion").Text = "Pantalla";
                        det.C<ComboBox>("cmbcategoria").SelectedIndex = 0;
                        det.C<NumericUpDown>("nudcantidad").Value = 5;
                        det.Clic("btnguardar");
                        // The price panel is added to pnl_precios only once the product has been
                        // saved. Prices are then saved by the panel's own button.
                        Formularios.Esperar(() => det.C<Panel>("pnl_precios").Controls.Count == 1, "panel de precios");
                        var precios = (PanelPrecios)det.C<Panel>("pnl_precios").Controls[0];
                        // Wait for the single seeded tax, for the same reason as the categories.
                        // Its 21% becomes the product's iva.
                        Formularios.Esperar(() => precios.C<ComboBox>("txtiva").Items.Count == 1, "impuestos");
                        precios.C<TextBox>("txtcosto").Text = "100";
                        precios.C<TextBox>("txtprecio1").Text = "150";
                        precios.C<TextBox>("txtprecio2").Text = "160";
                        precios.C<TextBox>("txtprecio3").Text = "170";
                        precios.Clic("btn_guardar");
                        // Check the stored product rather than the panel, so the wait covers the
                        // save reaching the server.
                        Formularios.Esperar(() => sp.CargarProductos(false, null, 0).body[0].precio1 == 150, "precios guardados");
                        det.Close();
                    }
                })
                    lista.Clic("btnnuevo");

                // Saving the details and then the prices leaves one product, not two.
                var p = Assert.Single(sp.CargarProductos(false, null, 0).body);
                Assert.Equal("00000001", p.codigo);
                Assert.Equal("Repuestos", p.categoria);
                Assert.Equal(5, p.cantidad);
                // iva is 21 because the tax picked was saved with porcentaje 21.
                Assert.Equal(new[] { 100.0, 150, 160, 170, 21 }, new[] { p.costo, p.precio1, p.precio2, p.precio3, p.iva });
                Formularios.Esperar(() => Grilla(lista).Rows.Count == 1, "producto en la lista");

                // The grid is read right after Text is set, with no wait, so filtering happens as
                // the text changes. "pant" finds "Pantalla", so the match is partial and ignores
                // case.
                lista.C<TextBox>("txtbuscar").Text = "teclado";
                Assert.Equal(0, Grilla(lista).Rows.Count);
                lista.C<TextBox>("txtbuscar").Text = "pant";
                Assert.Equal(1, Grilla(lista).Rows.Count);

                using (new Tests.Dialogos
                {
                    AlAbrir = f =>
                    {
                        if (!(f is Producto_detalles det)) return;
                        Formularios.Esperar(() => det.C<TextBox>("txtdescripcion").Text == "Pantalla", "producto cargado");
                        // For a product that already exists, btnprecios opens the panel, and the
                        // tax combo stays enabled.
                        det.Clic("btnprecios");
                        var precios = (PanelPrecios)det.C<Panel>("pnl_precios").Controls[0];
                        Formularios.Esperar(() => precios.C<ComboBox>("txtiva").Items.Count == 1, "impuestos");
                        Assert.True(precios.C<ComboBox>("txtiva").Enabled);
                        det.C<TextBox>("txtdescripcion").Text = "Pantalla 6 pulgadas";
                        det.Clic("btnguardar");
                        Formularios.Esperar(() => sp.CargarProductos(false, null, 0).body[0].descripcion == "Pantalla 6 pulgadas", "edicion");
                        det.Close();
                    }
                })
                    lista.Clic("btneditar");
                // Editing only the description leaves the saved prices as they were.
                Assert.Equal(150, sp.CargarProductos(false, null, 0).body[0].precio1);

                // Wait until the list has reloaded with the edited row, so the delete below acts
                // on that row.
                Formularios.Esperar(() => Grilla(lista).Rows.Count == 1 && (string)Grilla(lista).Rows[0].Cells["descripcion"].Value == "Pantalla 6 pulgadas", "lista recargada");
                using (var d = new Tests.Dialogos { Respuesta = DialogResult.Yes })
                {
                    lista.Clic("btneliminar");
                    Formularios.Esperar(() => Grilla(lista).Rows.Count == 0, "eliminado");
                    // Exactly one message: the confirmation that Respuesta answers with Yes.
                    Assert.StartsWith("Desea eliminar el producto", Assert.Single(d.Mensajes));
                }
                Assert.Empty(sp.CargarProductos(false, null, 0).body);
                lista.Close();
            }
        }

        [Fact]
        public void MassPriceUpdateRaisesTheChosenPricesAndIsRecordedInTheHistory()
        {
            using (var servidor = new ServidorSatPlus())
            {
                servidor.IniciarSesion();
                var sp = new SP_Productos();
                // One product and one service. The update runs in "Actualizar Productos" mode, so
                // the service's price must not change.
                sp.GuardarProducto(new Producto_typo { codigo = "P1", descripcion = "Bateria", tipo = "Producto", costo = 100, precio1 = 200, precio2 = 300 });
                sp.GuardarProducto(new Producto_typo { codigo = "S1", descripcion = "Mano de obra", tipo = "Servicio", precio1 = 500 });
                var lista = new Productos();
                lista.Show();
                Formularios.Esperar(() => Grilla(lista).Rows.Count == 2, "lista");

                using (var d = new Tests.Dialogos
                {
                    Respuesta = DialogResult.Yes,
                    AlAbrir = f =>
                    {
                        if (f is Actualizador_Masivo_Precio a) a.Luego(() =>
                        {
                        a.C<ComboBox>("mcbmodo").Elegir("Actualizar Productos");
                        a.C<ComboBox>("mcbmetodo").Elegir("Por Porcentaje");
                        a.C<NumericUpDown>("nudPorcentaje").Value = 10;
                        // Without a price chosen it only warns.
                        a.Clic("btnactu");
                        a.C<CheckBox>("chkp1").Checked = true;
                        a.Clic("btnactu");
                        });
                    }
                })
                {
                    lista.Clic("btnactualizador");
                    // Three messages: the warning, one answered Yes by Respuesta whose text is not
                    // checked, and the success.
                    Formularios.Esperar(() => d.Mensajes.Count == 3, "mensajes");
                    Assert.Equal("Debe seleccionar un precio para actualizar", d.Mensajes[0]);
                    Assert.Equal("Precios Actualizados con exito...", d.Mensajes[2]);
                }
                var productos = sp.CargarProductos(false, null, 0).body;
                // Only chkp1 is ticked: precio1 200 × 1.10 = 220. precio2 300 and costo 100 stay
                // the same, and so does the service's 500.
                Assert.Equal(new[] { 220.0, 300, 100, 500 }, new[] { productos[0].precio1, productos[0].precio2, productos[0].costo, productos[1].precio1 });

                DataGridView historial = null;
                using (new Tests.Dialogos
                {
                    AlAbrir = f =>
                    {
                        if (f is Actualizador_Masivo_Precio a) a.Luego(() =>
                        {
                            a.Clic("button2");
                            a.Close();
                        });
                        // The updater and the history it opens both pass through this one handler.
                        if (f is Historial_Actualizaciones h)
                        {
                            Formularios.Esperar(() => h.C<DataGridView>("dataGridView1").Rows.Count == 1, "historial");
                            historial = h.C<DataGridView>("dataGridView1");
                            h.Close();
                        }
                    }
                })
                    lista.Clic("btnactualizador");
                Assert.Contains("los productos en 10%", (string)historial.Rows[0].Cells["descripcion"].Value);
                // The history records the signed-in user as the employee.
                Assert.Equal("Propietario del Taller", (string)historial.Rows[0].Cells["empleado"].Value);
                lista.Close();
            }
        }
        [Fact]
        public void CategoriesAreAddedRenamedAndDeletedFromTheProductsList()
        {
            using (var servidor = new ServidorSatPlus())
            {
                servidor.IniciarSesion();
                var lista = new Productos();
                lista.Show();
                Formularios.Esperar(() => Grilla(lista).DataSource != null, "lista");
                using (var d = new Tests.Dialogos
                {
                    Respuesta = DialogResult.Yes,
                    AlAbrir = f =>
                    {
                        // InputText opens twice. The first time it holds the placeholder (the
                        // add); the second time it holds the current name (the rename).
                        if (f is InputText i) i.Luego(() =>
                        {
                            // An empty name only warns, then the name typed is kept.
                            i.C<TextBox>("Input1").Text = i.C<TextBox>("Input1").Text == "Ingrese el nombre" ? "" : "Baterias";
                            i.Clic("btnaceptar");
                            // The empty name leaves the box empty. "Pantallas" is then typed and
                            // accepted. On the rename the box holds "Baterias", so this step is
                            // skipped.
                            if (i.C<TextBox>("Input1").Text == "") { i.C<TextBox>("Input1").Text = "Pantallas"; i.Clic("btnaceptar"); }
                        });
                        if (f is Categorias c) c.Luego(() =>
                        {
                            var grilla = c.C<DataGridView>("dataGridView1");
                            c.Clic("btnaddcategoria");
                            Formularios.Esperar(() => grilla.Rows.Count == 1, "agregada");
                            // The current cell picks the row that the edit and delete buttons act
                            // on.
                            grilla.CurrentCell = grilla.Rows[0].Cells["nombre"];
                            c.Clic("btneditcliente");
                            Formularios.Esperar(() => (string)grilla.Rows[0].Cells["nombre"].Value == "Baterias", "renombrada");
                            c.Clic("btndelcliente");
                            Formularios.Esperar(() => grilla.Rows.Count == 0, "eliminada");
                            c.Close();
                        });
                    }
                })
                {
                    lista.Clic("btncategorias");
                    // The order is fixed: the empty-name warning, add, rename, delete confirmation
                    // (answered Yes), then the delete.
                    Assert.Equal(new[] { "Ingrese un nombre valido", "Categoria :Pantallas, guardada exitosamente", "Categoria :Baterias, Editada exitosamente",
                        "Desea eliminar la Categoria: Baterias ?", "Categoria, eliminada exitosamente" }, d.Mensajes);
                }
                // Reads the store directly, so the delete must have reached the server and not
                // only the grid.
                Assert.Empty(servidor.Servidor.Almacen.Buscar("categorias_productos"));
                lista.Close();
            }
        }
    }
}
