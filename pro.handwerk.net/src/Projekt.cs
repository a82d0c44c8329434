using System;
using System.Collections.Generic;
using System.Data;
using database;
using pro.handwerk.net.database;

namespace pro.handwerk.net
{
    /// <summary>
    /// A project: name and number, date, status, discount and surcharge, and the supplier it belongs to. AbsProjekt
    /// adds the customer, the address and the child lists.
    /// </summary>
    public class Projekt : SchoDatabaseObjekt
    {
        #region fields
        private long _id;
        private string _projektName;
        private string _projektNummer;
        private string _datum;
        private string _sortDatum;
        private string _status;
        private decimal _rabatt;
        private double _zuschlag;
        private long _lieferantId;
        #endregion

        #region constructor
        public Projekt() { }

        /// <summary>
        /// "Id" must exist and be non-null; a missing or DBNull column keeps the default.
        /// </summary>
        public Projekt(DataRow row)
        {
            this.Id = Convert.ToInt64(row["Id"]);
            if (row.Table.Columns.Contains("ProjektName") && !(row["ProjektName"] is DBNull)) this.ProjektName = row["ProjektName"].ToString(); else this.ProjektName = "";
            if (row.Table.Columns.Contains("ProjektNummer") && !(row["ProjektNummer"] is DBNull)) this.ProjektNummer = row["ProjektNummer"].ToString(); else this.ProjektNummer = "";
            if (row.Table.Columns.Contains("Datum") && !(row["Datum"] is DBNull)) this.Datum = row["Datum"].ToString(); else this.Datum = "";
            if (row.Table.Columns.Contains("SortDatum") && !(row["SortDatum"] is DBNull)) this.SortDatum = row["SortDatum"].ToString(); else this.SortDatum = "";
            if (row.Table.Columns.Contains("Status") && !(row["Status"] is DBNull)) this.Status = row["Status"].ToString(); else this.Status = "";
            if (row.Table.Columns.Contains("Rabatt") && !(row["Rabatt"] is DBNull)) this.Rabatt = Convert.ToDecimal(row["Rabatt"]); else this.Rabatt = 0;
            if (row.Table.Columns.Contains("Zuschlag") && !(row["Zuschlag"] is DBNull)) this.Zuschlag = Convert.ToDouble(row["Zuschlag"]); else this.Zuschlag = 0;
            if (row.Table.Columns.Contains("lieferantId") && !(row["lieferantId"] is DBNull)) this.lieferantId = Convert.ToInt64(row["lieferantId"]); else this.lieferantId = 0;
        }
        #endregion

        #region properties
        [dbAttribute]
        public long Id
        {
            get { return _id; }
            set { if (value != _id) { _id = value; OnPropertyChanged("Id"); } }
        }
        [dbAttribute(isFireBirdVarChar = true, length = 200, createIndex = true)]
        public string ProjektName
        {
            get { return _projektName; }
            set { if (value != _projektName) { _projektName = value; OnPropertyChanged("ProjektName"); } }
        }
        [dbAttribute(isFireBirdVarChar = true, length = 50, createIndex = true)]
        public string ProjektNummer
        {
            get { return _projektNummer; }
            set { if (value != _projektNummer) { _projektNummer = value; OnPropertyChanged("ProjektNummer"); } }
        }
        [dbAttribute]
        public string Datum
        {
            get { return _datum; }
            set { if (value != _datum) { _datum = value; OnPropertyChanged("Datum"); } }
        }
        [dbAttribute]
        public string SortDatum
        {
            get { return _sortDatum; }
            set { if (value != _sortDatum) { _sortDatum = value; OnPropertyChanged("SortDatum"); } }
        }
        [dbAttribute]
        public string Status
        {
            get { return _status; }
            set { if (value != _status) { _status = value; OnPropertyChanged("Status"); } }
        }
        [dbAttribute]
        public decimal Rabatt
        {
            get { return _rabatt; }
            set { if (value != _rabatt) { _rabatt = value; OnPropertyChanged("Rabatt"); } }
        }
        [dbAttribute]
        public double Zuschlag
        {
            get { return _zuschlag; }
            set { if (value != _zuschlag) { _zuschlag = value; OnPropertyChanged("Zuschlag"); } }
        }
        [dbAttribute(createIndex = true)]
        public long lieferantId
        {
            get { return _lieferantId; }
            set { if (value != _lieferantId) { _lieferantId = value; OnPropertyChanged("lieferantId"); } }
        }
        #endregion

        /// <summary>
        /// Datum as a date; setting it also writes SortDatum (yyyy-MM-dd) so that lists sort by date.
        /// </summary>
        public DateTime DatumObject
        {
            get
            {
                DateTime d;
                return DateTime.TryParse(Datum, out d) ? d : DateTime.Now;
            }
            set
            {
                // The date picker writes its date back when validated: the same date is no change.
                string alt = Datum;
                Datum = value.ToShortDateString();
                SortDatum = value.ToString("yyyy-MM-dd");
                if (Datum != alt) OnPropertyChanged("DatumObject");
            }
        }

        /// <summary>
        /// Status as the enum; an unknown text counts as Neu.
        /// </summary>
        public projektStatus status
        {
            get
            {
                projektStatus s;
                return Enum.TryParse(Status, out s) ? s : projektStatus.Neu;
            }
            set
            {
                Status = value.ToString();
                OnPropertyChanged("status");
            }
        }

        /// <summary>
        /// Status as display text (PROJEKTSTATUS_ keys); setting it picks the status with that text.
        /// </summary>
        public string StatusText
        {
            get { return Language.getString("PROJEKTSTATUS_" + status.ToString().ToUpper()); }
            set
            {
                foreach (projektStatus s in Enum.GetValues(typeof(projektStatus)))
                {
                    if (Language.getString("PROJEKTSTATUS_" + s.ToString().ToUpper()) == value && s != status)
                    {
                        status = s;
                        OnPropertyChanged("StatusText");
                    }
                }
            }
        }

        /// <summary>
        /// Traffic light for lists: green when closed or finished, red when cancelled or complained about.
        /// </summary>
        public System.Drawing.Image StatusImage
        {
            get
            {
                switch (status)
                {
                    case projektStatus.Geschlossen:
                    case projektStatus.Installation_abgeschlossen:
                        return Grafik.indicator_green;
                    case projektStatus.Abgebrochen:
                    case projektStatus.Reklamation:
                        return Grafik.indicator_red;
                    default:
                        return Grafik.indicator_neutral;
                }
            }
        }

        /// <summary>
        /// Datum as a short date for lists.
        /// </summary>
        public string DatumShort
        {
            get { return DatumObject.ToShortDateString(); }
        }

        #region SchoDatabaseObjekt
        public override List<relationDescriptor> associatedTables { get { return null; } }
        public override string databaseName { get { return "projekte"; } }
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
