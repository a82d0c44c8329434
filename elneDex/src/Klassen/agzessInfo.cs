/*
 * Opens an OLE DB connection through the Jet 4.0 provider to GEBAEUDE.MDB in the folder held in
 * settingsStatic.gartatiaPfad, then reads street, town, house number and internal number for one
 * Grundid from the Grunddaten table into a HausInfo. openDB must run before readHausid, because
 * readHausid queries only after openDB has opened the shared connection and set tryRead. Otherwise
 * it returns an empty HausInfo. closeDB closes that connection, and every method catches its own
 * exceptions instead of passing them on.
 */
using System;
using System.Data.OleDb;


namespace elneDex.Klassen
{
    public class agzessInfo
    {
        OleDbConnection con;
        string pfad = "";
        string dbname = "GEBAEUDE.MDB";
        string tablename = "Grunddaten";
        /// <summary>
        /// Stays false until con.Open() succeeds in openDB; closeDB does not reset it.
        /// </summary>
        bool tryRead;

        public void openDB()
        {
            try
            {
                pfad = settingsStatic.gartatiaPfad;
                // TrimEnd plus one added backslash gives a single separator either way, so both
                // "C:\daten" and "C:\daten\" become "C:\daten\GEBAEUDE.MDB".
                string connectionString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + pfad.TrimEnd('\\') + "\\" + dbname + ";User Id=admin;Password=;";
                con = new OleDbConnection(connectionString);
                con.Open();
                // Reached only when Open did not throw, so a failed open leaves readHausid
                // returning empty objects.
                tryRead = true;
            }
            catch (Exception)
            {
            }
        }
        public void closeDB()
        {
            try
            {
                con.Close();
            }
            catch (Exception)
            {
            }
        }
        public HausInfo readHausid(string hausid)
        {
            if (tryRead == true)
            {
                HausInfo newHausInfo = new HausInfo();

                string sql = "SELECT grStr,grOrt,grNr,internenr FROM " + tablename + " WHERE Grundid=?";
                try
                {
                    using (OleDbCommand dbcomm = new OleDbCommand(sql, con))
                    {
                        long grundid;
                        // OLE DB binds "?" by position, so there is one parameter. A numeric id
                        // such as "123" is bound as the long 123, and anything else, such as
                        // "A12", is bound as the raw string.
                        if (long.TryParse(hausid, out grundid)) dbcomm.Parameters.AddWithValue("?", grundid);
                        else dbcomm.Parameters.AddWithValue("?", hausid);
                        using (OleDbDataReader dbread = dbcomm.ExecuteReader())
                        {
                            // With several matching rows the last one wins; with none, the
                            // HausInfo keeps its default values.
                            while (dbread.Read())
                            {
                                newHausInfo.Strasse = dbread["grStr"].ToString().Trim();
                                newHausInfo.Ort = dbread["grOrt"].ToString().Trim();
                                newHausInfo.Internenummer = formatInterneNummer(dbread["internenr"].ToString().Trim());
                                newHausInfo.Hnr = dbread["grNr"].ToString().Trim();
                            }
                        }
                    }
                }
                catch (Exception)
                {
                }
                // If the query throws partway, the fields filled so far are still returned.
                return newHausInfo;
            }
            else
            {
                return new HausInfo();
            }
        }
        private string formatInterneNummer(string interne)
        {
            try
            {
                // "1234567" becomes "12-345-67", and exactly five characters, "12345", gives
                // "12-345-". Fewer than five characters make Substring throw, so the value comes
                // back unchanged.
                return interne.Substring(0, 2) + "-" + interne.Substring(2, 3) + "-" + interne.Substring(5);
            }
            catch (Exception )
            {
                return interne;
            }
        }
    }
}
