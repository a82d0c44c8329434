/*
 * Turns an electronic invoice read through the ZUGFeRD library into Leistung entries grouped under
 * the invoice date. getFromXML loads the descriptor from an .xml path, and
 * createVerlaufFromXRechnung maps each trade line item to one Leistung. Each Leistung takes its
 * Durchfuehrung from the last character of the item name and its AW value from the net unit price
 * scaled by a factor in the FirmenStamm program data.
 */
using pro.handwerk.net.database;
using pro.handwerk.net.Klassen.Settings;
using s2industries.ZUGFeRD;
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace pro.handwerk.net
{
    public static class XHelper
    {
        public static Dictionary<string, List<Leistung>> createVerlaufFromXRechnung(InvoiceDescriptor importDoc, long ProjektId)
        {
            Dictionary<string, List<Leistung>> kvp = new Dictionary<string, List<Leistung>>();

            if (importDoc != null)
            {
                // The date goes through string formatting and parsing in the current culture, so
                // the key's format follows that culture; the dictionary therefore holds exactly
                // one key, or none when importDoc is null.
                string datum = DateTime.Parse(importDoc.InvoiceDate.ToString()).ToShortDateString();
                if (!kvp.ContainsKey(datum))
                    kvp.Add(datum, new List<Leistung>());
                if (importDoc.TradeLineItems.Count > 0)
                {
                    int index = 0;
                    foreach (TradeLineItem item in importDoc.TradeLineItems)
                    {
                        index++;
                        Leistung leistung = new Leistung();
                        leistung.Sort = index;
                        leistung.ArtikelNr = item.Name;
                        // The article number's last character picks the execution type, e.g.
                        // "ABC3" gives DRINGEND.
                        leistung.Durchfuehrung = getDurchfuehrung(leistung.ArtikelNr);
                        leistung.Bezeichnung = item.Description;
                        // For NAR units the billed quantity becomes the factor and the count is 1,
                        // e.g. quantity 3 gives Faktor 3, Anzahl 1.
                        if (item.UnitCode == QuantityCodes.NAR)
                        {
                            leistung.Faktor = item.BilledQuantity;
                            leistung.Anzahl = 1;
                        }
                        // A count still zero after the NAR branch takes the billed quantity
                        // instead.
                        if (leistung.Anzahl == 0)
                            leistung.Anzahl = item.BilledQuantity;
                        leistung.ProjektId = ProjektId;
                        leistung.IstVerlaufLeistung = true;
                        leistung.DatumVerlauf = datum;
                        // The net unit price is divided by the incoming AW factor and rounded to
                        // two places, e.g. 100 / 8 = 12.5.
                        leistung.AW = Math.Round(item.NetUnitPrice / FirmenStamm.Instance.ProgramData.AWFaktorEingang, 2);
                        leistung.mwst = item.TaxPercent;
                        // A zero tax percent is stored as 19.
                        if (leistung.mwst == 0)
                            leistung.mwst = 19;
                        kvp[datum].Add(leistung);
                    }
                }
            }

            return kvp;
        }

        /// <summary>
        /// Checks only the final character; any ending other than 2, 3 or 4 maps to STANDARD.
        /// </summary>
        private static int getDurchfuehrung(string input)
        {
            if (input.EndsWith("2"))
                return (int)DurchfuehrungTyp.KIRCHE;
            if (input.EndsWith("3"))
                return (int)DurchfuehrungTyp.DRINGEND;
            if (input.EndsWith("4"))
                return (int)DurchfuehrungTyp.EXPRESS;

            return (int)DurchfuehrungTyp.STANDARD;
        }

        public static InvoiceDescriptor getFromXML(string file)
        {
            InvoiceDescriptor invoice = null;
            try
            {
                // The extension check ignores case; any other extension returns null without a
                // message.
                if (file.ToUpper().EndsWith(".XML"))
                {
                    //This is a Factur-X Invoice
                    using (Stream fileStream =
                        System.IO.File.Open(file, FileMode.Open))
                    {
                        invoice =
                            InvoiceDescriptor.Load(fileStream);
                    }
                }
            }
            catch (Exception ex)
            {
                // Any load or open error shows this notice and the method returns null.
                MessageBox.Show("Fehler beim Importieren der Datei. Fehlerinfo:\n" + ex.Message, "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return invoice;
        }

    }
}
