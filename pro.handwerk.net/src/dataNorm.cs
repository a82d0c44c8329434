/*
 * Reads a Datanorm article file line by line and collects matching article lines as ImportArtikel
 * rows for binding. The first line decides the layout: a header starting with "V " selects one set
 * of field positions, one starting with "V;050;" another, and anything else only shows a notice.
 * In both layouts only lines beginning with "A;" are split on semicolons, filtered by three
 * case-insensitive substring filters and turned into rows whose prices are the raw value divided
 * by 100, kept as strings. Over-long lines are skipped and counted.
 */
using System.Windows.Forms;
using System.IO;
using System.Text;
using System;

namespace pro.handwerk.net
{
    /// <summary>
    /// One imported article row; every value, prices and tax rate included, is a string as
    /// formatted during import, such as "0,00" or a decimal's ToString output.
    /// </summary>
    public class ImportArtikel
    {
        public string ArtikelNr;
        public string Beschreibung;
        public string Einheit;
        public string Mwst;
        public string EkPreis;
        public string VkPreis;
        /// <summary>
        /// Selling price multiplied by the tax factor in effect for the line.
        /// </summary>
        public string VkBrutto;
        /// <summary>
        /// Empty in the "V " layout; field 12 in the "V;050;" layout.
        /// </summary>
        public string Match;
    }

    /// <summary>
    /// Datanorm Schnittstelle
    /// </summary>
    public class dataNorm
    {
        /// <summary>
        /// Import einer Datanorm Datei
        /// </summary>
        /// <param name="sPfad"></param>Pfad und Dateiname
        /// <param name="bCodierung"></param>true = Datei mit DOS-Codepage 850 codiert, false = Windows-Codepage
        /// <param name="sBeschreibung"></param>notwendige Teilkomponenten der Beschreibung
        public FindBindingList<ImportArtikel> ImportArtikel(string sPfad, bool bCodierung, string sBeschreibung, string sEinheit, string sArtikelNr)
        {
            // This list is returned in every case, holding the rows added before the file ended,
            // the layout was rejected or an exception stopped the loop.
            FindBindingList<ImportArtikel> ImportArtikelList = new FindBindingList<ImportArtikel>();
            StreamReader zeile;
            string dummyZeile = "";
            // Starts at 1.19; the "V " layout always uses it, while the "V;050;" layout overwrites
            // it for each article line.
            decimal mwstFaktor = Convert.ToDecimal(1.19);

            int iFehler = 0;

            try
            {
                if (bCodierung)
                {
                    // True selects code page 850; otherwise the platform default encoding is used.
                    zeile = new StreamReader(sPfad, Encoding.GetEncoding(850), false);
                }
                else
                {
                    zeile = new StreamReader(sPfad, Encoding.Default);
                }

                // The first line is the header; an empty file yields null and a header shorter
                // than two characters makes Substring throw, both ending in the catch notice.
                dummyZeile = zeile.ReadLine();

                if (dummyZeile.Substring(0, 2) == "V ")
                {
                    int l = 0;
                    while ((dummyZeile = zeile.ReadLine()) != null)
                    {
                        l += 1;

                        // Lines longer than 128 characters are counted as errors and skipped,
                        // whatever their record type.
                        if (dummyZeile.Length <= 128)
                        {
                            if (dummyZeile.StartsWith("A;"))
                            {

                                // Fields used: 2 article number, 4 and 5 description, 6 price
                                // kind, 8 unit, 9 price; an A line with fewer than ten fields
                                // throws and ends the whole import.
                                var a = dummyZeile.Split(';');

                                //Filter
                                if ((a[4].ToString().Trim().ToLower() + a[5].ToString().Trim().ToLower()).Contains(sBeschreibung.ToLower())
                                    && (a[8].ToString().Trim().ToLower()).Contains(sEinheit.ToLower())
                                    && (a[2].ToString().Trim().ToLower()).Contains(sArtikelNr.ToLower()))
                                {
                                    // Reached only when the joined description contains
                                    // sBeschreibung, the unit contains sEinheit and the number
                                    // contains sArtikelNr, all lowercased; an empty filter matches
                                    // everything. The description parts are joined without a
                                    // separator, so "Kupfer" and "rohr" match the filter
                                    // "kupferrohr".
                                    ImportArtikel ia = new ImportArtikel();

                                    ia.ArtikelNr = a[2].ToString().Trim();
                                    // A non-empty second description part is appended after a
                                    // carriage return; otherwise only the first part is used.
                                    if (a[5].ToString().Trim() != "")
                                    {
                                        ia.Beschreibung = a[4].ToString().Trim() + "\r" + a[5].ToString().Trim();
                                    }
                                    else if (a[5].ToString().Trim() == "")
                                    {
                                        ia.Beschreibung = a[4].ToString().Trim();
                                    }
                                    else
                                    {
                                        ia.Beschreibung = a[5].ToString().Trim();
                                    }
                                    ia.Einheit = a[8].ToString().Trim();
                                    // With a price present, kind 0 or 1 means a selling price and
                                    // 2 a purchase price. E.g. "12345" with kind 1 gives VkPreis
                                    // 123.45 and VkBrutto 123.45 × 1.19 = 146.9055. Other kinds
                                    // leave all three prices null, and a non-numeric kind throws.
                                    if (a[9] != "")
                                    {
                                        if (Convert.ToInt32(a[6]) == 1 || Convert.ToInt32(a[6]) == 0)
                                        {
                                            ia.EkPreis = "0,00";
                                            ia.VkPreis = (Convert.ToDecimal(a[9]) / 100).ToString().Trim();
                                            ia.VkBrutto = ((Convert.ToDecimal(a[9]) / 100) * mwstFaktor).ToString().Trim();
                                        }
                                        else if (Convert.ToInt32(a[6]) == 2)
                                        {
                                            ia.VkPreis = "0";
                                            ia.VkBrutto = "0";
                                            if (a[9] != "")
                                            {
                                                ia.EkPreis = (Convert.ToDecimal(a[9]) / 100).ToString().Trim();
                                            }
                                            else
                                            {
                                                ia.EkPreis = "0";
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // An empty price field leaves EkPreis null.
                                        ia.VkPreis = "0";
                                        ia.VkBrutto = "0";
                                    }

                                    // This layout always records 19 percent and an empty Match.
                                    ia.Mwst = "19";
                                    ia.Match = "";

                                    ImportArtikelList.Add(ia);
                                }
                            }
                        }
                        else
                        {
                            iFehler += 1;
                        }
                    }

                    // The notice appears only when all three filters are blank after trimming;
                    // with any filter set, skipped lines pass silently.
                    if (iFehler > 0 && sBeschreibung.Trim() == "" && sEinheit.Trim() == "" && sArtikelNr.Trim() == "")
                    {
                        MessageBox.Show("Fehler in der Datanorm-Datei gefunden. Einige Zeilen entsprechen nicht der Norm. Diese Artikel können nicht importiert werden.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else if (dummyZeile.Substring(0, 6) == "V;050;")
                {
                    int l = 0;
                    while ((dummyZeile = zeile.ReadLine()) != null)
                    {
                        l += 1;

                        // This layout allows lines up to 362 characters.
                        if (dummyZeile.Length <= 362)
                        {
                            if (dummyZeile.StartsWith("A;"))
                            {
                                // Fields used: 2 number, 3 and 4 description, 5 unit, 6 price
                                // kind, 8 price, 12 Match, 28 tax key; fewer than 13 fields throws
                                // and ends the import.
                                var a = dummyZeile.Split(';');

                                if ((a[3].ToString().Trim().ToLower() + a[4].ToString().Trim().ToLower()).Contains(sBeschreibung.ToLower())
                                    && a[5].ToString().Trim().ToLower().Contains(sEinheit.ToLower())
                                    && (a[2].ToString().Trim().ToLower()).Contains(sArtikelNr.ToLower()))
                                {

                                    ImportArtikel ia = new ImportArtikel();
                                    ia.ArtikelNr = a[2].ToString().Trim();
                                    if (a[4].ToString().Trim() != "")
                                    {
                                        ia.Beschreibung = a[3].ToString().Trim() + "\r" + a[4].ToString().Trim();
                                    }
                                    else if (a[4].ToString().Trim() == "")
                                    {
                                        ia.Beschreibung = a[3].ToString().Trim();
                                    }
                                    else
                                    {
                                        ia.Beschreibung = a[4].ToString().Trim();
                                    }
                                    ia.Einheit = a[5].ToString().Trim();
                                    // Tax key "3" means 7 percent with factor 1.07, any other key
                                    // 19 percent. A line with fewer than 29 fields uses 1.19 but
                                    // leaves Mwst null.
                                    if (a.Length > 28)
                                    {
                                        if (a[28].ToString().Trim() == "3")
                                        {
                                            ia.Mwst = "7";
                                            mwstFaktor = Convert.ToDecimal(1.07);
                                        }
                                        else
                                        {
                                            ia.Mwst = "19";
                                            mwstFaktor = Convert.ToDecimal(1.19);
                                        }
                                    }
                                    else
                                    {
                                        mwstFaktor = Convert.ToDecimal(1.19);
                                    }

                                    // The kind is compared as trimmed text here, so a non-numeric
                                    // kind falls to the last branch with zero prices instead of
                                    // throwing. E.g. price "500", kind "1", tax key "3" gives
                                    // VkPreis 5 and VkBrutto 5.35.
                                    if (a[6].ToString().Trim() == "1" || a[6].ToString().Trim() == "0")
                                    {
                                        ia.EkPreis = "0,00";
                                        if (a[8] != "")
                                        {
                                            ia.VkPreis = (Convert.ToDecimal(a[8]) / 100).ToString().Trim();
                                            ia.VkBrutto = ((Convert.ToDecimal(a[8]) / 100) * mwstFaktor).ToString().Trim();
                                        }
                                        else
                                        {
                                            ia.VkPreis = "0";
                                            ia.VkBrutto = "0";
                                        }
                                    }
                                    else if (a[6].ToString().Trim() == "2")
                                    {
                                        ia.VkPreis = "0";
                                        ia.VkBrutto = "0";
                                        if (a[8] != "")
                                        {
                                            ia.EkPreis = (Convert.ToDecimal(a[8]) / 100).ToString().Trim();
                                        }
                                        else
                                        {
                                            ia.EkPreis = "0";
                                        }
                                    }
                                    else
                                    {
                                        // Kinds other than 0, 1 and 2 get zero prices.
                                        ia.EkPreis = "0,00";
                                        ia.VkPreis = "0";
                                        ia.VkBrutto = "0";
                                    }

                                    ia.Match = a[12].ToString().Trim();

                                    ImportArtikelList.Add(ia);
                                }
                            }
                        }
                        else
                        {
                            // Over-long lines are counted here as in the other layout.
                            iFehler += 1;
                        }
                    }
                    if (iFehler > 0 && sBeschreibung.Trim() == "" && sEinheit.Trim() == "" && sArtikelNr.Trim() == "")
                    {
                        MessageBox.Show("Fehler in der Datanorm-Datei gefunden. Einige Zeilen entsprechen nicht der Norm. Diese Artikel können nicht importiert werden.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    }
                }
                else
                {
                    // With an unrecognised header no lines are read and an empty list is returned.
                    MessageBox.Show("Die ausgewählte Datei konnte nicht als Datanorm-Datei identifiziert werden.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // Any exception, including a file that cannot be opened, ends the import with a
                // notice, and the articles collected so far are returned; the reader is then not closed.
                zeile.Close();
            }
            catch (Exception ex)
            {
                // The exception's message is shown and the rows gathered before the failure are
                // still returned.
                MessageBox.Show("Die Datanorm-Datei konnte nicht vollständig eingelesen werden: " + ex.Message, "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }

            return ImportArtikelList;
        }
    }
}
