/*
 * Builds SELECT and COUNT statements for one mapped type, taking the table name, primary key and
 * relation from queryBuilder.getData and the SQL dialect from sdb.theDatabase.dbsystem. The Query
 * getter either assembles a statement from fieldList, WhereString, order and the limit settings,
 * or adds order and limit clauses to a custom query. When PerPage is above 0, addLimit first runs
 * the countString statement through getAnzahl, passes the total to getSeiten, stores the page
 * count in last and then emits the paging clause. Every read of Query with paging on therefore
 * queries the database.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Reflection;

namespace database
{
    /// <summary>
    /// Diese Klasse ist verantwortlich für das Generieren von Queries.
    /// </summary>
    public class queryGenerator
    {
        public string primaryKey;
        public string databaseName;
        public string relation;
        public Type myType;
        /// <summary>
        /// Count statement used when a custom query is set; countString throws if it is still null
        /// in that case.
        /// </summary>
        public string countQueryString;

        private PropertyInfo[] propertys;

        /// <summary>
        /// Parameters sent with the count statement in getAnzahl.
        /// </summary>
        public List<databaseParameter> Parameters = new List<databaseParameter>();
        public string fieldList = "*"; // kann befüllt werden zum erzeugen einer SELECT x,x,x,x,x FROM
        public delegate void OnPageChanged(object sender,int page);
        public event OnPageChanged pageChanged;
        public bool noEvents = false;
        public bool noLimit = false;

        public int Page { 
            get{
                // Reading a page below 1 resets the stored value to 1.
                if (page<1){
                    page = 1;
                }
                return page;
            }
            set {
                if (value < 1)
                {
                    value = 1;
                }
                // The upper bound is applied after the lower one, so while last is still 0 the
                // value becomes 0, which the getter turns back into 1.
                if (value > last)
                {
                    value = last;
                }
                // pageChanged is raised only when the stored page actually changes.
                if (page != value)
                {
                    page = value;
                    raisePageChange(page);
                }
            }
        }

        /// <summary>
        /// Page count from the most recent addLimit call with PerPage above 0; it stays 0 until
        /// such a call.
        /// </summary>
        public int Last
        {
            get { return last; }
        }

        private void raisePageChange(int page)
        {
            if (this.pageChanged != null) this.pageChanged(this, page);
        }

        /// <summary>
        /// Wie viele Datensätze sollen pro Seite angezeigt weren?
        /// </summary>
        public int PerPage { 
            get{
                return perPage;
            }
            set{
                // 0 turns paging off, so addLimit uses the plain limit string instead.
                this.perPage = value;
            }
        }


        public String WhereString { 
            get{
                return whereString;
            }
            set
            {
                    whereString = value;
            }
        }

        public String order = "";
        public String limit = "";
        /// <summary>
        /// vor and nach are put before and after the generated statement, and around a custom query
        /// on MySQL/SQLite.
        /// </summary>
        public String vor="";
        public String nach="";

        private int page = 1;
        private int last = 0;
        private int perPage = 0;
        private string whereString = "";

        private Dictionary<string, ordering> orderByInfo = new Dictionary<string,ordering>();

        /// <summary>
        /// Keeps limit, orderby and perPage only when they are non-empty or positive; page is
        /// stored as given, without clamping and without raising pageChanged.
        /// </summary>
        public queryGenerator(Type type,int perPage=0, String orderby = "", String limit = "",int page=1,string query=null)
        {
         
            var fieldsOfClass = queryBuilder.getData(type);
            this.primaryKey = fieldsOfClass["primaryKey"];
            this.databaseName = fieldsOfClass["databaseName"];
            this.relation = fieldsOfClass["relation"];
            this.myType = type;

            BindingFlags flags = BindingFlags.Public;
            flags = BindingFlags.Instance | BindingFlags.Public;
            this.propertys = type.GetFilteredPropertiesForDatabase(flags);
            if (query != null)
            {
                this.query = query;
            }
          
      

            if (limit.Length > 0)
            {
                this.limit = limit;
            }
            if (orderby.Length > 0)
            {
                this.order = orderby;
            }
            if (perPage > 0)
            {
                this.perPage = perPage;
            }
            this.page = page;
        }

        /// <summary>
        /// When set, Query adds clauses to this custom statement instead of generating one, and
        /// countString then needs countQueryString.
        /// </summary>
        private string query = null;

        public string Query
        {
            get {
                StringBuilder q = new StringBuilder("");
                string field_list = "*";
                // A null fieldList falls back to selecting all columns.
                if (this.fieldList != null)
                {
                    field_list = this.fieldList;
                }

                if (this.query == null)
                {
                    // Any other dbsystem value leaves the builder empty, so only vor and nach are
                    // returned.
                    switch (sdb.theDatabase.dbsystem)
                    {
                        case databaseSystem.SQLITE:
                        case databaseSystem.MYSQL:
                            q.Append("SELECT " + field_list + " FROM `" + this.databaseName + "`");
                            if (this.whereString.Length > 0)
                            {
                                q.Append(" " + whereString);
                            }
                            q.Append(this.addOrder());
                            q.Append(this.addLimit());
                            break;
                        case databaseSystem.FIREBIRD:
                            // Firebird expects FIRST/SKIP directly after SELECT, so the limit
                            // clause comes before the field list, e.g. SELECT  FIRST 10 SKIP 20 *
                            // FROM `t` ORDER BY id.
                            q.Append("SELECT ");
                            q.Append(this.addLimit());
                            q.Append(" " + field_list + " FROM `" + this.databaseName + "`");
                            if (this.whereString.Length > 0)
                            {
                                q.Append(" " + whereString);
                            }
                            q.Append(this.addOrder());
                            break;
                    }

                    return this.vor + q.ToString() + this.nach;
                }else{
                    return bearbeiteQuery(this.query);
                }
            }
            set {
                this.query = value;
            }
        }

        private string bearbeiteQuery(string query)
        {
            StringBuilder q = new StringBuilder("");
            switch (sdb.theDatabase.dbsystem)
            {
                case databaseSystem.SQLITE:
                case databaseSystem.MYSQL:
                    q.Append(this.vor + query + this.addOrder() + this.addLimit() + this.nach);
                    break;
                case databaseSystem.FIREBIRD:
                    // Substring(6) drops the custom query's first six characters, which must be
                    // the SELECT keyword, so FIRST/SKIP can go right after it; vor and nach are
                    // not added on this path.
                    q.Append("SELECT" + this.addLimit() + query.Substring(6) + this.addOrder());
                    break;
            }
            return q.ToString();
        }

        public String addWhere()
        {
            StringBuilder q = new StringBuilder("");
            if (this.whereString.Length > 0)
            {
                q.Append(" " + whereString);
            }
            return q.ToString();
        }

        /// <summary>
        /// Always yields an ORDER BY clause, falling back to the primary key when order is empty.
        /// </summary>
        public String addOrder()
        {
            StringBuilder q = new StringBuilder("");
            if (order.Length > 0)
            {
                q.Append(" ORDER BY " + order);
            }
            else
            {
                q.Append(" ORDER BY " + primaryKey);
            }
            return q.ToString();
        }

        public String addLimit()
        {
            StringBuilder q = new StringBuilder("");

            // The fixed limit string applies only while paging is off; with PerPage set it is
            // ignored.
            if (limit.Length > 0 && perPage == 0)
            {
                switch (sdb.theDatabase.dbsystem)
                {
                    case databaseSystem.SQLITE:
                    case databaseSystem.MYSQL:
                        q.Append(" LIMIT " + limit);
                        break;
                    case databaseSystem.FIREBIRD:
                        q.Append(" FIRST " + limit);
                        break;
                }
            }
            if (perPage > 0)
            {
                // Runs the count statement on every call.
                int anzahl = getAnzahl();
                SeitenInfo infos = getSeiten(page, perPage, anzahl);
                // Updating last here is a side effect that the Page setter uses as its upper
                // bound.
                last = infos.Seiten;
                switch (sdb.theDatabase.dbsystem)
                {
                    case databaseSystem.SQLITE:
                    case databaseSystem.MYSQL:
                        // noLimit suppresses the clause only for MySQL and SQLite, not for
                        // Firebird.
                        if (!noLimit)
                        {
                            // Offset then count, e.g. page 3 with 10 per page gives LIMIT 20,10.
                            q.Append(" LIMIT " + infos.VonSql + ","+perPage);
                        }
                        break;
                    case databaseSystem.FIREBIRD:
                        q.Append(" FIRST " + perPage + " SKIP " + infos.VonSql);
                        break;
                }
            }
            return q.ToString();
        }

        public string countString(){
            if (this.query == null)
            {
                var whereString = "";
                if (this.whereString.Length > 0)
                {
                    whereString = whereString + " " + this.whereString + " ";
                }
                // The alias anzahl is the column getAnzahl reads back.
                return "SELECT COUNT(" + this.primaryKey + ") AS anzahl FROM `" + this.databaseName + "`" + whereString;
            }
            else
            {
                if (countQueryString == null)
                {
                    throw new InvalidOperationException("Für eine eigene Query muss countQueryString gesetzt sein.");
                }
                else
                {
                    return countQueryString;
                }
            }
        }



        private int getAnzahl()
        {
            int anzahl = 0;
            try
            {
                // Uses the same Parameters as the main query, so placeholders in WhereString
                // resolve in the count too.
                var data = sdb.theDatabase.Instance.ExecuteQuery(countString(), Parameters);
                anzahl = Convert.ToInt32(data.Rows[0]["anzahl"]);
            }
            catch (Exception err) {
                debugHelper.debugHelp.debug("Fehler beim Zählen der Einträge:" + err.ToString());
            }
            return anzahl;
        }

        /// <summary>
        /// Diese Methode hilft beim Errechnen der Seitenanzahl und gibt ein SeitenInfo Objekt wieder
        /// </summary>
        public static SeitenInfo getSeiten(int seite,int proSeite,int gesamtAnzahl)
        {
            //gucke wie viele Seiten es gibt für die gesamtanzahl an Elementen
            int seitenanzahl = 0;
            SeitenInfo erg = new SeitenInfo();

            // Rounds up so a partial last page counts, e.g. 25 entries at 10 per page give 3
            // pages.
            seitenanzahl = (int)Math.Ceiling(Convert.ToDouble(gesamtAnzahl) / Convert.ToDouble(proSeite));

            // The upper clamp runs first, so with 0 entries the page becomes 0 and then 1.
            if (seite > seitenanzahl)
            {
                seite = seitenanzahl;
            }
            if (seite < 1)
            {
                seite = 1;
            }
            //gucke wo die startposition ist
            
            
            int bis = (seite * proSeite < gesamtAnzahl) ? (seite * proSeite) : (gesamtAnzahl);
            
            // Example: page 3, 10 per page, 25 entries gives VonSql 20, Von 21, Bis 25 and Seiten
            // 3; with 0 entries it gives Seiten 0, Von 1, VonSql 0 and Bis 0.
            var von_sql = seite * proSeite - proSeite;
            var von = von_sql+1;

            erg.Seiten = seitenanzahl;
            erg.Von = von;
            erg.VonSql = von_sql;
            erg.Bis = bis;
            return erg;
        }
    }
}
