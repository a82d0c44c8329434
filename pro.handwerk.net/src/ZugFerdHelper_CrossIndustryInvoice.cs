/*
 * Turns a parsed ZugFerd_CrossIndustryInvoice into records of this program. One method builds an
 * incoming-invoice Beleg with buyer, invoicee and ship-to addresses and a single group of
 * positions. Another groups Leistung entries under the invoice issue date for a given project.
 * Both read each line item through the same small helpers, which parse text with the invariant
 * culture and fall back to defaults: quantity 1, price 0. The ship-to address is also matched
 * against stored projects by a query that ignores spaces, and the result is 0 unless exactly one
 * project matches.
 */
using database;
using pro.handwerk.net.database;
using pro.handwerk.net.Klassen.ZugFerd;
using pro.handwerk.net.Klassen.ZugFerd.CrossIndustryInvoice;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace pro.handwerk.net
{
    public static class ZugFerdHelper_CrossIndustryInvoice
    {
        /// <summary>
        /// create an Eingangsrechnung (Beleg) from ZugFerd_CrossIndustryInvoice incl. addresses and Positionen
        /// </summary>
        public static Beleg createBelegFromCrossIndustryInvoice(ZugFerd_CrossIndustryInvoice doc)
        {
            Beleg b = new Beleg();
            if (doc.Header != null)
            {
                b.BelegArt = Belegarten.EINGANGSRECHNUNG.ToString();
                b.freieBelegNr = doc.Header.Id_AsRechnungsnummer;
                // IssueDateTime must be exactly eight digits in yyyyMMdd form, or ParseExact
                // throws FormatException. The date is then stored as a short date string in the
                // current culture.
                b.BelegDatum = DateTime.ParseExact(doc.Header.IssueDateTime, "yyyyMMdd", CultureInfo.InvariantCulture).ToShortDateString();
                b.BelegJahr = b.belegDatumAsDateTime.Year;
                if (doc.Empfaenger != null)
                {
                    setEmpfaengerDaten(ref b, doc.Empfaenger);
                }
                if (doc.Leistungsempfaenger != null)
                {
                    setLieferanschrift(ref b, doc.Leistungsempfaenger);
                }
                if (doc.Standort != null)
                {
                    setStandort(ref b, doc.Standort);
                    // Set to 0 when no project or several projects match the ship-to address.
                    b.ProjekteId = FindProjektFromCrossIndustryInvoice(doc.Standort);
                }
                if (doc.Positionen.Count > 0)
                {
                    // All positions go into one group with sort order 1.
                    BelegGruppe bg = new BelegGruppe();
                    bg.Sortierung = 1;
                    int Sort = 0;
                    foreach (IncludedSupplyChainTradeLineItem_CrossIndustryInvoice xpos in doc.Positionen)
                    {
                        // Items without a product are skipped and take no sort number. An item
                        // with a product but no monetary summation still advances Sort but is not
                        // added.
                        if (xpos.specifiedTradeProduct != null)
                        {
                            Sort++;
                            BelegPosition bp = new BelegPosition();
                            bp.BelegSortierung = Sort;
                            bp.ArtikelNr = getArtikelNr(xpos.specifiedTradeProduct);
                            bp.Bezeichnung = getBezeichnung(xpos.specifiedTradeProduct);
                            bp.Menge = getMenge(xpos.specifiedSupplyChainTradeDelivery);
                            // specifiedSupplyChainTradeSettlement itself is read without a null
                            // check, so it must be present on every item that has a product.
                            if (xpos.specifiedSupplyChainTradeSettlement.specifiedTradeSettlementMonetarySummation != null)
                            {
                                bp.GesamtPreis = getPreis(xpos.specifiedSupplyChainTradeSettlement.specifiedTradeSettlementMonetarySummation);
                                // getMenge never returns less than or equal to zero, so one of
                                // these two branches always sets EinzelPreis. Example: total 30,
                                // quantity 4, unit price 7.5.
                                if (bp.Menge == 1)
                                {
                                    bp.EinzelPreis = bp.GesamtPreis;
                                }
                                else
                                {
                                    bp.EinzelPreis = bp.GesamtPreis / bp.Menge;
                                }
                                decimal steuer;
                                bool steuerGelesen = false;
                                // The percent is parsed with a decimal point, so "7.00" gives 7.
                                if (xpos.specifiedSupplyChainTradeSettlement.applicableTradeTax != null && decimal.TryParse(xpos.specifiedSupplyChainTradeSettlement.applicableTradeTax.ApplicablePercent, NumberStyles.Currency, CultureInfo.InvariantCulture, out steuer))
                                {
                                    bp.Steuersatz = steuer;
                                    steuerGelesen = true;
                                }
                                // A rate of zero from a missing or unreadable percent is
                                // replaced by 19.
                                if (!steuerGelesen && bp.Steuersatz == 0)
                                {
                                    bp.Steuersatz = 19;
                                }
                                bg.BelegPositionen.addItem(bp, true, false);
                            }
                        }
                    }
                    // The group is added even when every item was skipped, as long as the list
                    // itself was not empty.
                    b.BelegGruppen.addItem(bg, true, false);
                    b.isModified = true;
                }
            }

            return b;
        }

        /// <summary>
        /// convert a crossIndustryInvoice to a Verlauf to import from another crm onto tablet
        /// </summary>
        /// <param name="doc">source</param>
        /// <param name="ProjektId">hw.net projekt of destination</param>
        /// <returns>Verlauf compatible to import onto tablet</returns>
        public static Dictionary<string, List<Leistung>> createVerlaufFromCrossIndustryDocument(ZugFerd_CrossIndustryInvoice doc, long ProjektId)
        {
            Dictionary<string, List<Leistung>> refreshData = new Dictionary<string, List<Leistung>>();

            if (doc.Header != null)
            {
                // Same yyyyMMdd requirement as in createBelegFromCrossIndustryInvoice; other
                // formats throw.
                string dateStr = DateTime.ParseExact(doc.Header.IssueDateTime, "yyyyMMdd", CultureInfo.InvariantCulture).ToShortDateString();
                if (!refreshData.ContainsKey(dateStr))
                {
                    refreshData.Add(dateStr, new List<Leistung>());
                }

                if (doc.Positionen.Count > 0)
                {
                    int Sort = 0;
                    foreach (var item in doc.Positionen)
                    {
                        if (item.specifiedTradeProduct != null)
                        {
                            Sort++;
                            Leistung ls = new Leistung();
                            ls.Sort = Sort;
                            ls.ArtikelNr = getArtikelNr(item.specifiedTradeProduct);
                            ls.Bezeichnung = getBezeichnung(item.specifiedTradeProduct);
                            // getMenge never returns less than 1 for missing, zero or negative
                            // quantities, so Anzahl is at least 1 in those cases.
                            ls.Anzahl = getMenge(item.specifiedSupplyChainTradeDelivery);
                            ls.ProjektId = ProjektId;
                            ls.IstVerlaufLeistung = true;
                            ls.DatumVerlauf = dateStr;
                            // Unlike the Beleg path, an item without a summation is still added,
                            // with AW left unset.
                            if (item.specifiedSupplyChainTradeSettlement.specifiedTradeSettlementMonetarySummation != null)
                            {
                                // AW receives the line total, not a unit price: quantity 4 with
                                // total 30 gives AW 30.
                                ls.AW = getPreis(item.specifiedSupplyChainTradeSettlement.specifiedTradeSettlementMonetarySummation);
                            }
                            refreshData[dateStr].Add(ls);
                        }
                    }
                }
            }
            return refreshData;
        }

        /// <summary>
        /// Spaces are removed on both sides before comparing. For street "Weg 1", postcode "123 45"
        /// and city "Neu Stadt", the parameters are Anschrift2 "Weg1", Anschrift3 "12345NeuStadt"
        /// and ProjektName "Weg112345NeuStadt", and all three must match one row.
        /// </summary>
        public static long FindProjektFromCrossIndustryInvoice(ShipToTradeParty_CrossIndustryInvoice standort)
        {
            long projektId = 0;
            // Only the table name is concatenated into the SQL; all address values go in as
            // parameters. SQL REPLACE strips only plain spaces, just as the C# Replace calls do.
            string cmd = @"SELECT Id FROM `" + SchoDatabaseObjekt.construct<Projekt>(true).databaseName + "` WHERE " + 
                                    @"REPLACE(Anschrift2, ' ', '')=@Anschrift2" +
                              "  AND REPLACE(Anschrift3, ' ', '')=@Anschrift3" +
                              "  AND REPLACE(ProjektName, ' ', '')=@ProjektName";
            List<databaseParameter> paras = new List<databaseParameter>();
            // postalTradeAddress and its LineOne, PostcodeCode and CityName must be non-null,
            // because Replace is called on each of them.
            paras.Add(new databaseParameter("@Anschrift2", standort.postalTradeAddress.LineOne.Replace(" ", ""), null));
            paras.Add(new databaseParameter("@Anschrift3", standort.postalTradeAddress.PostcodeCode.Replace(" ", "") + standort.postalTradeAddress.CityName.Replace(" ", ""), null));
            paras.Add(new databaseParameter("@ProjektName", 
                            standort.postalTradeAddress.LineOne.Replace(" ", "") + 
                            standort.postalTradeAddress.PostcodeCode.Replace(" ","") + 
                            standort.postalTradeAddress.CityName.Replace(" ",""), null
                    ));
            var dt = SchoDatabaseObjekt.loadQuery(cmd, paras);
            // No rows, or an Id that does not parse as long, leave the result at 0.
            if (dt.Rows.Count > 0)
            {
                if (dt.Rows.Count == 1)
                {
                    long id;
                    if (long.TryParse(dt.Rows[0]["Id"].ToString(), out id))
                    {
                        return id;
                    }
                }
                else
                {
                    // A blocking dialog is shown and the caller still receives 0, so ProjekteId
                    // stays unset.
                    MessageBox.Show("Mehrere Projekte gefunden :(");
                }
            }
            return projektId;
        }

        /// <summary>
        /// setting Standort Daten to Beleg
        /// </summary>
        private static void setStandort(ref Beleg b, ShipToTradeParty_CrossIndustryInvoice standort)
        {
            b.Standort_Zeile1 = standort.Name;
            b.Standort_Zeile2 = standort.postalTradeAddress.LineOne;
            b.Standort_Zeile3 = standort.postalTradeAddress.PostcodeCode + " " + standort.postalTradeAddress.CityName;
            b.Standort_Zeile4 = standort.postalTradeAddress.CountryID;
        }

        /// <summary>
        /// The invoicee party fills the Lieferanschrift fields of the Beleg.
        /// </summary>
        private static void setLieferanschrift(ref Beleg b, InvoiceeTradeParty_CrossIndustryInvoice leistungsempfaenger)
        {
            b.Lieferanschrift1 = leistungsempfaenger.Name;
            b.Lieferanschrift2 = leistungsempfaenger.postalTradeAddress.LineOne;
            b.Lieferanschrift3 = leistungsempfaenger.postalTradeAddress.PostcodeCode + " " + leistungsempfaenger.postalTradeAddress.CityName;
            b.Lieferanschrift4 = leistungsempfaenger.postalTradeAddress.CountryID;
        }

        /// <summary>
        /// Splits the buyer name into salutation, first name and last name. For "Frau Eva Muster"
        /// it gives Anrede "Frau", Vorname "Eva" and Nachname "Muster". A name with no space after
        /// the salutation is removed ends up entirely in Nachname with an empty Vorname.
        /// </summary>
        private static void setEmpfaengerDaten(ref Beleg b, BuyerTradeParty_CrossIndustryInvoice empfaenger)
        {
            string nameKomplett = empfaenger.Name;
            string anrede = getAnrede(nameKomplett);
            b.Empfaenger_Anrede = anrede;
            if (!string.IsNullOrEmpty(b.Empfaenger_Anrede))
            {
                // Removes the salutation where it stands as a whole word.
                nameKomplett = string.Join(" ", nameKomplett.Split(' ').Where(w => w != anrede)).Trim();
            }
            string[] name = null;
            if (nameKomplett.Contains(" "))
            {
                // The split yields at most two parts, so everything after the first space is the
                // last name: "Eva Maria Muster" gives Vorname "Eva" and Nachname "Maria Muster".
                name = nameKomplett.Split(new char[] { ' ' }, 2);
            }
            b.Empfaenger_Vorname = name != null && name[0] != null ? name[0] : "";
            b.Empfaenger_Nachname = name != null && name[1] != null ? name[1] : nameKomplett;
            b.Empfaenger_Strasse = empfaenger.postalTradeAddress.LineOne;
            b.Empfaenger_Plz = empfaenger.postalTradeAddress.PostcodeCode;
            b.Empfaenger_Ort = empfaenger.postalTradeAddress.CityName;
            b.Empfaenger_Land = empfaenger.postalTradeAddress.CountryID;
        }

        /// <summary>
        /// Whole-word test checked in this order, so a name holding both "Frau" and "Herr"
        /// gets "Frau". A null name throws.
        /// </summary>
        private static string getAnrede(string nameKomplett)
        {
            // The match is exact and case-sensitive, so "frau" or "Herr," with a trailing comma is
            // not recognised and the result is an empty string.
            string[] woerter = nameKomplett.Split(' ');
            if (woerter.Contains("Frau"))
            {
                return "Frau";
            }
            else if (woerter.Contains("Herr"))
            {
                return "Herr";
            }
            else if (woerter.Contains("Firma"))
            {
                return "Firma";
            }
            else if (woerter.Contains("Familie"))
            {
                return "Familie";

            }
            return "";
        }

        /// <summary>
        /// Returns the line total; "1,234.50" parses to 1234.50, and a missing or unreadable amount
        /// gives 0.
        /// </summary>
        private static decimal getPreis(SpecifiedTradeSettlementMonetarySummation_CrossIndustryInvoice specifiedTradeSettlementMonetarySummation)
        {
            decimal einzelpreis;
            if (decimal.TryParse(specifiedTradeSettlementMonetarySummation.LineTotalAmount, NumberStyles.Currency, CultureInfo.InvariantCulture, out einzelpreis))
            {
                return einzelpreis;
            }
            return 0;
        }

        /// <summary>
        /// Returns null when there is no product; the callers have already checked for one.
        /// </summary>
        private static string getBezeichnung(SpecifiedTradeProduct_CrossIndustryInvoice specifiedTradeProduct)
        {
            if (specifiedTradeProduct != null)
            {
                return specifiedTradeProduct.Description;
            }
            return null;
        }

        /// <summary>
        /// The product Name is used as the article number, with an empty string when there is no
        /// product.
        /// </summary>
        private static string getArtikelNr(SpecifiedTradeProduct_CrossIndustryInvoice specifiedTradeProduct)
        {
            if (specifiedTradeProduct != null)
            {
                return specifiedTradeProduct.Name;
            }
            return "";
        }

        /// <summary>
        /// NumberStyles.Float also accepts exponents, so "2.5" gives 2.5 and "1e1" gives 10. A null
        /// delivery, unreadable text, "0" or "-3" all give 1.
        /// </summary>
        private static decimal getMenge(SpecifiedSupplyChainTradeDelivery_CrossIndustryInvoice specifiedSupplyChainTradeDelivery)
        {
            decimal menge;
            if (specifiedSupplyChainTradeDelivery != null && decimal.TryParse(specifiedSupplyChainTradeDelivery.BilledQuantity, NumberStyles.Float, CultureInfo.InvariantCulture, out menge))
            {
                if (menge > 0)
                {
                    return menge;
                }
                else
                {
                    return 1;
                }
            }
            return 1;
        }
    }
}
