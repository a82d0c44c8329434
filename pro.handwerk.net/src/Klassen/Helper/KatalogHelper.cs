/*
 * Manages the database tables that belong to each catalogue, and the catalogue handling around
 * them. Each catalogue owns six tables whose names start with its id and an underscore.
 * createDatabases builds them through the shared queryBuilder. deleteTablesKatalogId drops them by
 * fixed suffixes for one catalogue, and deleteTablesLieferantId does the same for every catalogue
 * of a supplier. updateMwStKatalog rewrites the VAT rate in one catalogue's article table,
 * showKatalog decides visibility from the company version and marker files, and
 * katalogeHerunterladen runs the download dialog for each chosen supplier, adding and removing
 * rows in the lieferanten table as needed.
 */
using pro.handwerk.net.database;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using pro.handwerk.net.Forms.KatalogForms;

namespace pro.handwerk.net.Klassen.Helper
{
    public class KatalogHelper
    {
        /// <summary>
        /// Builds one table per type, six in all, each from two names derived from the type's
        /// databaseName: katalogid 7 gives 7_ plus that name and w7_ plus that name. Each line
        /// calls construct&lt;T&gt;(true) twice only to read databaseName.
        /// </summary>
        public static void createDatabases(long katalogid)
        {
            global::database.queryBuilder.buildDb<Artikel>(katalogid.ToString() + "_" + global::database.SchoDatabaseObjekt.construct<Artikel>(true).databaseName, "w" + katalogid.ToString() + "_" + global::database.SchoDatabaseObjekt.construct<Artikel>(true).databaseName);
            global::database.queryBuilder.buildDb<Kategorie>(katalogid.ToString() + "_" + global::database.SchoDatabaseObjekt.construct<Kategorie>(true).databaseName, "w" + katalogid.ToString() + "_" + global::database.SchoDatabaseObjekt.construct<Kategorie>(true).databaseName);
            global::database.queryBuilder.buildDb<ArtikelKategorien>(katalogid.ToString() + "_" + global::database.SchoDatabaseObjekt.construct<ArtikelKategorien>(true).databaseName, "w" + katalogid.ToString() + "_" + global::database.SchoDatabaseObjekt.construct<ArtikelKategorien>(true).databaseName);
            global::database.queryBuilder.buildDb<KategorieToKategorie>(katalogid.ToString() + "_" + global::database.SchoDatabaseObjekt.construct<KategorieToKategorie>(true).databaseName, "w" + katalogid.ToString() + "_" + global::database.SchoDatabaseObjekt.construct<KategorieToKategorie>(true).databaseName);
            global::database.queryBuilder.buildDb<ArtikelToBild>(katalogid.ToString() + "_" + global::database.SchoDatabaseObjekt.construct<ArtikelToBild>(true).databaseName, "w" + katalogid.ToString() + "_" + global::database.SchoDatabaseObjekt.construct<ArtikelToBild>(true).databaseName);
            global::database.queryBuilder.buildDb<KategorieKundenRabatt>(katalogid.ToString() + "_" + global::database.SchoDatabaseObjekt.construct<KategorieKundenRabatt>(true).databaseName, "w" + katalogid.ToString() + "_" + global::database.SchoDatabaseObjekt.construct<KategorieKundenRabatt>(true).databaseName);
        }

        /// <summary>
        /// Drops the six tables of every catalogue that the kataloge table lists for this supplier;
        /// a supplier without catalogues changes nothing. The suffix list is the same as in
        /// deleteTablesKatalogId, so a suffix added to one list needs adding to the other.
        /// </summary>
        public static void deleteTablesLieferantId(long lieferantId)
        {
            var kataloge = programSettings.dbase.Instance.ExecuteQuery("SELECT Id FROM `kataloge` WHERE LieferantId = '" + lieferantId + "'");
            if (kataloge.Rows.Count > 0)
            {
                string Id = "";
                foreach (System.Data.DataRow row in kataloge.Rows)
                {
                    Id = row["Id"].ToString();
                    // Rows with an empty Id are skipped, so no statement targets a table named
                    // only by its suffix; DROP TABLE IF EXISTS lets a catalogue whose tables are
                    // partly missing pass without error.
                    if (!string.IsNullOrEmpty(Id))
                    {
                        programSettings.dbase.Instance.ExecuteNonQuery("DROP TABLE IF EXISTS `" + Id + "_artikel`");
                        programSettings.dbase.Instance.ExecuteNonQuery("DROP TABLE IF EXISTS `" + Id + "_kategorien`");
                        programSettings.dbase.Instance.ExecuteNonQuery("DROP TABLE IF EXISTS `" + Id + "_kategorie_to_kategorie`");
                        programSettings.dbase.Instance.ExecuteNonQuery("DROP TABLE IF EXISTS `" + Id + "_artikel_kategorien`");
                        programSettings.dbase.Instance.ExecuteNonQuery("DROP TABLE IF EXISTS `" + Id + "_artikel_to_bild`");
                        programSettings.dbase.Instance.ExecuteNonQuery("DROP TABLE IF EXISTS `" + Id + "_kategoriekundenrabatt`");
                    }
                }
            }
        }

        public static void deleteTablesKatalogId(long katalogId)
        {
            // Ids of zero or below are ignored, so no table such as 0_artikel is ever dropped;
            // tables that are already missing are skipped by IF EXISTS.
            if (katalogId > 0)
            {
                programSettings.dbase.Instance.ExecuteNonQuery("DROP TABLE IF EXISTS `" + katalogId.ToString() + "_artikel`");
                programSettings.dbase.Instance.ExecuteNonQuery("DROP TABLE IF EXISTS `" + katalogId.ToString() + "_kategorien`");
                programSettings.dbase.Instance.ExecuteNonQuery("DROP TABLE IF EXISTS `" + katalogId.ToString() + "_kategorie_to_kategorie`");
                programSettings.dbase.Instance.ExecuteNonQuery("DROP TABLE IF EXISTS `" + katalogId.ToString() + "_artikel_kategorien`");
                programSettings.dbase.Instance.ExecuteNonQuery("DROP TABLE IF EXISTS `" + katalogId.ToString() + "_artikel_to_bild`");
                programSettings.dbase.Instance.ExecuteNonQuery("DROP TABLE IF EXISTS `" + katalogId.ToString() + "_kategoriekundenrabatt`");
            }
        }

        public static bool updateMwStKatalog(long katalogId, Decimal mwst)
        {
            // Sets Mwsatz on every row of the catalogue's article table. The invariant culture
            // writes the rate with a dot, so 7.5 stays 7.5 in the SQL even where the user's
            // culture uses a comma. Success means at least one row changed: an empty article table
            // also returns false and shows the error message.
            if (programSettings.dbase.Instance.ExecuteNonQuery("Update `" + katalogId + "_artikel` SET Mwsatz=" + mwst.ToString(CultureInfo.InvariantCulture)) > 0)
            {
                // The message shows the rate with two decimals in the current culture, so 19
                // appears as 19.00 or 19,00.
                System.Windows.Forms.MessageBox.Show(String.Format("Mehrwertsteuer wurde auf {0} % aktualisiert.", mwst.ToString("N2")), "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return true;
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("Fehler beim Update der Mehrwertsteuer.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return false;
            }
        }

        /// <summary>
        /// Only the PELNELIX and DEX company versions filter catalogs; any other version shows them
        /// all.
        /// </summary>
        public static bool showKatalog(string name)
        {
            if (programSettings.firmenVersion != "PELNELIX" && programSettings.firmenVersion != "DEX")
                return true;

            bool vis = true;

            // Each check is a substring match on the name, and a matching catalogue stays visible
            // only while its marker file lies in the startup folder. The checks never
            // short-circuit, so any single failing check hides the catalogue. For these two
            // versions the name must not be null, because Contains is called on it.
            if (name.Contains("Pelnelix Global") && !System.IO.File.Exists(System.IO.Path.Combine(Application.StartupPath, "global.pelnelix")))
            {
                vis = false;
            }


            if (name.Contains("Pelnelix DWglobal") && !System.IO.File.Exists(System.IO.Path.Combine(Application.StartupPath, "DWglobal.pelnelix")))
            {
                vis = false;
            }

            if (name.Contains("Pelnelix Schweiz 2024 Zusatzkatalog") && !System.IO.File.Exists(System.IO.Path.Combine(Application.StartupPath, "schweiz.pelnelix")))
            {
                vis = false;
            }

            return vis;
        }

        /// <summary>
        /// Lets the user pick the suppliers whose catalogues are downloaded (frmKatalogAuswahl) and
        /// opens the download for each; a supplier not yet known here is created with its web id, and
        /// removed again when no catalogue of it came in.
        /// </summary>
        public static void katalogeHerunterladen(IWin32Window owner)
        {
            List<int> webIds;
            using (frmKatalogAuswahl auswahl = new frmKatalogAuswahl())
            {
                auswahl.ShowDialog(owner);
                // The chosen web ids are copied before the dialog is disposed. The dialog result
                // is not checked, so the list is used whichever way the dialog was closed.
                webIds = new List<int>(auswahl.listeLieferantWebid);
            }
            foreach (int webId in webIds)
            {
                // Looks up the local supplier for the web id through a parameter; if several rows
                // match, the Id of the first row is used.
                System.Data.DataTable dt = global::database.SchoDatabaseObjekt.loadQuery("SELECT Id FROM `lieferanten` WHERE WebId = @webId",
                    new List<global::database.databaseParameter> { new global::database.databaseParameter("@webId", (long)webId) });
                long lokal;
                Lieferant lieferant = null;
                if (dt.Rows.Count > 0)
                {
                    lokal = Convert.ToInt64(dt.Rows[0]["Id"]);
                }
                else
                {
                    // For an unknown web id a placeholder supplier is created, named with the
                    // localized LIEFERANT text plus the id (webId 42 gives that text followed by
                    // 42). It is saved first so that KatalogDownload receives a local id.
                    lieferant = new Lieferant { Name = Language.getString("LIEFERANT") + " " + webId, WebId = webId };
                    global::database.SchoDatabaseObjekt.db_save(global::database.SchoDatabaseObjekt.db_saveObject<Lieferant>(null, lieferant), true);
                    // lokal takes the Id that lieferant holds after db_save.
                    lokal = lieferant.Id;
                }
                using (KatalogDownload download = new KatalogDownload(lokal, webId))
                {
                    download.ShowDialog(owner);
                }
                // Only a supplier created in this pass can be removed, and only when the kataloge
                // table holds no row for it after the download; suppliers that already existed are
                // left alone.
                if (lieferant != null && global::database.SchoDatabaseObjekt.loadQuery("SELECT Id FROM `kataloge` WHERE LieferantId = @id",
                    new List<global::database.databaseParameter> { new global::database.databaseParameter("@id", lokal) }).Rows.Count == 0)
                {
                    global::database.SchoDatabaseObjekt.db_save(global::database.SchoDatabaseObjekt.db_delete<Lieferant>(null, lieferant), true);
                }
            }
        }
    }
}
