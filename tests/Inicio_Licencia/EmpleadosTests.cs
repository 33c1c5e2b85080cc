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
    public class EmpleadosTests
    {
        public EmpleadosTests()
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        }

        static T C<T>(object form, string nombre) => (T)form.GetType().GetField(nombre, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).GetValue(form);

        /// <summary>
        /// Drives a dialog from its own message loop, after Dialogos has handed it on, so that the
        /// message boxes and dialogs it opens are handed on too.
        /// </summary>
        static void Luego(Form f, Action accion) => f.BeginInvoke(accion);

        /// <summary>Runs the message loop until the condition holds.</summary>
        static void Esperar(Func<bool> condicion)
        {
            var limite = DateTime.Now.AddSeconds(20);
            while (!condicion())
            {
                Assert.True(DateTime.Now < limite, "Tiempo de espera agotado");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Picks the item as a user does; the Windows combo box raises TextChanged on a new
        /// selection of a drop-down list, Mono's does not, so it is raised here.
        /// </summary>
        static void Elegir(ComboBox combo, string item)
        {
            combo.SelectedItem = item;
            typeof(Control).GetMethod("OnTextChanged", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(combo, new object[] { EventArgs.Empty });
        }

        /// <summary>Fills a new user's form as a user would, the user name last (it is checked on the server).</summary>
        static void LlenarUsuario(Agregar_Usuario f, string usuario, string cargo)
        {
            Esperar(() => C<ComboBox>(f, "cmbCargos").SelectedIndex == 0);
            C<TextBox>(f, "txtnombre").Text = "Vendedor de Prueba";
            C<TextBox>(f, "txtdocumento").Text = "30111222";
            C<TextBox>(f, "txtemail").Text = "vendedor@correo.local";
            C<MetroFramework.Controls.MetroTextBox>(f, "txttelcel").Text = "1155556666";
            C<TextBox>(f, "txtDireccion").Text = "Calle 1";
            Elegir(C<ComboBox>(f, "cmbCargos"), cargo);
            C<TextBox>(f, "txtnombreusuario").Text = usuario;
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
                        if (f is Agregar_Usuario u)
                            Luego(u, () =>
                            {
                                LlenarUsuario(u, "vendedor01", "Personalizado");
                                C<Button>(u, "btnpermisos").PerformClick();
                                u.btnguardar.PerformClick();
                            });
                        if (f is Permisos_de_Usuarios p)
                        {
                            p.clb_permisos.SetItemChecked(p.clb_permisos.Items.IndexOf("administracion-empleados-nuevo"), true);
                            p.btnguardar.PerformClick();
                        }
                    }
                })
                {
                    lista.btnnuevo.PerformClick();
                    Esperar(() => lista.dgv_empleados.Rows.Count == 2);
                    Assert.StartsWith("Enviamos la contraseña provisional al mail: vendedor@correo.local", Assert.Single(d.Mensajes));
                }
                var guardado = servidor.Servidor.Almacen.BuscarUno("usuarios", "usuario", "vendedor01");
                Assert.Equal("Personalizado", (string)guardado["cargo"]);
                Assert.Equal("administracion-empleados-nuevo", (string)guardado["permisos"]);

                // The provisional password reaches the SMTP sink; the new user signs in with it and
                // holds the permission given and no other.
                string correo = (string)servidor.Servidor.Almacen.Buscar("correos").Last()["datos"];
                string clave = Regex.Match(correo, "clave provisional es: ([0-9a-f]{10})").Groups[1].Value;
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
                Assert.Equal("Calle 2", (string)servidor.Servidor.Almacen.BuscarUno("usuarios", "usuario", "vendedor01")["direccion"]);
                lista.Close();
            }
        }
    }
}
