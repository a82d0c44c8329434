/*
 * Maps text modules and their categories to the Textbausteine and TxtKategorien tables. A
 * TextBaustein refers to its category only through the numeric Kategorie column and carries a
 * display name in KategorieName, which has no dbAttribute and is filled only when the source row
 * has that column. Neither type declares a parent relation: the relation name is empty, the
 * relation id is -1 and setRelationField does nothing. TextBaustein_Kategorie overrides ToString
 * so that a category can be shown directly by its Name.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using database;

namespace pro.handwerk.net.database
{
    public class TextBaustein : SchoDatabaseObjekt
    {
        public TextBaustein()
        {
        }

        /// <summary>
        /// Id must be present and non-null; the other columns are optional and default to 0 or an
        /// empty string, so even a row without a Text column gives a usable object.
        /// </summary>
        public TextBaustein(DataRow row)
        {
            Id = Convert.ToInt64(row["Id"]);

            if (row.Table.Columns.Contains("Kategorie") && !(row["Kategorie"] is DBNull))
            {
                Kategorie = Convert.ToInt64(row["Kategorie"]);
            }
            else
            {
                Kategorie = 0;
            }
            if (row.Table.Columns.Contains("Kurzbezeichnung") && !(row["Kurzbezeichnung"] is DBNull))
            {
                Kurzbezeichnung = (string)row["Kurzbezeichnung"];
            }
            else
            {
                Kurzbezeichnung = "";
            }
            if (row.Table.Columns.Contains("Text") && !(row["Text"] is DBNull))
            {
                Text = (string)row["Text"];
            }
            else
            {
                Text = "";
            }
            // Optional in the row; unlike the other properties, this one carries no dbAttribute.
            if (row.Table.Columns.Contains("KategorieName") && !(row["KategorieName"] is DBNull))
            {
                KategorieName = (string)row["KategorieName"];
            }
            else
            {
                KategorieName = "";
            }
        }

        private long _id;
        [dbAttribute]
        public long Id
        {
            get
            {
                return _id;
            }
            set
            {
                if (value != _id)
                {
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }

        private long _kategorie;
        [dbAttribute()]
        public long Kategorie
        {
            get
            {
                return _kategorie;
            }
            set
            {
                if (value != _kategorie)
                {
                    _kategorie = value;
                    OnPropertyChanged("Kategorie");
                }
            }
        }

        private string _kurzbeichnung;
        [dbAttribute(isFireBirdVarChar = true, length = 80, createIndex = true)]
        public string Kurzbezeichnung
        {
            get
            {
                return _kurzbeichnung;
            }
            set
            {
                // Setters compare before assigning, so setting an equal value raises no
                // notification; a default-constructed instance starts with null strings, unlike
                // one built from a row.
                if (value != _kurzbeichnung)
                {
                    _kurzbeichnung = value;
                    OnPropertyChanged("Kurzbezeichnung");
                }
            }
        }

        private string _text;
        [dbAttribute()]
        public string Text
        {
            get
            {
                return _text;
            }
            set
            {
                if (value != _text)
                {
                    _text = value;
                    OnPropertyChanged("Text");
                }
            }
        }

        private string _kategorieName;
        public string KategorieName
        {
            get
            {
                return _kategorieName;
            }
            set
            {
                if (value != _kategorieName)
                {
                    _kategorieName = value;
                    OnPropertyChanged("KategorieName");
                }
            }
        }



        #region SchoDatabaseObjekt Members

        /// <summary>
        /// Returns null; neither type declares associated tables.
        /// </summary>
        public override List<relationDescriptor> associatedTables
        {
            get { return null; }
        }

        public override string databaseName
        {
            get { return "Textbausteine"; }
        }

        public override void disposing()
        {
        }

        public override long getPrimaryKey
        {
            get { return Id; }
        }

        public override string getRelationFieldName
        {
            // An empty name and id -1 mark the type as having no parent relation.
            get { return ""; }
        }

        public override long getRelationId
        {
            get { return -1; }
        }

        public override string primaryKey
        {
            get { return "Id"; }
        }

        /// <summary>
        /// Writes the field directly, so a key assigned here raises no Id notification, unlike the
        /// Id setter.
        /// </summary>
        public override void setPrimaryKey(long id)
        {
            _id = id;
        }

        public override void setRelationField(long id)
        {
        }

        #endregion
    }

    public class TextBaustein_Kategorie : SchoDatabaseObjekt
    {
        public TextBaustein_Kategorie()
        {
        }

        /// <summary>
        /// Same pattern as TextBaustein: Id is required, and a missing or null Name becomes an
        /// empty string.
        /// </summary>
        public TextBaustein_Kategorie(DataRow row)
        {
            Id = Convert.ToInt64(row["Id"]);

            if (row.Table.Columns.Contains("Name") && !(row["Name"] is DBNull))
            {
                Name = (string)row["Name"];
            }
            else
            {
                Name = "";
            }
        }

        private long _id;
        [dbAttribute]
        public long Id
        {
            get
            {
                return _id;
            }
            set
            {
                if (value != _id)
                {
                    _id = value;
                    OnPropertyChanged("Id");
                }
            }
        }


        private string _name;
        [dbAttribute(isFireBirdVarChar = true, length = 80, createIndex = true)]
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                if (value != _name)
                {
                    _name = value;
                    OnPropertyChanged("Name");
                }
            }
        }

        #region SchoDatabaseObjekt Members

        public override List<relationDescriptor> associatedTables
        {
            get { return null; }
        }

        public override string databaseName
        {
            get { return "TxtKategorien"; }
        }

        public override void disposing()
        {
        }

        public override long getPrimaryKey
        {
            get { return Id; }
        }

        public override string getRelationFieldName
        {
            get { return ""; }
        }

        public override long getRelationId
        {
            get { return -1; }
        }

        public override string primaryKey
        {
            get { return "Id"; }
        }

        /// <summary>
        /// Also bypasses the Id setter and its notification.
        /// </summary>
        public override void setPrimaryKey(long id)
        {
            _id = id;
        }

        public override void setRelationField(long id)
        {
        }

        /// <summary>
        /// Guards against a default-constructed category whose Name is still null, so callers
        /// always get a string and never null.
        /// </summary>
        public override string ToString()
        {
            if (Name != null)
            {
                return Name;
            }
            return "";
        }

        #endregion
    }
}
