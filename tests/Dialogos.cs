using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;

namespace Tests
{
    /// <summary>
    /// While it lives, answers every message box the program shows (keeping its text in Mensajes) and
    /// hands every other new form to AlAbrir, so a test can drive a job whose path shows one. It runs on
    /// a WinForms timer of the test thread, which also ticks inside modal loops.
    /// </summary>
    public sealed class Dialogos : IDisposable
    {
        public readonly List<string> Mensajes = new List<string>();
        public DialogResult Respuesta = DialogResult.OK;
        public Action<Form> AlAbrir;
        readonly HashSet<Form> vistos = new HashSet<Form>(Application.OpenForms.Cast<Form>());
        readonly Timer timer = new Timer { Interval = 50 };

        public Dialogos()
        {
            timer.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                {
                    if (!vistos.Add(f)) continue;
                    var texto = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (texto != null)
                    {
                        Mensajes.Add((string)texto.GetValue(f));
                        f.DialogResult = Respuesta;
                        f.Close();
                    }
                    else AlAbrir?.Invoke(f);
                }
            };
            timer.Start();
        }

        public void Dispose() => timer.Dispose();
    }
}
