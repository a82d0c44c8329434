using System;
using System.Collections.Generic;
using System.Data;
using database;
using System.ComponentModel;
using System.Linq;

namespace pro.handwerk.net.database
{
    /// <summary>
    /// A customer: number, name and match code, payment data, and its persons through the labelled links
    /// (AdressBezeichnungen) and its bank accounts, both saved with it.
    /// </summary>
    public class Kunden : SchoDatabaseObjekt
    {
        #region fields
        private long _id;
        private string _kundennummer;
        private string _freieKundennummer;
        private string _name;
        private string _matchcode;
        private string _zahlart;
        private string _debitorenNr;
        private decimal _faktor = 1;
        private MonitoringList<personBezeichnungKunde> _adressBezeichnungen = new MonitoringList<personBezeichnungKunde>();
        private MonitoringList<Bankverbindung> _bankverbindungen = new MonitoringList<Bankverbindung>();
        #endregion

        #region constructor
        public Kunden() { }

        /// <summary>
        /// "Id" must exist and be non-null; a missing or DBNull column keeps the default.
        /// </summary>
        public Kunden(DataRow row)
        {
            this.Id = Convert.ToInt64(row["Id"]);
            if (row.Table.Columns.Contains("Kundennummer") && !(row["Kundennummer"] is DBNull)) this.Kundennummer = row["Kundennummer"].ToString(); else this.Kundennummer = "";
            if (row.Table.Columns.Contains("FreieKundennummer") && !(row["FreieKundennummer"] is DBNull)) this.FreieKundennummer = row["FreieKundennummer"].ToString(); else this.FreieKundennummer = "";
            if (row.Table.Columns.Contains("Name") && !(row["Name"] is DBNull)) this.Name = row["Name"].ToString(); else this.Name = "";
            if (row.Table.Columns.Contains("Matchcode") && !(row["Matchcode"] is DBNull)) this.Matchcode = row["Matchcode"].ToString(); else this.Matchcode = "";
            if (row.Table.Columns.Contains("Zahlart") && !(row["Zahlart"] is DBNull)) this.Zahlart = row["Zahlart"].ToString(); else this.Zahlart = "";
            if (row.Table.Columns.Contains("DebitorenNr") && !(row["DebitorenNr"] is DBNull)) this.DebitorenNr = row["DebitorenNr"].ToString(); else this.DebitorenNr = "";
            if (row.Table.Columns.Contains("Faktor") && !(row["Faktor"] is DBNull)) this.Faktor = Convert.ToDecimal(row["Faktor"]); else this.Faktor = 1;
        }
        #endregion

        #region properties
        [dbAttribute]
        public long Id
        {
            get { return _id; }
            set { if (value != _id) { _id = value; OnPropertyChanged("Id"); } }
        }
        [dbAttribute(isFireBirdVarChar = true, length = 50, createIndex = true)]
        public string Kundennummer
        {
            get { return _kundennummer; }
            set { if (value != _kundennummer) { _kundennummer = value; OnPropertyChanged("Kundennummer"); } }
        }
        [dbAttribute]
        public string FreieKundennummer
        {
            get { return _freieKundennummer; }
            set { if (value != _freieKundennummer) { _freieKundennummer = value; OnPropertyChanged("FreieKundennummer"); } }
        }
        [dbAttribute(isFireBirdVarChar = true, length = 100, createIndex = true)]
        public string Name
        {
            get { return _name; }
            set { if (value != _name) { _name = value; OnPropertyChanged("Name"); } }
        }
        [dbAttribute(isFireBirdVarChar = true, length = 40, createIndex = true)]
        public string Matchcode
        {
            get { return _matchcode; }
            set { if (value != _matchcode) { _matchcode = value; OnPropertyChanged("Matchcode"); } }
        }
        [dbAttribute]
        public string Zahlart
        {
            get { return _zahlart; }
            set { if (value != _zahlart) { _zahlart = value; OnPropertyChanged("Zahlart"); } }
        }
        [dbAttribute]
        public string DebitorenNr
        {
            get { return _debitorenNr; }
            set { if (value != _debitorenNr) { _debitorenNr = value; OnPropertyChanged("DebitorenNr"); } }
        }
        [dbAttribute]
        public decimal Faktor
        {
            get { return _faktor; }
            set { if (value != _faktor) { _faktor = value; OnPropertyChanged("Faktor"); } }
        }
        [SkipProperty]
        [saveAlso]
        [relationObjekt(typeof(Kunden))]
        public MonitoringList<personBezeichnungKunde> AdressBezeichnungen
        {
            get { return _adressBezeichnungen; }
            set { _adressBezeichnungen = value; }
        }
        [SkipProperty]
        [saveAlso]
        [relationObjekt(typeof(Kunden))]
        public MonitoringList<Bankverbindung> Bankverbindungen
        {
            get { return _bankverbindungen; }
            set { _bankverbindungen = value; }
        }
        #endregion

        /// <summary>
        /// Loads a customer with its lists; qi may carry table names and filters for them.
        /// </summary>
        public static Kunden load(long id, int depth, object qi)
        {
            return db_load<Kunden>(id, depth, qi as queryInfo);
        }

        /// <summary>
        /// The linked persons in list order; links without a loaded person are left out. A new
        /// list on each read.
        /// </summary>
        public BindingList<Person> personenListe
        {
            get
            {
                BindingList<Person> liste = new BindingList<Person>();
                foreach (personBezeichnungKunde bezeichnung in AdressBezeichnungen.getListe())
                {
                    if (bezeichnung.PersonObjekt != null) liste.Add(bezeichnung.PersonObjekt);
                }
                return liste;
            }
        }

        /// <summary>
        /// The person of the earliest saved link (lowest Id), or null without persons.
        /// </summary>
        public Person hauptAnsprechpartner
        {
            get
            {
                personBezeichnungKunde erste = AdressBezeichnungen.getListe().Where(b => b.PersonObjekt != null).OrderBy(b => b.Id).FirstOrDefault();
                return erste == null ? null : erste.PersonObjekt;
            }
        }

        public string personenName
        {
            get { return string.Join(" | ", AdressBezeichnungen.getListe().Select(b => b.PersonName).ToArray()); }
        }

        public string personStrasse
        {
            get { return hauptAnsprechpartner == null ? "" : hauptAnsprechpartner.Strasse; }
        }

        /// <summary>
        /// The account marked for direct debits, or null.
        /// </summary>
        public Bankverbindung lastschriftKonto
        {
            get { return Bankverbindungen.getListe().FirstOrDefault(b => b.UseForLastschrift); }
        }

        #region SchoDatabaseObjekt
        public override List<relationDescriptor> associatedTables { get { return null; } }
        public override string databaseName { get { return "kunden"; } }
        public override string primaryKey { get { return "Id"; } }
        public override long getPrimaryKey { get { return _id; } }
        public override string getRelationFieldName { get { return null; } }
        public override long getRelationId { get { return -1; } }
        /// <summary>
        /// Writes the field directly, so no change notification is raised.
        /// </summary>
        public override void setPrimaryKey(long id) { _id = id; }
        public override void setRelationField(long id) { }
        public override void disposing() { }
        #endregion
    }
}
