/*
 * Edits number ranges (NrKreise records) per document type and year, and builds document numbers
 * from them. Load fills the year and type combo boxes, then wires both to one handler that refuses
 * to switch while the bound record has unsaved edits; otherwise loadKreis fetches or creates the
 * record and binds it to kreisSource, which feeds the text boxes. The static helpers build the
 * next number from prefix, counter and suffix with date and ID placeholders replaced, and write
 * the counter back. Key presses in the bound boxes refresh a preview label.
 */
using System;
using pro.handwerk.net.database;
using pro.handwerk.net.Klassen.Helper;
using pro.handwerk.net.Forms;

using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using database;
using pro.handwerk.net.Properties;

namespace pro.handwerk.net.Forms.Tools
{
    /// <summary>
    /// Nummernkreis got Database Level
    /// to be able to issue number ranges to a single device
    /// </summary>
    public partial class NummernKreise : SchoUserControl, ISchoUserControl
    {
        /// <summary>
        /// Record currently bound to kreisSource, replaced on every loadKreis; while it is null the
        /// selection handler skips the unsaved-changes check.
        /// </summary>
        private NrKreise kreis = null;

        /// <summary>
        /// Selected Item of combobox, to be able to revert to it
        /// if there are unsaved changes to avoid accidential lose.
        /// </summary>
        private int index      = 0;

        /// <summary>
        /// Selected Item of ComboBoxYear, to be able to revert to it
        /// if there are unsaved changes to avoid accidential lose.
        /// </summary>
        private int indexJahr = 0;

        /// <summary>
        /// Set only by the two-argument constructor, so Load calls loadKreis once more after
        /// applying the requested selection, even when that selection changes no index and raises
        /// no event.
        /// </summary>
        private bool loadKreisAfter = false;

        /// <summary>
        /// When both are non-empty, Load selects this type and year instead of calling loadKreis
        /// directly, leaving the load to the SelectedIndexChanged handler.
        /// </summary>
        private string selBelegart  = "";
        private string selBelegJahr = "";

        #region contructor / Load
        public NummernKreise()
        {
            InitializeComponent();
        }

        public NummernKreise(string art, string jahr)
        {
            InitializeComponent();
            this.selBelegart   = art;
            selBelegJahr       = jahr;
            this.loadKreisAfter = true;
        }
        /// <summary>
        /// Shows txt in the red label at start but does not set loadKreisAfter, so the record is
        /// loaded only if selecting art and jahr changes a combo index.
        /// </summary>
        public NummernKreise(string art, string jahr, string txt)
        {
            InitializeComponent();
            this.selBelegart   = art;
            selBelegJahr       = jahr;

            label1.Visible = true;
            label1.Text    = txt;
        }
        #endregion

        public string controlType()
        {
            return "Nummernkreise";
        }
        public string datenZuControl()
        {
            return "";
        }
        public bool restoreWindowOnStartup()
        {
            return false;
        }

		#region ISchoUserControl Member
		public programmTeile ProgrammTeil()
		{
            return programmTeile.Buchhaltung;
        }
		public formOpenMode multiOpen()
		{
			return formOpenMode.Unique;
        }
		
		public string getHeaderText()
		{
            return Language.getString("Nummernkreise");
		}
		public string getHeaderWindowText()
		{
            return Language.getString("Nummernkreise");
        }
		#endregion
		#region IClosingWindow Member
		public void formIsClosing(object sender, FormClosingEventArgs e)
		{
		}
		#endregion

        /// <summary>
        /// Both combos are filled and the year preset before the handlers are attached, so filling
        /// them does not load a record; removing each handler before adding keeps exactly one
        /// subscription if Load runs again.
        /// </summary>
        private void NummernKreise_Load(object sender, EventArgs e)
        {
            fillBelegJahre();
            fillBelegArten();
            // The current year is always in the list, since fillBelegJahre covers ten years before
            // it to nine after.
            cmbJahr.SelectedValue = DateTime.Now.Year.ToString();
            addInfo();

            cmbBelegArt.SelectedIndexChanged -= cmbBelegArt_SelectedIndexChanged;
            cmbBelegArt.SelectedIndexChanged += cmbBelegArt_SelectedIndexChanged;
            cmbJahr.SelectedIndexChanged     -= cmbBelegArt_SelectedIndexChanged;
            cmbJahr.SelectedIndexChanged     += cmbBelegArt_SelectedIndexChanged;

            if (selBelegart.Length > 0 && selBelegJahr.Length > 0)
            {
                cmbBelegArt.SelectedValue = selBelegart;
                cmbJahr.SelectedValue     = selBelegJahr;
            }
            else
            {
                loadKreis();
            }

            if (loadKreisAfter)
            {
                loadKreis();
            }

            this.OnShown(new EventArgs());
        }
        /// <summary>
        /// Builds the placeholder legend shown in schoPanel2; each token is padded to five
        /// characters so the equals signs line up, and today's values are shown as examples.
        /// </summary>
        private void addInfo()
        {
            DateTime d = DateTime.Now;

            txtInfo.Text =  "#MID".PadRight(5)  + " = " + Language.getString("MITARBEITER_ID_FELD")            + Environment.NewLine;
            txtInfo.Text += "#BY".PadRight(5)   + " = " + Language.getString("BELEGJAHR")        + " (" + d.ToString("yyyy") + ") " + Environment.NewLine;
            txtInfo.Text += "#Y".PadRight(5)    + " = " + Language.getString("AKTUELLES_JAHR")   + " (" + d.ToString("yyyy") + ") " + Environment.NewLine;
            txtInfo.Text += "#M".PadRight(5)    + " = " + Language.getString("AKTUELLER_MONAT") + " (" + d.ToString("MM")   + ") " + Environment.NewLine;
            txtInfo.Text += "#D".PadRight(5)    + " = " + Language.getString("AKTUELLER_TAG")   + " (" + d.ToString("dd")   + ") " + Environment.NewLine;
        }
        /// <summary>
        /// For a current year Y the loop adds Y-10 through Y+9, 21 rows, since bis is exclusive;
        /// the untyped columns hold strings, which is why Load compares SelectedValue with a year
        /// string.
        /// </summary>
        private void fillBelegJahre()
        {
            DateTime d = DateTime.Now;
            int von = d.Year - 10;
            int bis = d.Year + 10;

            cmbJahr.ValueMember = "Jahr";
            cmbJahr.DisplayMember = "JahrAnzeige";
            var dt2     = new System.Data.DataTable();
            dt2.Columns.Add("Jahr");
            dt2.Columns.Add("JahrAnzeige");
            for (int i = von; i < bis; ++i)
            {
                dt2.Rows.Add(i, i);
            }
            cmbJahr.DataSource = dt2;
        }
        /// <summary>
        /// Adds every Belegarten value except MAHNUNG, with the enum name as value and the
        /// localized text from "BELEGART_" plus the upper-case name, then two entries that are not
        /// enum members.
        /// </summary>
        private void fillBelegArten()
        {
            cmbBelegArt.ValueMember   = "BelegartName";
            cmbBelegArt.DisplayMember = "BelegartDisplay";
            var dt = new System.Data.DataTable();
            dt.Columns.Add("BelegartName");
            dt.Columns.Add("BelegartDisplay");
            foreach (Belegarten b in Enum.GetValues(typeof(Belegarten)))
            {
                if (b != Belegarten.MAHNUNG)
                {
                    dt.Rows.Add(b, Language.getString("BELEGART_" + b.ToString().ToUpper()));
                }
            }
            dt.Rows.Add("KUNDENNUMMER",  Language.getString("KUNDENNUMMER"));
            dt.Rows.Add("PROJEKTNUMMER",  Language.getString("PROJEKTNUMMER"));
            cmbBelegArt.DataSource = dt;
        }

        /// <summary>
        /// Overwrites Akt for the range matching name and year; single quotes in the name are
        /// doubled, while id and year are numeric and concatenated as they are.
        /// </summary>
        public static void setAktuelleBelegNummer(string belegArt, long id, int belegjahr)
        {
            string art = (belegArt ?? "").Replace("'", "''");
            programSettings.dbase.Instance.ExecuteNonQuery("UPDATE NummernKreise SET Akt = " + id + " WHERE KreisName='" + art + "' AND BelegJahr = " + belegjahr);
        }

        /// <summary>
        /// Builds the next number without storing it; only setAktuelleBelegNummer writes Akt back.
        /// Returns "" when no range exists for the type and year, and "ueber" when the next number
        /// would be past Bis or Von or Bis is 0.
        /// </summary>
        public static string getBelegNummer(string belegart, string belegJahr, NrKreise kr = null)
        {
            NrKreise kreis = null;
            if (kr == null)
            {
                kreis = loadKreisByName(belegart, belegJahr);
            }
            else
            {
                kreis = kr;
            }
            if (kreis == null)
            {
                return "";
            }
            if (kreis.Naechste > kreis.Bis || kreis.Bis == 0 || kreis.Von  == 0)
            {
                return "ueber";
            }

            var myBuilder = new System.Text.StringBuilder();
            if (kreis.VorZeichen != null)
            {
                myBuilder.Append(replacePlatzhalter(kreis.VorZeichen, belegJahr));  
            }
            // Akt 0 means no number has been issued yet, so the range starts at Von: Von 1000, Akt
            // 0 gives 1000, and Akt 1000 with Erhoehung 1 gives 1001.
            if (kreis.Akt == 0)
            {
                myBuilder.Append(kreis.Von);
            }
            else if (kreis.Akt == 1)
            {
                if (kreis.Erhoehung > 1)
                {
                    myBuilder.Append( (kreis.Akt - 1) + kreis.Erhoehung);
                }
                else
                {
                    myBuilder.Append( (kreis.Akt + kreis.Erhoehung));
                }
            }
            else
            {
                myBuilder.Append( (kreis.Akt + kreis.Erhoehung));
            }
            // Example: VorZeichen "R", Akt 41, Erhoehung 1, Anhang "/#M" gives "R42/" followed by
            // the two-digit current month.
            if (kreis.Anhang != null)
            {
                myBuilder.Append(replacePlatzhalter(kreis.Anhang, belegJahr));
            }
            return myBuilder.ToString(); ;
        }
        /// <summary>
        /// für Platzhalter: Tag, Monat, Jahr
        /// </summary>
        /// <param name="txt"></param>
        /// <returns></returns>
        public static string replacePlatzhalter(string txt, string belegjahr)
        {
            // #MID must be replaced before #M, or the "#M" inside "#MID" would become the month
            // followed by "ID"; #BY uses the passed year, #Y today's year.
            var d = System.DateTime.Now;
            string output = txt;
            output = output.Replace("#MID", programSettings.Instance.MyIdAsInteger.ToString());
            output = output.Replace("#D",  d.ToString("dd"));
            output = output.Replace("#M",  d.ToString("MM"));
            output = output.Replace("#Y",  d.ToString("yyyy"));
            output = output.Replace("#BY", belegjahr);
            return output;
        }

        #region combobox changed
        /// <summary>
        /// Change selected Belegart and clear textboxes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmbBelegArt_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Shared by both combo boxes. With unsaved edits both selections are reverted to the
            // stored indices and a warning is shown; the revert re-enters this handler, which
            // meets the same modified record and stops once no index changes.
            if (kreis != null)
            {
                if (kreis.isModified)
                {
                    cmbBelegArt.SelectedIndex = index;
                    cmbJahr.SelectedIndex     = indexJahr;
                    label1.Text = Language.getString("NUMMERNKREIS_AENDERUNGEN_NOCH_NICHT_GESPEICHERT");
                    label1.Visible = true;
                    return;
                }
                else
                {
                    label1.Visible = false;
                }
            }
            loadKreis();
        }
        #endregion

        public static NrKreise loadKreisByName(string beleg, string jahr) 
        {
            var query  = new global::database.queryInfo();
            var   qgen = new global::database.queryGenerator(typeof(NrKreise), 0, "", "", 1);
            qgen.WhereString = "WHERE Kreisname='" + (beleg ?? "").Replace("'", "''") + "' AND BelegJahr='" + (jahr ?? "").Replace("'", "''") + "'";
            qgen.noEvents    = true;
            query.addQueryType(typeof(NrKreise), qgen);

            return global::database.SchoDatabaseObjekt.db_load<NrKreise>(0, 99, query);
        }

        private void loadKreis() 
        {
            // Saved before loading, so these are the positions the unsaved-changes guard reverts
            // to.
            index                    = cmbBelegArt.SelectedIndex;
            indexJahr                = cmbJahr.SelectedIndex;

            // Values are strings from the DataTables filled in Load, so the year is parsed back to
            // an int for the new record.
            string beleg             = (string)cmbBelegArt.SelectedValue;
            int jahr                 = Convert.ToInt32(cmbJahr.SelectedValue);
            kreis                    = loadKreisByName(beleg, jahr.ToString());

            // When no range is stored for this type and year, an unsaved one is created with name
            // and year. It counts as unchanged until the user edits it; Save then creates it.
            if (kreis == null)
            {
                // When no range is stored for this type and year, an unsaved one is created with
                // name and year. It counts as unchanged until the user edits it; Save then creates
                // it.
                kreis            = global::database.SchoDatabaseObjekt.construct<NrKreise>(false);
                kreis.KreisName  = beleg;
                kreis.BelegJahr  = jahr;
                kreis.isModified = false;
            }
            kreisSource.DataSource   = kreis;
            kreis.modifyStatusChanged -= kreis_modifyStatusChanged;
            kreis.modifyStatusChanged += kreis_modifyStatusChanged;
            // Runs after rebinding so the preview reads the text boxes as they show the new
            // record.
            Vorschau();

            
        }

        /// <summary>
        /// Red while the bound record has unsaved changes, green when the status turns back; the
        /// designer starts the indicator neutral.
        /// </summary>
        private void kreis_modifyStatusChanged(object sender, bool status)
        {
            if (status)
            {
                this.pictureBox1.Image = Grafik.indicator_red;
            }
            else
            {
                this.pictureBox1.Image = Grafik.indicator_green;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // Unmodified records are not written, so a fresh range from loadKreis reaches the
            // database only after a field is edited.
            if (kreis.isModified)
            {
                global::database.SchoDatabaseObjekt.db_save(global::database.SchoDatabaseObjekt.db_saveObject<NrKreise>(null, kreis), true);
                ObjectHelper.setNewState(kreis);
                label1.Visible = false;
            }
        }
        private void btnDiscard_Click(object sender, EventArgs e)
        {
            ObjectHelper.resetState(kreis);
        }

        private void pictureBox2_MouseEnter(object sender, EventArgs e)
        {
            zeigePlatzhalter(true);
        }
        /// <summary>
        /// The legend panel sits over the left column of labels, so it is brought to the front
        /// while shown and sent back when hidden.
        /// </summary>
        private void zeigePlatzhalter(bool zeigen)
        {
            if (zeigen)
                schoPanel2.BringToFront();
            else
                schoPanel2.SendToBack();

            schoPanel2.Visible = zeigen;
        }
        private void pictureBox2_MouseLeave(object sender, EventArgs e)
        {
            zeigePlatzhalter(false);
        }
        /// <summary>
        /// The preview always uses Von as the number and the current year for #BY, not the selected
        /// year; it reads the text boxes, so typed values show before they reach the record.
        /// Example: "R-", "1000", "-#MID" gives "R-1000-" plus the employee ID.
        /// </summary>
        private void Vorschau()
        {
            var d      = System.DateTime.Now;

            string b   = txtVon.Text;
            lblVorschau.Text = replacePlatzhalter(txtVorzeichen.Text, d.Year.ToString()) 
                              + b 
                              + replacePlatzhalter(txtAnhang.Text, d.Year.ToString());
        }
        /// <summary>
        /// Attached to KeyUp of the five bound text boxes.
        /// </summary>
        private void UpdateVorschau(object sender, KeyEventArgs e)
        {
            Vorschau();
        }
    }
}
