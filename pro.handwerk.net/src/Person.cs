/*
 * Holds one person's name, address and contact data and stores it in the Firebird table "person"
 * through the SchoDatabaseObjekt base, with dbAttribute marking each stored property and its
 * column size. Every property setter compares before it assigns and then raises change events, and
 * the two name setters also push name changes up to Kunden, Lieferant, label and Mitarbeiter
 * parents. Several constructors build a person from a saved row, from export rows of other
 * programs chosen by a mode text, from company rows, or from explicit values; the import
 * constructors leave Id at 0 and fill extra import-only properties used for matching. Link
 * counting runs one query per instance and caches the result, which then drives both the link icon
 * and the shared-address count. Copy and paste use the Windows clipboard with SerializeablePerson
 * snapshots.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

using database;
using debugHelper;
using pro.handwerk.net.database;
using pro.handwerk.net.Klassen.Helper;

namespace pro.handwerk.net
{
    /// <summary>
    /// Serializable so the object graph can be serialized by the framework. The clipboard uses the
    /// separate SerializeablePerson type.
    /// </summary>
    [Serializable]
    public class Person : SchoDatabaseObjekt, IEquatable<Person>
    {
        #region rohdaten
        /// <summary>
        /// Cache for hatVerknuepfungen. The value -1 marks it as not yet loaded, so a real count of
        /// zero still gets stored and is not queried again.
        /// </summary>
        private int _hatVerknuepfungen = -1;

        /// <summary>
        /// Backing fields for the stored properties below. The row-reading constructors write these
        /// directly so that no change events fire, while the property setters are the path that
        /// raises them. On a Person made with the parameterless constructor the strings start as
        /// null and both dates as DateTime.MinValue, and getPrimaryKey reads id straight from this
        /// field.
        /// </summary>
        private long id;
        private String anrede;
        private String vorname;
        private String nachname;
        private String zusatz;
        private String strasse;
        private String plz;
        private String ort;
        private String land;
        private String telefon;
        private String telefon2;
        private String fax;
        private String mobil;
        private String email;
        private String url;
        private String steuernummer;
        private String aussendienst;
        private String uid;
        private DateTime ablaufdatum;
        private DateTime ablaufdatum2;


        /// <summary>
        /// Primary key, held as a long. An Id of 0 marks a person that has not been saved yet. The
        /// import constructors set it to 0, the clipboard constructor never sets it, and
        /// setPrimaryKey writes the stored key back through this property.
        /// </summary>
        [dbAttribute]
        public long Id
        {
            get { return this.id; }
            set
            {
                // Every setter compares before assigning, so repeating the same value raises no
                // events and does not mark the object as changed.
                if (value != this.id)
                {
                    this.id = value;
                    // The event names passed to OnPropertyChanged are plain strings. They must
                    // match the property names exactly, or listeners that compare against the
                    // property name will miss the change.
                    this.OnPropertyChanged("Id");
                }
            }
        }


        /// <summary>
        /// The string lengths in dbAttribute set the Firebird VARCHAR sizes. Longer imported text
        /// has to fit these limits when saved.
        /// </summary>
        [dbAttribute(isFireBirdVarChar = true, length = 50, createIndex = true)]
        public string Anrede
        {
            get { return this.anrede; }
            set
            {
                // String != compares contents, not references. Assigning an equal string therefore
                // does nothing, but going from null to "" counts as a change and raises both the
                // Anrede and the GesamtName events.
                if (value != this.anrede)
                {
                    this.anrede = value;
                    this.OnPropertyChanged("Anrede");
                    // GesamtName is computed, so every field it reads must also raise its change
                    // event. Zusatz is read too but does not raise it.
                    this.OnPropertyChanged("GesamtName");
                }
            }
        }

        [dbAttribute(isFireBirdVarChar = true, length = 100, createIndex = true)]
        public string Vorname
        {
            get { return this.vorname; }
            set
            {
                // The field is written before any event is raised. Handlers that read Vorname or
                // GesamtName from inside the event, including handlers on the parents reached
                // below, therefore already see the new value.
                if (value != this.vorname)
                {
                    this.vorname = value;
                    this.OnPropertyChanged("Vorname");
                    this.OnPropertyChanged("GesamtName");
                    // Name changes are pushed up the object tree. A Kunden or Lieferant
                    // grandparent is told that personenName changed. A label parent is told that
                    // PersonName changed. A Mitarbeiter parent is told that MitarbeiterName
                    // changed. Lists bound to those names then refresh.
                    if (this.parent != null)
                    {
                        // The parent is cast to SchoDatabaseObjekt. A parent of any other type
                        // would throw here.
                        if (((SchoDatabaseObjekt)this.parent).parent is Kunden)
                        {
                            ((Kunden)((SchoDatabaseObjekt)this.parent).parent).raisePropertyChanged("personenName");
                        }
                        // Both checks walk the same chain up to the grandparent. A parent whose
                        // own parent is null fails both tests and raises nothing, because 'is'
                        // yields false for null.
                        if (((SchoDatabaseObjekt)this.parent).parent is Lieferant)
                        {
                            ((Lieferant)((SchoDatabaseObjekt)this.parent).parent).raisePropertyChanged("personenName");
                        }
                    }
                    // This test also runs when parent is null, and then it is simply false.
                    // Example: a person inside a personBezeichnungKunde whose parent is a Kunden
                    // gets four events from one Vorname change: Vorname and GesamtName on itself,
                    // personenName on the Kunden, and PersonName on the label.
                    if (this.parent is personBezeichnungKunde || this.parent is PersonBezeichnungLieferant)
                    {
                        ((SchoDatabaseObjekt)this.parent).raisePropertyChanged("PersonName");
                    }
                    // Here the direct parent is tested, not the grandparent as in the Kunden and
                    // Lieferant case above.
                    if (this.parent is Mitarbeiter)
                    {
                        ((SchoDatabaseObjekt)this.parent).raisePropertyChanged("MitarbeiterName");
                    }
                }
            }
        }

        [dbAttribute(isFireBirdVarChar = true, length = 100, createIndex = true)]
        public string Nachname
        {
            get { return this.nachname; }
            set
            {
                if (value != this.nachname)
                {
                    this.nachname = value;
                    this.OnPropertyChanged("Nachname");
                    this.OnPropertyChanged("GesamtName");
                    // Same forwarding as in Vorname. Both name setters must stay in step, or one
                    // of the two name parts will stop refreshing parent lists.
                    if (this.parent != null)
                    {
                        if (((SchoDatabaseObjekt)this.parent).parent is Kunden)
                        {
                            ((Kunden)((SchoDatabaseObjekt)this.parent).parent).raisePropertyChanged("personenName");
                        }
                        if (((SchoDatabaseObjekt)this.parent).parent is Lieferant)
                        {
                            ((Lieferant)((SchoDatabaseObjekt)this.parent).parent).raisePropertyChanged("personenName");
                        }
                    }
                    if (this.parent is personBezeichnungKunde || this.parent is PersonBezeichnungLieferant)
                    {
                        ((SchoDatabaseObjekt)this.parent).raisePropertyChanged("PersonName");
                    }
                    if (this.parent is Mitarbeiter)
                    {
                        ((SchoDatabaseObjekt)this.parent).raisePropertyChanged("MitarbeiterName");
                    }
                }
            }
        }

        /// <summary>
        /// The display name. It shows the localized "KEIN_NAME" only when salutation, first and
        /// last name are all empty. Zusatz alone does not count as a name. Example: "Herr", "Anna",
        /// "Meier", "GmbH" gives "Herr Anna Meier GmbH". Empty middle parts leave double spaces,
        /// because Trim only removes them at the ends.
        /// </summary>
        public string GesamtName
        {
            get
            {
                // IsNullOrEmpty treats null and "" alike, so fields left null by an import
                // constructor count as empty here. A value made only of spaces does not count as
                // empty: a salutation of " " with the other parts null skips the placeholder, and
                // the concatenation below trims down to "".
                if (string.IsNullOrEmpty(this.anrede) && string.IsNullOrEmpty(this.vorname) && string.IsNullOrEmpty(this.nachname))
                {
                    // The placeholder text is fetched from Language on every read and is not
                    // stored in the object.
                    return Language.getString("KEIN_NAME");
                }
                // Null parts join as empty strings, so no null check is needed before the
                // concatenation. Zusatz is read through its property and the other parts through
                // their fields, and both return the same backing values.
                return (this.anrede + " " + this.vorname + " " + this.nachname + " " + this.Zusatz).Trim();
            }
        }

        [dbAttribute(isFireBirdVarChar = true, length = 100, createIndex = true)]
        public string Zusatz
        {
            get { return this.zusatz; }
            set
            {
                if (value != this.zusatz)
                {
                    this.zusatz = value;
                    this.OnPropertyChanged("Zusatz");
                }
            }
        }

        /// <summary>
        /// Some import layouts write a house number or a second line, separated by a newline, into
        /// this field, as the constructors below show.
        /// </summary>
        [dbAttribute(isFireBirdVarChar = true, length = 100, createIndex = true)]
        public string Strasse
        {
            get { return this.strasse; }
            set
            {
                if (value != this.strasse)
                {
                    this.strasse = value;
                    this.OnPropertyChanged("Strasse");
                }
            }
        }

        /// <summary>
        /// Plz allows 10 characters, enough for a country prefix, a dash and a five-digit code,
        /// such as "CH-8000".
        /// </summary>
        [dbAttribute(isFireBirdVarChar = true, length = 10, createIndex = true)]
        public string Plz
        {
            get { return this.plz; }
            set
            {
                if (value != this.plz)
                {
                    this.plz = value;
                    this.OnPropertyChanged("Plz");
                }
            }
        }

        [dbAttribute(isFireBirdVarChar = true, length = 100, createIndex = true)]
        public string Ort
        {
            get { return this.ort; }
            set
            {
                if (value != this.ort)
                {
                    this.ort = value;
                    this.OnPropertyChanged("Ort");
                }
            }
        }

        /// <summary>
        /// Unlike Strasse, Plz and Ort, Land is declared without createIndex.
        /// </summary>
        [dbAttribute(isFireBirdVarChar = true, length = 100)]
        public string Land
        {
            get { return this.land; }
            set
            {
                if (value != this.land)
                {
                    this.land = value;
                    this.OnPropertyChanged("Land");
                }
            }
        }

        /// <summary>
        /// Telephone, second telephone, fax and mobile share a limit of 40 characters, and each has
        /// an index.
        /// </summary>
        [dbAttribute(isFireBirdVarChar = true, length = 40, createIndex = true)]
        public string Telefon
        {
            get { return this.telefon; }
            set
            {
                if (value != this.telefon)
                {
                    this.telefon = value;
                    this.OnPropertyChanged("Telefon");
                }
            }
        }

        [dbAttribute(isFireBirdVarChar = true, length = 40, createIndex = true)]
        public string Telefon2
        {
            get { return this.telefon2; }
            set
            {
                if (value != this.telefon2)
                {
                    this.telefon2 = value;
                    this.OnPropertyChanged("Telefon2");
                }
            }
        }

        [dbAttribute(isFireBirdVarChar = true, length = 40, createIndex = true)]
        public string Fax
        {
            get { return this.fax; }
            set
            {
                if (value != this.fax)
                {
                    this.fax = value;
                    this.OnPropertyChanged("Fax");
                }
            }
        }

        [dbAttribute(isFireBirdVarChar = true, length = 40, createIndex = true)]
        public string Mobil
        {
            get { return this.mobil; }
            set
            {
                if (value != this.mobil)
                {
                    this.mobil = value;
                    this.OnPropertyChanged("Mobil");
                }
            }
        }

        /// <summary>
        /// Email is indexed and limited to 50 characters, which is shorter than the 80 allowed for
        /// Url.
        /// </summary>
        [dbAttribute(isFireBirdVarChar = true, length = 50, createIndex = true)]
        public string Email
        {
            get { return this.email; }
            set
            {
                if (value != this.email)
                {
                    this.email = value;
                    this.OnPropertyChanged("Email");
                }
            }
        }

        /// <summary>
        /// Url, Steuernummer, Aussendienst and UId are all 80-character fields declared without
        /// createIndex.
        /// </summary>
        [dbAttribute(isFireBirdVarChar = true, length = 80)]
        public string Url
        {
            get { return this.url; }
            set
            {
                if (value != this.url)
                {
                    this.url = value;
                    this.OnPropertyChanged("Url");
                }
            }
        }

        [dbAttribute(isFireBirdVarChar = true, length = 80)]
        public string Steuernummer
        {
            get { return this.steuernummer; }
            set
            {
                if (value != this.steuernummer)
                {
                    this.steuernummer = value;
                    this.OnPropertyChanged("Steuernummer");
                }
            }
        }

        [dbAttribute(isFireBirdVarChar = true, length = 80)]
        public string Aussendienst
        {
            get { return this.aussendienst; }
            set
            {
                if (value != this.aussendienst)
                {
                    this.aussendienst = value;
                    this.OnPropertyChanged("Aussendienst");
                }
            }
        }

        [dbAttribute(isFireBirdVarChar = true, length = 80)]
        public string UId
        {
            get { return this.uid; }
            set
            {
                if (value != this.uid)
                {
                    this.uid = value;
                    this.OnPropertyChanged("UId");
                }
            }
        }

        /// <summary>
        /// The dates carry a plain dbAttribute with no length or index options. A Person made with
        /// the parameterless constructor keeps DateTime.MinValue here until it is set, while the
        /// row constructor puts DateTime.Now in place when no date is stored.
        /// </summary>
        [dbAttribute]
        public DateTime Ablaufdatum
        {
            get { return this.ablaufdatum; }
            set
            {
                // DateTime equality compares ticks only. Assigning the same instant with a
                // different Kind therefore raises no event.
                if (value != this.ablaufdatum)
                {
                    this.ablaufdatum = value;
                    this.OnPropertyChanged("Ablaufdatum");
                }
            }
        }

        [dbAttribute]
        public DateTime Ablaufdatum2
        {
            get { return this.ablaufdatum2; }
            set
            {
                if (value != this.ablaufdatum2)
                {
                    this.ablaufdatum2 = value;
                    this.OnPropertyChanged("Ablaufdatum2");
                }
            }
        }
        #endregion
        #region geraten
        /// <summary>
        /// Counts the links for this address and caches the count in _hatVerknuepfungen, where -1
        /// means "not loaded yet". The first call runs the query and returns its row count. Later
        /// calls return the cached value without touching the database. If the parent is neither a
        /// personBezeichnungKunde nor a PersonBezeichnungLieferant, nothing is cached, -1 is
        /// returned and the check runs again on the next call.
        /// </summary>
        public int hatVerknuepfungen
        {
            get
            {
                // Starts at -1, so a parent of any other type yields -1 to the callers below.
                int anzahl = -1;
                if (_hatVerknuepfungen != -1)
                {
                    return _hatVerknuepfungen;
                }
                else
                {
                    // Customer labels are tested first. The 'as' casts yield null both for a null
                    // parent and for a parent of any other type, so both of those cases fall
                    // through to the final return of -1 without a query.
                    if ((parent as personBezeichnungKunde) != null)
                    {
                        // This debug line marks an actual database query. For a matching parent
                        // that happens at most once per instance, because any row count, even 0,
                        // replaces the -1 in the cache.
                        debugHelper.debugHelp.debug("----------------------- LADE VERKNUEPFUNGEN AUS KLASSE HERAUS -------------------------------");
                        List<databaseParameter> par = new List<databaseParameter>();

                        // Id is already a long, so ChangeType returns the same number boxed as an
                        // object for the parameter.
                        databaseParameter p1 = new databaseParameter("@adrid", Convert.ChangeType(Id,Id.GetType()));
                        par.Add(p1);

                        // Each row in Adressen_Bezeichnung that points at this AdressId is one
                        // customer link. A count above 1 means the address is shared.
                        DataTable dt = SchoDatabaseObjekt.loadQuery("SELECT * FROM Adressen_Bezeichnung WHERE AdressId=@adrid", par);
                        // The same count is both returned from this call and stored in the cache,
                        // so the first call and every later call give the same number.
                        anzahl = dt.Rows.Count;

                        if (dt.Rows.Count > 1)
                        {
                            _hatVerknuepfungen = dt.Rows.Count;
                        }
                        else
                        {
                            _hatVerknuepfungen = dt.Rows.Count;
                        }
                    }
                    else if ((parent as PersonBezeichnungLieferant) != null)
                    {
                        // Same steps as the customer branch, but counted against the supplier link
                        // table.
                        debugHelper.debugHelp.debug("----------------------- LADE VERKNUEPFUNGEN AUS KLASSE HERAUS -------------------------------");

                        List<databaseParameter> par = new List<databaseParameter>();

                        databaseParameter p1 = new databaseParameter("@adrid", Convert.ChangeType(Id, Id.GetType()));
                        par.Add(p1);

                        // Supplier links live in Person_Lieferant and are keyed by PersonID rather
                        // than AdressId.
                        DataTable dt = SchoDatabaseObjekt.loadQuery("SELECT * FROM Person_Lieferant WHERE PersonID=@adrid", par);
                        anzahl = dt.Rows.Count;

                        if (dt.Rows.Count > 1)
                        {
                            _hatVerknuepfungen = dt.Rows.Count;
                        }
                        else
                        {
                            _hatVerknuepfungen = dt.Rows.Count;
                        }
                    }
                }
                // The final return is reached on the first call for a matching parent, which
                // returns the freshly counted rows, and on every call for any other parent, which
                // returns -1.
                return anzahl;
            }
        }

        /// <summary>
        /// The icon for the link state. Both -1 (not countable) and 0 or 1 rows show as not linked.
        /// Only two or more rows show as linked.
        /// </summary>
        public Image verlinkt
        {
            get
            {
                // Reading hatVerknuepfungen here means that showing the icon can trigger the one
                // database query for this instance.
                if (hatVerknuepfungen <= 1)
                {
                    // The threshold is the same one anzahlVerknuepfungen uses, so the icon and the
                    // count agree: a person with zero or one link row shows as not linked and
                    // reports 0 other records.
                    return Grafik.nichtverlinkt;
                }
                else
                {
                    return Grafik.verlinkt;
                }
            }
        }

        /// <summary>
        /// The number of other records sharing this address, not counting the one holding it.
        /// Example: 3 rows give 2. A count of -1, 0 or 1 gives 0.
        /// </summary>
        public int anzahlVerknuepfungen
        {
            get
            {
                // For counts of 2 or more the property is read a second time on the return line.
                // That second read comes from the cache, so no second query runs. With any other
                // parent the first read already gives -1, which falls under 2.
                if (hatVerknuepfungen < 2)
                {
                    return 0;
                }
                else
                {
                    return hatVerknuepfungen - 1;
                }
            }
        }

        /// <summary>
        /// Im Moment noch mit diversen Zusatzinformationen behangen, welche während des Importprozesses und des Matchmakings benutzt werden
        /// </summary>
        public String optionalerMatch { get; set; }

        /// <summary>
        /// Import-only values. They carry no dbAttribute, so they are not saved with the person and
        /// are used while an import is matched and processed.
        /// </summary>
        public String adressart { get; set; }
        /// <summary>
        /// adresscode is set from GACode by the Genesis branches of the (row, sArt) constructor,
        /// and adressart takes the CTO pop-up note.
        /// </summary>
        public String adresscode { get; set; }
        /// <summary>
        /// lfdnr is filled from the KdNr column for every AGZESS mode other than Sammelkunden.
        /// </summary>
        public String lfdnr { get; set; }
        /// <summary>
        /// osh holds either a number reformatted by formatOSN in the AGZESS layouts or a
        /// dash-joined customer number in the Genesis layouts.
        /// </summary>
        public String osh { get; set; }
        /// <summary>
        /// Knr_Fremdprog receives a customer number from the CTO and HOMER layouts.
        /// </summary>
        public String Knr_Fremdprog { get; set; }
        /// <summary>
        /// bemerkungen joins up to three remark columns in the CTO layout.
        /// </summary>
        public String bemerkungen { get; set; }
        /// <summary>
        /// zahlartcode is taken from the AUFART column in the CTO layout.
        /// </summary>
        public String zahlartcode { get; set; }

        /// <summary>
        /// Filled only by the CTO import. Elsewhere it stays null.
        /// </summary>
        public Bankverbindung bankdaten { get; set; } 
        #endregion

        #region konstruktoren
        /// <summary>
        /// Clipboard restore. It goes through the property setters, so change events fire for every
        /// field. Id, the import-only properties and the bank data are not carried over.
        /// </summary>
        private Person(SerializeablePerson person)
        {
            // Anrede is assigned first. Each name setter that follows raises GesamtName again as
            // its part arrives, and Zusatz is copied before the names. The order only changes the
            // sequence of events, not the final values.
            this.Anrede = person.Anrede;
            this.Zusatz = person.Zusatz;
            this.Nachname = person.Nachname;
            this.Vorname = person.Vorname;
            this.Strasse = person.Strasse;
            this.Plz = person.Plz;
            this.Ort = person.Ort;
            this.Land = person.Land;
            this.Telefon = person.Telefon;
            this.Telefon2 = person.Telefon2;
            this.Fax = person.Fax;
            this.Mobil = person.Mobil;
            this.Email = person.Email;
            this.Url = person.Url;
            this.Steuernummer = person.Steuernummer;
            this.Aussendienst = person.Aussendienst;
            this.UId = person.UId;
            // The dates are copied as they come, without the DateTime.Now fallback that the row
            // constructor uses.
            this.Ablaufdatum = person.Ablaufdatum;
            this.Ablaufdatum2 = person.Ablaufdatum2;
        }

        /// <summary>
        /// Leaves every field at its default: Id 0, strings null and dates DateTime.MinValue. Code
        /// that reads the strings of such an object has to allow for null until the values are set
        /// through the properties.
        /// </summary>
        public Person()
        {
        }

        /// <summary>
        /// Loads a stored person from a query row. Only the Id column is required. Every other
        /// column may be absent or DBNull and then becomes "", so string fields are never null
        /// after this constructor. The fields are written directly, so no change events fire during
        /// loading.
        /// </summary>
        public Person(DataRow row)
        {
            // Convert.ToInt64 throws on a missing or DBNull Id, so the row must come from a saved
            // record.
            this.Id = Convert.ToInt64(row["Id"]);

            // Id is set through its property just above, so an Id change event fires whenever the
            // stored key is not 0. Each text column then follows the same pattern: a missing
            // column or DBNull gives "", and any other value is cast to String. The cast throws
            // InvalidCastException if the column does not hold text, so every column read here
            // must be a text column.
            if (row.Table.Columns.Contains("Anrede"))
            {
                if (!(row["Anrede"] is DBNull))
                {
                    this.anrede = (String)row["Anrede"];
                }
                else
                {
                    this.anrede = "";
                }
            } else {
                this.anrede = "";
            }
            if (row.Table.Columns.Contains("Vorname"))
            {
                if (!(row["Vorname"] is DBNull))
                {
                    this.vorname = (String)row["Vorname"];
                }
                else
                {
                    this.vorname = "";
                }
            } else {
                this.vorname = "";
            }
            if (row.Table.Columns.Contains("Nachname"))
            {
                if (!(row["Nachname"] is DBNull))
                {
                    this.nachname = (String)row["Nachname"];
                }
                else
                {
                    this.nachname = "";
                }
            } else {
                this.nachname = "";
            }
            if (row.Table.Columns.Contains("Zusatz"))
            {
                if (!(row["Zusatz"] is DBNull))
                {
                    this.zusatz = (String)row["Zusatz"];
                }
                else
                {
                    this.zusatz = "";
                }
            } else {
                this.zusatz = "";
            }
            if (row.Table.Columns.Contains("Strasse"))
            {
                if (!(row["Strasse"] is DBNull))
                {
                    this.strasse = (String)row["Strasse"];
                }
                else
                {
                    this.strasse = "";
                }
            } else {
                this.strasse = "";
            }
            // Plz is read as text, so leading zeros in the stored value, as in "01234", are kept.
            if (row.Table.Columns.Contains("Plz"))
            {
                if (!(row["Plz"] is DBNull))
                {
                    this.plz = (String)row["Plz"];
                }
                else
                {
                    this.plz = "";
                }
            } else {
                this.plz = "";
            }
            if (row.Table.Columns.Contains("Ort"))
            {
                if (!(row["Ort"] is DBNull))
                {
                    this.ort = (String)row["Ort"];
                }
                else
                {
                    this.ort = "";
                }
            } else {
                this.ort = "";
            }
            if (row.Table.Columns.Contains("Land"))
            {
                if (!(row["Land"] is DBNull))
                {
                    this.land = (String)row["Land"];
                }
                else
                {
                    this.land = "";
                }
            } else {
                this.land = "";
            }
            if (row.Table.Columns.Contains("Telefon"))
            {
                if (!(row["Telefon"] is DBNull))
                {
                    this.telefon = (String)row["Telefon"];
                }
                else
                {
                    this.telefon = "";
                }
            } else {
                this.telefon = "";
            }
            if (row.Table.Columns.Contains("Telefon2"))
            {
                if (!(row["Telefon2"] is DBNull))
                {
                    this.telefon2 = (String)row["Telefon2"];
                }
                else
                {
                    this.telefon2 = "";
                }
            } else {
                this.telefon2 = "";
            }
            if (row.Table.Columns.Contains("Fax"))
            {
                if (!(row["Fax"] is DBNull))
                {
                    this.fax = (String)row["Fax"];
                }
                else
                {
                    this.fax = "";
                }
            } else {
                this.fax = "";
            }
            if (row.Table.Columns.Contains("Mobil"))
            {
                if (!(row["Mobil"] is DBNull))
                {
                    this.mobil = (String)row["Mobil"];
                }
                else
                {
                    this.mobil = "";
                }
            } else {
                this.mobil = "";
            }
            if (row.Table.Columns.Contains("Email"))
            {
                if (!(row["Email"] is DBNull))
                {
                    this.email = (String)row["Email"];
                }
                else
                {
                    this.email = "";
                }
            } else {
                this.email = "";
            }
            if (row.Table.Columns.Contains("Url"))
            {
                if (!(row["Url"] is DBNull))
                {
                    this.url = (String)row["Url"];
                }
                else
                {
                    this.url = "";
                }
            } else {
                this.url = "";
            }
            // Steuernummer, Aussendienst, UId and the two dates are filled only by this loader,
            // the clipboard constructor and the explicit-value constructor. None of the import
            // layouts set them.
            if (row.Table.Columns.Contains("Steuernummer"))
            {
                if (!(row["Steuernummer"] is DBNull))
                {
                    this.steuernummer = (String)row["Steuernummer"];
                }
                else
                {
                    this.steuernummer = "";
                }
            } else {
                this.steuernummer = "";
            }
            if (row.Table.Columns.Contains("Aussendienst"))
            {
                if (!(row["Aussendienst"] is DBNull))
                {
                    this.aussendienst = (String)row["Aussendienst"];
                }
                else
                {
                    this.aussendienst = "";
                }
            } else {
                this.aussendienst = "";
            }
            // UId is the last text column. After it, all seventeen string fields of the person are
            // non-null.
            if (row.Table.Columns.Contains("UId"))
            {
                if (!(row["UId"] is DBNull))
                {
                    this.uid = (String)row["UId"];
                }
                else
                {
                    this.uid = "";
                }
            } else {
                this.uid = "";
            }

            // The date is parsed from the value's string form, which relies on the current culture
            // being able to read what ToString produced.
            if (row.Table.Columns.Contains("Ablaufdatum"))
            {
                if (!(row["Ablaufdatum"] is DBNull))
                {
                    // Example: a stored timestamp is turned into text by ToString and read back by
                    // DateTime.Parse under the same culture. The round trip usually gives back the
                    // same date and time, apart from fractions of a second, which the default
                    // ToString format leaves out.
                    this.ablaufdatum = DateTime.Parse(row["Ablaufdatum"].ToString());
                }
                else
                {
                    // Without a stored date, the time of loading is used, so unsaved defaults move
                    // with each load.
                    this.ablaufdatum = DateTime.Now;
                }
            } else {
                this.ablaufdatum = DateTime.Now;
            }

            // Ablaufdatum2 follows the same rules as Ablaufdatum. The two fallbacks call
            // DateTime.Now separately, so the two dates can differ by a few ticks.
            if (row.Table.Columns.Contains("Ablaufdatum2"))
            {
                if (!(row["Ablaufdatum2"] is DBNull))
                {
                    this.ablaufdatum2 = DateTime.Parse(row["Ablaufdatum2"].ToString());
                }
                else
                {
                    this.ablaufdatum2 = DateTime.Now;
                }
            } else {
                this.ablaufdatum2 = DateTime.Now;
            }

        }

        /// <summary>
        /// Builds an unsaved person (Id 0) from one export row of another program. sArt chooses the
        /// column layout. Most branches write the backing fields directly, so no change events fire
        /// while the object is built. Columns that are missing or DBNull usually become "". Fields
        /// a branch never touches stay null.
        /// </summary>
        public Person(DataRow row, String sArt)
        {
            // Set through the property. A new object already has Id 0, so the setter sees no
            // change and raises no event.
            this.Id = 0;

            // Comparisons against ImportMode names are exact and case-sensitive. CTO, PRITALIX and
            // HOMER below are compared after ToUpper.
            if (sArt == ImportMode.AGZESS_SAMMELKUNDEN.ToString())
            {
                #region sammelkunden
                // Unlike the other branches, this one uses the property setters, so each
                // assignment raises change events and the name setters also run their parent
                // forwarding. SammelNr is read only when it is present and not DBNull; otherwise
                // optionalerMatch stays null.
                if (row.Table.Columns.Contains("SammelNr"))
                {
                    if (!(row["SammelNr"] is DBNull))
                    {
                        this.optionalerMatch = (row["SammelNr"].ToString().Trim());
                    }
                }

                // In this layout the salutation column holds a name part. It is therefore moved
                // into Vorname, and Anrede is cleared.
                this.Anrede = "";

                if (row.Table.Columns.Contains("Anrede"))
                {
                    if (!(row["Anrede"] is DBNull))
                    {
                        this.Vorname = (row["Anrede"].ToString().Trim());
                    }
                }

                if (row.Table.Columns.Contains("Name1"))
                {
                    if (!(row["Name1"] is DBNull))
                    {
                        this.Nachname = (row["Name1"].ToString().Trim());
                    }
                }
                if (row.Table.Columns.Contains("Name2"))
                {
                    if (!(row["Name2"] is DBNull))
                    {
                        // Name2 is appended to Name1 with a single space. The outer Trim drops
                        // that space when Name1 is empty or missing.
                        this.Nachname = (Nachname + " " + row["Name2"].ToString().Trim()).Trim();
                    }
                }

                if (row.Table.Columns.Contains("Strasse"))
                {
                    if (!(row["Strasse"] is DBNull))
                    {
                        this.Strasse = (row["Strasse"].ToString().Trim());
                    }
                }
                // Postcode, town and country all come from one combined field, split by
                // ObjectHelper.get_plzOrt.
                if (row.Table.Columns.Contains("PlzOrt"))
                {
                    if (!(row["PlzOrt"] is DBNull))
                    {
                        // get_plzOrt decides how the combined text is split. Its three results are
                        // copied as they come, so whatever it leaves empty or null ends up in Plz,
                        // Ort and Land.
                        Ort_PLZ o = new Ort_PLZ();
                        o = ObjectHelper.get_plzOrt(row["PlzOrt"].ToString().Trim());

                        this.Plz = o.plz;
                        this.Ort = o.ort;
                        this.Land = o.land;
                    }
                }
                // Telefax fills Fax. Telefon2, Mobil, Email and Url are never set in this layout
                // and stay null.
                if (row.Table.Columns.Contains("Telefon"))
                {
                    if (!(row["Telefon"] is DBNull))
                    {
                        this.Telefon = (row["Telefon"].ToString().Trim());
                    }
                }
                if (row.Table.Columns.Contains("Telefax"))
                {
                    if (!(row["Telefax"] is DBNull))
                    {
                        this.Fax = (row["Telefax"].ToString().Trim());
                    }
                }
                // In this branch a missing or DBNull column leaves the field untouched, so Zusatz
                // and the other fields stay null instead of becoming "".
                if (row.Table.Columns.Contains("Zusatz"))
                {
                    if (!(row["Zusatz"] is DBNull))
                    {
                        this.Zusatz = (row["Zusatz"].ToString().Trim());
                    }
                }
                #endregion
            }
            else if (sArt.Contains("AGZESS"))
            {
                // Reached for every mode whose text contains AGZESS other than Sammelkunden. The
                // exact Sammelkunden test has to come first, because this broader Contains test
                // would also accept a mode text that contains AGZESS. sArt must not be null: the
                // equality tests would pass over a null, but the Contains call would then throw.
                if (row.Table.Columns.Contains("InterneNr"))
                {
                    if (!(row["InterneNr"] is DBNull))
                    {
                        // Example: an InterneNr of "  12345678 " is trimmed to "12345678" and then
                        // reformatted to "12-345-678".
                        this.osh = row["InterneNr"].ToString().Trim();
                        // The trimmed internal number is reformatted with dashes. See formatOSN
                        // for the layout.
                        this.osh = formatOSN(this.osh);
                    }
                    else
                    {
                        this.osh = "";
                    }
                }
                else
                {
                    this.osh = "";
                }

                // After the KdNr step, both lfdnr and osh are non-null for every AGZESS mode,
                // whichever sub-layout follows.
                if (row.Table.Columns.Contains("KdNr"))
                {
                    if (!(row["KdNr"] is DBNull))
                    {
                        this.lfdnr = row["KdNr"].ToString().Trim();
                    }
                    else
                    {
                        this.lfdnr = "";
                    }
                }
                else
                {
                    this.lfdnr = "";
                }

                #region eigentümer

                // Each sub-layout reads its own set of columns: Eig-prefixed columns for owners,
                // plain names with Gr-prefixed address columns for tenants, and HV-prefixed
                // columns for managers. An AGZESS mode that matches none of them keeps only osh
                // and lfdnr, and all of its address fields stay null.
                if (sArt == ImportMode.AGZESS_EIGENTUEMER.ToString())
                {
                    #region eigentuemer       
                    if (row.Table.Columns.Contains("EigAnrede"))
                    {
                        if (!(row["EigAnrede"] is DBNull))
                        {
                            this.anrede = (row["EigAnrede"].ToString().Trim());
                        } else {
                            this.anrede = "";
                        }
                    } else {
                        this.anrede = "";
                    }

                    if (row.Table.Columns.Contains("EigVorname"))
                    {
                        if (!(row["EigVorname"] is DBNull))
                        {
                            this.vorname = (row["EigVorname"].ToString().Trim());
                        } else {
                            this.vorname = "";
                        }
                    } else {
                        this.vorname = "";
                    }
                    if (row.Table.Columns.Contains("EigName"))
                    {
                        if (!(row["EigName"] is DBNull))
                        {
                            this.nachname = (row["EigName"].ToString().Trim());
                        } else {
                            this.nachname = "";
                        }
                    } else {
                        this.nachname = "";
                    }
                    if (row.Table.Columns.Contains("EigZusatz"))
                    {
                        if (!(row["EigZusatz"] is DBNull))
                        {
                            this.zusatz = (row["EigZusatz"].ToString().Trim());
                        } else {
                            this.zusatz = "";
                        }
                    } else {
                        this.zusatz = "";
                    }

                    if (row.Table.Columns.Contains("EigStr"))
                    {
                        if (!(row["EigStr"] is DBNull))
                        {
                            this.strasse = (row["EigStr"].ToString().Trim());
                        } else {
                            this.strasse = "";
                        }
                    } else {
                        this.strasse = "";
                    }

                    // The owner's place is expected as a five-character postcode, one separator
                    // and the town. Example: "12345 Musterstadt" gives plz "12345" and ort
                    // "Musterstadt". With exactly 6 characters only plz is set and ort stays null.
                    // Below 6 characters neither field is assigned.
                    if (row.Table.Columns.Contains("EigOrt"))
                    {
                        if (!(row["EigOrt"] is DBNull))
                        {
                            String s = row["EigOrt"].ToString().Trim();
                            if (s.Length >= 6)
                            {
                                this.plz = s.Substring(0,5);
                            }
                            if (s.Length >= 7)
                            {
                                this.ort = s.Substring(6);
                            }
                        } else {
                            this.plz = "";
                            this.ort = "";
                        }
                    } else {
                        this.plz = "";
                        this.ort = "";
                    }
                    // EigHandy goes into Telefon2, not into Mobil. The tenant and manager layouts
                    // do the same with their mobile columns, so no AGZESS layout sets Mobil.
                    if (row.Table.Columns.Contains("EigTelefon"))
                    {
                        if (!(row["EigTelefon"] is DBNull))
                        {
                            this.telefon = (row["EigTelefon"].ToString().Trim());
                        } else {
                            this.telefon = "";
                        }
                    } else {
                        this.telefon = "";
                    }

                    if (row.Table.Columns.Contains("EigHandy"))
                    {
                        if (!(row["EigHandy"] is DBNull))
                        {
                            this.telefon2 = (row["EigHandy"].ToString().Trim());
                        } else {
                            this.telefon2 = "";
                        }
                    } else {
                        this.telefon2 = "";
                    }

                    if (row.Table.Columns.Contains("EigFax"))
                    {
                        if (!(row["EigFax"] is DBNull))
                        {
                            this.fax = (row["EigFax"].ToString().Trim());
                        } else {
                            this.fax = "";
                        }
                    } else {
                        this.fax = "";
                    }

                    if (row.Table.Columns.Contains("EigEMail"))
                    {
                        if (!(row["EigEMail"] is DBNull))
                        {
                            this.email = (row["EigEMail"].ToString().Trim());
                        } else {
                            this.email = "";
                        }
                    } else {
                        this.email = "";
                    }
                    // The owner layout reads its web address from the unprefixed Url column.
                    // Tenants and managers have no such column, so url stays null for them.
                    if (row.Table.Columns.Contains("Url"))
                    {
                        if (!(row["Url"] is DBNull))
                        {
                            this.url = (row["Url"].ToString().Trim());
                        }
                        else
                        {
                            this.url = "";
                        }
                    }
                    else
                    {
                        this.url = "";
                    }
                    #endregion
                }
                #endregion
                #region mieter
                else if (sArt == ImportMode.AGZESS_MIETER.ToString())
                {
                    #region mieter
                    // The tenant layout has no Zusatz, Land, Url or mobile column, so those fields
                    // stay null. The other text fields become "" when their column is missing or
                    // DBNull.
                    if (row.Table.Columns.Contains("Anrede"))
                    {
                        if (!(row["Anrede"] is DBNull))
                        {
                            this.anrede = (row["Anrede"].ToString().Trim());
                        } else {
                            this.anrede = "";
                        }
                    } else {
                        this.anrede = "";
                    }

                    if (row.Table.Columns.Contains("Vorname"))
                    {
                        if (!(row["Vorname"] is DBNull))
                        {
                            this.vorname = (row["Vorname"].ToString().Trim());
                        } else {
                            this.vorname = "";
                        }
                    } else {
                        this.vorname = "";
                    }
                    if (row.Table.Columns.Contains("Name"))
                    {
                        if (!(row["Name"] is DBNull))
                        {
                            this.nachname = (row["Name"].ToString().Trim());
                        } else {
                            this.nachname = "";
                        }
                    } else {
                        this.nachname = "";
                    }

                    if (row.Table.Columns.Contains("GrStr"))
                    {
                        if (!(row["GrStr"] is DBNull))
                        {
                            this.strasse = (row["GrStr"].ToString().Trim());
                        } else {
                            this.strasse = "";
                        }
                    } else {
                        this.strasse = "";
                    }
                    // The house number is appended after a space even when the street is empty,
                    // which then leaves a leading space.
                    if (row.Table.Columns.Contains("GrNr"))
                    {
                        if (!(row["GrNr"] is DBNull))
                        {
                            // Example: GrStr "Hauptstr." and GrNr "5" give the street "Hauptstr.
                            // 5".
                            this.strasse = this.strasse + " " + row["GrNr"].ToString().Trim();
                        }
                    }

                    // Same fixed 5+1 split as the owner place. The column name here is spelled
                    // "grOrt", and DataColumnCollection.Contains ignores case.
                    if (row.Table.Columns.Contains("grOrt"))
                    {
                        if (!(row["grOrt"] is DBNull))
                        {
                            String s = row["grOrt"].ToString().Trim();
                            if (s.Length >= 6)
                            {
                                this.plz = s.Substring(0, 5);
                            }
                            if (s.Length >= 7)
                            {
                                this.ort = s.Substring(6);
                            }
                        } else {
                            this.plz = "";
                            this.ort = "";
                        }
                    } else {
                        this.plz = "";
                        this.ort = "";
                    }


                    if (row.Table.Columns.Contains("Telefon"))
                    {
                        if (!(row["Telefon"] is DBNull))
                        {
                            this.telefon = (row["Telefon"].ToString().Trim());
                        } else {
                            this.telefon = "";
                        }
                    } else {
                        this.telefon = "";
                    }

                    if (row.Table.Columns.Contains("Handy"))
                    {
                        if (!(row["Handy"] is DBNull))
                        {
                            this.telefon2 = (row["Handy"].ToString().Trim());
                        } else {
                            this.telefon2 = "";
                        }
                    } else {
                        this.telefon2 = "";
                    }

                    if (row.Table.Columns.Contains("Telefax"))
                    {
                        if (!(row["Telefax"] is DBNull))
                        {
                            this.fax = (row["Telefax"].ToString().Trim());
                        } else {
                            this.fax = "";
                        }
                    } else {
                        this.fax = "";
                    }

                    if (row.Table.Columns.Contains("EMail"))
                    {
                        if (!(row["EMail"] is DBNull))
                        {
                            this.email = (row["EMail"].ToString().Trim());
                        } else {
                            this.email = "";
                        }
                    } else {
                        this.email = "";
                    }
                    #endregion
                }
                #endregion
                #region hausverwalter
                else if (sArt == ImportMode.AGZESS_HAUSVERWALTER.ToString())
                {
                    #region hausverwalter
                    // Managers use HV-prefixed columns and, like owners, have a Zusatz. They have
                    // no web address or country column, so url and land stay null.
                    if (row.Table.Columns.Contains("HVAnrede"))
                    {
                        if (!(row["HVAnrede"] is DBNull))
                        {
                            this.anrede = (row["HVAnrede"].ToString().Trim());
                        } else {
                            this.anrede = "";
                        }
                    } else {
                        this.anrede = "";
                    }

                    if (row.Table.Columns.Contains("HVVorname"))
                    {
                        if (!(row["HVVorname"] is DBNull))
                        {
                            this.vorname = (row["HVVorname"].ToString().Trim());
                        } else {
                            this.vorname = "";
                        }
                    } else {
                        this.vorname = "";
                    }
                    if (row.Table.Columns.Contains("HVName"))
                    {
                        if (!(row["HVName"] is DBNull))
                        {
                            this.nachname = (row["HVName"].ToString().Trim());
                        } else {
                            this.nachname = "";
                        }
                    } else {
                        this.nachname = "";
                    }
                    if (row.Table.Columns.Contains("HVZusatz"))
                    {
                        if (!(row["HVZusatz"] is DBNull))
                        {
                            this.zusatz = (row["HVZusatz"].ToString().Trim());
                        } else {
                            this.zusatz = "";
                        }
                    } else {
                        this.zusatz = "";
                    }


                    if (row.Table.Columns.Contains("HVStrasse"))
                    {
                        if (!(row["HVStrasse"] is DBNull))
                        {
                            this.strasse = (row["HVStrasse"].ToString().Trim());
                        } else {
                            this.strasse = "";
                        }
                    } else {
                        this.strasse = "";
                    }

                    // The empty-string check means a blank HVOrt takes the else branch, so plz and
                    // ort become "" instead of staying null.
                    if (row.Table.Columns.Contains("HVOrt"))
                    {
                        if (!(row["HVOrt"] is DBNull) && !string.IsNullOrEmpty(row["HVOrt"].ToString()))
                        {
                            String s = row["HVOrt"].ToString().Trim();

                            if (s.Length >= 6)
                            {
                                this.plz = s.Substring(0, 5);
                            }
                            if (s.Length >= 7)
                            {
                                this.ort = s.Substring(6);
                            }
                        } else {
                            this.plz = "";
                            this.ort = "";
                        }
                    } else {
                        this.plz = "";
                        this.ort = "";
                    }

                    if (row.Table.Columns.Contains("HVTelefon"))
                    {
                        if (!(row["HVTelefon"] is DBNull))
                        {
                            this.telefon = (row["HVTelefon"].ToString().Trim());
                        } else {
                            this.telefon = "";
                        }
                    } else {
                        this.telefon = "";
                    }

                    if (row.Table.Columns.Contains("HVHandy"))
                    {
                        if (!(row["HVHandy"] is DBNull))
                        {
                            this.telefon2 = (row["HVHandy"].ToString().Trim());
                        } else {
                            this.telefon2 = "";
                        }
                    } else {
                        this.telefon2 = "";
                    }

                    if (row.Table.Columns.Contains("HVTelefax"))
                    {
                        if (!(row["HVTelefax"] is DBNull))
                        {
                            this.fax = (row["HVTelefax"].ToString().Trim());
                        } else {
                            this.fax = "";
                        }
                    } else {
                        this.fax = "";
                    }

                    if (row.Table.Columns.Contains("HVEMail"))
                    {
                        if (!(row["HVEMail"] is DBNull))
                        {
                            this.email = (row["HVEMail"].ToString().Trim());
                        } else {
                            this.email = "";
                        }
                    } else {
                        this.email = "";
                    }
                    #endregion
                }
                #endregion
            }
            else if (sArt == "NEU")
            {
                #region mega alptraum

                // The NEU layout sets only the names, Zusatz, street, postcode, town and country,
                // reading the surname from Name and the addition from Zusatz1 and Zusatz2. Phone,
                // fax, mail and web stay null.
                if (row.Table.Columns.Contains("Anrede"))
                {
                    if (!(row["Anrede"] is DBNull))
                    {
                        this.anrede = (row["Anrede"].ToString().Trim());
                    } else {
                        this.anrede = "";
                    }
                } else {
                    this.anrede = "";
                }

                if (row.Table.Columns.Contains("Vorname"))
                {
                    if (!(row["Vorname"] is DBNull))
                    {
                        this.vorname = (row["Vorname"].ToString().Trim());
                    } else {
                        this.vorname = "";
                    }
                } else {
                    this.vorname = "";
                }
                if (row.Table.Columns.Contains("Name"))
                {
                    if (!(row["Name"] is DBNull))
                    {
                        this.nachname = (row["Name"].ToString().Trim());
                    } else {
                        this.nachname = "";
                    }
                } else {
                    this.nachname = "";
                }
                if (row.Table.Columns.Contains("Zusatz1"))
                {
                    if (!(row["Zusatz1"] is DBNull))
                    {
                        this.zusatz = (row["Zusatz1"].ToString().Trim());
                    } else {
                        this.zusatz = "";
                    }
                } else {
                    this.zusatz = "";
                }
                if (row.Table.Columns.Contains("Zusatz2"))
                {
                    if (!(row["Zusatz2"] is DBNull))
                    {
                        // A space is inserted only between two non-empty parts, so a lone second
                        // line carries no leading blank.
                        if (!string.IsNullOrEmpty(this.zusatz))
                        {
                            this.zusatz = this.zusatz + " ";
                        }
                        // Example: Zusatz1 "z. Hd." and Zusatz2 "Frau Meier" give "z. Hd. Frau
                        // Meier". With Zusatz1 empty the result is just "Frau Meier".
                        this.zusatz = this.zusatz + row["Zusatz2"].ToString().Trim();
                    }
                }


                if (row.Table.Columns.Contains("Strasse"))
                {
                    if (!(row["Strasse"] is DBNull))
                    {
                        this.strasse = (row["Strasse"].ToString().Trim());
                    } else {
                        this.strasse = "";
                    }
                } else {
                    this.strasse = "";
                }
                if (row.Table.Columns.Contains("Hausnummer"))
                {
                    if (!(row["Hausnummer"] is DBNull))
                    {
                        // Same rule as for Zusatz: the space goes in only when a street is already
                        // there.
                        if (!string.IsNullOrEmpty(this.strasse))
                        {
                            this.strasse = this.strasse + " ";
                        }
                        // Example: Strasse "Bahnhofstr." and Hausnummer "12a" give "Bahnhofstr.
                        // 12a".
                        this.strasse = this.strasse + (row["Hausnummer"].ToString().Trim());
                    }
                }


                if (row.Table.Columns.Contains("Ort"))
                {
                    if (!(row["Ort"] is DBNull))
                    {
                        this.ort = (row["Ort"].ToString().Trim());
                    } else {
                        this.ort = "";
                    }
                } else {
                    this.ort = "";
                }

                if (row.Table.Columns.Contains("PLZ"))
                {
                    if (!(row["PLZ"] is DBNull))
                    {
                        this.plz = (row["PLZ"].ToString().Trim());
                    } else {
                        this.plz = "";
                    }
                } else {
                    this.plz = "";
                }
                // Land is taken from its own column as given. The Genesis layouts instead keep a
                // country prefix inside Plz.
                if (row.Table.Columns.Contains("Land"))
                {
                    if (!(row["Land"] is DBNull))
                    {
                        this.land = (row["Land"].ToString().Trim());
                    } else {
                        this.land = "";
                    }
                } else {
                    this.land = "";
                }

                #endregion
            }
            else if (sArt == ImportMode.GENESIS_FLEX.ToString() || sArt == "GF")
            {
                #region genesis flex
                // GF is accepted as the short form of the GENESIS_FLEX mode. The Genesis columns
                // begin with GA: GAAn fills the salutation, GAVorname the first name, GANa the
                // surname, and GAZu with GAZu2 the addition.
                if (row.Table.Columns.Contains("GAAn"))
                {
                    if (!(row["GAAn"] is DBNull))
                    {
                        this.anrede = (row["GAAn"].ToString().Trim());
                    } else {
                        this.anrede = "";
                    }
                } else {
                    this.anrede = "";
                }

                if (row.Table.Columns.Contains("GAVorname"))
                {
                    if (!(row["GAVorname"] is DBNull))
                    {
                        this.vorname = (row["GAVorname"].ToString().Trim());
                    } else {
                        this.vorname = "";
                    }
                } else {
                    this.vorname = "";
                }
                if (row.Table.Columns.Contains("GANa"))
                {
                    if (!(row["GANa"] is DBNull))
                    {
                        this.nachname = (row["GANa"].ToString().Trim());
                    } else {
                        this.nachname = "";
                    }
                } else {
                    this.nachname = "";
                }
                if (row.Table.Columns.Contains("GAZu"))
                {
                    if (!(row["GAZu"] is DBNull))
                    {
                        this.zusatz = (row["GAZu"].ToString().Trim());
                    } else {
                        this.zusatz = "";
                    }
                } else {
                    this.zusatz = "";
                }
                if (row.Table.Columns.Contains("GAZu2"))
                {
                    if (!(row["GAZu2"] is DBNull))
                    {
                        if (!string.IsNullOrEmpty(this.zusatz))
                        {
                            this.zusatz = this.zusatz + " ";
                        }
                        this.zusatz = this.zusatz + row["GAZu2"].ToString().Trim();
                    }
                }
                if (row.Table.Columns.Contains("GAStr"))
                {
                    if (!(row["GAStr"] is DBNull))
                    {
                        this.strasse = (row["GAStr"].ToString().Trim());
                    } else {
                        this.strasse = "";
                    }
                } else {
                    this.strasse = "";
                }

                // GAPost is added only when it still has text after trimming. A blank value leaves
                // Strasse unchanged.
                if (row.Table.Columns.Contains("GAPost"))
                {
                    if (!(row["GAPost"] is DBNull))
                    {
                        if (!string.IsNullOrEmpty(row["GAPost"].ToString().Trim()))
                        {
                            // The post box line is added to the street after a newline, so Strasse
                            // can hold two lines here.
                            this.strasse = this.strasse + "\n" + row["GAPost"].ToString().Trim();
                        }
                    }
                }

                if (row.Table.Columns.Contains("GAOrt"))
                {
                    // The emptiness test runs on the untrimmed text, so a value made only of
                    // spaces passes it. After Trim the regex cannot match "", so Ort becomes ""
                    // while Plz stays null.
                    if (!(row["GAOrt"] is DBNull) && !string.IsNullOrEmpty(row["GAOrt"].ToString()))
                    {
                        String s = row["GAOrt"].ToString().Trim();
                        // Splits "place" text into an optional uppercase country prefix of 1 to 3
                        // letters with a dash, a 4 or 5 digit postcode, one whitespace character,
                        // and the town. Example: "D-12345 Musterstadt" gives plz "D-12345" and ort
                        // "Musterstadt". "8000 Zürich" gives plz "8000" and ort "Zürich". The
                        // pattern is not anchored, so a match may start inside the string.
                        System.Text.RegularExpressions.Regex reg = new System.Text.RegularExpressions.Regex(@"(?:(?<land>[A-Z]{1,3})-)?(?<plz>\d{4,5})\s(?<ort>.*)");
                        System.Text.RegularExpressions.Match m = reg.Match(s);
                        if (m.Success)
                        {
                            // The country prefix stays part of Plz, joined with a dash, because
                            // Person has no separate field for it here. The Land field is left
                            // untouched.
                            this.plz = m.Groups["land"].Value;
                            // A group that took no part in the match returns "" from Value, not
                            // null, so this IsNullOrEmpty test is enough to leave out the dash
                            // when there is no country prefix.
                            if (!string.IsNullOrEmpty(this.plz))
                            {
                                this.plz = this.plz + "-";
                            }
                            this.plz = this.plz + m.Groups["plz"].Value;
                            this.ort = m.Groups["ort"].Value;
                        } else {
                            // When there is no match, the whole text goes into Ort and Plz keeps
                            // the value it had before, which is null on a fresh object.
                            this.ort = row["GAOrt"].ToString().Trim();
                        }

                        // Phone, fax, mail, web, number and code are read only inside the block
                        // for a non-empty GAOrt. A row without a place value therefore leaves all
                        // of these fields unset.
                        if (row.Table.Columns.Contains("GATel1"))
                        {
                            if (!(row["GATel1"] is DBNull))
                            {
                                this.telefon = (row["GATel1"].ToString().Trim());
                            } else {
                                this.telefon = "";
                            }
                        } else {
                            this.telefon = "";
                        }

                        if (row.Table.Columns.Contains("GANatel"))
                        {
                            if (!(row["GANatel"] is DBNull))
                            {
                                this.telefon2 = (row["GANatel"].ToString().Trim());
                            } else {
                                this.telefon2 = "";
                            }
                        } else {
                            this.telefon2 = "";
                        }

                        if (row.Table.Columns.Contains("GAFax"))
                        {
                            if (!(row["GAFax"] is DBNull))
                            {
                                this.fax = (row["GAFax"].ToString().Trim());
                            } else {
                                this.fax = "";
                            }
                        } else {
                            this.fax = "";
                        }

                        if (row.Table.Columns.Contains("GAEMail"))
                        {
                            if (!(row["GAEMail"] is DBNull))
                            {
                                this.email = (row["GAEMail"].ToString().Trim());
                            } else {
                                this.email = "";
                            }
                        } else {
                            this.email = "";
                        }

                        if (row.Table.Columns.Contains("GAWWW"))
                        {
                            if (!(row["GAWWW"] is DBNull))
                            {
                                // GAWWW is written through the Url property, unlike the other
                                // fields in this branch, so it raises a change event.
                                this.Url = (row["GAWWW"].ToString().Trim());
                            } else {
                                this.Url = "";
                            }
                        } else {
                            this.Url = "";
                        }


                        // The customer number is built only when all four checked columns exist
                        // and are non-null. The parts are joined in the order G-S-H-Z-1234.
                        if (row.Table.Columns.Contains("GAKuG") && row.Table.Columns.Contains("GAKuS") && row.Table.Columns.Contains("GAKuZ") && row.Table.Columns.Contains("GA1234"))
                        {
                            // Example: GAKuG "1", GAKuS "2", GAKuH "3", GAKuZ "4" and GA1234
                            // "0567" give osh "1-2-3-4-0567".
                            if (!(row["GAKuG"] is DBNull) && !(row["GAKuS"] is DBNull) && !(row["GAKuZ"] is DBNull) && !(row["GA1234"] is DBNull))
                            {
                                this.osh = row["GAKuG"].ToString().Trim() + "-" + row["GAKuS"].ToString().Trim() + "-" + row["GAKuH"].ToString().Trim() + "-" + row["GAKuZ"].ToString().Trim() + "-" + row["GA1234"].ToString().Trim();
                            }
                        }

                        if (row.Table.Columns.Contains("GACode"))
                        {
                            if (!(row["GACode"] is DBNull))
                            {
                                this.adresscode = row["GACode"].ToString().Trim();
                            } else {
                                this.adresscode = "";
                            }
                        } else {
                            this.adresscode = "";
                        }
                    }

                }
                #endregion
            }
            else if (sArt == ImportMode.GENESIS_KAMINFEGERDIENST.ToString() || sArt == "GK")
            {
                #region genesis kaminfeger
                // This branch reads the same columns into the same fields as the Genesis Flex
                // branch above. Changing one branch without the other makes the two modes import
                // differently.
                if (row.Table.Columns.Contains("GAAn"))
                {
                    if (!(row["GAAn"] is DBNull))
                    {
                        this.anrede = (row["GAAn"].ToString().Trim());
                    } else {
                        this.anrede = "";
                    }
                } else {
                    this.anrede = "";
                }

                if (row.Table.Columns.Contains("GAVorname"))
                {
                    if (!(row["GAVorname"] is DBNull))
                    {
                        this.vorname = (row["GAVorname"].ToString().Trim());
                    } else {
                        this.vorname = "";
                    }
                } else {
                    this.vorname = "";
                }
                if (row.Table.Columns.Contains("GANa"))
                {
                    if (!(row["GANa"] is DBNull))
                    {
                        this.nachname = (row["GANa"].ToString().Trim());
                    } else {
                        this.nachname = "";
                    }
                } else {
                    this.nachname = "";
                }
                if (row.Table.Columns.Contains("GAZu"))
                {
                    if (!(row["GAZu"] is DBNull))
                    {
                        this.zusatz = (row["GAZu"].ToString().Trim());
                    } else {
                        this.zusatz = "";
                    }
                } else {
                    this.zusatz = "";
                }
                if (row.Table.Columns.Contains("GAZu2"))
                {
                    if (!(row["GAZu2"] is DBNull))
                    {
                        if (!string.IsNullOrEmpty(this.zusatz))
                        {
                            this.zusatz = this.zusatz + " ";
                        }
                        this.zusatz = this.zusatz + row["GAZu2"].ToString().Trim();
                    }
                }
                if (row.Table.Columns.Contains("GAStr"))
                {
                    if (!(row["GAStr"] is DBNull))
                    {
                        this.strasse = (row["GAStr"].ToString().Trim());
                    } else {
                        this.strasse = "";
                    }
                } else {
                    this.strasse = "";
                }

                if (row.Table.Columns.Contains("GAPost"))
                {
                    if (!(row["GAPost"] is DBNull))
                    {
                        if (!string.IsNullOrEmpty(row["GAPost"].ToString().Trim()))
                        {
                            this.strasse = this.strasse + "\n" + row["GAPost"].ToString().Trim();
                        }
                    }
                }

                if (row.Table.Columns.Contains("GAOrt"))
                {
                    if (!(row["GAOrt"] is DBNull) && !string.IsNullOrEmpty(row["GAOrt"].ToString()))
                    {
                        String s = row["GAOrt"].ToString().Trim();
                        System.Text.RegularExpressions.Regex reg = new System.Text.RegularExpressions.Regex(@"(?:(?<land>[A-Z]{1,3})-)?(?<plz>\d{4,5})\s(?<ort>.*)");
                        System.Text.RegularExpressions.Match m = reg.Match(s);
                        if (m.Success)
                        {
                            this.plz = m.Groups["land"].Value;
                            if (!string.IsNullOrEmpty(this.plz))
                            {
                                this.plz = this.plz + "-";
                            }
                            this.plz = this.plz + m.Groups["plz"].Value;
                            this.ort = m.Groups["ort"].Value;
                        } else {
                            this.ort = row["GAOrt"].ToString().Trim();
                        }

                        if (row.Table.Columns.Contains("GATel1"))
                        {
                            if (!(row["GATel1"] is DBNull))
                            {
                                this.telefon = (row["GATel1"].ToString().Trim());
                            } else {
                                this.telefon = "";
                            }
                        } else {
                            this.telefon = "";
                        }

                        if (row.Table.Columns.Contains("GANatel"))
                        {
                            if (!(row["GANatel"] is DBNull))
                            {
                                this.telefon2 = (row["GANatel"].ToString().Trim());
                            } else {
                                this.telefon2 = "";
                            }
                        } else {
                            this.telefon2 = "";
                        }

                        if (row.Table.Columns.Contains("GAFax"))
                        {
                            if (!(row["GAFax"] is DBNull))
                            {
                                this.fax = (row["GAFax"].ToString().Trim());
                            } else {
                                this.fax = "";
                            }
                        } else {
                            this.fax = "";
                        }

                        if (row.Table.Columns.Contains("GAEMail"))
                        {
                            if (!(row["GAEMail"] is DBNull))
                            {
                                this.email = (row["GAEMail"].ToString().Trim());
                            } else {
                                this.email = "";
                            }
                        } else {
                            this.email = "";
                        }

                        if (row.Table.Columns.Contains("GAWWW"))
                        {
                            if (!(row["GAWWW"] is DBNull))
                            {
                                this.Url = (row["GAWWW"].ToString().Trim());
                            } else {
                                this.Url = "";
                            }
                        } else {
                            this.Url = "";
                        }

                        if (row.Table.Columns.Contains("GAKuG") && row.Table.Columns.Contains("GAKuS") && row.Table.Columns.Contains("GAKuZ") && row.Table.Columns.Contains("GA1234"))
                        {
                            if (!(row["GAKuG"] is DBNull) && !(row["GAKuS"] is DBNull) && !(row["GAKuZ"] is DBNull) && !(row["GA1234"] is DBNull))
                            {
                                this.osh = row["GAKuG"].ToString().Trim() + "-" + row["GAKuS"].ToString().Trim() + "-" + row["GAKuH"].ToString().Trim() + "-" + row["GAKuZ"].ToString().Trim() + "-" + row["GA1234"].ToString().Trim();
                            }
                        }

                        if (row.Table.Columns.Contains("GACode"))
                        {
                            if (!(row["GACode"] is DBNull))
                            {
                                this.adresscode = row["GACode"].ToString().Trim();
                            } else {
                                this.adresscode = "";
                            }
                        } else {
                            this.adresscode = "";
                        }
                    }
                }

                #endregion
            }
            else if (sArt == ImportMode.GENESIS_FEUERUNGSKONTROLLE.ToString() || sArt == "FK")
            {
                #region genesis feuerungskontrolle

                #endregion
            }
            else if (sArt == ImportMode.GENESIS_BRANDSCHUTZ.ToString() || sArt == "FS")
            {
                #region genesis brandschutz

                #endregion
            }
            else if (sArt == ImportMode.ABS.ToString())
            {
                #region ABS
                // The ABS columns are lowercase. Each value is cast to String before
                // importHelper.getGoodString processes it, so every column read here must hold
                // text.
                if (row.Table.Columns.Contains("anrede"))
                {
                    if (!(row["anrede"] is DBNull))
                    {
                        this.anrede = importHelper.getGoodString((String)row["anrede"]);
                    } else {
                        this.anrede = "";
                    }
                } else {
                    this.anrede = "";
                }

                if (row.Table.Columns.Contains("name1"))
                {
                    if (!(row["name1"] is DBNull))
                    {
                        String s = "";
                        s = importHelper.getGoodString((String)row["name1"]);

                        // A name with a space is split at the first space. Example: "Hans Peter
                        // Meier" gives Vorname "Hans" and Nachname "Peter Meier". Name2 then
                        // becomes Zusatz.
                        if (s.Contains(" "))
                        {
                            // Traced with "Hans Peter Meier": the first space is at index 4, so
                            // Substring(0, 4) is "Hans" and Substring(4) is " Peter Meier", which
                            // the Trim turns into "Peter Meier".
                            this.vorname = s.Substring(0, s.IndexOf(" ")).Trim();
                            this.nachname = s.Substring(s.IndexOf(" ")).Trim();

                            if (row.Table.Columns.Contains("name2"))
                            {
                                if (!(row["name2"] is DBNull))
                                {
                                    this.zusatz = importHelper.getGoodString((String)row["name2"]).Trim();
                                } else {
                                    this.zusatz = "";
                                }
                            } else {
                                this.zusatz = "";
                            }

                        } else {
                            // A name without a space goes entirely into Vorname. On a fresh object
                            // Nachname is still null at this point, so name2 lands in Nachname. It
                            // would become Zusatz only if Nachname had been set before.
                            this.vorname = s;
                            if (row.Table.Columns.Contains("name2"))
                            {
                                if (!(row["name2"] is DBNull))
                                {
                                    if (string.IsNullOrEmpty(this.nachname))
                                    {
                                        this.nachname = importHelper.getGoodString((String)row["name2"]).Trim();
                                    } else {
                                        this.zusatz = importHelper.getGoodString((String)row["name2"]).Trim();
                                    }
                                }
                            }
                        }
                    }
                }
                // The match key is kept for the later matching step and is not stored in the
                // database.
                if (row.Table.Columns.Contains("match"))
                {
                    if (!(row["match"] is DBNull))
                    {
                        this.optionalerMatch = importHelper.getGoodString((String)row["match"]);
                    } else {
                        this.optionalerMatch = "";
                    }
                } else {
                    this.optionalerMatch = "";
                }
                if (row.Table.Columns.Contains("strasse"))
                {
                    if (!(row["strasse"] is DBNull))
                    {
                        this.strasse = importHelper.getGoodString((String)row["strasse"]);
                    } else {
                        this.strasse = "";
                    }
                } else {
                    this.strasse = "";
                }
                if (row.Table.Columns.Contains("plz"))
                {
                    if (!(row["plz"] is DBNull))
                    {
                        this.plz = importHelper.getGoodString((String)row["plz"]);
                    } else {
                        this.plz = "";
                    }
                } else {
                    this.plz = "";
                }
                if (row.Table.Columns.Contains("ort"))
                {
                    if (!(row["ort"] is DBNull))
                    {
                        this.ort = importHelper.getGoodString((String)row["ort"]);
                    } else {
                        this.ort = "";
                    }
                } else {
                    this.ort = "";
                }
                if (row.Table.Columns.Contains("Land"))
                {
                    if (!(row["Land"] is DBNull))
                    {
                        this.land = importHelper.getGoodString((String)row["Land"]);
                    } else {
                        this.land = "";
                    }
                } else {
                    this.land = "";
                }
                // The check uses "telefon" and the read uses "Telefon". The DataRow indexer, like
                // Contains, accepts a column name that differs only in case.
                if (row.Table.Columns.Contains("telefon"))
                {
                    if (!(row["telefon"] is DBNull))
                    {
                        this.telefon = importHelper.getGoodString((String)row["Telefon"]);
                    } else {
                        this.telefon = "";
                    }
                } else {
                    this.telefon = "";
                }
                if (row.Table.Columns.Contains("telefax"))
                {
                    if (!(row["telefax"] is DBNull))
                    {
                        this.fax = importHelper.getGoodString((String)row["telefax"]);
                    } else {
                        this.fax = "";
                    }
                } else {
                    this.fax = "";
                }
                if (row.Table.Columns.Contains("handy"))
                {
                    if (!(row["handy"] is DBNull))
                    {
                        // In ABS, handy fills Mobil, not Telefon2 as in the AGZESS layouts.
                        this.mobil = importHelper.getGoodString((String)row["handy"]);
                    } else {
                        this.mobil = "";
                    }
                } else {
                    this.mobil = "";
                }
                if (row.Table.Columns.Contains("email"))
                {
                    if (!(row["email"] is DBNull))
                    {
                        this.email = importHelper.getGoodString((String)row["email"]);
                    } else {
                        this.email = "";
                    }
                } else {
                    this.email = "";
                }
                if (row.Table.Columns.Contains("url"))
                {
                    if (!(row["url"] is DBNull))
                    {
                        this.url = importHelper.getGoodString((String)row["url"]);
                    } else {
                        this.url = "";
                    }
                } else {
                    this.url = "";
                }
                #endregion
            }
            else if (sArt.ToUpper() == "CTO")
            {
                #region CTO
                // The CTO columns are upper case. KENNUNG becomes the match key, the role that
                // match plays in ABS and Match in HOMER.
                if (row.Table.Columns.Contains("ANREDE"))
                {
                    if (!(row["ANREDE"] is DBNull))
                    {
                        this.anrede = importHelper.getGoodString((String)row["ANREDE"]);
                    } else {
                        this.anrede = "";
                    }
                } else {
                    this.anrede = "";
                }
                if (row.Table.Columns.Contains("KENNUNG"))
                {
                    if (!(row["KENNUNG"] is DBNull))
                    {
                        this.optionalerMatch = importHelper.getGoodString((String)row["KENNUNG"]);
                    } else {
                        this.optionalerMatch = "";
                    }
                } else {
                    this.optionalerMatch = "";
                }
                if (row.Table.Columns.Contains("VORNAME"))
                {
                    if (!(row["VORNAME"] is DBNull))
                    {
                        this.vorname = importHelper.getGoodString((String)row["VORNAME"]);
                    } else {
                        this.vorname = "";
                    }
                } else {
                    this.vorname = "";
                }
                if (row.Table.Columns.Contains("NAME"))
                {
                    if (!(row["NAME"] is DBNull))
                    {
                        this.nachname = importHelper.getGoodString((String)row["NAME"]);
                    } else {
                        this.nachname = "";
                    }
                } else {
                    this.nachname = "";
                }
                if (row.Table.Columns.Contains("NAME_2"))
                {
                    if (!(row["NAME_2"] is DBNull))
                    {
                        this.zusatz = importHelper.getGoodString((String)row["NAME_2"]);
                    } else {
                        this.zusatz = "";
                    }
                } else {
                    this.zusatz = "";
                }
                if (row.Table.Columns.Contains("STRASSE"))
                {
                    if (!(row["STRASSE"] is DBNull))
                    {
                        this.strasse = importHelper.getGoodString((String)row["STRASSE"]);
                    } else {
                        this.strasse = "";
                    }
                } else {
                    this.strasse = "";
                }
                if (row.Table.Columns.Contains("PLZ"))
                {
                    if (!(row["PLZ"] is DBNull))
                    {
                        this.plz = importHelper.getGoodString((String)row["PLZ"]);
                    } else {
                        this.plz = "";
                    }
                } else {
                    this.plz = "";
                }
                if (row.Table.Columns.Contains("ORT"))
                {
                    if (!(row["ORT"] is DBNull))
                    {
                        this.ort = importHelper.getGoodString((String)row["ORT"]);
                    } else {
                        this.ort = "";
                    }
                } else {
                    this.ort = "";
                }
                if (row.Table.Columns.Contains("TELEFON"))
                {
                    if (!(row["TELEFON"] is DBNull))
                    {
                        this.telefon = importHelper.getGoodString((String)row["TELEFON"]);
                    } else {
                        this.telefon = "";
                    }
                } else {
                    this.telefon = "";
                }
                if (row.Table.Columns.Contains("TELE2"))
                {
                    if (!(row["TELE2"] is DBNull))
                    {
                        // TELE2 fills Mobil. Telefon2 is never set in this layout and stays null.
                        this.mobil = importHelper.getGoodString((String)row["TELE2"]);
                    } else {
                        this.mobil = "";
                    }
                } else {
                    this.mobil = "";
                }
                if (row.Table.Columns.Contains("BEMERK1"))
                {
                    if (!(row["BEMERK1"] is DBNull))
                    {
                        this.bemerkungen = importHelper.getGoodString((String)row["BEMERK1"]);
                    } else {
                        this.bemerkungen = "";
                    }
                } else {
                    this.bemerkungen = "";
                }
                // The remark lines are joined with single spaces. The Trim below removes the
                // leading space left when BEMERK1 is empty.
                if (row.Table.Columns.Contains("BEMERK2"))
                {
                    if (!(row["BEMERK2"] is DBNull))
                    {
                        this.bemerkungen += " " + importHelper.getGoodString((String)row["BEMERK2"]);
                    }
                }
                if (row.Table.Columns.Contains("BEMERK3"))
                {
                    if (!(row["BEMERK3"] is DBNull))
                    {
                        this.bemerkungen += " " + importHelper.getGoodString((String)row["BEMERK3"]);
                    }
                }
                // Example: if the cleaned remark parts are "", "Tor" and "hinten", the joined text
                // is " Tor hinten" before this Trim and "Tor hinten" after it.
                this.bemerkungen = this.bemerkungen.Trim();
                if (row.Table.Columns.Contains("KUNDE"))
                {
                    if (!(row["KUNDE"] is DBNull))
                    {
                        // Knr_Fremdprog is still null here, so the result is the customer number
                        // with one leading space.
                        this.Knr_Fremdprog = this.Knr_Fremdprog + " " + importHelper.getGoodString((String)row["KUNDE"]);
                    } else {
                        this.Knr_Fremdprog = "";
                    }
                } else {
                    this.Knr_Fremdprog = "";
                }
                if (row.Table.Columns.Contains("TELEFAX"))
                {
                    if (!(row["TELEFAX"] is DBNull))
                    {
                        this.fax = importHelper.getGoodString((String)row["TELEFAX"]);
                    } else {
                        this.fax = "";
                    }
                } else {
                    this.fax = "";
                }
                // The CTO import always creates bank data, even when none of the bank columns
                // exist, and always marks it for direct debit.
                this.bankdaten = new Bankverbindung();
                if (row.Table.Columns.Contains("BANK"))
                {
                    if (!(row["BANK"] is DBNull))
                    {
                        // bankdaten was assigned just above, so it is non-null for every bank
                        // field set in this branch.
                        bankdaten.Bankname = importHelper.getGoodString((String)row["BANK"]);
                    } else {
                        bankdaten.Bankname = "";
                    }
                } else {
                    this.bankdaten.Bankname = "";
                }
                if (row.Table.Columns.Contains("BLZ"))
                {
                    if (!(row["BLZ"] is DBNull))
                    {
                        bankdaten.Blz = importHelper.getGoodString((String)row["BLZ"]);
                    } else {
                        bankdaten.Blz = "";
                    }
                } else {
                    this.bankdaten.Blz = "";
                }
                if (row.Table.Columns.Contains("KTO_NR"))
                {
                    if (!(row["KTO_NR"] is DBNull))
                    {
                        bankdaten.Kto = importHelper.getGoodString((String)row["KTO_NR"]);
                    } else {
                        bankdaten.Kto = "";
                    }
                } else {
                    this.bankdaten.Kto = "";
                }
                if (row.Table.Columns.Contains("IBAN"))
                {
                    if (!(row["IBAN"] is DBNull))
                    {
                        bankdaten.Iban = importHelper.getGoodString((String)row["IBAN"]);
                    } else {
                        bankdaten.Iban = "";
                    }
                } else {
                    this.bankdaten.Iban = "";
                }
                if (row.Table.Columns.Contains("SWIFT"))
                {
                    if (!(row["SWIFT"] is DBNull))
                    {
                        bankdaten.Bic = importHelper.getGoodString((String)row["SWIFT"]);
                    } else {
                        bankdaten.Bic = "";
                    }
                } else {
                    this.bankdaten.Bic = "";
                }
                // Set to true for every CTO row, whatever the bank columns hold.
                this.bankdaten.UseForLastschrift = true;
                if (row.Table.Columns.Contains("AUFART"))
                {
                    if (!(row["AUFART"] is DBNull))
                    {
                        this.zahlartcode = importHelper.getGoodString((String)row["AUFART"]);
                    } else {
                        this.zahlartcode = "";
                    }
                } else {
                    this.zahlartcode = "";
                }
                if (row.Table.Columns.Contains("LAND"))
                {
                    if (!(row["LAND"] is DBNull))
                    {
                        this.land = importHelper.getGoodString((String)row["LAND"]);
                    } else {
                        this.land = "";
                    }
                } else {
                    this.land = "";
                }
                if (row.Table.Columns.Contains("EMAIL"))
                {
                    if (!(row["EMAIL"] is DBNull))
                    {
                        this.email = importHelper.getGoodString((String)row["EMAIL"]);
                    } else {
                        this.email = "";
                    }
                } else {
                    this.email = "";
                }
                if (row.Table.Columns.Contains("HOMEPAGE"))
                {
                    if (!(row["HOMEPAGE"] is DBNull))
                    {
                        this.url = importHelper.getGoodString((String)row["HOMEPAGE"]);
                    } else {
                        this.url = "";
                    }
                } else {
                    this.url = "";
                }
                // The pop-up note column is kept as adressart.
                if (row.Table.Columns.Contains("POPNOTE"))
                {
                    if (!(row["POPNOTE"] is DBNull))
                    {
                        this.adressart = importHelper.getGoodString((String)row["POPNOTE"]);
                    } else {
                        this.adressart = "";
                    }
                } else {
                    this.adressart = "";
                }
                #endregion
            }
            else if (sArt.ToUpper() == "PRITALIX")
            {
                #region Pritalix
                // Every Pritalix column starts with the prefix CALBELOR followed by the field
                // name.
                if (row.Table.Columns.Contains("CALBELORAnrede"))
                {
                    if (!(row["CALBELORAnrede"] is DBNull))
                    {
                        this.anrede = importHelper.getGoodString((String)row["CALBELORAnrede"]);
                    } else {
                        this.anrede = "";
                    }
                } else {
                    this.anrede = "";
                }
                if (row.Table.Columns.Contains("CALBELORVorname"))
                {
                    if (!(row["CALBELORVorname"] is DBNull))
                    {
                        this.vorname = importHelper.getGoodString((String)row["CALBELORVorname"]);
                    } else {
                        this.vorname = "";
                    }
                } else {
                    this.vorname = "";
                }
                if (row.Table.Columns.Contains("CALBELORName"))
                {
                    if (!(row["CALBELORName"] is DBNull))
                    {
                        this.nachname = importHelper.getGoodString((String)row["CALBELORName"]);
                    } else {
                        this.nachname = "";
                    }
                } else {
                    this.nachname = "";
                }
                if (row.Table.Columns.Contains("CALBELORZusatz"))
                {
                    if (!(row["CALBELORZusatz"] is DBNull))
                    {
                        this.zusatz = importHelper.getGoodString((String)row["CALBELORZusatz"]);
                    } else {
                        this.zusatz = "";
                    }
                } else {
                    this.zusatz = "";
                }
                if (row.Table.Columns.Contains("CALBELORStrasse"))
                {
                    if (!(row["CALBELORStrasse"] is DBNull))
                    {
                        this.strasse = importHelper.getGoodString((String)row["CALBELORStrasse"]);
                    } else {
                        this.strasse = "";
                    }
                } else {
                    this.strasse = "";
                }
                if (row.Table.Columns.Contains("CALBELORPlz"))
                {
                    if (!(row["CALBELORPlz"] is DBNull))
                    {
                        // The value is converted with ToString before the cast, so a numeric
                        // postcode column is read as its text. The other Pritalix columns are cast
                        // directly and must hold text.
                        this.plz = importHelper.getGoodString((String)row["CALBELORPlz"].ToString());
                    } else {
                        this.plz = "";
                    }
                } else {
                    this.plz = "";
                }
                if (row.Table.Columns.Contains("CALBELOROrt"))
                {
                    if (!(row["CALBELOROrt"] is DBNull))
                    {
                        this.ort = importHelper.getGoodString((String)row["CALBELOROrt"]);
                    } else {
                        this.ort = "";
                    }
                } else {
                    this.ort = "";
                }
                if (row.Table.Columns.Contains("CALBELORTelefon"))
                {
                    if (!(row["CALBELORTelefon"] is DBNull))
                    {
                        this.telefon = importHelper.getGoodString((String)row["CALBELORTelefon"]);
                    } else {
                        this.telefon = "";
                    }
                } else {
                    this.telefon = "";
                }
                // CALBELORMobil fills Mobil. Telefon2 and Land are never set in this layout and
                // stay null.
                if (row.Table.Columns.Contains("CALBELORMobil"))
                {
                    if (!(row["CALBELORMobil"] is DBNull))
                    {
                        this.mobil = importHelper.getGoodString((String)row["CALBELORMobil"]);
                    } else {
                        this.mobil = "";
                    }
                } else {
                    this.mobil = "";
                }
                if (row.Table.Columns.Contains("CALBELORFax"))
                {
                    if (!(row["CALBELORFax"] is DBNull))
                    {
                        this.fax = importHelper.getGoodString((String)row["CALBELORFax"]);
                    } else {
                        this.fax = "";
                    }
                } else {
                    this.fax = "";
                }
                if (row.Table.Columns.Contains("CALBELOREmail"))
                {
                    if (!(row["CALBELOREmail"] is DBNull))
                    {
                        this.email = importHelper.getGoodString((String)row["CALBELOREmail"]);
                    } else {
                        this.email = "";
                    }
                } else {
                    this.email = "";
                }
                if (row.Table.Columns.Contains("CALBELORWebsite"))
                {
                    if (!(row["CALBELORWebsite"] is DBNull))
                    {
                        this.url = importHelper.getGoodString((String)row["CALBELORWebsite"]);
                    } else {
                        this.url = "";
                    }
                } else {
                    this.url = "";
                }
                #endregion
            }
            else if (sArt.ToUpper() == "HOMER")
            {
                #region homer
                // HOMER values are cast straight to String, so these columns are expected to be
                // text columns in the source table.
                if (row.Table.Columns.Contains("KdNr"))
                {
                    if (!(row["KdNr"] is DBNull))
                    {
                        this.Knr_Fremdprog = (String)row["KdNr"];
                    } else {
                        this.Knr_Fremdprog = "";
                    }
                } else {
                    this.Knr_Fremdprog = "";
                }
                // HOMER stores Name1 as the salutation and Name2 as the name that is split below.
                // Every path of the Name2 check assigns vorname, so it is never null when the
                // space count below runs.
                if (row.Table.Columns.Contains("Name1"))
                {
                    if (!(row["Name1"] is DBNull))
                    {
                        this.anrede = (String)row["Name1"];
                    } else {
                        this.anrede = "";
                    }
                } else {
                    this.anrede = "";
                }
                if (row.Table.Columns.Contains("Name2"))
                {
                    if (!(row["Name2"] is DBNull))
                    {
                        this.vorname = (String)row["Name2"];
                    } else {
                        this.vorname = "";
                    }
                } else {
                    this.vorname = "";
                }
                // Name2 is split into first and last name only when it has exactly one space.
                // Example: "Anna Schmidt" gives Vorname "Anna" and Nachname "Schmidt". "Anna Maria
                // Schmidt" stays whole in Vorname.
                if (this.vorname.Count((c) => { return (c == ' '); }) == 1)
                {
                    // Nachname is taken before Vorname is shortened, because both Substring calls
                    // need the full text. Swapping the two lines would cut the surname out of the
                    // already shortened first name.
                    this.nachname = this.vorname.Substring(this.vorname.IndexOf(" ")).Trim();
                    this.vorname = this.vorname.Substring(0, this.vorname.IndexOf(" "));
                }
                if (row.Table.Columns.Contains("Name3"))
                {
                    if (!(row["Name3"] is DBNull))
                    {
                        this.zusatz = (String)row["Name3"];
                    } else {
                        this.zusatz = "";
                    }
                } else {
                    this.zusatz = "";
                }
                if (row.Table.Columns.Contains("Strasse"))
                {
                    if (!(row["Strasse"] is DBNull))
                    {
                        this.strasse = (String)row["Strasse"];
                    } else {
                        this.strasse = "";
                    }
                } else {
                    this.strasse = "";
                }
                if (row.Table.Columns.Contains("Plz"))
                {
                    if (!(row["Plz"] is DBNull))
                    {
                        this.plz = (String)row["Plz"];
                    } else {
                        this.plz = "";
                    }
                } else {
                    this.plz = "";
                }
                if (row.Table.Columns.Contains("Ort"))
                {
                    if (!(row["Ort"] is DBNull))
                    {
                        this.ort = (String)row["Ort"];
                    } else {
                        this.ort = "";
                    }
                } else {
                    this.ort = "";
                }
                if (row.Table.Columns.Contains("Land"))
                {
                    if (!(row["Land"] is DBNull))
                    {
                        this.land = (String)row["Land"];
                    } else {
                        this.land = "";
                    }
                } else {
                    this.land = "";
                }
                if (row.Table.Columns.Contains("Tel"))
                {
                    if (!(row["Tel"] is DBNull))
                    {
                        this.telefon = (String)row["Tel"];
                    } else {
                        this.telefon = "";
                    }
                } else {
                    this.telefon = "";
                }
                if (row.Table.Columns.Contains("Fax"))
                {
                    if (!(row["Fax"] is DBNull))
                    {
                        this.fax = (String)row["Fax"];
                    } else {
                        this.fax = "";
                    }
                } else {
                    this.fax = "";
                }
                if (row.Table.Columns.Contains("Mobil"))
                {
                    if (!(row["Mobil"] is DBNull))
                    {
                        this.mobil = (String)row["Mobil"];
                    } else {
                        this.mobil = "";
                    }
                } else {
                    this.mobil = "";
                }
                if (row.Table.Columns.Contains("Email"))
                {
                    if (!(row["Email"] is DBNull))
                    {
                        this.email = (String)row["Email"];
                    } else {
                        this.email = "";
                    }
                } else {
                    this.email = "";
                }
                if (row.Table.Columns.Contains("URL"))
                {
                    if (!(row["URL"] is DBNull))
                    {
                        this.url = (String)row["URL"];
                    } else {
                        this.url = "";
                    }
                } else {
                    this.url = "";
                }
                // The match key, like every HOMER value, is stored as it is, with no Trim and no
                // getGoodString.
                if (row.Table.Columns.Contains("Match"))
                {
                    if (!(row["Match"] is DBNull))
                    {
                        this.optionalerMatch = (String)row["Match"];
                    } else {
                        this.optionalerMatch = "";
                    }
                } else {
                    this.optionalerMatch = "";
                }
                #endregion
            }
        }

        /// <summary>
        /// Import of a company address row. A missing or null salutation defaults to the localized
        /// "FIRMA" text. The company name goes into Vorname and the contact person into Nachname,
        /// so GesamtName reads salutation, company, then contact.
        /// </summary>
        public Person(DataRow row, bool import)
        {
            // Set through the property while Id is already 0, so no event fires.
            this.Id = 0;

            #region adresse
            if (row.Table.Columns.Contains("Anrede"))
            {
                if (!(row["Anrede"] is DBNull))
                {
                    this.anrede = (String)row["Anrede"];
                } else {
                    // The fallback salutation is used both for a missing column and for DBNull, so
                    // every imported company row gets a salutation.
                    this.anrede = Language.getString("FIRMA");
                }
            } else {
                this.anrede = Language.getString("FIRMA");
            }
            if (row.Table.Columns.Contains("ADR_FIRMA"))
            {
                if (!(row["ADR_FIRMA"] is DBNull))
                {
                    // Example: ADR_FIRMA "Muster AG" and ADR_KONTAKT "Hans Meier" with no Anrede
                    // column give a GesamtName of the localized FIRMA text followed by "Muster AG
                    // Hans Meier".
                    this.vorname = (String)row["ADR_FIRMA"];
                } else {
                    this.vorname = "";
                }
            } else {
                this.vorname = "";
            }
            if (row.Table.Columns.Contains("ADR_KONTAKT"))
            {
                if (!(row["ADR_KONTAKT"] is DBNull))
                {
                    this.nachname = (String)row["ADR_KONTAKT"];
                } else {
                    this.nachname = "";
                }
            } else {
                this.nachname = "";
            }


            // Only ADR_ADR1 is read for the street. Zusatz, Telefon2, Fax, Mobil and Email are
            // never set here and stay null.
            if (row.Table.Columns.Contains("ADR_ADR1"))
            {
                if (!(row["ADR_ADR1"] is DBNull))
                {
                    this.strasse = (String)row["ADR_ADR1"];
                } else {
                    this.strasse = "";
                }
            } else {
                this.strasse = "";
            }
            if (row.Table.Columns.Contains("ADR_PLZ"))
            {
                if (!(row["ADR_PLZ"] is DBNull))
                {
                    this.plz = (String)row["ADR_PLZ"];
                } else {
                    this.plz = "";
                }
            } else {
                this.plz = "";
            }
            if (row.Table.Columns.Contains("ADR_Ort"))
            {
                if (!(row["ADR_Ort"] is DBNull))
                {
                    this.ort = (String)row["ADR_Ort"];
                } else {
                    this.ort = "";
                }
            } else {
                this.ort = "";
            }
            if (row.Table.Columns.Contains("ADR_Land"))
            {
                if (!(row["ADR_Land"] is DBNull))
                {
                    this.land = (String)row["ADR_Land"];
                } else {
                    this.land = "";
                }
            } else {
                this.land = "";
            }


            if (row.Table.Columns.Contains("ADR_Tel"))
            {
                if (!(row["ADR_Tel"] is DBNull))
                {
                    this.telefon = (String)row["ADR_Tel"];
                } else {
                    this.telefon = "";
                }
            } else {
                this.telefon = "";
            }
            if (row.Table.Columns.Contains("ADR_URL"))
            {
                if (!(row["ADR_URL"] is DBNull))
                {
                    this.url = (String)row["ADR_URL"];
                } else {
                    this.url = "";
                }
            } else {
                this.url = "";
            }
            #endregion

        }

        /// <summary>
        /// Genesis import variant. It differs from the (row, sArt) overload in one way: GAPost
        /// replaces the street instead of being added to it, and GAStr is used only when GAPost is
        /// empty. No customer number or address code is read.
        /// </summary>
        public Person(DataRow row, String sArt, bool fromGenesis)
        {
            this.Id = 0;

            // As in the other overload, GF is accepted as the short form of GENESIS_FLEX.
            if (sArt == ImportMode.GENESIS_FLEX.ToString() || sArt == "GF")
            {
                #region genesis flex
                if (row.Table.Columns.Contains("GAAn"))
                {
                    if (!(row["GAAn"] is DBNull))
                    {
                        this.anrede = (row["GAAn"].ToString().Trim());
                    } else {
                        this.anrede = "";
                    }
                } else {
                    this.anrede = "";
                }

                if (row.Table.Columns.Contains("GAVorname"))
                {
                    if (!(row["GAVorname"] is DBNull))
                    {
                        this.vorname = (row["GAVorname"].ToString().Trim());
                    } else {
                        this.vorname = "";
                    }
                } else {
                    this.vorname = "";
                }
                if (row.Table.Columns.Contains("GANa"))
                {
                    if (!(row["GANa"] is DBNull))
                    {
                        this.nachname = (row["GANa"].ToString().Trim());
                    } else {
                        this.nachname = "";
                    }
                } else {
                    this.nachname = "";
                }
                if (row.Table.Columns.Contains("GAZu"))
                {
                    if (!(row["GAZu"] is DBNull))
                    {
                        this.zusatz = (row["GAZu"].ToString().Trim());
                    } else {
                        this.zusatz = "";
                    }
                } else {
                    this.zusatz = "";
                }
                if (row.Table.Columns.Contains("GAZu2"))
                {
                    if (!(row["GAZu2"] is DBNull))
                    {
                        if (!string.IsNullOrEmpty(this.zusatz))
                        {
                            this.zusatz = this.zusatz + " ";
                        }
                        this.zusatz = this.zusatz + row["GAZu2"].ToString().Trim();
                    }
                }
                if (row.Table.Columns.Contains("GAPost"))
                {
                    if (!(row["GAPost"] is DBNull))
                    {
                        this.strasse = (row["GAPost"].ToString().Trim());
                    } else {
                        this.strasse = "";
                    }
                } else {
                    this.strasse = "";
                }
                // Falls back to the street column only when the post address gave nothing, so a
                // filled GAPost always wins.
                if (string.IsNullOrEmpty(this.strasse))
                {
                    if (row.Table.Columns.Contains("GAStr"))
                    {
                        if (!(row["GAStr"] is DBNull))
                        {
                            this.strasse = (row["GAStr"].ToString().Trim());
                        } else {
                            this.strasse = "";
                        }
                    } else {
                        this.strasse = "";
                    }
                }


                if (row.Table.Columns.Contains("GAOrt"))
                {
                    if (!(row["GAOrt"] is DBNull) && !string.IsNullOrEmpty(row["GAOrt"].ToString()))
                    {
                        String s = row["GAOrt"].ToString().Trim();
                        System.Text.RegularExpressions.Regex reg = new System.Text.RegularExpressions.Regex(@"(?:(?<land>[A-Z]{1,3})-)?(?<plz>\d{4,5})\s(?<ort>.*)");
                        System.Text.RegularExpressions.Match m = reg.Match(s);
                        if (m.Success)
                        {
                            this.plz = m.Groups["land"].Value;
                            if (!string.IsNullOrEmpty(this.plz))
                            {
                                this.plz = this.plz + "-";
                            }
                            this.plz = this.plz + m.Groups["plz"].Value;
                            this.ort = m.Groups["ort"].Value;
                        } else {
                            this.ort = row["GAOrt"].ToString().Trim();
                        }

                        if (row.Table.Columns.Contains("GATel1"))
                        {
                            if (!(row["GATel1"] is DBNull))
                            {
                                this.telefon = (row["GATel1"].ToString().Trim());
                            } else {
                                this.telefon = "";
                            }
                        } else {
                            this.telefon = "";
                        }

                        if (row.Table.Columns.Contains("GANatel"))
                        {
                            if (!(row["GANatel"] is DBNull))
                            {
                                this.telefon2 = (row["GANatel"].ToString().Trim());
                            } else {
                                this.telefon2 = "";
                            }
                        } else {
                            this.telefon2 = "";
                        }

                        if (row.Table.Columns.Contains("GAFax"))
                        {
                            if (!(row["GAFax"] is DBNull))
                            {
                                this.fax = (row["GAFax"].ToString().Trim());
                            } else {
                                this.fax = "";
                            }
                        } else {
                            this.fax = "";
                        }

                        if (row.Table.Columns.Contains("GAEMail"))
                        {
                            if (!(row["GAEMail"] is DBNull))
                            {
                                this.email = (row["GAEMail"].ToString().Trim());
                            } else {
                                this.email = "";
                            }
                        } else {
                            this.email = "";
                        }

                        if (row.Table.Columns.Contains("GAWWW"))
                        {
                            if (!(row["GAWWW"] is DBNull))
                            {
                                this.Url = (row["GAWWW"].ToString().Trim());
                            } else {
                                this.Url = "";
                            }
                        } else {
                            this.Url = "";
                        }
                    }
                }
                #endregion
            }
            else if (sArt == ImportMode.GENESIS_KAMINFEGERDIENST.ToString() || sArt == "GK")
            {
                #region genesis kamin
                #endregion
            }
            else if (sArt == ImportMode.GENESIS_FEUERUNGSKONTROLLE.ToString() || sArt == "FK")
            {
                #region genesis fk
                #endregion
            }
            else if (sArt == ImportMode.GENESIS_BRANDSCHUTZ.ToString() || sArt == "FS")
            {
                #region genesis fs
                #endregion
            }
        }

        /// <summary>
        /// Sets every field directly without change events. The int id is widened to long.
        /// </summary>
        public Person(int _id, String _anrede, String _vorname, String _nachname, String _zusatz, String _strasse, String _plz, String _ort, String _land, String _telefon, String _telefon2, String _fax, String _mobil, String _email, String _url, String _steuernummer, String _aussendienst, String _uid, DateTime _ablaufdatum, DateTime _ablaufdatum2)
        {
            // The field is assigned directly, so no Id event fires even for a nonzero _id.
            // Example: _id 42 is stored as 42L. Nothing is checked or trimmed: null strings stay
            // null and then count as empty in GesamtName.
            this.id = _id;
            this.anrede = _anrede;
            this.vorname = _vorname;
            this.nachname = _nachname;
            this.zusatz = _zusatz;
            this.strasse = _strasse;
            this.plz = _plz;
            this.ort = _ort;
            this.land = _land;
            this.telefon = _telefon;
            this.telefon2 = _telefon2;
            this.fax = _fax;
            this.mobil = _mobil;
            this.email = _email;
            this.url = _url;
            this.steuernummer = _steuernummer;
            this.aussendienst = _aussendienst;
            this.uid = _uid;
            this.ablaufdatum = _ablaufdatum;
            this.ablaufdatum2 = _ablaufdatum2;
        }
        #endregion
        #region überschriebene methoden aus SchoDatabase
        /// <summary>
        /// Describes the tables that reference this person. Mitarbeiter holds it one-to-many. The
        /// customer and supplier label tables point back to it through AdressId and their
        /// PersonObjekt property.
        /// </summary>
        public override List<relationDescriptor> associatedTables
        {
            get
            {
                // A new list is built on every read, and each entry looks up its table data from
                // queryBuilder again. The Mitarbeiter entry passes the Mitarbeiter primary key
                // column and no property name. The two label entries pass AdressId and the
                // PersonObjekt property.
                return new List<relationDescriptor>()
                {
                    new relationDescriptor(relationDescription.MonitoringList, queryBuilder.getData<Mitarbeiter>()["primaryKey"], "", queryBuilder.getData<Mitarbeiter>()["databaseName"],typeof(Mitarbeiter)),
                    new relationDescriptor(relationDescription.saveFirstProperty, "AdressId", "PersonObjekt", queryBuilder.getData<personBezeichnungKunde>()["databaseName"],typeof(personBezeichnungKunde)),
                    new relationDescriptor(relationDescription.saveFirstProperty, "AdressId", "PersonObjekt", queryBuilder.getData<PersonBezeichnungLieferant>()["databaseName"],typeof(PersonBezeichnungLieferant))
                };
            }
        }

        /// <summary>
        /// The table name and the key column name used by the database layer for this type.
        /// </summary>
        public override string databaseName
        {
            get { return "person"; }
        }

        public override long getPrimaryKey
        {
            // Reads the field directly. For an unsaved person this is 0.
            get { return this.id; }
        }

        /// <summary>
        /// Person is not the child of another record, so there is no relation field. Null and -1
        /// stand for "none" here.
        /// </summary>
        public override string getRelationFieldName
        {
            get { return null; }
        }

        public override long getRelationId
        {
            get { return -1; }
        }

        public override string primaryKey
        {
            get { return "Id"; }
        }

        public override void setPrimaryKey(long id)
        {
            // Goes through the Id property, so storing a new key raises an Id change event, while
            // writing back the same key raises none.
            this.Id = id;
        }

        /// <summary>
        /// Nothing to set, because Person has no relation field.
        /// </summary>
        public override void setRelationField(long id)
        {
            //Berücksichtigung nicht notwendig!
        }

        /// <summary>
        /// Two persons are equal when their Id matches. All other fields are ignored, so any two
        /// unsaved persons with Id 0 compare as equal.
        /// </summary>
        public bool Equals(Person other)
        {
            // Example: two persons loaded from rows with Id 7 are equal even if one of them has
            // been edited since it was loaded.
            if (this.Id != other.Id)
            {
                return false;
            }
            return true;
        }

        public override void disposing()
        {

        }

        /// <summary>
        /// Puts a SerializeablePerson snapshot on the Windows clipboard under the full type name as
        /// the custom format. PasteFromClipboard looks up the same name, so the two must stay in
        /// step.
        /// </summary>
        public void CopyToClipboard()
        {
            // Clipboard calls in Windows Forms need a single-threaded apartment thread, such as
            // the UI thread.
            string cf = typeof(SerializeablePerson).FullName;
            DataFormats.Format format = DataFormats.GetFormat(cf);
            SerializeablePerson person = new SerializeablePerson(this);
            DataObject dataObject = new DataObject();
            // Passing autoConvert as false stores the object only under this format, without
            // offering it in other formats.
            dataObject.SetData(cf, false, (object)person);
            // Passing copy=false keeps the data only while this application is running. Setting
            // the clipboard is tried up to 5 times, 20 ms apart, in case another process holds it.
            System.Windows.Forms.Clipboard.SetDataObject((object)dataObject, false, 5, 20);
            new DataObject().GetData(cf, true);
        }

        /// <summary>
        /// Returns null when the clipboard holds no SerializeablePerson. The copy is built through
        /// the private constructor, which does not take an Id, so a pasted person has Id 0 and is
        /// treated as new.
        /// </summary>
        public static Person PasteFromClipboard()
        {
            Person person = (Person)null;
            SerializeablePerson data = (SerializeablePerson)null;
            string format = typeof(SerializeablePerson).FullName;
            // Like CopyToClipboard, this needs a single-threaded apartment thread.
            IDataObject dataObject = System.Windows.Forms.Clipboard.GetDataObject();
            // GetDataPresent guards the read, so a clipboard that holds only text or files gives a
            // null result instead of an exception.
            if (dataObject != null && dataObject.GetDataPresent(format))
            {
                dataObject.GetData(format);
                // The "as" cast yields null when the stored object is of another type, and that
                // also ends in a null result.
                data = dataObject.GetData(format, false) as SerializeablePerson;
            }
            // Example: after CopyToClipboard on a person with Id 5, pasting returns a new Person
            // with the snapshot's name, address and date fields and with Id 0.
            if (data != null)
                person = new Person(data);
            return person;
        }

        /// <summary>
        /// Only a GesamtName change is forwarded, and only to a Kunden grandparent. Lieferant and
        /// Mitarbeiter parents are reached through the name setters instead.
        /// </summary>
        public override void propChanges(string prop)
        {
            // Example: prop "Vorname" returns at once. Prop "GesamtName", with a parent whose own
            // parent is a Kunden, raises personenName on that Kunden. A missing parent or
            // grandparent ends the call before the Kunden test.
            if (!(prop == "GesamtName") || this.parent == null || ((SchoDatabaseObjekt)this.parent).parent == null)
                return;
            object parent = ((SchoDatabaseObjekt)this.parent).parent;
            if (parent as Kunden == null)
                return;
            ((Kunden)parent).raisePropertyChanged("personenName");
        }

        #endregion

        #region helper

        /// <summary>
        /// Formats a number as two, three and rest, split by dashes. Example: "12345678" becomes
        /// "12-345-678". Strings shorter than 8 characters come back unchanged. The caller passes
        /// an already trimmed string, and it must not be null.
        /// </summary>
        private String formatOSN(String s)
        {
            if (s.Length >= 8)
            {
                String a, b, c;

                // The guard of at least 8 characters keeps all three Substring calls in range, and
                // the last part always has at least 3 characters.
                a = s.Substring(0, 2);
                b = s.Substring(2, 3);
                c = s.Substring(5);

                // Example: "123456789" gives a "12", b "345" and c "6789", joined as
                // "12-345-6789".
                s = a + "-" + b + "-" + c;

            }

            return s;
        }
        #endregion

    }
}
