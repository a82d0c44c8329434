/*
 * Maps rows of the "leistungen" table onto an object that raises property-change notifications,
 * and derives AW totals and money amounts from AW, Anzahl, Faktor and Durchfuehrung. Two DataRow
 * constructors fill it: one for stored rows, and one for import rows that leaves Id and ProjektId
 * at 0. FromArtikel fills it from an Artikel instead. Most branches of the calculated totals use a
 * divisor taken from the last character of ArtikelNr (2, 3 or 4, else 1), so changing ArtikelNr
 * changes the totals. Persistence runs through the SchoDatabaseObjekt overrides, with Id as key
 * and ProjektId as relation field.
 */
using database;
using pro.handwerk.net.Klassen.Settings;
using pro.handwerk.net.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Xml.Schema;
namespace pro.handwerk.net.database
{
	[Serializable]
	public class Leistung : SchoDatabaseObjekt
	{
		private long _Id;
		private long _ProjektId;
		private string _ArtikelNr;
		private string _Bezeichnung;
		private decimal _Betrag;
		private decimal _AW;
		private decimal _Anzahl;
		private decimal _Faktor;
		private int _Sort;
		private string _Code;
		private string _ZuletztBerechnet;
		private bool _IstVerlaufLeistung;
		private string _DatumVerlauf;
		private int _Durchfuehrung;
		private int _Rgv;
		/// <summary>
		/// Backs Error and drives only the grid icon. Neither constructor reads it from the row.
		/// </summary>
		private bool _Error;
		public Leistung()
		{
		}
		/// <summary>
		/// Reads a stored row. Every column except Id is optional and falls back to a default when
		/// absent or DBNull: Faktor and Durchfuehrung default to 1, the rest to 0, false or empty.
		/// Values go through the setters, so the Faktor rounding below applies to loaded values
		/// too.
		/// </summary>
		public Leistung(DataRow row)
		{
			// Id is read without a column or DBNull check, so the row must carry a non-null Id.
			this.Id = Convert.ToInt64(row["Id"]);
			
			if (row.Table.Columns.Contains("ProjektId") && !(row["ProjektId"] is System.DBNull))
			{
				// A direct unboxing cast, so this column must hold Int64 values. The other numbers
				// go through Convert instead.
				this.ProjektId = (long)row["ProjektId"];
			}
			else
			{
				this.ProjektId = 0;
			}
			if (row.Table.Columns.Contains("ArtikelNr") && !(row["ArtikelNr"] is System.DBNull))
			{
				this.ArtikelNr = (string)row["ArtikelNr"];
			}
			else
			{
				this.ArtikelNr = "";
			}
			if (row.Table.Columns.Contains("Bezeichnung") && !(row["Bezeichnung"] is System.DBNull))
			{
				this.Bezeichnung = (string)row["Bezeichnung"];
			}
			else
			{
				this.Bezeichnung = "";
			}
			if (row.Table.Columns.Contains("Betrag") && !(row["Betrag"] is System.DBNull))
			{
				this.Betrag = Convert.ToDecimal(row["Betrag"]);
			}
			else
			{
				this.Betrag = 0;
			}
			if (row.Table.Columns.Contains("AW") && !(row["AW"] is System.DBNull))
			{
				this.AW = Convert.ToDecimal(row["AW"]);
			}
			else
			{
				this.AW = 0;
			}
			if (row.Table.Columns.Contains("Anzahl") && !(row["Anzahl"] is System.DBNull))
			{
				this.Anzahl = Convert.ToDecimal(row["Anzahl"]);
			}
			else
			{
				this.Anzahl = 0;
			}
			// This runs after ArtikelNr is set, which matters because the Faktor setter rounds up
			// unless _ArtikelNr is exactly "GDA2". A stored 1.5 becomes 2 for any other article.
			if (row.Table.Columns.Contains("Faktor") && !(row["Faktor"] is System.DBNull))
			{
				this.Faktor = Convert.ToDecimal(row["Faktor"]);
			}
			else
			{
				// A missing Faktor becomes 1 here, which keeps the totals in their Faktor-based
				// branches. The import constructor uses 0 instead.
				this.Faktor = 1;
			}
			if (row.Table.Columns.Contains("Sort") && !(row["Sort"] is System.DBNull))
			{
				this.Sort = Convert.ToInt32(row["Sort"]);
			}
			else
			{
				this.Sort = 0;
			}
			if (row.Table.Columns.Contains("Code") && !(row["Code"] is System.DBNull))
			{
				this.Code = (string)row["Code"];
			}
			else
			{
				this.Code = "";
			}
			if (row.Table.Columns.Contains("ZuletztBerechnet") && !(row["ZuletztBerechnet"] is System.DBNull))
			{
				this.ZuletztBerechnet = (string)row["ZuletztBerechnet"];
			}
			else
			{
				this.ZuletztBerechnet = "";
			}
			if (row.Table.Columns.Contains("IstVerlaufLeistung") && !(row["IstVerlaufLeistung"] is System.DBNull))
			{
				this.IstVerlaufLeistung = Convert.ToBoolean(row["IstVerlaufLeistung"]);
			}
			else
			{
				this.IstVerlaufLeistung = false;
			}
			if (row.Table.Columns.Contains("DatumVerlauf") && !(row["DatumVerlauf"] is System.DBNull))
			{
				this.DatumVerlauf = (string)row["DatumVerlauf"];
			}
			else
			{
				this.DatumVerlauf = "";
			}
			if (row.Table.Columns.Contains("Durchfuehrung") && !(row["Durchfuehrung"] is System.DBNull))
			{
				this.Durchfuehrung = Convert.ToInt32(row["Durchfuehrung"]);
			}
			else
			{
				// Defaults to 1, a neutral multiplier in the totals.
				this.Durchfuehrung = 1;
			}
			if (row.Table.Columns.Contains("Rgv") && !(row["Rgv"] is System.DBNull))
			{
				this.Rgv = Convert.ToInt32(row["Rgv"]);
			}
			else
			{
				this.Rgv = 0;
			}
		}
		/// <summary>
		/// Reads an import row. Id and ProjektId are set to 0 rather than read, Durchfuehrung is
		/// fixed at 1, and IstVerlaufLeistung, DatumVerlauf and Rgv are not read. The import
		/// parameter is not used in the body.
		/// </summary>
		public Leistung(DataRow row, bool import)
		{
			this.Id =0;
            this.ProjektId = 0;
            this.Durchfuehrung = 1;
			if (row.Table.Columns.Contains("ArtikelNr") && !(row["ArtikelNr"] is System.DBNull))
			{
				this.ArtikelNr = (string)row["ArtikelNr"];
			}
			else
			{
				this.ArtikelNr = "";
			}
			if (row.Table.Columns.Contains("Bezeichnung") && !(row["Bezeichnung"] is System.DBNull))
			{
				this.Bezeichnung = (string)row["Bezeichnung"];
			}
			else
			{
				this.Bezeichnung = "";
			}
			if (row.Table.Columns.Contains("Betrag") && !(row["Betrag"] is System.DBNull))
			{
				this.Betrag = Convert.ToDecimal(row["Betrag"]);
			}
			else
			{
				this.Betrag = 0;
			}
			if (row.Table.Columns.Contains("AW") && !(row["AW"] is System.DBNull))
			{
				this.AW = Convert.ToDecimal(row["AW"]);
			}
			else
			{
				this.AW = 0;
			}
			if (row.Table.Columns.Contains("Anzahl") && !(row["Anzahl"] is System.DBNull))
			{
				this.Anzahl = Convert.ToDecimal(row["Anzahl"]);
			}
			else
			{
				this.Anzahl = 0;
			}
			if (row.Table.Columns.Contains("Faktor") && !(row["Faktor"] is System.DBNull))
			{
				this.Faktor = Convert.ToDecimal(row["Faktor"]);
			}
			else
			{
				// Unlike the stored-row constructor, a missing Faktor becomes 0 here. That sends
				// GesamtBetrag, GesamtAW and GesamtBetragfuerEingangsrechnung into their
				// Anzahl-based Faktor == 0 branches.
				this.Faktor = 0;
			}
			if (row.Table.Columns.Contains("Sort") && !(row["Sort"] is System.DBNull))
			{
				this.Sort = Convert.ToInt32(row["Sort"]);
			}
			else
			{
				this.Sort = 0;
			}
			if (row.Table.Columns.Contains("Code") && !(row["Code"] is System.DBNull))
			{
				this.Code = (string)row["Code"];
			}
			else
			{
				this.Code = "";
			}
			if (row.Table.Columns.Contains("ZuletztBerechnet") && !(row["ZuletztBerechnet"] is System.DBNull))
			{
				this.ZuletztBerechnet = (string)row["ZuletztBerechnet"];
			}
			else
			{
				this.ZuletztBerechnet = "";
			}
		}
		[dbAttribute()]
		public long Id
		{
			get
			{
				return this._Id;
			}
			set
			{
				if (value != this._Id)
				{
					this._Id = value;
					base.OnPropertyChanged("Id");
				}
			}
		}
		[dbAttribute(createIndex = true)]
		public long ProjektId
		{
			get
			{
				return this._ProjektId;
			}
			set
			{
				if (value != this._ProjektId)
				{
					this._ProjektId = value;
					base.OnPropertyChanged("ProjektId");
				}
			}
		}
		[dbAttribute(createIndex = true)]
		public string ArtikelNr
		{
			get
			{
				return this._ArtikelNr;
			}
			set
			{
				if (value != this._ArtikelNr)
				{
					this._ArtikelNr = value;
					base.OnPropertyChanged("ArtikelNr");
					// GesamtBetrag depends on ArtikelNr through DurchfuehrungFromKuerzel, so bound
					// views are told to refresh it as well.
					base.OnPropertyChanged("GesamtBetrag");
				}
			}
		}
		[dbAttribute()]
		public string Bezeichnung
		{
			get
			{
				return this._Bezeichnung;
			}
			set
			{
				if (value != this._Bezeichnung)
				{
					this._Bezeichnung = value;
					base.OnPropertyChanged("Bezeichnung");
				}
			}
		}
		[dbAttribute()]
		public decimal Betrag
		{
			get
			{
				return this._Betrag;
			}
			set
			{
				if (value != this._Betrag)
				{
					this._Betrag = value;
					base.OnPropertyChanged("Betrag");
					base.OnPropertyChanged("GesamtBetrag");
				}
			}
		}
		[dbAttribute()]
		public decimal AW
		{
			get
			{
				return this._AW;
			}
			set
			{
				if (value != this._AW)
				{
					this._AW = value;
					base.OnPropertyChanged("AW");
					base.OnPropertyChanged("GesamtBetrag");
				}
			}
		}
		/// <summary>
		/// Money amount from AW units times the global AWFaktor. With Faktor 0 it is Anzahl * AW *
		/// AWFaktor. Otherwise Anzahl is not used: AW is divided by DurchfuehrungFromKuerzel, then
		/// multiplied by Durchfuehrung and Faktor.
		/// </summary>
		public decimal GesamtBetrag
		{
			get
			{
                if (_Faktor == 0)
                {
                    return _Anzahl * (_AW * FirmenStamm.Instance.ProgramData.AWFaktor);
                }
                // Example: AW 10, ArtikelNr ending "3", Durchfuehrung 1 and Faktor 2 give 10 / 3 *
                // 1 * 2 ≈ 6.67, times AWFaktor.
                return _AW / DurchfuehrungFromKuerzel * Durchfuehrung * (_Faktor * FirmenStamm.Instance.ProgramData.AWFaktor);
			}
		}
        /// <summary>
        /// Amount for incoming invoices, scaled by AWFaktorEingang and always multiplied by Anzahl.
        /// With Faktor 0 and divisor 1 it is Anzahl * AW * AWFaktorEingang. Otherwise AW is first
        /// scaled by Durchfuehrung / DurchfuehrungFromKuerzel. Example: Anzahl 2, AW 12, ArtikelNr
        /// ending "4", Durchfuehrung 1 and Faktor 0 give 2 * (12 / 4 * 1) = 6, times
        /// AWFaktorEingang.
        /// </summary>
        public decimal GesamtBetragfuerEingangsrechnung
        {
            get
            {
                if (_Faktor == 0)
                {
                    if (DurchfuehrungFromKuerzel == 1)
                        return _Anzahl * _AW  * FirmenStamm.Instance.ProgramData.AWFaktorEingang;
                    else
                        return _Anzahl * (_AW / DurchfuehrungFromKuerzel * Durchfuehrung) * FirmenStamm.Instance.ProgramData.AWFaktorEingang;
                }
                return _Anzahl * ((_AW / DurchfuehrungFromKuerzel * Durchfuehrung) * _Faktor) * FirmenStamm.Instance.ProgramData.AWFaktorEingang;
            }
        }
        
        /// <summary>
        /// Total AW units, with no conversion to money.
        /// </summary>
        public decimal GesamtAW
		{
			get
			{
                // Faktor 0 gives Anzahl * (AW / divisor * Durchfuehrung). Example: Anzahl 2, AW
                // 10, ArtikelNr ending "2" and Durchfuehrung 1 give 2 * 5 = 10.
                if (_Faktor == 0)
                {
                    if (DurchfuehrungFromKuerzel > 0)
                        return
                            _Anzahl * (_AW / DurchfuehrungFromKuerzel * _Durchfuehrung);
                    else
                        return 0;
                }
                // An ArtikelNr containing "SKF" anywhere multiplies by the divisor instead of
                // dividing, and ignores Durchfuehrung. Example: Anzahl 1, AW 10, ArtikelNr "SKF2"
                // and Faktor 1 give 20, where the general branch would give 10 / 2 *
                // Durchfuehrung.
                if (_ArtikelNr.Contains("SKF"))
                    return _Anzahl*  _AW * DurchfuehrungFromKuerzel * _Faktor;
                else
                    return _Anzahl * ((_AW / DurchfuehrungFromKuerzel * _Durchfuehrung) * _Faktor);
			}
		}
		[dbAttribute()]
		public decimal Anzahl
		{
			get
			{
				return this._Anzahl;
			}
			set
			{
				if (value != this._Anzahl)
				{
					this._Anzahl = value;
					base.OnPropertyChanged("Anzahl");
					// Anzahl feeds both GesamtAW and GesamtBetrag, so both are announced.
					base.OnPropertyChanged("GesamtAW");
					base.OnPropertyChanged("GesamtBetrag");
				}
			}
		}
		[dbAttribute()]
		public decimal Faktor
		{
			get
			{
				return this._Faktor;
			}
			set
			{
				if (value != this._Faktor)
				{
                    // Only an ArtikelNr of exactly "GDA2" keeps fractional factors; any other
                    // article is rounded up, so 1.2 becomes 2 and 0.1 becomes 1. The comparison
                    // above uses the unrounded value, so setting 1.2 over a stored 2 still raises
                    // the notifications.
                    if(_ArtikelNr == "GDA2")
                    _Faktor = value;
                    else
                    this._Faktor = Math.Ceiling(value);
					base.OnPropertyChanged("Faktor");
					base.OnPropertyChanged("GesamtAW");
					base.OnPropertyChanged("GesamtBetrag");
				}
			}
		}
		[dbAttribute(createIndex = true)]
		public int Sort
		{
			get
			{
				return this._Sort;
			}
			set
			{
				if (value != this._Sort)
				{
					this._Sort = value;
					base.OnPropertyChanged("Sort");
				}
			}
		}
		[dbAttribute()]
		public string Code
		{
			get
			{
				return this._Code;
			}
			set
			{
				if (value != this._Code)
				{
					this._Code = value;
					base.OnPropertyChanged("Code");
				}
			}
		}
		[dbAttribute()]
		public string ZuletztBerechnet
		{
			get
			{
				return this._ZuletztBerechnet;
			}
			set
			{
				if (value != this._ZuletztBerechnet)
				{
					this._ZuletztBerechnet = value;
					base.OnPropertyChanged("ZuletztBerechnet");
				}
			}
		}
		[dbAttribute()]
		public bool IstVerlaufLeistung
		{
			get
			{
				return this._IstVerlaufLeistung;
			}
			set
			{
				if (value != this._IstVerlaufLeistung)
				{
					this._IstVerlaufLeistung = value;
					base.OnPropertyChanged("IstVerlaufLeistung");
				}
			}
		}
		[dbAttribute()]
		public string DatumVerlauf
		{
			get
			{
				return this._DatumVerlauf;
			}
			set
			{
				if (value != this._DatumVerlauf)
				{
					this._DatumVerlauf = value;
					base.OnPropertyChanged("DatumVerlauf");
				}
			}
		}
		[dbAttribute()]
		public int Durchfuehrung
		{
			get
			{
                Console.WriteLine("getdurchf. raisesd");
				return this._Durchfuehrung;
			}
			set
			{
				if (value != this._Durchfuehrung)
				{
					this._Durchfuehrung = value;
					base.OnPropertyChanged("Durchfuehrung");
					base.OnPropertyChanged("GesamtAW");
				}
			}
		}
		/// <summary>
		/// Divisor taken from the last character of ArtikelNr: "2", "3" or "4" give that number,
		/// while anything else, null or empty gives 1. Only the last character counts, so "AB12"
		/// gives 2 and "AB15" gives 1.
		/// </summary>
		public int DurchfuehrungFromKuerzel
		{
			get
			{
				if (!string.IsNullOrEmpty(this.ArtikelNr))
				{
					if (this.ArtikelNr.EndsWith("2"))
					{
						return 2;
					}
					if (this.ArtikelNr.EndsWith("3"))
					{
						return 3;
					}
					if (this.ArtikelNr.EndsWith("4"))
					{
						return 4;
					}
					return 1;
				}
				return 1;
			}
		}
		[dbAttribute()]
		public int Rgv
		{
			get
			{
				return this._Rgv;
			}
			set
			{
				if (value != this._Rgv)
				{
					this._Rgv = value;
					base.OnPropertyChanged("Rgv");
				}
			}
		}
		/// <summary>
		/// This and the two auto-properties after it carry no dbAttribute and raise no
		/// notifications, unlike the column properties above.
		/// </summary>
		public bool berechnen
		{
			get;
			set;
		}
		public int anzahlDurchfuehrungBerechnen
		{
			get;
			set;
		}
		public decimal mwst
		{
			get;
			set;
		}
		public override List<relationDescriptor> associatedTables
		{
			get
			{
				return null;
			}
		}
		public override string primaryKey
		{
			get
			{
				return "Id";
			}
		}
		public override string databaseName
		{
			get
			{
				return "leistungen";
			}
		}
		public override long getPrimaryKey
		{
			get
			{
				return this.Id;
			}
		}
		/// <summary>
		/// The parent link is ProjektId, and setRelationField writes the same property.
		/// </summary>
		public override long getRelationId
		{
			get
			{
				return this.ProjektId;
			}
		}
		public override string getRelationFieldName
		{
			get
			{
				return "ProjektId";
			}
		}
		public override void disposing()
		{
		}
		public override void setPrimaryKey(long id)
		{
			this.Id = id;
		}
		public override void setRelationField(long id)
		{
			this.ProjektId = id;
		}
		/// <summary>
		/// Fills this object from an article: the text, AW from the article's Uvp_preis, Anzahl 1,
		/// Sort 0, ArtikelNr and the given project. Faktor, Code and the other fields keep their
		/// current values.
		/// </summary>
		public void FromArtikel(Artikel a, bool verlaufsLeistung, long projektId = 0L)
		{
			this.Bezeichnung = a.Bezeichnung;
			// If Langtext already starts with the trimmed Bezeichnung, Langtext replaces it;
			// otherwise the two are joined with a newline. An empty Bezeichnung matches any
			// Langtext, so Langtext is then used alone.
			if (!string.IsNullOrEmpty(a.Langtext))
			{
				if (a.Langtext.StartsWith(a.Bezeichnung.Trim()))
				{
					this.Bezeichnung = a.Langtext;
				}
				else
				{
					this.Bezeichnung = a.Bezeichnung;
					if (!string.IsNullOrEmpty(this.Bezeichnung))
					{
						this.Bezeichnung += "\n";
					}
					this.Bezeichnung += a.Langtext;
				}
			}
			this.Anzahl = 1m;
			this.AW = a.Uvp_preis;
			this.Sort = 0;
			this.ArtikelNr = a.ArtikelNr;
			this.ProjektId = projektId;
			// Uses the same last-character rule as DurchfuehrungFromKuerzel, so the divisor and
			// the multiplier in the totals start equal. For example, an ArtikelNr ending "3" sets
			// Durchfuehrung 3.
			if (a.ArtikelNr.EndsWith("2"))
			{
				 Durchfuehrung = 2;
			}
			else if (a.ArtikelNr.EndsWith("3"))
			{
				 Durchfuehrung = 3;
			}
			else if (a.ArtikelNr.EndsWith("4"))
			{
				 Durchfuehrung = 4;
			}
			else
			{
				 Durchfuehrung = 1;
			}
			// IstVerlaufLeistung is only set to true here; passing false leaves its current value.
			if (verlaufsLeistung)
			{
				 IstVerlaufLeistung = true;
			}
		}
		public XmlSchema GetSchema()
		{
			return null;
		}
		public bool Error
		{
			get
			{
                return _Error;
			}
			set
			{
				if(value!=_Error)
                {
					_Error = value;
					// Raises "gridImage", the property a bound grid reads for the icon, rather
					// than "Error".
					OnPropertyChanged("gridImage");
                }
			}
		}
		/// <summary>
		/// Returns the remove symbol while Error is set and the check symbol otherwise.
		/// </summary>
		public System.Drawing.Image gridImage
		{
			get
			{
                if (_Error)
                    return Resources.Symbol___Remove_small;
                return Resources.Symbol___Checksmall;
			}
		}
	}
}
