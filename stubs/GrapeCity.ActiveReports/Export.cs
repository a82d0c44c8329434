// Stand-in for the report engine's exports (GrapeCity.ActiveReports.Export.*): PDF through PDFsharp, RTF and a spreadsheet table of the pages' texts.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using PdfSharp.Drawing;
using PdfSharp.Fonts;
using PdfSharp.Pdf;

namespace GrapeCity.ActiveReports.Export.Pdf.Section
{
    public class PdfExport
    {
        public ImageQuality ImageQuality { get; set; }
        public int ImageResolution { get; set; }
        public string NeverEmbedFonts { get; set; }

        public void Export(SectionDocument document, string filePath)
        {
            Export(document, filePath, null);
        }

        /// <summary>pageRange: page numbers and ranges from 1, comma separated, e.g. "1-2,5,".</summary>
        public void Export(SectionDocument document, string filePath, string pageRange)
        {
            using (FileStream stream = File.Create(filePath)) Write(document, stream, pageRange);
        }

        public void Export(SectionDocument document, Stream stream)
        {
            Write(document, stream, null);
        }

        static void Write(SectionDocument document, Stream stream, string pageRange)
        {
            Fonts.Install();
            var pdf = new PdfDocument();
            var images = new Dictionary<Image, XImage>();
            foreach (Page page in PageRange.Select(document, pageRange))
            {
                PdfPage p = pdf.AddPage();
                p.Width = XUnit.FromInch(page.Width);
                p.Height = XUnit.FromInch(page.Height);
                using (XGraphics g = XGraphics.FromPdfPage(p))
                {
                    var painter = new PdfPainter(g, images);
                    foreach (PageItem item in page.Items) item.Draw(painter);
                }
            }
            if (pdf.PageCount == 0) pdf.AddPage();
            pdf.Save(stream, false);
        }
    }

    public enum ImageQuality { Highest }

    /// <summary>Finds the machine's TrueType fonts for PDFsharp (fontconfig's fc-match; DejaVu Sans when that fails).</summary>
    internal sealed class Fonts : IFontResolver
    {
        static readonly object installLock = new object();
        readonly Dictionary<string, byte[]> files = new Dictionary<string, byte[]>();

        internal static void Install()
        {
            lock (installLock)
            {
                if (Environment.OSVersion.Platform == PlatformID.Win32NT) GlobalFontSettings.UseWindowsFontsUnderWindows = true;
                else if (GlobalFontSettings.FontResolver == null) GlobalFontSettings.FontResolver = new Fonts();
            }
        }

        public FontResolverInfo ResolveTypeface(string familyName, bool bold, bool italic)
        {
            return new FontResolverInfo(familyName + (bold ? ":bold" : "") + (italic ? ":italic" : ""));
        }

        public byte[] GetFont(string faceName)
        {
            lock (files)
            {
                byte[] data;
                if (files.TryGetValue(faceName, out data)) return data;
                string file = "/usr/share/fonts/truetype/dejavu/DejaVuSans.ttf";
                try
                {
                    var info = new ProcessStartInfo("fc-match", "-f %{file} \"" + faceName.Replace("\"", "") + ":fontformat=TrueType\"") { RedirectStandardOutput = true, UseShellExecute = false };
                    using (Process process = Process.Start(info))
                    {
                        string found = process.StandardOutput.ReadToEnd().Trim();
                        process.WaitForExit();
                        if (File.Exists(found)) file = found;
                    }
                }
                catch (System.ComponentModel.Win32Exception) { }
                return files[faceName] = File.ReadAllBytes(file);
            }
        }
    }

    internal sealed class PdfPainter : Painter
    {
        readonly XGraphics g;
        readonly Dictionary<Image, XImage> images;

        internal PdfPainter(XGraphics g, Dictionary<Image, XImage> images)
        {
            this.g = g;
            this.images = images;
        }

        static double Pt(float inches) { return inches * 72.0; }

        static XColor ToX(Color c) { return XColor.FromArgb(c.A, c.R, c.G, c.B); }

        static XFont ToX(Font f)
        {
            var style = XFontStyleEx.Regular;
            if (f.Bold) style |= XFontStyleEx.Bold;
            if (f.Italic) style |= XFontStyleEx.Italic;
            if (f.Underline) style |= XFontStyleEx.Underline;
            return new XFont(f.FontFamily.Name, f.SizeInPoints, style);
        }

        XPen MakePen(Color color, float weight, LineStyle style)
        {
            var pen = new XPen(ToX(color), Pt(WeightInches(weight)));
            if (style == LineStyle.Dash) pen.DashStyle = XDashStyle.Dash;
            else if (style == LineStyle.Dot) pen.DashStyle = XDashStyle.Dot;
            return pen;
        }

        internal override void Line(Color color, float weight, LineStyle style, float x1, float y1, float x2, float y2)
        {
            g.DrawLine(MakePen(color, weight, style), Pt(x1), Pt(y1), Pt(x2), Pt(y2));
        }

        internal override void Box(Color fill, Color line, float weight, float x, float y, float w, float h, float radius)
        {
            XPen pen = line.A != 0 && weight > 0 ? MakePen(line, weight, LineStyle.Solid) : null;
            XBrush brush = fill.A != 0 ? new XSolidBrush(ToX(fill)) : null;
            if (pen == null && brush == null) return;
            var rect = new XRect(Pt(x), Pt(y), Pt(w), Pt(h));
            if (radius > 0) g.DrawRoundedRectangle(pen, brush, rect, new XSize(Pt(radius) * 2, Pt(radius) * 2));
            else g.DrawRectangle(pen, brush, rect);
        }

        internal override void Picture(Image image, float x, float y, float w, float h)
        {
            XImage xi;
            if (!images.TryGetValue(image, out xi))
            {
                var png = new MemoryStream();
                lock (image) image.Save(png, ImageFormat.Png);
                png.Position = 0;
                images[image] = xi = XImage.FromStream(png);
            }
            g.DrawImage(xi, Pt(x), Pt(y), Pt(w), Pt(h));
        }

        internal override void Text(string text, Font font, Color color, float x, float y)
        {
            if (text.Length > 0) g.DrawString(text, ToX(font), new XSolidBrush(ToX(color)), Pt(x), Pt(y), XStringFormats.TopLeft);
        }

        internal override float TextWidth(string text, Font font)
        {
            return (float)(g.MeasureString(text, ToX(font)).Width / 72.0);
        }

        internal override void Rotate(float degrees, float x, float y)
        {
            g.Save();
            g.RotateAtTransform(degrees, new XPoint(Pt(x), Pt(y)));
        }

        internal override void Unrotate()
        {
            g.Restore();
        }
    }
}

namespace GrapeCity.ActiveReports.Export.Word.Section
{
    /// <summary>Writes the pages' texts as RTF, a line per row of the page, a page break per page.</summary>
    public class RtfExport
    {
        public void Export(SectionDocument document, string filePath)
        {
            var rtf = new StringBuilder("{\\rtf1\\ansi\\deff0{\\fonttbl{\\f0 Arial;}}\\fs20\n");
            List<List<List<string>>> pages = PageRange.Rows(document);
            for (int p = 0; p < pages.Count; p++)
            {
                if (p > 0) rtf.Append("\\page\n");
                foreach (List<string> row in pages[p]) rtf.Append(Escape(string.Join("\t", row))).Append("\\par\n");
            }
            File.WriteAllText(filePath, rtf.Append('}').ToString(), Encoding.ASCII);
        }

        static string Escape(string text)
        {
            string rtf = Engine.TextToRtf(text);
            return rtf.Substring("{\\rtf1\\ansi ".Length, rtf.Length - "{\\rtf1\\ansi ".Length - 1).Replace("\t", "\\tab ");
        }
    }
}

namespace GrapeCity.ActiveReports.Export.Excel.Section
{
    /// <summary>Writes the pages' texts as a spreadsheet table (HTML), a row per row of the page.</summary>
    public class XlsExport
    {
        public void Export(SectionDocument document, string filePath)
        {
            var html = new StringBuilder("<html><head><meta charset=\"utf-8\"></head><body><table>\n");
            foreach (List<List<string>> page in PageRange.Rows(document))
                foreach (List<string> row in page)
                    html.Append("<tr>").Append(string.Concat(row.Select(cell => "<td>" + WebUtility.HtmlEncode(cell) + "</td>"))).Append("</tr>\n");
            File.WriteAllText(filePath, html.Append("</table></body></html>\n").ToString(), new UTF8Encoding(false));
        }
    }
}

namespace GrapeCity.ActiveReports.Export.Text
{
    // Only named in a using line of the program.
    internal static class NamespacePlaceholder { }
}

namespace GrapeCity.ActiveReports.Export.Pdf
{
    // Only named in a using line of the program.
    internal static class NamespacePlaceholder { }
}

namespace GrapeCity.ActiveReports
{
    internal static class PageRange
    {
        /// <summary>The pages a range names ("5-7", "1-2,3-4,"), in its order; all pages without one.</summary>
        internal static IEnumerable<Page> Select(SectionDocument document, string range)
        {
            if (string.IsNullOrWhiteSpace(range)) return document.List;
            var pages = new List<Page>();
            foreach (string part in range.Split(',').Select(p => p.Trim()).Where(p => p.Length > 0))
            {
                string[] ends = part.Split('-');
                int from = int.Parse(ends[0]), to = ends.Length > 1 ? int.Parse(ends[1]) : from;
                for (int n = from; n <= to; n++) if (n >= 1 && n <= document.List.Count) pages.Add(document.List[n - 1]);
            }
            return pages;
        }

        /// <summary>The texts of each page, by rows (top to bottom), each row's texts left to right.</summary>
        internal static List<List<List<string>>> Rows(SectionDocument document)
        {
            return document.List.Select(page => page.Items
                .Where(i => i.Kind == ItemKind.Text && i.Lines != null)
                .SelectMany(i => i.Lines.Select((line, n) => new { Y = i.Y + n * Engine.LineHeight(i.Font), i.X, Text = line }))
                .Where(t => t.Text.Trim().Length > 0)
                .GroupBy(t => (int)Math.Round(t.Y * 20))
                .OrderBy(row => row.Key)
                .Select(row => row.OrderBy(t => t.X).Select(t => t.Text).ToList())
                .ToList()).ToList();
        }
    }
}
