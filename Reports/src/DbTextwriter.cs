using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace Reports
{
    //Hilfsklasse schreibt, im Falle, dass der GartatiaAssitent auf dem Server liegt(UNC-Pfad), 
    //die Datensätze in textuelle Dateien, sodass der Server die Datenbank updaten kann
    public static class DbTextwriter
    {
        /// <summary>
        /// The transfer file sits in dbPath next to the database and is appended to, never
        /// overwritten, by the insert method.
        /// </summary>
        public static string FilenameSchriftverkehr = "InsertIntoSchriftverkehr.txt";

        /// <summary>
        /// Doubles single quotes so a value cannot close the SQL literal, e.g. O'Neil becomes
        /// O''Neil.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Appends one full INSERT statement per PDF to the transfer file instead of writing to the
        /// database.
        /// </summary>
        public static bool createInsertIntoSchriftVerkehrFile(string dbPath, List<PDFListe> pdfListe, bool postservice)
        {
            try
            {
                using (System.IO.StreamWriter file = new System.IO.StreamWriter(Path.Combine(dbPath, FilenameSchriftverkehr), true))
                {   
                    foreach (PDFListe p in pdfListe)
                    {
                        // In postservice mode only entries marked OKzumUpload are written; the
                        // delete method applies the same filter so both pick the same entries.
                        if (postservice && !p.OKzumUpload) continue;
                        if (!string.IsNullOrEmpty(p.FileName))
                        {
                            FileInfo datei = new FileInfo(p.FileName);
                            
                            //          1                 2                   3                 4            5           
                            //INSERT INTO SchriftVerkehr (KDNr, InterneNr, Bezeichnung, Typ, Datum)VALUES (?, ?, ?, ?, ?)
                            string line = string.Format("'{0}', '{1}', '{2}', {3}, '{4}'", EscapeSql(p.KundenNummer), EscapeSql(p.InterneNummer), EscapeSql(datei.Name), p.GartatiaDBTyp, EscapeSql(p.Datum));
                            // GartatiaDBTyp goes in unquoted and unescaped, while all other values are
                            // quoted and escaped.
                            file.WriteLine("INSERT INTO SchriftVerkehr (KDNr, InterneNr, Bezeichnung, Typ, Datum) VALUES (" + line + ")");
                        }
                    }
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Fehler beim Schreiben in die Datenbanktransferdatei:\n" + ex.Message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return false;
        }

        /// <summary>
        /// Rewrites the transfer file without the lines that belong to the listed PDFs, using a
        /// temporary file, then replaces the original.
        /// </summary>
        public static bool deleteFromSchriftVerkehrFile (string dbPath, List<PDFListe> pdfListe, bool postservice)
        {
            try
            {
                string line;
                string fileInsert = System.IO.Path.Combine(dbPath, FilenameSchriftverkehr);
                string fileInsertNeu = System.IO.Path.Combine(dbPath, "InsertIntoSchriftverkehrNeu.txt");

                // Read the file line by line.
                using (System.IO.StreamReader file = new System.IO.StreamReader(fileInsert))
                {
                    using (System.IO.StreamWriter newFile = new System.IO.StreamWriter(fileInsertNeu))
                    {
                        while ((line = file.ReadLine()) != null)
                        {
                            //suche die Zeile in der pdfListe
                            //wenn gefunden, dann nichts wegschreiben, wenn nicht gefunden dann die Zeile in die neue Datei übernehmen
                            bool find = false; //Variable die uns zeigt, ob die Zeile zu einem Eintrag der Liste gehört!
                            foreach (PDFListe p in pdfListe)
                            {
                                if (postservice && !p.OKzumUpload) continue;
                                if (!string.IsNullOrEmpty(p.FileName))
                                {
                                    FileInfo datei = new FileInfo(p.FileName);   
                                    
                                    // A line is dropped when it contains all four values as
                                    // substrings, so a short value such as "1" can also match
                                    // inside other values; Typ is not compared.
                                    if (line.Contains(EscapeSql(p.InterneNummer)) && line.Contains(EscapeSql(p.KundenNummer)) && line.Contains(EscapeSql(datei.Name)) && line.Contains(EscapeSql(p.Datum)))
                                        find = true;                                    
                                }
                            }

                            if (!find)
                            {
                                //wenn nichts gefunden, dann bleibt die Zeile in der Datei erhalten
                                newFile.WriteLine(line);
                            }
                        }
                    }
                }

                // Both streams are closed by now, so the original can be overwritten; if the copy
                // fails the Neu file stays behind.
                System.IO.File.Copy(fileInsertNeu, fileInsert, true);
                System.IO.File.Delete(fileInsertNeu);

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Fehler beim Ändern in die Datenbanktransferdatei:\n" + ex.Message, "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            return false;
        }

    }
}
