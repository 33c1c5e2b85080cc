using System;
using System.Reflection;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Inicio_Licencia;
using Xunit;

namespace Tests.Inicio_Licencia
{
    /// <summary>
    /// Points of sale, their cash and Mercado Pago QR through the program's own forms, against the
    /// API replacement hosted here.
    /// </summary>
    [Collection("Program")]
    public class CajasTests : IDisposable
    {
        /// <summary>
        /// Each test gets its own server, started in the constructor and disposed after the windows
        /// are closed.
        /// </summary>
        readonly ServidorSatPlus servidor = new ServidorSatPlus();

        public CajasTests()
        {
            // This runs in every constructor because a test may run on a different thread than the
            // one before it, and the marshalling control has to belong to the thread that pumps.
            PrepararHilo();
            servidor.IniciarSesion();
        }

        public void Dispose()
        {
            // The forms are disposed first, while the server they may still call is running.
            CerrarVentanas();
            servidor.Dispose();
        }

        /// <summary>
        /// What the forms' awaits post back goes through Mono's one marshalling control, made on the
        /// first thread that used it: it is made again on this test thread.
        /// </summary>
        internal static void PrepararHilo()
        {
            var control = new Control();
            control.CreateControl();
            // When the private field does not exist, GetField returns null and the
            // null-conditional skips the assignment.
            typeof(WindowsFormsSynchronizationContext).GetField("invoke_control", BindingFlags.NonPublic | BindingFlags.Static)?.SetValue(null, control);
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
        }

        internal static void CerrarVentanas()
        {
            // ToList takes a copy first, because disposing a form removes it from OpenForms during
            // the loop.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                f.Dispose();
        }

        /// <summary>Pumps the test thread's messages until the condition holds (10 s at most).</summary>
        internal static void Esperar(Func<bool> condicion, Func<string> estado = null)
        {
            // The loop gives up after 30 s. estado describes the awaited state in the failure
            // message.
            var reloj = Stopwatch.StartNew();
            while (!condicion())
            {
                // If Formularios has recorded an error, the test fails at once instead of waiting
                // out the time limit.
                Assert.Null(Formularios.Error);
                Assert.True(reloj.ElapsedMilliseconds < 30000, "tiempo agotado " + estado?.Invoke());
                // The forms' awaits resume only while this thread's messages are pumped.
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// Nested controls are searched too. Single throws when no control, or more than one, has
        /// the name.
        /// </summary>
        internal static T C<T>(Form f, string nombre) where T : Control => (T)f.Controls.Find(nombre, true).Single();

        /// <summary>A register made with Agregar_Cajas; answers its id.</summary>
        internal static long NuevaCaja(ServidorSatPlus servidor, int horas_cierre = 12)
        {
            using (var d = new Dialogos())
            {
                var caja = new Agregar_Cajas(0);
                caja.Show();
                // The form fills the point-of-sale number after it opens, so the fields are set
                // only once that has happened.
                Esperar(() => C<NumericUpDown>(caja, "nudPtoVenta").Value > 0);
                C<TextBox>(caja, "txtdescripcion").Text = "Caja Mostrador";
                C<NumericUpDown>(caja, "nudHoras_cierre").Value = horas_cierre;
                C<Button>(caja, "btnguardar").PerformClick();
                Esperar(() => d.Mensajes.Count > 0);
                Assert.Equal("Caja guardada exitosamente", d.Mensajes[0]);
            }
            // The new register is taken to be the last stored row of "cajas".
            return (long)servidor.Servidor.Almacen.Buscar("cajas").Last()["id"];
        }

        [Fact]
        public void Una_caja_abierta_con_un_monto_cierra_con_el_monto_menos_sus_gastos()
        {
            long id = NuevaCaja(servidor);

            var apertura = new Monto_Apertura((int)id);
            apertura.Show();
            apertura.txtmonto.Text = "1000";
            apertura.btniniciar.PerformClick();
            // The opening amount is 1000 and the expense is 150, so the close is expected at 1000
            // - 150 = 850.
            Esperar(() => apertura.DialogResult == DialogResult.OK);

            var gastos = new Gastos((int)id);
            gastos.Show();
            Esperar(() => gastos.dataGridView1.DataSource != null);
            gastos.txtdescripcion.Text = "Limpieza";
            gastos.txtmonto.Text = "150";
            gastos.btnguardar.PerformClick();
            Esperar(() => gastos.dataGridView1.Rows.Count == 1);

            // Respuesta Yes answers the closing confirmation.
            using (var d = new Dialogos { Respuesta = DialogResult.Yes })
            {
                var reporte = new ReporteCaja(false, (int)id);
                reporte.Show();
                Esperar(() => reporte.lbltotal.Text != "");
                // The separators are stripped so the check holds in any culture: "850,00" and
                // "850.00" both become "85000", which contains "850".
                Assert.Contains("850", reporte.lbltotal.Text.Replace(".", "").Replace(",", ""));
                reporte.btncerrar.PerformClick();
                Esperar(() => reporte.DialogResult == DialogResult.Yes);
            }
            var periodo = servidor.Servidor.Almacen.BuscarUno("cajas_periodos", "id_caja", id);
            Assert.False((bool)periodo["abierto"]);
            Assert.Equal(850.0, (double)periodo["monto_cierre"]);
        }

        [Fact]
        public void Un_monto_de_apertura_o_un_gasto_invalidos_muestran_su_mensaje_y_no_guardan_nada()
        {
            long id = NuevaCaja(servidor);
            using (var d = new Dialogos())
            {
                var apertura = new Monto_Apertura((int)id);
                apertura.Show();
                apertura.txtmonto.Text = "mil";
                apertura.btniniciar.PerformClick();
                var gastos = new Gastos((int)id);
                gastos.Show();
                gastos.txtmonto.Text = "150";
                gastos.btnguardar.PerformClick();
                // Both forms refuse: "mil" is not a number, and the expense has no description.
                Esperar(() => d.Mensajes.Count == 2);
                Assert.Equal(new[] { "Debe ingresar un monto de apertura valido", "Debe ingresar una descripcion..." }, d.Mensajes);
            }
            Assert.Empty(servidor.Servidor.Almacen.Buscar("cajas_periodos"));
            Assert.Empty(servidor.Servidor.Almacen.Buscar("gastos"));
        }

        [Fact]
        public void Un_cobro_con_QR_de_Mercado_Pago_espera_impago_hasta_que_se_paga()
        {
            var config = new MercadoPago_QR();
            using (var d = new Dialogos())
            {
                config.Show();
                config.txtuserid.Text = "123456";
                config.txttoken.Text = "TOKEN-DE-PRUEBA";
                config.btnguardar.PerformClick();
                Esperar(() => config.DialogResult == DialogResult.OK);
            }

            var orden = new Crear_Orden_MPQR_SOL { pago_titulo = "Pago en caja", pago_descripcion = "Casa Central", pago_monto = 1500, pago_numero_transaccion = "REMITOX0001123" };
            var cobro = new Pagar_MercadoPago(orden);
            cobro.Show();
            Esperar(() => cobro.lblestado.Text.StartsWith("Esperando"));
            cobro.btnverificar.PerformClick();
            // Nothing changes while the order is unpaid, so there is no condition to wait for. A
            // fixed pause and one pump let the check's round trip finish.
            Thread.Sleep(300);
            Application.DoEvents();
            Assert.NotEqual(DialogResult.Yes, cobro.DialogResult);
            Assert.Null(cobro.nro_transaccion);

            // The order is found by the transaction number given in pago_numero_transaccion.
            servidor.Servidor.PagarOrdenMercadoPago("REMITOX0001123");
            cobro.btnverificar.PerformClick();
            Esperar(() => cobro.DialogResult == DialogResult.Yes);
            Assert.Equal(servidor.Servidor.Almacen.BuscarUno("mp_ordenes")["id"].ToString(), cobro.nro_transaccion);
        }
    }
}
