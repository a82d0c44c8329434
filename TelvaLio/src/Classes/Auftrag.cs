/*
 * Maps a row of the SQLite table Auftraege to a bindable job object, builds its price and sheet
 * figures, and sends batches of jobs through one of two upload paths. Rows come in through the
 * DataRow constructor, which also loads the job's Dokumente and Gesendete by ID; new jobs come
 * from a NeuerAuftrag. Update must run before the price-dependent members are meaningful, because
 * Simplex and Duplex stay null until then. The two upload methods share one sequence: convert each
 * job, zip, upload each container, record a Gesendet entry, send reports for successful jobs, save
 * the whole list and delete the temporary files. Save and GetSaveQuery pick INSERT or UPDATE from
 * whether ID is still 0.
 */
using TelvaLio.Classes.Database;
using TelvaLio.Classes.Dienstleister.DP;
using System;

using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;


using System.Data;
using System.Windows.Forms;
using TelvaLio.Classes.Helper;
using System.Globalization;
using TelvaLio.Classes.Web.Preis;
using TelvaLio.Classes.Dienstleister.Ricoh;
using System.Data.SQLite;
using TelvaLio.Classes.Web;
using System.Text;

namespace TelvaLio.Classes
{
    /// <summary>
    /// Jobs raise PropertyChanged for the persisted fields so bound views refresh, and CompareTo
    /// gives the display order used when a list of jobs is sorted.
    /// </summary>
    public class Auftrag : INotifyPropertyChanged, IComparable<Auftrag>
    {
        /// <summary>
        /// Used by both getAuftraegeAsDataTable overloads, which build their SELECT statements
        /// around it.
        /// </summary>
        public const string TABLENAME = "Auftraege";
        /// <summary>
        /// Both dates are TEXT columns, so reading them back depends on the parsing in the DataRow
        /// constructor matching what Tools.DateTimeSQLite writes.
        /// </summary>
        public const string CREATE_TABLE = @"CREATE TABLE IF NOT EXISTS `Auftraege` (
                                                    `ID` INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, `EltavanKundenname` TEXT NOT NULL, `EltavanKundenID` TEXT NOT NULL, `Anrede` TEXT, `Name` TEXT, `Zusatz` TEXT, `Strasse` TEXT NOT NULL, `Plz` TEXT NOT NULL, `Ort` TEXT NOT NULL, `Land` TEXT NOT NULL, `Seiten` INTEGER NOT NULL, `ErstellenDatum` TEXT NOT NULL, `GesendetDatum` TEXT NOT NULL, `GesendetInfo` TEXT, `Version` TEXT, `Tag` TEXT)";

        // neue Tabelle 'Auftraege' Konstruktor: ID, EltavanKundenname, EltavanKundenID, Anrede, Name, Zusatz, Strasse, Plz, Ort, Land, Seiten, ErstellenDatum, GesendetDatum, GesendetInfo, Version, Tag, Preis, Blaetter
        private const string MAINSQL_INSERT = "INSERT INTO Auftraege (EltavanKundenname, EltavanKundenID, Anrede, Name, Zusatz, Strasse, Plz, Ort, Land, Seiten, ErstellenDatum, GesendetDatum, GesendetInfo, Version, Tag, Preis, Blaetter) VALUES (@EltavanKundenname, @EltavanKundenID, @Anrede, @Name, @Zusatz, @Strasse, @Plz, @Ort, @Land, @Seiten, @ErstellenDatum, @GesendetDatum, @GesendetInfo, @Version, @Tag, @Preis, @Blaetter)";
        private const string MAINSQL_UPDATE = "UPDATE Auftraege SET EltavanKundenname = @EltavanKundenname, EltavanKundenID = @EltavanKundenID, Anrede = @Anrede, Name = @Name, Zusatz = @Zusatz, Strasse = @Strasse, Plz = @Plz, Ort = @Ort, Land = @Land, Seiten = @Seiten, ErstellenDatum = @ErstellenDatum, GesendetDatum = @GesendetDatum, GesendetInfo = @GesendetInfo, Version = @Version, Tag = @Tag WHERE ID = @ID";
        /// <summary>
        /// Removes only the job row; GetDeleteQueryList adds the delete queries for the child
        /// Dokumente and Gesendete.
        /// </summary>
        private const string MAINSQL_DELETE = "DELETE FROM Auftraege WHERE ID = @ID";

        public static readonly DateTime NeueBerechnungsZeit2018 = new DateTime(2018, 1, 1, 1, 0, 0);

        #region IfPropertiesAndFields

        private long _id;
        /// <summary>
        /// The persisted properties share one pattern: the setter raises PropertyChanged only when
        /// the value differs, so assigning the same value again does not refresh bound views. The
        /// DataRow and NeuerAuftrag constructors write the backing fields directly, so no events
        /// fire during construction.
        /// </summary>
        public long ID
        {
            get { return _id; }
            set
            {
                if (value != _id)
                {
                    _id = value;
                    NotifyPropertyChanged("ID");
                }

            }
        }

        private string _eltavanKundenname;
        public string EltavanKundenname
        {
            get { return _eltavanKundenname; }
            set
            {
                if (value != _eltavanKundenname)
                {
                    _eltavanKundenname = value;
                    NotifyPropertyChanged("EltavanKundenname");
                }

            }
        }

        private string _eltavanKundenID;
        public string EltavanKundenID
        {
            get { return _eltavanKundenID; }
            set
            {
                if (value != _eltavanKundenID)
                {
                    _eltavanKundenID = value;
                    NotifyPropertyChanged("EltavanKundenID");
                }

            }
        }

        private string _anrede;
        public string Anrede
        {
            get { return _anrede; }
            set
            {
                if (value != _anrede)
                {
                    _anrede = value;
                    NotifyPropertyChanged("Anrede");
                }
            }
        }

        private string _name;
        public string Name
        {
            get { return _name; }
            set
            {
                if (value != _name)
                {
                    _name = value;
                    NotifyPropertyChanged("Name");
                }
            }
        }

        private string _zusatz;
        public string Zusatz
        {
            get { return _zusatz; }
            set
            {
                if (value != _zusatz)
                {
                    _zusatz = value;
                    NotifyPropertyChanged("Zusatz");
                }
            }
        }

        private string _strasse;
        public string Strasse
        {
            get { return _strasse; }
            set
            {
                if (value != _strasse)
                {
                    _strasse = value;
                    NotifyPropertyChanged("Strasse");
                }
            }
        }

        private string _plz;
        public string Plz
        {
            get { return _plz; }
            set
            {
                if (value != _plz)
                {
                    _plz = value;
                    NotifyPropertyChanged("Plz");
                }
            }
        }

        private string _ort;
        public string Ort
        {
            get { return _ort; }
            set
            {
                if (value != _ort)
                {
                    _ort = value;
                    NotifyPropertyChanged("Ort");
                }
            }
        }

        private string _land;
        public string Land
        {
            get { return _land; }
            set
            {
                if (value != _land)
                {
                    _land = value;
                    NotifyPropertyChanged("Land");
                }
            }
        }

        private long _seiten;
        public long Seiten
        {
            get { return _seiten; }
            set
            {
                if (value != _seiten)
                {
                    _seiten = value;
                    NotifyPropertyChanged("Seiten");
                }
            }
        }

        private DateTime _erstellenDatum;
        public DateTime ErstellenDatum
        {
            get { return _erstellenDatum; }
            set
            {
                if (value != _erstellenDatum)
                {
                    _erstellenDatum = value;
                    NotifyPropertyChanged("ErstellenDatum");
                }
            }
        }

        private DateTime _gesendetDatum;
        public DateTime GesendetDatum
        {
            get { return _gesendetDatum; }
            set
            {
                if (value != _gesendetDatum)
                {
                    _gesendetDatum = value;
                    NotifyPropertyChanged("GesendetDatum");
                }
            }
        }

        private string _gesendetInfo;
        public string GesendetInfo
        {
            get { return _gesendetInfo; }
            set
            {
                if (value != _gesendetInfo)
                {
                    _gesendetInfo = value;
                    NotifyPropertyChanged("GesendetInfo");
                }
            }
        }

        private string _version;
        public string Version
        {
            get { return _version; }
            set
            {
                if (value != _version)
                {
                    _version = value;
                    NotifyPropertyChanged("Version");
                }
            }
        }

        private string _tag;
        public string Tag
        {
            get { return _tag; }
            set
            {
                if (value != _tag)
                {
                    _tag = value;
                    NotifyPropertyChanged("Tag");
                }
            }
        }

        private List<Dokument> _dokumente;
        /// <summary>
        /// Unlike the persisted properties, this setter raises no change notification; replacing
        /// the list does not update bindings.
        /// </summary>
        public List<Dokument> Dokumente
        {
            get { return _dokumente; }
            set { _dokumente = value; }
        }

        private List<Gesendet> _gesendete;
        public List<Gesendet> Gesendete
        {
            get { return _gesendete; }
            set { _gesendete = value; }
        }
        #endregion

        /// <summary>
        /// Set by the upload methods to the container-based file name of the job; the upload loops
        /// test it with Contains against each container's file name to decide which jobs that
        /// container carried.
        /// </summary>
        public string AuftragID { get; set; }

        /// <summary>
        /// When a job fails to convert and this is true, the upload loops skip the error dialog and
        /// continue with the next job instead of aborting the batch.
        /// </summary>
        public bool IstAuftragInList { get; set; }

        /// <summary>
        /// Starts false in every constructor and is set true only in the upload loops after a
        /// container holding this job uploads successfully; AddGesendet and the report step read
        /// it.
        /// </summary>
        public bool UploadOK { get; set; }

        public string RICOH_PdfNameInZIP { get; set; }

        public string RICOH_PdfAnhaenge { get; set; }

        public string DP_PdfNameInZIP { get; set; }

        public bool SendSimplex { get; set; }
        public PreisInfo Simplex { get; set; }

        /// <summary>
        /// Returns 0 until Update has created Simplex, so a job that was never updated shows no
        /// price.
        /// </summary>
        public decimal PreisSimplex
        {
            get
            {
                decimal value = 0.0M;
                if (Simplex != null)
                {
                    value = Simplex.Betrag;
                }
                return value;
            }
        }

        public bool SendDuplex { get; set; }
        public PreisInfo Duplex { get; set; }

        /// <summary>
        /// Same fallback as PreisSimplex: 0 while Duplex is still null.
        /// </summary>
        public decimal PreisDuplex
        {
            get
            {
                decimal result = 0.0M;
                if (Duplex != null)
                {
                    result = Duplex.Betrag;
                }
                return result;
            }
        }

        private string _hausnummer;
        /// <summary>
        /// Held separately from Strasse in memory but stored together with it in the Strasse
        /// column; the DataRow constructor splits the column again through Tools.
        /// </summary>
        public string Hausnummer
        {
            get { return _hausnummer; }
            set { _hausnummer = value; }
        }

        /// <summary>
        /// An unsent job (GesendetDatum still DateTime.MinValue) shows the not-sent text; a job
        /// whose info equals the upload error text gets a line break and a right-click hint
        /// appended; any other job shows its stored info unchanged.
        /// </summary>
        public string ToolTipText
        {
            get
            {
                StringBuilder result = new StringBuilder();
                if (_gesendetDatum.Equals(DateTime.MinValue))
                {
                    result.Append(Strings.GeneralStatusNotSent);
                }
                else if (_gesendetInfo.Equals(Strings.DexWebUploadErrorJob))
                {
                    result.Append(_gesendetInfo + Strings.GeneralLinebreak + "Rechtsklick um weitere Informationen zu erhalten");
                }
                else
                {
                    result.Append(_gesendetInfo);
                }
                return result.ToString();
            }
        }

        public string VersandText
        {
            get
            {
                StringBuilder result = new StringBuilder();
                // Formats with the current culture's short date and short time, joined by a space,
                // once a send date is set.
                result.Append(_gesendetDatum.Equals(DateTime.MinValue) ? Strings.PostserviceFormColSentStatusNotSent : _gesendetDatum.ToShortDateString() + " " + _gesendetDatum.ToShortTimeString());
                return result.ToString();
            }
        }

        /// <summary>
        /// The order of checks matters: the send date is tested first, so an unsent job shows the
        /// not-sent image even if its info text contains FEHLER.
        /// </summary>
        public System.Drawing.Image Status
        {
            get
            {
                if (_gesendetDatum == DateTime.MinValue)
                {
                    return PostserviceResource.send_not;
                }
                else if (_gesendetInfo.ToUpper().Contains("FEHLER"))
                {
                    return PostserviceResource.send_fail;
                }
                else
                {
                    return PostserviceResource.send_ok;
                }
            }
        }

        /// <summary>
        /// Joins the address parts with ", " in the order Anrede, Name, Zusatz, Strasse,
        /// Hausnummer, Plz, Ort, country. The country part is the short code from
        /// Tools.GetLaenderCode plus its full name in brackets; if no code is found, the raw Land
        /// value is used and the brackets stay empty, as in "XY ()".
        /// </summary>
        public string EmpfaengerText
        {
            get
            {
                StringBuilder result = new StringBuilder();
                AppendStringBuilderText(result, _anrede, ", ");
                AppendStringBuilderText(result, _name, ", ");
                AppendStringBuilderText(result, _zusatz, ", ");
                AppendStringBuilderText(result, _strasse, ", ");
                AppendStringBuilderText(result, _hausnummer, ", ");
                AppendStringBuilderText(result, _plz, ", ");
                AppendStringBuilderText(result, _ort, ", ");
                LaenderCode code = Tools.GetLaenderCode(_land);
                string kurzbezeichnung = code != null ? code.Kurzbezeichnung : _land;
                string laendername = code != null ? code.Laendername : string.Empty;
                AppendStringBuilderText(result,
                    kurzbezeichnung + " (" + laendername + ")", ", ");
                return result.ToString();
            }
        }

        /// <summary>
        /// Returns 0 when the list is null, as after the parameterless constructor.
        /// </summary>
        public int AnzahlDokumente
        {
            get
            {
                int n = 0;
                if (_dokumente != null)
                {
                    n = _dokumente.Count;
                }
                return n;
            }
        }

        public string FehlerText { get; set; }

        /// <summary>
        /// Only documents that are not attachments are validated, and their results are ANDed, so
        /// one invalid document makes the job unsendable. FehlerText is overwritten on each
        /// validation and ends as the last validated document's text, not necessarily the failing
        /// one. With a null or empty list the result is true.
        /// </summary>
        public bool Sendable
        {
            get
            {
                bool result = true;
                if (Dokumente != null)
                {
                    foreach (Dokument d in Dokumente)
                    {
                        if (!d.IsAnhang)
                        {
                            result &= d.ValidateDokument();
                            FehlerText = d.FehlerText;
                        }
                    }
                }
                return result;
            }
        }

        private string _kategorieSimplex = string.Empty;
        private string _kategorieDuplex = string.Empty;

        /// <summary>
        /// Empty until Update has set both Simplex and Duplex; afterwards it shows the two short
        /// category texts, e.g. "A / B".
        /// </summary>
        public string KategorieText
        {
            get
            {
                String result = String.Empty;
                if(Simplex != null && Duplex != null)
                {
                    result = string.Format(@"{0} / {1}", Simplex.KategorieShortText, Duplex.KategorieShortText);
                }
                return result;
            }
        }

        /// <summary>
        /// After Update, a job with one 5-page document shows "5 / 3": one sheet per page for
        /// simplex and the duplex count rounded up.
        /// </summary>
        public string BlaetterText
        {
            get
            {
                String result = String.Empty;
                if (Simplex != null && Duplex != null)
                {
                    result = string.Format(@"{0} / {1}", Simplex.Blaetter, Duplex.Blaetter);
                }

                return result;
            }
        }

        #region initialization
        /// <summary>
        /// Leaves every field at its default: ID 0 (so Save inserts), GesendetDatum
        /// DateTime.MinValue (shown as unsent) and both child lists null.
        /// </summary>
        public Auftrag()
        {
            UploadOK = false;
        }

        /// <summary>
        /// Each column is optional: a missing column or a DBNull value falls back to 0, an empty
        /// string or DateTime.MinValue, so partial SELECTs still produce a usable job. The job's
        /// Dokumente and Gesendete are then loaded by ID.
        /// </summary>
        public Auftrag(DataRow row)
        {
            if (row.Table.Columns.Contains("ID") && (!(row["ID"] is DBNull)))
            {
                _id = Convert.ToInt64(row["ID"], CultureInfo.CurrentCulture);
            }
            else
            { _id = 0; }
            if (row.Table.Columns.Contains("EltavanKundenname") && (!(row["EltavanKundenname"] is DBNull)))
            {
                _eltavanKundenname = Tools.GetStringTrimmed(row["EltavanKundenname"]);
            }
            else
            { _eltavanKundenname = string.Empty; }
            if (row.Table.Columns.Contains("EltavanKundenID") && (!(row["EltavanKundenID"] is DBNull)))
            {
                _eltavanKundenID = Tools.GetStringTrimmed(row["EltavanKundenID"]);
            }
            else
            { _eltavanKundenID = string.Empty; }
            if (row.Table.Columns.Contains("Anrede") && (!(row["Anrede"] is DBNull)))
            {
                _anrede = Tools.GetStringTrimmed(row["Anrede"]);
            }
            else
            { _anrede = string.Empty; }
            if (row.Table.Columns.Contains("Name") && (!(row["Name"] is DBNull)))
            {
                _name = Tools.GetStringTrimmed(row["Name"]);
            }
            else
            { _name = string.Empty; }
            if (row.Table.Columns.Contains("Zusatz") && (!(row["Zusatz"] is DBNull)))
            {
                _zusatz = Tools.GetStringTrimmed(row["Zusatz"]);
            }
            else
            { _zusatz = string.Empty; }
            if (row.Table.Columns.Contains("Strasse") && (!(row["Strasse"] is DBNull)))
            {
                // The stored Strasse column holds street and house number together, as written by
                // getMainSqlParameter, and is split back into the two fields here.
                _strasse = Tools.GetStrasse(row["Strasse"].ToString());
                _hausnummer = Tools.GetHausnummer(row["Strasse"].ToString());
            }
            else
            {
                _strasse = string.Empty;
                _hausnummer = string.Empty;
            }
            if (row.Table.Columns.Contains("Plz") && (!(row["Plz"] is DBNull)))
            {
                _plz = Tools.GetStringTrimmed(row["Plz"]);
            }
            else
            { _plz = string.Empty; }
            if (row.Table.Columns.Contains("Ort") && (!(row["Ort"] is DBNull)))
            {
                _ort = Tools.GetStringTrimmed(row["Ort"]);
            }
            else
            { _ort = string.Empty; }
            if (row.Table.Columns.Contains("Land") && (!(row["Land"] is DBNull)))
            {
                _land = Tools.GetStringTrimmed(row["Land"]);
            }
            else
            { _land = string.Empty; }

            if (row.Table.Columns.Contains("ErstellenDatum") && (!(row["ErstellenDatum"] is DBNull)))
            {
                // Parsed with the current culture, whereas GesendetDatum goes through
                // Tools.GetDateTimeFromString.
                _erstellenDatum = DateTime.Parse(row["ErstellenDatum"].ToString(), CultureInfo.CurrentCulture);
            }
            else
            { _erstellenDatum = DateTime.MinValue; }

            if (row.Table.Columns.Contains("GesendetDatum") && (!(row["GesendetDatum"] is DBNull)))
            {
                _gesendetDatum = Tools.GetDateTimeFromString(row["GesendetDatum"].ToString());
            }
            else
            { _gesendetDatum = DateTime.MinValue; }

            if (row.Table.Columns.Contains("GesendetInfo") && (!(row["GesendetInfo"] is DBNull)))
            {
                _gesendetInfo = Tools.GetStringTrimmed(row["GesendetInfo"]);
            }
            else
            { _gesendetInfo = string.Empty; }

            if (row.Table.Columns.Contains("Version") && (!(row["Version"] is DBNull)))
            {
                _version = Tools.GetStringTrimmed(row["Version"]);
            }
            else
            { _version = string.Empty; }
            if (row.Table.Columns.Contains("Tag") && (!(row["Tag"] is DBNull)))
            {
                _tag = Tools.GetStringTrimmed(row["Tag"]);
            }
            else
            { _tag = string.Empty; }
            UploadOK = false;
            // Children are fetched by the job's ID; a row without an ID column queries with 0.
            _dokumente = Dokument.GetDokumenteById(_id);
            _gesendete = Gesendet.GetGesendeteById(_id);
            // Seiten is computed from the loaded documents rather than read from the Seiten
            // column, so it always matches the current Dokumente list. This call requires
            // GetDokumenteById to return a list, not null.
            _seiten = this._dokumente.Sum(x => x.Seiten);
        }

        /// <summary>
        /// Builds an unsaved job: ID stays 0 so Save inserts it, GesendetDatum stays
        /// DateTime.MinValue so it shows as unsent, and both child lists start empty rather than
        /// null. The Dex fields of the source fill the Eltavan fields.
        /// </summary>
        public Auftrag(NeuerAuftrag neuerAuftrag)
        {
            _eltavanKundenname = neuerAuftrag.DexKundenname;
            _eltavanKundenID = neuerAuftrag.DexKundenID;
            _anrede = neuerAuftrag.Anrede;
            _name = neuerAuftrag.Name;
            _zusatz = neuerAuftrag.Zusatz;
            _strasse = neuerAuftrag.Strasse;
            _hausnummer = neuerAuftrag.Hausnummer;
            _plz = neuerAuftrag.Plz;
            _ort = neuerAuftrag.Ort;
            _land = neuerAuftrag.Land;
            _erstellenDatum = neuerAuftrag.ErstellenDatum;
            _version = neuerAuftrag.Version;
            _tag = neuerAuftrag.Tag;
            _dokumente = new List<Dokument>();
            _gesendete = new List<Gesendet>();
            UploadOK = false;
        }
        #endregion

        /// <summary>
        /// Updatet die Preisinfo + Auftragsinfo
        /// </summary>
        public void Update(bool sendMethodVorbesetzen, ObdeNix kat, bool sort = false)
        {
            // Seiten is reset and summed again from the documents, so calling Update several times
            // does not double the count.
            Seiten = 0;
            // A fresh PreisInfo replaces any earlier one on every call, and its Blaetter are built
            // up from zero by the loop below. The third argument is true for any Land other than
            // "DE".
            Simplex = new PreisInfo(kat, "simplex", !Land.Equals("DE"));
            Duplex = new PreisInfo(kat, "duplex", !Land.Equals("DE"));
            if (sort)
            {
                // Sorting uses Dokument's own ordering and changes the order of the shared list in
                // place.
                Dokumente.Sort();
            }

            foreach (Dokument d in _dokumente)
            {
                Seiten += d.Seiten;
                // Duplex sheets are rounded up per document, not over the total. For two 3-page
                // documents this gives 2 + 2 = 4 duplex sheets, while simplex gets Seiten = 6, one
                // sheet per page.
                Duplex.Blaetter = Duplex.Blaetter + GetBlattAnzahlDuplex(d.Seiten);
                Simplex.Blaetter = Seiten;
            }
            // When asked to preset, the cheaper method is selected. On equal amounts, including
            // when both are 0, simplex is chosen, so exactly one of the two flags ends up true.
            if (sendMethodVorbesetzen)
            {
                if (Simplex.Betrag < Duplex.Betrag)
                {
                    SendSimplex = true;
                    SendDuplex = false;
                }
                else if (Duplex.Betrag < Simplex.Betrag)
                {
                    SendSimplex = false;
                    SendDuplex = true;
                }
                else
                {
                    SendSimplex = true;
                    SendDuplex = false;
                }
            }
        }

        /// <summary>
        /// The separator is added only once the builder already holds text, so empty parts at the
        /// start are dropped. An empty part after that still adds a separator, which can leave two
        /// separators next to each other.
        /// </summary>
        private void AppendStringBuilderText(StringBuilder sb, string text, string seperator)
        {
            if (!string.IsNullOrEmpty(sb.ToString()))
            {
                sb.Append(seperator + text);
            }
            else
            {
                sb.Append(text);
            }
        }

        /// <summary>
        /// Rounds up to whole sheets: 5 pages give 5/2 + 5%2 = 2 + 1 = 3 sheets, 4 pages give 2,
        /// and 0 pages give 0.
        /// </summary>
        private long GetBlattAnzahlDuplex(long anzahlSeiten)
        {
            return (anzahlSeiten / 2) + (anzahlSeiten % 2);
        }

        /// <summary>
        /// Only builds the statement for batch execution; unlike Save it does not read back a new
        /// ID or touch the child objects.
        /// </summary>
        public Query GetSaveQuery()
        {
            string sql = this.ID == 0 ? MAINSQL_INSERT : MAINSQL_UPDATE;
            List<SQLiteParameter> parameters = getMainSqlParameter(this);
            return new Query() { SqlQuery = sql, Parameters = parameters };
        }

        public Query GetDeleteQuery()
        {
            List<SQLiteParameter> parameters = new List<SQLiteParameter>();
            parameters.Add(new SQLiteParameter() { ParameterName = @"@ID", Value = this.ID });
            return new Query() { SqlQuery = MAINSQL_DELETE, Parameters = parameters };
        }

		/// <summary>
		/// Saves a Auftrag and all it's Dokumente and Gesendete immediately.
		/// </summary>
		/// <returns>
		/// If the save was successful returns true.
		/// If an error occured returns false.
		/// </returns>
        public bool Save()
        {
            try
            {
                // A job with ID 0 is inserted; any other ID updates the existing row.
                string sql = this.ID == 0 ? MAINSQL_INSERT : MAINSQL_UPDATE;
                List<SQLiteParameter> parameters = getMainSqlParameter(this);
                // A result of 0 affected rows skips all child saves and returns false, via the
                // final return below.
                if (DB.Instance.ExecuteNonQuery(sql, parameters) > 0)
                {
                    // if the Auftrag is newly added we need to fetch the ID from the database
                    if (this.ID == 0)
                    {
                        // The ID must be read right after the insert and copied to each Dokument
                        // before the documents are saved, so that their rows reference this job.
                        // Gesendete entries are not given the ID here.
                        this.ID = DB.Instance.GetLastInsertRowID();
                        // also set the ID on the child objects
                        foreach (Dokument d in this.Dokumente)
                        {
                            d.Auftrag_ID = this.ID;
                        }
                    }
                    // save Dokumente
                    foreach (Dokument d in this.Dokumente)
                    {
                        // The first failing child stops the loop and returns false; children saved
                        // before it stay saved.
                        if (!d.Save())
                        {
                            return false;
                        }
                    }
                    // save Gesendete
                    foreach (Gesendet g in this.Gesendete)
                    {
                        if (!g.Save())
                        {
                            return false;
                        }
                    }
                    return true;
                }
            }
            catch (Exception ex)
            {
                // Any exception, including a null child list, shows an error dialog, is logged and
                // turns into false rather than reaching the caller.
                Tools.ShowError(Strings.JobErrorSave, ex);
                Log.LogMessage(@"Auftrag.Save(): Error: " + Tools.GetLogExceptionText(ex));
                return false;
            }
            return false;
        }

        public List<Query> GetDeleteQueryList()
        {
            // The job's own delete query comes first, followed by one query per Dokument and then
            // one per Gesendet.
            List<Query> queryList = new List<Query>() { this.GetDeleteQuery() };
            queryList.AddRange(this.Dokumente.Select(x => x.GetDeleteQuery()).ToList());
            queryList.AddRange(this.Gesendete.Select(x => x.GetDeleteQuery()).ToList());
            return queryList;
        }

        /// <summary>
        /// Returns a list of parameters for the '@sql_auftraege' part of SQLite command
        /// </summary>
        /// <param name="auftrag">The Auftrag that is saved to the database.</param>
        /// <returns></returns>
        private static List<SQLiteParameter> getMainSqlParameter(Auftrag auftrag)
        {
            // Street and house number are rejoined with a space into the single Strasse column,
            // and both dates are converted by Tools.DateTimeSQLite.
            List<SQLiteParameter> result = new List<SQLiteParameter>();
            result.Add(new SQLiteParameter() { ParameterName = "@EltavanKundenname", Value = auftrag.EltavanKundenname });
            result.Add(new SQLiteParameter() { ParameterName = "@EltavanKundenID", Value = auftrag.EltavanKundenID });
            result.Add(new SQLiteParameter() { ParameterName = "@Anrede", Value = auftrag.Anrede });
            result.Add(new SQLiteParameter() { ParameterName = "@Name", Value = auftrag.Name });
            result.Add(new SQLiteParameter() { ParameterName = "@Zusatz", Value = auftrag.Zusatz });
            result.Add(new SQLiteParameter() { ParameterName = "@Strasse", Value = auftrag.Strasse + " " + auftrag.Hausnummer });
            result.Add(new SQLiteParameter() { ParameterName = "@Plz", Value = auftrag.Plz });
            result.Add(new SQLiteParameter() { ParameterName = "@Ort", Value = auftrag.Ort });
            result.Add(new SQLiteParameter() { ParameterName = "@Land", Value = auftrag.Land });
            result.Add(new SQLiteParameter() { ParameterName = "@Seiten", Value = auftrag.Seiten });
            result.Add(new SQLiteParameter() { ParameterName = "@ErstellenDatum", Value = Tools.DateTimeSQLite(auftrag.ErstellenDatum) });
            result.Add(new SQLiteParameter() { ParameterName = "@GesendetDatum", Value = Tools.DateTimeSQLite(auftrag.GesendetDatum) });
            result.Add(new SQLiteParameter() { ParameterName = "@GesendetInfo", Value = auftrag.GesendetInfo });
            result.Add(new SQLiteParameter() { ParameterName = "@Version", Value = auftrag.Version });
            result.Add(new SQLiteParameter() { ParameterName = "@Tag", Value = auftrag.Tag });

            // Preis and Blaetter are always written as 0; the computed price and sheet counts are
            // not stored through these parameters.
            result.Add(new SQLiteParameter() { ParameterName = "@Preis", Value = 0.00 });
            result.Add(new SQLiteParameter() { ParameterName = "@Blaetter", Value = 0 });

            // @ID is added only for saved jobs because MAINSQL_INSERT has no @ID placeholder and
            // the database assigns the key.
            if (auftrag.ID != 0)
            {
                result.Add(new SQLiteParameter() { ParameterName = "@ID", Value = auftrag.ID });
            }
            return result;
        }

        /// <summary>
        /// The extension is appended verbatim after the table name, so "WHERE Land = 'DE'" yields
        /// "SELECT * FROM Auftraege WHERE Land = 'DE'". Without an extension every row is selected,
        /// and no parameters are passed.
        /// </summary>
        private static DataTable getAuftraegeAsDataTable(string sqlExtension = null)
        {
            string sql = String.Empty;
            if (String.IsNullOrEmpty(sqlExtension))
            {
                sql = string.Format(@"SELECT * FROM {0}", TABLENAME);
            }
            else
            {
                sql = string.Format(@"SELECT * FROM {0} {1}", TABLENAME, sqlExtension); 
            }
            return DB.Instance.Select(sql, null);
        }

        /// <summary>
        /// Overwrites the caller's query.SqlQuery with the full statement and runs it with the
        /// query's own parameters, so the Query object no longer holds just the extension
        /// afterwards.
        /// </summary>
        private static System.Data.DataTable getAuftraegeAsDataTable(Query query, string sqlExtension = null)
        {
            string sql = String.Empty;
            if (String.IsNullOrEmpty(sqlExtension))
            {
                sql = string.Format(@"SELECT * FROM {0}", TABLENAME);
            }
            else
            {
                sql = string.Format(@"SELECT * FROM {0} {1}", TABLENAME, sqlExtension);
            }
            query.SqlQuery = sql;
            return DB.Instance.Select(query.SqlQuery, query.Parameters);
        }

        /// <summary>
        /// Returns a list of all 'Auftraege' that match the sql condition in the query.
        /// </summary>
        /// <param name="query">Its SqlQuery is the part of the sql statement that follows after 'SELECT * FROM Auftraege'.</param>
        /// <returns></returns>
        public static List<Auftrag> GetAuftraege(bool loadEverything, Query query = null)
        {
            // A null query returns an empty list instead of selecting all rows.
            if(query == null)
            { return new List<Auftrag>(); }
            // The query's SqlQuery text serves as the extension that follows the table name.
            return GetAuftraege(loadEverything, query, query.SqlQuery);
        }

        /// <summary>
        /// Returns a list of all 'Auftraege' that match the sql condition in 'sqlExtension'.
        /// </summary>
        /// <param name="sqlExtension">This is the part of the sql statement that follows after 'SELECT * FROM Auftraege'.</param>
        /// <returns></returns>
        public static List<Auftrag> GetAuftraege(bool loadEverything, Query sql, string sqlExtension = null)
        {
            List<Auftrag> result = new List<Auftrag>();
            // A null table from the database yields an empty list.
            DataTable datatable = getAuftraegeAsDataTable(sql, sqlExtension);
            if(datatable == null)
            {
                return result;
            }

            if (loadEverything)
            {
                // These calls run with empty queries and their return values are not kept here.
                Dokument.GetDokumente(new TelvaLio.Classes.Database.Query());
                Gesendet.GetGesendete(new TelvaLio.Classes.Database.Query()); ;
            }

            foreach (DataRow row in datatable.Rows)
            {
                // The parsed ID is not used; the constructor reads the ID column itself.
                long iD = Tools.GetLongFromObject(row["ID"]);
                result.Add(new Auftrag(row));
            }
            return result;
        }

        /// <summary>
        /// Same flow as the Query overload, but the extension is inserted as raw text with no bound
        /// parameters.
        /// </summary>
        public static List<Auftrag> GetAuftraege(string sqlExtension = null, bool loadEverything = false)
        {
            List<Auftrag> result = new List<Auftrag>();
            DataTable datatable = getAuftraegeAsDataTable(sqlExtension);
            if (datatable == null)
            {
                return result;
            }

            if (loadEverything)
            {
                Dokument.GetDokumente(new TelvaLio.Classes.Database.Query());
                Gesendet.GetGesendete(new TelvaLio.Classes.Database.Query()); ;
            }

            foreach (DataRow row in datatable.Rows)
            {
                long iD = Tools.GetLongFromObject(row["ID"]);
                result.Add(new Auftrag(row));
            }
            return result;
        }

        /// <summary>
        /// Ordering: unsent jobs first, then jobs whose info contains FEHLER before jobs with
        /// non-empty info without it, then newest GesendetDatum, newest ErstellenDatum, and finally
        /// the address fields, Seiten and ID in ascending order.
        /// </summary>
        public int CompareTo(Auftrag other)
        {
            //Wenn bei Auftraege GesendetDatum auf Wert Nicht gesetzt (DateTime.MinValue) zu anfang der list hinzugefügt und nach Datum sortieren
            if (GesendetDatum == DateTime.MinValue || other.GesendetDatum == DateTime.MinValue)
            {
                // This returns only when exactly one side is unsent: DateTime.MinValue is the
                // smallest date, so the unsent job compares lower and sorts first. Two unsent jobs
                // have equal dates and fall through.
                if (GesendetDatum > other.GesendetDatum) { return 1; }
                if (GesendetDatum < other.GesendetDatum) { return -1; }
            }
            //nach fehlerhafter/Nicht fehlerhaftem (user oben / fehler unteren) Status 
            if (!String.IsNullOrEmpty(GesendetInfo) && GesendetInfo.ToUpper().Contains("FEHLER") &&
            !String.IsNullOrEmpty(other.GesendetInfo) && !other.GesendetInfo.ToUpper().Contains("FEHLER"))
            {
                // Returning -1 puts this job, the one with FEHLER, before the other. Both tests
                // require non-empty info, so a job with empty info skips this rule.
                return -1;
            }

            if (!String.IsNullOrEmpty(other.GesendetInfo) && other.GesendetInfo.ToUpper().Contains("FEHLER") &&
                !String.IsNullOrEmpty(GesendetInfo) && !GesendetInfo.ToUpper().Contains("FEHLER"))
            {
                return 1;
            }

            int returnWert = 0;

            //nach GesendetDatum
            returnWert = -GesendetDatum.CompareTo(other.GesendetDatum);
            if (returnWert != 0) { return returnWert; }

            //nach ErstelltDatum
            returnWert = -ErstellenDatum.CompareTo(other.ErstellenDatum);
            if (returnWert != 0) { return returnWert; }

            //nach Land
            returnWert = Land.CompareTo(other.Land);
            if (returnWert != 0) { return returnWert; }

            //nach PLZ
            returnWert = Plz.CompareTo(other.Plz);
            if (returnWert != 0) { return returnWert; }

            //nach Ort
            returnWert = Ort.CompareTo(other.Ort);
            if (returnWert != 0) { return returnWert; }

            //nach Strasse
            returnWert = Strasse.CompareTo(other.Strasse);
            if (returnWert != 0) { return returnWert; }

            //nach Hausnummer
            returnWert = Hausnummer.CompareTo(other.Hausnummer);
            if (returnWert != 0) { return returnWert; }

            //nach Zusatz
            returnWert = Zusatz.CompareTo(other.Zusatz);
            if (returnWert != 0) { return returnWert; }

            //nach Name
            returnWert = Name.CompareTo(other.Name);
            if (returnWert != 0) { return returnWert; }

            //nach Anrede
            returnWert = Anrede.CompareTo(other.Anrede);
            if (returnWert != 0) { return returnWert; }

            //nach Seiten
            returnWert = Seiten.CompareTo(other.Seiten);
            if (returnWert != 0) { return returnWert; }

            //nach ID
            returnWert = ID.CompareTo(other.ID);

            return returnWert;
        }

        /// <summary>
        /// When both versions are among "1", "2" and "3", the smaller one wins: ("2","1") and
        /// ("3","1") give "1", ("1","2") gives "1", ("3","2") gives "2", and ("1","3") gives "1".
        /// An empty input on either side returns an empty string, equal values return that value,
        /// and any other new value keeps the current one.
        /// </summary>
        public static string GetVersion(string currentVersion, string newVersion)
        {
            if (String.IsNullOrEmpty(currentVersion))
            {
                return String.Empty;
            }
            else if (String.IsNullOrEmpty(newVersion))
            {
                return String.Empty;
            }
            else if (currentVersion == newVersion)
            {
                return newVersion;
            }
            else if (newVersion == "1")
            {
                if (currentVersion == "2" || currentVersion == "3")
                {
                    return newVersion;
                }
                else
                {
                    return currentVersion;
                }
            }
            else if (newVersion == "2")
            {
                if (currentVersion == "1")
                {
                    return currentVersion;
                }
                else if (currentVersion == "3")
                {
                    return newVersion;
                }
                else
                {
                    return currentVersion;
                }
            }
            else if (newVersion == "3")
            {
                if (currentVersion == "1" || currentVersion == "2")
                {
                    return currentVersion;
                }
                else
                {
                    return currentVersion;
                }
            }
            else
            {
                return currentVersion;
            }
        }

        #region DPUpload

        /// <summary>
        /// Runs on a BackgroundWorker and returns true only when every container uploaded. If the
        /// worker is cancelled, zipping and uploading are skipped, but the jobs are still saved and
        /// the temp files removed.
        /// </summary>
        public static bool DP_UploadAuftraege(List<Auftrag> listAuftraege, BackgroundWorker worker)
        {
            try
            {
                DateTime now = DateTime.Now;
                // The converter receives the whole list and a yyyyMMddHHmmss timestamp of the
                // start time.
                DPConverter conv = new DPConverter(now.ToString(@"yyyyMMddHHmmss"), listAuftraege);

                int id = 0;
                int count = 0;
                bool success = true;
                foreach (Auftrag auftrag in listAuftraege)
                {
                    // Fortschritt ermitteln
                    count++;
                    // Integer percentage of jobs converted so far: the 3rd of 4 jobs reports 3 *
                    // 100 / 4 = 75.
                    worker.ReportProgress(count * 100 / listAuftraege.Count, Strings.SendFormStatusZip);
                    conv.SelectedAuftrag = auftrag;
                    id++;
                    // AddExtended: Neue ID von Dateibenennung
                    string dateiName = conv.AddExtended(auftrag.SendSimplex, id);
                    // The returned file name becomes AuftragID, which the upload loop later
                    // matches against each container name.
                    auftrag.AuftragID = dateiName;
                    if (!conv.ConvertAuftrag(dateiName))
                    {
                        // A failed conversion of a job flagged IstAuftragInList is passed over and
                        // the loop goes on; any other failure shows an error, removes the temp
                        // folder and aborts the batch.
                        if (!auftrag.IstAuftragInList)
                        {
                            // Fehler!
                            Tools.ShowError(Strings.AuftragZipErrors);

                            try { conv.TempFolderPath.Delete(recursive: true); }
                            catch { }
                            return false;
                        }
                    }
                }

                // ZIP-Docs
                if (!worker.CancellationPending)
                {
                    if (!conv.ZipFiles())
                    {
                        return false;
                    }
                }

                if (!worker.CancellationPending)
                {
                    // Uploading...
                    DPUploader dPUploader = new DPUploader(worker);
                    bool success_UploadFile = true;
                    // One upload per container; success is ANDed, so a single failed container
                    // makes the method return false.
                    foreach (FileInfo fileInfo in conv.Containers.Select(x => x.Value).ToList())
                    {
                        // Losing the connection stops the upload loop. The jobs are still saved
                        // and the temp folder and containers are deleted.
                        if (!Tools.IsConnectedToInternet())
                        {
                            success = false;
                            break;
                        }
                        success_UploadFile = dPUploader.UploadFile(fileInfo);
                        success &= success_UploadFile;
                        // Aktualisieren der Versandinfos
                        foreach (Auftrag auftrag in listAuftraege)
                        {
                            // Every job gets a new send date and a Gesendet entry after each
                            // container, whether or not it was in that container. UploadOK is set
                            // only for jobs whose AuftragID contains the container's file name
                            // without extension.
                            auftrag.GesendetDatum = DateTime.Now;
                            if (success_UploadFile && auftrag.AuftragID.Contains(Path.GetFileNameWithoutExtension(fileInfo.Name)))
                            {
                                auftrag.UploadOK = true;
                            }
                            AddGesendet(auftrag);
                        }
                    }

                    // Berichte senden
                    int iProgress = 0;
                    // Reports go out only for jobs marked UploadOK; a report the web service does
                    // not accept is kept locally through SaveReport. Progress is integer-divided,
                    // so job 1 of 3 reports 33.
                    listAuftraege.ForEach(x =>
                    {
                        worker.ReportProgress(++iProgress * 100 / listAuftraege.Count, Strings.StatusFormStatusReport);
                        if (x.UploadOK)
                        {
                            EltavanWebService webservice = new EltavanWebService();
                            EltavanPostReport report = new EltavanPostReport(x);
                            if (!webservice.SendEltavanPostReport(report))
                            {
                                report.SaveReport();
                            }
                        }
                    });
                }
                // Save versendete Jobs
                DB.Instance.ListExecuteNonQuery(listAuftraege);

                // Delete Tempfolder
                try
                {
                    conv.TempFolderPath.Delete(recursive: true);
                    // The containers are deleted separately because they are looked up in
                    // conv.Containers rather than inside the temp folder. A failure in any delete
                    // is ignored and does not change the result.
                    if (conv.Containers.ContainsKey("simplex"))
                    {
                        conv.Containers["simplex"].Delete();
                    }
                    if (conv.Containers.ContainsKey("duplex"))
                    {
                        conv.Containers["duplex"].Delete();
                    }
                }
                catch { }
                return success;
            }
            catch
            {
                return false;
            }

        }
        #endregion

        #region Ricoh
        /// <summary>
        /// Ricoh variant of the same sequence. Here a zip container is created per send method
        /// actually used, and each job is mapped to a container by its own SendSimplex or
        /// SendDuplex flag.
        /// </summary>
        public static bool Ricoh_UploadAuftraege(List<Auftrag> listAuftraege, BackgroundWorker worker)
        {
            try
            {
                // An empty list returns false before any converter or temp folder is created.
                if (listAuftraege.Count <= 0)
                {
                    return false;
                }

                bool simplex_used = listAuftraege.Count(x => x.SendSimplex) > 0;
                bool duplex_used = listAuftraege.Count(x => x.SendDuplex) > 0;
                int id = 0;
                int count = 0;
                bool success = true;
                DateTime now = DateTime.Now;
                RicohConverter conv = new RicohConverter(now.ToString(@"yyyyMMddHHmmss"));
                if (simplex_used)
                {
                    conv.CreatePraefix("simplex");
                }
                if (duplex_used)
                {
                    conv.CreatePraefix("duplex");
                }
                // Zero containers means no job has SendSimplex or SendDuplex set.
                if (conv.Containers.Count <= 0)
                {
                    Log.LogMessage(@"Ricoh_UploadAuftraege(..): Es wurden keine Container angelegt");
                    return false;
                }
                foreach (Auftrag auftrag in listAuftraege)
                {
                    // Fortschritt ermitteln
                    count++;
                    worker.ReportProgress(count * 100 / listAuftraege.Count, Strings.SendFormStatusZip);
                    id++;
                    string zip_Name = string.Empty;
                    // Simplex takes precedence if both flags are set. A job with neither flag
                    // aborts the whole batch with false.
                    if (auftrag.SendSimplex)
                    {
                        zip_Name = conv.GetZipNameWithoutZIPByContainername("simplex");
                    }
                    else if (auftrag.SendDuplex)
                    {
                        zip_Name = conv.GetZipNameWithoutZIPByContainername("duplex");
                    }
                    else
                    {
                        Log.LogMessage(@"Ricoh_UploadAuftraege(..): Es konnte kein ZIP-Container gefunden werden.");
                        return false;
                    }
                    // Combines the container's zip name without extension and the running job
                    // number, so the third job in a container named X gets "X-3"; the upload loop
                    // finds the job again by this prefix.
                    string auftragID = string.Format(@"{0}-{1}", zip_Name, id);
                    auftrag.AuftragID = auftragID;
                    if (!conv.ConvertAuftrag(auftrag, auftragID))
                    {
                        if (!auftrag.IstAuftragInList)
                        {
                            // Fehler!
                            Tools.ShowError(Strings.AuftragZipErrors);

                            try { conv.TempFolderPath.Delete(recursive: true); } catch { }
                            return false;
                        }
                    }
                }

                // ZIP-Docs
                if (!worker.CancellationPending)
                {
                    if (!conv.ZipFiles())
                    {
                        return false;
                    }
                }

                if (!worker.CancellationPending)
                {
                    // Uploading...
                    Ricoh_Uploader ricohUploader = new Ricoh_Uploader(worker);
                    bool success_upload = true;
                    // Same connection check and ANDed success as the DP path.
                    foreach (FileInfo fileInfo in conv.Containers.Select(x => x.Value).ToList())
                    {
                        // Same as the DP upload: without a connection the upload loop stops, and
                        // saving and cleanup still run.
                        if (!Tools.IsConnectedToInternet())
                        {
                            success = false;
                            break;
                        }
                        success_upload = ricohUploader.UploadFile(fileInfo);
                        success &= success_upload;
                        // Aktualisieren der Versandinfos (nur die Aufträge in diesem Container)
                        foreach (Auftrag auftrag in listAuftraege)
                        {
                            // Unlike the DP path, only jobs whose AuftragID contains this
                            // container's file name get a send date and a Gesendet entry, so a job
                            // is recorded once for its own container.
                            if (!auftrag.AuftragID.Contains(Path.GetFileNameWithoutExtension(fileInfo.Name)))
                                continue;
                            auftrag.GesendetDatum = DateTime.Now;
                            if (success_upload && auftrag.AuftragID.Contains(Path.GetFileNameWithoutExtension(fileInfo.Name)))
                            {
                                auftrag.UploadOK = true;
                            }
                            AddGesendet(auftrag);
                        }
                    }

                    // Berichte senden
                    int iProgress = 0;
                    listAuftraege.ForEach(x =>
                    {
                        worker.ReportProgress(++iProgress * 100 / listAuftraege.Count, Strings.StatusFormStatusReport);
                        if (x.UploadOK)
                        {
                            EltavanWebService webservice = new EltavanWebService();
                            EltavanPostReport report = new EltavanPostReport(x);
                            if (!webservice.SendEltavanPostReport(report))
                            {
                                report.SaveReport();
                            }
                        }
                    });
                }
                // Save versendete Jobs
                DB.Instance.ListExecuteNonQuery(listAuftraege);

                // Delete Tempfolder
                try
                {
                    // Same cleanup as the DP path; errors while deleting are ignored.
                    conv.TempFolderPath.Delete(recursive: true);
                    if(conv.Containers.ContainsKey("simplex"))
                    {
                        conv.Containers["simplex"].Delete();
                    }
                    if (conv.Containers.ContainsKey("duplex"))
                    {
                        conv.Containers["duplex"].Delete();
                    }
                }
                catch { }
                return success;
            }
            catch
            {
                return false;
            }

        }
        #endregion

        /// <summary>
        /// GesendetInfo is set from UploadOK before the Gesendet entry is built from the job. A
        /// null list is created holding just the new entry.
        /// </summary>
        private static void AddGesendet(Auftrag auftrag)
        {
            auftrag.GesendetInfo = auftrag.UploadOK ? Strings.DexWebUploadOK : Strings.DexWebUploadErrorJob;
            Gesendet versandAuftrag = new Gesendet(auftrag);
            if (auftrag.Gesendete == null)
            {
                auftrag.Gesendete = new List<Gesendet> { versandAuftrag };
                return;
            }
            // An entry with the same send date and info as an existing one is not added a second
            // time, so calling this again with unchanged values adds nothing.
            if (!auftrag.Gesendete.Any(ges => ges.GesendetDatum.Equals(versandAuftrag.GesendetDatum) && ges.GesendetInfo.Equals(versandAuftrag.GesendetInfo)))
            {
                auftrag.Gesendete.Add(versandAuftrag);
            }
        }

        private void NotifyPropertyChanged(String info)
        {
            // The null-conditional call raises the event only when a handler is attached.
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(info));
        }

        public event PropertyChangedEventHandler PropertyChanged;
    }
}
