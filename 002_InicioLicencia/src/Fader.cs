using System.Windows.Forms;

namespace Inicio_Licencia
{
    /// <summary>Shows a window by raising its opacity from transparent to opaque.</summary>
    static class Fader
    {
        public enum FadeSpeed
        {
            Fast = 20
        }

        /// <summary>Raises the form's opacity by the speed's step, in percent, every 15 ms.</summary>
        public static void FadeIn(Form form, FadeSpeed speed)
        {
            form.Opacity = 0;
            Timer tmr = new Timer { Interval = 15 };
            tmr.Tick += (s, e) =>
            {
                form.Opacity = System.Math.Min(1, form.Opacity + (int)speed / 100.0);
                if (form.Opacity >= 1 || form.IsDisposed)
                {
                    tmr.Stop();
                    tmr.Dispose();
                }
            };
            tmr.Start();
        }
    }
}
