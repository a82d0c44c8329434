/*
 * Holds one stock item record stored in the database table "lager": article identity, supplier
 * link, texts, prices, units, flags and stock levels, each exposed as a property whose setter
 * stores the value and raises OnPropertyChanged only when it differs. A record is built either
 * empty or from a DataRow, where each column except Id is read with a DBNull fallback and routed
 * through the setters. Because of that, change notifications and the supplier lookup already fire
 * during construction. The supplier is kept twice, as the Lieferant object and as LieferantId:
 * setting the id reloads the object from the database, and setting the object copies its Id. The
 * overrides give the base persistence class the key and table name, and getArtikelBilder queries
 * the picture links that share this record's Artikel_ID.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using database;
using System.Data;
using debugHelper;
using imageHelper;
using pro.handwerk.net.database;

namespace pro.handwerk.net
{
    /// <summary>
    /// Kapselt einen bestimmten Posten in Lager
    /// </summary>
    public class Lager : SchoDatabaseObjekt
    {

        /// <summary>
        /// Primary key backing field; setPrimaryKey writes it directly, bypassing the Id setter and
        /// its notification.
        /// </summary>
        private long _id;
        /// <summary>
        /// Backs the Lagerbestand property.
        /// </summary>
        private double _bestand;
        private double _mindestbestand;
        /// <summary>
        /// Backs the Meldebestand property.
        /// </summary>
        private double _sollbestand;
        
        
        private string artikel_ID;

        private string artikelNr;

        private string matchcode;

        /// <summary>
        /// Kept in step with _lieferant: the Lieferant setter copies the object's Id here, and the
        /// LieferantId setter reloads _lieferant from it; a null supplier is stored as 0.
        /// </summary>
        private long lieferantId;

        private string bezeichnung;

        private string langtext;

        private string ean;

        private long sortierung;

        private double gewicht;

        private string einheit_gewicht;

        private double lieferantenbestand;

        /// <summary>
        /// Stays DateTime.MinValue in a record made by the parameterless constructor; the DataRow
        /// constructor uses the current time when the column is empty.
        /// </summary>
        private DateTime aufnahmedatum;

        private bool rabattfaehig;

        private double rabatt;

        /// <summary>
        /// Prices are decimal, so adding or multiplying them keeps exact decimal cents, unlike the
        /// double quantities, weights and rates.
        /// </summary>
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

        /// <summary>
        /// Cached supplier object; it may be null, in which case LieferantName returns a fallback
        /// text instead of a name.
        /// </summary>
        private Lieferant _lieferant;

        private bool edelstahlzuschlag;

        [dbAttribute(isFireBirdVarChar = true, length = 100, createIndex = true)]
        public string Artikel_ID
        {
            get
            {
                return artikel_ID;
            }
            set
            {
                // Only a real change is stored and announced; assigning an equal string (compared
                // by value, so a different instance with the same text counts as equal) is silent.
                // The same compare-then-notify pattern repeats in every setter below.
                if (value != artikel_ID)
                {
                    artikel_ID = value;
                    this.OnPropertyChanged("Artikel_ID");
                }
            }
        }

        [dbAttribute(isFireBirdVarChar = true, length = 80, createIndex = true)]
        public string ArtikelNr
        {
            get
            {
                return artikelNr;
            }
            set
            {
                if (value != artikelNr)
                {
                    artikelNr = value;
                    this.OnPropertyChanged("ArtikelNr");
                }
            }
        }

        [dbAttribute(isFireBirdVarChar = true, length = 40, createIndex = true)]
        public string Matchcode
        {
            get
            {
                return matchcode;
            }
            set
            {
                if (value != matchcode)
                {
                    matchcode = value;
                    this.OnPropertyChanged("Matchcode");
                }
            }
        }

        /// <summary>
        /// Only LieferantId carries a dbAttribute; this object property is tagged
        /// SkipPropertyAttribute and tied to the LieferantId and Lieferant names by the saveFirst
        /// attribute.
        /// </summary>
        [SkipPropertyAttribute]
        [global::database.saveFirst("LieferantId", "Lieferant", false, dontDeleteObjekt = true)]
        public Lieferant Lieferant
        {
            get { return _lieferant; }
            set {
                if (value != _lieferant)
                {
                    _lieferant = value;
                    // Writes the field rather than the LieferantId property, so no database load
                    // happens and no LieferantId or LieferantName notification is raised here; a
                    // null value maps to id 0.
                    lieferantId = _lieferant != null ? _lieferant.Id : 0;
                    this.OnPropertyChanged("Lieferant");
                }
             }
        }

        [dbAttribute(createIndex = true)]
        public long LieferantId
        {
            get
            {
                return lieferantId;
            }
            set
            {
                if (value != lieferantId)
                {
                    // The new id is stored before loading, so the LieferantId notification goes
                    // out while _lieferant still holds the previous supplier object.
                    lieferantId = value;
                    this.OnPropertyChanged("LieferantId");
                    // Every id change triggers a db_load of the supplier, including the assignment
                    // made in the DataRow constructor; assigning 0 after a non-zero id still calls
                    // db_load with 0.
                    _lieferant = db_load<Lieferant>(value);
                    // LieferantName is derived from _lieferant, so it is announced together with
                    // Lieferant once the reload has replaced the cached object.
                    OnPropertyChanged("LieferantName");
                    OnPropertyChanged("Lieferant");
                }
            }
        }

        [dbAttribute(isFireBirdVarChar = true,length=100,createIndex=true)]
        public string Bezeichnung
        {
            get
            {
                return bezeichnung;
            }
            set
            {
                if (value != bezeichnung)
                {
                    bezeichnung = value;
                    this.OnPropertyChanged("Bezeichnung");
                }
            }
        }

        [dbAttribute]
        public string Langtext
        {
            get
            {
                return langtext;
            }
            set
            {
                if (value != langtext)
                {
                    langtext = value;
                    this.OnPropertyChanged("Langtext");
                }
            }
        }

        [dbAttribute(isFireBirdVarChar = true, length = 80)]
        public string Ean
        {
            get
            {
                return ean;
            }
            set
            {
                if (value != ean)
                {
                    ean = value;
                    this.OnPropertyChanged("Ean");
                }
            }
        }

        [dbAttribute]
        public long Sortierung
        {
            get
            {
                return sortierung;
            }
            set
            {
                if (value != sortierung)
                {
                    sortierung = value;
                    this.OnPropertyChanged("Sortierung");
                }
            }
        }

        [dbAttribute]
        public double Gewicht
        {
            get
            {
                return gewicht;
            }
            set
            {
                // For doubles the != test is true for NaN against anything, so assigning NaN
                // stores it and raises a notification every time.
                if (value != gewicht)
                {
                    gewicht = value;
                    this.OnPropertyChanged("Gewicht");
                }
            }
        }

        [dbAttribute(isFireBirdVarChar = true, length = 30)]
        public string Einheit_gewicht
        {
            get
            {
                return einheit_gewicht;
            }
            set
            {
                if (value != einheit_gewicht)
                {
                    einheit_gewicht = value;
                    this.OnPropertyChanged("Einheit_gewicht");
                }
            }
        }

        [dbAttribute]
        public double Lieferantenbestand
        {
            get
            {
                return lieferantenbestand;
            }
            set
            {
                if (value != lieferantenbestand)
                {
                    lieferantenbestand = value;
                    this.OnPropertyChanged("Lieferantenbestand");
                }
            }
        }

        [dbAttribute]
        public DateTime Aufnahmedatum
        {
            get
            {
                return aufnahmedatum;
            }
            set
            {
                if (value != aufnahmedatum)
                {
                    aufnahmedatum = value;
                    this.OnPropertyChanged("Aufnahmedatum");
                }
            }
        }

        [dbAttribute]
        public bool Rabattfaehig
        {
            get
            {
                return rabattfaehig;
            }
            set
            {
                if (value != rabattfaehig)
                {
                    rabattfaehig = value;
                    this.OnPropertyChanged("Rabattfaehig");
                }
            }
        }

        [dbAttribute]
        public double Rabatt
        {
            get
            {
                return rabatt;
            }
            set
            {
                if (value != rabatt)
                {
                    rabatt = value;
                    this.OnPropertyChanged("Rabatt");
                }
            }
        }

        [dbAttribute]
        public decimal Uvp_preis
        {
            get
            {
                return uvp_preis;
            }
            set
            {
                if (value != uvp_preis)
                {
                    uvp_preis = value;
                    this.OnPropertyChanged("Uvp_preis");
                }
            }
        }

        [dbAttribute]
        public decimal Ek_preis
        {
            get
            {
                return ek_preis;
            }
            set
            {
                if (value != ek_preis)
                {
                    ek_preis = value;
                    this.OnPropertyChanged("Ek_preis");
                }
            }
        }

        [dbAttribute(isFireBirdVarChar = true, length = 30)]
        public string Einheit_preis
        {
            get
            {
                return einheit_preis;
            }
            set
            {
                if (value != einheit_preis)
                {
                    einheit_preis = value;
                    this.OnPropertyChanged("Einheit_preis");
                }
            }
        }

        [dbAttribute]
        public double Mwsatz
        {
            get
            {
                return mwsatz;
            }
            set
            {
                if (value != mwsatz)
                {
                    mwsatz = value;
                    this.OnPropertyChanged("Mwsatz");
                }
            }
        }

        [dbAttribute(isFireBirdVarChar = true, length = 30)]
        public string Einheit_vpe
        {
            get
            {
                return einheit_vpe;
            }
            set
            {
                if (value != einheit_vpe)
                {
                    einheit_vpe = value;
                    this.OnPropertyChanged("Einheit_vpe");
                }
            }
        }

        [dbAttribute(isFireBirdVarChar = true, length = 30)]
        public string Einheit_artikel
        {
            get
            {
                return einheit_artikel;
            }
            set
            {
                if (value != einheit_artikel)
                {
                    einheit_artikel = value;
                    this.OnPropertyChanged("Einheit_artikel");
                }
            }
        }

        [dbAttribute]
        public bool Handwerkleistung
        {
            get
            {
                return handwerkleistung;
            }
            set
            {
                if (value != handwerkleistung)
                {
                    handwerkleistung = value;
                    this.OnPropertyChanged("Handwerkleistung");
                }
            }
        }

        [dbAttribute]
        public string Extrainfo1
        {
            get
            {
                return extrainfo1;
            }
            set
            {
                if (value != extrainfo1)
                {
                    extrainfo1 = value;
                    this.OnPropertyChanged("Extrainfo1");
                }
            }
        }

        [dbAttribute]
        public string Extrainfo2
        {
            get
            {
                return extrainfo2;
            }
            set
            {
                if (value != extrainfo2)
                {
                    extrainfo2 = value;
                    this.OnPropertyChanged("Extrainfo2");
                }
            }
        }

        [dbAttribute]
        public string Extrainfo3
        {
            get
            {
                return extrainfo3;
            }
            set
            {
                if (value != extrainfo3)
                {
                    extrainfo3 = value;
                    this.OnPropertyChanged("Extrainfo3");
                }
            }
        }

        [SkipPropertyAttribute]
        public String LieferantName
        {
            // Reads through the Lieferant property, which returns the cached object without a
            // database access; with no supplier it returns what Language.getString gives for the
            // ARTIKEL_KEINLIEFERANT key.
            get { 
                if(Lieferant != null) 
                    return Lieferant.Name; 
                else 
                    return Language.getString("ARTIKEL_KEINLIEFERANT");
        } }

        [dbAttribute]
        public bool Edelstahlzuschlag
        {
            get
            {
                return edelstahlzuschlag;
            }
            set
            {
                if (value != edelstahlzuschlag)
                {
                    edelstahlzuschlag = value;
                    this.OnPropertyChanged("Edelstahlzuschlag");
                }
            }
        }

        /// <summary>
        /// Creates an empty record in which every string property stays null until set, unlike the
        /// DataRow constructor, which uses "" for missing text.
        /// </summary>
        public Lager()
        {
        }

           

        public Lager(Artikel artikel)
        {

        }

        /// <summary>
        /// Each named column must exist in the row's table, because the DataRow indexer throws for
        /// an unknown column name; only the stored value may be DBNull.
        /// </summary>
        public Lager(DataRow row)
        {
            // Id has no DBNull guard, so the row must carry a key: Convert.ToInt64 on DBNull.Value
            // throws InvalidCastException.
            Id = Convert.ToInt64( row["Id"]);
            // Text columns are assigned through the properties; since the fields start as null,
            // even the "" fallback differs and raises a PropertyChanged for each of them.
            if(!(row["Artikel_ID"] is DBNull))
                this.Artikel_ID = (string)row["Artikel_ID"];
            else
                this.Artikel_ID = "";

            if(!(row["ArtikelNr"] is DBNull))
                this.ArtikelNr = (string)row["ArtikelNr"];
            else
                this.ArtikelNr = "";

            if(!(row["Matchcode"] is DBNull))
                this.Matchcode = (string)row["Matchcode"];
            else
                this.Matchcode = "";
            
            // Going through the LieferantId setter loads the supplier for any non-zero id, so each
            // row built costs one extra lookup; on DBNull, 0 is assigned to a field that already
            // holds 0, so no load happens.
            if(!(row["LieferantId"] is DBNull))
                this.LieferantId = Convert.ToInt64(row["LieferantId"]);
            else
                this.LieferantId = 0;
            
            if(!(row["Bezeichnung"] is DBNull))
                this.Bezeichnung = (string)row["Bezeichnung"];
            else
                this.Bezeichnung = "";
            
            if(!(row["Langtext"] is DBNull))
                this.Langtext = (string)row["Langtext"];
            else
                this.Langtext = "";
            
            if(!(row["Ean"] is DBNull))
                this.Ean = (string)row["Ean"];
            else
                this.Ean = "";
            
            // Numeric columns go through Convert, so the provider may hand back any numeric type
            // such as int, long or decimal, whereas text columns use a direct string cast that
            // throws InvalidCastException for any other type.
            if(!(row["Sortierung"] is DBNull))
                this.Sortierung = Convert.ToInt64(row["Sortierung"]);
            else
                this.Sortierung = 0;
            
            if(!(row["Gewicht"] is DBNull))
                this.Gewicht = Convert.ToDouble(row["Gewicht"]);
            else
                this.Gewicht = 0;
            
            if(!(row["Einheit_gewicht"] is DBNull))
                this.Einheit_gewicht = (string)row["Einheit_gewicht"];
            else
                this.Einheit_gewicht = "";
            
            if(!(row["Lieferantenbestand"] is DBNull))
                this.Lieferantenbestand = Convert.ToDouble(row["Lieferantenbestand"]);
            else
                this.Lieferantenbestand = 0;
            
            // The value is turned into text and parsed back, so it depends on DateTime.Parse
            // reading the current culture's format; an empty column becomes the current time
            // rather than DateTime.MinValue.
            if(!(row["Aufnahmedatum"] is DBNull))
                this.Aufnahmedatum = DateTime.Parse(row["Aufnahmedatum"].ToString());
            else
                this.Aufnahmedatum = DateTime.Now;
            
            // Missing flags default to true here, as for Handwerkleistung and Edelstahlzuschlag
            // below, while missing numbers default to 0 and missing text to "".
            if(!(row["Rabattfaehig"] is DBNull))
                this.Rabattfaehig = Convert.ToBoolean(row["Rabattfaehig"]);
            else
                this.Rabattfaehig = true;
            
            if(!(row["Rabatt"] is DBNull))
                this.Rabatt = Convert.ToDouble(row["Rabatt"]);
            else
                this.Rabatt = 0;
            
            if(!(row["Uvp_preis"] is DBNull))
                this.Uvp_preis = Convert.ToDecimal(row["Uvp_preis"]);
            else
                this.Uvp_preis = 0;
            
            if(!(row["Ek_preis"] is DBNull))
                this.Ek_preis = Convert.ToDecimal(row["Ek_preis"]);
            else
                this.Ek_preis = 0;
            
            if(!(row["Einheit_preis"] is DBNull))
                this.Einheit_preis = (string)row["Einheit_preis"];
            else
                this.Einheit_preis = "";
            
            if(!(row["Mwsatz"] is DBNull))
                this.Mwsatz = Convert.ToDouble(row["Mwsatz"]);
            else
                this.Mwsatz = 0;
            
            if(!(row["Einheit_vpe"] is DBNull))
                this.Einheit_vpe = (string)row["Einheit_vpe"];
            else
                this.Einheit_vpe = "";
            
            if(!(row["Einheit_artikel"] is DBNull))
                this.Einheit_artikel = (string)row["Einheit_artikel"];
            else
                this.Einheit_artikel = "";
            
            if(!(row["Handwerkleistung"] is DBNull))
                this.Handwerkleistung = Convert.ToBoolean(row["Handwerkleistung"]);
            else
                this.Handwerkleistung = true;
            
            if(!(row["Extrainfo1"] is DBNull))
                this.Extrainfo1 = (string)row["Extrainfo1"];
            else
                this.Extrainfo1 = "";
            
            if(!(row["Extrainfo2"] is DBNull))
                this.Extrainfo2 = (string)row["Extrainfo2"];
            else
                this.Extrainfo2 = "";
            
            if(!(row["Extrainfo3"] is DBNull))
                this.Extrainfo3 = (string)row["Extrainfo3"];
            else
                this.Extrainfo3 = "";


            // The three stock columns are read by the property names Lagerbestand, Mindestbestand
            // and Meldebestand, not by the names of their backing fields.
            if (!(row["Lagerbestand"] is DBNull))
                this.Lagerbestand = Convert.ToDouble(row["Lagerbestand"]);
            else
                this.Lagerbestand = 0;


            if (!(row["Mindestbestand"] is DBNull))
                this.Mindestbestand = Convert.ToDouble(row["Mindestbestand"]);
            else
                this.Mindestbestand = 0;

            if (!(row["Meldebestand"] is DBNull))
                this.Meldebestand = Convert.ToDouble(row["Meldebestand"]);
            else
                this.Meldebestand = 0;

            if (!(row["Edelstahlzuschlag"] is DBNull))
                this.Edelstahlzuschlag = Convert.ToBoolean(row["Edelstahlzuschlag"]);
            else
                this.Edelstahlzuschlag = true;
            
            
        }




        /// <summary>
        /// Returns null, so this type hands the base class no relation descriptors.
        /// </summary>
        public override System.Collections.Generic.List<global::database.relationDescriptor> associatedTables
        {
            get { return null; }
        }
        

        /// <summary>
        /// Table name of this type; getArtikelBilder shows the same property of ArtikelToBild being
        /// placed into a FROM clause.
        /// </summary>
        public override string databaseName
        {
            get { return "lager"; }
        }

        public override void disposing()
        {
            
        }

        [dbAttribute]
        public long Id
        {
            get { return _id; }
            set {
                 if (value != _id) {
                    _id = value;
                    this.OnPropertyChanged("Id");
                }
            }
        }

               
        [dbAttribute]
        public double Lagerbestand
        {
            get 
            {
                return _bestand;
            }
            set {
                     if (value != _bestand) 
                     {
                        _bestand = value;
                        this.OnPropertyChanged("Bestand");
                     }
                }
        }


        [dbAttribute]
        public double Mindestbestand
        {
            get
            {
                return _mindestbestand;
            }
            set
            {
                if (value != _mindestbestand)
                {
                    _mindestbestand = value;
                    this.OnPropertyChanged("Mindestbestand");
                }
            }
        }

        [dbAttribute]
        public double Meldebestand
        {
            get
            {
                return _sollbestand;
            }
            set
            {
                if (value != _sollbestand)
                {
                    _sollbestand = value;
                    this.OnPropertyChanged("Sollbestand");
                }
            }
        }

        /// <summary>
        /// The key value is read from Id, and primaryKey names the matching column "Id", so both
        /// must be changed together.
        /// </summary>
        public override long getPrimaryKey
        {
            get { return Id; }
        }

        public override string getRelationFieldName
        {
            get { return null; }
        }

        /// <summary>
        /// Together with the null field name above and the empty setRelationField, this returns -1
        /// as the relation id, so this type declares no parent relation.
        /// </summary>
        public override long getRelationId
        {
            get { return -1; }
        }

        public override string primaryKey
        {
            get { return "Id"; }
        }

        /// <summary>
        /// Writes the field directly, so setting the key this way raises no "Id" notification,
        /// unlike assigning the Id property.
        /// </summary>
        public override void setPrimaryKey(long id)
        {
            _id = id;
        }

        public override void setRelationField(long id)
        {
            
        }

        /// <summary>
        /// Lädt alle zu einem Artikel zugeordnete Bilder
        /// </summary>
        /// <returns>Liste mit Artikel_ID und BildID in der Reihenfolge der Bilder</returns>
        public MonitoringList<ArtikelToBild> getArtikelBilder()
        {
            queryInfo query = new queryInfo();
            // The table name comes from a throwaway ArtikelToBild made by
            // construct<ArtikelToBild>(true), so the SQL follows that class's databaseName; the
            // Artikel_ID value itself is bound as a parameter rather than concatenated into the
            // statement.
            query.addQueryType(typeof(ArtikelToBild), new queryGenerator(typeof(ArtikelToBild), 0,"","",1,
                "SELECT * FROM " + SchoDatabaseObjekt.construct<ArtikelToBild>(true).databaseName + " WHERE  Artikel_ID=@Artikel_ID")
            );
            // Clearing first ensures @Artikel_ID is the only parameter bound to this statement,
            // whatever the generator set up before.
            query.qinfo[typeof(ArtikelToBild)].Parameters.Clear();           
            // Uses the current Artikel_ID; a record loaded from a row with an empty column carries
            // "" here and matches rows whose Artikel_ID is "".
            query.qinfo[typeof(ArtikelToBild)].Parameters.Add(new databaseParameter("@Artikel_ID", this.Artikel_ID));
            // The matched rows come back as ArtikelToBild objects in whatever order the database
            // returns them, since the statement has no ORDER BY.
            return db_load_list<ArtikelToBild>(query);
        }

        /// <summary>
        /// Loads an image file and returns null both when the path doesn't exist and when
        /// imageFunctions.loadImage throws, so callers must check for null and cannot tell the two
        /// cases apart.
        /// </summary>
        private Image getImage(string file)
        {
            Image img = null;
            // The existence check avoids an exception for a missing path; the empty catch then
            // swallows any exception the loader raises for a file that exists but can't be read.
            if (File.Exists(file))
            {
                try
                {
                    img = imageFunctions.loadImage(file);
                }
                catch (Exception)
                {
                }
            }
            return img;
        }
        
        
    }
}
