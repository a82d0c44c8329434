using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;

namespace WelretixAgzess
{
    /// <summary>
    /// Kleine Helferlein für die App
    /// </summary>
    public static class Helper
    {
      

        /// <summary>
        /// Konvertierung nach Date mit Prüfung
        /// </summary>
        /// <param name="txt"></param>
        /// <returns></returns>
        public static string toDate(string txt)
        {
            DateTime dtm;
            if (!DateTime.TryParse(txt, out dtm))
            {
                // Unparsable input falls back to 1 January 1800 instead of throwing, so callers
                // always get a date string. Parsing uses the current culture.
                dtm = new DateTime(1800, 1, 1);
            }

            // The output follows the current culture's short date pattern, so it varies between
            // machines.
            return dtm.ToShortDateString();
        }

        /// <summary>
        /// Konvertierung nach Date mit Prüfung
        /// </summary>
        /// <param name="txt"></param>
        /// <returns></returns>
        public static string toReverseDate(string txt)
        {
            DateTime dtm;
            if (!DateTime.TryParse(txt, out dtm))
            {
                dtm = new DateTime(1800, 1, 1);
            }

            // Year first, so the text sorts chronologically, e.g. 3 April 2021 becomes
            // "2021.04.03". Here '.' is a literal character, not the culture's separator.
            return dtm.ToString("yyyy.MM.dd");
        }


        /// <summary>
        /// Konvertierung nach Date mit Prüfung
        /// </summary>
        /// <param name="txt"></param>
        /// <returns></returns>
        public static string toReverseDateSql(string txt)
        {
            DateTime dtm;
            if (!DateTime.TryParse(txt, out dtm))
            {
                dtm = new DateTime(1800, 1, 1);
            }

            // Dash-separated year-month-day, e.g. "2021-04-03", regardless of the culture's
            // separators.
            return dtm.ToString("yyyy-MM-dd");
        }
        /// <summary>
        /// Konvertiere eine Liste in eine DataTable
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="data"></param>
        /// <returns></returns>
        public static DataTable ToDataTable<T>(this IList<T> data)
        {
            PropertyDescriptorCollection properties =
                TypeDescriptor.GetProperties(typeof(T));
            DataTable table = new DataTable();
            for (int i = 0; i < properties.Count; i++)
            {
                PropertyDescriptor prop = properties[i];
                table.Columns.Add(prop.Name, Nullable.GetUnderlyingType(prop.PropertyType) ?? prop.PropertyType);
            }
            // One buffer serves every row. It is fully refilled for each item before the row is
            // added.
            object[] values = new object[properties.Count];
            foreach (T item in data)
            {
                for (int i = 0; i < values.Length; i++)
                {
                    values[i] = properties[i].GetValue(item);
                }
                table.Rows.Add(values);
            }
            return table;
        }
        /// <summary>
        /// Konvertiert eine Liste in ein DataSet
        /// </summary>
        /// <typeparam name="T"></typeparam>
        /// <param name="list"></param>
        /// <returns></returns>
        public static DataSet ToDataSet<T>(this IList<T> list)
        {
            Type elementType = typeof(T);
            using (DataSet ds = new DataSet())
            {
                using (DataTable t = new DataTable())
                {
                    ds.Tables.Add(t);

                    //add a column to table for each public property on T
                    var propInfo = elementType.GetProperties(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public);
                    foreach (var prop in propInfo)
                    {
                        Type ColType = prop.PropertyType;

                        if (ColType.IsGenericType
                        && ColType.GetGenericTypeDefinition() == typeof(Nullable<>))
                        {
                            // A nullable property gets its underlying type as column type. Null
                            // values are written as DBNull below.
                            ColType = ColType.GetGenericArguments()[0];
                        }
                        t.Columns.Add(prop.Name, ColType);
                    }

                    //go through each property on T and add each value to the table
                    foreach (T item in list)
                    {
                        DataRow row = t.NewRow();

                        foreach (var prop in propInfo)
                        {
                            // A null property value becomes DBNull.Value, because the row indexer
                            // does not take plain null as a missing value.
                            row[prop.Name] = prop.GetValue(item, null) ?? DBNull.Value;
                        }

                        t.Rows.Add(row);
                    }
                }
                return ds;
            }
        }

        /// <summary>
        /// Parsed ein Datenfeld aus einem JSON-Objekt heraus
        /// </summary>
        /// <typeparam name="T">Der Datentyp</typeparam>
        /// <param name="json">Das JSON-Objekt</param>
        /// <param name="field">Der Feldname</param>
        /// <returns>Ist eine Exception aufgetreten → default</returns>
        public static T GetFromJson<T>(object json, string field)
        {
            try
            {
                IDictionary<string, object> jsonin = null;
                jsonin = (IDictionary<string, object>)json;
                object val = null;
                // nur wenn vorhanden
                jsonin.TryGetValue(field, out val);
                return (T)Convert.ChangeType(val, typeof(T));
            }catch(Exception ex)
            {
                // On any failure (not a dictionary, missing field, unconvertible value), string
                // yields null. Other types get a fresh instance, e.g. 0 for int, false for bool.
                if (typeof(T) == typeof(string))
                    return default(T);
                return (T)Activator.CreateInstance(typeof(T));
            }
        }


    }

}
