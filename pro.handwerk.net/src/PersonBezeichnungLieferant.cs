using System;
using System.Collections.Generic;
using System.Data;
using database;
using pro.handwerk.net.database;

namespace pro.handwerk.net
{
    /// <summary>
    /// Links a person to a supplier under a label (office, central, ...). The person is saved first so that
    /// PersonId gets its key; removing the link keeps the person.
    /// </summary>
    public class PersonBezeichnungLieferant : SchoDatabaseObjekt
    {
        #region fields
        private long _id;
        private long _personId;
        private long _lieferantId;
        private string _bezeichnung;
        #endregion

        #region constructor
        public PersonBezeichnungLieferant() { }

        /// <summary>
        /// "Id" must exist and be non-null; a missing or DBNull column keeps the default.
        /// </summary>
        public PersonBezeichnungLieferant(DataRow row)
        {
            this.Id = Convert.ToInt64(row["Id"]);
            if (row.Table.Columns.Contains("PersonId") && !(row["PersonId"] is DBNull)) this.PersonId = Convert.ToInt64(row["PersonId"]); else this.PersonId = 0;
            if (row.Table.Columns.Contains("LieferantId") && !(row["LieferantId"] is DBNull)) this.LieferantId = Convert.ToInt64(row["LieferantId"]); else this.LieferantId = 0;
            if (row.Table.Columns.Contains("Bezeichnung") && !(row["Bezeichnung"] is DBNull)) this.Bezeichnung = row["Bezeichnung"].ToString(); else this.Bezeichnung = "";
        }
        #endregion

        #region properties
        [dbAttribute]
        public long Id
        {
            get { return _id; }
            set { if (value != _id) { _id = value; OnPropertyChanged("Id"); } }
        }
        [dbAttribute(createIndex = true)]
        public long PersonId
        {
            get { return _personId; }
            set { if (value != _personId) { _personId = value; OnPropertyChanged("PersonId"); } }
        }
        [dbAttribute(createIndex = true)]
        public long LieferantId
        {
            get { return _lieferantId; }
            set { if (value != _lieferantId) { _lieferantId = value; OnPropertyChanged("LieferantId"); } }
        }
        [dbAttribute(isFireBirdVarChar = true, length = 100)]
        public string Bezeichnung
        {
            get { return _bezeichnung; }
            set { if (value != _bezeichnung) { _bezeichnung = value; OnPropertyChanged("Bezeichnung"); } }
        }
        #endregion

        public PersonBezeichnungLieferant(int _Id, long _PersonId, long _LieferantId, string _Bezeichnung)
        {
            Id = _Id;
            PersonId = _PersonId;
            LieferantId = _LieferantId;
            Bezeichnung = _Bezeichnung;
        }

        private Person _personObjekt;
        [SkipProperty]
        [saveFirst("PersonId", "PersonObjekt", dontDeleteObjekt = true)]
        public Person PersonObjekt
        {
            get { return _personObjekt; }
            set { _personObjekt = value; }
        }

        /// <summary>
        /// "GesamtName (Bezeichnung)", as personBezeichnungKunde.PersonName.
        /// </summary>
        public string PersonName
        {
            get
            {
                string name = "";
                if (PersonObjekt != null)
                {
                    name = PersonObjekt.GesamtName;
                    if (!string.IsNullOrEmpty(Bezeichnung)) name = name + " (" + Bezeichnung + ")";
                }
                return name;
            }
        }

        #region SchoDatabaseObjekt
        public override List<relationDescriptor> associatedTables { get { return null; } }
        public override string databaseName { get { return "Person_Lieferant"; } }
        public override string primaryKey { get { return "Id"; } }
        public override long getPrimaryKey { get { return _id; } }
        public override string getRelationFieldName { get { return "LieferantId"; } }
        public override long getRelationId { get { return _lieferantId; } }
        /// <summary>
        /// Writes the field directly, so no change notification is raised.
        /// </summary>
        public override void setPrimaryKey(long id) { _id = id; }
        public override void setRelationField(long id) { _lieferantId = id; }
        public override void disposing() { }
        #endregion
    }
}
