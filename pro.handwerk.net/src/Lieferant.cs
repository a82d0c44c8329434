/*
 * Maps a supplier record to the "lieferanten" table through the SchoDatabaseObjekt base class.
 * Properties marked dbAttribute are stored columns, and each setter raises a change notification
 * only when the value really changes. One DataRow constructor loads a stored row; the other builds
 * a new, unsaved supplier from an import row. The related lists Belege, Dokumente and Projekte,
 * and the two search methods, run a fresh database query filtered by this supplier's Id on every
 * call. Person links are held in a MonitoringList, and several derived properties read names and
 * contacts from it.
 */
using System;
using System.Collections.Generic;
using database;
using System.Data;
using System.Data.OleDb;
using System.ComponentModel;
using System.Linq;
using pro.handwerk.net.database;

namespace pro.handwerk.net
{
    public class Lieferant : SchoDatabaseObjekt
    {
        /// <summary>
        /// id backs both Id and getPrimaryKey; setPrimaryKey writes it directly.
        /// </summary>
        private long id, webid;
        private string lieferantennummer, name, matchcode, kurzbezeichnung, langtext;
        private double grundrabatt;
        private string zugang_benutzer, zugang_passwort;
        
        /// <summary>
        /// Starts as an empty list, so personenName, hauptAnsprechpartner and personenListe can
        /// read it before any load; only the PersonLieferant setter can replace it.
        /// </summary>
        private MonitoringList<PersonBezeichnungLieferant> _personLieferant = new MonitoringList<PersonBezeichnungLieferant>();
        private Boolean _statistikGedruckt = false;
		private String _kreditorenNr;
        /// <summary>
        /// Filled only from a query column named personenName in the DataRow constructor, so grids
        /// can show names without loading the person links.
        /// </summary>
        private String _personenName;

		#region properties
		/// <summary>
		/// Hides the base Id with new; getPrimaryKey and setPrimaryKey work on the same field.
		/// </summary>
		[dbAttribute]
        public new long Id
        {
            get { return id; }
            set
            {
                if (value != id)
                {
                    id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        [dbAttribute]
        public long WebId
        {
            get { return webid; }
            set
            {
                if (value != webid)
                {
                    webid = value;
                    OnPropertyChanged("WebId");
                }
            }
        }
        [dbAttribute(isFireBirdVarChar=true, length=50, createIndex=true)]
        public string Lieferantennummer
        {
            get { return lieferantennummer; }
            set
            {
                if (value != lieferantennummer)
                {
                    lieferantennummer = value;
                    OnPropertyChanged("Lieferantennummer");
                }
            }
        }
        [dbAttribute(isFireBirdVarChar = true, length = 40, createIndex = true)]
        public string Matchcode
        {
            get { return matchcode; }
            set
            {
                if (value != matchcode)
                {
                    matchcode = value;
                    OnPropertyChanged("Matchcode");
                }
            }
        }
        [dbAttribute(isFireBirdVarChar = true, length = 100, createIndex = true)]
        public string Name
        {
            get { return name; }
            set
            {
                if (value != name)
                {
                    name = value;
                    OnPropertyChanged("Name");
                }
            }
        }
        [dbAttribute(isFireBirdVarChar = true, length = 80, createIndex = true)]
        public string Kurzbezeichnung
        {
            get { return kurzbezeichnung; }
            set
            {
                if (value != kurzbezeichnung)
                {
                    kurzbezeichnung = value;
                    OnPropertyChanged("Kurzbezeichnung");
                }
            }
        }
        [dbAttribute]
        public string Langtext
        {
            get { return langtext; }
            set
            {
                if (value != langtext)
                {
                    langtext = value;
                    OnPropertyChanged("Langtext");
                }
            }
        }
        /// <summary>
        /// The setter takes any double, with no range check.
        /// </summary>
        [dbAttribute]
        public double Grundrabatt 
        {
            get { return grundrabatt; }
            set
            {
                if (value != grundrabatt)
                {
                    grundrabatt = value;
                    OnPropertyChanged("Grundrabatt");
                }
            }
        }
        [dbAttribute(isFireBirdVarChar = true, length = 50)]
        public string Zugang_benutzer
        {
            get { return zugang_benutzer; }
            set
            {
                if (value != zugang_benutzer)
                {
                    zugang_benutzer = value;
                    OnPropertyChanged("Zugang_benutzer");
                }
            }
        }
        [dbAttribute(isFireBirdVarChar = true, length = 50)]
        public string Zugang_passwort
        {
            get { return zugang_passwort; }
            set
            {
                if (value != zugang_passwort)
                {
                    zugang_passwort = value;
                    OnPropertyChanged("Zugang_passwort");
                }
            }
        }
        /// <summary>
        /// Also raises imageStatistik, because that derived property reads this field and has no
        /// setter of its own to announce a change.
        /// </summary>
        [dbAttribute]
        public Boolean StatistikGedruckt
        {
            get { return _statistikGedruckt; }
            set
            {
                if (value != this._statistikGedruckt)
                {
                    _statistikGedruckt = value;
                    OnPropertyChanged("StatistikGedruckt");
                    OnPropertyChanged("imageStatistik");
                }
            }
        }
        [dbAttribute(createIndex = true)]
        public String KreditorenNr
        {
            get => _kreditorenNr;
            set
            {
                if (value != _kreditorenNr)
                {
                    _kreditorenNr = value;
                    OnPropertyChanged("KreditorenNr");
                }
            }
        }
        #endregion

        #region virtual properties
        /// <summary>
        /// Green indicator once the statistic is marked printed, neutral otherwise.
        /// </summary>
        public System.Drawing.Image imageStatistik
        {
            get
            {
                if (this._statistikGedruckt)
                    return Grafik.indicator_green;
                else
                    return Grafik.indicator_neutral;
            }
        }
        /// <summary>
        /// Returns the localized KEINE_PERSONEN text when there are no links. Otherwise it joins
        /// each linked person's GesamtName with " | ", using an empty string for a link without a
        /// person. For example, links to X and to no person give "X | ". An exception leaves the
        /// empty string set at the start of the try.
        /// </summary>
        public string personenName
        {
            get
            {
                string result = Language.getString("KEINE_PERSONEN");

                if (this._personLieferant.getCount() > 0)
                {
                    try
                    {
                        // Reset first, so a count above zero with an empty list gives "" and not
                        // the no-persons text.
                        result = "";
                        IList<PersonBezeichnungLieferant> _liste = this._personLieferant.getListe();
                        if(_liste.Count > 0)
                        {
                            List<String> namen = _liste.Select(person => person.PersonObjekt != null ? person.PersonObjekt.GesamtName : "").ToList();
                            result = String.Join(" | ", namen.ToArray());
                        }
                    }
                    catch (Exception) { }
                }

                return result;
            }
        }
        /// <summary>
        /// The main contact is the person of the link with the lowest Id. It is null when there are
        /// no links, when that link has no person, or when any exception is thrown.
        /// </summary>
        public Person hauptAnsprechpartner
        {
            get
            {
                Person result = null;

                try
                {
                    if (_personLieferant.getCount() > 0)
                    {
                        IList<PersonBezeichnungLieferant> _liste = this._personLieferant.getListeGeneric();
                        // Example: links with Ids 7, 3 and 5 sort to 3, 5, 7, so the person of
                        // link 3 is returned.
                        List<PersonBezeichnungLieferant> sortList = _liste.OrderBy(f => f.Id).ToList();
                        result = sortList[0].PersonObjekt;
                    }
                }
                catch (Exception){}

                return result;
            }
        }

        #region relationen
        /// <summary>
        /// The setter replaces the list without raising a change notification, so bound views of
        /// personenName are not refreshed by it.
        /// </summary>
        [SkipProperty]
        [saveAlso]
        [relationObjekt(typeof(Lieferant), false)]
        public MonitoringList<PersonBezeichnungLieferant> PersonLieferant
        {
            get { return this._personLieferant; }
            set { this._personLieferant = value; }
        }
        /// <summary>
        /// Builds a new BindingList on every read and skips links without a person; adding to or
        /// removing from it does not change the links.
        /// </summary>
        public BindingList<Person> personenListe
        {
            get
            {
                BindingList<Person> _liste = new BindingList<Person>();

                foreach (PersonBezeichnungLieferant bezeichnung in PersonLieferant.getListe())
                {
                    if (bezeichnung.PersonObjekt != null)
                        _liste.Add(bezeichnung.PersonObjekt);
                }

                return _liste;
            }
        }
        /// <summary>
        /// The change is announced under the name personenName, the name of the derived property
        /// that grids bind to.
        /// </summary>
        public String PersonenNamenFuerGrid
        {
            get { return _personenName; }
            set
            {
                if (value != _personenName)
                {
                    _personenName = value;
                    OnPropertyChanged("personenName");
                }
            }
        }
        /// <summary>
        /// Queries the database on each read, newest first by Id; keep the result instead of
        /// reading the property inside a loop.
        /// </summary>
        [SkipProperty]
        public MonitoringList<Beleg> Belege
        {
            get
            {
                queryInfo q = new queryInfo();
                queryGenerator gen = new queryGenerator(typeof(Beleg));
                q.qinfo.Add(typeof(Beleg), gen);
                gen.order = "Id DESC";

                // Id is a long, so it is inserted into the WHERE clause as a plain number.
                q.updateWhereString(typeof(Beleg), "WHERE LieferantId = " + this.Id);
                return db_load_list<Beleg>(q);
            }
        }
        /// <summary>
        /// Returns this supplier's Belege where the text appears anywhere in at least one of six
        /// fields, newest first. Example: txt "12" is bound as "%12%" to each parameter. An empty
        /// txt becomes "%%", which matches any non-null value.
        /// </summary>
        [SkipProperty]
        public MonitoringList<Beleg> durchsuchteBelege(string txt)
        {
            List<string> conditions = new List<string>();
            List<databaseParameter> _parameter = new List<databaseParameter>();

            queryInfo q = new queryInfo();
            queryGenerator gen = new queryGenerator(typeof(Beleg));
            q.qinfo.Add(typeof(Beleg), gen);

            conditions.Add("BelegNr LIKE @BelegNr");
            conditions.Add("Empfaenger_Vorname LIKE @Empfaenger_Vorname");
            conditions.Add("Empfaenger_Nachname LIKE @Empfaenger_Nachname");
            conditions.Add("Empfaenger_Strasse LIKE @Empfaenger_Strasse");
            conditions.Add("Empfaenger_Plz LIKE @Empfaenger_Plz");
            conditions.Add("Empfaenger_Ort LIKE @Empfaenger_Ort");

            _parameter.Add(new databaseParameter("@BelegNr", "%" + txt + "%"));
            _parameter.Add(new databaseParameter("@Empfaenger_Vorname", "%" + txt + "%"));
            _parameter.Add(new databaseParameter("@Empfaenger_Nachname", "%" + txt + "%"));
            _parameter.Add(new databaseParameter("@Empfaenger_Strasse", "%" + txt + "%"));
            _parameter.Add(new databaseParameter("@Empfaenger_Plz", "%" + txt + "%"));
            _parameter.Add(new databaseParameter("@Empfaenger_Ort", "%" + txt + "%"));

            // Clearing first leaves only these six parameters bound to the generator.
            gen.Parameters.Clear();
            gen.Parameters.AddRange(_parameter);

            // The OR group is put in parentheses because AND binds tighter than OR. Without them,
            // rows of other suppliers matching a later condition would be returned too.
            String where = "WHERE LieferantId = " + this.Id + " AND (" + String.Join(" OR ", conditions.ToArray()) + ")";
            q.updateWhereString(typeof(Beleg), where);

            // The order can be set after the WHERE string because both only sit on the generator
            // until db_load_list runs the query.
            gen.order = "Id DESC";

            return db_load_list<Beleg>(q);
        }
        
        /// <summary>
        /// Same pattern as Belege: the documents are queried anew on each read, ordered by Id
        /// descending.
        /// </summary>
        [SkipProperty]
        public MonitoringList<DokumentLieferant> Dokumente
        {
            get
            {
                queryInfo q = new queryInfo();
                queryGenerator gen = new queryGenerator(typeof(DokumentLieferant));
                q.qinfo.Add(typeof(DokumentLieferant), gen);
                gen.order = "Id DESC";

                q.updateWhereString(typeof(DokumentLieferant), "WHERE LieferantId = " + this.Id);
                return db_load_list<DokumentLieferant>(q);
            }
        }

        /// <summary>
        /// Projects of this supplier, loaded on each read.
        /// </summary>
        [SkipProperty]
        public MonitoringList<AbsProjekt> Projekte
        {
            get
            {
                queryInfo q = new queryInfo();
                queryGenerator gen = new queryGenerator(typeof(AbsProjekt));
                q.qinfo.Add(typeof(AbsProjekt), gen);

				// For firmenVersion "PRITALIX", projects are sorted by parts of Projektname: first
				// character, then characters 2 to 4, then everything from character 6 on;
				// character 5 is left out. Example: "A123-X" sorts by "A", "123", "X". For
				// database systems other than Firebird and SQLite, no order is set.
				if (programSettings.firmenVersion == "PRITALIX")
                {
				    if (programSettings.dbase.dbsystem == databaseSystem.FIREBIRD)
					    gen.order = "SUBSTRING(Projektname, 1, 1),SUBSTRING(Projektname, 2, 3),SUBSTRING(Projektname, 6)";
                    else if (programSettings.dbase.dbsystem == databaseSystem.SQLITE)
					    gen.order = "substr(Projektname, 1, 1),substr(Projektname, 2, 3),substr(Projektname, 6)";
                }
                else
                    gen.order = "Id DESC";

                q.updateWhereString(typeof(AbsProjekt), "WHERE lieferantId = " + this.Id);
                return db_load_list<AbsProjekt>(q);                
            }
        }

        /// <summary>
        /// Searches this supplier's projects for the text in three address lines and the project
        /// name, newest SortDatum first.
        /// </summary>
        [SkipProperty]
        public MonitoringList<AbsProjekt> durchsuchteProjekte(string txt)
        {
            List<string> conditions = new List<string>();
            List<databaseParameter> _parameter = new List<databaseParameter>();

            queryInfo q = new queryInfo();
            queryGenerator gen = new queryGenerator(typeof(AbsProjekt));
            q.qinfo.Add(typeof(AbsProjekt), gen);

            conditions.Add("Anschrift1 LIKE @anschrift1");
            conditions.Add("Anschrift2 LIKE @anschrift2");
            conditions.Add("Anschrift3 LIKE @anschrift3");
            conditions.Add("ProjektName LIKE @projektname");

            _parameter.Add(new databaseParameter("@Anschrift1", "%" + txt + "%"));
            _parameter.Add(new databaseParameter("@Anschrift2", "%" + txt + "%"));
            _parameter.Add(new databaseParameter("@Anschrift3", "%" + txt + "%"));
            _parameter.Add(new databaseParameter("@ProjektName", "%" + txt + "%"));

            gen.Parameters.Clear();
            gen.Parameters.AddRange(_parameter);

            // Parentheses keep the supplier filter applied to every OR alternative, as in
            // durchsuchteBelege.
            String where = "WHERE lieferantId = " + this.Id + " AND (" + String.Join(" OR ", conditions.ToArray()) + ")";
            q.updateWhereString(typeof(AbsProjekt), where);

            gen.order = "SortDatum DESC";

            return db_load_list<AbsProjekt>(q);
        }
        #endregion
        #endregion

        #region constructor
        public Lieferant() { }
        /// <summary>
        /// Id is required: Convert.ToInt64 throws if the column is missing or DBNull. Every other
        /// column is optional and falls back to "", 0 or false. The values go through the property
        /// setters, so change notifications fire during construction.
        /// </summary>
        public Lieferant(DataRow row)
        {
            this.Id = Convert.ToInt64(row["Id"]);
            // The (string) casts expect text columns and throw InvalidCastException for any other
            // stored type.
            if (row.Table.Columns.Contains("Name") && !(row["Name"] is DBNull)) this.Name = (string)row["Name"]; else this.Name = "";
            if (row.Table.Columns.Contains("Lieferantennummer") && !(row["Lieferantennummer"] is DBNull)) this.Lieferantennummer = (string)row["Lieferantennummer"]; else this.Lieferantennummer = "";
            if (row.Table.Columns.Contains("Matchcode") && !(row["Matchcode"] is DBNull)) this.Matchcode = (string)row["Matchcode"]; else this.Matchcode = "";
            if (row.Table.Columns.Contains("Kurzbezeichnung") && !(row["Kurzbezeichnung"] is DBNull)) this.Kurzbezeichnung = (string)row["Kurzbezeichnung"]; else this.Kurzbezeichnung = "";
            if (row.Table.Columns.Contains("Langtext") && !(row["Langtext"] is DBNull)) this.Langtext = (string)row["Langtext"]; else this.Langtext = "";
            if (row.Table.Columns.Contains("Grundrabatt") && !(row["Grundrabatt"] is DBNull)) this.Grundrabatt = Convert.ToDouble(row["Grundrabatt"]); else this.Grundrabatt = 0;
            if (row.Table.Columns.Contains("Zugang_benutzer") && !(row["Zugang_benutzer"] is DBNull)) this.Zugang_benutzer = (string)row["Zugang_benutzer"]; else this.Zugang_benutzer = "";
            if (row.Table.Columns.Contains("Zugang_passwort") && !(row["Zugang_passwort"] is DBNull)) this.Zugang_passwort = (string)row["Zugang_passwort"]; else this.Zugang_passwort = "";
            if (row.Table.Columns.Contains("WebId") && !(row["WebId"] is DBNull)) this.WebId = Convert.ToInt64(row["WebId"]); else this.WebId = 0;
            // The query column personenName goes into PersonenNamenFuerGrid, not into the derived
            // personenName property.
            if (row.Table.Columns.Contains("personenName") && !(row["personenName"] is DBNull)) this.PersonenNamenFuerGrid = (string)row["personenName"]; else this.PersonenNamenFuerGrid = "";
            if (row.Table.Columns.Contains("StatistikGedruckt") && !(row["StatistikGedruckt"] is DBNull)) this.StatistikGedruckt = Convert.ToBoolean(row["StatistikGedruckt"]); else this.StatistikGedruckt = false;
            if (row.Table.Columns.Contains("KreditorenNr") && !(row["KreditorenNr"] is DBNull)) this.KreditorenNr = (string)row["KreditorenNr"]; else this.KreditorenNr = "";
		}
        /// <summary>
        /// Builds a new supplier from an import row. Id 0 marks it as not yet stored. Grundrabatt,
        /// the login fields and KreditorenNr are not set here and keep their defaults, so the
        /// strings stay null, unlike the "" defaults of the other constructor.
        /// </summary>
        public Lieferant(DataRow row, bool import)
        {
            this.Id = 0;
            if (row.Table.Columns.Contains("Firma_Text") && !(row["Firma_Text"] is DBNull))
            {
                this.Name = (string)row["Firma_Text"];
                // Only the Matchcode is upper-cased; the other three fields keep the Firma_Text
                // value as it is.
                this.Matchcode = row["Firma_Text"].ToString().ToUpper();
                this.Kurzbezeichnung = (string)row["Firma_Text"];
                this.Langtext = (string)row["Firma_Text"];
            }
            else
            {
                this.Name = "";
                this.Matchcode = "";
                this.Kurzbezeichnung = "";
                this.Langtext = "";
            }

            if (row.Table.Columns.Contains("WebId") && !(row["WebId"] is DBNull)) this.WebId = Convert.ToInt64(row["WebId"]); else this.WebId = 0;
            // The import number column Nr becomes the Lieferantennummer.
            if (row.Table.Columns.Contains("Nr") && !(row["Nr"] is DBNull)) this.Lieferantennummer = (string)row["Nr"]; else this.Lieferantennummer = "";            
        }
        #endregion

        /// <summary>
        /// No associated tables are declared for this type.
        /// </summary>
        public override List<relationDescriptor> associatedTables
        {
            get
            {
                return null;
            }
        }

        /// <summary>
        /// Table name used for all queries and saves of this type.
        /// </summary>
        public override string databaseName
        {
            get
            {
                return "lieferanten";
            }
        }

        /// <summary>
        /// Reads the field directly, so it always matches Id.
        /// </summary>
        public override long getPrimaryKey
        {
            get
            {
                return id;
            }
        }

        /// <summary>
        /// No parent relation: null field name here, and -1 as relation id below.
        /// </summary>
        public override string getRelationFieldName
        {
            get
            {
                return null;
            }
        }

        public override long getRelationId
        {
            get
            {
                return -1;
            }
        }

        public override string primaryKey
        {
            get
            {
                return "Id";
            }
        }
        /// <summary>
        /// Writes the field without going through the Id setter, so no change notification is
        /// raised.
        /// </summary>
        public override void setPrimaryKey(long id)
        {
            this.id = id;
        }
        /// <summary>
        /// Does nothing, because this type has no relation field to set.
        /// </summary>
        public override void setRelationField(long id) {}

        /// <summary>
        /// Nothing is held that needs releasing.
        /// </summary>
        public override void disposing(){}
    
    }
}
