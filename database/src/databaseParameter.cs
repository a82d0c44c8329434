using System;
using System.Collections.Generic;
using System.Data.SQLite;
using MySql.Data.MySqlClient;

namespace database
{
    /// <summary>
    /// One named value for a statement, with the value it had before (for the change log and the
    /// change events). The handlers turn it into a MySqlParameter or SQLiteParameter.
    /// </summary>
    [Serializable]
    public class databaseParameter
    {
        public string ParameterName { get; set; }
        public object Value { get; set; }
        public object OldValue { get; set; }
        public Type Typ { get; set; }
        public bool ignoreOnSerialize = false;

        /// <summary>
        /// The column name: ParameterName without the leading parameterEscapeCharacter.
        /// </summary>
        public string Feldname
        {
            get
            {
                if (ParameterName != null && ParameterName.StartsWith(queryBuilder.parameterEscapeCharacter))
                {
                    return ParameterName.Substring(queryBuilder.parameterEscapeCharacter.Length);
                }
                return ParameterName;
            }
        }

        public databaseParameter(string name, object value, object oldValue = null)
        {
            ParameterName = name;
            // Enums are stored as INT (queryBuilder.buildDb) and written to the change log as
            // numbers, which the JSON serializer of dblog can handle.
            Value = value is Enum ? Convert.ToInt32(value) : value;
            OldValue = oldValue is Enum ? Convert.ToInt32(oldValue) : oldValue;
            Typ = value != null ? value.GetType() : null;
        }

        public databaseParameter(string name, object value, Type type, object oldValue)
            : this(name, value, oldValue)
        {
            Typ = type;
        }

        public static List<MySqlParameter> toMySqlList(List<databaseParameter> liste)
        {
            List<MySqlParameter> erg = new List<MySqlParameter>();
            if (liste != null)
            {
                foreach (databaseParameter p in liste)
                {
                    erg.Add(new MySqlParameter(p.ParameterName, p.Value ?? DBNull.Value));
                }
            }
            return erg;
        }

        public static List<SQLiteParameter> toSqliteList(List<databaseParameter> liste)
        {
            List<SQLiteParameter> erg = new List<SQLiteParameter>();
            if (liste != null)
            {
                foreach (databaseParameter p in liste)
                {
                    erg.Add(new SQLiteParameter(p.ParameterName, p.Value ?? DBNull.Value));
                }
            }
            return erg;
        }
    }
}
