/*
 * Links a customer to an address under a label, with one row per pair in the Adressen_Bezeichnung
 * table. KundenId is the relation to the owning record, so setRelationField and getRelationId both
 * work on it. The attached Person supplies the displayed name, link image and link count. Changing
 * the label notifies this object and a parent Kunden, so customer views that show person names
 * refresh. Two entries are equal when address and customer match, whatever their label or Id.
 */
using database;
using System;
using System.Collections.Generic;
using System.Drawing;
using pro.handwerk.net.database;

namespace pro.handwerk.net
{
    /// <summary>
    /// hier gehören mehrere Personen zu einer Adresse die als Büro, Zentrale verwendet und gespeichert wird, also Adresse (nicht Name) vorhanden
    /// </summary>
    public class personBezeichnungKunde : SchoDatabaseObjekt, IEquatable<personBezeichnungKunde>
    {
        #region constructor
        public personBezeichnungKunde() { }
        public personBezeichnungKunde(long _Id, long _AdressId, long _KundenId,string _Bezeichnung)
        {
            Id = _Id;
            AdressId = _AdressId;
            KundenId = _KundenId;
            Bezeichnung = _Bezeichnung;
        }

        /// <summary>
        /// Expects Id, AdressId, KundenId and Bezeichnung columns. The ids are converted without a
        /// DBNull check, while a NULL Bezeichnung becomes an empty string through ToString.
        /// </summary>
        public personBezeichnungKunde(System.Data.DataRow row)
        {
            this.Id = Convert.ToInt64(row["Id"]);
            this.AdressId = Convert.ToInt64(row["AdressId"]);
            this.KundenId = Convert.ToInt64(row["KundenId"]);
            this.Bezeichnung = row["Bezeichnung"].ToString();
        }
        #endregion
        #region field values
        private long _id = 0;
        private long _adressId = 0;
        private long _kundenId = 0;
        private string _bezeichnung;
        #endregion
        #region database properties
        [dbAttribute()]
        public long Id
        {
            get { return _id; }
            set
            {
                if (value != _id)
                {
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }
        #region relationen
        [dbAttribute(createIndex = true)]
        public long AdressId
        {
            get { return _adressId; }
            set
            {
                if (value != _adressId)
                {
                    _adressId = value;
                    OnPropertyChanged("AdressId");
                }
            }
        }
        [dbAttribute(createIndex = true)]
        public long KundenId
        {
            get { return _kundenId; }
            set
            {
                if (value != _kundenId)
                {
                    _kundenId = value;
                    OnPropertyChanged("KundenId");
                }
            }
        }
        #endregion
        #region table spezial fields
        [dbAttribute(isFireBirdVarChar = true, length = 100)]
        public string Bezeichnung
        {
            get { return _bezeichnung; }
            set
            {
                if (value != _bezeichnung)
                {
                    _bezeichnung = value;
                    OnPropertyChanged("Bezeichnung");
                    OnPropertyChanged("PersonName");
                    // When the owner is a Kunden, its personenName is refreshed as well, since the
                    // label is part of the shown name.
                    if (parent is Kunden)
                    {
                        ((Kunden)parent).raisePropertyChanged("personenName");
                    }
                }
            }
        }
        /// <summary>
        /// gibt eine fertige formartierte Form des Namen wieder
        /// </summary>
        public string PersonName
        {
            get
            {
                string name = "";
                // Example: GesamtName 'N' with Bezeichnung 'Büro' gives 'N (Büro)'. An empty or
                // null label leaves just the name, and no PersonObjekt gives an empty string.
                if (PersonObjekt != null)
                {
                    name = PersonObjekt.GesamtName;
                    if (Bezeichnung != null && Bezeichnung.Length > 0)
                    { name = name + " (" + Bezeichnung + ")"; }
                }
                return name;
            }
        }

        
        public Image verlinkt
        {
            get
            {
                Image back = null;
                // Without an attached person there is no link image; verlinktanzahl likewise falls
                // back to 0.
                if (PersonObjekt != null)
                {
                    back = PersonObjekt.verlinkt;
                }
                return back;
            }
        }

        public int verlinktanzahl
        {
            get
            {
                int anz = 0;
                if (PersonObjekt != null)
                {
                    anz = PersonObjekt.anzahlVerknuepfungen;
                }
                return anz;
            }
        }
        #endregion

        /// <summary>
        /// Plain getter and setter with no notification, so assigning a person does not refresh
        /// PersonName in bound views.
        /// </summary>
        [SkipPropertyAttribute()]
        [saveFirst("AdressId", "PersonObjekt", dontDeleteObjekt = true)]
        public Person PersonObjekt
        {
            get { return _personObjekt; }
            set { _personObjekt = value; }
        }
        #endregion database properties
        #region database Methods

        public override List<relationDescriptor> associatedTables
        {
            get { return null; }
        }

        public override string databaseName
        {
            get { return "Adressen_Bezeichnung"; }
        }

        public override long getPrimaryKey
        {
            get { return this.Id; }
        }

        public override string getRelationFieldName
        {
            get { return "KundenId"; }
        }

        public override long getRelationId
        {
            get { return this._kundenId; }
        }

        public override string primaryKey
        {
            get { return "Id"; }
        }

        public override void setPrimaryKey(long id)
        {
            this.Id = id;
        }

        /// <summary>
        /// Writes the field directly, so no KundenId notification fires when the owning customer
        /// assigns its id.
        /// </summary>
        public override void setRelationField(long id)
        {
            this._kundenId = id;
        }

        /// <summary>
        /// Id and Bezeichnung are ignored, so two rows with different labels for the same address
        /// and customer count as the same entry.
        /// </summary>
        public bool Equals(personBezeichnungKunde obj)
        {
            if (this.AdressId == obj.AdressId && this.KundenId == obj.KundenId)
            { return true; }
            return false;
        }

        public override void disposing()
        {
        }

        Person _personObjekt;
        #endregion databse Methods
    }
}
