using System;
using System.Drawing;
using System.Drawing.Printing;
using GrapeCity.ActiveReports;
using System.Windows.Forms;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Viewer.Win;
using GrapeCity.ActiveReports.Viewer.Win.Internal;
using draneTix.Klassen;

namespace draneTix.Forms
{
    public class frmVorschau : System.Windows.Forms.Form
    {
        private GrapeCity.ActiveReports.Viewer.Win.Viewer arViewer;
        bool _wurdeGedruckt = false;
        public bool WurdeGedruckt
        {
            get
            {
                return _wurdeGedruckt;
            }
            set
            {
                _wurdeGedruckt = value;
            }
        }
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmVorschau(SectionDocument doc)
        {
            InitializeComponent();
            arViewer.Document = doc;
            this.Text = PrintJobSettings.ReportTitle;
        }

        private void frmVorschau_Load(object sender, System.EventArgs e)
        {
            arViewer.Toolbar.ToolStrip.Items[2].Click += new System.EventHandler(this.drucken_Click);
        }

        void drucken_Click(object sender, System.EventArgs e)
        {
            WurdeGedruckt = true;
        }

        private void frmVorschau_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            arViewer.Toolbar.ToolStrip.Items[2].Click -= new System.EventHandler(this.drucken_Click);
            arViewer.Document = null;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            this.arViewer = new GrapeCity.ActiveReports.Viewer.Win.Viewer();
            this.SuspendLayout();
            //
            // arViewer
            //
            this.arViewer.CurrentPage = 0;
            this.arViewer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.arViewer.Location = new System.Drawing.Point(0, 0);
            this.arViewer.Name = "arViewer";
            this.arViewer.PreviewPages = 0;
            this.arViewer.Sidebar.ParametersPanel.ContextMenu = null;
            this.arViewer.Sidebar.ParametersPanel.Width = 200;
            this.arViewer.Sidebar.SearchPanel.ContextMenu = null;
            this.arViewer.Sidebar.SearchPanel.Width = 200;
            this.arViewer.Sidebar.ThumbnailsPanel.ContextMenu = null;
            this.arViewer.Sidebar.ThumbnailsPanel.Width = 200;
            this.arViewer.Sidebar.TocPanel.ContextMenu = null;
            this.arViewer.Sidebar.TocPanel.Width = 200;
            this.arViewer.Sidebar.Width = 200;
            this.arViewer.Size = new System.Drawing.Size(749, 830);
            this.arViewer.TabIndex = 0;
            //
            // frmVorschau
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(749, 830);
            this.Controls.Add(this.arViewer);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmVorschau";
            this.ShowIcon = false;
            this.Text = "frmVorschau";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmVorschau_FormClosing);
            this.Load += new System.EventHandler(this.frmVorschau_Load);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
