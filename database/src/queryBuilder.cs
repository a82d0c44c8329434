/*
 * Turns the public properties of SchoDatabaseObjekt-derived types into SQL text. buildDb and
 * buildDbFirebird issue CREATE TABLE, index, generator and trigger statements, and the buildquery
 * overloads collect changed or new column values as databaseParameter lists. The table builders
 * and the buildquery overloads read table name, primary key and relation field through getData,
 * then walk GetFilteredPropertiesForDatabase with public instance flags. Column types come from
 * the castDbType mappers chosen by sdb.theDatabase.dbsystem and are then refined by dbAttribute
 * settings. buildquery fills ParameterName and Parameters together, and queryStringInsert and
 * queryStringUpdate render the column part of a statement from ParameterName.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Reflection;
using debugHelper;
using System.Data.SQLite;
using MySql.Data;
using System.Linq;
namespace database
{
	public class queryBuilder
	{
		/// <summary>
		/// Prefix for every placeholder: queryStringInsert, queryStringUpdate and each
		/// databaseParameter name built here start with it, so changing it changes all generated
		/// placeholders at once.
		/// </summary>
		public static string parameterEscapeCharacter = "@";
		private static string dbschema = "abs";
		/// <summary>
		/// Column names without the prefix; buildquery appends to this list and to parameters in
		/// the same step, so index i in one matches index i in the other.
		/// </summary>
		private List<string> parameterNames = new List<string>();
		private List<databaseParameter> parameters = new List<databaseParameter>();
		public List<databaseParameter> Parameters
		{
			get
			{
				return parameters;
			}
			set
			{
				parameters = value;
			}
		}
		/// <summary>
		/// The setter swaps the whole list; both queryString getters read whatever list is current
		/// when they run.
		/// </summary>
		public List<string> ParameterName
		{
			get
			{
				return parameterNames;
			}
			set
			{
				parameterNames = value;
			}
		}

		public string queryStringInsert
		{
			get
			{
				// Example: names ["Name", "Age"] give "(Name, Age) VALUES(@Name, @Age)"; an empty
				// list still yields "() VALUES(@)", so callers need at least one name.
				string tmp = "(" + string.Join(", ", parameterNames.ToArray()) + ") VALUES(";
				tmp += queryBuilder.parameterEscapeCharacter + string.Join((", " + queryBuilder.parameterEscapeCharacter), parameterNames.ToArray()) + ")";
				return tmp;
			}
		}

		public string queryStringUpdate
		{
			get
			{
				List<string> tempdata = new List<string>();

				// Example: ["Name", "Age"] become "Name=@Name, Age=@Age"; an empty list gives an
				// empty string.
				foreach (string par in parameterNames)
					tempdata.Add(@par + "=" + queryBuilder.parameterEscapeCharacter + @par);

				return string.Join(", ", tempdata.ToArray());
			}
		}

		#region buildDB

		/// <summary>
		/// Creates a throwaway instance of T to read table name, primary key and relation field, so
		/// T needs a public parameterless constructor and must derive from SchoDatabaseObjekt or
		/// the cast throws.
		/// </summary>
		public static Dictionary<string, string> getData<T>()
		{
			Dictionary<string, string> response = new Dictionary<string, string>();

			// CHECK DB-FIELDS!
			Type t = typeof(T);
			object TempObjekt = (T)Activator.CreateInstance(t);

			string dbname = ((SchoDatabaseObjekt)TempObjekt).databaseName;
			string dbPrimaryKey = ((SchoDatabaseObjekt)TempObjekt).primaryKey;
			string relation = ((SchoDatabaseObjekt)TempObjekt).getRelationFieldName;
			// The three keys are looked up by these exact strings in buildDb, buildDbFirebird and
			// both buildquery overloads.
			response.Add("databaseName", dbname);
			response.Add("primaryKey", dbPrimaryKey);
			response.Add("relation", relation);

			return response;
		}

		/// <summary>
		/// Same lookup as getData&lt;T&gt; for a type known only at run time;
		/// Activator.CreateInstance(Type) throws MissingMethodException if t has no public
		/// parameterless constructor.
		/// </summary>
		public static Dictionary<string, string> getData(Type t)
		{
			Dictionary<string, string> response = new Dictionary<string, string>();

			// CHECK DB-FIELDS!
			object TempObjekt = Activator.CreateInstance(t);

			string dbname = ((SchoDatabaseObjekt)TempObjekt).databaseName;
			string dbPrimaryKey = ((SchoDatabaseObjekt)TempObjekt).primaryKey;
			string relation = ((SchoDatabaseObjekt)TempObjekt).getRelationFieldName;
			response.Add("databaseName", dbname);
			response.Add("primaryKey", dbPrimaryKey);
			response.Add("relation", relation);

			return response;
		}

		/// <summary>
		/// Creates the table for T if it is missing, then its indexes; each column's type is built
		/// as type keyword, optional length, default, then NULL or NOT NULL. The fresh instance
		/// supplies each property's initial value.
		/// </summary>
		public static void buildDb<T>(string overrideName = "", string overrideIndexName="")
		{
			NameValueCollection fieldsAndTypes = new NameValueCollection();
			List<string> tempString = new List<string>();
			Type t = typeof(T);
			object TempObjekt = (T)Activator.CreateInstance(t);

			Dictionary<string,string> dbdata = getData<T>();

			string dbPrimaryKey = dbdata["primaryKey"];
			string dbname = dbdata["databaseName"];
			string relation = dbdata["relation"];

			// isearthName keeps the table name from before any override and becomes the key prefix
			// of the index entries. Example: dbname "persons", overrideName "persons_old" and no
			// index override give table persons_old while the index keys still start with
			// "persons".
			string isearthName = dbname;
			if (overrideName.Length>0)
			{
				dbname = overrideName;
			}

			if (overrideIndexName.Length > 0)
			{
				isearthName = overrideIndexName;
			}
			

			BindingFlags flags = BindingFlags.Public;

			flags = BindingFlags.Public |BindingFlags.Instance;
			
			PropertyInfo[] prys = t.GetFilteredPropertiesForDatabase(flags);

			Dictionary<string, indiciesObject> indexsFromObject = new Dictionary<string, indiciesObject>();

			foreach (System.Reflection.PropertyInfo pry in prys)
			{
				Type valType = pry.PropertyType;
				object objValue = pry.GetValue(TempObjekt, null);

				databaseParameter dP = new databaseParameter(queryBuilder.parameterEscapeCharacter + pry.Name, Convert.ChangeType(objValue, valType), valType, null);
				

                //checkType
				string tempStringVal = "TEXT";
				// Enums are stored as INT whatever their underlying type; other types pass their
				// full name to the mapper for the active system, and any other system leaves the
				// TEXT default.
				if (valType.IsEnum)
				{
					tempStringVal = "INT";
				}
				else
				{
					if (sdb.theDatabase.dbsystem == databaseSystem.SQLITE)
					{
						tempStringVal = queryBuilder.castDbTypeToSqlite(valType.ToString());
					}

					if (sdb.theDatabase.dbsystem == databaseSystem.MYSQL)
					{
						tempStringVal = queryBuilder.castDbTypeToMysql(valType.ToString());
					}
				}

				// Example on MySQL: a string property with length 50, default "x" and nullable
				// false becomes "TEXT", then "VARCHAR(50)", then "VARCHAR(50) DEFAULT 'x' NOT
				// NULL".
				dbAttribute[] attr = (dbAttribute[])pry.GetCustomAttributes(typeof(dbAttribute), false);

                // Tells whether any dbAttribute was applied; a property without one gets " NULL"
                // appended below, so "System.String" on SQLite ends as "TEXT NULL".
                bool isNullAdded = false;

				foreach (dbAttribute at in attr)
				{
					isNullAdded = true;
					if (at.length > 0)
					{
						// Only TEXT is renamed before the length is appended; any other type keeps
						// its name, so an Int32 with length 11 becomes "INT(11)".
						if (tempStringVal=="TEXT") { tempStringVal = "VARCHAR"; }
						tempStringVal = tempStringVal + "(" + at.length.ToString() + ")";
					}

					if (at.defaultValue.Length > 0)
					{
						tempStringVal = tempStringVal +" DEFAULT '"+at.defaultValue+"'";
					}

                    if (at.nullable)
                    {
                        tempStringVal += " NULL";
                    }
                    else {
                        tempStringVal += " NOT NULL";
                    }

                    if (at.createIndex)
                    {
                        // Entries are keyed by index prefix plus property name; a repeated key
                        // stops the build with an exception before any SQL has run.
                        if (indexsFromObject.ContainsKey(dbname + pry.Name) == false)
                        {
                            indexsFromObject.Add(isearthName + pry.Name, new indiciesObject(dbname, pry.Name));
                        }
                        else
                        {
                            throw new Exception("INDEX SOLL DOPPELT ANGELEGT WERDEN");
                        }
                    }
                }

                if (!isNullAdded)
                {
                    tempStringVal += " NULL";
                }

                fieldsAndTypes.Add(pry.Name, tempStringVal);
			}

			// A type with no filtered properties produces no statement at all, not even the
			// key-only table.
			if (fieldsAndTypes.Count > 0)
			{
				string tempCmd = "";

				if (sdb.theDatabase.dbsystem == databaseSystem.SQLITE)
				{
                    tempCmd += "CREATE TABLE IF NOT EXISTS [" + dbname + "] (\r\n";
                }

				if (sdb.theDatabase.dbsystem == databaseSystem.MYSQL)
				{
					tempCmd += "CREATE TABLE IF NOT EXISTS `" + dbname + "` (";
				}

				// The key column is declared first with auto increment; SQLite accepts
				// AUTOINCREMENT only on INTEGER PRIMARY KEY, which is why it gets INTEGER instead
				// of BIGINT.
				if (dbPrimaryKey!=null && dbPrimaryKey!="")
				{
					
					if (sdb.theDatabase.dbsystem == databaseSystem.MYSQL)
					{
						tempCmd += "`" + dbPrimaryKey + "` BIGINT PRIMARY KEY AUTO_INCREMENT NOT NULL,";
					}else if (sdb.theDatabase.dbsystem == databaseSystem.SQLITE)
					{
						tempCmd += "["+dbPrimaryKey+ "] INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, ";
					}
					else
					{
						tempCmd += "["+dbPrimaryKey+ "] BIGINT PRIMARY KEY AUTOINCREMENT NOT NULL, ";
					}
				}

				foreach (string dbf in fieldsAndTypes.Keys)
				{
					// The key property is left out here, compared case-insensitively, because it
					// was already declared above.
					if (dbf.ToLower() != dbPrimaryKey.ToLower())
					{
						if (sdb.theDatabase.dbsystem == databaseSystem.MYSQL)
						{
							tempString.Add("`" + dbf + "` " + fieldsAndTypes[dbf]);
						}
						else
						{
							tempString.Add("["+dbf + "] " + fieldsAndTypes[dbf]);
						}
					}
				}

				tempCmd += string.Join(", ", tempString.ToArray());
				tempCmd += ")";
				

				// Example on SQLite with key "Id" and property Name: "CREATE TABLE IF NOT EXISTS
				// [persons] (\r\n[Id] INTEGER PRIMARY KEY AUTOINCREMENT NOT NULL, [Name] TEXT
				// NULL)".
				sdb.theDatabase.Instance.ExecuteNonQuery(tempCmd);

				//CREATING INDEXS
				if (indexsFromObject.Count > 0)
				{
					foreach (var pair in indexsFromObject)
					{
						if (sdb.theDatabase.dbsystem == databaseSystem.SQLITE)
						{
							tempCmd = "";
							// The index name is the upper-cased dictionary key plus "_" plus the
							// field, so key "personsName" gives index PERSONSNAME_NAME on
							// [PERSONS] (NAME).
							tempCmd += "CREATE INDEX IF NOT EXISTS [" + pair.Key.ToUpper() + "_" + pair.Value.dbfield.ToUpper() + "] ON [" + pair.Value.dbname.ToUpper() + "] (" + pair.Value.dbfield.ToUpper() + ")";
							sdb.theDatabase.Instance.ExecuteNonQuery(tempCmd);
						}
						else
						{
							tempCmd = "";
							// Every system other than SQLite takes this path: the stored procedure
							// receives the table name, TABLE_FIELD as index name, the current
							// DATABASE() and the field, all upper-cased.
							tempCmd += "call create_index_if_not_exists('" + pair.Value.dbname.ToUpper() + "','" + pair.Value.dbname.ToUpper() + "_" + pair.Value.dbfield.ToUpper() + "',DATABASE(),'" + pair.Value.dbfield.ToUpper() + "');";
							sdb.theDatabase.Instance.ExecuteNonQuery(tempCmd);
						}
					}

					indexsFromObject.Clear();
				}
			}
		}

		/// <summary>
		/// Receives a full type name from Type.ToString(), lowercases it and tests the branches in
		/// order, returning at the first match; an unmatched name comes back unchanged. Example:
		/// "System.Int64" hits the first branch (BIGINT), "System.Nullable`1[System.Int32]" hits
		/// "int32" (INT), "System.DateTime" hits "date" (TEXT).
		/// </summary>
		public static string castDbTypeToSqlite(string dbt)
		{
			if (dbt.ToLower().Contains("int64"))
			{
				dbt = "BIGINT";
				return dbt;
			}
			else if (dbt.ToLower().Contains("int32"))
			{
				dbt = "INT";
				return dbt;
			}
			else if (dbt.ToLower().Contains("bool"))
			{
				dbt = "INT";
				return dbt;
			}
			else if (dbt.ToLower().Contains("long"))
			{
				dbt = "BIGINT";
				return dbt;
			}
			else if (dbt.ToLower() == "single")
			{
				dbt = "NUMERIC";
				return dbt;
			}
			else if (dbt.ToLower() == "double")
			{
				dbt = "NUMERIC";
				return dbt;
			}
			else if (dbt.ToLower() == "currency")
			{
				dbt = "NUMERIC";
				return dbt;
			}
			else if (dbt.ToLower() == "decimal")
			{
				dbt = "NUMERIC";
				return dbt;
			}
			else if (dbt.ToLower() == "varnumeric")
			{
				dbt = "NUMERIC";
				return dbt;
			}
			else if (dbt.ToLower().Contains("decimal"))
			{
				dbt = "NUMERIC";
				return dbt;
			}
			else if (dbt.ToLower().Contains("double"))
			{
				dbt = "NUMERIC";
				return dbt;
			}
			else if (dbt.ToLower().Contains("varnumeric"))
			{
				dbt = "NUMERIC";
				return dbt;
			}
			else if (dbt.ToLower().Contains("currency"))
			{
				dbt = "NUMERIC";
				return dbt;
			}
			else if (dbt.ToLower().Contains("single"))
			{
				dbt = "NUMERIC";
				return dbt;
			}
			else if (dbt.ToLower().Contains("string"))
			{
				dbt = "TEXT";
				return dbt;
			}
			else if (dbt.ToLower().Contains("ansi"))
			{
				dbt = "TEXT";
				return dbt;
			}
			else if (dbt.ToLower().Contains("date"))
			{
				dbt = "TEXT";
				return dbt;
			}
			else if (dbt.ToLower().Contains("byte"))
			{
				// "System.Byte", "System.SByte" and "System.Byte[]" all contain "byte" and map to
				// BINARY.
				dbt = "BINARY";
				return dbt;
			}

			return dbt;
		}
		/// <summary>
		/// Same branch order as the SQLite mapper; only the results differ: bool becomes INT(1),
		/// the floating and decimal types DECIMAL(15,5), and byte types LONGBLOB.
		/// </summary>
		public static string castDbTypeToMysql(string dbt)
		{
			if (dbt.ToLower().Contains("int64"))
			{
				dbt = "BIGINT";
				return dbt;
			}
			else if (dbt.ToLower().Contains("int32"))
			{
				dbt = "INT";
				return dbt;
			}
			else if (dbt.ToLower().Contains("bool"))
			{
				dbt = "INT(1)";
				return dbt;
			}
			else if (dbt.ToLower().Contains("long"))
			{
				dbt = "BIGINT";
				return dbt;
			}
			else if (dbt.ToLower() == "single")
			{
				dbt = "DECIMAL(15,5)";
				return dbt;
			}
			else if (dbt.ToLower() == "double")
			{
				dbt = "DECIMAL(15,5)";
				return dbt;
			}
			else if (dbt.ToLower() == "currency")
			{
				dbt = "DECIMAL(15,5)";
				return dbt;
			}
			else if (dbt.ToLower() == "decimal")
			{
				dbt = "DECIMAL(15,5)";
				return dbt;
			}
			else if (dbt.ToLower() == "varnumeric")
			{
				dbt = "DECIMAL(15,5)";
				return dbt;
			}
			else if (dbt.ToLower().Contains("decimal"))
			{
				dbt = "DECIMAL(15,5)";
				return dbt;
			}
			else if (dbt.ToLower().Contains("double"))
			{
				dbt = "DECIMAL(15,5)";
				return dbt;
			}
			else if (dbt.ToLower().Contains("varnumeric"))
			{
				dbt = "DECIMAL(15,5)";
				return dbt;
			}
			else if (dbt.ToLower().Contains("currency"))
			{
				dbt = "DECIMAL(15,5)";
				return dbt;
			}
			else if (dbt.ToLower().Contains("single"))
			{
				dbt = "DECIMAL(15,5)";
				return dbt;
			}
			else if (dbt.ToLower().Contains("string"))
			{
				dbt = "TEXT";
				return dbt;
			}
			else if (dbt.ToLower().Contains("ansi"))
			{
				dbt = "TEXT";
				return dbt;
			}
			else if (dbt.ToLower().Contains("date"))
			{
				dbt = "TEXT";
				return dbt;
			}
			else if (dbt.ToLower().Contains("byte"))
			{
				dbt = "LONGBLOB";
				return dbt;
			}

			return dbt;
		}

        /// <summary>
        /// Same order for Firebird, but with no "long" branch: integers become INTEGER or BIGINT,
        /// strings a text blob, dates VARCHAR (20) and byte types a binary blob.
        /// </summary>
        public static string castDbTypeToFirebird(string dbt)
        {
            if (dbt.ToLower().Contains("int64"))
            {
                dbt = "BIGINT";
                return dbt;
            }
            else if (dbt.ToLower().Contains("int32"))
            {
                dbt = "INTEGER";
                return dbt;
            }
            else if (dbt.ToLower().Contains("bool"))
            {
                dbt = "INTEGER";
                return dbt;
            }
            else if (dbt.ToLower() == "single")
            {
                dbt = "NUMERIC";
                return dbt;
            }
            else if (dbt.ToLower() == "double")
            {
                dbt = "NUMERIC";
                return dbt;
            }
            else if (dbt.ToLower() == "currency")
            {
                dbt = "NUMERIC";
                return dbt;
            }
            else if (dbt.ToLower() == "decimal")
            {
                dbt = "NUMERIC";
                return dbt;
            }
            else if (dbt.ToLower() == "varnumeric")
            {
                dbt = "NUMERIC";
                return dbt;
            }
            else if (dbt.ToLower().Contains("decimal"))
            {
                dbt = "NUMERIC";
                return dbt;
            }
            else if (dbt.ToLower().Contains("double"))
            {
                dbt = "NUMERIC";
                return dbt;
            }
            else if (dbt.ToLower().Contains("varnumeric"))
            {
                dbt = "NUMERIC";
                return dbt;
            }
            else if (dbt.ToLower().Contains("currency"))
            {
                dbt = "NUMERIC";
                return dbt;
            }
            else if (dbt.ToLower().Contains("single"))
            {
                dbt = "NUMERIC";
                return dbt;
            }
            else if (dbt.ToLower().Contains("string"))
            {
                dbt = "Blob sub_type 1";
                return dbt;
            }
            else if (dbt.ToLower().Contains("ansi"))
            {
                dbt = "Blob sub_type 1";
                return dbt;
            }
            else if (dbt.ToLower().Contains("date"))
            {
                dbt = "VARCHAR (20)";
                return dbt;
            }
            else if (dbt.ToLower().Contains("byte"))
            {
                dbt = "blob sub_type binary";
                return dbt;
            }

            return dbt;
        }

        /// <summary>
        /// Firebird has no IF NOT EXISTS here, so each statement runs inside an EXECUTE BLOCK
        /// guarded by a system-table lookup; the table comes first, then indexes, then the key
        /// generator and its trigger, which reference the table.
        /// </summary>
        public static void buildDbFirebird<T>()
        {
            // CHECK DB-FIELDS!
            NameValueCollection fieldsAndTypes = new NameValueCollection();
            List<string> tempString = new List<string>();
            Type t = typeof(T);
            object TempObjekt = (T)Activator.CreateInstance(t);
    

            Dictionary<string,string> dbdata = getData<T>();

            string dbPrimaryKey = dbdata["primaryKey"];
            string dbname = dbdata["databaseName"];
            string relation = dbdata["relation"];

            bool hasPrimaryKey = false;

            BindingFlags flags = BindingFlags.Public;

            flags = BindingFlags.Public | BindingFlags.Instance;


            string tempCmd = "";
            PropertyInfo[] prys = t.GetFilteredPropertiesForDatabase(flags);
            Dictionary<string, indiciesObject> indexsFromObject = new Dictionary<string, indiciesObject>();

            foreach (System.Reflection.PropertyInfo pry in prys)
            {
                Type valType = pry.PropertyType;
                object objValue = pry.GetValue(TempObjekt, null);

                databaseParameter dP = new databaseParameter(queryBuilder.parameterEscapeCharacter + pry.Name, Convert.ChangeType(objValue, valType), valType, null);

                //checkType
                string tempStringVal = "Blob sub_type 1";
                // Enums become INTEGER; all other types go through castDbTypeToFirebird, so the
                // text-blob default above only shows when that mapper returns it.
                if (valType.IsEnum)
                {
                    tempStringVal = "INTEGER";
                }
                else
                {

                   tempStringVal = queryBuilder.castDbTypeToFirebird(valType.ToString());
                }

                dbAttribute[] attr = (dbAttribute[])pry.GetCustomAttributes(typeof(dbAttribute), false);

                foreach (dbAttribute at in attr)
                {
                    bool issetCharset = false;
                    // isFireBirdVarChar replaces whatever type was mapped with VARCHAR, and the
                    // UTF8 character set is appended after NOT NULL further down.
                    if (at.isFireBirdVarChar)
                    {
                        tempStringVal = "VARCHAR";
                        issetCharset = true;
                    }

                    if (at.length > 0)
                    {
                        tempStringVal = tempStringVal + "(" + at.length.ToString() + ")";
                    }

                    if (at.defaultValue.Length > 0)
                    {
                        tempStringVal = tempStringVal + " DEFAULT '" + at.defaultValue + "'";
                    }

                    // Only NOT NULL is written; nullable columns get no keyword and rely on the
                    // Firebird default.
                    if (at.nullable == false)
                    {
                        tempStringVal += " NOT NULL";
                    }

                    if (issetCharset)
                    {
                        tempStringVal += " CHARACTER SET UTF8 COLLATE UNICODE_CI_AI";
                    }

                    if (at.createIndex)
                    {
                        if (indexsFromObject.ContainsKey(dbname + pry.Name) == false)
                        {
                            indexsFromObject.Add(dbname + pry.Name, new indiciesObject(dbname, pry.Name));
                        }
                        else
                        {
                            throw new Exception("INDEX SOLL DOPPELT ANGELEGT WERDEN");
                        }
                    }
                }

                // Exact match only: an unattributed string gets the UTF8 clause, while one that
                // picked up a length, default or NOT NULL does not.
                if (tempStringVal == "Blob sub_type 1")
                {
                    tempStringVal += " CHARACTER SET UTF8 COLLATE UNICODE_CI_AI";
                }

                fieldsAndTypes.Add(pry.Name, tempStringVal);
            }

            if (fieldsAndTypes.Count > 0)
            {
                //save table
                tempCmd = "";
                // Example result: "EXECUTE BLOCK AS BEGIN if (not exists(select 1 from
                // RDB$RELATIONS where RDB$RELATION_NAME='PERSONS')) then execute statement 'CREATE
                // TABLE `persons`(...);'; END".
                tempCmd += buildIfExistsBegin(dbname, "RDB$RELATIONS", "RDB$RELATION_NAME", "createtable");
                tempCmd += "'CREATE TABLE `" + dbname + "`(\r\n ";

                if (dbPrimaryKey != null && dbPrimaryKey != "")
                {

                    // The key has no auto-increment clause; the generator and BEFORE INSERT
                    // trigger built below supply its values.
                    tempCmd += dbPrimaryKey + " BIGINT PRIMARY KEY NOT NULL, \r\n";
                    hasPrimaryKey = true;
                }

                foreach (string dbf in fieldsAndTypes.Keys)
                {

                    if (dbf.ToLower() != dbPrimaryKey.ToLower())
                    {
                        tempString.Add(dbf + " " + fieldsAndTypes[dbf]);

                    }
                }

                tempCmd += string.Join(", \r\n", tempString.ToArray());


                tempCmd += ");';";
                tempCmd += buildIfExistsEnd();

                sdb.theDatabase.Instance.ExecuteNonQuery(tempCmd);

                if (indexsFromObject.Count > 0)
                {
                    foreach (var pair in indexsFromObject)
                    {
                        tempCmd = "";

                        // Names longer than 30 characters first lose every "_TO_", then three
                        // leading characters at a time; a 35-character name without "_TO_" becomes
                        // 32 and then 29 characters long.
                        string indexname = pair.Value.dbname.ToUpper() + "_" + pair.Value.dbfield.ToUpper();
                        if (indexname.Length > 30)
                            if (indexname.Contains("_TO_"))
                                indexname = indexname.Replace("_TO_", "");

                        if (indexname.Length > 30)
                            while (indexname.Length > 30)
                                indexname = indexname.Remove(0, 3);


                        // Checked against RDB$INDICES under the shortened name, so a rerun finds
                        // the index and skips it.
                        tempCmd += buildIfExistsBegin(dbname, "RDB$INDICES", "RDB$INDEX_NAME", "createindex", indexname);
                        tempCmd += " 'CREATE INDEX " + indexname + " ON " + pair.Value.dbname.ToUpper() + "(" + pair.Value.dbfield.ToUpper() + ")';";
                        tempCmd += buildIfExistsEnd();

                        sdb.theDatabase.Instance.ExecuteNonQuery(tempCmd);
                    }

                    indexsFromObject.Clear();
                }

                if (hasPrimaryKey)
                {
                    //GENERATOR
                    tempCmd = "";
                    // Generator and trigger are created only when the type declares a primary key.
                    tempCmd += buildIfExistsBegin(dbname,"RDB$GENERATORS", "RDB$GENERATOR_NAME", "creategenerator");
                    tempCmd += "'CREATE GENERATOR Gen_" + dbname + @"_ID';";
                    tempCmd += buildIfExistsEnd();

                    sdb.theDatabase.Instance.ExecuteNonQuery(tempCmd);

                    tempCmd = "";
                    // Uses the same generator-existence guard as the CREATE GENERATOR block just
                    // before it.
                    tempCmd += buildIfExistsBegin(dbname, "RDB$GENERATORS", "RDB$GENERATOR_NAME", "creategenerator");
                    tempCmd += "'SET GENERATOR Gen_" + dbname + @"_ID TO 0';";
                    tempCmd += buildIfExistsEnd();
                    sdb.theDatabase.Instance.ExecuteNonQuery(tempCmd);

                    tempCmd = "";
                    // Guarded by RDB$TRIGGERS under BIT_ plus the upper-cased table name, the name
                    // the trigger is created with.
                    tempCmd += buildIfExistsBegin(dbname, "RDB$TRIGGERS", "RDB$TRIGGER_NAME", "createtrigger");
                    // The trigger fills the key column named by primaryKey.
                    tempCmd += "'CREATE TRIGGER BIT_" + dbname + " FOR " + dbname + " ACTIVE BEFORE INSERT POSITION 0 AS BEGIN if (NEW." + dbPrimaryKey + " is NULL) then NEW." + dbPrimaryKey + " = GEN_ID(GEN_" + dbname + @"_ID, 1); END';";
                    tempCmd += buildIfExistsEnd();

                    sdb.theDatabase.Instance.ExecuteNonQuery(tempCmd);

                    
                }

               
                

			}
               
		}

        /// <summary>
        /// Returns "EXECUTE BLOCK AS BEGIN if (not exists(select 1 from ...)) then execute
        /// statement "; the caller appends the quoted statement ending in ";" and then
        /// buildIfExistsEnd. The looked-up name is the upper-cased table name,
        /// GEN_&lt;TABLE&gt;_ID, BIT_&lt;TABLE&gt;, or indexname as given, depending on mode.
        /// </summary>
        public static string buildIfExistsBegin(string databasename, string systemtablename, string systemfieldname, string mode, string indexname="")
        {
            string tempCmd = "";
            tempCmd += @"EXECUTE BLOCK AS BEGIN";
            switch (mode)
            {
                case "createtable":
                    tempCmd += " if (not exists(select 1 from " + systemtablename + " where " + systemfieldname + "='" + databasename.ToUpper() + "'))";
                    break;
                case "creategenerator":
                    tempCmd += " if (not exists(select 1 from " + systemtablename + " where " + systemfieldname + "='" + @"GEN_" + databasename.ToUpper() + @"_ID'))";
                    break;
                case "createtrigger":
                    tempCmd += " if (not exists(select 1 from " + systemtablename + " where " + systemfieldname + @"='BIT_" + databasename.ToUpper() + "'))";
                    break;
                case "createindex":
                    tempCmd += " if (not exists(select 1 from " + systemtablename + " where " + systemfieldname + "= '" + indexname + @"'))";
                    break;

            }

            tempCmd += " then";
            tempCmd += " execute statement ";
            return tempCmd;
        }

        public static string buildIfExistsEnd()
        {
            string tempCmd = "";
            // Closes the BEGIN opened by buildIfExistsBegin.
            tempCmd += " END";
            return tempCmd;
        }
        #endregion
        #region build SQL

        /// <summary>
        /// Collects parameters for saving neuesObjekt: an object with a positive primary key goes
        /// to the change-detecting overload, any other object gets every writable non-key property
        /// as a parameter.
        /// </summary>
        public static queryBuilder buildquery<T>(T neuesObjekt)
		{
			//clone NeuesObjekt
			SchoDatabaseObjekt neuesObjektSchodObjekt = (object)neuesObjekt as SchoDatabaseObjekt;
			// Throws if T is not a SchoDatabaseObjekt, since the as-cast gives null.
			if (neuesObjektSchodObjekt.getPrimaryKey > 0)
			{
				// The old object is objectCopyWithoutListsNotRecursive converted to T, so what
				// that copy holds decides which columns count as changed.
				return buildquery<T>(neuesObjekt, (T)Convert.ChangeType(neuesObjektSchodObjekt.objectCopyWithoutListsNotRecursive, typeof(T)));
			}


			Type t = typeof(T);
			BindingFlags flags = BindingFlags.Public;

			flags = BindingFlags.Public | BindingFlags.Instance;

			queryBuilder responseQuery = new queryBuilder();

			// CHECK DB-FIELDS!
			Dictionary<string, string> dbdata = getData<T>();

			string dbname = dbdata["databaseName"];
			string dbPrimaryKey = dbdata["primaryKey"];
			string relation = dbdata["relation"];

			PropertyInfo[] prys = t.GetFilteredPropertiesForDatabase(flags);
			

			foreach (System.Reflection.PropertyInfo pry in prys)
			{
				// Read-only properties are skipped in this overload, unlike the two-argument one.
				if (pry.CanWrite)
				{
					if (pry.Name.ToLower() != dbPrimaryKey.ToLower())
					{
						// GET VARIABLE TYPE
						Type valType = pry.PropertyType;

						object objValue = pry.GetValue(neuesObjekt, null);

						bool ignoredontransis = false;

						ignoreOnSerialize[] attr = (ignoreOnSerialize[])pry.GetCustomAttributes(typeof(ignoreOnSerialize), false);

						// Any ignoreOnSerialize attribute on the property sets the flag; its
						// content is not read.
						foreach (ignoreOnSerialize feldtyp in attr)
						{
							ignoredontransis = true;
						}


						// Name and parameter are added together, keeping both lists in the same
						// order for queryStringInsert.
						responseQuery.ParameterName.Add(@pry.Name);
						
						var dp = new databaseParameter(queryBuilder.parameterEscapeCharacter + pry.Name, Convert.ChangeType(objValue, valType), valType, null);
						if (ignoredontransis)
						{
							dp.ignoreOnSerialize = true;
						}

						responseQuery.Parameters.Add(dp);
					}
				}
			}

			return responseQuery;
		}

		/// <summary>
		/// Returns only columns whose value differs between neuesObjekt and altesObjekt, each
		/// parameter carrying the old value as its last argument; the key column is always left
		/// out.
		/// </summary>
		public static queryBuilder buildquery<T>(T neuesObjekt, T altesObjekt)
		{

			Dictionary<string, string> dbdata = getData<T>();

			string dbname = dbdata["databaseName"];
			string dbPrimaryKey = dbdata["primaryKey"];
			string relation = dbdata["relation"];

			Type t = typeof(T);
			BindingFlags flags = BindingFlags.Public;

			flags = BindingFlags.Public | BindingFlags.Instance;

			queryBuilder responseQuery = new queryBuilder();

			PropertyInfo[] prys = t.GetFilteredPropertiesForDatabase(flags);
			

			foreach (System.Reflection.PropertyInfo pry in prys)
			{
				if (pry.Name.ToLower() != dbPrimaryKey.ToLower())
				{
					// GET VARIABLE TYPE
					Type valType = pry.PropertyType;

					var tempValNeu = pry.GetValue(neuesObjekt, null);
					var tempValAlt = pry.GetValue(altesObjekt, null);

					// Properties whose base type name starts with "Collection", such as
					// Collection`1, are skipped; shorter names are cut to their own length before
					// comparing.
					string typeName = pry.PropertyType.BaseType.Name;
					int len = typeName.Length;
					if (len > 10)
					{
						len = 10;
					}

					if (typeName.Substring(0, len).ToLower() != "collection")
					{

						if (pry.Name == relation)
						{
							// Convert.ToInt64 turns null into 0, so a relation field that is 0 or
							// null in both objects gets old value "NEU", fails the equality test
							// below and is still written.
							if (Convert.ToInt64(tempValNeu) == 0 && Convert.ToInt64(tempValAlt) == 0)
							{
								tempValAlt = "NEU";
							}
						}

						// Both values null means nothing to save for this column.
						if (tempValNeu == null && tempValAlt == null)
						{
							//nicht speichern
						}
						else
						{
							bool ignoredontransis = false;

							ignoreOnSerialize[] attr = (ignoreOnSerialize[])pry.GetCustomAttributes(typeof(ignoreOnSerialize), false);

							foreach (ignoreOnSerialize feldtyp in attr)
							{
								ignoredontransis = true;
							}
							if (tempValNeu != null)
							{
								// Equals compares the boxed values, so an unchanged value is left
								// out; a changed one is added with its old value.
								if (tempValNeu.Equals(tempValAlt) == false)
								{
									//objekt geaendert
									responseQuery.ParameterName.Add(pry.Name);
									
									databaseParameter dp = new databaseParameter(queryBuilder.parameterEscapeCharacter + pry.Name, Convert.ChangeType(tempValNeu, valType), valType, tempValAlt);
									if (ignoredontransis)
									{
										dp.ignoreOnSerialize = true;
									}

									responseQuery.Parameters.Add(dp);
								}
							}
							else
							{
								// The new value is null while the old one was not, so the column
								// is written with a null value.
								responseQuery.ParameterName.Add(pry.Name);
								databaseParameter dp = new databaseParameter(queryBuilder.parameterEscapeCharacter + pry.Name, null, pry.PropertyType, tempValAlt);
								
								
								if (ignoredontransis)
								{
									dp.ignoreOnSerialize = true;
								}
								responseQuery.Parameters.Add(dp);
							}
						}

					}

				}
			}

			return responseQuery;
		}
		#endregion
	}
}
