// Small replacement for GenCode128 (not served here): MakeBarcodeImage draws a Code 128 barcode
// whose bars ZXing.Net (served) encodes.
using System.Drawing;
using ZXing.OneD;

namespace GenCode128
{
    public static class Code128Rendering
    {
        // barWeight: width in pixels of the narrowest bar; addQuietZone: ten blank modules each side.
        public static Image MakeBarcodeImage(string InputData, int BarWeight, bool AddQuietZone)
        {
            bool[] bars = new Code128Writer().encode(InputData);
            int quiet = AddQuietZone ? 10 : 0;
            int height = 30 * BarWeight;
            var image = new Bitmap((bars.Length + 2 * quiet) * BarWeight, height);
            using (Graphics g = Graphics.FromImage(image))
            {
                g.Clear(Color.White);
                for (int i = 0; i < bars.Length; i++)
                    if (bars[i]) g.FillRectangle(Brushes.Black, (quiet + i) * BarWeight, 0, BarWeight, height);
            }
            return image;
        }
    }
}
