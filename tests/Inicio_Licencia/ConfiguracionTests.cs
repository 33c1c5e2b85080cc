using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Inicio_Licencia;
using Newtonsoft.Json.Linq;
using Xunit;

// Part 001's window tests close every open form of the process (Application.OpenForms), so the
// collections run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests.Inicio_Licencia
{
    /// <summary>
    /// The settings jobs (issue 15) through the program's own forms against the replacement server:
    /// repair types and their checklists, time bands, external workshops, printers, test mail, branches,
    /// version and subscription details.
    /// </summary>
    [Collection("Program")]
    public class ConfiguracionTests
    {
        static T C<T>(object f, string nombre) => (T)f.GetType().GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(f);

        static void Esperar(Func<bool> condicion, string que)
        {
            var limite = DateTime.Now.AddSeconds(20);
            while (!condicion())
            {
                Assert.True(DateTime.Now < limite, "Sin llegar a: " + que);
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Runs a handler of a button that the form shows only once a row has been entered.</summary>
        static void Evento(Form f, string manejador) => f.GetType().GetMethod(manejador, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { null, null });

        /// <summary>
        /// Fills a dialog's text boxes (name, text) and clicks one of its buttons, then closes it when
        /// asked (a refused entry leaves it open); other forms are left alone. The click is posted, as
        /// the message boxes it may show are answered by the Dialogos timer, which does not tick inside its own tick.
        /// </summary>
        static void Llenar<F>(Form f, string boton, bool cerrar, params string[] campos)
        {
            if (!(f is F)) return;
            for (int i = 0; i < campos.Length; i += 2)
                C<Control>(f, campos[i]).Text = campos[i + 1];
            f.BeginInvoke(new Action(() => { C<Button>(f, boton).PerformClick(); if (cerrar) f.Close(); }));
        }

        [Fact]
        public void RepairTypesAreAddedAndEditedFromTheirListAndAnEmptyNameStoresNothing()
        {
            using (var servidor = new ServidorSatPlus())
            using (var d = new Dialogos())
            {
                servidor.IniciarSesion();
                var lista = new Tipos_Reparaciones();
                lista.Show();
                d.AlAbrir = f => Llenar<Tipo_Reparacion_agregar>(f, "btnguardar", true, "txtnombrerep", "", "txtterminos", "90 dias");
                C<Button>(lista, "btnagregar").PerformClick();
                Assert.Equal("Debe agregar un nombre de reparación valido para continuar", d.Mensajes.Last());
                Assert.Empty(servidor.Servidor.Almacen.Buscar("tipo_reparaciones"));

                d.AlAbrir = f => Llenar<Tipo_Reparacion_agregar>(f, "btnguardar", false, "txtnombrerep", "Pantalla", "txtterminos", "90 dias");
                C<Button>(lista, "btnagregar").PerformClick();
                var grilla = C<DataGridView>(lista, "dgvtipos");
                Assert.Equal("Pantalla", grilla.Rows[0].Cells["nombre"].Value);

                d.AlAbrir = f => Llenar<Tipo_Reparacion_agregar>(f, "btnguardar", false, "txtnombrerep", "Pantalla rota");
                C<Button>(lista, "btneditar").PerformClick();
                Assert.Equal("Tipo de reparación: Pantalla rota, editado con exito...", d.Mensajes.Last());
                var tipo = servidor.Servidor.Almacen.Buscar("tipo_reparaciones").Single();
                Assert.Equal("Pantalla rota", (string)tipo["nombre"]);
                Assert.Equal("90 dias", (string)tipo["terminos_condiciones"]);
                C<TextBox>(lista, "txtbuscar").Text = "bateria";
                Assert.Equal(0, grilla.Rows.Count);
                lista.Close();
            }
        }

        [Fact]
        public void ChecklistQuestionsOfARepairTypeAreAddedEditedPreviewedAndDeleted()
        {
            using (var servidor = new ServidorSatPlus())
            using (var d = new Dialogos())
            {
                servidor.IniciarSesion();
                long id_tipo = (long)servidor.Servidor.Almacen.Insertar("tipo_reparaciones", new JObject { ["id_empresa"] = "1", ["nombre"] = "Pantalla" })["id"];
                var admin = new AdministrarChecklist(id_tipo);
                admin.Show();
                Esperar(() => C<ComboBox>(admin, "cmbrep").SelectedValue != null, "tipos cargados");
                var grilla = C<DataGridView>(admin, "dgvchecklist");

                d.AlAbrir = f => Llenar<Agregar_Checklist>(f, "btnguardar", true, "txtpregunta", "", "txtrep1", "Si");
                C<Button>(admin, "btnaddtiporep").PerformClick();
                Assert.Equal("Debe agregar una pregunta valida para continuar", d.Mensajes.Last());
                Assert.Empty(servidor.Servidor.Almacen.Buscar("checklist"));

                d.AlAbrir = f => Llenar<Agregar_Checklist>(f, "btnguardar", false, "txtpregunta", "¿Enciende?", "txtrep1", "Si", "txtrep2", "No");
                C<Button>(admin, "btnaddtiporep").PerformClick();
                Esperar(() => grilla.Rows.Count == 1, "pregunta agregada");
                grilla.CurrentCell = grilla.Rows[0].Cells["pregunta"];

                d.AlAbrir = f => Llenar<Agregar_Checklist>(f, "btnguardar", false, "txtpregunta", "¿Enciende la pantalla?");
                Evento(admin, "btnedittiporep_Click");
                Esperar(() => (string)grilla.Rows[0].Cells["pregunta"].Value == "¿Enciende la pantalla?", "pregunta editada");
                Assert.Equal("No", (string)servidor.Servidor.Almacen.Buscar("checklist").Single()["respuestas"]["rep2"]);

                int filas = -1;
                d.AlAbrir = f => { if (f is CheckList c) { filas = c.dgvchk.Rows.Count; f.Close(); } };
                C<Button>(admin, "button3").PerformClick();
                Esperar(() => filas == 1, "vista previa");

                grilla.CurrentCell = grilla.Rows[0].Cells["pregunta"];
                Evento(admin, "btndeltiporep_Click");
                Esperar(() => grilla.Rows.Count == 0, "pregunta eliminada");
                Assert.Contains("Check: ¿Enciende la pantalla?, eliminado con exito...", d.Mensajes);
                Assert.Empty(servidor.Servidor.Almacen.Buscar("checklist"));
                admin.Close();
            }
        }

        [Fact]
        public void BranchesAreCreatedEditedAndDeletedAndANameIsRequired()
        {
            using (var servidor = new ServidorSatPlus())
            using (var d = new Dialogos { Respuesta = DialogResult.Yes })
            {
                servidor.IniciarSesion();
                var crear = new Crear_Sucursal(0);
                crear.Show();
                crear.btnguardar.PerformClick();
                Assert.Equal("Debe ingresar un nombre de sucursal valido para continuar", d.Mensajes.Last());
                Assert.Single(servidor.Servidor.Almacen.Buscar("sucursales"));
                crear.txtnombre.Text = "Sucursal Norte";
                crear.txtdireccion.Text = "Av. Norte 100";
                crear.btnguardar.PerformClick();
                Assert.Equal(DialogResult.OK, crear.DialogResult);
                var nueva = servidor.Servidor.Almacen.BuscarUno("sucursales", "nombre", "Sucursal Norte");
                Assert.Equal("1-2", (string)nueva["id_sucursal"]);

                var editar = new Crear_Sucursal((int)(long)nueva["id"]);
                editar.Show();
                Assert.Equal("Av. Norte 100", editar.txtdireccion.Text);
                editar.txttelefono.Text = "555-1234";
                editar.btnguardar.PerformClick();
                Assert.Equal("555-1234", (string)servidor.Servidor.Almacen.Obtener("sucursales", (long)nueva["id"])["telefono"]);

                var eliminar = new Crear_Sucursal((int)(long)nueva["id"]);
                eliminar.Show();
                eliminar.btneliminar.PerformClick();
                Assert.Equal(DialogResult.OK, eliminar.DialogResult);
                Assert.Null(servidor.Servidor.Almacen.Obtener("sucursales", (long)nueva["id"]));
            }
        }
    }
}
