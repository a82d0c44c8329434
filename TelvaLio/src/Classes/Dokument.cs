/*
 * Maps rows of the Dokumente SQLite table to objects and back: each instance is a document file
 * that belongs to an order (Auftrag_ID). An instance is built either from a DataRow or from a
 * Flyer as an attachment. Derived properties classify the document by its format and name
 * (attachment, official notice) and build a sort key from the customer number and that class.
 * Saving runs either directly through Save or through a Query object from GetSaveQuery or
 * GetDeleteQuery for the caller to execute. Loading through GetDokumente also refills a static
 * cache grouped by order ID, which GetDokumenteById reads, so the lookup reflects only the last
 * load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SQLite;
using System.Data;
using System.IO;
using TelvaLio.Classes.Database;
using TelvaLio.Classes.Helper;
using System.Drawing;

namespace TelvaLio.Classes
{
    public class Dokument
    {
        //Haupttabelle Kunde 
        public const string TABLENAME = "Dokumente";
        /// <summary>
        /// The column names must match the parameter names in MAINSQL_INSERT and MAINSQL_UPDATE and
        /// the column keys read by the DataRow constructor.
        /// </summary>
        public const string CREATE_TABLE = @"CREATE TABLE IF NOT EXISTS `Dokumente` (
                                                    `ID` INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, `Auftrag_ID` INTEGER NOT NULL, `Dokumentname` TEXT, `Dateiname` TEXT, `Dokumentformat` TEXT, `KdNr` TEXT, `KdNrUnformatiert` TEXT, `Seiten` INTEGER NOT NULL, `Position` INTEGER DEFAULT 0)";
        /// <summary>
        /// Insert in Tabelle Dokumente
        /// </summary>
        private const string MAINSQL_INSERT = "INSERT INTO Dokumente (Auftrag_ID, Dokumentname, Dateiname, Dokumentformat, KdNr, KdNrUnformatiert, Seiten, Position) VALUES (@Auftrag_ID, @Dokumentname, @Dateiname, @Dokumentformat, @KdNr, @KdNrUnformatiert, @Seiten, @Position)";
        /// <summary>
        /// Update in Tabelle Dokumente
        /// </summary>
        private const string MAINSQL_UPDATE = "UPDATE Dokumente SET Auftrag_ID = @Auftrag_ID, Dokumentname = @Dokumentname, Dateiname = @Dateiname, Dokumentformat = @Dokumentformat, KdNr = @KdNr, KdNrUnformatiert = @KdNrUnformatiert, Seiten = @Seiten, Position = @Position WHERE ID = @ID";
        /// <summary>
        /// Delete in Tabelle Dokumente
        /// </summary>
        private const string MAINSQL_DELETE = "DELETE FROM Dokumente WHERE ID = @ID";
        /// <summary>
        /// Select from Tabelle Dokument
        /// </summary>
        private const string MAINSQL_SELECT = "SELECT * FROM Dokumente";
        /// <summary>
        /// Format marker for flyer attachments. IsAnhang compares it exactly, while DokumentPrio
        /// looks for it inside the lowercased, space-free format.
        /// </summary>
        private const string FORMULAR_Flyer = "beilage";

        /// <summary>
        /// Set only when Dateiname is non-empty. While it is null, FileName, FilePath and
        /// FileFullPath return empty strings.
        /// </summary>
        private System.IO.FileInfo _file;
        /// <summary>
        /// Filled only by the Flyer constructor; documents loaded from a row keep null here.
        /// </summary>
        private string _timestamp;
        /// <summary>
        /// 0 means the document is not yet stored, so Save and GetSaveQuery insert instead of
        /// update.
        /// </summary>
        private long _id = 0;
        private long _auftrag_id = 0;
        private string _dokumentname;
        private string _dateiname;
        private string _dokumentformat;
        private string _kdnr;
        private string _kdnrunformatiert;
        private long _seiten = 0;
        private long _position = 0;

        /// <summary>
        /// Shared by all instances and keyed by Auftrag_ID as a decimal string (order 42 → "42").
        /// It is replaced on every GetDokumente load and read by GetDokumenteById.
        /// </summary>
        private static Dictionary<string, List<Dokument>> _dokumentCollection = new Dictionary<string, List<Dokument>>();

        #region Properties

        public long ID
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
                }
            }
        }

        public long Auftrag_ID
        {
            get
            {
                return _auftrag_id;
            }
            set
            {
                if (value != _auftrag_id)
                {
                    _auftrag_id = value;
                }
            }
        }

        public string Dokumentname
        {
            get
            {
                return _dokumentname;
            }
            set
            {
                if (value != _dokumentname)
                {
                    _dokumentname = value;
                }
            }
        }

        public string Dateiname
        {
            get
            {
                return _dateiname;
            }
            set
            {
                if (value != _dateiname)
                {
                    _dateiname = value;
                }
            }
        }

        public string Dokumentformat
        {
            get
            {
                return _dokumentformat;
            }
            set
            {
                if (value != _dokumentformat)
                {
                    _dokumentformat = value;
                }
            }
        }

        public string KdNr
        {
            get
            {
                return _kdnr;
            }
            set
            {
                if (value != _kdnr)
                {
                    _kdnr = value;
                }
            }
        }

        public string KdNrUnformatiert
        {
            get
            {
                return _kdnrunformatiert;
            }
            set
            {
                if (value != _kdnrunformatiert)
                {
                    _kdnrunformatiert = value;
                }
            }
        }

        public long Seiten
        {
            get
            {
                return _seiten;
            }
            set
            {
                if (value != _seiten)
                {
                    _seiten = value;
                }
            }
        }

        public long Position
        {
            get
            {
                return _position;
            }
            set
            {
                if (value != _position)
                {
                    _position = value;
                }
            }
        }

        /// <summary>
        /// True only when the format equals "beilage" exactly, case and spaces included, as the
        /// Flyer constructor sets it.
        /// </summary>
        public bool IsAnhang
        {
            get
            {
                bool erg = false;
                if (!string.IsNullOrEmpty(_dokumentformat) && _dokumentformat.Equals(FORMULAR_Flyer))
                {
                    erg = true;
                }
                return erg;
            }
        }

        /// <summary>
        /// Only the Flyer constructor sets this to true; other instances keep false unless a caller
        /// sets it.
        /// </summary>
        public bool IsDeleteable { get; set; }

        /// <summary>
        /// Attachments cannot be moved, so UpImage and DownImage show a neutral image for them.
        /// </summary>
        public bool IsSortable
        {
            get
            {
                if (!this.IsAnhang)
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Detects official notices by substrings of the lowercased name, so "Mängelbescheid"
        /// matches; attachments never count. Both spellings of the umlaut word are listed so either
        /// form matches. Dokumentname must be non-null when the document is not an attachment.
        /// </summary>
        public bool IsHoheitlich
        {
            get
            {
                bool erg = false;
                if (!this.IsAnhang)
                {
                    if (_dokumentname.ToLower().Contains("abnahme") ||
                        _dokumentname.ToLower().Contains("vollstreckung") ||
                        _dokumentname.ToLower().Contains("vornahme") ||
                        _dokumentname.ToLower().Contains("bescheid") ||
                        _dokumentname.ToLower().Contains("enev") ||
                        _dokumentname.ToLower().Contains("fsbesch") ||
                        _dokumentname.ToLower().Contains("mängel") ||
                        _dokumentname.ToLower().Contains("maengel"))
                    {
                        erg = true;
                    }
                }
                return erg;
            }
        }

        /// <summary>
        /// Attachments show their display name (the flyer's pdfname), since their file name carries
        /// the stamp prefix. All other documents show the file name, or an empty string when there
        /// is no file.
        /// </summary>
        public string FileText
        {
            get
            {
                string erg = string.Empty;
                if (this.IsAnhang)
                    erg = this.Dokumentname;
                else
                    erg = this.FileName;
                return erg;
            }
        }

        public string TimeStamp
        {
            get
            {
                return this._timestamp;
            }
        }

        /// <summary>
        /// Taken from the FileInfo built from Dateiname, so only the last path segment.
        /// </summary>
        public string FileName 
        {
            get
            {
                string erg = string.Empty;
                if (this._file != null)
                {
                    erg = this._file.Name;
                }
                return erg;
            }
        }

        public string FilePath 
        {
            get
            {
                string erg = string.Empty;
                if (this._file != null)
                {
                    erg = this._file.DirectoryName;
                }
                return erg;
            }
        }

        public string FileFullPath 
        {
            get
            {
                string erg = string.Empty;
                if (this._file != null)
                {
                    erg = this._file.FullName;
                }
                return erg;
            }
        }

        public System.Drawing.Bitmap UpImage
        {
            get
            {
                if (!this.IsSortable)
                {
                    return PostserviceResource.ohnestatus;
                }
                return PostserviceResource.button_up;
            }
        }

        public System.Drawing.Bitmap DownImage
        {
            get
            {
                if (!this.IsSortable)
                {
                    return PostserviceResource.ohnestatus;
                }
                return PostserviceResource.button_down;
            }
        }

        /// <summary>
        /// Builds a sort key from KdNrUnformatiert without spaces plus a five-digit class code. The
        /// checks run top-down and the first match wins: empty name 01000, flyer format 10000,
        /// official notice 00100, "rechnung" 00010, "deckblatt" 00001, anything else 01000.
        /// Example: "12 345", "Rechnung 4711", format "pdf" → "12345" + "00010" = "1234500010". A
        /// name containing both "bescheid" and "rechnung" gets 00100 because the official check
        /// comes first.
        /// </summary>
        public string DokumentPrio
        {
            get 
            {
                // KdNrUnformatiert must be non-null here; the row constructor turns a missing
                // value into an empty string.
                string erg = this._kdnrunformatiert.Replace(" ", "");
                if (string.IsNullOrEmpty(_dokumentname))
                {
                    erg += string.Format("{0:00000}", 1000);
                }
                else
                {
                    // Dokumentformat must be non-null here whenever the name is non-empty.
                    if (_dokumentformat.ToLower().Replace(" ", "").Contains(FORMULAR_Flyer))
                    {
                        erg += string.Format("{0:00000}", 10000);
                    }
                    else
                    {
                        if (this.IsHoheitlich)
                        {
                            erg += string.Format("{0:00000}", 100);
                        }
                        else
                        {
                            if (this._dokumentname.ToLower().Replace(" ", "").Contains("rechnung"))
                            {
                                erg += string.Format("{0:00000}", 10);
                            }
                            else
                            {
                                if (this._dokumentname.ToLower().Replace(" ", "").Contains("deckblatt"))
                                {
                                    erg += string.Format("{0:00000}", 1);
                                }
                                else
                                {
                                    erg += string.Format("{0:00000}", 1000);
                                }
                            }
                        }
                    }
                }
                return erg;
            }
        }

        /// <summary>
        /// Set by ValidateDokument: empty after a passed check, otherwise the message of the first
        /// failed rule.
        /// </summary>
        public string FehlerText { get; set; }

        #endregion

        #region Constructor

        /// <summary>
        /// Leaves all strings null, so IsHoheitlich and DokumentPrio need the name, format and
        /// customer number set before use.
        /// </summary>
        public Dokument()
        {
        }

        /// <summary>
        /// Every column is optional: a missing column or DBNull gives 0 for numbers and an empty
        /// string for text, and text goes through Tools.GetStringTrimmed. _timestamp is not read
        /// from the row.
        /// </summary>
        public Dokument(DataRow row)
        {
            if (row.Table.Columns.Contains("ID") && !(row["ID"] is System.DBNull))
                this._id = Tools.GetLongFromObject(row["ID"]);
            else
                this._id = 0;
            if (row.Table.Columns.Contains("Auftrag_ID") && !(row["Auftrag_ID"] is System.DBNull))
                this._auftrag_id = Tools.GetLongFromObject(row["Auftrag_ID"]);
            else
                this._auftrag_id = 0;
            if (row.Table.Columns.Contains("Dokumentname") && !(row["Dokumentname"] is System.DBNull))
                this._dokumentname = Tools.GetStringTrimmed(row["Dokumentname"]);
            else
                this._dokumentname = string.Empty;
            if (row.Table.Columns.Contains("Dateiname") && !(row["Dateiname"] is System.DBNull))
                this._dateiname = Tools.GetStringTrimmed(row["Dateiname"]);
            else
                this._dateiname = string.Empty;
            if (row.Table.Columns.Contains("Dokumentformat") && !(row["Dokumentformat"] is System.DBNull))
                this._dokumentformat = Tools.GetStringTrimmed(row["Dokumentformat"]);
            else
                this._dokumentformat = string.Empty;
            if (row.Table.Columns.Contains("KdNr") && !(row["KdNr"] is System.DBNull))
                this._kdnr = Tools.GetStringTrimmed(row["KdNr"]);
            else
                this._kdnr = string.Empty;
            if (row.Table.Columns.Contains("KdNrUnformatiert") && !(row["KdNrUnformatiert"] is System.DBNull))
                this._kdnrunformatiert = Tools.GetStringTrimmed(row["KdNrUnformatiert"]);
            else
                this._kdnrunformatiert = string.Empty;
            if (row.Table.Columns.Contains("Seiten") && !(row["Seiten"] is System.DBNull))
                this._seiten = Tools.GetLongFromObject(row["Seiten"]);
            else
                this._seiten = 0;
            if (row.Table.Columns.Contains("Position") && !(row["Position"] is System.DBNull))
                this._position = Tools.GetLongFromObject(row["Position"]);
            else
                this._position = 0;
            // A relative Dateiname gives a FileInfo resolved against the process's current
            // directory at this moment.
            if (string.IsNullOrEmpty(this._dateiname) == false)
            {
                this._file = new System.IO.FileInfo(this._dateiname);
            }
        }

        /// <summary>
        /// Constructor für Flyer/Beileger
        /// </summary>
        /// <param name="f"></param>
        /// <param name="idAuftrag"></param>
        /// <param name="pos"></param>
        public Dokument(Flyer f, Int64 idAuftrag, Int64 pos)
        {
            // KdNr and KdNrUnformatiert are not set here and stay null.
            this.IsDeleteable = true;
            this._dokumentname = f.pdfname;
            this._timestamp = f.stamp;
            // Points to the flyer's local copy: the flyer folder plus "stamp_pdfname", the same
            // file that Flyer.Seiten opens.
            this._dateiname = System.IO.Path.Combine(Settings.DexPostFlyerPath, f.LocalFilenamePDF);
            // Marks the document as an attachment, so IsAnhang is true, IsSortable is false and
            // DokumentPrio uses 10000.
            this._dokumentformat = FORMULAR_Flyer;
            // f.Seiten reads and scans the local PDF at this point; an unreadable file gives 0
            // pages, which ValidateDokument later rejects.
            this._seiten = f.Seiten;
            this._auftrag_id = idAuftrag;
            this._position = pos;
            if (string.IsNullOrEmpty(this._dateiname) == false)
            {
                this._file = new System.IO.FileInfo(this._dateiname);
            }
        }
        #endregion

        #region Public Methods

        /// <summary>
        /// Die Eigenschaften auf Gültigkeit prüfen
        /// </summary>
        /// <returns></returns>
        public bool ValidateDokument()
        {
            // The rules are checked in this order and the first failure ends the check: page count
            // above 0, an existing file at Dateiname, format, name, then both customer-number
            // forms.
            this.FehlerText = string.Empty;
            if(this.Seiten <= 0)
            {
                this.FehlerText = Strings.NewJobErrorWrongPageCount;
                return false;
            }
            // File.Exists returns false for an empty path or a file that cannot be accessed, so a
            // document without Dateiname fails here.
            if(System.IO.File.Exists(this.Dateiname) == false)
            {
                this.FehlerText = Strings.NewJobErrorFileNotFound;
                return false;
            }
            if(string.IsNullOrEmpty(this.Dokumentformat) == true)
            {
                this.FehlerText = Strings.NewJobErrorMissingParameter + " (Dokumentformat)";
                return false;
            }
            if(string.IsNullOrEmpty(this.Dokumentname) == true)
            {
                this.FehlerText=Strings.NewJobErrorMissingParameter + " (Dokumentname)";
                return false;
            }
            if(string.IsNullOrEmpty(this.KdNr) == true || string.IsNullOrEmpty(this.KdNrUnformatiert) == true)
            {
                this.FehlerText = Strings.NewJobErrorMissingParameter + " (Kundennummer)";
                return false;
            }
            return true;
        }

        /// <summary>
        /// Query-Eintrag für das Speichern eines Dokumentes.
        /// Vor dem Speichern empfiehlt sich die Validierung der Daten
        /// </summary>
        /// <returns></returns>
        public Query GetSaveQuery()
        {
            // ID 0 selects the INSERT, and a stored ID selects the UPDATE, for which
            // getMainSqlParameter adds @ID. The object's ID is not changed here; only Save reads
            // back the new row ID.
            string sql = this._id != 0L ? MAINSQL_UPDATE : MAINSQL_INSERT;
            List<SQLiteParameter> parameter = getMainSqlParameter(this);
            return new Query() { SqlQuery = sql, Parameters = parameter };
        }

        /// <summary>
        /// Query-Eintrag für das löschen eines Dokumentes.
        /// </summary>
        /// <returns></returns>
        public Query GetDeleteQuery()
        {
            // Deletes by ID only; with ID 0 the statement matches no row, since AUTOINCREMENT keys
            // start at 1.
            List<SQLiteParameter> parameter = new List<System.Data.SQLite.SQLiteParameter>();
            parameter.Add(new System.Data.SQLite.SQLiteParameter
            {
                ParameterName = "@ID",
                Value = this._id
            });
            return new Query() { SqlQuery = MAINSQL_DELETE, Parameters = parameter };
        }

        /// <summary>
        /// Runs the same INSERT or UPDATE as GetSaveQuery directly on the shared DB instance. Zero
        /// affected rows, such as an UPDATE for an ID no longer in the table, gives false.
        /// Exceptions are shown to the user and logged, and also give false.
        /// </summary>
        public bool Save()
        {
            try
            {
                string sql = this._id != 0L ? MAINSQL_UPDATE : MAINSQL_INSERT;
                List<SQLiteParameter> parameter = getMainSqlParameter(this);
                if (TelvaLio.Classes.Database.DB.Instance.ExecuteNonQuery(sql, parameter) == 0)
                {
                    return false;
                }
                // After an insert the new AUTOINCREMENT key is read at once, so the next Save of
                // this instance becomes an UPDATE.
                if (this._id == 0L)
                {
                    this._id = TelvaLio.Classes.Database.DB.Instance.GetLastInsertRowID();
                }
                return true;
            }
            catch (Exception ex)
            {
                TelvaLio.Classes.Helper.Tools.ShowError(Strings.JobFileErrorSave, ex);
                TelvaLio.Classes.Helper.Log.LogMessage("Dokument.Save(): Error: " + TelvaLio.Classes.Helper.Tools.GetLogExceptionText(ex));
                return false;
            }
        }

        private static List<SQLiteParameter> getMainSqlParameter(Dokument d)
        {
            System.Collections.Generic.List<SQLiteParameter> list = new System.Collections.Generic.List<SQLiteParameter>();
            list.Add(new System.Data.SQLite.SQLiteParameter
            {
                ParameterName = "@Auftrag_ID",
                Value = d.Auftrag_ID
            });
            list.Add(new System.Data.SQLite.SQLiteParameter
            {
                ParameterName = "@Dokumentname",
                Value = d.Dokumentname
            });
            list.Add(new System.Data.SQLite.SQLiteParameter
            {
                ParameterName = "@Dateiname",
                Value = d.Dateiname
            });
            list.Add(new System.Data.SQLite.SQLiteParameter
            {
                ParameterName = "@Dokumentformat",
                Value = d.Dokumentformat
            });
            list.Add(new System.Data.SQLite.SQLiteParameter
            {
                ParameterName = "@KdNr",
                Value = d.KdNr
            });
            list.Add(new System.Data.SQLite.SQLiteParameter
            {
                ParameterName = "@KdNrUnformatiert",
                Value = d.KdNrUnformatiert
            });
            list.Add(new System.Data.SQLite.SQLiteParameter
            {
                ParameterName = "@Seiten",
                Value = d.Seiten
            });
            list.Add(new System.Data.SQLite.SQLiteParameter
            {
                ParameterName = "@Position",
                Value = d.Position
            });
            if (d.ID != 0L)
            {
                list.Add(new System.Data.SQLite.SQLiteParameter
                {
                    ParameterName = "@ID",
                    Value = d.ID
                });
            }
            return list;
        }

        private static DataTable getDokumenteAsDataTable(string sqlExtension = null, List<SQLiteParameter> parameters = null)
        {
            string sql = string.Empty;
            // A null or empty extension loads the whole table.
            if (string.IsNullOrEmpty(sqlExtension))
            {
                sql = string.Format("SELECT * FROM {0}", TABLENAME);
            }
            else
            {
                // sqlExtension is appended to the SQL text as is, for example "WHERE Auftrag_ID =
                // 5", or "WHERE Auftrag_ID = @Auftrag_ID" with that value in parameters.
                sql = string.Format("SELECT * FROM {0} {1}", TABLENAME, sqlExtension);
            }
            return TelvaLio.Classes.Database.DB.Instance.Select(sql, parameters);
        }

        /// <summary>
        /// A null query gives an empty list and leaves the cache unchanged. Otherwise the query's
        /// SQL text is used as the extension of the SELECT, with the query's parameters.
        /// </summary>
        public static List<Dokument> GetDokumente(Query query = null)
        {
            if (query == null)
                return new List<Dokument>();
            else
                return Dokument.GetDokumente(query.SqlQuery, query.Parameters);
        }

        /// <summary>
        /// Replaces the static cache before querying, so even a null table leaves it empty. Each
        /// row becomes a Dokument filed under its Auftrag_ID, and the returned list is the cache
        /// flattened. Documents therefore come back grouped by order, each group in table order,
        /// and they are the same instances that GetDokumenteById returns.
        /// </summary>
        public static List<Dokument> GetDokumente(string sqlExtension = null, List<SQLiteParameter> parameters = null)
        {
            //Bei diesem Rebuild des Datacontainers wird die Klassenvariable mit Daten bestückt
            _dokumentCollection = new Dictionary<string, List<Dokument>>();
            DataTable dt = getDokumenteAsDataTable(sqlExtension, parameters);
            if (dt == null)
            {
                return new List<Dokument>();
            }
            //Neu angelegt bzw Korrektur von Locale DT da KEy Werte beim DictionKEY Var belegt werden.
            List<Dokument> Newls = new List<Dokument>();
            
            foreach (System.Data.DataRow row in dt.Rows)
            {
                Dokument d = new Dokument(row);
                // Rows for orders 7, 9 and 7 give key "7" → [first, third] and key "9" → [second].
                string dick_Key = d.Auftrag_ID.ToString();


                if (!_dokumentCollection.ContainsKey(dick_Key))
                {
                    _dokumentCollection.Add(dick_Key, new List<Dokument>() { d });
                }
                else
                {
                    _dokumentCollection[dick_Key].Add(d);
                }
            }
            Newls.AddRange(_dokumentCollection.SelectMany(x => x.Value));
            return Newls;
        }

        /// <summary>
        /// For a known order this returns the cached list itself, so changing it changes the cache.
        /// IDs of 0 or below, unknown IDs and orders outside the last load give a new empty list.
        /// </summary>
        public static List<Dokument> GetDokumenteById(Int64 id)
        {
            List<Dokument> erg = new List<Dokument>();
            if (_dokumentCollection == null)
            {
                return erg;
            }
            if (id <= 0)
            {
                return erg;
            }
            // TryGetValue sets erg to null on a miss, so a fresh list replaces it.
            if (_dokumentCollection.TryGetValue(id.ToString(), out erg) == false)
            {
                erg = new List<Dokument>();
            }
            return erg;
        }

        #endregion
    }
}
