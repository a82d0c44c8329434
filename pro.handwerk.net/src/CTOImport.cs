/*
 * Imports supplier records from an Excel sheet into the application database, with a background
 * worker reporting progress along the way. startImport loads the first sheet of the given file
 * into a DataTable named after the upper-cased file name. import looks that table up by the same
 * name and hands its rows to importLieferanten, which builds Lieferant and Person objects and
 * saves them in one batch. importArtikel and fillWarengruppen build a supplier, a catalogue, a
 * category tree and article rows from an article table, saving each into databases prefixed with
 * the catalogue id. openDB, getDaten, copyFiles and closeDB work with the dBASE files under
 * strDBPath, and _bw, set by startImport, carries the progress reports.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using database;
using pro.handwerk.net.Klassen.Helper;
using pro.handwerk.net.database;

namespace pro.handwerk.net
{
    public class CTOImport
    {

        /// <summary>
        /// Shared by openDB, getDaten and closeDB; it stays null until openDB runs, so getDaten
        /// needs openDB first.
        /// </summary>
        OleDbConnection _Conn;
        string _ConnectionString = "";

        /// <summary>
        /// Directory holding the dBASE files; openDB uses it as the Data Source and copyFiles as
        /// the source folder.
        /// </summary>
        public string strDBPath = "";
        /// <summary>
        /// Copy target for copyFiles, built once from the program settings when the instance is
        /// created.
        /// </summary>
        readonly string strtempPath = Path.Combine( programSettings.Instance.strAppPath , programSettings.Instance.strTempPath );

        /// <summary>
        /// Set by startImport; copyFiles and the import steps report through it, and import
        /// disposes it at the end.
        /// </summary>
        BackgroundWorker _bw;

        /// <summary>
        /// If the path is empty or the file is missing, no table is loaded, nameLiefer stays empty
        /// and import only reports success. Exceptions from exportExcel are not caught here.
        /// </summary>
        public void startImport(BackgroundWorker bw, string fileLieferanten)
        {
            _bw = bw;
            DataSet daten = new DataSet();
            string nameLiefer = "";

            if (!String.IsNullOrEmpty( fileLieferanten ) && File.Exists( fileLieferanten ))
            {
                FileInfo fi = new FileInfo( fileLieferanten );

                bw.ReportProgress( -1 , "Lade Lieferanten" );
                daten.Tables.Add( exportExcel( fi.Directory.FullName, fi.Name) );
                // The name is cut at the first dot as in exportExcel; the result must equal the
                // table name built there for import to find it.
                nameLiefer = fi.Name.ToUpper().Substring( 0, fi.Name.IndexOf( '.' ) );
            }

            import( daten, nameLiefer );
        }

        private void import(DataSet daten, string nameLiefer)
        {
            // Runs only when the sheet produced a table with this name and at least one row; a
            // sheet skipped in exportExcel leaves an empty table, so nothing is saved.
            if (daten.Tables.Contains( nameLiefer ) && daten.Tables[nameLiefer].Rows.Count > 0)
                importLieferanten( daten.Tables[nameLiefer] );

            _bw.ReportProgress( 100, "Import erfolgreich." );
            // Disposes the worker the caller passed in, so _bw must not be used for reporting
            // after this call.
            _bw.Dispose();
        }


        /// <summary>
        /// Creates a fixed supplier and a catalogue for it, then the catalogue's databases,
        /// categories and articles. Each step runs only if the previous save gave a positive Id, so
        /// a failed save ends the chain without any message.
        /// </summary>
        private void importArtikel(DataTable tableArtikel)
        {
            Dictionary<long, string> dicKat = new Dictionary<long, string>();

            queryGenerator qg = null;

            this._bw.ReportProgress( -1, "Speichere Lieferant" );
            Lieferant l = new Lieferant();
            l.Name = "Diverse Hersteller";
            l.Matchcode = "DIVERSE";
            SchoDatabaseObjekt.db_save( SchoDatabaseObjekt.db_saveObject( null, l ), true );

            if (l.Id > 0)
            {
                this._bw.ReportProgress( -1, "Speichere Katalog" );
                database.Kataloge k = new database.Kataloge();
                k.KatalogName = l.Name;
                k.Version = "1.00";
                k.Lastversioninfo = "1.00";
                k.LieferantId = l.Id;
                k.Webid = 0;
                SchoDatabaseObjekt.db_save( SchoDatabaseObjekt.db_saveObject( null, k ), true );

                if (k.Id > 0)
                {
                    this._bw.ReportProgress( -1, "Erstelle Datenbanken" );
                    Klassen.Helper.KatalogHelper.createDatabases( k.Id );

                    List<ArtikelKategorien> arrArtKat = new List<ArtikelKategorien>();

                    dicKat = fillWarengruppen( tableArtikel, l.Id, k.Id );
                    if (dicKat.Count > 0)
                    {
                        ArtikelKategorien atk = null;
                        List<Artikel> arrArtikel = new List<Artikel>();
                        Artikel a = null;

                        int i = 0;
                        foreach (DataRow dr in tableArtikel.Rows)
                        {
                            i++;
                            // The percentage follows the row count: row 3 of 12 reports 3*100/12 =
                            // 25.
                            this._bw.ReportProgress( i * 100 / tableArtikel.Rows.Count, "Konvertiere Artikel (" + i + " / " + tableArtikel.Rows.Count + ")" );

                            a = new Artikel( dr, "CTO" );
                            // Article ids are prefixed with the catalogue id, so catalogue 7 and
                            // article number A1 give "7-A1".
                            a.Artikel_ID = k.Id.ToString() + "-" + a.ArtikelNr;
                            a.LieferantId = l.Id;
                            a.KatalogId = k.Id;
                            arrArtikel.Add( a );

                            atk = new ArtikelKategorien();
                            atk.Artikel_ID = a.Artikel_ID.ToString();
                            // Matches the row's WAGRU text against the category names from
                            // fillWarengruppen. FirstOrDefault takes the first category with that
                            // name, and when none matches its Key is 0. Rows with an empty WAGRU
                            // go to the category that fillWarengruppen named "Sonstige".
                            if (!String.IsNullOrEmpty( dr["WAGRU"].ToString() ))
                                atk.KategorieId = dicKat.FirstOrDefault( x => x.Value == dr["WAGRU"].ToString() ).Key;
                            else
                                atk.KategorieId = dicKat.FirstOrDefault( x => x.Value == "Sonstige" ).Key;

                            arrArtKat.Add( atk );
                        }

                        if (arrArtikel.Count > 0)
                        {
                            this._bw.ReportProgress( -1, "Speichere Artikel" );
                            qg = new queryGenerator( typeof( Artikel ) );
                            // Each catalogue has its own databases, named from the catalogue id,
                            // the separator and the type's own database name.
                            qg.databaseName = k.Id + programSettings.DatenbankTrenner + SchoDatabaseObjekt.construct<Artikel>().databaseName;

                            queryInfo qI = new queryInfo();
                            qI.addQueryType( typeof( Artikel ), qg );
                            SchoDatabaseObjekt.db_save( SchoDatabaseObjekt.db_saveObjectList<Artikel>( qI, arrArtikel ), true );
                        }


                        if (arrArtKat.Count > 0)
                        {
                            this._bw.ReportProgress( -1, "Speichere Artikelkategorien" );
                            qg = new queryGenerator( typeof( ArtikelKategorien ) );
                            qg.databaseName = k.Id + programSettings.DatenbankTrenner + SchoDatabaseObjekt.construct<ArtikelKategorien>().databaseName;

                            queryInfo qI = new queryInfo();
                            qI.addQueryType( typeof( ArtikelKategorien ), qg );
                            SchoDatabaseObjekt.db_save( SchoDatabaseObjekt.db_saveObjectList<ArtikelKategorien>( qI, arrArtKat ), true );
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Saves a root category "Produkte" and one child under it for each distinct WAGRU value,
        /// then returns a map from category id to category name.
        /// </summary>
        private Dictionary<long, string> fillWarengruppen(DataTable tableArtikel, long lieferantId, long katalogId)
        {
            List<string> arrKategorien = new List<string>();
            Dictionary<long, string> dic = new Dictionary<long, string>();
            
            foreach (DataRow dr in tableArtikel.Rows)
            {
                // DBNull turns into an empty string here, so missing and empty WAGRU values merge
                // into one entry.
                if (!arrKategorien.Contains( dr["WAGRU"].ToString() ))
                    arrKategorien.Add( dr["WAGRU"].ToString() );
            }


            if (arrKategorien.Count > 0)
            {
                queryGenerator qg = null;

                Kategorie k = null;

                int i = 1;

                List<database.KategorieToKategorie> arrCats = new List<database.KategorieToKategorie>();
                database.KategorieToKategorie ktk = null;

                Kategorie kh = new Kategorie();
                kh.Name = "Produkte";
                kh.ParentId = 0;
                kh.Sortierung = 1;
                kh.LieferantId = lieferantId;
                kh.KatalogId = katalogId;

                qg = new queryGenerator( typeof( Kategorie ) );
                qg.databaseName = katalogId + programSettings.DatenbankTrenner + SchoDatabaseObjekt.construct<Kategorie>().databaseName;

                queryInfo qI = new queryInfo();
                qI.addQueryType( typeof( Kategorie ), qg );
                // The root has to be saved before the loop, because every child takes kh.Id as its
                // ParentId.
                SchoDatabaseObjekt.db_save( SchoDatabaseObjekt.db_saveObject( qI, kh ), true );


                foreach (string s in arrKategorien)
                {
                    // Progress uses i before it is incremented, so 4 groups report 25, 50, 75 and
                    // 100.
                    this._bw.ReportProgress( i * 100 / arrKategorien.Count, "Erstelle Warengruppen (" + i + " / " + arrKategorien.Count + ")" );
                    i++;

                    k = new Kategorie();
                    k.ParentId = kh.Id;

                    if (!String.IsNullOrEmpty( s ))
                        k.Name = s;
                    else
                        k.Name = "Sonstige";

                    // i has already been incremented, so with the root at 1 the children get
                    // Sortierung and KategorieNr 2, 3, 4 and so on.
                    k.Sortierung = i;
                    k.LieferantId = lieferantId;
                    k.KatalogId = katalogId;
                    k.KategorieNr = i.ToString();

                    qg = new queryGenerator( typeof( Kategorie ) );
                    qg.databaseName = katalogId + programSettings.DatenbankTrenner + SchoDatabaseObjekt.construct<Kategorie>().databaseName;

                    qI = new queryInfo();
                    qI.addQueryType( typeof( Kategorie ), qg );
                    SchoDatabaseObjekt.db_save( SchoDatabaseObjekt.db_saveObject( qI, k ), true );


                    ktk = new database.KategorieToKategorie();
                    // One link per child, with ChildId 0; all links are saved as a single list
                    // after the loop.
                    ktk.KategorieId = k.Id;
                    ktk.ChildId = 0;
                    arrCats.Add( ktk );

                    // Uses the Id that the save assigned; the check keeps a repeated id from
                    // throwing on Add.
                    if (!dic.ContainsKey( k.Id ))
                        dic.Add( k.Id, k.Name );
                }


                if (arrCats.Count > 0)
                {
                    this._bw.ReportProgress( -1, "Erstelle Artikelzuordnungen" );

                    qg = new queryGenerator( typeof( database.KategorieToKategorie ) );
                    qg.databaseName = katalogId + programSettings.DatenbankTrenner + SchoDatabaseObjekt.construct<database.KategorieToKategorie>().databaseName;

                    qI = new queryInfo();
                    qI.addQueryType( typeof( database.KategorieToKategorie ), qg );
                    SchoDatabaseObjekt.db_save( SchoDatabaseObjekt.db_saveObjectList<database.KategorieToKategorie>( qI, arrCats ), true );
                }
            }

            return dic;
        }


        /// <summary>
        /// Builds one Lieferant per row with its Person and a link object, then saves all of them
        /// in one list save.
        /// </summary>
        private void importLieferanten(DataTable tableLieferanten)
        {
            List<Lieferant> lieferanten = new List<Lieferant>();

            Lieferant l = null;

            Person p;
            PersonBezeichnungLieferant pbl = null;

            int i = 0;

            foreach (DataRow dr in tableLieferanten.Rows)
            {
                i++;
                this._bw.ReportProgress( i * 100 / tableLieferanten.Rows.Count, "Konvertiere Lieferant (" + i + " / " + tableLieferanten.Rows.Count + ")" );

                l = new Lieferant();
                l.Lieferantennummer = importHelper.getGoodString( dr["KBZNr"].ToString() );
                l.Matchcode = importHelper.getGoodString( dr["CALBELORName"].ToString() );
                // Joins first and last name with a space; Trim drops that space when either part
                // is empty.
                l.Name = (importHelper.getGoodString( dr["CALBELORVorname"].ToString() ) + " " + importHelper.getGoodString( dr["CALBELORName"].ToString() )).Trim();
                // Every imported supplier gets the fixed base discount 3.
                l.Grundrabatt = 3;

                p = new Person(dr, "PRITALIX");
                // The link is built from p.Id and l.Id as they are before any save.
                pbl = new PersonBezeichnungLieferant( 0, p.Id, l.Id, p.adressart );
                pbl.PersonObjekt = p;

                l.PersonLieferant.addItem( pbl, true, false );
                l.personenListe.Add( p );

                lieferanten.Add( l );
            }

            if (lieferanten.Count > 0)
                SchoDatabaseObjekt.db_save( SchoDatabaseObjekt.db_saveObjectList<Lieferant>( null, lieferanten ), true );


            lieferanten = null;
            // After the batch save the list is dropped and a full collection, including pending
            // finalizers, is forced.
            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
        }


        /// <summary>
        /// Copies the dBASE files with the four listed extensions from strDBPath into the temp
        /// folder. Any exception ends the loop and returns false, and files copied up to then stay
        /// in place. This includes a file already present in the target, since File.Copy does not
        /// overwrite here, and _bw not being set. An empty folder returns true.
        /// </summary>
        public bool copyFiles()
        {
            try
            {
                //Kopiert alle dbf, eti, cdx, fpt Dateien in den Temp Bereich
                DirectoryInfo ParentDirectory = new DirectoryInfo( strDBPath );
                FileInfo[] arrInfos = ParentDirectory.GetFiles( "*.dbf" ).Union( ParentDirectory.GetFiles( "*.eti" ) ).Union( ParentDirectory.GetFiles( "*.fpt" ) ).Union( ParentDirectory.GetFiles( "*.cdx" ) ).ToArray();

                int i = 0;

                foreach (FileInfo sInfo in arrInfos)
                {
                    i++;
                    this._bw.ReportProgress( i * 100 / arrInfos.Length, "Kopiere Datenbank (" + i + " / " + arrInfos.Length + ")" );

                    File.Copy( Path.Combine( sInfo.FullName ), Path.Combine( strtempPath, sInfo.Name ) );
                }

                return true;
            }
            catch (Exception)
            {
            }

            return false;
        }

        public bool openDB()
        {
            // The Data Source is a directory, and the dBASE 5.0 driver treats each file in it as a
            // table.
            _ConnectionString = @"Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + strDBPath + ";" +
                              @"Extended Properties = dBASE 5.0; User ID = Admin";
            _Conn = new OleDbConnection( _ConnectionString );

            try
            {
                _Conn.Open();
            }
            catch (OleDbException ex) { MessageBox.Show( ex.Message ); }

            // Only OleDbException is caught and shown; the result comes from the connection state,
            // so a failed open returns false.
            if (_Conn.State == ConnectionState.Open)
                return true;
            else
                return false;
        }

        void closeDB()
        {
            // Errors on close are ignored, including the case where _Conn is still null.
            try { _Conn.Close(); }
            catch (Exception) {}
        }


        public DataTable getDaten(String tablename)
        {
            DataTable daten = new DataTable();
            // The table name is the upper-cased part before the first dot, so "artikel.dbf" gives
            // "ARTIKEL". A name without a dot makes Substring throw before the try is reached.
            daten.TableName = tablename.ToUpper().Substring(0, tablename.IndexOf('.'));
            try
            {
                OleDbCommand cmd = _Conn.CreateCommand();

                cmd.CommandText = "SELECT * FROM "+ tablename;
                daten.Load( cmd.ExecuteReader() );
            }
            catch (Exception ex)
            {
                // On an error the message is shown and the table comes back empty or holding the
                // rows loaded so far.
                MessageBox.Show( ex.Message , Language.getString("FEHLER") , MessageBoxButtons.OK , MessageBoxIcon.Error );
            }

            return daten;
        }

        public DataTable exportExcel(string filePath, string filename)
        {
            // Always 1, so the first row supplies the column names.
            int hasHeader = 1;
            DataTable result = new DataTable();
            // Built the same way as nameLiefer in startImport, which finds the table by this name.
            result.TableName = filename.ToUpper().Substring(0, filename.IndexOf('.'));

            string strpath = Path.Combine( filePath, filename );
            string strheader = hasHeader == 1 ? "Yes" : "No";
            string pathConn = "";

            // ".xlsx" goes through the ACE provider and every other extension through Jet with
            // Excel 8.0; with HDR=Yes the first row supplies the column names such as KBZNr and
            // CALBELORName.
            if (filename.Substring( filename.LastIndexOf( '.' ) ).ToLower() == ".xlsx")
                pathConn = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + strpath + ";Extended Properties=\"Excel 12.0;HDR=" + strheader + ";IMEX=0\"";
            else
                pathConn = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + strpath + ";Extended Properties=\"Excel 8.0;HDR=" + strheader + ";IMEX=0\"";


            OleDbConnection conn = new OleDbConnection( pathConn );
            try
            {
                conn.Open();
                // Only the first table in the schema list is read.
                string sheetName = conn.GetOleDbSchemaTable( OleDbSchemaGuid.Tables, new object[] { null, null, null, "TABLE" } ).Rows[0]["TABLE_NAME"].ToString();

                // A sheet whose name ends in "_" is not read, and the result stays without columns
                // or rows.
                if (!sheetName.EndsWith( "_" ))
                {
                    OleDbDataAdapter oleda = new OleDbDataAdapter( "SELECT  * FROM [" + sheetName + "]", conn );

                    result.Locale = CultureInfo.CurrentCulture;
                    oleda.Fill( result );
                }

                conn.Close();
            }
            catch (Exception)
            {
                conn.Close();
                // The connection is closed before the exception is rethrown, so the caller of
                // startImport gets the original exception.
                throw;
            }

            return result;
        }
    }
}
