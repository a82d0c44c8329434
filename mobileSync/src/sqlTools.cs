/*
 * Turns a DataTable read from SQLite or MySQL into a sqlInfo record that describes how to rebuild
 * and fill that table: its column names, mapped and raw type names, a parameterised INSERT, a
 * CREATE TABLE statement and CREATE INDEX statements for its non-primary indexes. Both
 * BuildAllFields methods take names and types from the DataTable columns, then query the
 * connection's schema collections for nullability, primary keys and indexes, so TableName must
 * name a table on that connection. If it names none, the CREATE text holds only the padid column.
 * Both sources produce CREATE text with bracketed identifiers and a trailing padid TEXT column.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Data.SQLite;
using System.Text.RegularExpressions;
using MySql.Data.MySqlClient;

namespace mobileSync
{
    public static class sqlTools
    {
        /// <summary>
        /// Baut die Insert Anweisung fuer sql aus einer DataTable.
        /// </summary>
        public static sqlInfo BuildAllFieldsSQLSqlite(DataTable table, SQLiteConnection con)
        {
            string PrototypeSQLInsert = "";
            sqlInfo nfo = new sqlInfo();
            nfo.TableName = table.TableName;
            // Fields, Types and orgtypes are filled in the same column order, so index i in each
            // list refers to the same column; createInsert takes both the column list and the
            // placeholder count from Fields.
            foreach (DataColumn col in table.Columns)
            {
                if(PrototypeSQLInsert.Length > 0)
                    PrototypeSQLInsert += ", ";
                PrototypeSQLInsert += col.ColumnName;
                nfo.Fields.Add(col.ColumnName);
                // Types gets the mapped name of the .NET type, e.g. an Int64 column gives
                // "INTEGER" and a String column gives "TEXT", while orgtypes keeps the raw name
                // such as "Int64".
                nfo.Types.Add(castSqlTypeToCS(col.DataType.Name));
                nfo.orgtypes.Add(col.DataType.Name);
            }
            // The INSERT is built from the collected Fields, but the CREATE statement and index
            // list come from the connection's schema, not from the DataTable.
            nfo.InsertCommand = createInsert(nfo);
            nfo.CreateCommand = createCreateSqlite(nfo, table, con);
            nfo.ListIndices = getIndicesSqlite(table.TableName, con);
            return nfo;
        }

        /// <summary>
        /// Same steps as the SQLite variant, but the CREATE statement and indices come from MySQL's
        /// schema collections, whose rows are read by column name rather than by position.
        /// </summary>
        public static sqlInfo BuildAllFieldsSQLMysql(DataTable table, MySqlConnection con)
        {
            string PrototypeSQLInsert = "";
            sqlInfo nfo = new sqlInfo();
            nfo.TableName = table.TableName;
            foreach (DataColumn col in table.Columns)
            {
                if (PrototypeSQLInsert.Length > 0)
                    PrototypeSQLInsert += ", ";
                PrototypeSQLInsert += col.ColumnName;
                nfo.Fields.Add(col.ColumnName);
                nfo.Types.Add(castSqlTypeToCS(col.DataType.Name));
                nfo.orgtypes.Add(col.DataType.Name);
            }
            nfo.InsertCommand = createInsert(nfo);
            nfo.CreateCommand = createCreateMysql(nfo, table, con);
            nfo.ListIndices = getIndicesMysql(table.TableName, con);
            return nfo;
        }

        /// <summary>
        /// Builds one column definition per row of the table's Columns schema, in the order the
        /// provider returns them. Position 3 is written as the bracketed name and position 11 as
        /// the upper-cased type. Positions 27 and 10 add PRIMARY KEY and NULL when their text
        /// equals "true" ignoring case; any other value at 10 gives NOT NULL.
        /// </summary>
        private static string createCreateSqlite(sqlInfo nfo, DataTable table, SQLiteConnection con)
        {
            string CreateSQLString = "CREATE TABLE ";
            CreateSQLString += "[" + nfo.TableName + "]";
            CreateSQLString += " (";
            List<string> Tempfilds = new List<string>();
            DataTable schemaTable = sqlTools.databaseinfoSqlite(con, table.TableName);
            foreach (DataRow r in schemaTable.Rows)
            {
                string temp = "[" + r.ItemArray[3] + "]";
                temp += " " + r.ItemArray[11].ToString().ToUpper();
                // Rewriting BIGINT to INTEGER means a bigint key comes out as INTEGER PRIMARY KEY,
                // the form SQLite treats as the rowid alias; e.g. a non-nullable bigint key id
                // yields "[id] INTEGER PRIMARY KEY  NOT NULL".
                if (temp.Contains("BIGINT"))
                {
                    temp = temp.Replace("BIGINT", "INTEGER");
                }
                if (r.ItemArray[27].ToString().ToLower() == "true")
                {
                    temp += " PRIMARY KEY ";
                }
                if (r.ItemArray[10].ToString().ToLower() == "true")
                {
                    temp += " NULL";
                }
                else
                {
                    temp += " NOT NULL";
                }
                Tempfilds.Add(temp);
            }
            // Every generated table gets an extra nullable padid text column after the schema
            // columns; it is not in nfo.Fields, so the INSERT never names it.
            Tempfilds.Add("[padid] TEXT NULL");
            CreateSQLString += string.Join(",", Tempfilds.ToArray());
            CreateSQLString += ")";
            return CreateSQLString;
        }

        /// <summary>
        /// Reads COLUMN_NAME, DATA_TYPE, COLUMN_KEY and IS_NULLABLE by name; only COLUMN_KEY "pri"
        /// adds PRIMARY KEY and only IS_NULLABLE "yes" yields NULL, ignoring case, while any other
        /// value yields NOT NULL. The output keeps the bracketed form and BIGINT rewrite of the
        /// SQLite builder.
        /// </summary>
        private static string createCreateMysql(sqlInfo nfo, DataTable table, MySqlConnection con)
        {
            string CreateSQLString = "CREATE TABLE ";
            CreateSQLString += "[" + nfo.TableName + "]";
            CreateSQLString += " (";
            List<string> Tempfilds = new List<string>();
            DataTable schemaTable = sqlTools.databaseinfoMysql(con, table.TableName);
            foreach (DataRow r in schemaTable.Rows)
            {
                string temp = "[" + r["COLUMN_NAME"].ToString() + "]";
                temp += " " + r["DATA_TYPE"].ToString().ToUpper();
                if (temp.Contains("BIGINT"))
                {
                    temp = temp.Replace("BIGINT", "INTEGER");
                }
                if (r["COLUMN_KEY"].ToString().ToLower() == "pri")
                {
                    temp += " PRIMARY KEY ";
                }
                if (r["IS_NULLABLE"].ToString().ToLower() == "yes")
                {
                    temp += " NULL";
                }
                else
                {
                    temp += " NOT NULL";
                }
                Tempfilds.Add(temp);
            }
            Tempfilds.Add("[padid] TEXT NULL");
            CreateSQLString += string.Join(",", Tempfilds.ToArray());
            CreateSQLString += ")";
            return CreateSQLString;
        }

        /// <summary>
        /// Scans every index on the connection and keeps the stored definition text of those on the
        /// given table whose PRIMARY_KEY text is exactly "False", which is how a false bool prints.
        /// </summary>
        private static List<string> getIndicesSqlite(string tablename, SQLiteConnection con)
        {
            List<string> ml = new List<string>();
            DataTable schemaTable = con.GetSchema("Indexes");
            foreach (DataRow r in schemaTable.Rows)
            {
                if (r["TABLE_NAME"].ToString() == tablename)
                {
                    if (r["PRIMARY_KEY"].ToString() == "False")
                    {
                        ml.Add(r["INDEX_DEFINITION"].ToString());
                    }
                }
            }
            return ml;
        }

        /// <summary>
        /// IndexColumns gives one row per indexed column, so rows of a multi-column index are
        /// merged into one statement. E.g. rows ix_a/c1 then ix_a/c2 on table t first add "CREATE
        /// INDEX [ix_a] ON [t] (c1)", then drop the closing bracket and store "... (c1, c2)" in
        /// place of the last entry. Merging depends on rows of one index arriving consecutively;
        /// rows of the PRIMARY index are skipped.
        /// </summary>
        private static List<string> getIndicesMysql(string tablename, MySqlConnection con)
        {
            List<string> ml = new List<string>();
            DataTable schemaTable = con.GetSchema("IndexColumns");
            string indexname = "";
            string indexdef = "";
            foreach (DataRow r in schemaTable.Rows)
            {
                if (r["TABLE_NAME"].ToString() == tablename)
                {
                    if (r["INDEX_NAME"].ToString() != "PRIMARY" && r["INDEX_NAME"].ToString() == indexname && ml.Count > 0)
                    {
                        indexdef = indexdef.Substring(0, indexdef.Length - 1) + ", " + r["COLUMN_NAME"].ToString() + ")";
                        ml[ml.Count - 1] = indexdef;
                    }
                    else if (r["INDEX_NAME"].ToString() != "PRIMARY")
                    {
                        indexname = r["INDEX_NAME"].ToString();
                        indexdef = "CREATE INDEX [" + indexname + "] ON [" + r["TABLE_NAME"].ToString() + "] (" + r["COLUMN_NAME"].ToString() + ")";
                        ml.Add(indexdef);
                    }
                }
            }
            return ml;
        }

        /// <summary>
        /// Produces one ? placeholder per field, e.g. fields a, b, c on table t give "INSERT INTO t
        /// (a, b, c) VALUES (?, ?, ?)"; the table name is not bracketed here, unlike in the CREATE
        /// text.
        /// </summary>
        private static string createInsert(sqlInfo nfo)
        {
            string[] verg = new string[nfo.Fields.Count];
            for (int i = 0; i < verg.Length; i++)
            {
                verg[i] = "?";
            }

            string sql = "INSERT INTO ";
            sql += nfo.TableName + " (" + string.Join(", ", nfo.Fields.ToArray()) + ")";
            sql += " VALUES (" + string.Join(", ", verg) + ")";
            return sql;
        }

        /// <summary>
        /// Reads the Columns schema of one table and returns the name of a column whose position-27
        /// value is true; if several are, the last one wins, and null is returned when none is.
        /// </summary>
        public static string getPrimaryKeySqlite(string table, SQLiteConnection con)
        {
            string rc_column_name = null;
            // The table name goes in the third restriction slot; the other slots stay null so they
            // do not filter.
            string[] restrictions = { null, null, table, null };
            DataTable schemaTable = con.GetSchema("Columns", restrictions);
            foreach (DataRow r in schemaTable.Rows)
            {
                bool bres = (bool)r.ItemArray[27];
                if (bres)
                {
                    rc_column_name = r.ItemArray[3].ToString();
                }
            }
            return rc_column_name;
        }
        /// <summary>
        /// MySQL counterpart: a key column is one whose COLUMN_KEY equals "pri" ignoring case, and
        /// with a composite key the last matching column is returned.
        /// </summary>
        public static string getPrimaryKeyMysql(string table, MySqlConnection con)
        {
            string rc_column_name = null;
            string[] restrictions = { null, null, table, null };
            DataTable schemaTable = con.GetSchema("Columns", restrictions);
            foreach (DataRow r in schemaTable.Rows)
            {
                bool bres = r["COLUMN_KEY"].ToString().ToLower() == "pri";
                if (bres)
                {
                    rc_column_name = r["COLUMN_NAME"].ToString();
                }
            }
            return rc_column_name;
        }

        /// <summary>
        /// Spezielle Funktionen die verschiedene Daeten zurueckgeben
        /// </summary>
        public static DataTable databaseinfoSqlite(SQLiteConnection con, string tablenames)
        {
            // Only the Columns collection filtered to the given table is returned. A
            // SQLiteException anywhere in the block is swallowed; the result is null if it
            // occurred before or during the Columns query and the fetched table otherwise.
            DataTable schemaTable = null;
            try
            {
                string[] restrictions = { null, null, tablenames, null };


                DataTable Tables = con.GetSchema("Tables");
                schemaTable = con.GetSchema("Columns", restrictions);


                DataTable Indexes = con.GetSchema("Indexes");
                DataTable IndexColumns = con.GetSchema("IndexColumns");
                DataTable DataTypes = con.GetSchema("DataTypes");
                DataTable MetaDataCollections = con.GetSchema("MetaDataCollections");
            }
            catch (SQLiteException)
            {
            }
            return schemaTable;
        }
        /// <summary>
        /// Same behaviour for MySQL: a MySqlException is swallowed, and the Columns table is
        /// returned if it was fetched before the failure, otherwise null.
        /// </summary>
        public static DataTable databaseinfoMysql(MySqlConnection con, string tablenames)
        {
            DataTable schemaTable = null;
            try
            {

                string[] restrictions = { null, null, tablenames, null };
                DataTable Tables = con.GetSchema("Tables");
                schemaTable = con.GetSchema("Columns", restrictions);

                DataTable Indexes = con.GetSchema("Indexes");
                DataTable IndexColumns = con.GetSchema("IndexColumns");
                DataTable DataTypes = con.GetSchema("DataTypes");
                DataTable MetaDataCollections = con.GetSchema("MetaDataCollections");
            }
            catch (MySqlException)
            {
            }
            return schemaTable;
        }
        /// <summary>
        /// Maps a type name to a target type word by lower-casing it and removing parenthesised
        /// digits, e.g. "VARCHAR(50)" becomes "varchar" and maps to "TEXT". The callers pass .NET
        /// type names, so "Int64" gives "INTEGER", "Double" "FLOAT", "DateTime" "System.DateTime"
        /// and "Boolean" "boolean". A name with no case, such as "Int32", falls through to
        /// "object". The results mix SQL type words with C# type names.
        /// </summary>
        private static string castSqlTypeToCS(string dataTypeName)
        {

            string ledtTypeName = dataTypeName.ToLower();
            // The pattern also matches empty parentheses, so "char()" and "char(10)" both reduce
            // to "char".
            Regex regxx = new Regex(@"\([0-9]*\)");
            string tmptype = regxx.Replace(ledtTypeName, "");
            switch (tmptype)
            {
                case "dbtype_date":
                    return "DateTime";
                case "dbtype_dbtimestamp":
                    return "DateTime";
                case "dbtype_r4":
                    return "decimal";
                case "dbtype_r8":
                    return "decimal";
                case "dbtype_numeric":
                    return "decimal";
                case "dbtype_i4":
                    return "INTEGER";
                case "dbtype_cy":
                    return "decimal";
                case "dbtype_bool":
                    return "bool";
                case "dbtype_wlongvarchar":
                    return "string";
                case "dbtype_wvarchar":
                    return "string";
                case "int16":
                    return "INTEGER";
                case "sbyte":
                    return "INTEGER";
                case "int64":
                    return "INTEGER";
                case "bigint":
                    return "INTEGER";
                case "double":
                    return "FLOAT";
                case "image":
                    return "byte()";
                case "int":
                    return "INTEGER";
                case "integer":
                    return "INTEGER";
                case "timestamp":
                    return "INTEGER";
                case "smallint":
                    return "INTEGER";
                case "varchar":
                    return "TEXT";
                case "char":
                    return "TEXT";
                case "blob":
                    return "TEXT";
                case "ntext":
                    return "TEXT";
                case "string":
                    return "TEXT";
                case "text":
                    return "TEXT";
                case "nvarchar":
                    return "TEXT";
                case "nchar":
                    return "TEXT";
                case "uniqueidentifier":
                    return "Guid";
                case "datetime":
                    return "System.DateTime";
                case "float":
                    return "FLOAT";
                case "real":
                    return "FLOAT";
                case "numeric":
                    return "FLOAT";
                case "time":
                    return "FLOAT";
                case "date":
                    return "FLOAT";
                case "decimal":
                    return "FLOAT";
                case "bit":
                    return "bool";
                case "boolean":
                    return "boolean";
                default:
                    return "object";
            }
        }
    }
}
