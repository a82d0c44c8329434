/*
 * Holds one article as a database record. Properties marked dbAttribute describe its stored
 * columns, with varchar lengths and indexes where given. Each setter stores a value only when it
 * differs from the current one and then raises OnPropertyChanged. An article can be built empty,
 * from a row of its own table through the one-argument DataRow constructor, or from a foreign
 * import row whose column names are chosen by a mode string (GENESIS, GENESIS_FLEX or CTO). The
 * Lieferant object and LieferantId are kept in step only when the object is assigned.
 * getArtikelBilder reads picture links from a table chosen by KatalogId, and the overrides at the
 * end give the table name "artikel" and the primary key Id to SchoDatabaseObjekt.
 */
using pro.handwerk.net.Klassen.Helper;
using System;
using System.Collections.Generic;
using System.Data;
using pro.handwerk.net.database;
using database;

namespace pro.handwerk.net
{

    /// <summary>
    /// Artikel fuer alle Benutzer
    /// </summary>
    public class Artikel : SchoDatabaseObjekt
    {

        #region Datenbankfelder

        /// <summary>
        /// Primary key column; getPrimaryKey returns this value, and setPrimaryKey writes the
        /// backing field directly.
        /// </summary>
        [dbAttribute]
        public long Id
        {
            get { return id; }
            set
            {
                // Equal values are dropped without a notification. The setters below use the same
                // guard, so assigning an unchanged value never raises PropertyChanged.
                if (value != id)
                {
                    id = value;
                    OnPropertyChanged("Id");
                }
            }

        }

        [dbAttribute(isFireBirdVarChar = true, length = 100, createIndex = true)]
        public string Artikel_ID
        {
            get { return artikel_ID; }
            set
            {
                // String != compares ordinally by value, so "A1" over "A1" is no change, while
                // "a1" over "A1" is a change.
                if (value != artikel_ID)
                {
                    artikel_ID = value;
                    OnPropertyChanged("Artikel_ID");
                }
            }

        }

        /// <summary>
        /// Varchar(80) with an index. The GENESIS import fills it from TKurz, and the CTO import
        /// fills it from NUMMER.
        /// </summary>
        [dbAttribute(isFireBirdVarChar = true, length = 80, createIndex = true)]
        public string ArtikelNr
        {
            get { return artikelNr; }
            set
            {
                if (value != artikelNr)
                {
                    artikelNr = value;
                    OnPropertyChanged("ArtikelNr");
                }
            }

        }

        /// <summary>
        /// Varchar(40) with an index. In a GENESIS import it is the upper-cased ArtikelNr, so
        /// "ab-12" gives "AB-12". The CTO import does not set it.
        /// </summary>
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

        /// <summary>
        /// Carries SkipProperty and no dbAttribute. The supplier link that is stored is
        /// LieferantId, not this object.
        /// </summary>
        [SkipProperty]
        public Lieferant Lieferant
        {
            // Null until a caller assigns it, because neither DataRow constructor sets it.
            // CanDelete depends on it.
            get { return _lieferant; }
            set
            {
                // Reference comparison, so assigning another Lieferant instance with equal content
                // still counts as a change.
                if ((object)value != (object)_lieferant)
                {
                    _lieferant = value;
                    // Keeps LieferantId in step with the object; assigning null sets it to 0.
                    // The lieferantId field is written directly, so no
                    // LieferantId change notification is raised.
                    this.lieferantId = _lieferant != null ? _lieferant.Id : 0;
                    // Raises only the "Lieferant" notification, even though lieferantId may have
                    // changed as well.
                    OnPropertyChanged("Lieferant");
                }

            }
        }

        /// <summary>
        /// Indexed supplier id. A value of 0 means no supplier: assigning a null Lieferant sets 0,
        /// and the row constructor uses 0 when the column is missing or null.
        /// </summary>
        [dbAttribute(createIndex = true)]
        public long LieferantId
        {
            get { return lieferantId; }
            set
            {
                // Only the id changes; the held Lieferant object is not replaced, so it can refer
                // to a different supplier than LieferantId.
                if (value != lieferantId)
                {
                    lieferantId = value;
                    OnPropertyChanged("LieferantId");
                    // Also notifies LieferantName and Lieferant, so bound views refresh the
                    // supplier display.
                    OnPropertyChanged("LieferantName");
                    OnPropertyChanged("Lieferant");
                }
            }

        }

        /// <summary>
        /// Selects the picture table in getArtikelBilder. A value of 0, the default when the column
        /// is missing, means no pictures are looked up.
        /// </summary>
        [dbAttribute(createIndex = true)]
        public long KatalogId
        {
            get { return katalogId; }
            set
            {
                if (value != katalogId)
                {
                    katalogId = value;
                    // The notified name is lower-case "katalogId" and does not match the property
                    // name KatalogId.
                    OnPropertyChanged("katalogId");
                }
            }

        }

        /// <summary>
        /// Varchar(200). In a CTO import, a present ZUSATZ column is appended to it.
        /// </summary>
        [dbAttribute(isFireBirdVarChar = true, length = 200)]
        public string Bezeichnung
        {
            get { return bezeichnung; }
            set
            {
                if (value != bezeichnung)
                {
                    bezeichnung = value;
                    OnPropertyChanged("Bezeichnung");
                }
            }

        }

        /// <summary>
        /// Display text for grids: Bezeichnung, falling back to Langtext when Bezeichnung is null
        /// or empty.
        /// </summary>
        public string BezeichnungGrid
        {
            // No OnPropertyChanged call names BezeichnungGrid, so changing Bezeichnung or Langtext
            // does not announce it under this name.
            get
            {
                if (!String.IsNullOrEmpty(Bezeichnung))
                {
                    return Bezeichnung;
                }
                // Example: Bezeichnung "" and Langtext "Kupferrohr 15 mm" returns "Kupferrohr 15
                // mm". If both are empty, Langtext is returned as it is, which can be null on an
                // article built with the empty constructor.
                return Langtext;
            }
        }

        /// <summary>
        /// A dbAttribute without isFireBirdVarChar or length, unlike Bezeichnung, so no size limit
        /// is declared here.
        /// </summary>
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
        /// Varchar(80). CTO takes it from the EAN column, while GENESIS_FLEX builds it from
        /// supplier fields as described in the import constructor.
        /// </summary>
        [dbAttribute(isFireBirdVarChar = true, length = 80)]
        public string Ean
        {
            get { return ean; }
            set
            {
                if (value != ean)
                {
                    ean = value;
                    OnPropertyChanged("Ean");
                }
            }

        }

        /// <summary>
        /// Sort key as a long; it defaults to 0 when the row has no value.
        /// </summary>
        [dbAttribute]
        public long Sortierung
        {
            get { return sortierung; }
            set
            {
                if (value != sortierung)
                {
                    sortierung = value;
                    OnPropertyChanged("Sortierung");
                }
            }

        }

        /// <summary>
        /// Decimal weight. Its unit is kept separately in Einheit_gewicht, and ToString prints this
        /// value.
        /// </summary>
        [dbAttribute]
        public decimal Gewicht
        {
            get { return gewicht; }
            set
            {
                if (value != gewicht)
                {
                    gewicht = value;
                    OnPropertyChanged("Gewicht");
                }
            }

        }

        [dbAttribute]
        public decimal Laenge
        {
            get { return laenge; }
            set
            {
                if (value != laenge)
                {
                    laenge = value;
                    OnPropertyChanged("Laenge");
                }
            }

        }

        /// <summary>
        /// Concatenation treats a null artikel_ID as empty. The decimal is formatted in the current
        /// culture, so "A100" with 2.5 gives "A100   -   2.5", or "A100   -   2,5" under a German
        /// culture.
        /// </summary>
        public override string ToString()
        {
            return artikel_ID + "   -   " + gewicht.ToString();
        }

        /// <summary>
        /// Varchar(30) weight unit, stored in lower case by the setter below.
        /// </summary>
        [dbAttribute(isFireBirdVarChar = true, length = 30)]
        public string Einheit_gewicht
        {
            get { return einheit_gewicht; }
            set
            {
                // Null is ignored and keeps the old value; any other value is stored in lower
                // case. The comparison runs before lowering, so "KG" over a stored "kg" fires a
                // notification with no real change.
                if (value != einheit_gewicht && value != null)
                {
                    // ToLower uses the current culture, so "KG" is stored as "kg". An empty string
                    // is stored as "".
                    einheit_gewicht = value.ToLower();
                    OnPropertyChanged("Einheit_gewicht");
                }
            }

        }

        /// <summary>
        /// Varchar(30) length unit, normalised like Einheit_gewicht.
        /// </summary>
        [dbAttribute(isFireBirdVarChar = true, length = 30)]
        public string Einheit_laenge
        {
            get { return einheit_laenge; }
            set
            {
                // Same rule as Einheit_gewicht: null ignored, value stored in lower case.
                if (value != einheit_laenge && value != null)
                {
                    einheit_laenge = value.ToLower();
                    OnPropertyChanged("Einheit_laenge");
                }
            }

        }

        /// <summary>
        /// Supplier stock as a double, read from the row constructor's Lieferantenbestand column.
        /// Neither import mode sets it.
        /// </summary>
        [dbAttribute]
        public double Lieferantenbestand
        {
            get { return lieferantenbestand; }
            set
            {
                if (value != lieferantenbestand)
                {
                    lieferantenbestand = value;
                    OnPropertyChanged("Lieferantenbestand");
                }
            }

        }

        /// <summary>
        /// The row constructor keeps only the date part, or falls back to DateTime.Now with its
        /// time. The CTO import keeps the parsed time. Until set, the field holds
        /// DateTime.MinValue.
        /// </summary>
        [dbAttribute]
        public DateTime Aufnahmedatum
        {
            get { return aufnahmedatum; }
            set
            {
                if (value != aufnahmedatum)
                {
                    aufnahmedatum = value;
                    OnPropertyChanged("Aufnahmedatum");
                }
            }

        }

        /// <summary>
        /// A plain flag. Nothing in this class combines it with Rabatt. Imports leave it false.
        /// </summary>
        [dbAttribute]
        public bool Rabattfaehig
        {
            get { return rabattfaehig; }
            set
            {
                if (value != rabattfaehig)
                {
                    rabattfaehig = value;
                    OnPropertyChanged("Rabattfaehig");
                }
            }

        }

        /// <summary>
        /// Discount as a double; the CTO import fills it from RABATT.
        /// </summary>
        [dbAttribute]
        public double Rabatt
        {
            get { return rabatt; }
            set
            {
                if (value != rabatt)
                {
                    rabatt = value;
                    OnPropertyChanged("Rabatt");
                }
            }

        }

        /// <summary>
        /// Decimal price. GENESIS imports fill it from TPreis, and CTO fills it from NETTO.
        /// </summary>
        [dbAttribute]
        public decimal Uvp_preis
        {
            get { return uvp_preis; }
            set
            {
                if (value != uvp_preis)
                {
                    uvp_preis = value;
                    OnPropertyChanged("Uvp_preis");
                }
            }

        }

        /// <summary>
        /// Decimal purchase price. GENESIS_FLEX fills it from TEKPreis, CTO fills it from
        /// PREIS_STCK, and the plain GENESIS block does not set it.
        /// </summary>
        [dbAttribute]
        public decimal Ek_preis
        {
            get { return ek_preis; }
            set
            {
                if (value != ek_preis)
                {
                    ek_preis = value;
                    OnPropertyChanged("Ek_preis");
                }
            }

        }

        /// <summary>
        /// Varchar(30) price unit. It is not lowered, unlike the weight and length units.
        /// </summary>
        [dbAttribute(isFireBirdVarChar = true, length = 30)]
        public string Einheit_preis
        {
            get { return einheit_preis; }
            set
            {
                if (value != einheit_preis)
                {
                    einheit_preis = value;
                    OnPropertyChanged("Einheit_preis");
                }
            }

        }

        /// <summary>
        /// VAT rate as a double. GENESIS sets only 7.7 or 0, while CTO copies MWST unchanged, for
        /// example 19 stays 19.
        /// </summary>
        [dbAttribute]
        public double Mwsatz
        {
            get { return mwsatz; }
            set
            {
                if (value != mwsatz)
                {
                    mwsatz = value;
                    OnPropertyChanged("Mwsatz");
                }
            }

        }

        /// <summary>
        /// Varchar(30) packing unit, stored as given.
        /// </summary>
        [dbAttribute(isFireBirdVarChar = true, length = 30)]
        public string Einheit_vpe
        {
            get { return einheit_vpe; }
            set
            {
                if (value != einheit_vpe)
                {
                    einheit_vpe = value;
                    OnPropertyChanged("Einheit_vpe");
                }
            }

        }

        /// <summary>
        /// Varchar(30) article unit. The CTO import fills it from EINHEIT.
        /// </summary>
        [dbAttribute(isFireBirdVarChar = true, length = 30)]
        public string Einheit_artikel
        {
            get { return einheit_artikel; }
            set
            {
                if (value != einheit_artikel)
                {
                    einheit_artikel = value;
                    OnPropertyChanged("Einheit_artikel");
                }
            }

        }

        /// <summary>
        /// The row constructor defaults a missing value to true. The import constructor never
        /// assigns it, so imported articles keep the field default false.
        /// </summary>
        [dbAttribute]
        public bool Handwerkleistung
        {
            get { return handwerkleistung; }
            set
            {
                if (value != handwerkleistung)
                {
                    handwerkleistung = value;
                    OnPropertyChanged("Handwerkleistung");
                }
            }

        }

        /// <summary>
        /// Unbounded text. The row constructor defaults it to "", while imported articles leave it
        /// null. Extrainfo2 and Extrainfo3 follow the same rules.
        /// </summary>
        [dbAttribute]
        public string Extrainfo1
        {
            get { return extrainfo1; }
            set
            {
                if (value != extrainfo1)
                {
                    extrainfo1 = value;
                    OnPropertyChanged("Extrainfo1");
                }
            }

        }

        [dbAttribute]
        public string Extrainfo2
        {
            get { return extrainfo2; }
            set
            {
                if (value != extrainfo2)
                {
                    extrainfo2 = value;
                    OnPropertyChanged("Extrainfo2");
                }
            }

        }

        [dbAttribute]
        public string Extrainfo3
        {
            get { return extrainfo3; }
            set
            {
                if (value != extrainfo3)
                {
                    extrainfo3 = value;
                    OnPropertyChanged("Extrainfo3");
                }
            }

        }

        /// <summary>
        /// Deletion is allowed unless the linked supplier has a stored login, meaning either its
        /// user name or its password is non-empty. Without a Lieferant object it is always true.
        /// </summary>
        [SkipProperty]
        public bool CanDelete
        {
            get
            {
                bool result = true;
                // Reads through the Lieferant property. Because neither constructor sets it, an
                // article loaded from a row reports true until a Lieferant object is attached.
                if (Lieferant != null)
                {
                    // Both checks are combined with &=. For example, user "x" with an empty
                    // password gives false, and both empty keeps true.
                    result &= String.IsNullOrEmpty(Lieferant.Zugang_benutzer);
                    result &= String.IsNullOrEmpty(Lieferant.Zugang_passwort);
                }

                return result;
            }
        }

        /// <summary>
        /// Stock on hand, backed by _bestand. GENESIS_FLEX fills it from TBestand and CTO from
        /// BESTAND.
        /// </summary>
        [dbAttribute]
        public double Lagerbestand
        {
            get { return _bestand; }
            set
            {
                if (value != _bestand)
                {
                    _bestand = value;
                    OnPropertyChanged("Lagerbestand");
                }
            }

        }

        /// <summary>
        /// Minimum stock. GENESIS_FLEX takes it from TMinBest and CTO from MINDBEST.
        /// </summary>
        [dbAttribute]
        public double Mindestbestand
        {
            get { return _mindestbestand; }

            set
            {
                if (value != _mindestbestand)
                {
                    _mindestbestand = value;
                    OnPropertyChanged("Mindestbestand");
                }
            }

        }

        /// <summary>
        /// Only the row constructor reads this value; neither import mode sets it.
        /// </summary>
        [dbAttribute]
        public double Meldebestand
        {
            get { return _meldebestand; }

            set
            {
                if (value != _meldebestand)
                {
                    _meldebestand = value;
                    // Raises "Sollbestand", not "Meldebestand".
                    OnPropertyChanged("Sollbestand");
                }
            }

        }

        /// <summary>
        /// Varchar(20) material text.
        /// </summary>
        [dbAttribute(isFireBirdVarChar = true, length = 20)]
        public string Werkstoff
        {
            get { return _werkstoff; }

            set
            {
                if (value != _werkstoff)
                {
                    _werkstoff = value;
                    OnPropertyChanged("Werkstoff");
                }
            }

        }

        /// <summary>
        /// Backed by _lieferantName, which is a separate field from lieferantName behind
        /// LieferantName; the names differ only by the underscore. In a CTO import both are filled
        /// from HERSTELLER.
        /// </summary>
        [dbAttribute]
        public string LieferantNameZusatz
        {
            get { return _lieferantName; }

            set
            {
                if (value != _lieferantName)
                {
                    _lieferantName = value;
                    OnPropertyChanged("LieferantNameZusatz");
                }
            }
        }

        /// <summary>
        /// Supplier's own article number. CTO fills it from LIEF_A_NR.
        /// </summary>
        [dbAttribute]
        public string LieferantArtnr
        {
            get { return _lieferantArtnr; }
            set
            {
                if (value != _lieferantArtnr)
                {
                    _lieferantArtnr = value;
                    OnPropertyChanged("LieferantArtnr");
                }
            }
        }

        /// <summary>
        /// Not a dbAttribute, so it is only filled from query rows or imports and is not stored
        /// with the article.
        /// </summary>
        public string LieferantName
        {
            // The LieferantId setter also raises a notification for this name, even though this
            // value does not change then.
            get { return lieferantName; }

            set
            {
                if (value != lieferantName)
                {
                    lieferantName = value;
                    OnPropertyChanged("LieferantName");
                }
            }

        }

        /// <summary>
        /// Int column. Convert.ToInt32 in the row constructor throws OverflowException for values
        /// outside the int range, for example 3000000000.
        /// </summary>
        [dbAttribute]
        public int Buchungskonto
        {
            get { return _buchungskonto; }

            set
            {
                if (value != _buchungskonto)
                {
                    _buchungskonto = value;
                    OnPropertyChanged("Buchungskonto");
                }
            }

        }

        /// <summary>
        /// Flag that defaults to false when the row has no value; the imports do not set it.
        /// </summary>
        [dbAttribute]
        public bool Edelstahlzuschlag
        {
            get { return edelstahlzuschlag; }

            set
            {
                if (value != edelstahlzuschlag)
                {
                    edelstahlzuschlag = value;
                    OnPropertyChanged("Edelstahlzuschlag");
                }
            }

        }
        #endregion

        #region privater Felder
        /// <summary>
        /// Backing fields. The constructors assign through the properties, not these fields, so
        /// loading raises a notification for each value that differs from the field default.
        /// </summary>
        private long id;
        private string artikel_ID;
        private string artikelNr;
        private string matchcode;
        private long lieferantId;
        private long katalogId;
        /// <summary>
        /// Backs LieferantName, which has no dbAttribute.
        /// </summary>
        private string lieferantName;
        private string bezeichnung;
        private string langtext;
        private string ean;
        private long sortierung;
        private decimal gewicht;
        private decimal laenge;
        private string einheit_gewicht;
        private string einheit_laenge;
        private double lieferantenbestand;
        private DateTime aufnahmedatum;
        private bool rabattfaehig;
        private double rabatt;
        private decimal uvp_preis;
        private decimal ek_preis;
        private string einheit_preis;
        private double mwsatz;
        private string einheit_vpe;
        private string einheit_artikel;
        private bool handwerkleistung;
        private string extrainfo1;
        private string extrainfo2;
        private string extrainfo3;
        private double _bestand;
        private double _mindestbestand;
        private double _meldebestand;
        private string _werkstoff;
        /// <summary>
        /// Backs LieferantNameZusatz and is distinct from lieferantName above.
        /// </summary>
        private string _lieferantName;
        private string _lieferantArtnr;
        private Int32 _buchungskonto;
        private bool edelstahlzuschlag;
        /// <summary>
        /// Set only by the Lieferant setter, which keeps lieferantId in step with it.
        /// </summary>
        private Lieferant _lieferant;
        #endregion

        /// <summary>
        /// Picture name taken over from a GENESIS_FLEX import; other paths leave it empty.
        /// </summary>
        public string strImageInfo = "";
        /// <summary>
        /// Leerer Konstruktor
        /// </summary>
        public Artikel()
        {
            
        }
        
        /// <summary>
        /// Konstruktor zum Einlesen aller Attribute aus der gegebenen DataRow
        /// </summary>       
        /// <param name="row"></param>
        public Artikel(DataRow row)
        {

            // "Id" is the only column required; a missing column or DBNull throws. Every other
            // column may be absent or null and falls back to a default.
            Id = Convert.ToInt64(row["Id"]);
            // The column check comes first, so a query that selects only some columns still loads.
            // For example, a row with just Id and Bezeichnung gives "" for the other strings and 0
            // or false for the numbers.
            if (row.Table.Columns.Contains("Artikel_ID") && (!(row["Artikel_ID"] is DBNull)))
            {
                // Direct string casts throw if the column holds a non-string type.
                Artikel_ID = (string)row["Artikel_ID"];
            }
            else
            {
                Artikel_ID = "";
            }
            if (row.Table.Columns.Contains("ArtikelNr") && (!(row["ArtikelNr"] is DBNull)))
            {
                ArtikelNr = (string)row["ArtikelNr"];
            }
            else
            {
                ArtikelNr = "";
            }
            if (row.Table.Columns.Contains("Matchcode") && (!(row["Matchcode"] is DBNull)))
            {
                Matchcode = (string)row["Matchcode"];
            }
            else
            {
                Matchcode = "";
            }
            // Goes through the LieferantId setter, so it notifies LieferantId, LieferantName and
            // Lieferant. The Lieferant object itself stays null.
            if (row.Table.Columns.Contains("LieferantId") && (!(row["LieferantId"] is DBNull)))
            {
                LieferantId = Convert.ToInt64(row["LieferantId"]);
            }
            else
            {
                LieferantId = 0;
            }
            // Decides whether getArtikelBilder queries any table for this article.
            if (row.Table.Columns.Contains("KatalogId") && (!(row["KatalogId"] is DBNull)))
            {
                KatalogId = Convert.ToInt64(row["KatalogId"]);
            }
            else
            {
                KatalogId = 0;
            }
          

            if (row.Table.Columns.Contains("Bezeichnung") && (!(row["Bezeichnung"] is DBNull)))
            {
                Bezeichnung = (string)row["Bezeichnung"];
            }
            else
            {
                Bezeichnung = "";
            }
            if (row.Table.Columns.Contains("Langtext") && (!(row["Langtext"] is DBNull)))
            {
                Langtext = (string)row["Langtext"];
            }
            else
            {
                Langtext = "";
            }
            if (row.Table.Columns.Contains("Ean") && (!(row["Ean"] is DBNull)))
            {
                Ean = (string)row["Ean"];
            }
            else
            {
                Ean = "";
            }
            // Convert.ToInt64 accepts numeric types and numeric strings. A decimal 2.5 is rounded
            // to even and gives 2, and non-numeric text throws FormatException.
            if (row.Table.Columns.Contains("Sortierung") && (!(row["Sortierung"] is DBNull)))
            {
                Sortierung = Convert.ToInt64(row["Sortierung"]);
            }
            else
            {
                Sortierung = 0;
            }
            // Convert.ToDecimal keeps fractional values exactly for decimal sources; a double
            // source goes through the double-to-decimal conversion.
            if (row.Table.Columns.Contains("Gewicht") && (!(row["Gewicht"] is DBNull)))
            {
                Gewicht = Convert.ToDecimal(row["Gewicht"]);
            }
            else
            {
                Gewicht = 0;
            }
            if (row.Table.Columns.Contains("Laenge") && (!(row["Laenge"] is DBNull)))
            {
                Laenge = Convert.ToDecimal(row["Laenge"]);
            }
            else
            {
                Laenge = 0;
            }
            // Assigned through the lowering setter, so a stored "KG" is loaded as "kg". The ""
            // fallback is not null, so the setter stores it too.
            if (row.Table.Columns.Contains("Einheit_gewicht") && (!(row["Einheit_gewicht"] is DBNull)))
            {
                Einheit_gewicht = (string)row["Einheit_gewicht"];
            }
            else
            {
                Einheit_gewicht = "";
            }
            if (row.Table.Columns.Contains("Einheit_laenge") && (!(row["Einheit_laenge"] is DBNull)))
            {
                Einheit_laenge = (string)row["Einheit_laenge"];
            }
            else
            {
                Einheit_laenge = "";
            }
            if (row.Table.Columns.Contains("Lieferantenbestand") && (!(row["Lieferantenbestand"] is DBNull)))
            {
                Lieferantenbestand = Convert.ToDouble(row["Lieferantenbestand"]);
            }
            else
            {
                Lieferantenbestand = 0;
            }
            // Present only when the query supplies it, for example through a join, because
            // LieferantName is not a stored column.
            if (row.Table.Columns.Contains("LieferantName") && (!(row["LieferantName"] is DBNull)))
            {
                LieferantName = (string)row["LieferantName"];
            }
            else
            {
                LieferantName = "";
            }

            if (row.Table.Columns.Contains("Aufnahmedatum") && (!(row["Aufnahmedatum"] is DBNull)))
            {
                // Parsed from text with the current culture; if absent or null, the import time is
                // used instead of an empty date. Only the date is kept: the editor binds it to its
                // date picker's Text, which under Mono takes a short date only.
                Aufnahmedatum = DateTime.Parse(row["Aufnahmedatum"].ToString()).Date;
            }
            else
            {
                Aufnahmedatum = DateTime.Now;
            }
            // Convert.ToBoolean takes a bool, a number (non-zero gives true) or the text "True" or
            // "False". The text "1" throws FormatException.
            if (row.Table.Columns.Contains("Rabattfaehig") && (!(row["Rabattfaehig"] is DBNull)))
            {
                Rabattfaehig = Convert.ToBoolean(row["Rabattfaehig"]);
            }
            else
            {
                Rabattfaehig = false;
            }
            if (row.Table.Columns.Contains("Rabatt") && (!(row["Rabatt"] is DBNull)))
            {
                Rabatt = Convert.ToDouble(row["Rabatt"]);
            }
            else
            {
                Rabatt = 0;
            }

            // Convert.ToDecimal on a string source parses it with the current culture.
            if (row.Table.Columns.Contains("Uvp_preis") && (!(row["Uvp_preis"] is DBNull)))
            {
                Uvp_preis = Convert.ToDecimal(row["Uvp_preis"]);
            }
            else
            {
                Uvp_preis = 0;
            }

            if (row.Table.Columns.Contains("Ek_preis") && (!(row["Ek_preis"] is DBNull)))
            {
                Ek_preis = Convert.ToDecimal(row["Ek_preis"]);
            }
            else
            {
                Ek_preis = 0;
            }
            if (row.Table.Columns.Contains("Einheit_preis") && (!(row["Einheit_preis"] is DBNull)))
            {
                Einheit_preis = (string)row["Einheit_preis"];
            }
            else
            {
                Einheit_preis = "";
            }
            if (row.Table.Columns.Contains("Mwsatz") && (!(row["Mwsatz"] is DBNull)))
            {
                Mwsatz = Convert.ToDouble(row["Mwsatz"]);
            }
            else
            {
                Mwsatz = 0;
            }
            if (row.Table.Columns.Contains("Einheit_vpe") && (!(row["Einheit_vpe"] is DBNull)))
            {
                Einheit_vpe = (string)row["Einheit_vpe"];
            }
            else
            {
                Einheit_vpe = "";
            }
            if (row.Table.Columns.Contains("Einheit_artikel") && (!(row["Einheit_artikel"] is DBNull)))
            {
                Einheit_artikel = (string)row["Einheit_artikel"];
            }
            else
            {
                Einheit_artikel = "";
            }
            if (row.Table.Columns.Contains("Handwerkleistung") && (!(row["Handwerkleistung"] is DBNull)))
            {
                // Same conversion rules as Rabattfaehig; only the fallback differs.
                Handwerkleistung = Convert.ToBoolean(row["Handwerkleistung"]);
            }
            else
            {
                // A missing value defaults to true, unlike the other flags, which default to
                // false.
                Handwerkleistung = true;
            }
            if (row.Table.Columns.Contains("Extrainfo1") && (!(row["Extrainfo1"] is DBNull)))
            {
                Extrainfo1 = (string)row["Extrainfo1"];
            }
            else
            {
                Extrainfo1 = "";
            }
            if (row.Table.Columns.Contains("Extrainfo2") && (!(row["Extrainfo2"] is DBNull)))
            {
                Extrainfo2 = (string)row["Extrainfo2"];
            }
            else
            {
                Extrainfo2 = "";
            }
            if (row.Table.Columns.Contains("Extrainfo3") && (!(row["Extrainfo3"] is DBNull)))
            {
                Extrainfo3 = (string)row["Extrainfo3"];
            }
            else
            {
                Extrainfo3 = "";
            }

            if (row.Table.Columns.Contains("Lagerbestand") && (!(row["Lagerbestand"] is DBNull)))
            {
                Lagerbestand = Convert.ToDouble(row["Lagerbestand"]);
            }
            else
            {
                Lagerbestand = 0;
            }
            // Stored through the Meldebestand setter, whose notification name is given there.
            if (row.Table.Columns.Contains("Meldebestand") && (!(row["Meldebestand"] is DBNull)))
            {
                Meldebestand = Convert.ToDouble(row["Meldebestand"]);
            }
            else
            {
                Meldebestand = 0;
            }
            if (row.Table.Columns.Contains("Mindestbestand") && (!(row["Mindestbestand"] is DBNull)))
            {
                Mindestbestand = Convert.ToDouble(row["Mindestbestand"]);
            }
            else
            {
                Mindestbestand = 0;
            }

            if (row.Table.Columns.Contains("Werkstoff") && (!(row["Werkstoff"] is DBNull)))
            {
                Werkstoff = (string)row["Werkstoff"];
            }
            else
            {
                Werkstoff = "";
            }

            if (row.Table.Columns.Contains("LieferantNameZusatz") && (!(row["LieferantNameZusatz"] is DBNull)))
            {
                LieferantNameZusatz = (string)row["LieferantNameZusatz"];
            }
            else
            {
                LieferantNameZusatz = "";
            }

            if (row.Table.Columns.Contains("LieferantArtnr") && (!(row["LieferantArtnr"] is DBNull)))
            {
                LieferantArtnr = (string)row["LieferantArtnr"];
            }
            else
            {
                LieferantArtnr = "";
            }

            // Int32 conversion; see the Buchungskonto property for the overflow case.
            if (row.Table.Columns.Contains("Buchungskonto") && (!(row["Buchungskonto"] is DBNull)))
            {
                Buchungskonto = Convert.ToInt32(row["Buchungskonto"]);
            }
            else
            {
                Buchungskonto = 0;
            }

            // Last column read. Lieferant and strImageInfo are not touched by this constructor, so
            // strImageInfo stays "".
            if (row.Table.Columns.Contains("Edelstahlzuschlag") && (!(row["Edelstahlzuschlag"] is DBNull)))
            {
                Edelstahlzuschlag = Convert.ToBoolean(row["Edelstahlzuschlag"]);
            }
            else
            {
                Edelstahlzuschlag = false;
            }
        }

        /// <summary>
        /// Konstruktor zum Übernehmen von Artikeln aus fremden Datenbanken (GENESIS oder CTO)
        /// </summary>
        /// <param name="row"></param>
        public Artikel(DataRow row, string modus)
        {
            // Id 0 marks the imported article as not yet stored in the database.
            Id = 0;

            #region für alle GENESIS-Quellen gleich!
            // Shared by every mode containing "GENESIS"; GENESIS_FLEX additionally runs the next
            // block, which returns early so the CTO block is never reached for it.
            if (modus.Contains("GENESIS"))
            {
                // The mode string must not be null, because Contains is called on it. TKurz is
                // trimmed before use, so " ab12 " gives ArtikelNr "ab12" and Matchcode "AB12".
                if (row.Table.Columns.Contains("TKurz") && (!(row["TKurz"] is DBNull)))
                {
                    ArtikelNr = row["TKurz"].ToString().Trim();
                    Matchcode = ArtikelNr.ToUpper();
                }
                else
                {
                    ArtikelNr = "";
                    Matchcode = "";
                }
                // TLang is trimmed into Bezeichnung; Langtext is not set by any GENESIS block and
                // stays null.
                if (row.Table.Columns.Contains("TLang") && (!(row["TLang"] is DBNull)))
                {
                    Bezeichnung = row["TLang"].ToString().Trim();
                }
                else
                {
                    Bezeichnung = "";
                }

                // Convert.ToDecimal on the raw value; text that cannot be parsed throws and stops
                // the import of this row.
                if (row.Table.Columns.Contains("TPreis") && (!(row["TPreis"] is DBNull)))
                {
                    Uvp_preis = Convert.ToDecimal(row["TPreis"]);
                }
                else
                {
                    Uvp_preis = 0;
                }

                if (row.Table.Columns.Contains("TSteuer") && (!(row["TSteuer"] is DBNull)))
                {
                    // A TSteuer value of exactly 1 yields a VAT rate of 7.7; any other number, or
                    // blanks, gives 0. A non-numeric, non-blank value makes Convert.ToInt32 throw.
                    if (!String.IsNullOrEmpty(row["TSteuer"].ToString().Trim()) && Convert.ToInt32(row["TSteuer"].ToString().Trim()) == 1)
                    {
                        Mwsatz = 7.7;
                    }
                    else
                    {
                        Mwsatz = 0;
                    }
                }
                else
                {
                    Mwsatz = 0;
                }
            }
            #endregion

            #region nur für GENESIS
            // Exact comparison with the enum name, while the block above only checks that the mode
            // contains "GENESIS".
            if (modus == ImportMode.GENESIS_FLEX.ToString())
            {
                // Reached only when the mode text equals the GENESIS_FLEX name exactly, after the
                // shared GENESIS block has already run.
                if (row.Table.Columns.Contains("TEKPreis") && (!(row["TEKPreis"] is DBNull)))
                {
                    Ek_preis = Convert.ToDecimal(row["TEKPreis"]);
                }
                else
                {
                    Ek_preis = 0;
                }
                // TBestand becomes Lagerbestand as a double; text that cannot be parsed throws.
                if (row.Table.Columns.Contains("TBestand") && (!(row["TBestand"] is DBNull)))
                {
                    Lagerbestand = Convert.ToDouble(row["TBestand"]);
                }
                else
                {
                    Lagerbestand = 0;
                }
                if (row.Table.Columns.Contains("TMinBest") && (!(row["TMinBest"] is DBNull)))
                {
                    Mindestbestand = Convert.ToDouble(row["TMinBest"]);
                }
                else
                {
                    Mindestbestand = 0;
                }
                // The picture name is trimmed and kept in strImageInfo; nothing in this class
                // loads the picture itself.
                if (row.Table.Columns.Contains("Bildname") && (!(row["Bildname"] is DBNull)))
                {
                    this.strImageInfo = row["Bildname"].ToString().Trim();
                }
                else
                {
                    this.strImageInfo = "";
                }
                if (row.Table.Columns.Contains("TLieferant") && (!(row["TLieferant"] is DBNull)))
                {
                    // Ean is built as "<TLieferant>-<TLArtikelNr>", for example "K12" and "4711"
                    // give "K12-4711". If TLieferant is missing but TLArtikelNr is present, the
                    // result starts with no prefix, e.g. "4711".
                    Ean = row["TLieferant"].ToString().Trim()+"-";
                }
                else
                {
                    Ean = "";
                }
                // A missing TLArtikelNr clears Ean entirely, discarding the supplier prefix built
                // just above.
                if (row.Table.Columns.Contains("TLArtikelNr") && (!(row["TLArtikelNr"] is DBNull)))
                {
                    Ean = Ean + row["TLArtikelNr"].ToString().Trim();
                }
                else
                {
                    Ean = "";
                }
                // Returns so that a GENESIS_FLEX row is never also processed as CTO.
                return;
            }
            #endregion

            #region nur für CTO
            // The comparison is case-sensitive. A mode matching neither "CTO" nor a GENESIS form
            // leaves every string null, the numbers at zero and Aufnahmedatum at
            // DateTime.MinValue. A GENESIS mode other than GENESIS_FLEX ends after the shared
            // block.
            if (modus == "CTO")
            {
                // Each CTO text column goes through importHelper.getGoodString before it is
                // stored.
                if (row.Table.Columns.Contains("NUMMER") && (!(row["NUMMER"] is DBNull)))
                {
                    ArtikelNr = importHelper.getGoodString(row["NUMMER"].ToString());
                }
                else
                {
                    ArtikelNr = "";
                }

                // Sets Bezeichnung first, because the ZUSATZ block below builds on it.
                if (row.Table.Columns.Contains("ARTIKEL") && (!(row["ARTIKEL"] is DBNull)))
                {
                    Bezeichnung = importHelper.getGoodString(row["ARTIKEL"].ToString());
                }
                else
                {
                    Bezeichnung = "";
                }

                if (row.Table.Columns.Contains("ZUSATZ") && (!(row["ZUSATZ"] is DBNull)))
                {
                    // Assigns the combined text to both Bezeichnung and Langtext, so Bezeichnung
                    // also gets ZUSATZ appended, e.g. "Schraube" and "M8" give "Schraube M8" in
                    // both.
                    Langtext = Bezeichnung = Bezeichnung + " " + importHelper.getGoodString(row["ZUSATZ"].ToString());
                }
                else
                {
                    // Without ZUSATZ, Bezeichnung keeps only the ARTIKEL text and Langtext starts
                    // empty.
                    Langtext = "";
                }

                // Appends ZUSATZ1 to the Langtext built above; a missing ZUSATZ1 keeps the
                // Langtext built from ZUSATZ.
                if (row.Table.Columns.Contains("ZUSATZ1") && (!(row["ZUSATZ1"] is DBNull)))
                {
                    // Example: Langtext "Schraube M8" plus ZUSATZ1 "verzinkt" gives "Schraube M8
                    // verzinkt", while Bezeichnung stays "Schraube M8".
                    Langtext = Langtext + " " + importHelper.getGoodString(row["ZUSATZ1"].ToString());
                }
                else
                {
                    Langtext = Langtext ?? "";
                }
                // Removes the leading space left when ZUSATZ was missing and only ZUSATZ1 was
                // appended.
                Langtext = Langtext.Trim();

                // EINHEIT goes to Einheit_artikel, not to any of the lower-cased unit properties.
                if (row.Table.Columns.Contains("EINHEIT") && (!(row["EINHEIT"] is DBNull)))
                {
                    Einheit_artikel = importHelper.getGoodString(row["EINHEIT"].ToString());
                }
                else
                {
                    Einheit_artikel = "";
                }
                // PREIS_STCK becomes the purchase price and NETTO the Uvp price.
                if (row.Table.Columns.Contains("PREIS_STCK") && (!(row["PREIS_STCK"] is DBNull)))
                {
                    Ek_preis = Convert.ToDecimal(row["PREIS_STCK"]);
                }
                else
                {
                    Ek_preis = 0;
                }
                if (row.Table.Columns.Contains("NETTO") && (!(row["NETTO"] is DBNull)))
                {
                    Uvp_preis = Convert.ToDecimal(row["NETTO"]);
                }
                else
                {
                    Uvp_preis = 0;
                }
                // MWST is taken as the rate itself, unlike the GENESIS rule that maps a code to
                // 7.7 or 0.
                if (row.Table.Columns.Contains("MWST") && (!(row["MWST"] is DBNull)))
                {
                    Mwsatz = Convert.ToDouble(row["MWST"]);
                }
                else
                {
                    Mwsatz = 0;
                }
                if (row.Table.Columns.Contains("BESTAND") && (!(row["BESTAND"] is DBNull)))
                {
                    Lagerbestand = Convert.ToDouble(row["BESTAND"]);
                }
                else
                {
                    Lagerbestand = 0;
                }
                if (row.Table.Columns.Contains("MINDBEST") && (!(row["MINDBEST"] is DBNull)))
                {
                    Mindestbestand = Convert.ToDouble(row["MINDBEST"]);
                }
                else
                {
                    Mindestbestand = 0;
                }

                // CTO has its own EAN column, which replaces any other value.
                if (row.Table.Columns.Contains("EAN") && (!(row["EAN"] is DBNull)))
                {
                    Ean = importHelper.getGoodString(row["EAN"].ToString());
                }
                else
                {
                    Ean = "";
                }
                // Only the rate is set; Rabattfaehig keeps false.
                if (row.Table.Columns.Contains("RABATT") && (!(row["RABATT"] is DBNull)))
                {
                    Rabatt = Convert.ToDouble(row["RABATT"]);
                }
                else
                {
                    Rabatt = 0;
                }

                // HERSTELLER is stored as a name only. LieferantId stays 0, so no supplier record
                // is linked.
                if (row.Table.Columns.Contains("HERSTELLER") && (!(row["HERSTELLER"] is DBNull)))
                {
                    this.LieferantName= importHelper.getGoodString(row["HERSTELLER"].ToString());
                }
                else
                {
                    this.LieferantName = "";
                }
                // Parsed with the current culture, and the time part is kept, unlike the row
                // constructor. Text that cannot be parsed throws FormatException.
                if (row.Table.Columns.Contains("AENDERUNG") && (!(row["AENDERUNG"] is DBNull)))
                {
                    this.Aufnahmedatum = DateTime.Parse(row["AENDERUNG"].ToString());
                }
                else
                {
                    this.Aufnahmedatum = DateTime.Now;
                }
                // Both LieferantName and LieferantNameZusatz are filled from HERSTELLER.
                if (row.Table.Columns.Contains("HERSTELLER") && (!(row["HERSTELLER"] is DBNull)))
                {
                    this.LieferantNameZusatz = importHelper.getGoodString(row["HERSTELLER"].ToString());
                }
                else
                {
                    this.LieferantNameZusatz = "";
                }
                // LIEF_A_NR is the last CTO column read; the other fields keep their defaults.
                if (row.Table.Columns.Contains("LIEF_A_NR") && (!(row["LIEF_A_NR"] is DBNull)))
                {
                    this.LieferantArtnr = importHelper.getGoodString(row["LIEF_A_NR"].ToString());
                }
                else
                {
                    this.LieferantArtnr = "";
                }

            }
            #endregion

        }

        /// <summary>
        /// Liefert alle Bilder lt. Beziehungstabelle
        /// </summary>
        /// <returns></returns>
        public MonitoringList<ArtikelToBild> getArtikelBilder()
        {
            // Stays null when no catalogue is set.
            MonitoringList<ArtikelToBild> list = null;
            
            
            // Pictures live in a per-catalogue table, so without a catalogue (KatalogId 0 or
            // below) null is returned rather than an empty list; callers must handle null.
            if (this.katalogId > 0)
            {
                // A new query description holding only the ArtikelToBild query defined below.
                queryInfo qi = new queryInfo();
                // The table name is "<katalogId><DatenbankTrenner><ArtikelToBild table name>",
                // e.g. catalogue 5 gives "5" + separator + that name. Artikel_ID goes in as a
                // parameter, not into the SQL text.
                qi.addQueryType(typeof(ArtikelToBild), new queryGenerator(typeof(ArtikelToBild),0,"","",1,"SELECT * FROM `" + katalogId.ToString() + programSettings.DatenbankTrenner + SchoDatabaseObjekt.construct<ArtikelToBild>(true).databaseName + "` WHERE  Artikel_ID=@Artikel_ID"));

                // Clears any parameters the generator may already hold so that only @Artikel_ID is
                // bound.
                qi.qinfo[typeof(ArtikelToBild)].Parameters.Clear();
                // A null Artikel_ID is passed as given.
                qi.qinfo[typeof(ArtikelToBild)].Parameters.Add(new databaseParameter("@Artikel_ID", this.Artikel_ID));
                
                // Runs the registered ArtikelToBild query through the shared loader and returns
                // its list.
                list = SchoDatabaseObjekt.db_load_list<ArtikelToBild>(qi, null, 1, 0, null);
                
            }
            // Either null or the loaded list; callers must tell these two apart.
            return list;
        }

        /// <summary>
        /// Uses no state of the article; the path comes entirely from the caller.
        /// </summary>
        public System.Drawing.Image getImage(String file)
        {
            System.Drawing.Image img= null;
            // A missing file, or any exception while loading, gives null instead of an error.
            if (System.IO.File.Exists(file))
            {
                try
                {
                    // File.Exists returns false for a null or empty path, so those cases also
                    // reach the null return without calling the loader.
                    img = imageHelper.imageFunctions.loadImage(file);
                }
                catch (Exception) { }
            }
             return img;
        }


        #region Interface implementation

        /// <summary>
        /// Returning null declares no related tables for SchoDatabaseObjekt to handle with the
        /// article.
        /// </summary>
        public override List<relationDescriptor> associatedTables
        {
            // No dependent tables are declared for the article.
            get { return null; }
        }

        /// <summary>
        /// Datenbankname - Für Abfragezwecke z. B. in der abstrakten Klasse SchoDatabaseObjekt
        /// </summary>
        /// <returns>der Name der Datenbank</returns>
        public override string databaseName
        {
            // Table name for the article. The picture link table name is built separately in
            // getArtikelBilder from ArtikelToBild.
            get { return "artikel"; }
        }

        /// <summary>
        /// Abstrakte Dispose-Methode. Soll zum Bereinigen der Objektreferenzen dienen.
        /// </summary>
        public override void disposing()
        {
        }
        
        /// <summary>
        /// Same value as Id, exposed for the base class.
        /// </summary>
        public override long getPrimaryKey
        {
            get { return Id; }
        }

        /// <summary>
        /// Null, because the article holds no parent foreign key field.
        /// </summary>
        public override string getRelationFieldName
        {
            get { return null; }
        }

        public override long getRelationId
        {
            // -1 together with a null relation field name means the article is not bound to a
            // parent record.
            get { return -1; }
        }

        /// <summary>
        /// Column name of the key; it matches the Id property and the only column the row
        /// constructor requires.
        /// </summary>
        public override string primaryKey
        {
            get { return "Id"; }
        }

        public override void setPrimaryKey(long id)
        {
            // Writes the field directly, so no Id change notification is raised.
            this.id = id;
        }


        /// <summary>
        /// Ignores the id, consistent with getRelationFieldName returning null and getRelationId
        /// returning -1.
        /// </summary>
        public override void setRelationField(long id)
        {

        }

        #endregion

    }
}
