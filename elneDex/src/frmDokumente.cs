using System;
using System.Windows.Forms;

namespace elneDex
{
    /// <summary>The portal's document inbox: list (pages), download one or all into pfad, open, delete, set status.</summary>
    public class frmDokumente : Form
    {
        public int kundenID;
        public string kundenPW;
        public string pfad;
        public int onlynew;
        private int seite = 1;
        private int seiten = 1;
        private communicate com = new communicate();
        private DataGridView grid;
        private FlowLayoutPanel buttons;
        private Button btnDownload;
        private Button btnDownloadAlle;
        private Label lblSeite;

        public frmDokumente()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.grid = new DataGridView();
            this.buttons = new FlowLayoutPanel();
            this.lblSeite = new Label();
            this.SuspendLayout();
            this.grid.Dock = DockStyle.Fill;
            this.grid.ReadOnly = true;
            this.grid.AllowUserToAddRows = false;
            this.grid.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.buttons.Dock = DockStyle.Bottom;
            this.buttons.Height = 32;
            this.btnDownload = knopf("Herunterladen", (s, e) => { if (gewaehlt() != null) { com.DownloadOne(gewaehlt().Id.ToString(), pfad); laden(); } });
            this.btnDownloadAlle = knopf("Alle herunterladen", (s, e) => { com.downloadDokumente(pfad); laden(); });
            knopf("Öffnen", (s, e) => { if (gewaehlt() != null) com.openPDF(gewaehlt().Id, kundenID, kundenPW); });
            knopf("Erledigt", (s, e) => { if (gewaehlt() != null) { com.setStatus(gewaehlt().Id, 1); laden(); } });
            knopf("Löschen", (s, e) => { if (gewaehlt() != null) { com.deletePDF(gewaehlt().Id); laden(); } });
            knopf("<", (s, e) => { if (seite > 1) { seite--; laden(); } });
            knopf(">", (s, e) => { if (seite < seiten) { seite++; laden(); } });
            this.lblSeite.AutoSize = true;
            this.buttons.Controls.Add(this.lblSeite);
            this.ClientSize = new System.Drawing.Size(900, 420);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.buttons);
            this.Name = "frmDokumente";
            this.Text = "Neue Dokumente";
            this.Load += (s, e) => laden();
            this.ResumeLayout(false);
        }

        private Button knopf(string text, EventHandler click)
        {
            Button b = new Button { Text = text, AutoSize = true, Enabled = text != "Herunterladen" && text != "Alle herunterladen" };
            b.Click += click;
            buttons.Controls.Add(b);
            return b;
        }

        private dokumente gewaehlt()
        {
            return grid.CurrentRow == null ? null : grid.CurrentRow.DataBoundItem as dokumente;
        }

        private void laden()
        {
            grid.DataSource = com.getDokumente(ref seite, kundenID, ref seiten, onlynew, 0);
            lblSeite.Text = "Seite " + seite + " von " + seiten;
        }

        public void enableDownload()
        {
            btnDownload.Enabled = true;
            btnDownloadAlle.Enabled = true;
        }

        public void disableDownloadAlle()
        {
            btnDownloadAlle.Enabled = false;
        }
    }
}
