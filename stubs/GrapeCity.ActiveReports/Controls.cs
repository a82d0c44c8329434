// Stand-in for the report engine's section and control model (GrapeCity.ActiveReports.SectionReportModel): sections, controls and their drawing.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using GrapeCity.ActiveReports.Document.Section;

namespace GrapeCity.ActiveReports.SectionReportModel
{
    public abstract class ARControl : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }

        public string Name { get; set; }
        public virtual float Left { get; set; }
        public virtual float Top { get; set; }
        public virtual float Width { get; set; }
        public virtual float Height { get; set; }
        public PointF Location { get { return new PointF(Left, Top); } set { Left = value.X; Top = value.Y; } }
        public SizeF Size { get { return new SizeF(Width, Height); } set { Width = value.Width; Height = value.Height; } }
        public bool Visible { get; set; } = true;
        public object Tag { get; set; }
        public string DataField { get; set; }

        /// <summary>Takes the value of DataField from the report's fields (before the section's Format); a name that is no field leaves the control as it is.</summary>
        internal virtual void Bind(Engine e) { }

        /// <summary>Adds the control's drawing, relative to the section, and returns its height after growing.</summary>
        internal abstract float Render(Engine e, List<PageItem> items, bool runSubReports);
    }

    public class Border
    {
        public BorderLineStyle TopStyle { get; set; }
        public BorderLineStyle BottomStyle { get; set; }
        public BorderLineStyle LeftStyle { get; set; }
        public BorderLineStyle RightStyle { get; set; }
        public Color TopColor { get; set; } = Color.Black;
        public Color BottomColor { get; set; } = Color.Black;
        public Color LeftColor { get; set; } = Color.Black;
        public Color RightColor { get; set; } = Color.Black;
    }

    public class TextBox : ARControl
    {
        object value;
        string text;
        Font font;
        TextAlignment? alignment;
        VerticalTextAlignment? verticalAlignment;

        public Border Border { get; } = new Border();
        public TextAlignment Alignment { get { return alignment ?? Css.Align(Style); } set { alignment = value; } }
        public VerticalTextAlignment VerticalAlignment { get { return verticalAlignment ?? Css.VAlign(Style); } set { verticalAlignment = value; } }
        public bool CanGrow { get; set; } = true;
        public bool CanShrink { get; set; }
        public bool MultiLine { get; set; } = true;
        public bool ShrinkToFit { get; set; }
        public bool CountNullValues { get; set; }
        public string DistinctField { get; set; }
        public Font Font { get { return font ?? Css.Font(Style, null); } set { font = value; } }
        public string OutputFormat { get; set; }
        public string Style { get; set; }
        public SummaryFunc SummaryFunc { get; set; }
        public string SummaryGroup { get; set; }
        public SummaryRunning SummaryRunning { get; set; }
        public SummaryType SummaryType { get; set; }

        /// <summary>Setting the text sets the value to it; setting the value sets the text to it, formatted.</summary>
        public string Text { get { return text; } set { text = value; this.value = value; } }
        public object Value { get { return value; } set { this.value = value; text = Engine.Format(value, OutputFormat); } }

        internal override void Bind(Engine e)
        {
            if (SummaryType == SummaryType.GrandTotal || SummaryType == SummaryType.SubTotal) Value = e.Summary(this);
            else if (SummaryType == SummaryType.None && e.Bound(DataField)) Value = e.Eval(DataField);
        }

        internal override float Render(Engine e, List<PageItem> items, bool runSubReports)
        {
            return e.RenderText(items, this, text, Style, font, alignment, verticalAlignment, Border, CanGrow, CanShrink, MultiLine, ShrinkToFit);
        }
    }

    public class Label : ARControl
    {
        public Border Border { get; } = new Border();
        public string HyperLink { get; set; }
        public bool MultiLine { get; set; } = true;
        public bool ShrinkToFit { get; set; }
        public string Style { get; set; }
        public string Text { get; set; }

        internal override void Bind(Engine e)
        {
            if (e.Bound(DataField)) Text = Engine.Format(e.Eval(DataField), null);
        }

        internal override float Render(Engine e, List<PageItem> items, bool runSubReports)
        {
            return e.RenderText(items, this, Text, Style, null, null, null, Border, false, false, MultiLine, ShrinkToFit);
        }
    }

    public class Line : ARControl
    {
        public bool AnchorBottom { get; set; }
        public Color LineColor { get; set; } = Color.Black;
        public LineStyle LineStyle { get; set; }
        public float LineWeight { get; set; } = 1f;
        public float X1 { get; set; }
        public float X2 { get; set; }
        public float Y1 { get; set; }
        public float Y2 { get; set; }

        // The line's box follows its end points.
        public override float Left { get { return Math.Min(X1, X2); } set { float d = value - Left; X1 += d; X2 += d; } }
        public override float Top { get { return Math.Min(Y1, Y2); } set { float d = value - Top; Y1 += d; Y2 += d; } }
        public override float Width { get { return Math.Abs(X2 - X1); } set { if (X2 >= X1) X2 = X1 + value; else X1 = X2 + value; } }
        public override float Height { get { return Math.Abs(Y2 - Y1); } set { if (Y2 >= Y1) Y2 = Y1 + value; else Y1 = Y2 + value; } }

        internal override float Render(Engine e, List<PageItem> items, bool runSubReports)
        {
            items.Add(PageItem.Line(X1, Y1, X2, Y2, LineColor, LineWeight, LineStyle, AnchorBottom));
            return Height;
        }
    }

    public class CheckBox : ARControl
    {
        public bool Checked { get; set; }
        public string Style { get; set; }
        public string Text { get; set; }

        internal override void Bind(Engine e)
        {
            if (e.Bound(DataField)) Checked = Engine.ToBool(e.Eval(DataField));
        }

        internal override float Render(Engine e, List<PageItem> items, bool runSubReports)
        {
            float box = Math.Min(0.13f, Height);
            float y = Top + (Height - box) / 2;
            items.Add(PageItem.Box(Left, y, box, box, Color.Empty, Color.Black, 1f, 0f));
            if (Checked)
            {
                items.Add(PageItem.Line(Left, y, Left + box, y + box, Color.Black, 1f, LineStyle.Solid, false));
                items.Add(PageItem.Line(Left, y + box, Left + box, y, Color.Black, 1f, LineStyle.Solid, false));
            }
            var text = new List<PageItem>();
            float h = e.RenderText(text, this, Text, Style, null, null, null, null, false, false, true, false);
            foreach (PageItem t in text) { t.X += box + 0.05f; t.W -= box + 0.05f; items.Add(t); }
            return h;
        }
    }

    public class Shape : ARControl
    {
        public Color BackColor { get; set; } = Color.Transparent;
        public Color LineColor { get; set; } = Color.Black;
        public float LineWeight { get; set; } = 1f;
        public GrapeCity.ActiveReports.Controls.CornersRadius RoundingRadius { get; set; }
        public ShapeType Style { get; set; }

        internal override float Render(Engine e, List<PageItem> items, bool runSubReports)
        {
            float radius = Style == ShapeType.RoundRect ? RoundingRadius.Radius / 72f : 0f;
            items.Add(PageItem.Box(Left, Top, Width, Height, BackColor, LineColor, LineWeight, radius));
            return Height;
        }
    }

    public class Picture : ARControl
    {
        Stream imageData;

        public Color BackColor { get; set; } = Color.Transparent;
        public string HyperLink { get; set; }
        public Image Image { get; set; }
        /// <summary>Setting the stream loads the picture from it.</summary>
        public Stream ImageData { get { return imageData; } set { imageData = value; Image = value == null ? null : Image.FromStream(value); } }
        public Color LineColor { get; set; } = Color.Black;
        public float LineWeight { get; set; }
        public PictureAlignment PictureAlignment { get; set; }
        public SizeModes SizeMode { get; set; }

        internal override void Bind(Engine e)
        {
            if (e.Bound(DataField)) Image = Engine.ToImage(e.Eval(DataField));
        }

        internal override float Render(Engine e, List<PageItem> items, bool runSubReports)
        {
            if (BackColor.A != 0) items.Add(PageItem.Box(Left, Top, Width, Height, BackColor, Color.Empty, 0f, 0f));
            if (Image != null)
            {
                // Clip draws the picture at its own size; Stretch fills the box; Zoom fits it keeping its proportions.
                float w = Image.Width / Math.Max(1f, Image.HorizontalResolution), h = Image.Height / Math.Max(1f, Image.VerticalResolution);
                if (SizeMode == SizeModes.Stretch) { w = Width; h = Height; }
                else if (SizeMode == SizeModes.Zoom) { float f = Math.Min(Width / w, Height / h); w *= f; h *= f; }
                else { w = Math.Min(w, Width); h = Math.Min(h, Height); }
                items.Add(PageItem.Picture(Image, Left, Top, w, h));
            }
            if (LineWeight > 0) items.Add(PageItem.Box(Left, Top, Width, Height, Color.Empty, LineColor, LineWeight, 0f));
            return Height;
        }
    }

    public class SubReport : ARControl
    {
        public bool CanGrow { get; set; } = true;
        public bool CanShrink { get; set; }
        public bool CloseBorder { get; set; } = true;
        public GrapeCity.ActiveReports.SectionReport Report { get; set; }
        public string ReportName { get; set; }

        internal override float Render(Engine e, List<PageItem> items, bool runSubReports)
        {
            if (Report == null || Width <= 0 || !runSubReports) return Height;
            float height;
            foreach (PageItem item in new Engine(Report, e).RunBand(out height)) { item.X += Left; item.Y += Top; items.Add(item); }
            if (CanGrow && height > Height) return height;
            return CanShrink && height < Height ? height : Height;
        }
    }

    public class RichTextBox : ARControl
    {
        string rtf;
        string text;

        public bool AutoReplaceFields { get; set; }
        public bool CanShrink { get; set; }
        public Font Font { get; set; }
        public string MIMEType { get; set; }
        public string RTF { get { return rtf ?? Engine.TextToRtf(text); } set { rtf = value; text = null; } }
        public string Text { get { return text ?? Engine.RtfToText(rtf); } set { text = value; rtf = null; } }

        public void Clear()
        {
            rtf = null;
            text = "";
        }

        internal override void Bind(Engine e)
        {
            if (!e.Bound(DataField)) return;
            string s = Engine.Format(e.Eval(DataField), null);
            if (s.TrimStart().StartsWith("{\\rtf")) RTF = s; else Text = s;
        }

        internal override float Render(Engine e, List<PageItem> items, bool runSubReports)
        {
            string s = Text;
            if (AutoReplaceFields) s = e.ReplaceFields(s);
            return e.RenderText(items, this, s, null, Font, null, null, null, true, CanShrink, true, false);
        }
    }

    public class ReportInfo : ARControl
    {
        public bool CanShrink { get; set; }
        public string FormatString { get; set; }
        public string Style { get; set; }
        public string SummaryGroup { get; set; }
        public SummaryRunning SummaryRunning { get; set; }

        internal override float Render(Engine e, List<PageItem> items, bool runSubReports)
        {
            // The page numbers are known only when the report is done: the text is kept as a template until then.
            var text = new List<PageItem>();
            float h = e.RenderText(text, this, FormatString, Style, null, null, null, null, false, false, true, false);
            foreach (PageItem t in text)
            {
                t.Template = FormatString ?? "";
                t.GroupLevel = SummaryRunning == SummaryRunning.Group ? e.GroupLevel(SummaryGroup) : -1;
                items.Add(t);
            }
            return h;
        }
    }

    public class QRCodeOptions
    {
        public System.Text.Encoding Encoding { get; set; }
    }

    /// <summary>Drawn as its text in a frame; no bar pattern.</summary>
    public class Barcode : ARControl
    {
        public QRCodeOptions QRCode { get; } = new QRCodeOptions();
        public bool CheckSumEnabled { get; set; }
        public Font Font { get; set; }
        public float QuietZoneBottom { get; set; }
        public float QuietZoneLeft { get; set; }
        public float QuietZoneRight { get; set; }
        public float QuietZoneTop { get; set; }
        public BarCodeStyle Style { get; set; }
        public string Text { get; set; }

        internal override void Bind(Engine e)
        {
            if (e.Bound(DataField)) Text = Engine.Format(e.Eval(DataField), null);
        }

        internal override float Render(Engine e, List<PageItem> items, bool runSubReports)
        {
            items.Add(PageItem.Box(Left, Top, Width, Height, Color.Empty, Color.Black, 1f, 0f));
            e.RenderText(items, this, Text, "text-align: center; vertical-align: middle", Font, null, null, null, false, false, true, true);
            return Height;
        }
    }

    /// <summary>A line from its section to the section's partner (a group header's footer), drawn by the engine.</summary>
    public class CrossSectionLine : ARControl
    {
        public float Bottom { get; set; }
        public float LineWeight { get; set; } = 1f;

        internal override float Render(Engine e, List<PageItem> items, bool runSubReports) { return 0f; }
    }

    /// <summary>A frame from its section to the section's partner (a group header's footer), drawn by the engine.</summary>
    public class CrossSectionBox : ARControl
    {
        public float Bottom { get; set; }
        public float Right { get; set; }
        public float LineWeight { get; set; } = 1f;
        public GrapeCity.ActiveReports.Controls.CornersRadius Radius { get; set; }

        internal override float Render(Engine e, List<PageItem> items, bool runSubReports) { return 0f; }
    }

    public class ControlCollection
    {
        internal readonly List<ARControl> List = new List<ARControl>();

        public void AddRange(ARControl[] controls)
        {
            List.AddRange(controls);
        }
    }

    public abstract class Section : Component, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }

        public ControlCollection Controls { get; } = new ControlCollection();
        public string Name { get; set; }
        public float Height { get; set; }
        public bool Visible { get; set; } = true;
        public bool CanGrow { get; set; } = true;
        public bool CanShrink { get; set; }
        public bool KeepTogether { get; set; }
        public NewPage NewPage { get; set; }
        public NewColumn NewColumn { get; set; }

        public event EventHandler Format;
        public event EventHandler BeforePrint;

        internal void OnFormat() { Format?.Invoke(this, EventArgs.Empty); }
        internal void OnBeforePrint() { BeforePrint?.Invoke(this, EventArgs.Empty); }
    }

    public class Detail : Section { }

    public class GroupHeader : Section
    {
        public string DataField { get; set; }
        public RepeatStyle RepeatStyle { get; set; }
        public GroupKeepTogether GroupKeepTogether { get; set; }
        public bool ColumnGroupKeepTogether { get; set; }
    }

    public class GroupFooter : Section
    {
        public bool PrintAtBottom { get; set; }
    }

    public class PageHeader : Section { }
    public class PageFooter : Section { }
    public class ReportHeader : Section { }
    public class ReportFooter : Section { }

    public enum SummaryType { None, GrandTotal, SubTotal, PageCount }
    public enum SummaryRunning { None, Group, All }
    public enum SummaryFunc { Sum, Count, Var, VarP }
    public enum SizeModes { Clip, Stretch, Zoom }
    public enum RepeatStyle { None, OnPage, OnColumn, OnPageIncludeNoDetail }
    public enum ShapeType { Rectangle, RoundRect }
    public enum NewPage { None, Before, After }
    public enum NewColumn { None, After }
    public enum GroupKeepTogether { None, FirstDetail, All }
    public enum PictureAlignment { TopLeft }
    public enum LineStyle { Solid, Dash, Dot }
    public enum BarCodeStyle { None, Code39 }
}

namespace GrapeCity.ActiveReports.Controls
{
    /// <summary>Corner radius of a rounded frame, in points.</summary>
    public struct CornersRadius
    {
        internal readonly float Radius;

        public CornersRadius(float radius) { Radius = radius; }

        public CornersRadius(float? topLeft, float? topRight, float? bottomRight, float? bottomLeft) { Radius = topLeft ?? 0f; }

        public static implicit operator CornersRadius(float radius) { return new CornersRadius(radius); }
    }
}

namespace GrapeCity.ActiveReports.Data
{
    /// <summary>Holds a connection string and a query; a report with it as data source and no rows of its own has none.</summary>
    public class OleDBDataSource
    {
        public string ConnectionString { get; set; }
        public string SQL { get; set; }
    }
}
