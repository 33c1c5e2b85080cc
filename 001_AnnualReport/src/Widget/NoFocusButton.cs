using System.Windows.Forms;

namespace AnnualReport.Widget
{
    /// <summary>
    /// A flat toolbar button that never draws the focus rectangle.
    /// </summary>
    public class NoFocusButton : Button
    {
        public NoFocusButton()
        {
            SetStyle(ControlStyles.Selectable, false);
        }

        protected override bool ShowFocusCues => false;
    }
}
