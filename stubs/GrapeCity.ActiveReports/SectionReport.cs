// Stand-in for the report engine's report class (GrapeCity.ActiveReports.SectionReport) with its fields, page settings and the system printer.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;

namespace GrapeCity.ActiveReports
{
    public class SectionReport : Component, ISupportInitialize
    {
        public delegate void FetchEventHandler(object sender, FetchEventArgs eArgs);

        public class FetchEventArgs : EventArgs
        {
            bool eof;
            /// <summary>Whether a handler set EOF: an unbound handler that never does gives one record.</summary>
            internal bool Set;
            public bool EOF { get { return eof; } set { eof = value; Set = true; } }
        }

        public event EventHandler DataInitialize;
        public event EventHandler ReportStart;
        public event EventHandler ReportEnd;
        public event EventHandler PageStart;
        public event EventHandler PageEnd;
        public event FetchEventHandler FetchData;

        public FieldCollection Fields { get; } = new FieldCollection();
        public object DataSource { get; set; }
        public SectionDocument Document { get; } = new SectionDocument();
        public PageSettings PageSettings { get; } = new PageSettings();
        public SectionCollection Sections { get; } = new SectionCollection();
        public DDCssLib.StyleSheet StyleSheet { get; } = new DDCssLib.StyleSheet();
        public bool MasterReport { get; set; } = true;
        public float PrintWidth { get; set; }
        /// <summary>The page being made (from 1).</summary>
        public int PageNumber { get; internal set; }
        /// <summary>Kept, not run.</summary>
        public string Script { get; set; }
        public string ScriptLanguage { get; set; }

        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>Runs the report over its data and puts its pages into Document.Pages.</summary>
        public void Run()
        {
            new Engine(this, null).RunPages();
        }

        internal bool HasFetchData { get { return FetchData != null; } }
        internal void OnReportStart() { ReportStart?.Invoke(this, EventArgs.Empty); }
        internal void OnDataInitialize() { DataInitialize?.Invoke(this, EventArgs.Empty); }
        internal void OnReportEnd() { ReportEnd?.Invoke(this, EventArgs.Empty); }
        internal void OnPageStart() { PageStart?.Invoke(this, EventArgs.Empty); }
        internal void OnPageEnd() { PageEnd?.Invoke(this, EventArgs.Empty); }
        internal void OnFetchData(FetchEventArgs e) { FetchData?.Invoke(this, e); }
    }

    public class PageSettings
    {
        public Document.Section.Margins Margins { get; } = new Document.Section.Margins();
        public PageOrientation Orientation { get; set; }
        /// <summary>True: the paper is the printer's (Document.Printer.PaperSize, else A4); false: PaperWidth x PaperHeight.</summary>
        public bool DefaultPaperSize { get; set; } = true;
        public PaperKind PaperKind { get; set; }
        public float PaperHeight { get; set; } = 11.69f;
        public float PaperWidth { get; set; } = 8.27f;
    }

    public class Field
    {
        internal readonly string Name;

        internal Field(string name) { Name = name; }

        public object Value { get; set; }

        /// <summary>The value as text (the reports hand fields to text helpers).</summary>
        public override string ToString() { return Value == null ? "" : Value.ToString(); }
    }

    /// <summary>The report's fields by name, case-insensitive; adding a name twice keeps the first field.</summary>
    public class FieldCollection
    {
        readonly Dictionary<string, Field> fields = new Dictionary<string, Field>(StringComparer.OrdinalIgnoreCase);

        public Field this[string name]
        {
            get
            {
                Field field;
                fields.TryGetValue(name, out field);
                return field;
            }
        }

        public Field Add(string name)
        {
            Field field;
            if (!fields.TryGetValue(name, out field)) fields[name] = field = new Field(name);
            return field;
        }

        public bool Contains(string name)
        {
            return fields.ContainsKey(name);
        }

        internal Dictionary<string, object> Values()
        {
            var values = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            foreach (Field field in fields.Values) values[field.Name] = field.Value;
            return values;
        }

        internal void SetValues(Dictionary<string, object> values)
        {
            foreach (KeyValuePair<string, object> pair in values) Add(pair.Key).Value = pair.Value;
        }
    }

    public class SectionCollection
    {
        internal readonly List<Section> List = new List<Section>();

        public void Add(Section section)
        {
            List.Add(section);
        }
    }

    public enum BorderLineStyle { None, Solid }

    /// <summary>
    /// A print job: each page is drawn on Graphics between StartPage and EndPage (origin at the printable
    /// area's corner); what Page.Draw draws there is kept, and EndJob draws it again on the printer's pages,
    /// so that text reaches the printer as text.
    /// </summary>
    public class SystemPrinter
    {
        /// <summary>The pages being drawn, by their Graphics: Page.Draw on one of them is kept for its job.</summary>
        static readonly Dictionary<Graphics, List<Action<Graphics>>> open = new Dictionary<Graphics, List<Action<Graphics>>>();
        readonly PrintDocument document = new PrintDocument();
        readonly List<List<Action<Graphics>>> pages = new List<List<Action<Graphics>>>();
        readonly Bitmap paper = new Bitmap(1, 1);
        List<Action<Graphics>> page;

        public PrinterSettings PrinterSettings { get { return document.PrinterSettings; } }
        public Graphics Graphics { get; private set; }
        public bool Collate { get { return PrinterSettings.Collate; } set { PrinterSettings.Collate = value; } }
        public short Copies { get { return PrinterSettings.Copies; } set { PrinterSettings.Copies = value; } }
        public bool Landscape { get; set; }
        public PaperSource PaperSource { get { return document.DefaultPageSettings.PaperSource; } set { document.DefaultPageSettings.PaperSource = value; } }
        public string PrinterName { get { return PrinterSettings.PrinterName; } set { PrinterSettings.PrinterName = value; } }

        /// <summary>Keeps draw for the page whose Graphics is g; false when g is no page of a print job.</summary>
        internal static bool Keep(Graphics g, Action<Graphics> draw)
        {
            List<Action<Graphics>> kept;
            if (!open.TryGetValue(g, out kept)) return false;
            kept.Add(draw);
            return true;
        }

        public void StartJob(string documentName)
        {
            document.DocumentName = documentName;
            pages.Clear();
        }

        public void StartPage()
        {
            page = new List<Action<Graphics>>();
            Graphics = Graphics.FromImage(paper);
            open[Graphics] = page;
        }

        public void EndPage()
        {
            open.Remove(Graphics);
            Graphics.Dispose();
            Graphics = null;
            pages.Add(page);
        }

        public void EndJob()
        {
            int next = 0;
            document.DefaultPageSettings.Landscape = Landscape;
            document.PrintPage += (sender, e) =>
            {
                foreach (Action<Graphics> draw in pages[next++]) draw(e.Graphics);
                e.HasMorePages = next < pages.Count;
            };
            try
            {
                if (pages.Count > 0) document.Print();
            }
            finally
            {
                pages.Clear();
            }
        }
    }
}
