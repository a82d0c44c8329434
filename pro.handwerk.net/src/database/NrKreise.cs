using System;
using System.Collections.Generic;
using System.Data;
using database;

namespace pro.handwerk.net.database
{
    /// <summary>
    /// A number range for one document type (or customer / project numbers) and year: from Von to Bis in steps
    /// of Erhoehung, Akt the last number drawn, with a prefix (VorZeichen, placeholders see NummernKreise) and a suffix.
    /// </summary>
    public class NrKreise : SchoDatabaseObjekt
    {
        #region fields
        private long _id;
        private string _kreisName;
        private int _belegJahr;
        private int _von;
        private int _bis;
        private long _akt;
        private int _erhoehung = 1;
        private string _vorZeichen;
        private string _anhang;
        #endregion

        #region constructor
        public NrKreise() { }

        /// <summary>
        /// "Id" must exist and be non-null; a missing or DBNull column keeps the default.
        /// </summary>
        public NrKreise(DataRow row)
        {
            this.Id = Convert.ToInt64(row["Id"]);
            if (row.Table.Columns.Contains("KreisName") && !(row["KreisName"] is DBNull)) this.KreisName = row["KreisName"].ToString(); else this.KreisName = "";
            if (row.Table.Columns.Contains("BelegJahr") && !(row["BelegJahr"] is DBNull)) this.BelegJahr = Convert.ToInt32(row["BelegJahr"]); else this.BelegJahr = 0;
            if (row.Table.Columns.Contains("Von") && !(row["Von"] is DBNull)) this.Von = Convert.ToInt32(row["Von"]); else this.Von = 0;
            if (row.Table.Columns.Contains("Bis") && !(row["Bis"] is DBNull)) this.Bis = Convert.ToInt32(row["Bis"]); else this.Bis = 0;
            if (row.Table.Columns.Contains("Akt") && !(row["Akt"] is DBNull)) this.Akt = Convert.ToInt64(row["Akt"]); else this.Akt = 0;
            if (row.Table.Columns.Contains("Erhoehung") && !(row["Erhoehung"] is DBNull)) this.Erhoehung = Convert.ToInt32(row["Erhoehung"]); else this.Erhoehung = 1;
            if (row.Table.Columns.Contains("VorZeichen") && !(row["VorZeichen"] is DBNull)) this.VorZeichen = row["VorZeichen"].ToString(); else this.VorZeichen = "";
            if (row.Table.Columns.Contains("Anhang") && !(row["Anhang"] is DBNull)) this.Anhang = row["Anhang"].ToString(); else this.Anhang = "";
        }
        #endregion

        #region properties
        [dbAttribute]
        public long Id
        {
            get { return _id; }
            set { if (value != _id) { _id = value; OnPropertyChanged("Id"); } }
        }
        [dbAttribute]
        public string KreisName
        {
            get { return _kreisName; }
            set { if (value != _kreisName) { _kreisName = value; OnPropertyChanged("KreisName"); } }
        }
        [dbAttribute]
        public int BelegJahr
        {
            get { return _belegJahr; }
            set { if (value != _belegJahr) { _belegJahr = value; OnPropertyChanged("BelegJahr"); } }
        }
        [dbAttribute]
        public int Von
        {
            get { return _von; }
            set { if (value != _von) { _von = value; OnPropertyChanged("Von"); } }
        }
        [dbAttribute]
        public int Bis
        {
            get { return _bis; }
            set { if (value != _bis) { _bis = value; OnPropertyChanged("Bis"); } }
        }
        [dbAttribute]
        public long Akt
        {
            get { return _akt; }
            set { if (value != _akt) { _akt = value; OnPropertyChanged("Akt"); } }
        }
        [dbAttribute]
        public int Erhoehung
        {
            get { return _erhoehung; }
            set { if (value != _erhoehung) { _erhoehung = value; OnPropertyChanged("Erhoehung"); } }
        }
        [dbAttribute]
        public string VorZeichen
        {
            get { return _vorZeichen; }
            set { if (value != _vorZeichen) { _vorZeichen = value; OnPropertyChanged("VorZeichen"); } }
        }
        [dbAttribute]
        public string Anhang
        {
            get { return _anhang; }
            set { if (value != _anhang) { _anhang = value; OnPropertyChanged("Anhang"); } }
        }
        #endregion

        /// <summary>
        /// The number the next document gets, counted as NummernKreise.getBelegNummer does: Von when
        /// nothing was drawn yet, else Akt plus Erhoehung (from 1 with a step above 1: the step itself).
        /// </summary>
        public long Naechste
        {
            get
            {
                if (Akt == 0) return Von;
                if (Akt == 1 && Erhoehung > 1) return (Akt - 1) + Erhoehung;
                return Akt + Erhoehung;
            }
        }

        /// <summary>
        /// The next document number of this range as NummernKreise.getBelegNummer builds it (prefix
        /// and suffix with their placeholders #MID, #D, #M, #Y, #BY), or "" when the range is used up
        /// or not set.
        /// </summary>
        public string naechsteNummer()
        {
            if (Naechste > Bis || Bis == 0 || Von == 0) return "";
            return platzhalter(VorZeichen) + Naechste + platzhalter(Anhang);
        }

        private string platzhalter(string text)
        {
            DateTime d = DateTime.Now;
            return (text ?? "").Replace("#MID", programSettings.Instance.MyIdAsInteger.ToString()).Replace("#D", d.ToString("dd"))
                .Replace("#M", d.ToString("MM")).Replace("#Y", d.ToString("yyyy")).Replace("#BY", BelegJahr.ToString());
        }

        #region SchoDatabaseObjekt
        public override List<relationDescriptor> associatedTables { get { return null; } }
        public override string databaseName { get { return "NummernKreise"; } }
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
