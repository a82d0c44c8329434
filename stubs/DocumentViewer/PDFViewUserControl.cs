// Stand-in for the PDF viewer control: shows the first page of the PDF, rendered by poppler's pdftoppm, or its file name.
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace DocumentViewer
{
    public class PDFViewUserControl : UserControl
    {
        private readonly PictureBox page = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom };
        private readonly Label name = new Label { Dock = DockStyle.Top, Height = 20, TextAlign = ContentAlignment.MiddleCenter };

        public PDFViewUserControl()
        {
            Controls.Add(page);
            Controls.Add(name);
        }

        /// <summary>Shows the first page of the file; null clears the view.</summary>
        public void LoadPdf(FileInfo file)
        {
            Image old = page.Image;
            page.Image = null;
            if (old != null)
                old.Dispose();
            name.Text = file == null ? string.Empty : file.Name;
            if (file == null || !file.Exists)
                return;

            string prefix = Path.Combine(Path.GetTempPath(), "pdfview-" + Guid.NewGuid().ToString("N"));
            try
            {
                var start = new ProcessStartInfo("pdftoppm", string.Format("-png -r 60 -f 1 -l 1 -singlefile \"{0}\" \"{1}\"", file.FullName, prefix))
                {
                    UseShellExecute = false,
                    CreateNoWindow = true
                };
                using (Process p = Process.Start(start))
                    p.WaitForExit(10000);
                if (File.Exists(prefix + ".png"))
                {
                    using (var img = Image.FromFile(prefix + ".png"))
                        page.Image = new Bitmap(img);
                }
            }
            catch (Exception)
            {
                // Without pdftoppm only the file name is shown.
            }
            finally
            {
                if (File.Exists(prefix + ".png"))
                    File.Delete(prefix + ".png");
            }
        }
    }
}
