// Stand-in for iTextSharp 5's BarcodePDF417, which is not served here. It hands the encoding to
// BarcodePdf417 of the iTextSharp.LGPLv2.Core package (the LGPL iTextSharp port) and gives the
// drawn symbol back as a System.Drawing image, which is what Metodos.generarPDF417 saves.
using System.Drawing;
using System.IO;
using SkiaSharp;

namespace iTextSharp.text.pdf
{
    public class BarcodePDF417
    {
        /// <summary>Rows and columns follow the aspect ratio instead of a fixed size.</summary>
        public const int PDF417_USE_ASPECT_RATIO = BarcodePdf417.PDF417_USE_ASPECT_RATIO;

        private readonly BarcodePdf417 _codigo = new BarcodePdf417();

        public int Options
        {
            get { return _codigo.Options; }
            set { _codigo.Options = value; }
        }

        /// <summary>Error correction level, 0 to 8.</summary>
        public int ErrorLevel
        {
            get { return _codigo.ErrorLevel; }
            set { _codigo.ErrorLevel = value; }
        }

        public void SetText(string texto)
        {
            _codigo.SetText(texto);
        }

        /// <summary>Draws the symbol with the bars in foreground and the gaps in background.</summary>
        public System.Drawing.Image CreateDrawingImage(Color foreground, Color background)
        {
            using (SKBitmap imagen = _codigo.CreateDrawingImage(foreground, background))
            using (SKData png = imagen.Encode(SKEncodedImageFormat.Png, 100))
            {
                return System.Drawing.Image.FromStream(new MemoryStream(png.ToArray()));
            }
        }
    }
}
