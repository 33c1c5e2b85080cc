// Small working replacement for MetroFramework (the library is not served here): the enums
// that the designers of part 002 set, and the two empty types its imports name.
namespace MetroFramework
{
    public enum MetroColorStyle { Default, Black, White, Silver, Blue, Green, Lime, Teal, Orange, Brown, Pink, Magenta, Purple, Red, Yellow }
    public enum MetroThemeStyle { Default, Light, Dark }
    public enum MetroTextBoxSize { Small, Medium, Tall }
    public enum MetroTextBoxWeight { Light, Regular, Bold }
    public enum MetroLabelSize { Small, Medium, Tall }
    public enum MetroLabelWeight { Light, Regular, Bold }

    // Maps the size and weight enums onto a font of the control's family.
    internal static class MetroFonts
    {
        internal static System.Drawing.Font Font(System.Drawing.Font actual, int size, int weight)
        {
            float px = size == 0 ? 12f : size == 1 ? 14f : 18f;
            var style = weight == 2 ? System.Drawing.FontStyle.Bold : System.Drawing.FontStyle.Regular;
            return new System.Drawing.Font(actual.FontFamily, px, style, System.Drawing.GraphicsUnit.Pixel);
        }
    }
}

namespace MetroFramework.Components
{
    // Imported by part 002, none of its members is used.
    public class MetroStyleManager : System.ComponentModel.Component { }
}

namespace MetroFramework.Design
{
    // Imported with `using static` by part 002, none of its members is used.
    public static class MetroPaintEventHandlers { }
}
