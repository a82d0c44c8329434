/*
 * Creates an electronic invoice, through a COM-visible class, from an invoice PDF that already
 * exists in the folder's Kopien subfolder. Both public entry points call ZugFerdPDF and differ
 * only in the flag they pass. ZugFerdPDF reads the invoice header, line items, open-item entry and
 * extra rows from database files under the given folder through getData. It then picks the master
 * data row and hands everything to clsXRechnung.MakeZugFerdPDF. Any failure shows a message box
 * and returns an empty string. getData reconfigures the shared DatabaseAccess singleton before
 * each query, so the queries run one after another.
 */
using System;
using System.Security.Cryptography;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Data;
using System.IO;
using dexXRechnung;


namespace XFerdRechnung
{
    /// <summary>
    /// With ClassInterfaceType.None, COM clients see only the members of the xfRechnung interface.
    /// </summary>
    [Guid("2CCA5CF3-597C-423C-8947-6982042EA009")]
    [ProgId("InteroperForAll")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class ioXFRechnung : xfRechnung
    {
        public string WriteXRechnung(string RgNr, string KdNr, string pfad) 
        {
            // Passes true as the bXRechnung flag that goes on to MakeZugFerdPDF.
            return ZugFerdPDF(RgNr, KdNr, pfad, true);
        }

        public string WriteFerdRechnung(string RgNr, string KdNr, string pfad)
        {
            // Same path as WriteXRechnung, but with the flag set to false.
            return ZugFerdPDF(RgNr, KdNr, pfad, false);
        }

        private string ZugFerdPDF(string cRgNr, string DispKdNr, string pfad, bool bXRechnung)
        {
            string cRet = string.Empty;
            // Doubling single quotes keeps the number inside the SQL literal, so O'1 becomes
            // 'O''1'; null becomes an empty string.
            string cRgNrSql = (cRgNr ?? string.Empty).Replace("'", "''");

            DataTable RKopf = getData(pfad, "BUCH.MDB", "SELECT * FROM RKopf WHERE Nr='" + cRgNrSql + "'");
            // Sorting by Pos hands the items to MakeZugFerdPDF in item order.
            DataTable RPos = getData(pfad, "BUCH.MDB", "SELECT * FROM RPos WHERE Nr='" + cRgNrSql + "' ORDER BY Pos");
            DataTable Opbuch = getData(pfad, "BUCHHALTUNG.MDB", "SELECT * FROM OpBuch WHERE RgNr='" + cRgNrSql + "'");
            DataTable OpbuchZusatz = getData(pfad, "BUCHHALTUNG.MDB", "SELECT * FROM OpBuchZusatz WHERE RgNr='" + cRgNrSql + "'");


            // Only the first row of RKopf and Opbuch is used, while RPos and OpbuchZusatz may be
            // empty and are passed whole.
            if (RKopf.Rows.Count > 0 && Opbuch.Rows.Count > 0)
            {
                DataRow drRKopf = RKopf.Rows[0];
                DataRow drOpBuch = Opbuch.Rows[0];

                // A negative CALBELORKopfId means the general master data table CALBELOR is read; otherwise
                // the extra data for that CALBELOR number is read.
                int nCalbelorKopfId = Convert.ToInt32(drRKopf["CALBELORKopfId"].ToString());

                //Stamm lesen
                DataTable dtStamm;
                if (nCalbelorKopfId < 0)
                {
                    dtStamm = getData(pfad, "STAMM.MDB", "SELECT * FROM CALBELOR");
                }
                else
                {
                    dtStamm = getData(pfad, "STAMM.MDB", "SELECT * FROM CALBELORDatenExtra WHERE CALBELORNr=" + nCalbelorKopfId.ToString());
                }


                if (dtStamm.Rows.Count > 0)
                {

                    // For RgNr 1001 the expected file is pfad\Kopien\1001-Rechnung.pdf.
                    String cDatei = cRgNr + "-Rechnung.pdf";
                    cDatei = Path.Combine(Path.Combine(pfad, "Kopien"), cDatei);

                    if (File.Exists(cDatei))
                    {
                        DataRow drCALBELOR = dtStamm.Rows[0];
                        clsXRechnung xrch = new clsXRechnung();

                        try
                        {
                            cRet = xrch.MakeZugFerdPDF(drRKopf, drOpBuch, RPos, OpbuchZusatz, drCALBELOR, DispKdNr, cDatei, bXRechnung);
                        }
                        catch (Exception ex)
                        {

                            // cRet stays empty when MakeZugFerdPDF throws; only the message is
                            // shown.
                            MessageBox.Show(ex.Message);
                        }
                    }
                    else
                    {
                        MessageBox.Show(cDatei + " nicht gefunden!");
                    }
                }
                else
                {
                    MessageBox.Show("CALBELOR nicht gefunden!");
                }
            }
            else
            {
                MessageBox.Show("Rechnung nicht gefunden!");
            }
            return cRet;
        }

        private DataTable getData(string path, string file, string sql)
        {
            // Name and path are set on every call because the singleton keeps them between
            // queries, so each query must name its own file.
            DatabaseAccess.Instance.setDatabaseName(file);
            DatabaseAccess.Instance.setDatabasePath(path);
            DatabaseAccess.Instance.setDatabasePass("");

            return DatabaseAccess.Instance.ExecuteQuery(sql);
        }
    }

    [Guid("28020A55-6657-4E20-83F0-22AED026671F")]
    [ComVisible(true)]
    public interface xfRechnung
    {
        /// <summary>
        /// Fixed DispIds keep the dispatch numbers stable for late-bound COM callers.
        /// </summary>
        [DispIdAttribute(1)]
        string WriteXRechnung(string RgNr, string KdNr, string pfad);

        [DispIdAttribute(2)]
        string WriteFerdRechnung(string RgNr, string KdNr, string pfad);
    }
}
