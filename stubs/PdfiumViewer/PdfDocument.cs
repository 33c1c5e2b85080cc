// Stand-in for PdfiumViewer, a PDF renderer (not served by any registry here). It renders nothing:
// Load opens the file and reports no pages, so callers that stitch page images get an empty result
// and fall back as they do when rendering fails.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace PdfiumViewer
{
    public class PdfDocument : IDisposable
    {
        public int PageCount => PageSizes.Count;

        public IList<SizeF> PageSizes { get; } = new List<SizeF>();

        private PdfDocument()
        {
        }

        public static PdfDocument Load(string path)
        {
            if (!File.Exists(path))
            {
                throw new FileNotFoundException(path);
            }
            return new PdfDocument();
        }

        public Image Render(int page, int width, int height, float dpiX, float dpiY, bool forPrinting)
        {
            throw new ArgumentOutOfRangeException(nameof(page));
        }

        public void Dispose()
        {
        }
    }
}
