/*
 * PDFsharp 1.50.4000-beta3b (the NuGet build) has no XImage.FromGdiPlusImage, so a GDI+ image goes
 * into a PDF as a PNG stream.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using PdfSharp.Drawing;

namespace RenroVik
{
    static class PdfImage
    {
        public static XImage FromGdiPlusImage(Image image)
        {
            MemoryStream stream = new MemoryStream();
            image.Save(stream, ImageFormat.Png);
            stream.Position = 0;
            return XImage.FromStream(stream);
        }
    }
}
