/*
 * Reads every row of the SKIZZEN table from the DACHSK32.MDB database in the given folder over a
 * Jet OLE DB connection. Each sketch is re-encoded as JPEG and added to a script of base64 INSERT
 * statements, which is written to a file in the same folder. startRead stores the path and
 * credentials, opens the connection on the caller's thread and hands the reading to a background
 * thread. Progress, stop and error states go out through the Progress event. uploadIt later sends
 * a script using the stored credentials.
 */
using System;
using System.Linq;
using System.Text;
using System.Data.OleDb;
using System.Data.SQLite;
using System.IO;
using System.Windows.Forms;
using System.Drawing;

namespace elneDex
{
    public class agzessSkizzen
    {
        private string pfad = "";
        private iniHandler ini = null;
        private OleDbConnection con = null;
        private string dbname = "DACHSK32.MDB";
        private String bsmuser="";
        private String bsmpass="";
        /// <summary>
        /// Checked before each row; setting it from another thread ends the run with "abgebrochen",
        /// and no script file is written.
        /// </summary>
        public bool stopped = false;
        public delegate void updateProgress(string progress, int percent);
        /// <summary>
        /// Raised on the worker thread, so handlers that touch form controls must marshal to the UI
        /// thread themselves.
        /// </summary>
        public event updateProgress Progress;

        public void startRead(String _bsmpass, String _bsmuser, String agzessPfad)
        {
            pfad = agzessPfad;
            bsmuser = _bsmuser;
            bsmpass = _bsmpass;
            openDB();
            // Opening here means a missing or unreadable database throws to the caller instead of
            // being reported through Progress.
            con.Open();
            startNow();
        }

        private void startNow()
        {
            System.Threading.Thread t = new System.Threading.Thread(readData);
            t.Start();
        }

        protected virtual void OnProgress(string status, int percent)
        {
            if (Progress != null)
                Progress(status, percent);
        }

        private void readData()
        {
            int anzahl = 0;

            string sqlCount = "SELECT Count(*) AS anzahl FROM SKIZZEN;";
            try
            {
                OleDbCommand cmd = new OleDbCommand(sqlCount, con);
                OleDbDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                {
                    // The count only feeds the progress text and percentage. With zero rows the
                    // loop below never runs, so the division in it never sees zero.
                    anzahl = Convert.ToInt32(reader["anzahl"]);
                }

                StringBuilder sbsqlwrite = new StringBuilder();

                string sql = "SELECT * FROM SKIZZEN";
                OleDbCommand c = new OleDbCommand(sql, con);
                OleDbDataReader r  = c.ExecuteReader();


                // The script starts with CREATE TABLE IF NOT EXISTS, so running it against a
                // database that already has the table does not fail. Each statement ends in CRLF.
                string createSql = "CREATE TABLE IF NOT EXISTS `skizzen` (`Id` int(11) NOT NULL AUTO_INCREMENT,`daten` BLOB NOT NULL,`internenummer` varchar(20) NOT NULL,PRIMARY KEY (`Id`),KEY `internenummer` (`internenummer`)) ENGINE=MyISAM DEFAULT CHARSET=utf8 AUTO_INCREMENT=1 ;\r\n";
                sbsqlwrite.Append(createSql);

                int totalFileSize = 0;
                int zaehler = 0;
                double percent = 0;

                while (r.Read())
                {
                    try
                    {
                        if (stopped)
                        {
                            OnProgress("abgebrochen", 100);
                            return;
                        }

                        OnProgress("Skizze " + (zaehler + 1) + " von " + anzahl, 100);
                        // The value is the share of rows done before this one, e.g. anzahl 200 and
                        // zaehler 50 gives 25.0, reported as 25.
                        percent = (((double)100) / anzahl * zaehler);
                        OnProgress("Lade Skizzen", Convert.ToInt32(percent));
                        zaehler++;
                        
                        byte[] foto = (byte[])r["Skizze"];
                        string innenr = r["InterneNr"].ToString();

                        System.ComponentModel.TypeConverter tc = System.ComponentModel.TypeDescriptor.GetConverter(typeof(System.Drawing.Bitmap));
                        // A blob that is not a readable image throws here, and the rethrow below
                        // ends the whole run as "error".
                        Bitmap bitmap1 = (Bitmap)tc.ConvertFrom(foto);

                        PictureBox b = new PictureBox();
                        b.Width = 607;
                        b.Height = 429;
                        // The PictureBox size does not scale the bitmap, so the saved JPEG keeps
                        // the image's own dimensions.
                        b.Image = bitmap1;

                        MemoryStream stream = new MemoryStream();
                        BinaryWriter writer = new BinaryWriter(stream);
                        b.Image.Save(stream, System.Drawing.Imaging.ImageFormat.Jpeg);
                        byte[] skizze = stream.ToArray();
                        totalFileSize = totalFileSize + (int)stream.Length;

                        //Convert to base64
                        string skizzeBase64string = Convert.ToBase64String(skizze);

                        // Backslashes are doubled before quotes so the literal keeps its value,
                        // e.g. O'N\ becomes O''N\\. The base64 data needs no escaping.
                        string innenrEscaped = innenr.Replace("\\", "\\\\").Replace("'", "''");
                        string sqlInsert = "INSERT INTO  `skizzen` (`daten` ,`internenummer`) VALUES ('" + skizzeBase64string + "','" + innenrEscaped + "');\r\n";

                        sbsqlwrite.Append(sqlInsert);
                    }
                    catch (Exception ex)
                    {
                        throw;
                    }
                }
                sbsqlwrite.Append("DONE");
                // Written only after all rows succeed; any existing file of this name is
                // overwritten.
                File.WriteAllText(pfad + "\\skizzenSqll", sbsqlwrite.ToString());
                r.Close();
                OnProgress("finished", 100);
            }
            catch (Exception ex)
            {
                // The exception detail is dropped; listeners only see "error".
                OnProgress("error", 100);
            }
            finally
            {
                // Runs on every exit, including the return after a stop.
                con.Close();
            }
        }
        private void openDB()
        {
            // TrimEnd lets the folder be given with or without a trailing backslash and still
            // yields exactly one separator before the file name.
            String conString = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + pfad.TrimEnd('\\') + "\\" + dbname + ";User Id=admin;Password=;";
            con = new OleDbConnection(conString);
        }

        private String getDatenPfad()
        {
            String pfad = "";
            string agzessPfad = this.readAgzessPfad();

            // No separator is added, so the stored path must end in a backslash. Without Start.ini
            // the method returns an empty string.
            if (File.Exists(agzessPfad + "Start.ini"))
            {
                ini = new iniHandler(agzessPfad + "Start.ini");

                pfad = ini.IniReadValue("Start", "Daten");
            }
            return pfad;
        }

        private String readAgzessPfad()
        {
            return pfad;
        }

        public void uploadIt(string pfad)
        {
            mobileAgzess mA = new mobileAgzess();
            // The bsmpass and bsmuser credentials are only set by startRead, so they are empty
            // until it has been called.
            mA.uploadSqlFrei(bsmpass, bsmuser,pfad , "skizzen");
        }
    }
}
