// Stand-in for the report engine's runner: fires a section report's events over its data, binds fields and lays the sections out on pages.
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;

namespace GrapeCity.ActiveReports
{
    /// <summary>
    /// One run of a report. Order: ReportStart, DataInitialize, then per record FetchData (bound fields
    /// already filled from the data source's row; once more with EOF set after the last row of a table),
    /// group footers of the groups that end (with the last record's field values), group headers of the
    /// groups that begin, the detail; each section gets Format, then BeforePrint once its page is known.
    /// Pages: PageStart, page header, repeated group headers, body, page footer, PageEnd. Then ReportEnd.
    /// A report run as a sub-report makes one band (no pages, no page header or footer).
    /// </summary>
    internal sealed class Engine
    {
        sealed class Sum { internal int Level; internal decimal Total; internal int Count; internal List<double> Values = new List<double>(); }
        sealed class Cross { internal ARControl Control; internal Section Closer; internal float Start; }

        static readonly object NoKey = new object();

        readonly SectionReport report;
        readonly Engine parent;
        readonly FieldCollection fields;
        PageHeader pageHeader;
        PageFooter pageFooter;
        ReportHeader reportHeader;
        ReportFooter reportFooter;
        Detail detail;
        readonly List<GroupHeader> headers = new List<GroupHeader>();
        readonly List<GroupFooter> footers = new List<GroupFooter>();
        readonly Dictionary<Section, Section> partner = new Dictionary<Section, Section>();
        readonly Dictionary<TextBox, Sum> sums = new Dictionary<TextBox, Sum>();
        readonly List<Cross> crosses = new List<Cross>();

        object source = NoKey;
        List<DataRow> rows;
        IDataReader reader;
        int next;
        object[] keys;
        int[] runs;
        int repeatDepth;

        List<PageItem> band;
        Page page;
        float y, pageWidth, pageHeight;
        bool hasBody, breakPending;
        Margins margins;
        readonly Dictionary<string, int> pagesInRun = new Dictionary<string, int>();

        internal Engine(SectionReport report, Engine parent)
        {
            this.report = report;
            this.parent = parent;
            fields = report.Fields;
        }

        internal void RunPages()
        {
            report.Document.List.Clear();
            Start();
            PageSettings settings = report.PageSettings;
            margins = settings.Margins;
            float w = 8.27f, h = 11.69f;
            var paper = report.Document.Printer.PaperSize;
            if (!settings.DefaultPaperSize) { w = settings.PaperWidth; h = settings.PaperHeight; }
            else if (paper != null) { w = paper.Width / 100f; h = paper.Height / 100f; }
            bool landscape = settings.Orientation == PageOrientation.Landscape;
            if (landscape != (w > h)) { float t = w; w = h; h = t; }
            report.Document.Printer.Landscape = landscape;
            pageWidth = w;
            pageHeight = h;
            Body();
            if (page == null && report.Document.List.Count == 0) StartPage();
            FinishPage();
            crosses.Clear();
            FillPageNumbers();
            report.OnReportEnd();
        }

        internal List<PageItem> RunBand(out float height)
        {
            band = new List<PageItem>();
            Start();
            report.PageNumber = Root.report.PageNumber;
            Body();
            height = y;
            report.OnReportEnd();
            return band;
        }

        Engine Root { get { return parent == null ? this : parent.Root; } }

        void Start()
        {
            var after = new List<GroupFooter>();
            foreach (Section s in report.Sections.List)
            {
                if (s is PageHeader) pageHeader = (PageHeader)s;
                else if (s is PageFooter) pageFooter = (PageFooter)s;
                else if (s is ReportHeader) reportHeader = (ReportHeader)s;
                else if (s is ReportFooter) reportFooter = (ReportFooter)s;
                else if (s is Detail) detail = (Detail)s;
                else if (s is GroupHeader) headers.Add((GroupHeader)s);
                else if (s is GroupFooter) after.Add((GroupFooter)s);
            }
            // Footers follow the detail innermost first: the first footer closes the last header.
            for (int i = 0; i < headers.Count; i++)
            {
                int j = headers.Count - 1 - i;
                footers.Add(j < after.Count ? after[j] : null);
                if (j < after.Count) partner[headers[i]] = after[j];
            }
            if (pageHeader != null && pageFooter != null) partner[pageHeader] = pageFooter;
            if (reportHeader != null && reportFooter != null) partner[reportHeader] = reportFooter;
            keys = Enumerable.Repeat(NoKey, headers.Count).ToArray();
            runs = new int[headers.Count];

            report.PageNumber = 0;
            BindSource();
            report.OnReportStart();
            BindSource();
            report.OnDataInitialize();
            BindSource();

            foreach (Section s in report.Sections.List)
                foreach (TextBox t in s.Controls.List.OfType<TextBox>())
                    if (t.SummaryType == SummaryType.GrandTotal || t.SummaryType == SummaryType.SubTotal)
                    {
                        int level = t.SummaryType == SummaryType.SubTotal ? GroupLevel(t.SummaryGroup) : -1;
                        if (t.SummaryType == SummaryType.SubTotal && level < 0) level = headers.Count - 1;
                        sums[t] = new Sum { Level = level };
                    }
        }

        #region Data

        /// <summary>Makes a field per column of a new data source; a table's first row is loaded at once.</summary>
        void BindSource()
        {
            object ds = report.DataSource;
            if (ReferenceEquals(ds, source)) return;
            source = ds;
            rows = null;
            reader = null;
            next = 0;
            var view = ds as DataView;
            DataTable table = view != null ? view.Table : ds as DataTable;
            if (table != null)
            {
                rows = new List<DataRow>();
                if (view != null) foreach (DataRowView v in view) rows.Add(v.Row);
                else foreach (DataRow r in table.Rows) if (r.RowState != DataRowState.Deleted) rows.Add(r);
                foreach (DataColumn c in table.Columns) fields.Add(c.ColumnName);
                if (rows.Count > 0) Load(rows[0]);
            }
            else if ((reader = ds as IDataReader) != null)
            {
                for (int i = 0; i < reader.FieldCount; i++) fields.Add(reader.GetName(i));
            }
        }

        void Load(DataRow row)
        {
            foreach (DataColumn c in row.Table.Columns) fields[c.ColumnName].Value = row[c];
        }

        /// <summary>
        /// The next record. A table's rows are read by the engine; a data reader too, unless the report
        /// has a FetchData handler, which then reads on its own and clears EOF for each record it gives (a handler
        /// that never sets EOF gives one record). Without data and handler the report has one record.
        /// </summary>
        bool Fetch()
        {
            var args = new SectionReport.FetchEventArgs();
            if (rows != null)
            {
                bool eof = next >= rows.Count;
                if (!eof) Load(rows[next++]);
                args.EOF = eof;
                report.OnFetchData(args);
                return !eof && !args.EOF;
            }
            if (reader != null && !report.HasFetchData)
            {
                if (!reader.Read()) return false;
                for (int i = 0; i < reader.FieldCount; i++) fields[reader.GetName(i)].Value = reader.GetValue(i);
                return true;
            }
            if (report.HasFetchData)
            {
                args.EOF = true;
                args.Set = false;
                report.OnFetchData(args);
                return args.Set ? !args.EOF : next++ == 0;
            }
            return next++ == 0;
        }

        /// <summary>Whether a DataField names a field (or is an expression).</summary>
        internal bool Bound(string expr)
        {
            return !string.IsNullOrEmpty(expr) && (expr[0] == '=' || fields.Contains(expr));
        }

        /// <summary>The value of a DataField: a field's name, or "=" and an expression of fields, their members and "text" joined by +.</summary>
        internal object Eval(string expr)
        {
            if (string.IsNullOrEmpty(expr)) return null;
            if (expr[0] != '=')
            {
                Field f = fields[expr];
                return f == null ? null : f.Value;
            }
            List<string> terms = Split(expr.Substring(1), '+');
            if (terms.Count == 1) return Term(terms[0]);
            var sb = new StringBuilder();
            foreach (string t in terms) sb.Append(Format(Term(t), null));
            return sb.ToString();
        }

        object Term(string term)
        {
            term = term.Trim();
            if (term.StartsWith("\""))
                return term.Trim('"').Replace("\\n", "\n").Replace("\\r", "\r").Replace("\\t", "\t").Replace("\\\"", "\"");
            List<string> parts = Split(term, '.');
            for (int n = parts.Count; n > 0; n--)
            {
                string name = string.Join(".", parts.Take(n));
                if (!fields.Contains(name)) continue;
                object v = fields[name].Value;
                foreach (string member in parts.Skip(n)) v = Member(v, member.Trim());
                return v;
            }
            return null;
        }

        static object Member(object v, string member)
        {
            if (v == null || v is DBNull) return null;
            bool call = member.EndsWith("()");
            string name = call ? member.Substring(0, member.Length - 2) : member;
            if (call)
            {
                var method = v.GetType().GetMethod(name, Type.EmptyTypes);
                DateTime date;
                if (method == null && v is string && DateTime.TryParse((string)v, out date)) return Member(date, member);
                return method == null ? null : method.Invoke(v, null);
            }
            var property = v.GetType().GetProperty(name);
            return property == null ? null : property.GetValue(v, null);
        }

        static List<string> Split(string s, char separator)
        {
            var parts = new List<string>();
            int depth = 0, start = 0;
            bool quoted = false;
            for (int i = 0; i < s.Length; i++)
            {
                char c = s[i];
                if (c == '"' && (i == 0 || s[i - 1] != '\\')) quoted = !quoted;
                else if (!quoted && c == '(') depth++;
                else if (!quoted && c == ')') depth--;
                else if (!quoted && depth == 0 && c == separator) { parts.Add(s.Substring(start, i - start)); start = i + 1; }
            }
            parts.Add(s.Substring(start));
            return parts;
        }

        /// <summary>Puts field values into "[!Name]" marks of a text.</summary>
        internal string ReplaceFields(string text)
        {
            return Regex.Replace(text ?? "", @"\[!([^\]]+)\]", m => fields.Contains(m.Groups[1].Value) ? Format(fields[m.Groups[1].Value].Value, null) : m.Value);
        }

        internal static string Format(object value, string format)
        {
            if (value == null || value is DBNull) return "";
            var formattable = value as IFormattable;
            if (!string.IsNullOrEmpty(format) && formattable != null) return formattable.ToString(format, CultureInfo.CurrentCulture);
            return value.ToString();
        }

        internal static bool ToBool(object value)
        {
            if (value == null || value is DBNull) return false;
            if (value is bool) return (bool)value;
            var text = value as string;
            bool b;
            double d;
            if (text != null) return bool.TryParse(text, out b) ? b : double.TryParse(text, out d) && d != 0;
            try { return Convert.ToDouble(value, CultureInfo.InvariantCulture) != 0; }
            catch (InvalidCastException) { return false; }
        }

        internal static Image ToImage(object value)
        {
            if (value is Image) return (Image)value;
            var bytes = value as byte[];
            if (bytes == null || bytes.Length == 0) return null;
            try { return Image.FromStream(new MemoryStream(bytes)); }
            catch (ArgumentException) { return null; }
        }

        #endregion

        #region Groups and summaries

        /// <summary>The level of the group header of that name, or -1.</summary>
        internal int GroupLevel(string name)
        {
            return headers.FindIndex(h => string.Equals(h.Name, name, StringComparison.OrdinalIgnoreCase));
        }

        /// <summary>The group level that page numbers count in (only a report that makes pages has them).</summary>
        internal int PageGroupLevel(string name)
        {
            return parent == null ? GroupLevel(name) : -1;
        }

        /// <summary>Reads the group keys of the record and returns the outermost level that changed (headers.Count: none).</summary>
        int NewKeys()
        {
            int changed = headers.Count;
            for (int i = 0; i < headers.Count; i++)
            {
                object key = Eval(headers[i].DataField);
                if (key is DBNull) key = null;
                if (changed == headers.Count && !Equals(key, keys[i])) changed = i;
                keys[i] = key;
            }
            return changed;
        }

        void Body()
        {
            Place(reportHeader);
            Dictionary<string, object> last = null;
            while (Fetch())
            {
                int level = NewKeys();
                if (last != null && level < headers.Count)
                {
                    Dictionary<string, object> now = fields.Values();
                    fields.SetValues(last);
                    Close(level);
                    fields.SetValues(now);
                }
                Open(last == null ? 0 : level);
                foreach (KeyValuePair<TextBox, Sum> pair in sums) Add(pair.Value, Eval(pair.Key.DataField), pair.Key.CountNullValues);
                Place(detail);
                last = fields.Values();
            }
            if (last != null)
            {
                fields.SetValues(last);
                Close(0);
            }
            Place(reportFooter);
        }

        void Open(int level)
        {
            for (int i = level; i < headers.Count; i++)
            {
                runs[i]++;
                foreach (Sum s in sums.Values.Where(s => s.Level == i).ToList())
                {
                    s.Total = 0;
                    s.Count = 0;
                    s.Values.Clear();
                }
                repeatDepth = i;
                Place(headers[i]);
                repeatDepth = i + 1;
            }
        }

        void Close(int level)
        {
            for (int i = headers.Count - 1; i >= level; i--)
            {
                repeatDepth = i + 1;
                Place(footers[i]);
                repeatDepth = i;
            }
        }

        static void Add(Sum sum, object value, bool countNulls)
        {
            if (value == null || value is DBNull)
            {
                if (countNulls) sum.Count++;
                return;
            }
            sum.Count++;
            decimal d;
            if (value is string ? decimal.TryParse((string)value, out d) : TryDecimal(value, out d))
            {
                sum.Total += d;
                sum.Values.Add((double)d);
            }
        }

        static bool TryDecimal(object value, out decimal d)
        {
            try { d = Convert.ToDecimal(value, CultureInfo.InvariantCulture); return true; }
            catch (Exception e) when (e is InvalidCastException || e is FormatException || e is OverflowException) { d = 0; return false; }
        }

        /// <summary>The value of a summary text box so far.</summary>
        internal object Summary(TextBox box)
        {
            Sum s;
            if (!sums.TryGetValue(box, out s)) return null;
            switch (box.SummaryFunc)
            {
                case SummaryFunc.Count:
                    return s.Count;
                case SummaryFunc.Var:
                case SummaryFunc.VarP:
                    int n = s.Values.Count, d = box.SummaryFunc == SummaryFunc.Var ? n - 1 : n;
                    if (d <= 0) return 0d;
                    double mean = s.Values.Average();
                    return s.Values.Sum(v => (v - mean) * (v - mean)) / d;
                default:
                    return s.Total;
            }
        }

        #endregion

        #region Layout

        float BodyBottom()
        {
            return pageHeight - margins.Bottom - (pageFooter != null && pageFooter.Visible ? pageFooter.Height : 0f);
        }

        /// <summary>Lays out a body section: on the current page, or a new one when it does not fit.</summary>
        void Place(Section s, bool repeated = false)
        {
            if (s == null) return;
            foreach (ARControl c in s.Controls.List) c.Bind(this);
            s.OnFormat();
            if (!s.Visible) { CloseCrosses(s, y); return; }
            if (parent == null)
            {
                if (breakPending) { FinishPage(); breakPending = false; }
                if (page == null) StartPage();
                if (!repeated)
                {
                    if (s.NewPage == NewPage.Before && hasBody) BreakPage();
                    float need;
                    Render(s, false, out need);
                    var gh = s as GroupHeader;
                    if (gh != null && gh.GroupKeepTogether != GroupKeepTogether.None && detail != null) need += detail.Height;
                    if (y + need > BodyBottom() + 0.001f && hasBody) BreakPage();
                }
                SetPageValues(s);
            }
            s.OnBeforePrint();
            if (!s.Visible) { CloseCrosses(s, y); return; }
            float height;
            List<PageItem> items = Render(s, true, out height);
            if (parent == null && !repeated && y + height > BodyBottom() + 0.001f && hasBody) BreakPage();
            var gf = s as GroupFooter;
            if (parent == null && gf != null && gf.PrintAtBottom) y = Math.Max(y, BodyBottom() - height);
            float top = Put(items, height);
            if (!repeated) OpenCrosses(s, top);
            CloseCrosses(s, top);
            if (!repeated) hasBody = true;
            if (s.NewPage == NewPage.After && parent == null) breakPending = true;
        }

        /// <summary>Puts a section's drawing at the current position and returns its top; one taller than the room left goes on over the next pages.</summary>
        float Put(List<PageItem> items, float height)
        {
            float top = y;
            if (parent != null)
            {
                foreach (PageItem item in items) band.Add(item.Moved(0, y));
                y += height;
                return top;
            }
            float cut = 0;
            var left = items.OrderBy(i => i.Y).ToList();
            while (true)
            {
                float room = BodyBottom() - y, nextCut = float.MaxValue;
                foreach (PageItem item in left)
                    if (item.Y - cut > 0.001f && item.Y - cut + Math.Max(item.H, 0) > room) { nextCut = item.Y; break; }
                foreach (PageItem item in items)
                    if (left.Contains(item) && item.Y < nextCut) page.Items.Add(item.Moved(margins.Left, y - cut));
                left.RemoveAll(i => i.Y < nextCut);
                if (nextCut == float.MaxValue) break;
                BreakPage();
                cut = nextCut;
            }
            y += height - cut;
            return top;
        }

        /// <summary>Lays out the page header or footer at a fixed place; returns its height.</summary>
        float PlaceFixed(Section s, bool atBottom)
        {
            if (s == null) return 0f;
            foreach (ARControl c in s.Controls.List) c.Bind(this);
            s.OnFormat();
            if (!s.Visible) return 0f;
            SetPageValues(s);
            s.OnBeforePrint();
            float height;
            List<PageItem> items = Render(s, true, out height);
            float top = atBottom ? pageHeight - margins.Bottom - s.Height : margins.Top;
            foreach (PageItem item in items) page.Items.Add(item.Moved(margins.Left, top));
            OpenCrosses(s, top);
            CloseCrosses(s, top);
            return height;
        }

        void StartPage()
        {
            report.PageNumber++;
            page = new Page(pageWidth, pageHeight, margins) { GroupRuns = (int[])runs.Clone() };
            report.Document.List.Add(page);
            for (int i = 0; i < runs.Length; i++)
            {
                string key = i + ":" + runs[i];
                int n;
                pagesInRun.TryGetValue(key, out n);
                pagesInRun[key] = n + 1;
            }
            hasBody = false;
            report.OnPageStart();
            y = margins.Top + PlaceFixed(pageHeader, false);
            foreach (Cross c in crosses) c.Start = y;
            for (int i = 0; i < repeatDepth && i < headers.Count; i++)
                if (headers[i].RepeatStyle != RepeatStyle.None) Place(headers[i], true);
        }

        void FinishPage()
        {
            if (page == null) return;
            PlaceFixed(pageFooter, true);
            foreach (Cross c in crosses) DrawCross(c, y);
            report.OnPageEnd();
            page = null;
        }

        void BreakPage()
        {
            FinishPage();
            StartPage();
        }

        /// <summary>Page counts of the text boxes in the section: page number, or page within the run of its group.</summary>
        void SetPageValues(Section s)
        {
            foreach (TextBox t in s.Controls.List.OfType<TextBox>().Where(t => t.SummaryType == SummaryType.PageCount))
            {
                int level = t.SummaryRunning == SummaryRunning.Group ? GroupLevel(t.SummaryGroup) : -1, n;
                if (level < 0 || !pagesInRun.TryGetValue(level + ":" + runs[level], out n)) n = report.PageNumber;
                t.Value = Math.Max(1, n);
            }
        }

        void FillPageNumbers()
        {
            List<Page> pages = report.Document.List;
            for (int p = 0; p < pages.Count; p++)
                foreach (PageItem item in pages[p].Items.Where(i => i.Template != null))
                {
                    int number = p + 1, count = pages.Count;
                    if (item.GroupLevel >= 0)
                    {
                        int run = pages[p].GroupRuns[item.GroupLevel];
                        List<Page> same = pages.Where(x => x.GroupRuns[item.GroupLevel] == run).ToList();
                        number = same.IndexOf(pages[p]) + 1;
                        count = same.Count;
                    }
                    string text = item.Template.Replace("{PageNumber}", number.ToString()).Replace("{PageCount}", count.ToString());
                    item.Lines = text.Replace("\r\n", "\n").Split('\n').ToList();
                }
        }

        /// <summary>
        /// Draws a section's controls relative to its top left corner. A control that grows or shrinks
        /// moves the controls that start below it; the section grows to its content (CanGrow) or
        /// shrinks to it (CanShrink).
        /// </summary>
        List<PageItem> Render(Section s, bool runSubReports, out float height)
        {
            var items = new List<PageItem>();
            var placed = new List<Tuple<float, float>>();
            float bottom = 0;
            foreach (ARControl c in s.Controls.List.Where(c => c.Visible && !(c is CrossSectionLine || c is CrossSectionBox)).OrderBy(c => c.Top).ToList())
            {
                float shift = 0;
                foreach (Tuple<float, float> p in placed) if (p.Item1 <= c.Top + 0.001f) shift = Math.Max(shift, p.Item2);
                var own = new List<PageItem>();
                float h = c.Render(this, own, runSubReports);
                foreach (PageItem item in own) { item.Y += shift; items.Add(item); }
                placed.Add(Tuple.Create(c.Top + c.Height, shift + h - c.Height));
                bottom = Math.Max(bottom, c.Top + shift + h);
            }
            height = s.Height;
            if (s.CanGrow && bottom > height) height = bottom;
            if (s.CanShrink && bottom < height) height = bottom;
            foreach (PageItem item in items.Where(i => i.Anchor)) item.H = height - item.Y;
            return items;
        }

        void OpenCrosses(Section s, float top)
        {
            Section closer;
            if (!partner.TryGetValue(s, out closer)) closer = s;
            foreach (ARControl c in s.Controls.List.Where(c => c.Visible && (c is CrossSectionLine || c is CrossSectionBox)))
                crosses.Add(new Cross { Control = c, Closer = closer, Start = top + c.Top });
        }

        void CloseCrosses(Section s, float top)
        {
            foreach (Cross c in crosses.Where(c => c.Closer == s).ToList())
            {
                var line = c.Control as CrossSectionLine;
                DrawCross(c, top + (line != null ? line.Bottom : ((CrossSectionBox)c.Control).Bottom));
                crosses.Remove(c);
            }
        }

        void DrawCross(Cross c, float end)
        {
            float x = parent == null ? margins.Left : 0f;
            var line = c.Control as CrossSectionLine;
            var box = c.Control as CrossSectionBox;
            PageItem item = line != null
                ? PageItem.Line(x + line.Left, c.Start, x + line.Left, end, Color.Black, line.LineWeight, LineStyle.Solid, false)
                : PageItem.Box(x + box.Left, c.Start, box.Right - box.Left, end - c.Start, Color.Empty, Color.Black, box.LineWeight, box.Radius.Radius / 72f);
            if (parent != null) band.Add(item); else if (page != null) page.Items.Add(item);
        }

        #endregion

        #region Text

        static readonly object measureLock = new object();
        static Graphics measure;
        static readonly Dictionary<string, Font> fonts = new Dictionary<string, Font>();

        /// <summary>Draws a text control (fill, border, lines of text) and returns its height.</summary>
        internal float RenderText(List<PageItem> items, ARControl c, string text, string style, Font font, TextAlignment? align, VerticalTextAlignment? valign,
            Border border, bool canGrow, bool canShrink, bool multiLine, bool shrinkToFit)
        {
            Dictionary<string, string> css = Css.Props(style, report.StyleSheet.Css("Normal"));
            Font f = font ?? Css.Font(css);
            text = text ?? "";
            string v;
            bool wrap = multiLine && !(css.TryGetValue("white-space", out v) && v == "nowrap") && !(css.TryGetValue("ddo-wrap-mode", out v) && v == "nowrap");
            List<string> lines = text.Length == 0 ? new List<string>() : Wrap(text, f, c.Width, wrap);
            while (shrinkToFit && f.SizeInPoints > 4f && (lines.Count * LineHeight(f) > c.Height || lines.Any(l => Width(l, f) > c.Width)))
            {
                f = MakeFont(f.FontFamily.Name, f.SizeInPoints - 0.5f, f.Style);
                lines = Wrap(text, f, c.Width, wrap);
            }
            float need = lines.Count * LineHeight(f), h = c.Height;
            if (canGrow && need > h) h = need;
            if (canShrink && need < h) h = need;
            Color back = Css.Color(css, "background-color", Color.Empty);
            if (back.A != 0) items.Add(PageItem.Box(c.Left, c.Top, c.Width, h, back, Color.Empty, 0f, 0f));
            int fit = Math.Max(1, (int)Math.Floor(h / LineHeight(f) + 0.01f));
            if (lines.Count > fit) lines = lines.GetRange(0, fit);
            if (lines.Count > 0)
            {
                PageItem item = PageItem.Text(c.Left, c.Top, c.Width, h, f, Css.Color(css, "color", Color.Black), align ?? Css.Align(css), valign ?? Css.VAlign(css));
                item.Lines = lines;
                items.Add(item);
            }
            if (border != null)
            {
                float l = c.Left, t = c.Top, r = c.Left + c.Width, b = c.Top + h;
                if (border.TopStyle != BorderLineStyle.None) items.Add(PageItem.Line(l, t, r, t, border.TopColor, 1f, LineStyle.Solid, false));
                if (border.BottomStyle != BorderLineStyle.None) items.Add(PageItem.Line(l, b, r, b, border.BottomColor, 1f, LineStyle.Solid, false));
                if (border.LeftStyle != BorderLineStyle.None) items.Add(PageItem.Line(l, t, l, b, border.LeftColor, 1f, LineStyle.Solid, false));
                if (border.RightStyle != BorderLineStyle.None) items.Add(PageItem.Line(r, t, r, b, border.RightColor, 1f, LineStyle.Solid, false));
            }
            return h;
        }

        internal static float LineHeight(Font f)
        {
            return f.SizeInPoints * 1.15f / 72f;
        }

        /// <summary>Width of a text in inches.</summary>
        internal static float Width(string text, Font f)
        {
            lock (measureLock)
            {
                if (measure == null)
                {
                    measure = Graphics.FromImage(new Bitmap(1, 1));
                    measure.PageUnit = GraphicsUnit.Pixel;
                }
                return measure.MeasureString(text, f, PointF.Empty, StringFormat.GenericTypographic).Width / measure.DpiX;
            }
        }

        /// <summary>Splits a text into its lines, and (wrap) the lines into words that fit the width.</summary>
        internal static List<string> Wrap(string text, Font f, float width, bool wrap)
        {
            var lines = new List<string>();
            foreach (string paragraph in (text ?? "").Replace("\r\n", "\n").Replace('\r', '\n').Split('\n'))
            {
                if (!wrap || Width(paragraph, f) <= width) { lines.Add(paragraph); continue; }
                string line = "";
                foreach (string word in paragraph.Split(' '))
                {
                    string longer = line.Length == 0 ? word : line + " " + word;
                    if (line.Length == 0 || Width(longer, f) <= width) line = longer;
                    else { lines.Add(line); line = word; }
                }
                lines.Add(line);
            }
            return lines;
        }

        internal static Font MakeFont(string family, float size, FontStyle style)
        {
            string key = family + "|" + size + "|" + style;
            lock (fonts)
            {
                Font f;
                if (!fonts.TryGetValue(key, out f)) fonts[key] = f = new Font(family, size, style, GraphicsUnit.Point);
                return f;
            }
        }

        /// <summary>The plain text of an RTF text: groups of fonts, colours, styles and pictures left out.</summary>
        internal static string RtfToText(string rtf)
        {
            if (string.IsNullOrEmpty(rtf) || !rtf.TrimStart().StartsWith("{\\rtf")) return rtf ?? "";
            var sb = new StringBuilder();
            var skip = new Stack<bool>();
            bool skipping = false;
            Encoding ansi = Encoding.GetEncoding(1252);
            for (int i = 0; i < rtf.Length; i++)
            {
                char c = rtf[i];
                if (c == '{') { skip.Push(skipping); continue; }
                if (c == '}') { skipping = skip.Count > 0 && skip.Pop(); continue; }
                if (c == '\r' || c == '\n') continue;
                if (c != '\\') { if (!skipping) sb.Append(c); continue; }
                if (++i >= rtf.Length) break;
                c = rtf[i];
                if (c == '\\' || c == '{' || c == '}') { if (!skipping) sb.Append(c); continue; }
                if (c == '*') { skipping = true; continue; }
                if (c == '\'')
                {
                    if (!skipping && i + 2 < rtf.Length) sb.Append(ansi.GetString(new[] { Convert.ToByte(rtf.Substring(i + 1, 2), 16) }));
                    i += 2;
                    continue;
                }
                if (!char.IsLetter(c)) { if (!skipping && c == '~') sb.Append(' '); continue; }
                int start = i;
                while (i < rtf.Length && char.IsLetter(rtf[i])) i++;
                string word = rtf.Substring(start, i - start);
                int numStart = i;
                if (i < rtf.Length && rtf[i] == '-') i++;
                while (i < rtf.Length && char.IsDigit(rtf[i])) i++;
                string number = rtf.Substring(numStart, i - numStart);
                if (i >= rtf.Length || rtf[i] != ' ') i--;
                switch (word)
                {
                    case "fonttbl": case "colortbl": case "stylesheet": case "info": case "pict": case "header": case "footer": case "generator":
                        skipping = true; break;
                    case "par": case "line":
                        if (!skipping) sb.Append('\n'); break;
                    case "tab":
                        if (!skipping) sb.Append('\t'); break;
                    case "u":
                        int code;
                        if (!skipping && int.TryParse(number, out code)) sb.Append((char)(code < 0 ? code + 65536 : code));
                        if (i + 1 < rtf.Length && rtf[i + 1] != '\\' && rtf[i + 1] != '{' && rtf[i + 1] != '}') i++;
                        break;
                }
            }
            return sb.ToString().TrimEnd('\n');
        }

        internal static string TextToRtf(string text)
        {
            var sb = new StringBuilder("{\\rtf1\\ansi ");
            foreach (char c in text ?? "")
            {
                if (c == '\\' || c == '{' || c == '}') sb.Append('\\').Append(c);
                else if (c == '\n') sb.Append("\\par ");
                else if (c == '\r') continue;
                else if (c > 127) sb.Append("\\u").Append((int)c).Append('?');
                else sb.Append(c);
            }
            return sb.Append('}').ToString();
        }

        #endregion
    }

    /// <summary>The CSS-like style strings of the controls: font, colours, alignment.</summary>
    internal static class Css
    {
        internal static Dictionary<string, string> Props(string style, string normal)
        {
            var props = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            foreach (string css in new[] { normal, style })
                foreach (string declaration in (css ?? "").Split(';'))
                {
                    int colon = declaration.IndexOf(':');
                    if (colon > 0) props[declaration.Substring(0, colon).Trim()] = declaration.Substring(colon + 1).Trim().Trim('\'', '"');
                }
            return props;
        }

        internal static Font Font(string style, string normal)
        {
            return Font(Props(style, normal));
        }

        internal static Font Font(Dictionary<string, string> props)
        {
            string family, size, weight, fontStyle, decoration;
            if (!props.TryGetValue("font-family", out family) || family == "" || family == "inherit") family = "Arial";
            float points;
            if (!props.TryGetValue("font-size", out size) || !float.TryParse(size.Replace("pt", ""), NumberStyles.Float, CultureInfo.InvariantCulture, out points)) points = 10f;
            var fs = FontStyle.Regular;
            int w;
            if (props.TryGetValue("font-weight", out weight) && (weight == "bold" || int.TryParse(weight, out w) && w >= 600)) fs |= FontStyle.Bold;
            if (props.TryGetValue("font-style", out fontStyle) && fontStyle == "italic") fs |= FontStyle.Italic;
            if (props.TryGetValue("text-decoration", out decoration) && decoration.Contains("underline")) fs |= FontStyle.Underline;
            return Engine.MakeFont(family, points, fs);
        }

        internal static TextAlignment Align(string style) { return Align(Props(style, null)); }
        internal static VerticalTextAlignment VAlign(string style) { return VAlign(Props(style, null)); }

        internal static TextAlignment Align(Dictionary<string, string> props)
        {
            string v;
            props.TryGetValue("text-align", out v);
            return v == "right" ? TextAlignment.Right : v == "center" ? TextAlignment.Center : TextAlignment.Left;
        }

        internal static VerticalTextAlignment VAlign(Dictionary<string, string> props)
        {
            string v;
            props.TryGetValue("vertical-align", out v);
            return v == "middle" ? VerticalTextAlignment.Middle : v == "bottom" ? VerticalTextAlignment.Bottom : VerticalTextAlignment.Top;
        }

        internal static Color Color(Dictionary<string, string> props, string key, Color fallback)
        {
            string v;
            if (!props.TryGetValue(key, out v) || v == "") return fallback;
            try { return ColorTranslator.FromHtml(v); }
            catch (Exception) { return fallback; }
        }
    }
}
