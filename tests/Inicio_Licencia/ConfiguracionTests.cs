using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Inicio_Licencia;
using Newtonsoft.Json.Linq;
using Xunit;

// The runner's settings (xunit.runner.json) are not read under Mono here, and part 001's window tests
// close every open form of the process: the collections run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests.Inicio_Licencia
{
    /// <summary>
    /// The program's settings, worked through its own forms against the replacement server:
    /// repair types and their checklists, time bands, external workshops, printers, test mail, branches,
    /// version and subscription details.
    /// </summary>
    [Collection("Program")]
    public class ConfiguracionTests : IDisposable
    {
        /// <summary>Closes the forms a test leaves open, so that no later test finds them.</summary>
        public void Dispose()
        {
            // ToList takes a copy, because closing a form removes it from OpenForms.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Close();
            // A test that pumped no messages leaves the closing windows' messages queued on this thread.
            Application.DoEvents();
            // This clears the folder set by AbrirConfiguracion, so the next test does not reuse
            // it.
            AppDomain.CurrentDomain.SetData("DataDirectory", null);
        }

        /// <summary>
        /// Opens the settings hub as the start leaves the program: with the local file, which keeps
        /// the printers too (a new one, in a folder of its own).
        /// </summary>
        static Configuracion AbrirConfiguracion()
        {
            // Each call gets a new folder, so the local file made by CrearBaseLocal starts empty.
            // The trailing "/" makes a file name appended to DataDirectory land inside that
            // folder.
            AppDomain.CurrentDomain.SetData("DataDirectory", System.IO.Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N"))).FullName + "/");
            Program.CrearBaseLocal();
            var config = new Configuracion();
            config.Show();
            return config;
        }

        /// <summary>
        /// The field is read by name, public or not. When no field has that name, GetField returns
        /// null and the call throws.
        /// </summary>
        static T C<T>(object f, string nombre) => (T)f.GetType().GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(f);

        static void Esperar(Func<bool> condicion, string que)
        {
            // The limit is 60 s. Unlike the Cajas helper, this one does not check
            // Formularios.Error.
            var limite = DateTime.Now.AddSeconds(60);
            while (!condicion())
            {
                Assert.True(DateTime.Now < limite, "Sin llegar a: " + que);
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Runs a handler of a button that the form shows only once a row has been entered.</summary>
        static void Evento(Form f, string manejador) => f.GetType().GetMethod(manejador, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(f, new object[] { null, null });

        /// <summary>Types into Agregar_Talleres' tax id box and leaves it, as the user does.</summary>
        static void Evento(Agregar_Talleres f, string manejador, string cuit)
        {
            f.txtcuitdni.Text = cuit;
            Evento(f, manejador);
        }

        /// <summary>
        /// Fills a dialog's text boxes (name, text) and clicks one of its buttons, then closes it when
        /// asked (a refused entry leaves it open); other forms are left alone. The click is posted, as
        /// the message boxes it may show are answered by the Dialogos timer, which does not tick inside its own tick.
        /// </summary>
        static void Llenar<F>(Form f, string boton, bool cerrar, params string[] campos)
        {
            // Forms of another type are skipped, so one AlAbrir handler can ignore message boxes
            // and unrelated windows.
            if (!(f is F)) return;
            // campos holds name/text pairs. An odd count throws on campos[i + 1].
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
                // The empty name is refused and the dialog stays open, so cerrar true closes it.
                d.AlAbrir = f => Llenar<Tipo_Reparacion_agregar>(f, "btnguardar", true, "txtnombrerep", "", "txtterminos", "90 dias");
                // The checks follow the click with no wait: the click returns only once the dialog
                // it opened has closed.
                C<Button>(lista, "btnagregar").PerformClick();
                Assert.Equal("Debe agregar un nombre de reparación valido para continuar", d.Mensajes.Last());
                Assert.Empty(servidor.Servidor.Almacen.Buscar("tipo_reparaciones"));

                // With cerrar false, a saved entry closes the dialog by itself.
                d.AlAbrir = f => Llenar<Tipo_Reparacion_agregar>(f, "btnguardar", false, "txtnombrerep", "Pantalla", "txtterminos", "90 dias");
                C<Button>(lista, "btnagregar").PerformClick();
                var grilla = C<DataGridView>(lista, "dgvtipos");
                Assert.Equal("Pantalla", grilla.Rows[0].Cells["nombre"].Value);

                // Only the name is typed. The terms "90 dias" must survive the edit, as checked
                // below.
                d.AlAbrir = f => Llenar<Tipo_Reparacion_agregar>(f, "btnguardar", false, "txtnombrerep", "Pantalla rota");
                C<Button>(lista, "btneditar").PerformClick();
                Assert.Equal("Tipo de reparación: Pantalla rota, editado con exito...", d.Mensajes.Last());
                var tipo = servidor.Servidor.Almacen.Buscar("tipo_reparaciones").Single();
                Assert.Equal("Pantalla rota", (string)tipo["nombre"]);
                Assert.Equal("90 dias", (string)tipo["terminos_condiciones"]);
                // A filter that matches no row empties the grid.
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
                // The repair type goes straight into the store, and its id is read back as a long.
                long id_tipo = (long)servidor.Servidor.Almacen.Insertar("tipo_reparaciones", new JObject { ["id_empresa"] = "1", ["nombre"] = "Pantalla" })["id"];
                var admin = new AdministrarChecklist(id_tipo);
                admin.Show();
                // The combo gets a value only once the types have loaded.
                Esperar(() => C<ComboBox>(admin, "cmbrep").SelectedValue != null, "tipos cargados");
                var grilla = C<DataGridView>(admin, "dgvchecklist");

                d.AlAbrir = f => Llenar<Agregar_Checklist>(f, "btnguardar", true, "txtpregunta", "", "txtrep1", "Si");
                C<Button>(admin, "btnaddtiporep").PerformClick();
                Assert.Equal("Debe agregar una pregunta valida para continuar", d.Mensajes.Last());
                Assert.Empty(servidor.Servidor.Almacen.Buscar("checklist"));

                d.AlAbrir = f => Llenar<Agregar_Checklist>(f, "btnguardar", false, "txtpregunta", "¿Enciende?", "txtrep1", "Si", "txtrep2", "No");
                C<Button>(admin, "btnaddtiporep").PerformClick();
                Esperar(() => grilla.Rows.Count == 1, "pregunta agregada");
                // Edit and delete act on the current row.
                grilla.CurrentCell = grilla.Rows[0].Cells["pregunta"];

                d.AlAbrir = f => Llenar<Agregar_Checklist>(f, "btnguardar", false, "txtpregunta", "¿Enciende la pantalla?");
                Evento(admin, "btnedittiporep_Click");
                Esperar(() => (string)grilla.Rows[0].Cells["pregunta"].Value == "¿Enciende la pantalla?", "pregunta editada");
                // Editing the question alone leaves the second answer "No" in place.
                Assert.Equal("No", (string)servidor.Servidor.Almacen.Buscar("checklist").Single()["respuestas"]["rep2"]);

                int filas = -1;
                // The preview CheckList is counted and closed as soon as it opens.
                d.AlAbrir = f => { if (f is CheckList c) { filas = c.dgvchk.Rows.Count; f.Close(); } };
                C<Button>(admin, "button3").PerformClick();
                Esperar(() => filas == 1, "vista previa");

                d.AlAbrir = f => Llenar<Agregar_Checklist>(f, "btnguardar", false, "txtpregunta", "¿Carga?", "txtrep1", "Si");
                C<Button>(admin, "btnaddtiporep").PerformClick();
                Esperar(() => grilla.Rows.Count == 2, "segunda pregunta");
                grilla.CurrentCell = grilla.Rows[1].Cells["pregunta"];
                d.AlAbrir = f => Llenar<Agregar_Checklist>(f, "btnguardar", false, "txtrep1", "Sí");
                Evento(admin, "btnedittiporep_Click");
                Esperar(() => (string)grilla.Rows[1].Cells["respuesta1"].Value == "Sí", "respuesta editada");
                Evento(admin, "btndeltiporep_Click");
                Esperar(() => grilla.Rows.Count == 1, "segunda eliminada");
                Assert.Contains("Check: ¿Carga?, eliminado con exito...", d.Mensajes);

                grilla.CurrentCell = grilla.Rows[0].Cells["pregunta"];
                Evento(admin, "btndeltiporep_Click");
                Esperar(() => grilla.Rows.Count == 0, "pregunta eliminada");
                Assert.Contains("Check: ¿Enciende la pantalla?, eliminado con exito...", d.Mensajes);
                Assert.Empty(servidor.Servidor.Almacen.Buscar("checklist"));
                admin.Close();
            }
        }

        [Fact]
        public void ARepairTypeTakesNoMoreThanTwentyChecklistQuestions()
        {
            using (var servidor = new ServidorSatPlus())
            using (var d = new Dialogos())
            {
                servidor.IniciarSesion();
                long id_tipo = (long)servidor.Servidor.Almacen.Insertar("tipo_reparaciones", new JObject { ["id_empresa"] = "1", ["nombre"] = "Pantalla" })["id"];
                // Twenty questions put straight into the store reach the limit.
                for (int i = 1; i <= 20; i++)
                    servidor.Servidor.Almacen.Insertar("checklist", new JObject { ["id_empresa"] = "1", ["id_tipo_reparacion"] = id_tipo, ["pregunta"] = "Pregunta " + i, ["respuestas"] = new JObject { ["rep1"] = "Si" } });
                var admin = new AdministrarChecklist(id_tipo);
                admin.Show();
                Esperar(() => C<DataGridView>(admin, "dgvchecklist").Rows.Count == 20, "preguntas cargadas");
                bool abierto = false;
                // If the add dialog opened anyway, a posted close keeps the test from hanging in
                // it.
                d.AlAbrir = f => { if (f is Agregar_Checklist) { abierto = true; f.BeginInvoke(new Action(f.Close)); } };
                C<Button>(admin, "btnaddtiporep").PerformClick();
                Assert.Equal("Solo se pueden agregar 20 chequeos, el limite fue alcanzado", d.Mensajes.Last());
                Assert.False(abierto);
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
                // The store already holds the session's own branch, so a single row means nothing
                // was added.
                Assert.Single(servidor.Servidor.Almacen.Buscar("sucursales"));
                crear.txtnombre.Text = "Sucursal Norte";
                crear.txtdireccion.Text = "Av. Norte 100";
                crear.btnguardar.PerformClick();
                Assert.Equal(DialogResult.OK, crear.DialogResult);
                var nueva = servidor.Servidor.Almacen.BuscarUno("sucursales", "nombre", "Sucursal Norte");
                // The id is expected as "1-2", following the session's branch "1-1".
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
                // After the delete, Obtener finds nothing for the id.
                Assert.Null(servidor.Servidor.Almacen.Obtener("sucursales", (long)nueva["id"]));
            }
        }
            [Fact]
        public void TimeBandsAndDailyLimitsAreStoredAndGiveTheTurnsOfTheAgreedDate()
        {
            using (var servidor = new ServidorSatPlus())
            using (var d = new Dialogos())
            {
                servidor.IniciarSesion();
                var horarios = new Admin_CargaDiaria();
                horarios.Show();
                var lunes = horarios.dgvdias.Rows[0].Cells;
                Assert.Equal("Lunes", lunes["dia"].Value);
                // Monday from 09:00 to 11:00 with 60-minute turns gives two turns, 09:00 and
                // 10:00, within the limit of 2.
                lunes["limite"].Value = "2";
                lunes["desde"].Value = "09:00";
                lunes["hasta"].Value = "11:00";
                lunes["tiempo"].Value = "60";
                horarios.btnguardar.PerformClick();
                Assert.Equal("Horarios guardados con exito...", d.Mensajes.Last());

                var otra = new Admin_CargaDiaria();
                otra.Show();
                Assert.Equal("2", otra.dgvdias.Rows[0].Cells["limite"].Value.ToString());
                // Tuesday was left untouched and reads back 0.
                Assert.Equal("0", otra.dgvdias.Rows[1].Cells["limite"].Value.ToString());
                otra.Close();
                // The offset is always 7 to 13 days, never today. On a Wednesday (3): (1 - 3 + 7)
                // % 7 + 7 = 12. On a Monday: 0 + 7 = 7.
                var lunesProximo = DateTime.Today.AddDays(((int)DayOfWeek.Monday - (int)DateTime.Today.DayOfWeek + 7) % 7 + 7);
                var turnos = new SP_Admin_Recepcion().CargarTurnos(lunesProximo, "1");
                Assert.Equal(new[] { "09:00", "10:00" }, turnos.body.horarios.Select(t => t.hora));
                // Tuesday has no band, so it has no turns.
                Assert.Empty(new SP_Admin_Recepcion().CargarTurnos(lunesProximo.AddDays(1), "1").body.horarios);
            }
        }

        [Fact]
        public void AWorkshopVerifiedByItsTaxIdIsAddedThenEditedFromTheListAndMissingDataStoresNothing()
        {
            using (var servidor = new ServidorSatPlus())
            using (var d = new Dialogos())
            {
                servidor.IniciarSesion();
                var nuevo = new Agregar_Talleres();
                nuevo.Show();
                // The server does not know "99". The form says so and clears the box.
                Evento(nuevo, "txtcuitdni_Leave", "99");
                Esperar(() => d.Mensajes.Count == 1, "taller desconocido");
                Assert.Equal("Recuperando Verificación de Talleres: El taller no usa SAT", d.Mensajes[0]);
                Assert.Equal("", nuevo.txtcuitdni.Text);
                C<Button>(nuevo, "btnguardar").PerformClick();
                Assert.Equal("Debe ingresar un CUIT / ID de empresa valido", d.Mensajes.Last());
                Assert.Empty(servidor.Servidor.Almacen.Buscar("talleres"));

                // "1" is the server's known workshop, which fills the name and address.
                Evento(nuevo, "txtcuitdni_Leave", "1");
                Esperar(() => C<TextBox>(nuevo, "txtnomcli").Text == "Taller Demo", "taller verificado");
                C<Button>(nuevo, "btnguardar").PerformClick();
                Esperar(() => nuevo.DialogResult == DialogResult.OK, "taller guardado");
                Assert.Equal("Calle Principal 100", (string)servidor.Servidor.Almacen.Buscar("talleres").Single()["direccion"]);

                var lista = new Administracion_de_TallerExterno();
                lista.Show();
                Assert.Equal("Taller Demo", lista.dgvtalleres.Rows[0].Cells["nombre"].Value);
                d.AlAbrir = f =>
                {
                    // The work is posted so the edit dialog has opened first. The pump inside it
                    // waits until the workshop's data have loaded.
                    if (f is Agregar_Talleres t) t.BeginInvoke(new Action(() =>
                    {
                        Esperar(() => t.txtcuitdni.Text == "1", "taller cargado");
                        C<TextBox>(t, "txtdirecli").Text = "Calle Nueva 200";
                        C<Button>(t, "btnguardar").PerformClick();
                    }));
                };
                // The edit acts on the first and only row.
                lista.btneditar.PerformClick();
                Assert.Equal("Calle Nueva 200", (string)servidor.Servidor.Almacen.Buscar("talleres").Single()["direccion"]);
                lista.Close();
            }
        }

        [Fact]
        public void SettingsSavePrintersReadThemBackSendATestMailAndRefreshTheBranch()
        {
            using (var servidor = new ServidorSatPlus())
            using (var d = new Dialogos())
            {
                servidor.IniciarSesion();
                var config = AbrirConfiguracion();
                config.cmbtickets.Text = "Ticketera";
                config.cmbetiquetas.Text = "Etiquetadora";
                config.chktyc.Checked = true;
                config.btnguardarimpresoras.PerformClick();
                Assert.Equal("Configuracion de impresion guardada con exito...", d.Mensajes.Last());
                config.Close();
                var otra = new Configuracion();
                otra.Show();
                Assert.Equal("Ticketera", otra.cmbtickets.Text);
                Assert.Equal("Etiquetadora", otra.cmbetiquetas.Text);
                Assert.True(otra.chktyc.Checked);

                otra.btnprobarcorreo.PerformClick();
                Esperar(() => d.Mensajes.Count == 2, "correo de prueba");
                Assert.Equal("Correo de prueba enviado a: taller@correo.local", d.Mensajes.Last());
                // "para" is a list, and the test mail has exactly one recipient.
                Assert.Equal("taller@correo.local", (string)Assert.Single(servidor.Servidor.Almacen.Buscar("correos"))["para"][0]);

                bool abierto = false;
                d.AlAbrir = f => { if (f is Tipos_Reparaciones) { abierto = true; f.Close(); } };
                otra.btnreparaciones.PerformClick();
                Assert.True(abierto);
                otra.Close();

                // The "actualizarlicencia" command runs button2_Click on a form it never shows.
                var sucursal = servidor.Servidor.Almacen.BuscarUno("sucursales", "id_sucursal", "1-1");
                sucursal["nombre"] = "Casa Central Norte";
                servidor.Servidor.Almacen.Guardar("sucursales", sucursal);
                new ConfiguracionGeneral().button2_Click(null, null);
                Assert.Equal("Casa Central Norte", Program.nombre_sucursal);
            }
        }

        [Fact]
        public void VersionDetailsShowTheLatestReleaseTheServerNames()
        {
            using (var servidor = new ServidorSatPlus())
            {
                // No session is opened, and "critica" true is what gives the critical-update
                // label.
                servidor.Servidor.Almacen.Insertar("versiones", new JObject { ["producto"] = "SATPLUS", ["ver"] = 1010, ["url"] = "http://127.0.0.1/sat-1010.zip", ["log"] = "Turnos por dia", ["critica"] = true, ["fecha"] = "2026-02-01T00:00:00Z" });
                var version = new Detalles_Versión();
                version.Show();
                Assert.Equal("Ultima version: 1010", version.lblultima.Text);
                Assert.Equal("Actualizacion critica", version.lblcritica.Text);
                Assert.Equal("Turnos por dia", version.txtlog.Text);
                version.Close();
            }
        }

        [Fact]
        public void SubscriptionDetailsShowTheRefusalOfTheLicenceCallAndTheBranches()
        {
            using (var servidor = new ServidorSatPlus())
            {
                servidor.IniciarSesion();
                var detalles = new Detalles_Suscripcion();
                detalles.Show();
                // The server refuses the licence call, and the label shows that refusal.
                Assert.Equal("Estado: Suscripcion vencida, debes volver a iniciar sesion", detalles.lblestado.Text);
                Assert.Equal("Casa Central", detalles.dgvsucursales.Rows[0].Cells[1].Value);
                detalles.Close();
            }
        }

        [Fact]
        public void TheTrackingLinkOfTheMailsIsShortenedByTheServerAndALinkItRefusesStaysLong()
        {
            using (var servidor = new ServidorSatPlus())
            {
                servidor.IniciarSesion();
                string corto = new Herramientas().AcortarURL("http://127.0.0.1/orden/1-15-3.html");
                // The short link points at the server, and its last segment is the stored code.
                Assert.StartsWith(Program.APIURL + "api/SATPLUS/acortar_url/", corto);
                Assert.Equal("http://127.0.0.1/orden/1-15-3.html", (string)servidor.Servidor.Almacen.BuscarUno("enlaces", "codigo", corto.Split('/').Last())["url"]);
                // Text that is not a link comes back unchanged.
                Assert.Equal("orden 15", new Herramientas().AcortarURL("orden 15"));
            }
        }

        [Fact]
        public void TheAldeRaPanelListsTheTrackingRecordsUploadedByTheCompanyOnly()
        {
            using (var servidor = new ServidorSatPlus())
            {
                servidor.IniciarSesion();
                servidor.Servidor.Almacen.Insertar("alderas", new JObject { ["idempresa"] = Program.idempresa, ["id_aldera"] = "A-15", ["orden"] = "15", ["localizador"] = "LOC15", ["nombre"] = "Ana", ["estado"] = "Recibido", ["fecha"] = "2026-03-01T10:00:00" });
                // This row belongs to another company, so it must not be listed.
                servidor.Servidor.Almacen.Insertar("alderas", new JObject { ["idempresa"] = "otra", ["id_aldera"] = "B-9", ["orden"] = "9", ["localizador"] = "LOC9", ["fecha"] = "2026-03-01T10:00:00" });
                var panel = new Ver_Alderas_Cargados();
                panel.Show();
                var grilla = C<DataGridView>(panel, "dgvalderas");
                Assert.Equal("LOC15", Assert.Single(grilla.Rows.Cast<DataGridViewRow>()).Cells["localizador"].Value);
                panel.Close();
            }
        }

        [Fact]
        public void TheCurrentBranchButtonEditsTheBranchAndItsLogoIsUploadedByFtpAndReadBackFromTheAddressStored()
        {
            using (var servidor = new ServidorSatPlus())
            using (var d = new Dialogos())
            {
                servidor.IniciarSesion();
                servidor.IniciarFtp();
                string imagen = System.IO.Path.Combine(System.IO.Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".png");
                // A 7×5 picture, so the size read back identifies this very file.
                using (var bmp = new System.Drawing.Bitmap(7, 5)) bmp.Save(imagen, System.Drawing.Imaging.ImageFormat.Png);
                var config = AbrirConfiguracion();
                Crear_Sucursal sucursal = null;
                System.Drawing.Size? leido = null;
                Exception fallo = null;
                d.AlAbrir = f =>
                {
                    if (f is Crear_Sucursal s) s.BeginInvoke(new Action(() =>
                    {
                        sucursal = s;
                        s.txttelefono.Text = "555-9999";
                        // An exception inside the posted action is kept here and asserted after
                        // the hub click returns.
                        try { s.btnlogo.PerformClick(); }
                        catch (Exception ex) { fallo = ex; }
                        leido = s.pblogo.Image?.Size;
                        s.btnguardar.PerformClick();
                    }));
                    else if (sucursal != null && f.GetType().Name == "DialogForm") f.BeginInvoke(new Action(() =>
                    {
                        // The user types the picture's path in the file dialog and opens it.
                        T Campo<T>(string nombre) => (T)typeof(FileDialog).GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(sucursal.ofdlogo);
                        // These are the FileDialog's private controls, filled as a user would.
                        Campo<ComboBox>("fileNameComboBox").Text = imagen;
                        Campo<Button>("openSaveButton").PerformClick();
                    }));
                };
                config.btnsucursal.PerformClick();
                Assert.Null(fallo);
                Assert.Equal(new System.Drawing.Size(7, 5), leido);
                // The PNG's bytes are stored unchanged under the branch id, with a .jpg name.
                Assert.Equal(System.IO.File.ReadAllBytes(imagen), servidor.Servidor.Ftp.Leer("1-1.jpg"));
                var guardada = servidor.Servidor.Almacen.BuscarUno("sucursales", "id_sucursal", "1-1");
                Assert.Equal(Program.APIURL + "SATimagenes/1-1.jpg", (string)guardada["logo"]);
                Assert.Equal("555-9999", (string)guardada["telefono"]);
                // The whole flow shows no message box.
                Assert.Empty(d.Mensajes);
                config.Close();
                System.IO.File.Delete(imagen);
            }
        }

        [Fact]
        public void TheBranchChoiceOfACompanyWithNoBranchOpensTheCreatorAndThenListsTheNewBranch()
        {
            using (var servidor = new ServidorSatPlus())
            using (var d = new Dialogos())
            {
                servidor.IniciarSesion();
                // The only branch is removed, so the company has none.
                servidor.Servidor.Almacen.Eliminar("sucursales", (long)servidor.Servidor.Almacen.BuscarUno("sucursales", "id_sucursal", "1-1")["id"]);
                d.AlAbrir = f => { if (f is Crear_Sucursal c) c.BeginInvoke(new Action(() => { c.txtnombre.Text = "Sucursal Sur"; c.btnguardar.PerformClick(); })); };
                var eleccion = new Sucursales_cambiar_sesion(Program.id_session, false, new Form());
                // Messages are pumped until the panel lists exactly one branch.
                ServidorSatPlus.Bombear(eleccion.Show, () => C<FlowLayoutPanel>(eleccion, "flp_sucursales").Controls.Count == 1);
                Assert.Equal(new[] { "Esta empresa no tiene sucursales creadas, se abrirá el creador de sucursales...", "Sucursal creada con exito, vuelva a iniciar sesion para continuar..." }, d.Mensajes);
                Assert.Equal("Sucursal Sur", (string)Assert.Single(servidor.Servidor.Almacen.Buscar("sucursales"))["nombre"]);
                eleccion.Close();
            }
        }

        [Fact]
        public void TheOtherHubButtonsOpenTheFormsOfTheirSettings()
        {
            using (var servidor = new ServidorSatPlus())
            using (var d = new Dialogos())
            {
                servidor.IniciarSesion();
                var config = AbrirConfiguracion();
                void Abre<F>(Button boton, Func<F, bool> muestra) where F : Form
                {
                    bool visto = false;
                    // visto reflects the last form opened. Every opened form is closed by a posted
                    // call.
                    d.AlAbrir = f => { visto = f is F g && muestra(g); f.BeginInvoke(new Action(f.Close)); };
                    boton.PerformClick();
                    Assert.True(visto, boton.Name);
                }
                Abre<ConfiguracionGeneral>(config.btngeneral, f => C<Label>(f, "lblsucursal").Text == "Sucursal: 1-1 - Casa Central");
                // A new branch opens with an empty name and no delete button.
                Abre<Crear_Sucursal>(config.btnnuevasucursal, f => f.txtnombre.Text == "" && !f.btneliminar.Visible);
                Abre<Notificaciones_configuracion>(config.btnplantillas, f => true);
                // One row for each day of the week.
                Abre<Admin_CargaDiaria>(config.btnhorarios, f => f.dgvdias.Rows.Count == 7);
                Abre<Administracion_de_TallerExterno>(config.btntalleres, f => true);
                Assert.Empty(d.Mensajes);
                config.Close();
            }
        }

        [Fact]
        public void TheHelpButtonOpensTheHelpWithTheCompanysContact()
        {
            using (var servidor = new ServidorSatPlus())
            {
                servidor.IniciarSesion();
                new BotonAyuda().ayudabtn.PerformClick();
                // The help opens modeless, so exactly one Ayuda is found among the open forms.
                var ayuda = Application.OpenForms.OfType<Ayuda>().Single();
                Assert.Contains("Sucursal: Casa Central", C<Label>(ayuda, "lblcontacto").Text);
                ayuda.Close();
            }
        }

        [Fact]
        public void TheChecklistButtonWithNoRepairTypesOffersToCreateOneFirst()
        {
            using (var servidor = new ServidorSatPlus())
            using (var d = new Dialogos { Respuesta = DialogResult.Yes })
            {
                servidor.IniciarSesion();
                var config = AbrirConfiguracion();
                bool tipos = false;
                d.AlAbrir = f => { if (f is Tipos_Reparaciones) { tipos = true; f.BeginInvoke(new Action(f.Close)); } };
                config.btnchecklist.PerformClick();
                // Exactly one message. Respuesta Yes accepts the offer, which opens
                // Tipos_Reparaciones.
                Assert.StartsWith("Debe crear un tipo de reparacion primero para poder continuar", Assert.Single(d.Mensajes));
                Assert.True(tipos);
                config.Close();
            }
        }
    }
}
