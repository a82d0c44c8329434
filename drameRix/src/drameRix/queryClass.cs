/*
 * Pairs one SQL text with its SqlParameter list so several statements can run in one transaction.
 * Parameters must not be null when passed there, since it is iterated with foreach.
 */
using System.Collections.Generic;
using System.Data.SqlClient;

namespace drameRix
{
    public class queryClass
    {
        private string query;
        private List<SqlParameter> parameters;
        public List<SqlParameter> Parameters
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
        public string Query
        {
            get
            {
                return query;
            }
            set
            {
                query = value;
            }
        }
    }
}
