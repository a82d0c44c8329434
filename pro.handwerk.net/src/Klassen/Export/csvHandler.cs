/*
 * Writes a DataTable as a semicolon-separated text file: a header line of column names first, then
 * one line per row.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace pro.handwerk.net.Klassen.Export
{
    public static class csvHandler
    {
        /// <summary>
        /// Gibt die angegebene Datatable als CSV Datei in den angegebenen Pfad aus.
        /// </summary>
        /// <param name="dtDataTable">Die Datatable.</param>
        /// <param name="strFilePath">Der Dateipfad</param>
        public static bool ToCSV(DataTable dtDataTable, string strFilePath)
        {
            // Overwrites any existing file, and Encoding.UTF8 writes a byte order mark. Any
            // exception, including one raised during writing, shows a message box and returns
            // false; otherwise the method returns true.
            try
            {
                using (StreamWriter sw = new StreamWriter(strFilePath, false, Encoding.UTF8))
                {
                    //headers  
                    for (int i = 0; i < dtDataTable.Columns.Count; i++)
                    {
                        // Writing a DataColumn writes its ColumnName, and header names are never
                        // quoted.
                        sw.Write(dtDataTable.Columns[i]);
                        if (i < dtDataTable.Columns.Count - 1)
                        {
                            sw.Write(";");
                        }
                    }

                    sw.Write(sw.NewLine);
                    foreach (DataRow dr in dtDataTable.Rows)
                    {
                        for (int i = 0; i < dtDataTable.Columns.Count; i++)
                        {
                            // A DBNull value leaves the field empty but keeps the separator, so
                            // columns stay aligned: values A, null and C give A;;C.
                            if (!Convert.IsDBNull(dr[i]))
                            {
                                string value = dr[i].ToString();
                                // A comma, the separator or a quote triggers quoting, with inner quotes
                                // doubled. For example, 1,5 becomes "1,5".
                                if (value.IndexOfAny(new[] { ',', ';', '"' }) >= 0)
                                {
                                    value = String.Format("\"{0}\"", value.Replace("\"", "\"\""));
                                    sw.Write(value);
                                }
                                else
                                {
                                    sw.Write(dr[i].ToString());
                                }
                            }

                            if (i < dtDataTable.Columns.Count - 1)
                            {
                                sw.Write(";");
                            }
                        }

                        // Rows end with the writer's NewLine, which is the platform line ending.
                        sw.Write(sw.NewLine);
                    }

                    sw.Close();
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Es ist ein Fehler aufgetreten. Fehlerinfo:\n" + ex.Message);
                return false;
            }
        }
    }
}
