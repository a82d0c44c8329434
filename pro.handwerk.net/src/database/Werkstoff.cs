/*
 * Maps a material to the Werkstoffe table with a number, a description and a decimal Faktor. The
 * row constructor fills each property through its setter and defaults missing or null columns to
 * an empty string or 0. The overrides at the end name the table and the Id key while declaring no
 * associated tables and no parent relation.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using database;
using System.Data;

namespace pro.handwerk.net.database
{
    public class Werkstoff : SchoDatabaseObjekt
    {
        public Werkstoff()
        {
        }

        public Werkstoff(DataRow row)
        {
            // Only Id is mandatory; a missing Id column or a DBNull value throws here.
            Id = Convert.ToInt64(row["Id"]);

            if (row.Table.Columns.Contains("WerkstoffNr") && !(row["WerkstoffNr"] is DBNull))
            {
                WerkstoffNr = (string)row["WerkstoffNr"];
            }
            else
            {
                WerkstoffNr = "";
            }
            if (row.Table.Columns.Contains("Beschreibung") && !(row["Beschreibung"] is DBNull))
            {
                Beschreibung = (string)row["Beschreibung"];
            }
            else
            {
                Beschreibung = "";
            }
            if (row.Table.Columns.Contains("Faktor") && !(row["Faktor"] is DBNull))
            {
                // Convert.ToDecimal accepts whichever numeric type the provider returns for the
                // column; an absent or null Faktor becomes 0.
                Faktor = Convert.ToDecimal(row["Faktor"]);
            }
            else
            {
                Faktor = 0;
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

        private string _werkstoffnr;
        /// <summary>
        /// Declared as a 20-character varchar; nothing in this class shortens longer values.
        /// </summary>
        [dbAttribute(isFireBirdVarChar = true, length = 20)]
        public string WerkstoffNr
        {
            get
            {
                return _werkstoffnr;
            }
            set
            {
                // Each setter raises its notification only when the value actually differs.
                if (value != _werkstoffnr)
                {
                    _werkstoffnr = value;
                    OnPropertyChanged("WerkstoffNr");
                }
            }
        }

        private string _beschreibung;
        [dbAttribute(isFireBirdVarChar = true, length = 100)]
        public string Beschreibung
        {
            get
            {
                return _beschreibung;
            }
            set
            {
                if (value != _beschreibung)
                {
                    _beschreibung = value;
                    OnPropertyChanged("Beschreibung");
                }
            }
        }

        private decimal _faktor;
        [dbAttribute()]
        public decimal Faktor
        {
            get
            {
                return _faktor;
            }
            set
            {
                // Decimal comparison is by value, so 1.0 and 1.00 count as equal and raise
                // nothing.
                if (value != _faktor)
                {
                    _faktor = value;
                    OnPropertyChanged("Faktor");
                }
            }

        }


        #region SchoDatabaseObjekt

        public override List<relationDescriptor> associatedTables
        {
            get { return null; }
        }

        public override string databaseName
        {
            get
            {
                return "Werkstoffe";
            }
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
            // No parent relation: a null field name and id -1.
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

        /// <summary>
        /// Writes _id directly, so assigning the key raises no Id notification.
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
}
