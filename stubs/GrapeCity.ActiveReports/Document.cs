// Stand-in for the report engine's document model (GrapeCity.ActiveReports.Document): the pages a run made, their drawing and the printer they go to.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Linq;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;

namespace GrapeCity.ActiveReports.Document
{
    public class SectionDocument : IDisposable
    {
        internal readonly List<Page> List = new List<Page>();

        public SectionDocument()
        {
            Pages = new PagesCollection(List);
        }

        public PagesCollection Pages { get; }
        public GrapeCity.ActiveReports.Extensibility.Printing.Printer Printer { get; } = new GrapeCity.ActiveReports.Extensibility.Printing.Printer();

        /// <summary>Goes back to the named printer's own settings.</summary>
        public void ResetPrinter()
        {
            Printer.Reset();
        }

        public void Dispose()
        {
            List.Clear();
        }
    }

    public class PagesCollection : IEnumerable<Page>
    {
        readonly List<Page> pages;

        internal PagesCollection(List<Page> pages)
        {
            this.pages = pages;
        }

        public Page this[int index] { get { return pages[index]; } }
        public int Count { get { return pages.Count; } }

        public PagesCollection GetRange(int index, int count)
        {
            return new PagesCollection(pages.GetRange(index, count));
        }

        public IEnumerator<Page> GetEnumerator() { return pages.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return pages.GetEnumerator(); }
    }
}

namespace GrapeCity.ActiveReports.Document.Section
{
    /// <summary>Page margins in inches; by default a quarter inch, so that the widest report still fits A4.</summary>
    public class Margins
    {
        public float Top { get; set; } = 0.25f;
        public float Bottom { get; set; } = 0.25f;
        public float Left { get; set; } = 0.25f;
        public float Right { get; set; } = 0.25f;
    }

    /// <summary>One page of a run: what its sections drew, in inches from the paper's top left corner.</summary>
    public class Page
    {
        internal readonly List<PageItem> Items = new List<PageItem>();
        /// <summary>Which run of each group (by level) the page belongs to, for page numbers per group.</summary>
        internal int[] GroupRuns;

        internal Page(float width, float height, Margins margins)
        {
            Width = width;
            Height = height;
            Margins = new Margins { Top = margins.Top, Bottom = margins.Bottom, Left = margins.Left, Right = margins.Right };
        }

        public Margins Margins { get; }
        public float Width { get; }
        public float Height { get; }
        public Font Font { get; set; } = new Font("Arial", 10f);
        public TextAlignment TextAlignment { get; set; }
        public VerticalTextAlignment VerticalTextAlignment { get; set; }
        /// <summary>In tenths of a degree, counter-clockwise.</summary>
        public int TextAngle { get; set; }

        /// <summary>Draws the page into bounds (inches) of the graphics.</summary>
        public void Draw(Graphics g, RectangleF bounds)
        {
            if (SystemPrinter.Keep(g, p => Draw(p, bounds, true))) return;
            Draw(g, bounds, false);
        }

        /// <summary>In pixels, or in points on a printer's page: libgdiplus places text and sizes pens right only in those.</summary>
        void Draw(Graphics g, RectangleF bounds, bool printer)
        {
            GraphicsState state = g.Save();
            g.PageUnit = printer ? GraphicsUnit.Point : GraphicsUnit.Pixel;
            g.PageScale = 1f;
            float kx = printer ? 72f : g.DpiX, ky = printer ? 72f : g.DpiY;
            g.TranslateTransform(bounds.X * kx, bounds.Y * ky);
            if (Width > 0 && Height > 0) g.ScaleTransform(bounds.Width / Width, bounds.Height / Height);
            var painter = new GdiPainter(g, kx, ky);
            foreach (PageItem item in Items) item.Draw(painter);
            g.Restore(state);
        }

        public void DrawText(string text, float x, float y, float width, float height)
        {
            var item = PageItem.Text(x, y, width, height, Font, Color.Black, TextAlignment, VerticalTextAlignment);
            item.Angle = TextAngle;
            item.Lines = Engine.Wrap(text, Font, TextAngle == 0 ? width : height, true);
            Items.Add(item);
        }

        public void DrawLine(float x1, float y1, float x2, float y2)
        {
            Items.Add(PageItem.Line(x1, y1, x2, y2, Color.Black, 1f, LineStyle.Solid, false));
        }
    }

    public enum PageOrientation { Portrait, Landscape }
    public enum VerticalTextAlignment { Top, Middle, Bottom }
    public enum TextAlignment { Left, Right, Center }
}

namespace GrapeCity.ActiveReports.Extensibility.Printing
{
    /// <summary>The printer a document is meant for: name, paper and orientation. A name that is no installed printer keeps the default printer's settings.</summary>
    public class Printer
    {
        string name;
        PrinterSettings settings;

        public string PrinterName { get { return name ?? PrinterSettings.PrinterName; } set { name = value; settings = null; } }
        /// <summary>When set, the paper of reports that take the printer's paper.</summary>
        public PaperSize PaperSize { get; set; }
        public bool Landscape { get; set; }

        public PrinterSettings PrinterSettings
        {
            get
            {
                if (settings != null) return settings;
                settings = new PrinterSettings();
                if (!string.IsNullOrEmpty(name) && PrinterSettings.InstalledPrinters.Cast<string>().Contains(name)) settings.PrinterName = name;
                return settings;
            }
        }

        public System.Drawing.Printing.PageSettings DefaultPageSettings { get { return PrinterSettings.DefaultPageSettings; } }

        internal void Reset()
        {
            settings = null;
        }
    }
}

namespace GrapeCity.ActiveReports.Extensibility.Document
{
    // Only named in using lines of the reports.
    internal static class NamespacePlaceholder { }
}

namespace GrapeCity.ActiveReports
{
    internal enum ItemKind { Text, Line, Box, Picture }

    /// <summary>One thing drawn on a page (inches); a line goes from (X, Y) to (X + W, Y + H).</summary>
    internal sealed class PageItem
    {
        internal ItemKind Kind;
        internal float X, Y, W, H;
        internal List<string> Lines;
        internal Font Font;
        internal Color Color = Color.Black;
        internal Color Fill = Color.Empty;
        internal float Weight = 1f;
        internal LineStyle Dash;
        internal bool Anchor;
        internal float Radius;
        internal TextAlignment Align;
        internal VerticalTextAlignment VAlign;
        internal int Angle;
        internal Image Image;
        /// <summary>A page number text still to fill in, and the group level it counts in (-1: the whole document).</summary>
        internal string Template;
        internal int GroupLevel = -1;

        internal static PageItem Text(float x, float y, float w, float h, Font font, Color color, TextAlignment align, VerticalTextAlignment valign)
        {
            return new PageItem { Kind = ItemKind.Text, X = x, Y = y, W = w, H = h, Font = font, Color = color, Align = align, VAlign = valign };
        }

        internal static PageItem Line(float x1, float y1, float x2, float y2, Color color, float weight, LineStyle style, bool anchor)
        {
            return new PageItem { Kind = ItemKind.Line, X = x1, Y = y1, W = x2 - x1, H = y2 - y1, Color = color, Weight = weight, Dash = style, Anchor = anchor };
        }

        internal static PageItem Box(float x, float y, float w, float h, Color fill, Color line, float weight, float radius)
        {
            return new PageItem { Kind = ItemKind.Box, X = x, Y = y, W = w, H = h, Fill = fill, Color = line, Weight = weight, Radius = radius };
        }

        internal static PageItem Picture(Image image, float x, float y, float w, float h)
        {
            return new PageItem { Kind = ItemKind.Picture, X = x, Y = y, W = w, H = h, Image = image };
        }

        internal PageItem Moved(float dx, float dy)
        {
            var copy = (PageItem)MemberwiseClone();
            copy.X += dx;
            copy.Y += dy;
            return copy;
        }

        internal void Draw(Painter p)
        {
            switch (Kind)
            {
                case ItemKind.Line:
                    p.Line(Color, Weight, Dash, X, Y, X + W, Y + H);
                    break;
                case ItemKind.Box:
                    p.Box(Fill, Color, Weight, X, Y, W, H, Radius);
                    break;
                case ItemKind.Picture:
                    p.Picture(Image, X, Y, W, H);
                    break;
                case ItemKind.Text:
                    if (Lines == null || Lines.Count == 0) break;
                    // Turned text is laid out in a box standing on the bottom left corner; the alignments
                    // keep to the page: the vertical one places the lines along the box, the other stacks them.
                    float x = X, y = Y, w = W, h = H;
                    TextAlignment align = Align;
                    VerticalTextAlignment valign = VAlign;
                    if (Angle != 0)
                    {
                        p.Rotate(-Angle / 10f, X, Y + H);
                        y = Y + H; w = H; h = W;
                        align = VAlign == VerticalTextAlignment.Middle ? TextAlignment.Center : VAlign == VerticalTextAlignment.Top ? TextAlignment.Right : TextAlignment.Left;
                        valign = Align == TextAlignment.Center ? VerticalTextAlignment.Middle : Align == TextAlignment.Right ? VerticalTextAlignment.Bottom : VerticalTextAlignment.Top;
                    }
                    float lh = Engine.LineHeight(Font), total = Lines.Count * lh;
                    float top = valign == VerticalTextAlignment.Middle ? y + (h - total) / 2 : valign == VerticalTextAlignment.Bottom ? y + h - total : y;
                    for (int i = 0; i < Lines.Count; i++)
                    {
                        float lw = align == TextAlignment.Left ? 0 : p.TextWidth(Lines[i], Font);
                        float lx = align == TextAlignment.Right ? x + w - lw : align == TextAlignment.Center ? x + (w - lw) / 2 : x;
                        p.Text(Lines[i], Font, Color, lx, top + i * lh);
                    }
                    if (Angle != 0) p.Unrotate();
                    break;
            }
        }
    }

    /// <summary>Draws page items on a surface; all values in inches.</summary>
    internal abstract class Painter
    {
        internal abstract void Line(Color color, float weight, LineStyle style, float x1, float y1, float x2, float y2);
        internal abstract void Box(Color fill, Color line, float weight, float x, float y, float w, float h, float radius);
        internal abstract void Picture(Image image, float x, float y, float w, float h);
        internal abstract void Text(string text, Font font, Color color, float x, float y);
        internal abstract float TextWidth(string text, Font font);
        internal abstract void Rotate(float degrees, float x, float y);
        internal abstract void Unrotate();

        /// <summary>Line weights count in screen pixels (1/96 inch).</summary>
        internal static float WeightInches(float weight) { return Math.Max(weight, 0.5f) / 96f; }
    }

    /// <summary>Draws in kx, ky units per inch of the graphics: pixels (System.Drawing under Mono measures and places text in pixels only), points on a printer's page.</summary>
    internal sealed class GdiPainter : Painter
    {
        readonly Graphics g;
        readonly float kx, ky;
        readonly Stack<GraphicsState> states = new Stack<GraphicsState>();

        internal GdiPainter(Graphics g, float kx, float ky)
        {
            this.g = g;
            this.kx = kx;
            this.ky = ky;
        }

        Pen MakePen(Color color, float weight, LineStyle style)
        {
            var pen = new Pen(color, WeightInches(weight) * kx);
            if (style == LineStyle.Dash) pen.DashStyle = DashStyle.Dash;
            else if (style == LineStyle.Dot) pen.DashStyle = DashStyle.Dot;
            return pen;
        }

        internal override void Line(Color color, float weight, LineStyle style, float x1, float y1, float x2, float y2)
        {
            using (Pen pen = MakePen(color, weight, style)) g.DrawLine(pen, x1 * kx, y1 * ky, x2 * kx, y2 * ky);
        }

        internal override void Box(Color fill, Color line, float weight, float x, float y, float w, float h, float radius)
        {
            x *= kx; y *= ky; w *= kx; h *= ky; radius *= kx;
            using (var path = new GraphicsPath())
            {
                if (radius > 0)
                {
                    float d = Math.Min(2 * radius, Math.Min(w, h));
                    path.AddArc(x, y, d, d, 180, 90);
                    path.AddArc(x + w - d, y, d, d, 270, 90);
                    path.AddArc(x + w - d, y + h - d, d, d, 0, 90);
                    path.AddArc(x, y + h - d, d, d, 90, 90);
                    path.CloseFigure();
                }
                else path.AddRectangle(new RectangleF(x, y, w, h));
                if (fill.A != 0) using (var brush = new SolidBrush(fill)) g.FillPath(brush, path);
                if (line.A != 0 && weight > 0) using (Pen pen = MakePen(line, weight, LineStyle.Solid)) g.DrawPath(pen, path);
            }
        }

        internal override void Picture(Image image, float x, float y, float w, float h)
        {
            g.DrawImage(image, x * kx, y * ky, w * kx, h * ky);
        }

        internal override void Text(string text, Font font, Color color, float x, float y)
        {
            using (var brush = new SolidBrush(color)) g.DrawString(text, font, brush, x * kx, y * ky, StringFormat.GenericTypographic);
        }

        internal override float TextWidth(string text, Font font)
        {
            return g.MeasureString(text, font, PointF.Empty, StringFormat.GenericTypographic).Width / kx;
        }

        internal override void Rotate(float degrees, float x, float y)
        {
            states.Push(g.Save());
            g.TranslateTransform(x * kx, y * ky);
            g.RotateTransform(degrees);
            g.TranslateTransform(-x * kx, -y * ky);
        }

        internal override void Unrotate()
        {
            g.Restore(states.Pop());
        }
    }
}
