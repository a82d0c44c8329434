/*
 * Keeps orders that could not be processed as rows of the SQLite table FehlerAuftraege. It builds
 * them from a new order, from an order with its document, or from a read DataRow. An ID of 0 marks
 * an object not yet stored: Save and GetSaveQuery then pick the insert text, otherwise the update
 * by ID, and only Save copies the new row ID back after an insert. getMainSqlParameter fills the
 * named parameters that both texts share. Static helpers read the rows back into objects, count
 * them, and move invalid entries out of a list of new orders.
 */
using TelvaLio.Classes.Database;
using TelvaLio.Classes.Helper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SQLite;
using System.Globalization;
using System.Text;

namespace TelvaLio.Classes
{
    /// <summary>
    /// Klasse zur Basis der Auftragsverwaltung.
    /// </summary>
    [Serializable]
    public class FehlerAuftrag
    {
        #region Konstante
        // Tables were auf jeden fall immer genutzt werden
        private const string TABLENAME = "FehlerAuftraege";
        /// <summary>
        /// The column names here must match the placeholders in the insert and update texts below
        /// and the names the DataRow constructor looks up; ID is assigned by SQLite on insert.
        /// </summary>
        public const string CREATE_TABLE = @"CREATE TABLE IF NOT EXISTS `FehlerAuftraege` (
                                                    `ID` INTEGER NOT NULL PRIMARY KEY AUTOINCREMENT, `DexKundenname` TEXT, `DexKundenID` TEXT, `KdNr` TEXT, `KdNrUnformatiert` TEXT, `Anrede` TEXT, `Name` TEXT, `Zusatz` TEXT, `Strasse` TEXT, `Plz` TEXT, `Ort` TEXT, `Land` TEXT, `ErstellenDatum` TEXT, `Dokumentname` TEXT, `Dateiname` TEXT, `Dokumentformat` TEXT, `Seiten` INTEGER, `Fehlertext` TEXT)";

        // Primärer SQL Code für Multi Request
        const string mainSqlInsert = "INSERT INTO " + TABLENAME + " (DexKundenname, DexKundenID, KdNr, KdNrUnformatiert, Anrede, Name, Zusatz, Strasse, Plz, Ort, Land, ErstellenDatum, Dokumentname, Dateiname, Dokumentformat, Seiten, Fehlertext) VALUES (@DexKundenname, @DexKundenID, @KdNr, @KdNrUnformatiert, @Anrede, @Name, @Zusatz, @Strasse, @Plz, @Ort, @Land, @ErstellenDatum, @Dokumentname, @Dateiname, @Dokumentformat, @Seiten, @Fehlertext)";
        const string mainSqlUpdate = "UPDATE " + TABLENAME + " SET DexKundenname = @DexKundenname, DexKundenID = @DexKundenID, KdNr = @KdNr, KdNrUnformatiert = @KdNrUnformatiert, Anrede = @Anrede, Name = @Name, Zusatz = @Zusatz, Strasse = @Strasse, Plz = @Plz, Ort = @Ort, Land = @Land, ErstellenDatum = @ErstellenDatum, Dokumentname = @Dokumentname, Dateiname = @Dateiname, Dokumentformat = @Dokumentformat, Seiten = @Seiten, Fehlertext = @Fehlertext WHERE ID = @ID";
        /// <summary>
        /// Deletes at most one row, because ID is the primary key.
        /// </summary>
        const string mainSqlDelete = "DELETE FROM " + TABLENAME + " WHERE ID = @ID";
        /// <summary>
        /// Ends right after the table name with no trailing space, so any filter that GetAuftraege
        /// appends must bring its own leading space.
        /// </summary>
        const string mainSqlSelect = "SELECT * FROM " + TABLENAME + "";
        /// <summary>
        /// The alias Anzahl is the column name that GetDbCount reads back.
        /// </summary>
        const string mainSqlCount = "SELECT COUNT(ID) AS Anzahl FROM " + TABLENAME + "";

        #endregion

        #region Properties
        /// <summary>
        /// 0 means the object has no row yet; Save and GetSaveQuery use this to choose between
        /// insert and update.
        /// </summary>
        public long ID { get; set; }
        public string DexKundenname { get; set; }
        public string DexKundenID { get; set; }
        public string KdNr { get; set; }
        public string KdNrUnformatiert { get; set; }
        public string Anrede { get; set; }
        public string Name { get; set; }
        public string Zusatz { get; set; }
        public string Strasse { get; set; }
        public string Plz { get; set; }
        public string Ort { get; set; }
        public string Land { get; set; }
        /// <summary>
        /// Stored through Tools.DateTimeSQLite and read back by the DataRow constructor with
        /// DateTime.Parse under the current culture, so both formats must agree or loading a row
        /// throws.
        /// </summary>
        public DateTime ErstellenDatum { get; set; }

        public string Dokumentname { get; set; }
        public string Dateiname { get; set; }
        public string Dokumentformat { get; set; }
        /// <summary>
        /// Written to the INTEGER column Seiten and read back with Convert.ToInt64.
        /// </summary>
        public long Seiten { get; set; }

        /// <summary>
        /// Carries the reason the order failed, taken from the new order or from the document.
        /// </summary>
        public string Fehlertext { get; set; }

        /// <summary>
        /// wird für die Verknüpung mit der Sendeliste im Jobsystem benutzt
        /// </summary>
        public long Auftrag_ID { get; set; }

        /// <summary>
        /// Ländernamen nach Länderkürzel
        /// </summary>
        public string LandName
        {
            // The country lookup runs on every read, because nothing caches the name.
            get
            {
                string name = string.Empty;
                // Without a country code the lookup is skipped and the property yields an empty
                // string.
                if (!string.IsNullOrEmpty(Land))
                {
                    name = Tools.GetLaenderCode(Land).Laendername;
                }
                return name;
            }
        }

        /// <summary>
        /// Textzeile des Empfängers
        /// </summary>
        public string EmpfaengerText
        {
            // Builds one comma separated line from the address fields in a fixed order:
            // salutation, name, addition, street, postcode, town, country.
            get
            {
                StringBuilder sb = new StringBuilder();
                // Empty leading fields add nothing. With Anrede empty and Name "Meier", the
                // builder is still empty when Name arrives, so the text starts with "Meier" and
                // has no separator in front.
                AppendStringBuilderText(sb, Anrede, ", ");
                AppendStringBuilderText(sb, Name, ", ");
                AppendStringBuilderText(sb, Zusatz, ", ");
                AppendStringBuilderText(sb, Strasse, ", ");
                AppendStringBuilderText(sb, Plz, ", ");
                AppendStringBuilderText(sb, Ort, ", ");
                // The country entry combines the code with the looked-up name in parentheses.
                // Because the parentheses always make this text non-empty, it is always appended.
                AppendStringBuilderText(sb, Land + " (" + LandName + ")", ", ");

                return sb.ToString();
            }
        }
        #endregion

        #region Konstruktoren
        /// <summary>
        /// Default Konstruktor
        /// </summary>
        public FehlerAuftrag()
        {
        }

        /// <summary>
        /// Konstruktor mit NeueAufträge als Übergabeparameter
        /// </summary>
        /// <param name="auftrag"></param>
        public FehlerAuftrag(NeuerAuftrag auftrag)
        {
            // ID and Auftrag_ID stay 0 here, so a later Save inserts a new row.
            DexKundenname = auftrag.DexKundenname;
            DexKundenID = auftrag.DexKundenID;
            KdNr = auftrag.KdNr;
            KdNrUnformatiert = auftrag.KdNrUnformatiert;
            Anrede = auftrag.Anrede;
            Name = auftrag.Name;
            Zusatz = auftrag.Zusatz;
            Strasse = auftrag.Strasse;
            Plz = auftrag.Plz;
            Ort = auftrag.Ort;
            Land = auftrag.Land;
            // The creation date is kept as given, so it keeps whatever value the new order
            // carries.
            ErstellenDatum = auftrag.ErstellenDatum;

            Dokumentname = auftrag.Dokumentname;
            Dateiname = auftrag.Dateiname;
            Dokumentformat = auftrag.Dokumentformat;
            Seiten = auftrag.Seiten;

            Fehlertext = auftrag.Fehlertext;
        }

        /// <summary>
        /// Takes the address and creation data from the order and the customer number, file and
        /// error data from the document. Auftrag_ID keeps the link to the order, while ID stays 0
        /// so that Save inserts.
        /// </summary>
        public FehlerAuftrag(Auftrag auftrag, Dokument dokument)
        {
            Auftrag_ID = auftrag.ID;
            DexKundenname = auftrag.EltavanKundenname;
            DexKundenID = auftrag.EltavanKundenID;
            Anrede = auftrag.Anrede;
            Name = auftrag.Name;
            Zusatz = auftrag.Zusatz;
            Strasse = auftrag.Strasse;
            Plz = auftrag.Plz;
            Ort = auftrag.Ort;
            Land = auftrag.Land;
            ErstellenDatum = auftrag.ErstellenDatum;

            // Each of the remaining values belongs to the single document, not to the order.
            Seiten = dokument.Seiten;
            KdNr = dokument.KdNr;
            KdNrUnformatiert = dokument.KdNrUnformatiert;
            Dokumentname = dokument.Dokumentname;
            Dateiname = dokument.Dateiname;
            Dokumentformat = dokument.Dokumentformat;
            // The document's FehlerText becomes the stored Fehlertext.
            Fehlertext = dokument.FehlerText;
        }

        /// <summary>
        /// Konstruktor der aus einer DataRow einen Auftrag bildet
        /// </summary>
        /// <param name="row"></param>
        public FehlerAuftrag(DataRow row)
        {
            // ID
            if ((row.Table.Columns.Contains("ID")) && !(row["ID"] is DBNull))
                ID = Convert.ToInt64(row["ID"], CultureInfo.CurrentCulture);
            else
                ID = 0;

            // DexKundenname
            if ((row.Table.Columns.Contains("DexKundenname")) && !(row["DexKundenname"] is DBNull))
                DexKundenname = Tools.GetStringTrimmed(row["DexKundenname"]);
            else
                DexKundenname = string.Empty;

            // DexKundenID
            if ((row.Table.Columns.Contains("DexKundenID")) && !(row["DexKundenID"] is DBNull))
                DexKundenID = Tools.GetStringTrimmed(row["DexKundenID"]);
            else
                DexKundenID = string.Empty;

            // KdNr
            if ((row.Table.Columns.Contains("KdNr")) && !(row["KdNr"] is DBNull))
                KdNr = Tools.GetStringTrimmed(row["KdNr"]);
            else
                KdNr = string.Empty;

            // KdNrUnformatiert
            if ((row.Table.Columns.Contains("KdNrUnformatiert")) && !(row["KdNrUnformatiert"] is DBNull))
                KdNrUnformatiert = Tools.GetStringTrimmed(row["KdNrUnformatiert"]);
            else
                KdNrUnformatiert = string.Empty;

            // Anrede
            if ((row.Table.Columns.Contains("Anrede")) && !(row["Anrede"] is DBNull))
                Anrede = Tools.GetStringTrimmed(row["Anrede"]);
            else
                Anrede = string.Empty;

            // Name
            if ((row.Table.Columns.Contains("Name")) && !(row["Name"] is DBNull))
                Name = Tools.GetStringTrimmed(row["Name"]);
            else
                Name = string.Empty;

            // Zusatz
            if ((row.Table.Columns.Contains("Zusatz")) && !(row["Zusatz"] is DBNull))
                Zusatz = Tools.GetStringTrimmed(row["Zusatz"]);
            else
                Zusatz = string.Empty;

            // Strasse
            if ((row.Table.Columns.Contains("Strasse")) && !(row["Strasse"] is DBNull))
                Strasse = Tools.GetStringTrimmed(row["Strasse"]);
            else
                Strasse = string.Empty;

            // Plz
            if ((row.Table.Columns.Contains("Plz")) && !(row["Plz"] is DBNull))
                Plz = Tools.GetStringTrimmed(row["Plz"]);
            else
                Plz = string.Empty;

            // Ort
            if ((row.Table.Columns.Contains("Ort")) && !(row["Ort"] is DBNull))
                Ort = Tools.GetStringTrimmed(row["Ort"]);
            else
                Ort = string.Empty;

            // Land
            if ((row.Table.Columns.Contains("Land")) && !(row["Land"] is DBNull))
                Land = Tools.GetStringTrimmed(row["Land"]);
            else
                Land = string.Empty;

            // ErstellenDatum
            if ((row.Table.Columns.Contains("ErstellenDatum")) && !(row["ErstellenDatum"] is DBNull))
                ErstellenDatum = DateTime.Parse(row["ErstellenDatum"].ToString(), CultureInfo.CurrentCulture);
            else
                ErstellenDatum = DateTime.MinValue;

            // Dokumentname
            if ((row.Table.Columns.Contains("Dokumentname")) && !(row["Dokumentname"] is DBNull))
                Dokumentname = Tools.GetStringTrimmed(row["Dokumentname"]);
            else
                Dokumentname = string.Empty;

            // Dateiname
            if ((row.Table.Columns.Contains("Dateiname")) && !(row["Dateiname"] is DBNull))
                Dateiname = Tools.GetStringTrimmed(row["Dateiname"]);
            else
                Dateiname = string.Empty;

            // Dokumentformat
            if ((row.Table.Columns.Contains("Dokumentformat")) && !(row["Dokumentformat"] is DBNull))
                Dokumentformat = Tools.GetStringTrimmed(row["Dokumentformat"]);
            else
                Dokumentformat = string.Empty;

            // Seiten
            if ((row.Table.Columns.Contains("Seiten")) && !(row["Seiten"] is DBNull))
                Seiten = Convert.ToInt64(row["Seiten"], CultureInfo.CurrentCulture);
            else
                Seiten = 0;

            // Fehlertext
            if ((row.Table.Columns.Contains("Fehlertext")) && !(row["Fehlertext"] is DBNull))
                Fehlertext = Tools.GetStringTrimmed(row["Fehlertext"]);
            else
                Fehlertext = string.Empty;
        }

        #endregion

        #region Methoden
        /// <summary> 
        /// Erzeugt ein Query Object zum Speicher des Auftrag 
        /// </summary> 
        public Query GetSaveQuery()
        {
            // In welchen Tablle speichern
            string saveSql = ID != 0 ? mainSqlUpdate : mainSqlInsert;

            // SQL Parameter füllen
            List<SQLiteParameter> parameters = getMainSqlParameter(this);

            // Query erstellen und zurückgeben
            Query query = new Query { SqlQuery = saveSql, Parameters = parameters };
            // Only builds the statement; unlike Save it does not run it, and it does not set ID
            // after an insert, so the caller must reload the row to learn the new ID.
            return query;

        }

        /// <summary> 
        /// Erzeugt ein Query Object zum Löschen eines Auftrages 
        /// </summary> 
        public Query GetDeleteQuery()
        {
            // SQL Parameter 
            List<SQLiteParameter> parameters = new List<SQLiteParameter>();
            // Only the ID is bound. With ID 0 the delete statement matches no row, since SQLite
            // never assigns 0 to an AUTOINCREMENT key.
            parameters.Add(new SQLiteParameter { ParameterName = "@ID", Value = ID });

            // Query zusammen bauen
            Query query = new Query { SqlQuery = mainSqlDelete, Parameters = parameters };
            return query;

        }

        /// <summary>
        /// Speichert Job in Datenbank
        /// </summary>
        public bool Save()
        {
            // Any exception from the database layer is caught below, so callers only see the
            // boolean result.
            try
            {
                // In welchen Tablle speichern
                string saveSql = ID != 0 ? mainSqlUpdate : mainSqlInsert;

                // SQL Parameter füllen
                List<SQLiteParameter> parameters = getMainSqlParameter(this);

                // Job speichern
                if (DB.Instance.ExecuteNonQuery(saveSql, parameters) > 0)
                {
                    // A new job gets the ID of its row, so the next save updates it.
                    if (ID == 0)
                        ID = DB.Instance.GetLastInsertRowID();
                    // true means at least one row was written. For an insert, ID now holds the new
                    // row ID, so a second call updates instead of inserting a duplicate.
                    return true;
                }
                else
                    return false;
            }
            catch (Exception exception)
            {
                // The user is shown the error text and the exception, and the exception is also
                // written to the log before false is returned.
                Tools.ShowError(Strings.JobErrorSave, exception);
                Log.LogMessage("FehlerAuftrag.Save(): Error: " + Tools.GetLogExceptionText(exception));
                return false;
            }
        }

        /// <summary>
        /// Gibt MainSql Parameter anhand des Übergabe Auftrags zurück
        /// </summary>
        /// <param name="auftrag">FehlerAuftrag, welcher in MainSqlParameter umgewandelt werden soll</param>
        private static List<SQLiteParameter> getMainSqlParameter(FehlerAuftrag auftrag)
        {
            // Holds one named parameter per placeholder; the names must match those in
            // mainSqlInsert and mainSqlUpdate exactly.
            List<SQLiteParameter> result = new List<SQLiteParameter>();

            // Typ
            result.Add(new SQLiteParameter { ParameterName = "@DexKundenname", Value = auftrag.DexKundenname });
            result.Add(new SQLiteParameter { ParameterName = "@DexKundenID", Value = auftrag.DexKundenID });
            // KdNr and KdNrUnformatiert are stored as separate columns, each with its own value.
            result.Add(new SQLiteParameter { ParameterName = "@KdNr", Value = auftrag.KdNr });
            result.Add(new SQLiteParameter { ParameterName = "@KdNrUnformatiert", Value = auftrag.KdNrUnformatiert });
            result.Add(new SQLiteParameter { ParameterName = "@Anrede", Value = auftrag.Anrede });
            result.Add(new SQLiteParameter { ParameterName = "@Name", Value = auftrag.Name });
            result.Add(new SQLiteParameter { ParameterName = "@Zusatz", Value = auftrag.Zusatz });
            result.Add(new SQLiteParameter { ParameterName = "@Strasse", Value = auftrag.Strasse });
            result.Add(new SQLiteParameter { ParameterName = "@Plz", Value = auftrag.Plz });
            result.Add(new SQLiteParameter { ParameterName = "@Ort", Value = auftrag.Ort });
            result.Add(new SQLiteParameter { ParameterName = "@Land", Value = auftrag.Land });
            result.Add(new SQLiteParameter { ParameterName = "@Seiten", Value = auftrag.Seiten });

            // The date goes through Tools.DateTimeSQLite rather than being bound as a DateTime, so
            // the stored text is in the form that helper produces.
            result.Add(new SQLiteParameter { ParameterName = "@ErstellenDatum", Value = Tools.DateTimeSQLite(auftrag.ErstellenDatum) });
            result.Add(new SQLiteParameter { ParameterName = "@Dokumentname", Value = auftrag.Dokumentname });
            result.Add(new SQLiteParameter { ParameterName = "@Dateiname", Value = auftrag.Dateiname });
            result.Add(new SQLiteParameter { ParameterName = "@Dokumentformat", Value = auftrag.Dokumentformat });
            result.Add(new SQLiteParameter { ParameterName = "@Seiten", Value = auftrag.Seiten });
            
            // The error text is bound like the other strings; a null value is passed to the
            // provider unchanged.
            result.Add(new SQLiteParameter { ParameterName = "@Fehlertext", Value = auftrag.Fehlertext });

            // Only the update text has an @ID placeholder. For a new object (ID 0) no ID parameter
            // is added and SQLite assigns the key.
            if (auftrag.ID != 0)
                result.Add(new SQLiteParameter { ParameterName = "@ID", Value = auftrag.ID });

            return result;
        }

        /// <summary>
        /// Gibt einen String an das StringBuilder Objekt zurück
        /// </summary>
        /// <param name="sb">StringBuilder objekt</param>
        /// <param name="text">Einzufügender Text</param>
        /// <param name="seperator">hinzufügender Seperator</param>
        private void AppendStringBuilderText(StringBuilder sb, string text, string seperator)
        {
            // The separator is placed before a new entry only when the builder already holds text.
            // Example: "Meier" then "Hauptstr. 1" gives "Meier, Hauptstr. 1".
            if (!String.IsNullOrEmpty(sb.ToString()))
                sb.Append(seperator + text);
            else
                sb.Append(text);
        }

        /// <summary>
        /// Gibt eine Liste mit Aufträgen zurück, welche an die mit query übergebenen Einschränkungen gebunden sind.
        /// </summary>
        /// <param name="query">Query mit denen bestimmte Aufträge aufgerufen werden sollen</param>
        /// <returns>Liste mit Aufträgen</returns>
        public static List<FehlerAuftrag> GetAuftraege(Query query = null)
        {
            // Without a query, every row of the table is read. With a query, its SqlQuery is glued
            // directly onto the base select and its parameters are passed along, e.g. " WHERE ID =
            // @ID" with an @ID parameter. A new Query object is built, so the caller's query stays
            // unchanged.
            if (query == null)
                query = new Query { SqlQuery = mainSqlSelect };
            else
                query = new Query { SqlQuery = mainSqlSelect + query.SqlQuery, Parameters = query.Parameters };

            // Starts empty so that callers get an empty list, never null, when nothing is found.
            List<FehlerAuftrag> resultAuftrag = new List<FehlerAuftrag>();

            // Existiert inhalt
            DataTable dtAuftrag = DB.Instance.Select(query.SqlQuery, query.Parameters);
            // If the select yields no table, the method returns the empty list instead of failing.
            if (dtAuftrag == null)
                return resultAuftrag;

            // Objecte in Result hinzufügen
            foreach (DataRow dataRow in dtAuftrag.Rows)
            {
                // Each row goes through the DataRow constructor, which fills missing or NULL
                // columns with empty strings, 0 or DateTime.MinValue.
                FehlerAuftrag auftrag = new FehlerAuftrag(dataRow);
                resultAuftrag.Add(auftrag);
            }

            return resultAuftrag;
        }

        /// <summary>
        /// gibt alle FehlerAufträge aus der übergebenen NeuenAuftrag Liste heraus
        /// </summary>
        /// <param name="list">Liste von Neuen Aufträgen</param>
        /// <returns>Liste von Fehleraufträgen</returns>
        public static List<FehlerAuftrag> GetAuftraegeFromNeueAuftraege(List<NeuerAuftrag> list)
        {
            // Changes the list it is given: invalid orders are taken out of it and returned as
            // error orders, and only the valid ones remain.
            List<FehlerAuftrag> fehlerAuftraege = new List<FehlerAuftrag>();
            for (int i = 0; i < list.Count; i++)
            {
                // Every entry for which ValidateAuftrag returns false is copied into an error
                // order.
                if (!list[i].ValidateAuftrag())
                {
                    fehlerAuftraege.Add(new FehlerAuftrag(list[i]));

                    // After a removal, the next entry moves down to index i, so i is stepped back
                    // to check it. Example: [a valid, b invalid, c invalid]. At i=1, b is removed
                    // and the list is [a, c]; i goes back to 0 and then the loop raises it to 1,
                    // so c is checked and removed as well.
                    list.Remove(list[i]);
                    i--;
                }
            }
            return fehlerAuftraege;
        }

        /// <summary>
        /// gibt die Anzahl der in der Datenbank befindlichen Fehleraufträge zurück
        /// </summary>
        /// <returns></returns>
        public static long GetDbCount()
        {
            // Stays 0 when the select yields no table or no row.
            long count = 0;
            
            // The count statement has no placeholders, so no parameters are passed.
            DataTable tmp = DB.Instance.Select(mainSqlCount, null);
            if (tmp == null)
                return count;

            // COUNT always returns exactly one row, and its Anzahl value is converted with
            // Tools.GetLongFromObject.
            if (tmp.Rows.Count > 0)
                count = Tools.GetLongFromObject(tmp.Rows[0]["Anzahl"]);

            return count;
        }
        #endregion
    }
}
