/*
 * Models one new mailing job as an object that raises change notifications, and stores it as a row
 * of the NeueAuftraege SQLite table through DB.Instance. Instances come from an empty constructor,
 * from a DataRow loaded by GetNeueAuftraege, or from a FehlerAuftrag, whose combined street is
 * split into street and house number. ValidateAuftrag checks the fields in a fixed order,
 * normalizes country, postal code, city and street in place, and leaves the reason for the first
 * failure in Fehlertext. Save and SaveList then issue an INSERT when ID is zero and an UPDATE
 * otherwise, with parameters from getMainSqlParameter, which folds the house number back into the
 * street column.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.IO;

using TelvaLio.Classes.Database;
using TelvaLio.Classes.Helper;

namespace TelvaLio.Classes
{
    public class NeuerAuftrag : System.ComponentModel.INotifyPropertyChanged
    {

        #region DB
        /// <summary>
        /// Only the row count uses this constant. The SQL strings below spell the table name out,
        /// so a rename must touch all four.
        /// </summary>
        private const string TABLENAME = "NeueAuftraege";
        /// <summary>
        /// The table has no house number column, so Hausnummer survives only inside Strasse, and
        /// ErstellenDatum is stored as text.
        /// </summary>
        public const string CREATE_TABLE = @"CREATE TABLE IF NOT EXISTS `NeueAuftraege` (
                                                    `ID` INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, `DexKundenname` TEXT, `DexKundenID` TEXT, `KdNr` TEXT, `KdNrUnformatiert` TEXT, `Anrede` TEXT, `Name` TEXT, `Zusatz` TEXT, `Strasse` TEXT, `Plz` TEXT, `Ort` TEXT, `Land` TEXT, `ErstellenDatum` TEXT, `Dokumentname` TEXT, `Dateiname` TEXT, `Dokumentformat` TEXT, `Seiten` INTEGER, `Version` TEXT, `Tag` TEXT)";
        /// <summary>
        /// ID is not in the column list: Save reads the new ID back after the insert, so a further
        /// Save of the same instance takes the UPDATE branch.
        /// </summary>
        private const string MAINSQL_INSERT = "INSERT INTO NeueAuftraege (DexKundenname, DexKundenID, KdNr, KdNrUnformatiert, Anrede, Name, Zusatz, Strasse, Plz, Ort, Land, ErstellenDatum, Dokumentname, Dateiname, Dokumentformat, Seiten, Version, Tag) VALUES (@DexKundenname, @DexKundenID, @KdNr, @KdNrUnformatiert, @Anrede, @Name, @Zusatz, @Strasse, @Plz, @Ort, @Land, @ErstellenDatum, @Dokumentname, @Dateiname, @Dokumentformat, @Seiten, @Version, @Tag)";
        /// <summary>
        /// Every column but ID is overwritten from the instance, so an UPDATE from an instance with
        /// blank properties blanks those columns in the row.
        /// </summary>
        private const string MAINSQL_UPDATE = "UPDATE NeueAuftraege SET DexKundenname = @DexKundenname, DexKundenID = @DexKundenID, KdNr = @KdNr, KdNrUnformatiert = @KdNrUnformatiert, Anrede = @Anrede, Name = @Name, Zusatz = @Zusatz, Strasse = @Strasse, Plz = @Plz, Ort = @Ort, Land = @Land, ErstellenDatum = @ErstellenDatum, Dokumentname = @Dokumentname, Dateiname = @Dateiname, Dokumentformat = @Dokumentformat, Seiten = @Seiten, Version = @Version, Tag = @Tag WHERE ID = @ID";
        #endregion

        /// <summary>
        /// Raised by a property setter only when the new value differs from the stored one; whether
        /// a handler is attached also decides whether IsModified gets set.
        /// </summary>
        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// Reason for the most recent failed validation, one of the Strings.NewJobError texts;
        /// cleared at the start of ValidateAuftrag and ValidateDokument and exposed read-only
        /// through Fehlertext.
        /// </summary>
        private string fehlertext;

        /// <summary>
        /// True only for instances built from a FehlerAuftrag; ValidateAuftrag then rejoins Strasse
        /// and Hausnummer before splitting the street again.
        /// </summary>
        private bool isFehlerhafterAuftrag = false;

        /// <summary>
        /// Zero means the job has no row yet; Save and GetSaveQuery pick INSERT for zero and UPDATE
        /// otherwise.
        /// </summary>
        private long _id;
        private string _dexKundenname;
        private string _dexKundenID;
        private string _kdNr;
        private string _kdNrUnformatiert;
        private string _anrede;
        private string _name;
        private string _zusatz;
        private string _strasse;
        /// <summary>
        /// Has no column of its own: getMainSqlParameter appends it to the street value, and the
        /// DataRow constructor never sets it.
        /// </summary>
        private string _hausnummer;
        private string _plz;
        private string _ort;
        private string _land;
        /// <summary>
        /// DateTime.MinValue marks a missing date, both in the DataRow constructor and in the last
        /// check of ValidateAuftrag.
        /// </summary>
        private DateTime _erstellenDatum;
        private string _dokumentname;
        private string _dateiname;
        private string _dokumentformat;
        private long _seiten;
        private string _version;
        private string _tag;

        /// <summary>
        /// Set true by NotifyPropertyChanged when a subscriber sees a change, and reset by a
        /// successful Save; SaveList leaves it as it is.
        /// </summary>
        public bool IsModified = false;

        #region Getter / Setter Property

        /// <summary>
        /// Every property below follows this pattern: the setter ignores an equal value, so
        /// assigning the current value raises no event and leaves IsModified alone.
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
        public string DexKundenname
        {
            get { return _dexKundenname; }
            set
            {
                if (value != _dexKundenname)
                {
                    _dexKundenname = value;
                    NotifyPropertyChanged("DexKundenname");
                }
            }
        }
        public string DexKundenID
        {
            get { return _dexKundenID; }
            set
            {
                if (value != _dexKundenID)
                {
                    _dexKundenID = value;
                    NotifyPropertyChanged("DexKundenID");
                }
            }
        }
        public string KdNr
        {
            get { return _kdNr; }
            set
            {
                if (value != _kdNr)
                {
                    _kdNr = value;
                    NotifyPropertyChanged("KdNr");
                }
            }
        }
        public string KdNrUnformatiert
        {
            get { return _kdNrUnformatiert; }
            set
            {
                if (value != _kdNrUnformatiert)
                {
                    _kdNrUnformatiert = value;
                    NotifyPropertyChanged("KdNrUnformatiert");
                }
            }
        }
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
        public string Hausnummer
        {
            get { return _hausnummer; }
            set
            {
                if (value != _hausnummer)
                {
                    _hausnummer = value;
                    NotifyPropertyChanged("Hausnummer");
                }
            }
        }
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
        public string Dokumentname
        {
            get { return _dokumentname; }
            set
            {
                if (value != _dokumentname)
                {
                    _dokumentname = value;
                    NotifyPropertyChanged("Dokumentname");
                }
            }
        }
        public string Dateiname
        {
            get { return _dateiname; }
            set
            {
                if (value != _dateiname)
                {
                    _dateiname = value;
                    NotifyPropertyChanged("Dateiname");
                }
            }
        }
        public string Dokumentformat
        {
            get { return _dokumentformat; }
            set
            {
                if (value != _dokumentformat)
                {
                    _dokumentformat = value;
                    NotifyPropertyChanged("Dokumentformat");
                }
            }
        }
        /// <summary>
        /// ValidateAuftrag rejects a zero or negative page count as its very first check.
        /// </summary>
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


        /// <summary>
        /// Empty after a successful validation, since each validation method clears it first; after
        /// a failure it holds the text of the first check that failed.
        /// </summary>
        public string Fehlertext
        {
            get { return fehlertext; }
        }

        #endregion

        #region .ctor

        /// <summary>
        /// Leaves every string null, ID and Seiten at 0 and ErstellenDatum at DateTime.MinValue;
        /// ValidateAuftrag rejects such an instance at once because Seiten is 0.
        /// </summary>
        public NeuerAuftrag()
        {
        }

        /// <summary>
        /// Maps one NeueAuftraege row onto the properties; a column absent from the table or
        /// holding DBNull yields String.Empty, 0 or DateTime.MinValue, so a row from a partial
        /// SELECT still builds an instance. No handler can be attached while the constructor runs,
        /// so the setters raise nothing and IsModified stays false.
        /// </summary>
        public NeuerAuftrag(DataRow row)
        {
            // A missing ID leaves 0, so saving such an instance inserts a new row instead of
            // updating.
            if (row.Table.Columns.Contains("ID") && !(row["ID"] is DBNull))
            {
                this.ID = Tools.GetLongFromObject(row["ID"]);
            }
            else
            {
                this.ID = 0;
            }

            if (row.Table.Columns.Contains("DexKundenname") && !(row["DexKundenname"] is DBNull))
            {
                this.DexKundenname = Tools.GetStringTrimmed(row["DexKundenname"]);
            }
            else
            {
                this.DexKundenname = String.Empty;
            }

            if (row.Table.Columns.Contains("DexKundenID") && !(row["DexKundenID"] is DBNull))
            {
                this.DexKundenID = Tools.GetStringTrimmed(row["DexKundenID"]);
            }
            else
            {
                this.DexKundenID = String.Empty;
            }

            if (row.Table.Columns.Contains("KdNr") && !(row["KdNr"] is DBNull))
            {
                this.KdNr = Tools.GetStringTrimmed(row["KdNr"]);
            }
            else
            {
                this.KdNr = String.Empty;
            }

            if (row.Table.Columns.Contains("KdNrUnformatiert") && !(row["KdNrUnformatiert"] is DBNull))
            {
                this.KdNrUnformatiert = Tools.GetStringTrimmed(row["KdNrUnformatiert"]);
            }
            else
            {
                this.KdNrUnformatiert = String.Empty;
            }

            if (row.Table.Columns.Contains("Anrede") && !(row["Anrede"] is DBNull))
            {
                this.Anrede = Tools.GetStringTrimmed(row["Anrede"]);
            }
            else
            {
                this.Anrede = String.Empty;
            }

            if (row.Table.Columns.Contains("Name") && !(row["Name"] is DBNull))
            {
                this.Name = Tools.GetStringTrimmed(row["Name"]);
            }
            else
            {
                this.Name = String.Empty;
            }

            if (row.Table.Columns.Contains("Zusatz") && !(row["Zusatz"] is DBNull))
            {
                this.Zusatz = Tools.GetStringTrimmed(row["Zusatz"]);
            }
            else
            {
                this.Zusatz = String.Empty;
            }


            // The stored street may carry the house number appended by getMainSqlParameter; it is
            // kept whole here, and Hausnummer stays null until ValidateAuftrag splits it.
            if (row.Table.Columns.Contains("Strasse") && !(row["Strasse"] is DBNull))
            {
                this.Strasse = Tools.GetStringTrimmed(row["Strasse"]);
            }
            else
            {
                this.Strasse = String.Empty;
            }

            if (row.Table.Columns.Contains("Plz") && !(row["Plz"] is DBNull))
            {
                this.Plz = Tools.GetStringTrimmed(row["Plz"]);
            }
            else
            {
                this.Plz = String.Empty;
            }

            if (row.Table.Columns.Contains("Ort") && !(row["Ort"] is DBNull))
            {
                this.Ort = Tools.GetStringTrimmed(row["Ort"]);
            }
            else
            {
                this.Ort = String.Empty;
            }

            if (row.Table.Columns.Contains("Land") && !(row["Land"] is DBNull))
            {
                this.Land = Tools.GetStringTrimmed(row["Land"]);
            }
            else
            {
                this.Land = String.Empty;
            }

            // The TEXT column is read through ToString and then parsed with
            // Tools.GetDateTimeFromString.
            if (row.Table.Columns.Contains("ErstellenDatum") && !(row["ErstellenDatum"] is DBNull))
            {
                this.ErstellenDatum = Tools.GetDateTimeFromString(row["ErstellenDatum"].ToString());
            }
            else
            {
                this.ErstellenDatum = DateTime.MinValue;
            }

            if (row.Table.Columns.Contains("Dokumentname") && !(row["Dokumentname"] is DBNull))
            {
                this.Dokumentname = Tools.GetStringTrimmed(row["Dokumentname"]);
            }
            else
            {
                this.Dokumentname = String.Empty;
            }

            if (row.Table.Columns.Contains("Dateiname") && !(row["Dateiname"] is DBNull))
            {
                this.Dateiname = Tools.GetStringTrimmed(row["Dateiname"]);
            }
            else
            {
                this.Dateiname = String.Empty;
            }

            if (row.Table.Columns.Contains("Dokumentformat") && !(row["Dokumentformat"] is DBNull))
            {
                this.Dokumentformat = Tools.GetStringTrimmed(row["Dokumentformat"]);
            }
            else
            {
                this.Dokumentformat = String.Empty;
            }

            // A missing page count gives 0, which ValidateAuftrag later rejects.
            if (row.Table.Columns.Contains("Seiten") && !(row["Seiten"] is DBNull))
            {
                this.Seiten = Tools.GetLongFromObject(row["Seiten"]);
            }
            else
            {
                this.Seiten = 0;
            }

            if (row.Table.Columns.Contains("Version") && !(row["Version"] is DBNull))
            {
                this.Version = Tools.GetStringTrimmed(row["Version"]);
            }
            else
            {
                this.Version = String.Empty;
            }

            if (row.Table.Columns.Contains("Tag") && !(row["Tag"] is DBNull))
            {
                this.Tag = Tools.GetStringTrimmed(row["Tag"]);
            }
            else
            {
                this.Tag = String.Empty;
            }

        }

        /// <summary>
        /// Copies the address and document fields from a FehlerAuftrag and marks the instance so
        /// that ValidateAuftrag handles its street differently; ID stays 0, so the first Save
        /// inserts.
        /// </summary>
        public NeuerAuftrag(FehlerAuftrag auftrag)
        {
            isFehlerhafterAuftrag = true;

            this.DexKundenname = auftrag.DexKundenname;
            this.DexKundenID = auftrag.DexKundenID;
            this.KdNr = auftrag.KdNr;
            this.KdNrUnformatiert = auftrag.KdNrUnformatiert;
            this.Anrede = auftrag.Anrede;
            this.Name = auftrag.Name;
            this.Zusatz = auftrag.Zusatz;

            string str = string.Empty;
            string huNr = string.Empty;

            // Tools.GetStrasse fills str and huNr through ref; both start empty, so whatever it
            // leaves unassigned ends up as an empty string.
            Tools.GetStrasse(auftrag.Strasse, ref str, ref huNr);

            this.Strasse = str;
            this.Hausnummer = huNr;

            this.Plz = auftrag.Plz;
            this.Ort = auftrag.Ort;
            this.Land = auftrag.Land;

            this.ErstellenDatum = auftrag.ErstellenDatum;

            this.Dokumentname = auftrag.Dokumentname;
            this.Dateiname = auftrag.Dateiname;
            this.Dokumentformat = auftrag.Dokumentformat;
            this.Seiten = auftrag.Seiten;

            // Version and Tag are set to fixed starting values whatever the source job held.
            this.Version = "1";
            this.Tag = string.Empty;
        }

        #endregion

        #region VIRTUAL METHODEN

        /// <summary>
        /// Writes this instance in a single statement: UPDATE when ID is set, INSERT when it is 0.
        /// A result of zero or less returns false without touching ID or IsModified. Any exception
        /// is shown to the user with Strings.JobErrorSave, logged, and turned into a false return
        /// instead of being thrown.
        /// </summary>
        public bool Save()
        {
            try
            {
                string sqlQuery = (this.ID != 0) ? MAINSQL_UPDATE : MAINSQL_INSERT;

                List<SQLiteParameter> sqlParameters = getMainSqlParameter(this);

                long res = DB.Instance.ExecuteNonQuery(sqlQuery, sqlParameters);

                // On this early return a new job keeps ID 0, so a retry inserts again instead of
                // updating.
                if (res <= 0)
                    return false;

                // A new job gets the ID of its row, as Auftrag, Dokument and Gesendet do, so the
                // next save updates that row instead of inserting another one.
                if (this.ID == 0)
                    this.ID = DB.Instance.GetLastInsertRowID();

                // Cleared only after the write succeeded, so a failed save keeps the instance
                // marked as changed.
                IsModified = false;
                return true;
            }
            catch (Exception ex)
            {
                Tools.ShowError(Strings.JobErrorSave, ex);
                Log.LogMessage("NeuerAuftrag.Save(): Error: " + Tools.GetLogExceptionText(ex));
                return false;
            }
        }

        #endregion

        #region Validation

        /// <summary>
        /// Runs the checks in a fixed order and stops at the first failure, storing its reason in
        /// fehlertext and returning false. Checks that pass may already have replaced Land, Plz,
        /// Ort, Strasse and Hausnummer with normalized values, so even a failed run can change the
        /// instance. Example: Land resolves to "DE", and if the postal code lookup returns "1234",
        /// the city and street checks pass and the German length check then fails with
        /// NewJobErrorWrongZipCodeGerman.
        /// </summary>
        public bool ValidateAuftrag()
        {
            this.fehlertext = string.Empty;

            // The page count is checked before any file access or lookup.
            if (Seiten <= 0)
            {
                this.fehlertext = Strings.NewJobErrorWrongPageCount;
                return false;
            }

            // Dateiname must name an existing file; File.Exists also returns false for a null,
            // empty or inaccessible path.
            if (!File.Exists(Dateiname))
            {
                this.fehlertext = Strings.NewJobErrorFileNotFound;
                return false;
            }

            if (string.IsNullOrEmpty(Land))
            {
                this.fehlertext = Strings.NewJobErrorNoCountry;
                return false;
            }


            // Länder Codes werden zuerst überprüft, da das Land zur Plz- und Ortsprüfung benötigt wird.
            LaenderCode lc = Tools.GetLaenderCode(Land);
            // A null result and an empty short code both count as an unknown country.
            if (lc == null || string.IsNullOrEmpty(lc.Kurzbezeichnung))
            {
                this.fehlertext = Strings.NewJobErrorWrongCountry;
                return false;
            }
            // Land is replaced by the short code, so later steps compare against it, such as the
            // "DE" test below.
            this.Land = lc.Kurzbezeichnung;


            if (string.IsNullOrEmpty(Ort))
            {
                this.fehlertext = Strings.NewJobErrorNoCity;
                return false;
            }

            // IsNullOrEmpty lets a lone dash through, so a trimmed "-" also counts as no city.
            if (Tools.GetStringTrimmed(Ort).Equals("-"))
            {
                this.fehlertext = Strings.NewJobErrorNoCity;
                return false;
            }

            // A given postal code is normalized by Tools.GetPLZFehlerAuftrag; without one, a code
            // is looked up from the city name. In both cases an empty result fails, and a
            // non-empty one replaces Plz.
            if (!string.IsNullOrEmpty(Plz))
            {
                string newPlz = Tools.GetPLZFehlerAuftrag(Plz);
                if (string.IsNullOrEmpty(newPlz))
                {
                    this.fehlertext = Strings.NewJobErrorWrongZipCode;
                    return false;
                }
                this.Plz = newPlz;
            }
            else
            {
                string newPLZ = Tools.GetPLZ(Ort);
                if (string.IsNullOrEmpty(newPLZ))
                {
                    this.fehlertext = Strings.NewJobErrorWrongZipCode;
                    return false;
                }
                this.Plz = newPLZ;
            }


            // Runs after Plz has been set, so the city is resolved against the normalized or
            // looked-up code.
            string newOrt = Tools.GetOrt(Ort, Plz);
            if (string.IsNullOrEmpty(newOrt))
            {
                this.fehlertext = Strings.NewJobErrorWrongCity;
                return false;
            }
            this.Ort = newOrt;

            string strasse = string.Empty;
            string hausnummer = string.Empty;

            string testStrasse = string.Empty;

            if (string.IsNullOrEmpty(Strasse))
            {
                this.fehlertext = Strings.NewJobErrorNoStreet;
                return false;
            }

            if (Tools.GetStringTrimmed(Strasse).Equals("-"))
            {
                this.fehlertext = Strings.NewJobErrorNoStreet;
                return false;
            }

            // A job from a FehlerAuftrag had its street split in the constructor, so street and
            // house number are joined with a space and Tools.GetStrasse splits the whole value
            // again; other jobs pass Strasse as stored, which may already contain the number.
            if (this.isFehlerhafterAuftrag)
            {
                testStrasse = string.Format("{0} {1}", this.Strasse, this.Hausnummer);
            }
            else
            {
                testStrasse = this.Strasse;
            }

            Tools.GetStrasse(testStrasse, ref strasse, ref hausnummer);

            // Only an empty street part fails; an empty house number is accepted.
            if (string.IsNullOrEmpty(strasse))
            {
                this.fehlertext = Strings.NewJobErrorWrongStreet;
                return false;
            }

            this.Strasse = strasse;
            this.Hausnummer = hausnummer;


            // Upper-casing makes the test independent of how the short code is cased; a German
            // postal code must be exactly five characters after trimming, so "1234" and "123456"
            // both fail.
            if (this.Land.ToUpper().Equals("DE"))
            {
                if (this.Plz.Trim().Length != 5)
                {
                    this.fehlertext = Strings.NewJobErrorWrongZipCodeGerman;
                    return false;
                }
            }

            // Customer, document and date fields are checked last, so an address error is reported
            // before a missing parameter; Hausnummer, Version and Tag are not required.
            if (string.IsNullOrEmpty(DexKundenID) || string.IsNullOrEmpty(DexKundenname) || string.IsNullOrEmpty(Dokumentformat) || string.IsNullOrEmpty(Dokumentname) || string.IsNullOrEmpty(KdNr) || string.IsNullOrEmpty(KdNrUnformatiert) || ErstellenDatum == DateTime.MinValue)
            {
                this.fehlertext = Strings.NewJobErrorMissingParameter;
                return false;
            }

            return true;
        }

        /// <summary>
        /// Clears fehlertext and returns true for every instance.
        /// </summary>
        public bool ValidateDokument()
        {
            this.fehlertext = string.Empty;
            return true;
        }

        #endregion

        #region STATIC METHODEN



        /// <summary>
        /// Builds one INSERT or UPDATE per job and passes them together to
        /// DB.Instance.ListExecuteNonQuery, returning its result. Unlike Save, it reads back no new
        /// IDs and leaves IsModified as it is, so new instances keep ID 0 afterwards. An empty list
        /// hands over an empty query list.
        /// </summary>
        public static bool SaveList(List<NeuerAuftrag> listOfAuftraege)
        {
            List<Query> lstQueries = new List<Query>();
            foreach (var a in listOfAuftraege)
            {
                lstQueries.Add(a.GetSaveQuery());
            }

            return DB.Instance.ListExecuteNonQuery(lstQueries);
        }

        /// <summary>
        /// Uses the same ID rule and parameters as Save, packed into a Query for batch execution.
        /// </summary>
        private Query GetSaveQuery()
        {
            string sqlQuery = (this.ID != 0) ? MAINSQL_UPDATE : MAINSQL_INSERT;
            List<SQLiteParameter> sqlParameters = getMainSqlParameter(this);

            Query q = new Query()
            {
                SqlQuery = sqlQuery,
                Parameters = sqlParameters
            };

            return q;
        }

        /// <summary>
        /// Builds the named parameters shared by MAINSQL_INSERT and MAINSQL_UPDATE; values are
        /// taken from the properties unchanged, except the street, which is combined, and the date,
        /// which is converted to text.
        /// </summary>
        private static List<SQLiteParameter> getMainSqlParameter(NeuerAuftrag auftrag)
        {
            List<SQLiteParameter> sqlParameters = new List<SQLiteParameter>();


            sqlParameters.Add(new SQLiteParameter() { ParameterName = "@DexKundenname", Value = auftrag.DexKundenname });
            sqlParameters.Add(new SQLiteParameter() { ParameterName = "@DexKundenID", Value = auftrag.DexKundenID });
            sqlParameters.Add(new SQLiteParameter() { ParameterName = "@KdNr", Value = auftrag.KdNr });
            sqlParameters.Add(new SQLiteParameter() { ParameterName = "@KdNrUnformatiert", Value = auftrag.KdNrUnformatiert });
            sqlParameters.Add(new SQLiteParameter() { ParameterName = "@Anrede", Value = auftrag.Anrede });

            sqlParameters.Add(new SQLiteParameter() { ParameterName = "@Name", Value = auftrag.Name });
            sqlParameters.Add(new SQLiteParameter() { ParameterName = "@Zusatz", Value = auftrag.Zusatz });
            // Street and house number are joined with a space: Strasse "Hauptstr." and Hausnummer
            // "5" give "Hauptstr. 5"; a null or empty house number stores the street alone.
            sqlParameters.Add(new SQLiteParameter() { ParameterName = "@Strasse", Value = string.IsNullOrEmpty(auftrag.Hausnummer) ? auftrag.Strasse : string.Format("{0} {1}", auftrag.Strasse, auftrag.Hausnummer) });
            sqlParameters.Add(new SQLiteParameter() { ParameterName = "@Plz", Value = auftrag.Plz });
            sqlParameters.Add(new SQLiteParameter() { ParameterName = "@Ort", Value = auftrag.Ort });

            sqlParameters.Add(new SQLiteParameter() { ParameterName = "@Land", Value = auftrag.Land });
            sqlParameters.Add(new SQLiteParameter() { ParameterName = "@Seiten", Value = auftrag.Seiten });
            // The date is written in the text form produced by Tools.DateTimeSQLite, because the
            // column is TEXT.
            sqlParameters.Add(new SQLiteParameter() { ParameterName = "@ErstellenDatum", Value = Tools.DateTimeSQLite(auftrag.ErstellenDatum) });
            sqlParameters.Add(new SQLiteParameter() { ParameterName = "@Dokumentname", Value = auftrag.Dokumentname });
            sqlParameters.Add(new SQLiteParameter() { ParameterName = "@Dateiname", Value = auftrag.Dateiname });

            sqlParameters.Add(new SQLiteParameter() { ParameterName = "@Dokumentformat", Value = auftrag.Dokumentformat });
            sqlParameters.Add(new SQLiteParameter() { ParameterName = "@Seiten", Value = auftrag.Seiten });
            sqlParameters.Add(new SQLiteParameter() { ParameterName = "@Version", Value = auftrag.Version });
            sqlParameters.Add(new SQLiteParameter() { ParameterName = "@Tag", Value = auftrag.Tag });

            // @ID is added only for an existing row, to match the WHERE clause of the UPDATE; the
            // INSERT has no @ID placeholder.
            if (auftrag.ID != 0)
            {
                sqlParameters.Add(new SQLiteParameter() { ParameterName = "@ID", Value = auftrag.ID });
            }

            return sqlParameters;
        }

        private static DataTable getNeueAuftraegeAsDataTable()
        {
            return DB.Instance.Select("SELECT * FROM NeueAuftraege", null);
        }

        /// <summary>
        /// Loads every row of NeueAuftraege and maps each one through the DataRow constructor; a
        /// null table from DB.Instance.Select gives an empty list, so callers never receive null.
        /// </summary>
        public static List<NeuerAuftrag> GetNeueAuftraege()
        {
            DataTable dtNeueAuftraege = getNeueAuftraegeAsDataTable();

            if (dtNeueAuftraege == null)
            {
                return new List<NeuerAuftrag>();
            }
            List<NeuerAuftrag> lstNeueAuftraege = new List<NeuerAuftrag>();

            foreach (DataRow row in dtNeueAuftraege.Rows)
            {
                lstNeueAuftraege.Add(new NeuerAuftrag(row));
            }
            return lstNeueAuftraege;
        }

        /// <summary>
        /// Counts the rows through DB.Instance, using TABLENAME for the table name.
        /// </summary>
        public static long GetCountFromNeueAuftraege()
        {
            return DB.Instance.GetRowCountFromTable(TABLENAME);
        }

        #endregion

        /// <summary>
        /// IsModified is set inside the subscriber check, so a change made while no handler is
        /// attached raises nothing and leaves IsModified unchanged; once a handler is bound, each
        /// real change marks the instance before the event fires.
        /// </summary>
        private void NotifyPropertyChanged(String info)
        {
            if (PropertyChanged != null)
            {
                this.IsModified = true;
                PropertyChanged(this, new System.ComponentModel.PropertyChangedEventArgs(info));
            }
        }

    }
}
