/*
 * Pairs an SQL text with the SQLite parameters that go with it. Both constructors start an empty
 * parameter list, so callers can add parameters at once without a null check.
 */
using System.Collections.Generic;
using System.Data.SQLite;

namespace TelvaLio.Classes.Database
{

    public class Query
    {
        #region Properties
        public List<SQLiteParameter> Parameters { get; set; }
        public string SqlQuery { get; set; }
        #endregion

        #region Constructors
        /// <summary>
        /// SqlQuery stays null until the caller sets it.
        /// </summary>
        public Query()
        {
            this.Parameters = new List<SQLiteParameter>();
        }

        public Query(string _sqlString)
        {
            this.SqlQuery = _sqlString;
            this.Parameters = new List<SQLiteParameter>();
        }
        #endregion
    }
}
