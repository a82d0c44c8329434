/*
 * Runs year-end resets and exports lists of open properties to CSV, with each step confirmed or
 * reported through message boxes. Jahreswechsel asks for confirmation, clears the Rgv value of
 * non-history positions through resetRGV, and then offers to clear the printed-statistics flag of
 * suppliers. setZyklen sorts projects into three static lists by the endings of their article
 * numbers and hands each non-empty list to updateGebauede. getListeFromLieferant and
 * getListeFromGebaeude share one path: a first query selects matching project Ids, a second query
 * loads display columns for those Ids, and the result goes to a dated CSV file in a folder the
 * user picks.
 */
using pro.handwerk.net.database;
using pro.handwerk.net.Klassen.Export;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using database;

namespace pro.handwerk.net
{
    public static class Pritalix_Helper
    {
        /// <summary>
        /// Nothing is changed unless the user answers Yes. The statistics question appears only
        /// when resetRGV reports at least one changed row. A database failure and a result of zero
        /// rows both lead to the same combined message. If disableStatistik changes no row, the
        /// user sees no message at all.
        /// </summary>
        public static void Jahreswechsel()
        {
            if (MessageBox.Show("Soll die Rechnungsverwaltung zurückgesetzt werden? Bitte beachten Sie, dass dies nicht rückgängig gemacht werden kann.",
                "Frage", 
                MessageBoxButtons.YesNo, 
                MessageBoxIcon.Question) == DialogResult.Yes)
            {
                if (resetRGV())
                {
                    if (MessageBox.Show("Rechnungsverwaltung wurde zurückgesetzt.\n\nSoll die Statistik für die Lieferanten wieder freigegeben werden?",
                        "Frage",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        if (disableStatistik())
                        {
                            MessageBox.Show("Statistik wurde zurückgesetzt.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }
                else
                {
                    MessageBox.Show("Es trat ein Fehler beim Zurücksetzen auf oder es wurden keine berechneten Positionen gefunden.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        /// <summary>
        /// Returns true only when the UPDATE reports at least one supplier row. With no supplier
        /// flagged StatistikGedruckt=1 it returns false, and the caller then stays silent.
        /// </summary>
        private static bool disableStatistik()
        {
            string SQLQuery = "";
            SQLQuery = "UPDATE `lieferanten` SET StatistikGedruckt=0 WHERE StatistikGedruckt=1";
            return programSettings.dbase.Instance.ExecuteNonQuery(SQLQuery) > 0;
        }

        /// <summary>
        /// Only positions with IstVerlaufLeistung=0 are reset. The result is true when
        /// ExecuteNonQuery reports more than zero rows, which is what lets Jahreswechsel go on to
        /// the statistics question.
        /// </summary>
        private static bool resetRGV()
        {
            string SQLQuery = "";
            SQLQuery = "UPDATE `Leistungen` SET Rgv=0 WHERE IstVerlaufLeistung=0";
            return programSettings.dbase.Instance.ExecuteNonQuery(SQLQuery) > 0;
        }

        /// <summary>
        /// These lists are shared static state. setZyklen clears them at its start, so after a call
        /// they hold only that run's classification.
        /// </summary>
        private static List<long> listeJaehrlich = new List<long>();
        private static List<long> listeUngerade = new List<long>();
        private static List<long> listeGerade = new List<long>();
        public static void setZyklen()
        {
            // The Ids are read in ascending order, so each list is filled in ascending Id order.
            DataTable projektIds = SchoDatabaseObjekt.loadQuery("SELECT Id FROM `projekte` ORDER BY Id", null);
            DataTable leistungen = null;
            listeJaehrlich.Clear();
            listeGerade.Clear();
            listeUngerade.Clear();
            Stopwatch sw = new Stopwatch();
            if (projektIds.Rows.Count > 0)
            {
                sw.Start();
                long projektId = 0;
                foreach (DataRow id in projektIds.Rows)
                {
                    projektId = (long)id["Id"];
                    // The project Id is inserted into the query text as a number. The query only
                    // runs for Ids greater than zero.
                    string SQLQuery = String.Format("SELECT ArtikelNr FROM `leistungen` WHERE ProjektId={0} AND IstVerlaufLeistung=0", projektId);
                    if (projektId > 0)
                    {
                        leistungen = SchoDatabaseObjekt.loadQuery(SQLQuery, null);
                        // A project with no non-history positions is added to none of the three
                        // lists.
                        if (leistungen.Rows.Count > 0)
                        {
                            try
                            {
                                // A project goes to listeGerade only when every article number
                                // ends in "g", and to listeUngerade only when every one ends in
                                // "u". Anything else goes to listeJaehrlich. For example, endings
                                // g,g give Gerade, u,u give Ungerade, and g,u give Jaehrlich. A
                                // DBNull ArtikelNr reads as null, EndsWith then throws, and the
                                // empty catch leaves that project out of every list.
                                if (leistungen.AsEnumerable().All(l => l.Field<string>("ArtikelNr").EndsWith("g")))
                                {
                                    listeGerade.Add(projektId);
                                }
                                else if (leistungen.AsEnumerable().All(l => l.Field<string>("ArtikelNr").EndsWith("u")))
                                {
                                    listeUngerade.Add(projektId);
                                }
                                else
                                {
                                    listeJaehrlich.Add(projektId);
                                }
                            }
                            catch (Exception)
                            {
                            }
                            leistungen = null;
                        }
                    }
                }
            }

            // The elapsed time covers only the classification loop and is shown in seconds. When
            // there are no projects the stopwatch never started, so it shows zero.
            sw.Stop();
            MessageBox.Show(sw.Elapsed.TotalSeconds.ToString());
            // Each non-empty list is handed over with its matching cycle, and empty lists are
            // skipped.
            if (listeJaehrlich.Count > 0)
            {
                updateGebauede(listeJaehrlich, Zyklen.JAEHRLICH);
            }

            if (listeGerade.Count > 0)
            {
                updateGebauede(listeGerade, Zyklen.GERADE);
            }

            if (listeUngerade.Count > 0)
            {
                updateGebauede(listeUngerade, Zyklen.UNGERADE);
            }
        }

        private static void updateGebauede(List<long> ids, Zyklen zyklus)
        {
        }

        /// <summary>
        /// jahr must be a numeric string, because a non-numeric value makes Convert.ToInt64 throw
        /// before any query runs. Ids of matching projects for one supplier are collected first.
        /// Then their name, address and customer columns are exported.
        /// </summary>
        public static void getListeFromLieferant(long lieferantId, Zyklen zyklus, string jahr)
        {
            string KuerzelEndung = "";
            // The parity suffix is chosen from the year: an even number gives "u" and an odd one
            // gives "g". For example, jahr "10" yields "u" and "11" yields "g".
            if ((Convert.ToInt64(jahr) % 2) == 0)
            {
                KuerzelEndung = "u";
            }
            else
            {
                KuerzelEndung = "g";
            }

            string KuerzelEndungJaehrlich = "";
            // Maps the requested cycle to its article suffix. For any other enum value the suffix
            // stays empty.
            switch (zyklus)
            {
                case Zyklen.GERADE:
                    KuerzelEndungJaehrlich = "g";
                    break;
                case Zyklen.UNGERADE:
                    KuerzelEndungJaehrlich = "u";
                    break;
                case Zyklen.JAEHRLICH:
                    KuerzelEndungJaehrlich = "j";
                    break;
            }

            string SQLQuery = "";
            List<databaseParameter> dbParameter = new List<databaseParameter>();
            dbParameter.Add(new databaseParameter("@LieferantId", lieferantId));
            // In the JAEHRLICH branch, a project is kept when a position does not end in the
            // parity suffix. For an even year that means positions not ending in "u". In the other
            // branch, projects of the given cycle or of JAEHRLICH are kept when a position ends in
            // the cycle suffix or in "j". Parameters are bound by name, so @KuerzelEndung carries
            // the cycle suffix and @KuerzelEndungJaehrlich the literal "%j".
            if (zyklus == Zyklen.JAEHRLICH)
            {
                SQLQuery = @"SELECT a.Id, b.ArtikelNr, b.RGV FROM `projekte` AS a
                       LEFT JOIN `leistungen` AS b
                       ON b.ProjektId = a.Id 
                        LEFT JOIN `belege` AS c
                        ON a.Id = c.ProjekteId
                        WHERE a.lieferantId = @LieferantId AND a.Zyklus = @Zyklus AND b.IstVerlaufLeistung = 0 AND b.RGV < 12 AND b.ArtikelNr NOT LIKE @KuerzelEndungJaehrlich AND NOT EXISTS (SELECT 1 FROM `belege` AS d WHERE d.ProjekteId = a.Id AND d.BelegArt = @BelegArt AND d.BelegJahr = @Jahr) 
                       GROUP BY a.Id";
                dbParameter.Add(new databaseParameter("@Jahr", jahr));
                dbParameter.Add(new databaseParameter("@BelegArt", "RECHNUNG"));
                dbParameter.Add(new databaseParameter("@Zyklus", Zyklen.JAEHRLICH.ToString()));
                dbParameter.Add(new databaseParameter("@KuerzelEndungJaehrlich", "%" + KuerzelEndung));
            }
            else
            {
                // GROUP BY a.Id yields one row per project, so each Id enters gebaeude only once.
                SQLQuery = @"SELECT a.Id, b.ArtikelNr, b.RGV FROM `projekte` AS a
                       LEFT JOIN `leistungen` AS b
                       ON b.ProjektId = a.Id
                        LEFT JOIN `belege` AS c
                        ON a.Id = c.ProjekteId
                       WHERE a.lieferantId=@LieferantId AND (a.Zyklus=@Zyklus OR a.Zyklus=@ZyklusJaehrlich) AND b.IstVerlaufLeistung=0 AND b.RGV < 12 AND (b.ArtikelNr LIKE @KuerzelEndung OR b.ArtikelNr LIKE @KuerzelEndungJaehrlich) AND NOT EXISTS (SELECT 1 FROM `belege` AS d WHERE d.ProjekteId = a.Id AND d.BelegArt = @BelegArt AND d.BelegJahr = @Jahr)
                       GROUP BY a.Id";
                dbParameter.Add(new databaseParameter("@Jahr", jahr));
                dbParameter.Add(new databaseParameter("@BelegArt", "RECHNUNG"));
                dbParameter.Add(new databaseParameter("@Zyklus", zyklus.ToString()));
                dbParameter.Add(new databaseParameter("@ZyklusJaehrlich", Zyklen.JAEHRLICH));
                dbParameter.Add(new databaseParameter("@KuerzelEndung", "%" + KuerzelEndungJaehrlich));
                dbParameter.Add(new databaseParameter("@KuerzelEndungJaehrlich", "%j"));
            }

            // In both queries a project is excluded when it has a RECHNUNG receipt for the given
            // year. Projects with no receipt at all are kept, as NOT EXISTS finds none. RGV <
            // 12 keeps only positions below 12.
            DataTable projektIds = SchoDatabaseObjekt.loadQuery(SQLQuery, dbParameter);
            // When the first query finds nothing, no folder dialog is shown and no file is
            // written.
            if (projektIds.Rows.Count == 0)
            {
                MessageBox.Show("Es wurden keine offenen Liegenschaften mit dem angegebenen Zyklus gefunden.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            List<long> gebaeude = new List<long>();
            foreach (DataRow id in projektIds.Rows)
            {
                gebaeude.Add((long)id["Id"]);
            }

            // The Ids are joined into the IN list as plain numbers. The check above guarantees the
            // list is never empty. The inner JOIN on kunden drops projects without a matching
            // customer, which is why this result is checked for emptiness again.
            SQLQuery = @"SELECT a.ProjektName AS Liegenschaft, a.Anschrift2 AS Strasse, a.Anschrift3 AS Ort, b.Name AS Kunde
                  FROM `projekte` AS a
                  JOIN `kunden` AS b
                  ON a.KundenId = b.Id
                  WHERE lieferantId=@LieferantId AND a.Id IN (" + String.Join(",", gebaeude) + ")";
            projektIds = SchoDatabaseObjekt.loadQuery(SQLQuery, new List<databaseParameter>() { new databaseParameter("@LieferantId", lieferantId) });
            if (projektIds.Rows.Count == 0)
            {
                MessageBox.Show("Es wurden keine Liegenschaften gefunden.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            // Cancelling the folder dialog ends the method without writing anything.
            FolderBrowserDialog fw = new FolderBrowserDialog();
            fw.Description = "Bitte Pfad zum Export auswählen:";
            fw.ShowNewFolderButton = true;
            if (fw.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // The file name uses day, month and year without zero padding, so day 5 of month 3
            // gives "_5_3_". Two exports on the same day target the same path.
            string outputPath = System.IO.Path.Combine(fw.SelectedPath, "Offene_Liegenschaften_" + DateTime.Now.Day + "_" + DateTime.Now.Month + "_" + DateTime.Now.Year + ".csv");
            if (csvHandler.ToCSV(projektIds, outputPath))
            {
                if (MessageBox.Show(String.Format("Datei wurde unter {0} gespeichert. Datei öffnen?", outputPath), "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Any error from starting the file is shown as its message text instead of
                    // being propagated.
                    try
                    {
                        Process ep = new Process();
                        ep.StartInfo.FileName = outputPath;
                        ep.Start();
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(e.Message);
                    }
                }
            }
            else
            {
                MessageBox.Show("Export konnte nicht erstellt werden.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        /// <summary>
        /// Works like getListeFromLieferant but across all suppliers, with no year parameter and no
        /// receipt check. In the JAEHRLICH branch there is no article-number filter, so any
        /// JAEHRLICH project with a non-history position below RGV 12 is listed.
        /// </summary>
        public static void getListeFromGebaeude(Zyklen zyklus)
        {
            string KuerzelEndung = "";
            switch (zyklus)
            {
                case Zyklen.GERADE:
                    KuerzelEndung = "g";
                    break;
                case Zyklen.UNGERADE:
                    KuerzelEndung = "u";
                    break;
                case Zyklen.JAEHRLICH:
                    KuerzelEndung = "j";
                    break;
            }

            string SQLQuery = "";
            List<databaseParameter> dbParameter = new List<databaseParameter>();
            if (zyklus == Zyklen.JAEHRLICH)
            {
                SQLQuery = @"SELECT a.Id, b.ArtikelNr, b.RGV FROM `projekte` AS a
                       LEFT JOIN `leistungen` AS b
                       ON b.ProjektId = a.Id
                       WHERE a.Zyklus=@Zyklus AND b.IstVerlaufLeistung=0 AND b.RGV < 12
                       GROUP BY a.Id";
                dbParameter.Add(new databaseParameter("@Zyklus", Zyklen.JAEHRLICH.ToString()));
            }
            else
            {
                // @KuerzelEndung receives the suffix of the requested cycle, and
                // @KuerzelEndungJaehrlich always receives "%j". Projects of the cycle or of
                // JAEHRLICH therefore match through either ending.
                SQLQuery = @"SELECT a.Id, b.ArtikelNr, b.RGV FROM `projekte` AS a
                       LEFT JOIN `leistungen` AS b
                       ON b.ProjektId = a.Id
                       WHERE (a.Zyklus=@Zyklus OR a.Zyklus=@ZyklusJaehrlich) AND b.IstVerlaufLeistung=0 AND b.RGV < 12 AND (b.ArtikelNr LIKE @KuerzelEndung OR b.ArtikelNr LIKE @KuerzelEndungJaehrlich) 
                       GROUP BY a.Id";
                dbParameter.Add(new databaseParameter("@Zyklus", zyklus.ToString()));
                dbParameter.Add(new databaseParameter("@ZyklusJaehrlich", Zyklen.JAEHRLICH));
                dbParameter.Add(new databaseParameter("@KuerzelEndung", "%" + KuerzelEndung));
                dbParameter.Add(new databaseParameter("@KuerzelEndungJaehrlich", "%j"));
            }

            DataTable projektIds = SchoDatabaseObjekt.loadQuery(SQLQuery, dbParameter);
            if (projektIds.Rows.Count == 0)
            {
                MessageBox.Show("Es wurden keine offenen Liegenschaften mit dem angegebenen Zyklus gefunden.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            List<long> gebaeude = new List<long>();
            foreach (DataRow id in projektIds.Rows)
            {
                gebaeude.Add((long)id["Id"]);
            }

            // A LEFT JOIN is used here, so properties without a supplier still appear, with an
            // empty CALBELOR column. They sort first under ORDER BY b.Name.
            SQLQuery = @"SELECT a.ProjektName AS Liegenschaft, a.Anschrift2 AS Strasse, a.Anschrift3 AS Ort, b.Name AS CALBELOR
                  FROM `projekte` AS a
                  LEFT JOIN `lieferanten` AS b
                  ON b.Id = a.lieferantId
                  WHERE a.Id IN (" + String.Join(",", gebaeude) + ") ORDER BY b.Name";
            // The parameter list is empty because the Ids are already part of the query text.
            projektIds = SchoDatabaseObjekt.loadQuery(SQLQuery, new List<databaseParameter>());
            if (projektIds.Rows.Count == 0)
            {
                MessageBox.Show("Es wurden keine Liegenschaften gefunden.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return;
            }

            FolderBrowserDialog fw = new FolderBrowserDialog();
            fw.Description = "Bitte Pfad zum Export auswählen:";
            fw.ShowNewFolderButton = true;
            if (fw.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // A different file-name prefix keeps this export apart from the per-supplier one in
            // the same folder.
            string outputPath = System.IO.Path.Combine(fw.SelectedPath, "Alle_offenen_Liegenschaften_" + DateTime.Now.Day + "_" + DateTime.Now.Month + "_" + DateTime.Now.Year + ".csv");
            if (csvHandler.ToCSV(projektIds, outputPath))
            {
                if (MessageBox.Show(String.Format("Datei wurde unter {0} gespeichert. Datei öffnen?", outputPath), "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    try
                    {
                        Process ep = new Process();
                        ep.StartInfo.FileName = outputPath;
                        ep.Start();
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show(e.Message);
                    }
                }
            }
            else
            {
                MessageBox.Show("Export konnte nicht erstellt werden.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }
    }
}
