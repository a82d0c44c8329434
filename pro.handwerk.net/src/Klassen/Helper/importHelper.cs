/*
 * Helps import external data. getGoodString re-encodes text that contains certain telltale
 * characters, importExcel reads the first worksheet of an .xls or .xlsx file through OLE DB into a
 * DataTable, and getColumnHeaders lists that table's column names in order. The methods keep no
 * state and can be called in any order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Linq;
using System.Text;

namespace pro.handwerk.net.Klassen.Helper
{
    public static class importHelper
    {
        public static string getGoodString(string s)
        {
            string IstDerString = "";

            // Any one of the listed characters triggers the re-encoding: the string is turned into
            // bytes with code page 850, those bytes are read back with the encoding for code page
            // 0, and the result is trimmed. Strings without these characters are returned as they
            // are, untrimmed. A null s throws at the first Contains.
            if (s.Contains("▀") || s.Contains("õ") || s.Contains("÷") || s.Contains("³") || s.Contains("─") || s.Contains("Í") || s.Contains("▄") || s.Contains("░"))
            {
                var encoding = Encoding.GetEncoding(0);
                var Quelle = Encoding.GetEncoding(850).GetBytes(s);
                IstDerString = encoding.GetString(Quelle).Trim();
            }
            else
                IstDerString = s;
            return IstDerString;
        }

        public static DataTable importExcel(string filePath, string filename)
        {
            int hasHeaders = 1;

            var dtTemp = new DataTable();
            // The table is named after the upper-cased part before the first dot, so data.v2.xls
            // gives DATA. A name with no dot makes IndexOf return -1, and Substring then throws.
            dtTemp.TableName = filename.ToUpper().Substring(0, filename.IndexOf('.'));

            string fullPath = Path.Combine(filePath, filename);

            string header = hasHeaders == 1 ? "Yes" : "No";
            string pathToExcelFile;

            // Only the text after the last dot picks the provider: .xlsx in any letter case uses
            // ACE 12.0, and every other extension uses Jet 4.0 with Excel 8.0. HDR is always Yes
            // because hasHeaders is fixed at 1, so the first sheet row supplies the column names.
            if (filename.Substring(filename.LastIndexOf('.')).ToLower() == ".xlsx")
            {
                pathToExcelFile = "Provider=Microsoft.ACE.OLEDB.12.0;" +
                                  "Data Source=" + fullPath + ";" +
                                  "Extended Properties=\"Excel 12.0;HDR=" + header + ";IMEX=0\"";
            }
            else
            {
                pathToExcelFile = "Provider=Microsoft.Jet.OLEDB.4.0;" +
                                   "Data Source=" + fullPath + ";" +
                                   "Extended Properties=\"Excel 8.0;HDR=" + header + ";IMEX=0\"";
            }

            var connection = new OleDbConnection(pathToExcelFile);

            connection.Open();
            var worksheets = connection.GetOleDbSchemaTable(OleDbSchemaGuid.Tables, new Object[] { null, null, null, "TABLE" });
            // The first schema row is taken as the sheet, and a workbook without tables makes
            // Rows[0] throw. When that name ends with an underscore, nothing is read and an empty
            // table carrying only its name is returned.
            string firstSheet = worksheets.Rows[0]["TABLE_NAME"].ToString();
            if (!firstSheet.EndsWith("_"))
            {
                var result = new OleDbDataAdapter("SELECT  * FROM " + "[" + firstSheet + "]", connection);
                dtTemp.Locale = System.Globalization.CultureInfo.CurrentCulture;
                result.Fill(dtTemp);
            }

            connection.Close();

            return dtTemp;
        }

        public static List<string> getColumnHeaders(DataTable dt)
        {
            List<string> list = new List<string>();

            foreach (DataColumn dc in dt.Columns)
            {
                list.Add(dc.ColumnName);
            }

            return list;
        }
    }
}
