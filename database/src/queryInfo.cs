/*
 * Keeps one queryGenerator per mapped Type and creates a default one, with no paging, the first
 * time a type is asked for. getQuery, updateWhereString and goToPage all look up or create the
 * generator this way before acting on it. addQueryType replaces any generator already stored for
 * that type. queryList pairs a statement string with its parameter list.
 */
using System;
using System.Collections.Generic;
using System.Text;

namespace database
{
    public class queryInfo
    {
        public Dictionary<Type,queryGenerator> qinfo = new Dictionary<Type,queryGenerator>();
        public queryInfo(){
        }
        public string getQuery(Type type){
            StringBuilder q = new StringBuilder();
            if (qinfo.ContainsKey(type))
            {
                q.Append(qinfo[type].Query);
                
            }
            else
            {
                queryGenerator q1 = new queryGenerator(type);
                addQueryType(type, q1);
                q.Append(qinfo[type].Query);
            }
            return q.ToString();
        }
        public void addQueryType(Type t, queryGenerator q)
        {
            if (qinfo.ContainsKey(t))
            {
                qinfo.Remove(t);
                qinfo.Add(t, q);
            }
            else {
                qinfo.Add(t, q);
            }
        }
        private void q_pageChanged(object sender,int page)
        {
            var neueQuery = getQuery(((queryGenerator)sender).myType);
        }

        public void updateWhereString(Type type, string str)
        {
            if (qinfo.ContainsKey(type))
            {
                qinfo[type].WhereString = str;
                
            }
            else
            {
                queryGenerator q1 = new queryGenerator(type);
                addQueryType(type, q1);
                qinfo[type].WhereString = str;
            }
            // Calling addLimit refreshes the generator's page count for the new filter; the
            // returned clause is discarded.
            qinfo[type].addLimit();
        }
        public void goToPage(Type type, int seite)
        {
            if (qinfo.ContainsKey(type))
            {
                // The Page setter clamps against the page count from the last addLimit call, so a
                // fresh generator without paging ends up on page 1.
                qinfo[type].Page = seite;
            }
            else
            {
                queryGenerator q = new queryGenerator(type);
                addQueryType(type, q);
                qinfo[type].Page = seite;
            }            
        }
    }

    public class queryList
    {
        public string query { get; set; }
        public List<databaseParameter> parameters { get; set; }
    }
}
