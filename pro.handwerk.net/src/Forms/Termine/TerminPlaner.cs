using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using database;
using pro.handwerk.net.database;
using pro.handwerk.net.Klassen.Helper;

namespace pro.handwerk.net.Forms.Termine
{
    /// <summary>
    /// Wochenplaner: zeigt die Termine einer Woche (Montag bis Sonntag, 6 bis 22 Uhr).
    /// Doppelklick auf einen Termin bearbeitet ihn, Doppelklick auf eine freie Stelle legt dort einen
    /// Termin an (für das aktive Projekt), Ziehen verschiebt einen Termin.
    /// </summary>
    public partial class TerminPlaner : SchoUserControl, ISchoUserControl
    {
        public AbsProjekt activeProject = null;

        private const int stundeVon = 6;
        private const int stundeBis = 22;
        private const int kopfHoehe = 24;
        private const int zeitBreite = 44;

        private DateTime wochenStart;
        private TerminAbs markiert = null;
        private MonitoringList<TerminAbs> termine = new MonitoringList<TerminAbs>();
        private List<KeyValuePair<Rectangle, TerminAbs>> flaechen = new List<KeyValuePair<Rectangle, TerminAbs>>();

        private TerminAbs ziehTermin = null;
        private Point ziehStart;

        public TerminPlaner() : this(null, null, null)
        {
        }

        public TerminPlaner(AbsProjekt projekt) : this(projekt, null, null)
        {
        }

        public TerminPlaner(AbsProjekt projekt, DateTime? datum) : this(projekt, datum, null)
        {
        }

        public TerminPlaner(AbsProjekt projekt, DateTime? datum, TerminAbs termin)
        {
            InitializeComponent();
            activeProject = projekt;
            markiert = termin;
            updateProjektLabel();
            changeToWeek(datum ?? DateTime.Now);
        }

        #region ISchoUserControl
        public string controlType()
        {
            return "TerminPlaner";
        }

        public string datenZuControl()
        {
            return "";
        }

        public bool restoreWindowOnStartup()
        {
            return false;
        }

        public programmTeile ProgrammTeil()
        {
            return programmTeile.Termine;
        }

        public formOpenMode multiOpen()
        {
            return formOpenMode.SelfOpened;
        }

        public string getHeaderText()
        {
            return Language.getString("TERMINPLANER");
        }

        public string getHeaderWindowText()
        {
            return Language.getString("TERMINPLANER");
        }

        public void formIsClosing(object sender, FormClosingEventArgs e)
        {
        }
        #endregion

        private void TerminPlaner_Load(object sender, EventArgs e)
        {
            OnShown(new EventArgs());
        }

        public void setNewProjekt(AbsProjekt projekt)
        {
            activeProject = projekt;
            updateProjektLabel();
        }

        private void updateProjektLabel()
        {
            lblProjekt.Text = activeProject != null ? activeProject.ProjektNameMitId : "";
            btnProjektEntfernen.Visible = activeProject != null;
        }

        public void changeToWeek(DateTime datum)
        {
            wochenStart = datumHelper.GetFirstDayOfWeek(datum);
            loadItems();
        }

        /// <summary>
        /// Lädt die Termine, die in die gezeigte Woche fallen.
        /// </summary>
        public void loadItems()
        {
            DateTime wochenEnde = wochenStart.AddDays(7);
            lblWoche.Text = wochenStart.ToShortDateString() + " - " + wochenEnde.AddDays(-1).ToShortDateString();
            queryInfo qi = new queryInfo();
            queryGenerator qg = new queryGenerator(typeof(TerminAbs), 0, "", "", 1, null);
            qg.WhereString = "WHERE StartTermin < @bis AND EndTermin >= @von";
            qg.order = "StartTermin";
            qg.Parameters.Add(new databaseParameter("@von", wochenStart.ToString("yyyy-MM-dd HH:mm:ss")));
            qg.Parameters.Add(new databaseParameter("@bis", wochenEnde.ToString("yyyy-MM-dd HH:mm:ss")));
            qi.addQueryType(typeof(TerminAbs), qg);
            termine = SchoDatabaseObjekt.db_load_list<TerminAbs>(qi, null, 5, 0, null);
            pnlWoche.Invalidate();
        }

        private float tagBreite
        {
            get { return Math.Max(1f, (pnlWoche.ClientSize.Width - zeitBreite) / 7f); }
        }

        private float stundenHoehe
        {
            get { return Math.Max(1f, (pnlWoche.ClientSize.Height - kopfHoehe) / (float)(stundeBis - stundeVon)); }
        }

        private float yVonZeit(DateTime zeit, DateTime tag)
        {
            double stunden = (zeit - tag).TotalHours;
            stunden = Math.Min(stundeBis, Math.Max(stundeVon, stunden));
            return kopfHoehe + (float)(stunden - stundeVon) * stundenHoehe;
        }

        /// <summary>
        /// Zeitpunkt an einer Stelle der Fläche (auf die halbe Stunde gerundet); null im Kopf oder in der Zeitspalte.
        /// </summary>
        private DateTime? zeitAn(Point p)
        {
            if (p.X < zeitBreite || p.Y < kopfHoehe)
                return null;
            int tag = Math.Min(6, (int)((p.X - zeitBreite) / tagBreite));
            double stunden = stundeVon + (p.Y - kopfHoehe) / stundenHoehe;
            return wochenStart.AddDays(tag).AddMinutes(Math.Floor(stunden * 2) * 30);
        }

        private TerminAbs terminAn(Point p)
        {
            for (int i = flaechen.Count - 1; i >= 0; i--)
            {
                if (flaechen[i].Key.Contains(p))
                    return flaechen[i].Value;
            }
            return null;
        }

        private void pnlWoche_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            g.Clear(Color.White);
            flaechen.Clear();
            using (Pen linie = new Pen(Color.Gainsboro))
            using (Font schrift = new Font(Font.FontFamily, 8f))
            {
                for (int h = stundeVon; h <= stundeBis; h++)
                {
                    float y = kopfHoehe + (h - stundeVon) * stundenHoehe;
                    g.DrawLine(linie, 0, y, pnlWoche.ClientSize.Width, y);
                    if (h < stundeBis)
                        g.DrawString(h.ToString("00") + ":00", schrift, Brushes.Gray, 2, y + 1);
                }
                for (int d = 0; d < 7; d++)
                {
                    DateTime tag = wochenStart.AddDays(d);
                    float x = zeitBreite + d * tagBreite;
                    g.DrawLine(linie, x, 0, x, pnlWoche.ClientSize.Height);
                    RectangleF kopf = new RectangleF(x, 0, tagBreite, kopfHoehe);
                    if (tag == DateTime.Today)
                        g.FillRectangle(Brushes.LightYellow, kopf);
                    g.DrawString(tag.ToString("ddd dd.MM."), schrift, Brushes.Black, kopf.X + 4, 5);

                    foreach (TerminAbs t in termine.getListe())
                    {
                        DateTime start = DateTime.Parse(t.StartTermin);
                        DateTime ende = DateTime.Parse(t.EndTermin);
                        if (start >= tag.AddDays(1) || ende < tag || (ende == tag && start < tag))
                            continue;
                        float y1 = yVonZeit(start, tag);
                        float y2 = Math.Max(y1 + 14, yVonZeit(ende, tag));
                        Rectangle r = Rectangle.Round(new RectangleF(x + 2, y1, tagBreite - 4, y2 - y1));
                        Color farbe = t.Mitarbeiter.getCount() > 0 ? t.Mitarbeiter.getListe()[0].MitarbeiterFarbe : Color.LightSteelBlue;
                        using (SolidBrush b = new SolidBrush(Color.FromArgb(200, farbe)))
                            g.FillRectangle(b, r);
                        g.DrawRectangle(t == markiert || (markiert != null && t.Id == markiert.Id) ? Pens.Red : Pens.SteelBlue, r);
                        Image bild = t.ImageForCalendar;
                        if (bild != null)
                            g.DrawImage(bild, r.Right - bild.Width - 2, r.Top + 2);
                        g.DrawString(start.ToString("HH:mm") + " " + t.Betreff + "\n" + t.Anschrift, schrift, Brushes.Black, new RectangleF(r.X + 2, r.Y + 1, r.Width - 14, r.Height - 2));
                        flaechen.Add(new KeyValuePair<Rectangle, TerminAbs>(r, t));
                    }
                }
            }
        }

        private void pnlWoche_Resize(object sender, EventArgs e)
        {
            pnlWoche.Invalidate();
        }

        private void pnlWoche_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ziehTermin = null;
            TerminAbs t = terminAn(e.Location);
            if (t != null)
            {
                programSettings.dbase.Instance.SetKeepConnectedStatus(true);
                TerminAbs kopie = SchoDatabaseObjekt.db_load<TerminAbs>(t.Id);
                programSettings.dbase.Instance.SetKeepConnectedStatus(false);
                formHelper.openForm("", null, null, new TerminEdit(kopie, t), false, false, false);
                return;
            }
            DateTime? zeit = zeitAn(e.Location);
            if (zeit == null)
                return;
            TerminAbs neu = SchoDatabaseObjekt.construct<TerminAbs>(true);
            neu.setNewDates(zeit.Value, zeit.Value.AddHours(1));
            if (activeProject != null)
            {
                neu.ProjektId = activeProject.Id;
                neu.Anschrift1 = activeProject.Anschrift1;
                neu.Anschrift2 = activeProject.Anschrift2;
                neu.Anschrift3 = activeProject.Anschrift3;
            }
            formHelper.openForm("", null, null, new TerminEdit(neu, neu), false, false, false);
        }

        private void pnlWoche_MouseDown(object sender, MouseEventArgs e)
        {
            ziehTermin = e.Button == MouseButtons.Left ? terminAn(e.Location) : null;
            ziehStart = e.Location;
        }

        /// <summary>
        /// Ein gezogener Termin behält seine Dauer und beginnt an der Stelle, an der er losgelassen wird.
        /// </summary>
        private void pnlWoche_MouseUp(object sender, MouseEventArgs e)
        {
            TerminAbs t = ziehTermin;
            ziehTermin = null;
            if (t == null || Math.Abs(e.X - ziehStart.X) + Math.Abs(e.Y - ziehStart.Y) < SystemInformation.DragSize.Width)
                return;
            DateTime? zeit = zeitAn(e.Location);
            if (zeit == null)
                return;
            TimeSpan dauer = DateTime.Parse(t.EndTermin) - DateTime.Parse(t.StartTermin);
            t.setNewDates(zeit.Value, zeit.Value + dauer);
            SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObject<TerminAbs>(null, t), true);
            ObjectHelper.setNewState(t);
            pnlWoche.Invalidate();
        }

        private void btnZurueck_Click(object sender, EventArgs e)
        {
            changeToWeek(wochenStart.AddDays(-7));
        }

        private void btnVor_Click(object sender, EventArgs e)
        {
            changeToWeek(wochenStart.AddDays(7));
        }

        private void btnHeute_Click(object sender, EventArgs e)
        {
            changeToWeek(DateTime.Now);
        }

        private void btnProjektEntfernen_Click(object sender, EventArgs e)
        {
            setNewProjekt(null);
        }
    }
}
