/*
 * Gives PDFsharp its fonts where Windows' font lookup (GDI) is missing, as under Mono on Linux:
 * every family the reports ask for is drawn with DejaVu Sans (Debian's fonts-dejavu-core) in the
 * asked weight and slant. On Windows nothing is changed.
 */
using System;
using System.IO;
using PdfSharp.Fonts;

namespace RenroVik
{
    public class PdfFontResolver : IFontResolver
    {
        private const string FontFolder = "/usr/share/fonts/truetype/dejavu/";

        public static void Install()
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix && GlobalFontSettings.FontResolver == null)
                GlobalFontSettings.FontResolver = new PdfFontResolver();
        }

        public FontResolverInfo ResolveTypeface(string familyName, bool isBold, bool isItalic)
        {
            string face = "DejaVuSans" + (isBold || isItalic ? "-" : "") + (isBold ? "Bold" : "") + (isItalic ? "Oblique" : "");
            return new FontResolverInfo(face);
        }

        public byte[] GetFont(string faceName)
        {
            return File.ReadAllBytes(FontFolder + faceName + ".ttf");
        }
    }
}
