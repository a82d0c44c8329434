// Stand-in for the report engine's Windows Forms viewer (GrapeCity.ActiveReports.Viewer.Win): shows a document's pages one at a time.
using System;
using System.Drawing;
using System.Windows.Forms;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Document.Section;

namespace GrapeCity.ActiveReports.Viewer.Win
{
    public class SidebarPanel
    {
        public ContextMenu ContextMenu { get; set; }
        public int Width { get; set; }
    }

    /// <summary>Kept settings only; the stand-in shows no side bar.</summary>
    public class Sidebar
    {
        public SidebarPanel ParametersPanel { get; } = new SidebarPanel();
        public SidebarPanel SearchPanel { get; } = new SidebarPanel();
        public SidebarPanel ThumbnailsPanel { get; } = new SidebarPanel();
        public SidebarPanel TocPanel { get; } = new SidebarPanel();
        public int Width { get; set; }
    }

    public class ViewerToolbar
    {
        internal ViewerToolbar(ToolStrip toolStrip) { ToolStrip = toolStrip; }

        public ToolStrip ToolStrip { get; }
    }

    /// <summary>
    /// Shows the pages of Document. Toolbar: previous page, next page and, at index 2, the print button
    /// "tsbPrint", which prints nothing itself: the forms that hold the viewer handle its click.
    /// </summary>
    public class Viewer : UserControl
    {
        readonly Panel canvas = new PagePanel();
        SectionDocument document;
        int currentPage;
        float zoom = 1f;

        public Viewer()
        {
            var toolStrip = new ToolStrip { Dock = DockStyle.Top };
            var previous = new ToolStripButton("<") { Name = "tsbPrevious" };
            var next = new ToolStripButton(">") { Name = "tsbNext" };
            toolStrip.Items.AddRange(new ToolStripItem[] { previous, next, new ToolStripButton("Drucken") { Name = "tsbPrint" } });
            previous.Click += (s, e) => CurrentPage = currentPage - 1;
            next.Click += (s, e) => CurrentPage = currentPage + 1;
            Toolbar = new ViewerToolbar(toolStrip);
            canvas.Dock = DockStyle.Fill;
            canvas.AutoScroll = true;
            canvas.BackColor = Color.Gray;
            canvas.Paint += PaintPage;
            canvas.Resize += (s, e) => canvas.Invalidate();
            Controls.Add(canvas);
            Controls.Add(toolStrip);
        }

        public Sidebar Sidebar { get; } = new Sidebar();
        public ViewerToolbar Toolbar { get; }
        public int PreviewPages { get; set; }

        /// <summary>The page shown, from 1 (0 also shows the first).</summary>
        public int CurrentPage
        {
            get { return currentPage; }
            set
            {
                int count = document == null ? 0 : document.Pages.Count;
                currentPage = Math.Max(0, Math.Min(value, count));
                canvas.Invalidate();
            }
        }

        /// <summary>Zoom factor; zero or less fits the page to the viewer's width.</summary>
        public float Zoom { get { return zoom; } set { zoom = value; canvas.Invalidate(); } }

        public SectionDocument Document
        {
            get { return document; }
            set
            {
                document = value;
                CurrentPage = 1;
            }
        }

        void PaintPage(object sender, PaintEventArgs e)
        {
            if (document == null || document.Pages.Count == 0) return;
            Page page = document.Pages[Math.Max(0, currentPage - 1)];
            float dpi = e.Graphics.DpiX;
            float scale = zoom > 0 ? zoom : Math.Max(0.1f, (canvas.ClientSize.Width - 20 - SystemInformation.VerticalScrollBarWidth) / (page.Width * dpi));
            var size = new Size((int)(page.Width * scale * dpi) + 20, (int)(page.Height * scale * dpi) + 20);
            if (canvas.AutoScrollMinSize != size) canvas.AutoScrollMinSize = size;
            float x = canvas.AutoScrollPosition.X + 10, y = canvas.AutoScrollPosition.Y + 10;
            e.Graphics.FillRectangle(Brushes.White, x, y, page.Width * scale * dpi, page.Height * scale * dpi);
            page.Draw(e.Graphics, new RectangleF(x / dpi, y / dpi, page.Width * scale, page.Height * scale));
        }

        sealed class PagePanel : Panel
        {
            public PagePanel() { DoubleBuffered = true; }
        }
    }
}

namespace GrapeCity.ActiveReports.Viewer.Win.Internal
{
    // Only named in using lines of the reports.
    internal static class NamespacePlaceholder { }
}
