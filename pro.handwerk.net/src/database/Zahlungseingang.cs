/*
 * Maps an incoming payment to the Zahlungseingaenge table, linked through the indexed Beleg_ID
 * column. The date is kept as a DateTime but read and written as a dd.MM.yyyy string, so any time
 * of day is hidden from callers. The row constructor sets Id and the date directly on their
 * fields, without change notifications, and uses the setters for the rest.
 */
using database;
using System;
using System.Data;

namespace pro.handwerk.net.database
{
    public class Zahlungseingang : SchoDatabaseObjekt
    {
        public Zahlungseingang()
        {
        }

        public Zahlungseingang(DataRow row)
        {
            // A missing Id column or a null Id throws; every other column is optional.
            id = Convert.ToInt64(row["Id"]);

            if (row.Table.Columns.Contains("Beleg_ID") && !(row["Beleg_ID"] is DBNull))
            {
                Beleg_ID = Convert.ToInt64(row["Beleg_ID"]);
            }
            else
            {
                Beleg_ID = 0;
            }
            if (row.Table.Columns.Contains("Datum") && !(row["Datum"] is DBNull))
            {
                // Going through ToString lets the column hold either a date value or text; both
                // are parsed with the current culture.
                datum = DateTime.Parse(row["Datum"].ToString());
            }
            else
            {
                // A missing date becomes the current moment, time of day included, even though
                // Datum shows only the day.
                datum = DateTime.Now;
            }

            if (row.Table.Columns.Contains("Betrag") && !(row["Betrag"] is DBNull))
            {
                Betrag = Convert.ToDecimal(row["Betrag"]);
            }
            else
            {
                Betrag = 0;
            }

            if (row.Table.Columns.Contains("Kennzeichen") && !(row["Kennzeichen"] is DBNull))
            {
                Kennzeichen = (string)row["Kennzeichen"];
            }
            else
            {
                Kennzeichen = "";
            }
        }

        private long id;
        private long beleg_id;
        private DateTime datum;
        private decimal betrag;
        private string kennzeichen;

        [dbAttribute()]
        public long Id
        {
            get
            {
                return id;
            }
            set
            {
                if (value != id)
                {
                    id = value;
                    OnPropertyChanged("Id");
                }
            }
        }

        [dbAttribute(createIndex = true)]
        public long Beleg_ID
        {
            get
            {
                return beleg_id;
            }
            set
            {
                if (value != beleg_id)
                {
                    beleg_id = value;
                    OnPropertyChanged("Beleg_ID");
                }
            }
        }

        /// <summary>
        /// Example: a stored 14:30 on some day reads back as just that day in dd.MM.yyyy.
        /// </summary>
        [dbAttribute()]
        public string Datum
        {
            get
            {
                return datum.ToString("dd.MM.yyyy");
            }
            set
            {
                // Compares full DateTime values, so setting the same day string that Datum returns
                // still counts as a change while the field carries a time of day, as it does after
                // the DateTime.Now default; afterwards the time is midnight. Null or unparsable
                // text throws.
                if (DateTime.Parse(value) != datum)
                {
                    datum = DateTime.Parse(value);
                    OnPropertyChanged("Datum");
                }
            }
        }

        [dbAttribute()]
        public decimal Betrag
        {
            get
            {
                return betrag;
            }
            set
            {
                if (value != betrag)
                {
                    betrag = value;
                    OnPropertyChanged("Betrag");
                }
            }
        }

        [dbAttribute()]
        public string Kennzeichen
        {
            get
            {
                return kennzeichen;
            }
            set
            {
                if (value != kennzeichen)
                {
                    kennzeichen = value;
                    OnPropertyChanged("Kennzeichen");
                }
            }
        }

        #region SchoDatabaseObjekt Members

        public override System.Collections.Generic.List<relationDescriptor> associatedTables
        {
            get { return null; }
        }

        public override string databaseName
        {
            get { return "Zahlungseingaenge"; }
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
            // No parent relation is declared through these overrides; Beleg_ID is only an indexed
            // column.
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
        /// Assigns the field directly, so the key change raises no Id notification.
        /// </summary>
        public override void setPrimaryKey(long id)
        {
            this.id = id;
        }

        public override void setRelationField(long id)
        {
        }
        #endregion
    }
}
