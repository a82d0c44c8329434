/*
 * Defines calendar appointments that map to the "termine" table and link to a project through
 * ProjektId. Termin keeps start and end as DateTime fields but exposes them as strings in the
 * fixed form yyyy-MM-dd HH:mm:ss. It derives display text such as TerminInfo, Zeitraum and
 * Anschrift from them, and its setters raise OnPropertyChanged for the property and for the
 * derived names that depend on it. TerminAbs adds a list of Mitarbeiter, a joined name string and
 * a small bitmap of colour squares for the calendar, and maps raw property names to derived ones
 * in propChanges.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using database;
using System.Drawing;

namespace pro.handwerk.net.database
{
    /// <summary>
    /// Built either empty or from a DataRow whose optional columns fall back to defaults; the
    /// overrides at the end give the base class the table, key and relation names.
    /// </summary>
    public class Termin : SchoDatabaseObjekt
    {
        private long _id = 0;
        private long _projektId;
        private DateTime _startTermin;
        private DateTime _endTermin;
        private string _anschrift1 = "";
        private string _anschrift2 = "";
        private string _anschrift3 = "";
        private string _infoText = "";
        private string _betreff = "";

        public event EventHandler changesForCalendarItem;

        public Termin()
        {
        }

        /// <summary>
        /// Only the Id column is required: a missing column throws, and a DBNull Id fails in
        /// Convert.ToInt64. Every other column may be absent or null and then gets a default, so a
        /// loaded object holds no null strings.
        /// </summary>
        public Termin(System.Data.DataRow row)
        {
            Id = Convert.ToInt64(row["Id"]);

            if (row.Table.Columns.Contains("StartTermin") && !(row["StartTermin"] is DBNull))
            {
                // The cast requires the column to hold a string; the setter then parses it with
                // DateTime.Parse under the current culture.
                this.StartTermin = (string)row["StartTermin"];                
            }
            else
            {
                // Fallback date for a missing start; day and month are both 01, so it reads the
                // same whether the culture puts the day or the month first.
                StartTermin = "01.01.1950";
            }
            if (row.Table.Columns.Contains("EndTermin") && !(row["EndTermin"] is DBNull))
            {
                this.EndTermin = (string)row["EndTermin"];
            }
            else
            {
                EndTermin = "01.01.1950";
            }
            if (row.Table.Columns.Contains("Anschrift1") && !(row["Anschrift1"] is DBNull))
            {
                Anschrift1 = (string)row["Anschrift1"];
            }
            else
            {
                Anschrift1 = "";
            }
            if (row.Table.Columns.Contains("Anschrift2") && !(row["Anschrift2"] is DBNull))
            {
                Anschrift2 = (string)row["Anschrift2"];
            }
            else
            {
                Anschrift2 = "";
            }
            if (row.Table.Columns.Contains("Anschrift3") && !(row["Anschrift3"] is DBNull))
            {
                Anschrift3 = (string)row["Anschrift3"];
            }
            else
            {
                Anschrift3 = "";
            }
            if (row.Table.Columns.Contains("InfoText") && !(row["InfoText"] is DBNull))
            {
                InfoText = (string)row["InfoText"];
            }
            else
            {
                InfoText = "";
            }
            if (row.Table.Columns.Contains("Betreff") && !(row["Betreff"] is DBNull))
            {
                Betreff = (string)row["Betreff"];
            }
            else
            {
                Betreff = "";
            }
            if(row.Table.Columns.Contains("ProjektId") && !(row["ProjektId"] is DBNull))
            {
                ProjektId = Convert.ToInt64(row["ProjektId"]);
            }
            else
            {
                ProjektId = 0;
            }
        }

        [dbAttribute()]
        public long Id
        {
            get { return _id; }
            set
            {
                if (Id != value)
                {
                    // OnPropertyChanged runs before _id is assigned, so a handler that reads Id
                    // during the notification still sees the previous value.
                    OnPropertyChanged("Id");
                    _id = value;
                }
            }
        }

        /// <summary>
        /// Indexed foreign key to the project; getRelationFieldName, getRelationId and
        /// setRelationField all refer to it.
        /// </summary>
        [dbAttribute(createIndex = true)]
        public long ProjektId
        {
            get { return _projektId; }
            set
            {
                if (this.ProjektId != value)
                {
                    OnPropertyChanged("ProjektId");
                    _projektId = value;
                }
            }
        }

        /// <summary>
        /// Raises changesForCalendarItem with empty EventArgs if there are subscribers; the null
        /// check avoids invoking an event that has no handlers.
        /// </summary>
        private void raiseChangesForCalendarItem()
        {
            if (changesForCalendarItem != null)
            {
                changesForCalendarItem(this, new EventArgs());
            }
        }

        /// <summary>
        /// Stored as a 30-character varchar rather than a date column; the getter always yields
        /// yyyy-MM-dd HH:mm:ss, so fractional seconds are dropped on every round trip.
        /// </summary>
        [dbAttribute(isFireBirdVarChar = true, length = 30)]
        public string StartTermin
        {
            get
            {
                    return _startTermin.ToString("yyyy-MM-dd HH:mm:ss");
            }
            set
            {
                // DateTime.Parse throws on null or unparsable text. Both StartTermin and EndTermin
                // are announced, along with TerminInfo and toReadAble, because the duration and
                // summary text depend on both dates.
                if (DateTime.Parse(value) != _startTermin)
                {
                    _startTermin = DateTime.Parse(value);     
                    OnPropertyChanged("TerminInfo");
                    OnPropertyChanged("toReadAble");

                    OnPropertyChanged("StartTermin");
                    OnPropertyChanged("EndTermin");
                }
            }
        }

        [dbAttribute(isFireBirdVarChar = true, length = 30)]
        public string EndTermin
        {
            get
            {
                return _endTermin.ToString("yyyy-MM-dd HH:mm:ss");

            }
            set
            {
                // Raises the same set of notifications as StartTermin, for the same reason.
                if (DateTime.Parse(value) != _endTermin)
                {
                    _endTermin = DateTime.Parse(value);
                    OnPropertyChanged("TerminInfo");
                    OnPropertyChanged("toReadAble");
                    OnPropertyChanged("StartTermin");
                    OnPropertyChanged("EndTermin");
                }
            }
        }

        /// <summary>
        /// Sets both dates at once with no parsing, no equality check and no ordering check, and
        /// always raises all four notifications even when the dates are unchanged; a start after
        /// the end is accepted and gives a negative duration.
        /// </summary>
        public void setNewDates(DateTime from, DateTime bis)
        {
            _startTermin = from;
            _endTermin = bis;
            OnPropertyChanged("StartTermin");
            OnPropertyChanged("EndTermin");
            OnPropertyChanged("TerminInfo");
            OnPropertyChanged("toReadAble");
        }


        [dbAttribute(isFireBirdVarChar = true, length = 100)]
        public string Anschrift1
        {
            get
            {
                return _anschrift1;
            }
            set
            {
                if (_anschrift1 != value)
                {
                    _anschrift1 = value;
                    OnPropertyChanged("Anschrift1");
                }
            }
        }

        /// <summary>
        /// Not persisted. Joins the three lines with single spaces and trims only the ends, so "A",
        /// "", "C" gives "A  C" with two inner spaces, while "A", "", "" gives "A".
        /// </summary>
        [SkipProperty]
        public string Anschrift
        {
            get{
                return (_anschrift1 + " " + _anschrift2 + " " + _anschrift3).Trim();
            }
        }

        [dbAttribute(isFireBirdVarChar = true, length = 100)]
        public string Anschrift2
        {
            get
            {
                return _anschrift2;
            }
            set
            {
                if (_anschrift2 != value)
                {
                    _anschrift2 = value;
                    OnPropertyChanged("Anschrift2");
                }
            }
        }

        [dbAttribute(isFireBirdVarChar = true, length = 100)]
        public string Anschrift3
        {
            get
            {
                return _anschrift3;
            }
            set
            {
                if (_anschrift3 != value)
                {
                    _anschrift3 = value;
                    OnPropertyChanged("Anschrift3");
                }
            }
        }

        [dbAttribute()]
        public string InfoText
        {
            get
            {
                return _infoText;
            }
            set
            {
                if (_infoText != value)
                {
                    _infoText = value;
                    OnPropertyChanged("InfoText");
                }
            }
        }

        [dbAttribute(isFireBirdVarChar = true, length = 100)]
        public string Betreff
        {
            get
            {
                return _betreff;
            }
            set
            {
                if (_betreff != value)
                {
                    _betreff = value;
                    OnPropertyChanged("Betreff");
                }
            }
        }

        /// <summary>
        /// Example: 08:00 to 10:30 on the same day prints both timestamps as dd.MM.yy HH:mm,
        /// followed by Zeitraum in brackets, which is 2.5 (with the culture's decimal separator)
        /// and the STUNDEN text.
        /// </summary>
        public string TerminInfo
        {
            get{
                return _startTermin.ToString("dd.MM.yy HH:mm") + " - " + _endTermin.ToString("dd.MM.yy HH:mm") + " (" + Zeitraum + ")";
            }
        }

        /// <summary>
        /// Parses the formatted strings again instead of using the fields, so the span has
        /// whole-second precision; it is negative when the end lies before the start.
        /// </summary>
        public TimeSpan ZeitraumSpan
        {
            get
            {
                return (DateTime.Parse(EndTermin) - DateTime.Parse(StartTermin));
            }
        }

        public string Zeitraum
        {
            get{
                TimeSpan span = DateTime.Parse(EndTermin) - DateTime.Parse(StartTermin);

                return toReadAble(span);
            }
        }


        /// <summary>
        /// Chooses the unit by size. The day text set for any positive span is overwritten by the
        /// hour text whenever TotalDays is below 1, so a 2.5-hour span gives 2.5 with STUNDEN and a
        /// 36-hour span gives 1.5 with TAGE. Zero and negative spans also end in the hour branch,
        /// e.g. 0 with STUNDEN.
        /// </summary>
        private string toReadAble(TimeSpan span)
        {
            string text = "";

            if (span.TotalDays > 0)
            {
                // The singular key is used only for an exact value of 1; 1.02 days rounds to 1 but
                // still takes the plural key.
                if (span.TotalDays == 1)
                {
                    text = Math.Round(span.TotalDays, 1) + " " + Language.getString("TAG");
                }
                else
                {
                    text = Math.Round(span.TotalDays, 1) + " " + Language.getString("TAGE");
                }
            }

            if (span.TotalDays < 1)
            {
                if (span.TotalHours == 1)
                {
                    text = Math.Round(span.TotalHours, 1) + " " + Language.getString("STUNDE");
                }
                else
                {
                    text = Math.Round(span.TotalHours, 1) + " " + Language.getString("STUNDEN");
                }
            }

            return text;
        }

        #region SchoDatabaseObjekt Members

        /// <summary>
        /// Returns null rather than an empty list; this type declares no associated tables.
        /// </summary>
        public override List<relationDescriptor> associatedTables
        {
            get { return null; }
        }

        public override string databaseName
        {
            get { return "termine"; }
        }

        public override void disposing()
        {
        }

        public override long getPrimaryKey
        {
            get { return Id; }
        }

        /// <summary>
        /// Names the column that setRelationField fills and getRelationId reads, which ties each
        /// appointment to one project.
        /// </summary>
        public override string getRelationFieldName
        {
            get { return "ProjektId"; }
        }

        public override long getRelationId
        {
            get { return ProjektId; }
        }

        public override string primaryKey
        {
            get { return "Id"; }
        }

        /// <summary>
        /// Goes through the Id setter, so assigning a new key raises the Id notification.
        /// </summary>
        public override void setPrimaryKey(long _id)
        {
            Id = _id;
        }

        public override void setRelationField(long id)
        {
            ProjektId = id;
        }

        #endregion
    }

    /// <summary>
    /// Appointment that also carries the assigned Mitarbeiter; both constructors only delegate to
    /// Termin.
    /// </summary>
    public class TerminAbs : Termin
    {
        public TerminAbs() : base()
        {

        }

        public TerminAbs(System.Data.DataRow row)
            : base(row)
        {

        }        

        /// <summary>
        /// Starts as an empty list so the getters below can read it without a null check; the
        /// setter can still replace it with any list, including null.
        /// </summary>
        private MonitoringList<Mitarbeiter> mitarbeiter = new MonitoringList<Mitarbeiter>();

        [SkipProperty()]
        [saveAlso()]
        [relationObjekt(typeof(TerminAbs), true)]
        public MonitoringList<Mitarbeiter> Mitarbeiter
        {
            get { return mitarbeiter; }
            // Replacing the list raises both the list name and its joined-name text; changes made
            // inside the list are not seen by this setter.
            set
            {
                mitarbeiter = value;
                OnPropertyChanged("Mitarbeiter");
                OnPropertyChanged("MitarbeiterListeAsString");
            }
        }

        /// <summary>
        /// Translates a changed raw property into the derived one whose text depends on it:
        /// Mitarbeiter maps to MitarbeiterListeAsString, and any address line maps to Anschrift.
        /// Other names do nothing.
        /// </summary>
        public override void propChanges(string prop)
        {
            if(prop=="Mitarbeiter")
            {
                OnPropertyChanged("MitarbeiterListeAsString");
            }
            if (prop == "Anschrift1" || prop == "Anschrift2" || prop == "Anschrift3")
            {
                OnPropertyChanged("Anschrift");
            }
        }

        /// <summary>
        /// Returns null unless more than one Mitarbeiter is assigned. The first entry is skipped,
        /// and each later one is drawn as a 10x10 square filled with its colour and outlined in a
        /// much lighter tint, stacked top to bottom with 4 pixels between squares.
        /// </summary>
        public Image ImageForCalendar
        {
            get {
                Bitmap bmp = null;
                int distance = 4;

                if (mitarbeiter.liste.Count() > 1)
                { 
                    int count = mitarbeiter.liste.Count-1;
                    int breite = 10;
                    int hoehe = 10;

                    // Height for count squares plus count-1 gaps: with 3 Mitarbeiter, count is 2
                    // and the bitmap is 10 wide and 2*10 + 1*4 = 24 high, with squares at y = 0
                    // and y = 14.
                    int gesamthoehe = (count) * 10;
                    gesamthoehe = gesamthoehe + ((count - 1) * distance);
                   

                    bmp = new Bitmap(breite,gesamthoehe);
                    int counter = 0;

                    Graphics g = Graphics.FromImage(bmp);
                    g.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    g.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;
                    g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                    // SourceCopy writes fill and outline pixels as they are, replacing what is
                    // underneath instead of blending with it.
                    g.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;
                
                    Brush b;
                    Pen p;

                    int cnt = 0;

                    foreach (Mitarbeiter m in this.Mitarbeiter.liste)
                    {
                        // Skips the first Mitarbeiter, which matches count = Count - 1 above.
                        if (cnt > 0)
                        {
                            Color color = m.MitarbeiterFarbe;

                            b = new SolidBrush(color);
                            p = new Pen(System.Windows.Forms.ControlPaint.LightLight(color));

                            g.FillRectangle(b, new Rectangle(0, counter, breite, hoehe));
                            g.DrawRectangle(p, new Rectangle(0, counter, breite, hoehe));

                            counter = counter + hoehe + distance;
                        }

                        cnt++;
                    }
                }

                return bmp;
            }
        }

        [SkipProperty]
        public string MitarbeiterListeAsString
        {
            get{
                string listString = "";
                
                List<string> liste = new List<string>();

                if(mitarbeiter.getCount()>0 )
                {
                    foreach(Mitarbeiter m in mitarbeiter.getListe())
                    {
                        liste.Add(m.MitarbeiterName);
                    }
                }

                if (liste.Count > 0)
                {
                    listString = string.Join(", ", liste.ToArray());
                }
                return listString;
            }
        }
    }
}
