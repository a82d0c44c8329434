/*
 * Holds one row of the "druckdaten" table as an object: an Id, twenty footer text lines and two
 * optional images stored as byte arrays. A row is loaded through the DataRow constructor. That
 * constructor maps DBNull text columns to empty strings and reads the image columns only when the
 * table has them. The text setters raise OnPropertyChanged only on a real change, while Id and the
 * image properties simply store their value. Logo and LogoFuss decode the stored bytes into Image
 * objects on every read, and the overrides at the end report "Id" as primary key and no relation.
 */
using database;
using imageHelper;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace pro.handwerk.net.database
{
	public class PrintData : SchoDatabaseObjekt
	{
		public PrintData()
		{ }
		/// <summary>
		/// Id and every Fusstext column must exist in the row's table, because the string indexer
		/// of DataRow throws ArgumentException for an unknown column; only Bild and BildFuss are
		/// checked with Columns.Contains first.
		/// </summary>
		public PrintData(System.Data.DataRow row)
		{
			// Id is converted without a DBNull check, so a null Id in the row makes
			// Convert.ToInt64 throw instead of yielding 0.
			Id = Convert.ToInt64(row["Id"]);
			// Each text goes through its property setter. A non-empty value such as "Tel. 123"
			// differs from the initial "" and triggers OnPropertyChanged during construction,
			// while a DBNull column assigns "" and raises nothing. The cast also requires the
			// column to hold strings.
			if(row["Fusstext1"] is System.DBNull==false)
			{
				Fusstext1 = (string)row["Fusstext1"];
			}
			else
			{
				Fusstext1 = "";
			}
			if(row["Fusstext2"] is System.DBNull== false)
			{
				Fusstext2 = (string)row["Fusstext2"];
			}
			else
			{
				Fusstext2 = "";
			}
			if(row["Fusstext3"] is System.DBNull== false)
			{
				Fusstext3 = (string)row["Fusstext3"];
			}
			else
			{
				Fusstext3 = "";
			}
			if(row["Fusstext4"] is System.DBNull== false)
			{
				Fusstext4 = (string)row["Fusstext4"];
			}
			else
			{
				Fusstext4 ="";
			}
			if(row["Fusstext5"] is System.DBNull== false)
			{
				Fusstext5 = (string)row["Fusstext5"];
			}
			else
			{
				Fusstext5 = "";
			}
			if(row["Fusstext6"] is System.DBNull==false)
			{
				Fusstext6 = (string)row["Fusstext6"];
			}
			else
			{
				Fusstext6 = "";
			}
			if(row["Fusstext7"] is System.DBNull==false)
			{
				Fusstext7 = (string)row["Fusstext7"];
			}
			else
			{
				Fusstext7 = "";
			}
			if(row["Fusstext8"] is System.DBNull==false)
			{
				Fusstext8 = (string)row["Fusstext8"];
			}
			else
			{
				Fusstext8 = "";
			}
			if(row["Fusstext9"] is System.DBNull== false)
			{
				Fusstext9 = (string)row["Fusstext9"];
			}
			else
			{
				Fusstext9 = "";
			}
			if(row["Fusstext10"] is System.DBNull==false)
			{
				Fusstext10 = (string)row["Fusstext10"];
			}
			else
			{
				Fusstext10 = "";
			}
			if(row["Fusstext11"] is System.DBNull==false)
			{
				Fusstext11 = (string)row["Fusstext11"];
			}
			else
			{
				Fusstext11 = "";
			}
			if(row["Fusstext12"] is System.DBNull==false)
			{
				Fusstext12 = (string)row["Fusstext12"];
			}
			else
			{
				Fusstext12 = "";
			}
			if(row["Fusstext13"] is System.DBNull==false)
			{
				Fusstext13 = (string)row["Fusstext13"];
			}
			else
			{
				Fusstext13 = "";
			}
			if(row["Fusstext14"] is System.DBNull==false)
			{
				Fusstext14 = (string)row["Fusstext14"];
			}
			else
			{
				Fusstext14 = "";
			}
			if(row["Fusstext15"] is System.DBNull==false)
			{
				Fusstext15 = (string)row["Fusstext15"];
			}
			else
			{
				Fusstext15 = "";
			}
			if(row["Fusstext16"] is System.DBNull==false)
			{
				Fusstext16 = (string)row["Fusstext16"];
			}
			else
			{
				Fusstext16 = "";
			}
			if(row["Fusstext17"] is System.DBNull==false)
			{
				Fusstext17 = (string)row["Fusstext17"];
			}
			else
			{
				Fusstext17 = "";
			}
			if(row["Fusstext18"] is System.DBNull==false)
			{
				Fusstext18 = (string)row["Fusstext18"];
			}
			else
			{
				Fusstext18 = "";
			}
			if(row["Fusstext19"] is System.DBNull==false)
			{
				Fusstext19 = (string)row["Fusstext19"];
			}
			else
			{
				Fusstext19 = "";
			}
			if(row["Fusstext20"] is System.DBNull==false)
			{
				Fusstext20 = (string)row["Fusstext20"];
			}
			else
			{
				Fusstext20 = "";
			}
			// When the column is absent from the table, Bild is not touched and keeps its default
			// null, which makes Logo return null later.
			if(row.Table.Columns.Contains("Bild"))
			{
				if(row["Bild"] is System.DBNull==false)
				{
					Bild = new byte[0];
					Bild = (byte[])row["Bild"];
				}
				else
				{
					Bild = null;
				}
			}
			// Same rule as Bild: a missing BildFuss column leaves the field null, and a DBNull
			// value sets it to null explicitly.
			if(row.Table.Columns.Contains("BildFuss"))
			{
				if(row["BildFuss"] is System.DBNull==false)
				{
					BildFuss = new byte[0];
					BildFuss = (byte[])row["BildFuss"];
				}
				else
				{
					BildFuss = null;
				}
			}
		}
		long _id;
		/// <summary>
		/// The Id setter raises no change notification, unlike the Fusstext setters; setPrimaryKey
		/// writes the same backing field directly.
		/// </summary>
		[dbAttribute()]
		public long Id
		{
			get { return _id; }
			set
			{
				_id = value;
			}
		}

		/// <summary>
		/// Raw image bytes as read from the row; null means no image, and Logo decodes from this
		/// field.
		/// </summary>
		byte[] _bild;
		[dbAttribute()]
		public byte[] Bild
		{
			get { return _bild; }
			set
			{
				_bild = value;
			}
		}
		byte[] _bildFuss;
		[dbAttribute()]
		public byte[] BildFuss
		{
			get { return _bildFuss; }
			set
			{
				_bildFuss = value;
			}
		}
		/// <summary>
		/// Starts as "" rather than null, so the constructor assigning "" for a DBNull column
		/// compares equal and stays silent. The same pattern repeats for Fusstext2 through
		/// Fusstext20.
		/// </summary>
		string _fusstext1 = "";
		[dbAttribute()]
		public string Fusstext1
		{
			get { return _fusstext1; }
			set
			{
				// Comparison is by string value, so setting an equal string again raises no event,
				// while setting null over "" counts as a change.
				if (value != _fusstext1)
				{
					_fusstext1 = value;
					OnPropertyChanged("Fusstext1");
				}
			}
		}

		string _fusstext2 = "";
		[dbAttribute()]
		public string Fusstext2
		{
			get { return _fusstext2; }
			set
			{
				if (value != _fusstext2)
				{
					_fusstext2 = value;
					OnPropertyChanged("Fusstext2");
				}
			}
		}

		string _fusstext3 = "";
		[dbAttribute()]
		public string Fusstext3
		{
			get { return _fusstext3; }
			set
			{
				if (value != _fusstext3)
				{
					_fusstext3 = value;
					OnPropertyChanged("Fusstext3");
				}
			}
		}

		string _fusstext4 = "";
		[dbAttribute()]
		public string Fusstext4
		{
			get { return _fusstext4; }
			set
			{
				if (value != _fusstext4)
				{
					_fusstext4 = value;
					OnPropertyChanged("Fusstext4");
				}
			}
		}

		string _fusstext5 = "";
		[dbAttribute()]
		public string Fusstext5
		{
			get { return _fusstext5; }
			set
			{
				if (value != _fusstext5)
				{
					_fusstext5 = value;
					OnPropertyChanged("Fusstext5");
				}
			}
		}

		string _fusstext6 = "";
		[dbAttribute()]
		public string Fusstext6
		{
			get { return _fusstext6; }
			set
			{
				if (value != _fusstext6)
				{
					_fusstext6 = value;
					OnPropertyChanged("Fusstext6");
				}
			}
		}

		string _fusstext7 = "";
		[dbAttribute()]
		public string Fusstext7
		{
			get { return _fusstext7; }
			set
			{
				if (value != _fusstext7)
				{
					_fusstext7 = value;
					OnPropertyChanged("Fusstext7");
				}
			}
		}

		string _fusstext8 = "";
		[dbAttribute()]
		public string Fusstext8
		{
			get { return _fusstext8; }
			set
			{
				if (value != _fusstext8)
				{
					_fusstext8 = value;
					OnPropertyChanged("Fusstext8");
				}
			}
		}

		string _fusstext9 = "";
		[dbAttribute()]
		public string Fusstext9
		{
			get { return _fusstext9; }
			set
			{
				if (value != _fusstext9)
				{
					_fusstext9 = value;
					OnPropertyChanged("Fusstext9");
				}
			}
		}

		string _fusstext10 = "";
		[dbAttribute()]
		public string Fusstext10
		{
			get { return _fusstext10; }
			set
			{
				if (value != _fusstext10)
				{
					_fusstext10 = value;
					OnPropertyChanged("Fusstext10");
				}
			}
		}

		string _fusstext11 = "";
		[dbAttribute()]
		public string Fusstext11
		{
			get { return _fusstext11; }
			set
			{
				if (value != _fusstext11)
				{
					_fusstext11 = value;
					OnPropertyChanged("Fusstext11");
				}
			}
		}

		string _fusstext12 = "";
		[dbAttribute()]
		public string Fusstext12
		{
			get { return _fusstext12; }
			set
			{
				if (value != _fusstext12)
				{
					_fusstext12 = value;
					OnPropertyChanged("Fusstext12");
				}
			}
		}

		string _fusstext13 = "";
		[dbAttribute()]
		public string Fusstext13
		{
			get { return _fusstext13; }
			set
			{
				if (value != _fusstext13)
				{
					_fusstext13 = value;
					OnPropertyChanged("Fusstext13");
				}
			}
		}

		string _fusstext14 = "";
		[dbAttribute()]
		public string Fusstext14
		{
			get { return _fusstext14; }
			set
			{
				if (value != _fusstext14)
				{
					_fusstext14 = value;
					OnPropertyChanged("Fusstext14");
				}
			}
		}

		string _fusstext15 = "";
		[dbAttribute()]
		public string Fusstext15
		{
			get { return _fusstext15; }
			set
			{
				if (value != _fusstext15)
				{
					_fusstext15 = value;
					OnPropertyChanged("Fusstext15");
				}
			}
		}

		string _fusstext16 = "";
		[dbAttribute()]
		public string Fusstext16
		{
			get { return _fusstext16; }
			set
			{
				if (value != _fusstext16)
				{
					_fusstext16 = value;
					OnPropertyChanged("Fusstext16");
				}
			}
		}

		string _fusstext17 = "";
		[dbAttribute()]
		public string Fusstext17
		{
			get { return _fusstext17; }
			set
			{
				if (value != _fusstext17)
				{
					_fusstext17 = value;
					OnPropertyChanged("Fusstext17");
				}
			}
		}

		string _fusstext18 = "";
		[dbAttribute()]
		public string Fusstext18
		{
			get { return _fusstext18; }
			set
			{
				if (value != _fusstext18)
				{
					_fusstext18 = value;
					OnPropertyChanged("Fusstext18");
				}
			}
		}

		string _fusstext19 = "";
		[dbAttribute()]
		public string Fusstext19
		{
			get { return _fusstext19; }
			set
			{
				if (value != _fusstext19)
				{
					_fusstext19 = value;
					OnPropertyChanged("Fusstext19");
				}
			}
		}

		string _fusstext20 = "";
		[dbAttribute()]
		public string Fusstext20
		{
			get { return _fusstext20; }
			set
			{
				if (value != _fusstext20)
				{
					_fusstext20 = value;
					OnPropertyChanged("Fusstext20");
				}
			}
		}
		/// <summary>
		/// Decodes Bild on every access and caches nothing, so each read calls byteArrayToImage
		/// again on the same bytes.
		/// </summary>
		public Image Logo
		{
			get
			{
				Image ergb = null;
				if (this.Bild != null)
				{
					try
					{
						ergb = imageFunctions.byteArrayToImage(this.Bild);
					}
					catch
					{
						// Any exception from decoding, for example bytes that are not a valid
						// image, is swallowed and the getter yields null, so callers cannot tell a
						// broken image from a missing one.
						ergb = null;
					}
				}
				else
				{
					return null;
				}
				return ergb;
			}
		}
		/// <summary>
		/// Works like Logo but on BildFuss: null bytes or a failed decode both give null.
		/// </summary>
		public Image LogoFuss
		{
			get
			{
				Image ergb = null;
				if (this.BildFuss != null)
				{
					try
					{
						ergb = imageFunctions.byteArrayToImage(this.BildFuss);
					}
					catch
					{
						ergb = null;
					}
				}
				else
				{
					return null;
				}
				return ergb;
			}
		}
		/// <summary>
		/// Returns null rather than an empty list, so code reading it has to check for null before
		/// iterating.
		/// </summary>
		public override List<relationDescriptor> associatedTables
		{
			get { return null; }
		}

		/// <summary>
		/// Name of the table this object maps to.
		/// </summary>
		public override string databaseName
		{
			get { return "druckdaten"; }
		}
		/// <summary>
		/// Empty: the object keeps only managed fields, and the images returned by Logo and
		/// LogoFuss are not stored here.
		/// </summary>
		public override void disposing()
		{
		}

		public override long getPrimaryKey
		{
			get { return this.Id; }
		}

		/// <summary>
		/// The record has no relation field: the name is null and getRelationId below returns -1.
		/// </summary>
		public override string getRelationFieldName
		{
			get { return null; }
		}

		public override long getRelationId
		{
			get { return -1; }
		}

		/// <summary>
		/// Column name of the primary key, matching the "Id" column read in the DataRow constructor
		/// and the value getPrimaryKey returns.
		/// </summary>
		public override string primaryKey
		{
			get { return "Id"; }
		}

		/// <summary>
		/// Writes the backing field directly, bypassing the Id setter; since that setter raises no
		/// notification, the result is the same.
		/// </summary>
		public override void setPrimaryKey(long id)
		{
			this._id = id;
		}

		/// <summary>
		/// Does nothing, consistent with getRelationFieldName returning null and getRelationId
		/// returning -1.
		/// </summary>
		public override void setRelationField(long id)
		{
  
		}
	}
}
