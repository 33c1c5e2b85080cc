// Small working replacement for Microsoft.VisualBasic.PowerPacks (not served here): a
// ShapeContainer control that draws the LineShapes it holds.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.PowerPacks
{
    /// <summary>
    /// This shape is only drawn. Unlike the PowerPacks LineShape, it raises no click or mouse
    /// events.
    /// </summary>
    public class LineShape
    {
        public string Name { get; set; }
        public int X1 { get; set; }
        public int Y1 { get; set; }
        public int X2 { get; set; }
        public int Y2 { get; set; }
        public Color BorderColor { get; set; } = SystemColors.ControlText;
        public int BorderWidth { get; set; } = 1;
    }

    public class ShapeContainer : Control
    {
        public ShapeContainer()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
        }

        public List<LineShape> Shapes { get; } = new List<LineShape>();

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            foreach (LineShape line in Shapes)
                using (var pen = new Pen(line.BorderColor, line.BorderWidth))
                    e.Graphics.DrawLine(pen, line.X1, line.Y1, line.X2, line.Y2);
        }
    }
}
