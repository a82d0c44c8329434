/*
 * Maps rows of the "Lastschriften" table, each pairing a document (Beleg_ID) with bank details,
 * creation and debit dates, and flags for transferred and done. The DataRow constructor reads the
 * columns with defaults and then loads the linked Beleg through getBeleg, so each object built
 * this way runs one extra query. Document number, date, recipient and the net, tax and gross
 * amounts are read straight from that loaded Beleg. Dates are held as DateTime but read and
 * written as "dd.MM.yyyy" strings.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using database;
namespace pro.handwerk.net.database
{
	public class Lastschrift : SchoDatabaseObjekt
	{
		private long id;
		private long beleg_id;
		private long bank_id;
		private DateTime erstellDatum;
		private DateTime abbuchungsDatum;
		private String bankname;
		private String iban;
		private String bic;
		private Boolean uebertragen;
		private Boolean erledigt;

        /// <summary>
        /// Holds the linked document. The DataRow constructor sets it; with the parameterless
        /// constructor it stays null until assigned, and the document getters below dereference it.
        /// </summary>
        private Beleg _lastschriftBeleg;

		public Lastschrift()            
		{
		}

		public Lastschrift(DataRow row)
		{
			// Writes the field directly, so no Id notification is raised. Id must be present and
			// non-null.
			id = Convert.ToInt64(row["Id"]);
			if (row.Table.Columns.Contains("Beleg_ID") && !(row["Beleg_ID"] is System.DBNull))
			{
				Beleg_ID = Convert.ToInt64(row["Beleg_ID"]);

            }
			else
			{
				Beleg_ID = 0;
			}
			if (row.Table.Columns.Contains("Bank_ID") && !(row["Bank_ID"] is System.DBNull))
			{
				Bank_ID = Convert.ToInt64(row["Bank_ID"]);
			}
			else
			{
				Bank_ID = 0;
			}
			if (row.Table.Columns.Contains("ErstellDatum") && !(row["ErstellDatum"] is System.DBNull))
			{
				// The value is round-tripped through its string form and DateTime.Parse, which
				// uses the current culture.
				erstellDatum = DateTime.Parse(row["ErstellDatum"].ToString());
			}
			else
			{
				// A missing date defaults to the time of loading.
				erstellDatum = DateTime.Now;
			}
			if (row.Table.Columns.Contains("AbbuchungsDatum") && !(row["AbbuchungsDatum"] is System.DBNull))
			{
				abbuchungsDatum = DateTime.Parse(row["AbbuchungsDatum"].ToString());
			}
			else
			{
				abbuchungsDatum = DateTime.Now;
			}
			if (row.Table.Columns.Contains("Bankname") && !(row["Bankname"] is System.DBNull))
			{
				Bankname = (String)row["Bankname"];
			}
			else
			{
				Bankname = "";
			}
			if (row.Table.Columns.Contains("Iban") && !(row["Iban"] is System.DBNull))
			{
				Iban = (String)row["Iban"];
			}
			else
			{
				Iban = "";
			}
			if (row.Table.Columns.Contains("Bic") && !(row["Bic"] is System.DBNull))
			{
				Bic = (String)row["Bic"];
			}
			else
			{
				Bic = "";
			}
			if (row.Table.Columns.Contains("Uebertragen") && !(row["Uebertragen"] is System.DBNull))
			{
				Uebertragen = Convert.ToBoolean(row["Uebertragen"]);
			}
			else
			{
				Uebertragen = false;
			}
			if (row.Table.Columns.Contains("Erledigt") && !(row["Erledigt"] is System.DBNull))
			{
				Erledigt = Convert.ToBoolean(row["Erledigt"]);
			}
			else
			{
				Erledigt = false;
			}
            // Must run last, because getBeleg reads beleg_id, which is only set above.
            lastschriftBeleg = getBeleg();
        }

		[dbAttribute()]
		public long Id
		{
			get { return (id); }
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
			get { return (beleg_id); }
			set
			{
				if (value != beleg_id)
				{
						beleg_id = value;
					OnPropertyChanged("Beleg_ID");
				}
			}
		}
		[dbAttribute(createIndex = true)]
		public long Bank_ID
		{
			get { return (bank_id); }
			set
			{
				if (value != bank_id)
				{
					bank_id = value;
					OnPropertyChanged("Bank_ID");
				}
			}
		}
		[dbAttribute()]
		public String ErstellDatum
		{
			// The getter drops the time part. The setter parses with DateTime.Parse, so an
			// unparsable string throws FormatException and null throws ArgumentNullException
			// before anything changes.
			get { return (erstellDatum.ToString("dd.MM.yyyy")); }
			set
			{
				if (DateTime.Parse(value) != erstellDatum)
				{
						erstellDatum = DateTime.Parse(value);
					OnPropertyChanged("ErstellDatum");
				}
			}
		}
		[dbAttribute()]
		public String AbbuchungsDatum
		{
			get { return (abbuchungsDatum.ToString("dd.MM.yyyy")); }
			set
			{
				if (DateTime.Parse(value) != abbuchungsDatum)
				{
					abbuchungsDatum = DateTime.Parse(value);
					OnPropertyChanged("AbbuchungsDatum");
				}
			}
		}
		[dbAttribute(isFireBirdVarChar = true, length = 80, createIndex = true)]
		public String Bankname
		{
			get { return (bankname); }
			set
			{
				if (value != bankname)
				{
					bankname = value;
					OnPropertyChanged("Bankname");
				}
			}
		}
		[dbAttribute(isFireBirdVarChar = true, length = 80, createIndex = true)]
		public String Iban
		{
			get { return (iban); }
			set 
			{
				if (value != iban)
				{
						iban = value;
					OnPropertyChanged("Iban");
				}
			}
			
		}
		[dbAttribute(isFireBirdVarChar = true, length = 80, createIndex = true)]
		public String Bic
		{
			get { return (bic); }
			set
			{
				if (value != bic)
				{
					bic = value;
					OnPropertyChanged("Bic");
				}
			}
		}
		[dbAttribute()]
		public Boolean Uebertragen
		{
			get { return (uebertragen); }
			set
			{
				if (value != uebertragen)
				{
					uebertragen = value;
					OnPropertyChanged("Uebertragen");
				}
			}
		}
		[dbAttribute()]
		public Boolean Erledigt
		{
			get { return (erledigt); }
			set
			{
				if (value != erledigt)
				{
					erledigt = value;
					OnPropertyChanged("Erledigt");
				}
			}
		}

        public Beleg lastschriftBeleg
        {
            get
            {
                return _lastschriftBeleg;
            }

            set
            {
                if (value != _lastschriftBeleg)
                {
                    _lastschriftBeleg = value;
                }
            }
        }

        /// <summary>
        /// Builds a Beleg query with WHERE Id = beleg_id, loads the matches and returns the first
        /// one. When nothing matches it returns a new empty Beleg, so lastschriftBeleg is not null
        /// after the DataRow constructor. A Beleg_ID of 0 from a missing column gives an empty
        /// Beleg unless a Beleg with Id 0 exists.
        /// </summary>
        public Beleg getBeleg()
        {
            queryInfo qin = new queryInfo();
            queryGenerator generator = new queryGenerator(typeof(Beleg), 0, "", "", 1, null);
            qin.qinfo.Add(typeof(Beleg), generator);
            qin.updateWhereString(typeof(Beleg), "WHERE Id = " + beleg_id);
            MonitoringList<Beleg> res = db_load_list<Beleg>(qin);
            if (res.getCount() > 0)
            {
                return res.getListe()[0];
            }
            return new Beleg();
        }

        [SkipProperty]
        public string Belegnr
        {
            get
            {
                return lastschriftBeleg.BelegNr;
            }
        }
        [SkipProperty]
        public string Belegdatum
        {
            get
            {
                return lastschriftBeleg.BelegDatum;
            }
        }
        [SkipProperty]
        public string Empfaenger
        {
            get
            {
                return (lastschriftBeleg.Empfaenger_Vorname + " " + lastschriftBeleg.Empfaenger_Nachname).Trim();
            }
        }
        public decimal Netto
        {
            get
            {
                return lastschriftBeleg.Gesamtpreis_netto;
            }
        }
        public decimal MwSt
        {
            get
            {
                // Tax is the difference between the two document totals: gross 119 and net 100
                // give 19.
                return lastschriftBeleg.Gesamtpreis_brutto - lastschriftBeleg.Gesamtpreis_netto;
            }
        }
        public decimal Brutto
        {
            get
            {
                return lastschriftBeleg.Gesamtpreis_brutto;
            }
        }

        public override List<relationDescriptor> associatedTables
		{
			get { return  null; }
		}

		public override string databaseName
		{
			get { return "Lastschriften"; }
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
			get { return null; }
		}

		/// <summary>
		/// -1 together with the null field name marks a table with no parent relation;
		/// setRelationField does nothing.
		/// </summary>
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
			// Sets the field directly, without an Id notification.
			this.id = id;
		}

		public override void setRelationField(long id)
		{
		}
	}
}
