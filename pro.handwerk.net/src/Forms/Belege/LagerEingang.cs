/*
 * Shows a stock-intake dialog for one Beleg. The constructor gets LagerInfo entries through
 * LagerHelper. Load stacks a heading, a column header and one LagerKorrekturControl row per item
 * with positive Hinzu inside schoPanel1, using a running y offset. Save walks the control tree,
 * gathers each row's LagerInfo and turns every positive Hinzu into an UPDATE query in sqls and a
 * matching Lagerverlauf in verlaeufe. A red, then green picture box shows whether that preparation
 * has run.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using database;
using Garsalia.Utilities.Forms;
using pro.handwerk.net.Klassen.Belege;

namespace pro.handwerk.net.Forms.Belege
{
    /// <summary>
    /// Dialog that books incoming stock for one Beleg. Saving only fills sqls and verlaeufe; the
    /// caller must run and store them after DialogResult.OK.
    /// </summary>
    public class LagerEingang : Form
    {
        private System.ComponentModel.IContainer components;
        private SchoPanel schoPanel1;
        private SchoButton btnSave;
        /// <summary>
        /// Filled once in the constructor. Load reads it only to decide which rows to create; save
        /// reads the LagerInfo objects back from the row controls instead.
        /// </summary>
        public Dictionary<string, LagerInfo> Liste;
        private Beleg beleg;
        public List<queryList> sqls = new List<queryList>();
        public List<pro.handwerk.net.database.Lagerverlauf> verlaeufe = new List<pro.handwerk.net.database.Lagerverlauf>();
        /// <summary>
        /// Running y position for the next control in schoPanel1. It starts at margin (1) and only
        /// grows as addlabel and addControl place controls, so rows follow in call order.
        /// </summary>
        private float startLoc;
        private float margin = 1f;
        private SchoButton btnCancel;
        private PictureBox pbStatus;
        public LagerEingang(Beleg _beleg)
        {
            this.InitializeComponent();
            this.beleg = _beleg;
            // The check list is built from the Beleg first and then converted into LagerInfo
            // entries, so Liste reflects the Beleg as it is when the dialog is constructed.
            Dictionary<string, pro.handwerk.net.Klassen.Belege.LagerCheck> lagerCheckListe = pro.handwerk.net.Klassen.Helper.LagerHelper.getLagerCheckListe(this.beleg);
            this.Liste = pro.handwerk.net.Klassen.Helper.LagerHelper.getLagerInfo(lagerCheckListe, true);
            this.startLoc = this.margin;
        }

        private void LagerEntnahme_Load(object sender, EventArgs e)
        {
            // Load runs after InitializeComponent, so the designer text LOGISTIK is used as the
            // language key for the window title.
            this.Text = Language.getString(this.Text);
            this.schoPanel1.AutoScroll = true;
            this.schoPanel1.HorizontalScroll.Enabled = false;
            this.schoPanel1.HorizontalScroll.Visible = false;
            this.schoPanel1.VerticalScroll.Enabled = false;
            this.schoPanel1.VerticalScroll.Visible = false;
            // Heading label and a LagerKorrekturControl built without LagerInfo form the column
            // header above the item rows.
            this.addlabel(Language.getString("LAGERBESTAND_KORRIGIEREN"));
            LagerKorrekturControl lagerKorrekturControl = new LagerKorrekturControl();
            // The header sits right under the heading label. With margin 1 and a label height h,
            // addlabel has moved startLoc to 1 + h + 1 + 10 before this point.
            lagerKorrekturControl.Location = new Point(0, (int)this.startLoc);
            lagerKorrekturControl.Width = this.schoPanel1.ClientRectangle.Width;
            this.startLoc += (float)lagerKorrekturControl.Height + this.margin;
            lagerKorrekturControl.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.schoPanel1.Controls.Add(lagerKorrekturControl);
            foreach (KeyValuePair<string, LagerInfo> current in this.Liste)
            {
                // Only items that gain stock get a row.
                if (current.Value.Hinzu > 0m)
                {
                    this.addControl(current.Value, false);
                }
            }
            // Red marks unsaved changes. The indicator turns green once save has prepared the
            // updates.
            this.modifyStatusChanged(this, true);
        }
        /// <summary>
        /// True means changes are pending. Any other value shows the saved state. The sender is not
        /// read.
        /// </summary>
        private void modifyStatusChanged(object sender, bool status)
        {
            if (status)
            {
                this.pbStatus.Image = Grafik.indicator_red;
                return;
            }
            this.pbStatus.Image = Grafik.indicator_green;
        }
        private void addlabel(string txt)
        {
            Label label = new Label();
            label.Font = new Font(label.Font.FontFamily.ToString(), 12f, FontStyle.Italic, GraphicsUnit.Point, 0);
            label.Location = new Point(0, (int)this.startLoc + 5);
            label.AutoSize = false;
            label.Width = this.schoPanel1.ClientRectangle.Width;
            // startLoc is the running y offset for the next row. A label takes its height plus
            // margin plus 10, and its text sits 5 below the offset.
            this.startLoc += (float)label.Height + this.margin + 10;
            label.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            label.Text = txt;
            this.schoPanel1.Controls.Add(label);
        }
        /// <summary>
        /// Each row is full panel width and anchored left and right, so it stretches with the
        /// dialog. The next row starts one margin below it.
        /// </summary>
        private void addControl(LagerInfo lagerInfo, bool hideNum = false)
        {
            LagerKorrekturControl lagerKorrekturControl = new LagerKorrekturControl(lagerInfo);
            // Light green is the default. checkColor may replace it with grey, orange or red.
            lagerKorrekturControl.BackColor = colorHelper.ConvertHexToColor("e8fde0");
            this.checkColor(lagerKorrekturControl);
            lagerKorrekturControl.Location = new Point(0, (int)this.startLoc);
            lagerKorrekturControl.Width = this.schoPanel1.ClientRectangle.Width;
            this.startLoc += (float)lagerKorrekturControl.Height + this.margin;
            lagerKorrekturControl.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.schoPanel1.Controls.Add(lagerKorrekturControl);
        }
        /// <summary>
        /// Later checks overwrite earlier ones, so red (below Mindestbestand) wins over orange
        /// (below Meldebestand). Example: Mindestbestand 5, Meldebestand 10: Rest 7 gives orange,
        /// Rest 3 gives red. Both apply only when Mindestbestand is above zero. Grey means no
        /// minimum and not orderable.
        /// </summary>
        private void checkColor(LagerKorrekturControl c)
        {
            // Rows with a positive Mindestbestand never turn grey here, even if not orderable.
            if (c.nfo.Mindestbestand == 0m && !c.nfo.Bestellbar)
            {
                c.BackColor = colorHelper.ConvertHexToColor("d5d5d5");
            }
            if (c.nfo.Mindestbestand > 0m && c.nfo.Rest < c.nfo.Meldebestand)
            {
                c.BackColor = colorHelper.ConvertHexToColor("fff3e4");
            }
            if (c.nfo.Mindestbestand > 0m && c.nfo.Rest < c.nfo.Mindestbestand)
            {
                c.BackColor = colorHelper.ConvertHexToColor("fac5c5");
            }
        }
        /// <summary>
        /// Searches depth first through all nested controls, so rows inside schoPanel1 are found.
        /// The header row is found as well.
        /// </summary>
        private IEnumerable<Control> GetControl<T>(Control control)
        {
            // A matching control is yielded before its own children are searched, so a match
            // nested inside another match is returned too, after its parent.
            foreach (Control c in control.Controls)
            {
                if (c is T)
                {
                    yield return c;
                }
                if (c.Controls.Count > 0)
                {
                    foreach (Control current in this.GetControl<T>(c))
                    {
                        yield return current;
                    }
                }
            }
        }
        /// <summary>
        /// Wired to btnSave. Every call rebuilds the lists from the rows currently in the panel, so
        /// repeated saves do not pile up queries.
        /// </summary>
        private void schoButton2_Click(object sender, EventArgs e)
        {
            // Cleared first so the lists hold only the rows from this save, even if save is
            // pressed again.
            this.verlaeufe.Clear();
            this.sqls.Clear();
            List<LagerInfo> list = new List<LagerInfo>();
            // Starting from the form itself reaches the rows through schoPanel1. Order follows the
            // Controls collections, which for the panel is the order rows were added.
            foreach (Control current in this.GetControl<LagerKorrekturControl>(this))
            {
                LagerKorrekturControl lagerKorrekturControl = current as LagerKorrekturControl;
                // Only rows with nfo set are collected. UpdateLager skips rows whose Hinzu is not
                // positive.
                if (lagerKorrekturControl.nfo != null)
                {
                    list.Add(lagerKorrekturControl.nfo);
                }
            }
            // UpdateLager fills sqls and verlaeufe as a side effect. Nothing is written to the
            // database in this dialog.
            this.UpdateLager(list);
            // Setting DialogResult closes the modal dialog after this handler returns.
            base.DialogResult = DialogResult.OK;
            this.modifyStatusChanged(this, false);
        }
        private void UpdateLager(List<LagerInfo> nfo)
        {
            new Dictionary<string, LagerInfo>();
            new belegHelper();
            foreach (LagerInfo current in nfo)
            {
                queryList queryList = new queryList();
                // Zero or negative Hinzu adds neither a query nor a history entry. The table name
                // is KatalogId plus DatenbankTrenner plus "artikel", with backticks doubled. For
                // example, KatalogId 3 and a separator of "_" give `3_artikel`.
                if (current.Hinzu > 0m)
                {
                    // The amount is written with the invariant culture, so a Hinzu of 2.5 adds 2.5.
                    queryList.query = string.Concat(new object[]
                    {
                    "UPDATE `",
                    (Convert.ToString(current.KatalogId) + programSettings.DatenbankTrenner).Replace("`", "``"),
                    "artikel` SET Lagerbestand = Lagerbestand + ",
                    Convert.ToString(current.Hinzu, System.Globalization.CultureInfo.InvariantCulture),
                    " WHERE ArtikelNr='",
                    this.EscapeSqlString(current.ArtikelNr),
                    "'"
                    });
                    // The query and its Lagerverlauf are added in the same branch, so sqls[i] and
                    // verlaeufe[i] always describe the same article.
                    this.sqls.Add(queryList);
                    pro.handwerk.net.database.Lagerverlauf lagerverlauf = new pro.handwerk.net.database.Lagerverlauf();
                    lagerverlauf.Aktion = (lagerverlauf.Aktion = "EINGANG");
                    // Zeile holds the localized text for the LAGER_KORREKTUR key, not the Beleg
                    // line.
                    lagerverlauf.Zeile = Language.getString("LAGER_KORREKTUR");
                    lagerverlauf.Anzahl = current.Hinzu;
                    lagerverlauf.ArtikelId = current.Artikel_Id;
                    // Ties the history entry to the Beleg given to the constructor.
                    lagerverlauf.BelegId = this.beleg.Id;
                    // Stored as text in the current culture's short date format.
                    lagerverlauf.Datum = DateTime.Now.ToShortDateString();
                    // Records the current program user as the one who booked the intake.
                    lagerverlauf.Mitarbeiter = programSettings.Instance.MyIdAsInteger;
                    lagerverlauf.Preis = current.Preis;
                    this.verlaeufe.Add(lagerverlauf);
                }
            }
        }
        /// <summary>
        /// Null becomes an empty string. Backslashes are doubled and single quotes are doubled, so
        /// O'Neil\ becomes O''Neil\\ inside the quoted literal.
        /// </summary>
        private string EscapeSqlString(string value)
        {
            return (value ?? string.Empty).Replace("\\", "\\\\").Replace("'", "''");
        }
        /// <summary>
        /// btnCancel also has DialogResult.Cancel, so a modal caller sees Cancel.
        /// </summary>
        private void schoButton3_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Disposes the designer container only on explicit disposal. The base call then disposes
        /// the child controls, including the rows added at runtime.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// schoPanel1 is anchored on all sides, so it grows with the window and holds the scrolling
        /// rows. The buttons and the status picture stay at the bottom right. pbStatus starts
        /// neutral until Load sets it to red.
        /// </summary>
        private void InitializeComponent()
        {
            this.schoPanel1 = new SchoPanel();
            this.btnSave = new SchoButton();
            this.btnCancel = new SchoButton();
            this.pbStatus = new PictureBox();
            ((System.ComponentModel.ISupportInitialize)this.pbStatus).BeginInit();
            base.SuspendLayout();
            this.schoPanel1.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.schoPanel1.Location = new Point(12, 8);
            this.schoPanel1.Name = "schoPanel1";
            this.schoPanel1.Size = new Size(960, 495);
            this.schoPanel1.TabIndex = 0;
            this.schoPanel1.UACAffected = true;
            this.btnSave.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.btnSave.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnSave.Location = new Point(772, 509);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(146, 23);
            this.btnSave.TabIndex = 2;
            this.btnSave.Text = "SPEICHERN";
            this.btnSave.UACAffected = true;
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new EventHandler(this.schoButton2_Click);
            this.btnCancel.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.btnCancel.BackgroundImageLayout = ImageLayout.Stretch;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(620, 509);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(146, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "ABBRECHEN";
            this.btnCancel.UACAffected = true;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.schoButton3_Click);
            this.pbStatus.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
            this.pbStatus.BackgroundImageLayout = ImageLayout.Stretch;
            this.pbStatus.Image = Grafik.indicator_neutral;
            this.pbStatus.Location = new Point(932, 509);
            this.pbStatus.Name = "pbStatus";
            this.pbStatus.Size = new Size(40, 28);
            this.pbStatus.SizeMode = PictureBoxSizeMode.AutoSize;
            this.pbStatus.TabIndex = 74;
            this.pbStatus.TabStop = false;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(984, 542);
            base.Controls.Add(this.pbStatus);
            base.Controls.Add(this.btnCancel);
            base.Controls.Add(this.btnSave);
            base.Controls.Add(this.schoPanel1);
            base.FormBorderStyle = FormBorderStyle.SizableToolWindow;
            base.MinimumSize = new Size(900, 381);
            base.Name = "LagerEingang";
            this.Text = "LOGISTIK";
            base.Load += new EventHandler(this.LagerEntnahme_Load);
            ((System.ComponentModel.ISupportInitialize)this.pbStatus).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
