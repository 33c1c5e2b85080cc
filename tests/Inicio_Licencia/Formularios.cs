using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Tests.Inicio_Licencia
{
    /// <summary>
    /// Base of the tests that drive forms: their awaited loads continue on the test thread, as they
    /// do on the program's UI thread (xunit's own context would run them on the pool).
    /// </summary>
    public abstract class PruebaDeVentanas : IDisposable
    {
        readonly SynchronizationContext anterior = SynchronizationContext.Current;
        readonly HashSet<Form> vistas = new HashSet<Form>();
        readonly System.Windows.Forms.Timer registro = new System.Windows.Forms.Timer { Interval = 20 };

        protected PruebaDeVentanas()
        {
            SynchronizationContext.SetSynchronizationContext(new WindowsFormsSynchronizationContext());
            Application.ThreadException += Fallo;
            // The dialogs a job opens are hidden, not disposed, when they close; they are disposed
            // here at the end, as Mono's finalizer would otherwise dispose them off the UI thread.
            registro.Tick += (s, e) => vistas.UnionWith(Application.OpenForms.Cast<Form>());
            registro.Start();
        }

        /// <summary>An exception that a form's handler leaves unhandled fails the test instead of opening the error dialog.</summary>
        static void Fallo(object sender, ThreadExceptionEventArgs e) => Formularios.Error = e.Exception;

        public void Dispose()
        {
            registro.Dispose();
            foreach (var f in vistas) f.Dispose();
            Application.ThreadException -= Fallo;
            SynchronizationContext.SetSynchronizationContext(anterior);
            var error = Formularios.Error;
            Formularios.Error = null;
            Assert.Null(error);
        }
    }

    /// <summary>Driving a form as a user does: its controls by name, waits for its loads, picks in combos.</summary>
    static class Formularios
    {
        public static Exception Error;

        public static T C<T>(this Control form, string nombre) where T : Control => (T)form.Controls.Find(nombre, true)[0];

        /// <summary>Lets the forms run (their awaited loads and message loop) until the condition holds.</summary>
        public static void Esperar(Func<bool> condicion, string que = "condicion")
        {
            var reloj = Stopwatch.StartNew();
            while (!condicion())
            {
                Assert.Null(Error);
                Assert.True(reloj.Elapsed.TotalSeconds < 60, "Tiempo agotado esperando: " + que);
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        /// <summary>Picks the item as a user does, raising SelectionChangeCommitted.</summary>
        public static void Elegir(this ComboBox combo, object item)
        {
            combo.SelectedItem = item;
            typeof(ComboBox).GetMethod("OnSelectionChangeCommitted", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(combo, new object[] { EventArgs.Empty });
        }

        /// <summary>
        /// Runs the steps after the current timer tick, so message boxes and dialogs they open are
        /// answered by Tests.Dialogos (its timer does not tick inside its own handler).
        /// </summary>
        public static void Luego(this Form form, Action pasos) => form.BeginInvoke(pasos);

        public static void Clic(this Control form, string boton) => form.C<Button>(boton).PerformClick();
    }
}
