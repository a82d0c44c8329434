/*
 * Maps a row of the vorlagen table to a Beleg referenced by BelegId. The Beleg is loaded lazily on
 * first access and kept in a field, and Preis, BelegNummer and BelegArt are derived from it and
 * marked SkipProperty. When no Beleg can be loaded, these derived values fall back to 0, an empty
 * string, and a not-found message that includes the id.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using database;
using System.Data;

namespace pro.handwerk.net.database
{
    public class Vorlagen : SchoDatabaseObjekt
    {
        public Vorlagen() : base(){ }

        /// <summary>
        /// Id is required; BelegId defaults to 0, which the Beleg getter treats as no Beleg.
        /// </summary>
        public Vorlagen(DataRow row)
        {
            Id = Convert.ToInt64(row["Id"]);

            if (row.Table.Columns.Contains("BelegId") && !(row["BelegId"] is DBNull))
            {
                BelegId = Convert.ToInt64(row["BelegId"]);
            }
            else
            {
                BelegId = 0;
            }

            if (row.Table.Columns.Contains("Name") && !(row["Name"] is DBNull))
            {
                this.Name = (string)row["Name"];
            }
            else
            {
                Name = "";
            }
        }

        long _id;
        long _belegId;
        string _name;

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

        [dbAttribute(createIndex=true)]
        public long  BelegId
        {
            get
            {
                return _belegId;
            }
            set
            {
                if (value != _belegId)
                {
                    _belegId = value;
                    OnPropertyChanged("BelegId");
                }
            }
        }

        [dbAttribute(isFireBirdVarChar = true, length = 100, createIndex = true)]
        public string Name
        {
            get
            {
                return _name;
            }
            set
            {
                if (value != Name)
                {
                    _name = value;
                    OnPropertyChanged("Name");
                }
            }
        }

        /// <summary>
        /// Sums GesamtPreis over every position in every group and leaves out alternative
        /// positions, so positions of 100, 50 (alternative) and 20 give 120. Each read walks the
        /// whole Beleg again.
        /// </summary>
        [SkipProperty]
        public decimal Preis
        {
            get
            {
                decimal preis = 0;

                if (this.Beleg != null)
                {
                    foreach (BelegGruppe bg in this.Beleg.BelegGruppen.getListe())
                    {
                        foreach (BelegPosition bp in bg.BelegPositionen.getListe())
                        {
                            if (!bp.Alternativpos)
                            {
                                preis += bp.GesamtPreis;
                            }
                        }
                    }
                }

                return preis;
            }
        }

        [SkipProperty]
        public string BelegNummer
        {
            get
            {
                string s = "";

                if (this.Beleg != null)
                {
                    s = this.Beleg.BelegNr.ToString();
                }

                return s;
            }
        }

        /// <summary>
        /// The not-found text is the default and is replaced by the Beleg's own type when one
        /// loads; a missing Beleg 42 reads as the BELEG_NICHT_GEFUNDEN text followed by (ID 42).
        /// </summary>
        [SkipProperty]
        public string BelegArt
        {
            get
            {
                string s = Language.getString("BELEG_NICHT_GEFUNDEN") + " (ID " + _belegId + ")";

                if (this.Beleg != null)
                {
                    s = this.Beleg.BelegArt.ToString();
                }

                return s;
            }
        }

        private Beleg beleg = null;
        [SkipProperty]
        public Beleg Beleg
        {
            // Once loaded, the Beleg stays in the field and is returned on every later read
            // without looking at BelegId again. With BelegId 0 or below, nothing is loaded and
            // null is returned; a null result from the load is not kept, so the next read tries
            // again.
            get
            {
                if (beleg != null)
                    return beleg;

                if (this.BelegId > 0)
                {
                    try
                    {
                        beleg = SchoDatabaseObjekt.db_load<Beleg>(this.BelegId, 99, null);
                    }
                    catch (Exception e)
                    {
                        // Any load failure is rethrown as a plain Exception whose message carries
                        // the original exception's text, so callers of Preis, BelegNummer and
                        // BelegArt receive it as well.
                        throw new Exception("Fehler beim laden des Belegs " + e.ToString());
                    }
                }
                return beleg;
            }
        }

        #region SchoDatabaseObjekt

        public override List<relationDescriptor> associatedTables
        {
            get { return null; }
        }

        public override string databaseName
        {
            get { return "vorlagen"; }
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
            // A null relation name and id -1 mean a template has no parent relation.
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

        public override void setPrimaryKey(long id)
        {
            // Goes through the Id setter, so the key change is announced.
            Id = id;
        }

        public override void setRelationField(long id)
        {
        }

        #endregion
    }
}
