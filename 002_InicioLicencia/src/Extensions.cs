using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Inicio_Licencia
{
    #region Use

    #endregion;

    /// <summary>
    ///     Summary description for Extensions.
    /// </summary>
    public static class Extensions
    {
        [DllImport("user32.dll", EntryPoint = "PostMessage", CharSet = CharSet.Auto)]
        private static extern int PostMessage(IntPtr hwnd, int wMsg, int wParam, int lParam);

        public static DataTable ToDataTable<T>(this IList<T> lista)
        {
            return Herramientas.ToDataTable(lista);
        }

        public static void Open(this DateTimePicker obj)
        {
            // Clicks near the right edge, where the dropdown button sits, at half the control's
            // height.
            var x = obj.Width - 10;
            var y = obj.Height / 2; // position where the dropdown will appear within the datetimepicker
            // Packs y into the high word and x into the low word of lParam; width 120 and height
            // 20 give 10*65536+110 = 655470.
            var z = x + (y * 65536); // z contains the coordinates of the drop down
            // Posts a left-button-down (0x0201) with the left-button flag set; it is queued, so
            // the calendar opens after this returns.
            PostMessage(obj.Handle, 0x0201, 1, z);
        }
    }
}
