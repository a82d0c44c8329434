/*
 * Maps rows of the "Lagerverlauf" table, each recording an Aktion with article, quantity, price,
 * date and employee, optionally tied to a document through BelegId. The DataRow constructor fills
 * every property and uses defaults for missing or DBNull columns, including MitarbeiterName and
 * personName, which carry no dbAttribute. Display properties turn Aktion into an icon and a
 * translated text, and decorate the name with the document number. The object has no parent
 * relation: getRelationId returns -1 and the relation field name is null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using database;
using pro.handwerk.net;
using pro.handwerk.net.database;
namespace pro.handwerk.net.database
{
	public class Lagerverlauf : SchoDatabaseObjekt
	{
		private long _id;
		private long _mitarbeiter;
		private String _artikelid;
		private String _zeile;
		private String _datum;
		private String _aktion;
		private decimal _preis;
		private decimal _anzahl;
		private String _mitarbeiterName;
		private String _personName;
		private long _belegId;

		public Lagerverlauf()
		{
		}

		public Lagerverlauf(DataRow row)
		{
			// Id is read without a column or DBNull check, so the row must carry a non-null Id.
			Id = Convert.ToInt64(row["Id"]);
			if (row.Table.Columns.Contains("Mitarbeiter") && !(row["Mitarbeiter"] is System.DBNull))
			{
				this.Mitarbeiter = Convert.ToInt64(row["Mitarbeiter"]);
			}
			else
			{
				this.Mitarbeiter = 0;
			}

			if (row.Table.Columns.Contains("ArtikelId") && !(row["ArtikelId"] is System.DBNull))
			{
				ArtikelId = (String)row["ArtikelId"];
			}
			else
			{
				ArtikelId = "";
			}
			if (row.Table.Columns.Contains("Zeile") && !(row["Zeile"] is System.DBNull))
			{
				Zeile = (String)row["Zeile"];
			}
			else
			{
				Zeile = "";
			}
			if (row.Table.Columns.Contains("Datum") && !(row["Datum"] is System.DBNull))
			{
				Datum = (String)row["Datum"];
			}
			else
			{
				Datum = "";
			}
			if (row.Table.Columns.Contains("Aktion") && !(row["Aktion"] is System.DBNull))
			{
				Aktion = (String)row["Aktion"];
			}
			else
			{
				Aktion = "";
			}
			if (row.Table.Columns.Contains("Preis") && !(row["Preis"] is System.DBNull))
			{
				Preis = Convert.ToDecimal(row["Preis"]);
			}
			else
			{
				Preis = 0;
			}
			if (row.Table.Columns.Contains("Anzahl") && !(row["Anzahl"] is System.DBNull))
			{
				Anzahl = Convert.ToDecimal(row["Anzahl"]);
			}
			else
			{
				Anzahl = 0;
			}
			if (row.Table.Columns.Contains("BelegId") && !(row["BelegId"] is System.DBNull))
			{
				BelegId = Convert.ToInt64(row["BelegId"]);
			}
			else
			{
				BelegId = 0;
			}
			if (row.Table.Columns.Contains("MitarbeiterName") && !(row["MitarbeiterName"] is System.DBNull))
			{
				MitarbeiterName = (String)row["MitarbeiterName"];
			}
			else
			{
				MitarbeiterName = "";
			}
			// The column name is lower-case "personName" here, while the property is PersonName.
			if (row.Table.Columns.Contains("personName") && !(row["personName"] is System.DBNull))
			{
				PersonName = (String)row["personName"];
			}
			else
			{
				PersonName = "";
			}
		}
		/// <summary>
		/// Display name: PersonName when non-empty, else the stored employee name. When BelegId is
		/// positive, it is followed by a space, the translated BELEG label, ":" and the number.
		/// Example: BelegId 42 with an empty PersonName gives the stored name + " " + label +
		/// ":42". A value read here and written back therefore carries that suffix.
		/// </summary>
		public String MitarbeiterName
		{
			get {
				String beleg = "";
				if (BelegId > 0)
				{
					// Trim covers only the label part; the leading space is added outside it.
					beleg = " " + (Language.getString("BELEG") + ":" + BelegId.ToString()).Trim();
				}
				if ((PersonName != null) && (PersonName.Length > 0))
				{
					return (PersonName + beleg);
				}
				return _mitarbeiterName + beleg;
			}
			set
			{
				if (value != _mitarbeiterName)
				{
						_mitarbeiterName = value;
					OnPropertyChanged("MitarbeiterName");
				}
			}
		}
		public String PersonName
		{
			get { return _personName; }
			set
			{
				if (value != _personName)
				{
					_personName = value;
					OnPropertyChanged("PersonName");
				}
			}
		}

		[dbAttribute()]
		public long Id
		{
			get { return (_id); }
			set
			{
				if (value != _id)
				{
					_id = value;
					OnPropertyChanged("Id");
				}
			}
		}
		[dbAttribute()]
		public long Mitarbeiter
		{
			get { return (_mitarbeiter); }
			set
			{
				if (value != _mitarbeiter)
				{
					_mitarbeiter = value;
					OnPropertyChanged("Mitarbeiter");
				}
			}
		}
		[dbAttribute(isFireBirdVarChar = true, length = 100, createIndex = true)]
		public String ArtikelId
		{
			get { return (_artikelid); }
			set
			{
				if (value != _artikelid)
				{
					_artikelid = value;
					OnPropertyChanged("ArtikelId");
				}
			}
		}
		[dbAttribute(isFireBirdVarChar = true, length = 200, createIndex = false)]
		public String Zeile
		{
			get { return (_zeile); }
			set
			{
				if (value != _zeile)
				{
						_zeile = value;
					OnPropertyChanged("Zeile");
				}
			}
		}
		[dbAttribute(isFireBirdVarChar = true, length = 40, createIndex = true)]
		public String Datum
		{
			get { return (_datum); }
			set
			{
				if (value != _datum)
				{
						_datum = value;
					OnPropertyChanged("Datum");
				}
			}
		}
		[dbAttribute(isFireBirdVarChar = true, length = 40, createIndex = true)]
		public String Aktion
		{
			get
			{
				return (_aktion);
			}
			set
			{
				if (value != _aktion)
				{
					_aktion = value;
					OnPropertyChanged("Aktion");
				}
			}
		}
		/// <summary>
		/// Only the exact string "EINGANG" gives the incoming icon; every other value, including
		/// empty or null, gives the outgoing one.
		/// </summary>
		public System.Drawing.Image aktStatus
		{
			get
			{
				if (Aktion == "EINGANG")
				{
					return Grafik.eingang;
				}
				else
				{
					return Grafik.ausgang;
				}
			}
		}

		public String AktionsText
		{
			get
			{
				// Uses the raw Aktion value as the language key.
				return Language.getString(_aktion);
			}
		}
		[dbAttribute()]
		public decimal Preis
		{
			get { return (_preis); }
			set
			{
				if (value != _preis)
				{
					_preis = value;
					OnPropertyChanged("Preis");
				}
			}
		}
		[dbAttribute()]
		public decimal Anzahl
		{
			get { return (_anzahl); }
			set
			{
				if (value != _anzahl)
				{
					_anzahl = value;
					OnPropertyChanged("Anzahl");
				}
			}
		}
		[dbAttribute()]
		public long BelegId
		{
			get { return (_belegId); }
			set
			{
				if (value != _belegId)
				{
					_belegId = value;
					OnPropertyChanged("BelegId");
				}
			}
		}


		public override List<relationDescriptor> associatedTables
		{
			get { return null; }
		}

		public override string databaseName
		{
			get { return "Lagerverlauf"; }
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
			// Writes the field directly, so no "Id" notification is raised, unlike setting Id.
			_id = id;
		}

		public override void setRelationField(long id)
		{
		}
	}
}
