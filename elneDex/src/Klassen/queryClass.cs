using System;
using System.Collections.Generic;
using System.Data.SQLite;

namespace elneDex.Klassen
{
    /// <summary>
    /// Pairs an SQL string with the SQLiteParameter list bound to its placeholders.
    /// </summary>
    public class queryClass
    {
        string query;
        /// <summary>
        /// Query String = SELECT * FROM tabTest WHERE (feld1,feld2,feld3) VALUES (?,?,?)
        /// </summary>
        public string Query
        {
            get { return query; }
            set { query = value; }
        }
        /// <summary>
        /// The list stays null until assigned, since nothing here creates it.
        /// </summary>
        List<SQLiteParameter> parameters;
        /// <summary>
        /// Liste der übernommenen SQLiteParameter in der Query
        /// </summary>
        public List<SQLiteParameter> Parameters
        {
            get { return parameters; }
            set { parameters = value; }
        }
    }
}
