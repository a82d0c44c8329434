/*
 * Maps an already-parsed ZUGFeRD Invoice onto an incoming-invoice Beleg, working from each line's
 * net unit price and multiplying it by the quantity. createBelegFromInvoice calls the private
 * getters, which parse with the invariant culture and put defaults in place of bad values:
 * quantity 1, price 0, tax rate 19. Each party block is copied only when present, and a missing
 * issue date falls back to today. A separate lookup finds a Projekt by comparing the ship-to
 * address with spaces removed, and shows a dialog when several rows match.
 */
namespace pro.handwerk.net;

using System;
using System.Collections.Generic;
using System.Linq;
using System.Globalization;
using System.Windows.Forms;
using pro.handwerk.net.Klassen.ZugFerd.Invoice;
using Invoice = pro.handwerk.net.Klassen.ZugFerd.Invoice.Invoice;

public static class ZugFerdHelper_Invoice
{
    /// <summary>
    /// Returns a Beleg with its defaults and no groups when the header is missing. A line is kept
    /// only if it has a product and a net price, and its tax rate comes from getSteuersatz.
    /// ProjekteId is not set by this method.
    /// </summary>
    public static Beleg createBelegFromInvoice(ZugFerd_Invoice doc)
    {
        Beleg b = new Beleg();
        if (doc.Header != null)
        {
            b.BelegArt = Belegarten.EINGANGSRECHNUNG.ToString();
            if (doc.Header != null)
            {
                b.freieBelegNr = doc.Header.Id_AsRechnungsnummer;
                // A present IssueDateTime must be an eight-digit year-month-day string or
                // ParseExact throws; a null one falls back to today's date.
                if (doc.Header.IssueDateTime != null)
                {
                    b.BelegDatum = DateTime.ParseExact(doc.Header.IssueDateTime, "yyyyMMdd", CultureInfo.InvariantCulture).ToShortDateString();
                    b.BelegJahr = b.belegDatumAsDateTime.Year;
                }
                else
                {
                    b.BelegDatum = DateTime.Now.ToShortDateString();
                    b.BelegJahr = b.belegDatumAsDateTime.Year;
                }
            }
            // Each party is skipped when null, leaving the matching Beleg fields at their
            // defaults.
            if (doc.Empfaenger != null)
                setEmpfaengerDaten(ref b, doc.Empfaenger);
            if (doc.Leistungsempfaenger != null)
                setLieferanschrift(ref b, doc.Leistungsempfaenger);
            if (doc.Standort != null)
                setStandort(ref b, doc.Standort);
            if (doc.Positionen.Count > 0)
            {
                var gruppe = new BelegGruppe();
                gruppe.Sortierung = 1;

                Int32 snr = 0;
                foreach (var item in doc.Positionen)
                {
                    if (item.specifiedTradeProduct != null)
                    {
                        // snr rises for every item with a product, even if the item is then
                        // dropped for lacking a net price, so BelegSortierung can skip numbers.
                        snr++;
                        BelegPosition p = new BelegPosition();
                        p.BelegSortierung = snr;
                        p.ArtikelNr = getArtikelNr(item.specifiedTradeProduct);
                        p.Bezeichnung = getBezeichnung(item.specifiedTradeProduct);
                        p.Menge = getMenge(item.specifiedSupplyChainTradeDelivery);
                        if (item.specifiedSupplyChainTradeAgreement.netPriceProductTradePrice_Invoice != null)
                        {
                            // The parsed net price amount is stored as the unit price for the line.
                            p.EinzelPreis = getPreis(item.specifiedSupplyChainTradeAgreement);
                            if (p.Menge == 1)
                            {
                                p.GesamtPreis = p.EinzelPreis;
                            }
                            else
                            {
                                // The total is the unit price times quantity, e.g. 12 * 2.5 =
                                // 30. getMenge never returns zero or less.
                                p.GesamtPreis = p.EinzelPreis * p.Menge;
                            }
                            // Set only for lines that are kept.
                            p.Steuersatz = getSteuersatz(item.specifiedSupplyChainTradeSettlement);
                            gruppe.BelegPositionen.addItem(p);
                        }
                    }
                }
                // The group is added even when no line qualified.
                b.BelegGruppen.addItem(gruppe);
                b.isModified = true;
            }
        }
        return b;
    }

    /// <summary>
    /// Falls back to 19 when the settlement, its tax entry or a parsable percent is missing, and
    /// also when the percent is negative.
    /// </summary>
    private static decimal getSteuersatz(Invoice.SpecifiedSupplyChainTradeSettlement_Invoice specifiedSupplyChainTradeSettlement)
    {
        decimal newDefault = 19;
        decimal test;
        // NumberStyles.Currency lets "7" or "19.00" parse; a parsed 0 passes the check and is
        // returned as 0, and only negative values fall back.
        if ((specifiedSupplyChainTradeSettlement != null)
            && (specifiedSupplyChainTradeSettlement.applicableTradeTax != null)
            && (decimal.TryParse(specifiedSupplyChainTradeSettlement.applicableTradeTax.ApplicablePercent, NumberStyles.Currency, CultureInfo.InvariantCulture, out test))
            && (test >= 0))
        {
            return test;
        }
        else
        {
            return newDefault;
        }
    }

    /// <summary>
    /// Runs the same lookup for the Invoice ship-to type, with spaces stripped on both sides.
    /// Anschrift3 is matched against postcode plus city, and ProjektName against street plus
    /// postcode plus city. The Id is returned only for exactly one matching row with a parsable Id;
    /// otherwise the result is 0, with a dialog when several rows match.
    /// </summary>
    public static Int64 FindProjektFromCrossIndustryDocument(Invoice.ShipToTradeParty_Invoice standort)
    {
        Int64 foundid = 0;
        // Only the table name is placed into the SQL text; address values are bound as parameters.
        string strSQL = "SELECT Id FROM `" + global::database.SchoDatabaseObjekt.construct<Projekt>().databaseName + "`";
        strSQL += " WHERE REPLACE(Anschrift2, ' ', '')=@Anschrift2";
        strSQL += " AND REPLACE(Anschrift3, ' ', '')=@Anschrift3";
        strSQL += " AND REPLACE(ProjektName, ' ', '')=@ProjektName";
        var dbParams = new List<global::database.databaseParameter>();
        dbParams.Add(new global::database.databaseParameter("@Anschrift2", standort.postalTradeAddress.LineOne.Replace(" ", "")));
        dbParams.Add(new global::database.databaseParameter("@Anschrift3", standort.postalTradeAddress.PostcodeCode.Replace(" ", "") + standort.postalTradeAddress.CityName.Replace(" ", "")));
        dbParams.Add(new global::database.databaseParameter("@ProjektName", standort.postalTradeAddress.LineOne.Replace(" ", "") + standort.postalTradeAddress.PostcodeCode.Replace(" ", "") + standort.postalTradeAddress.CityName.Replace(" ", "")));
        var dt = global::database.SchoDatabaseObjekt.loadQuery(strSQL, dbParams);
        if (dt.Rows.Count > 0)
        {
            if (dt.Rows.Count == 1)
            {
                if (Int64.TryParse(dt.Rows[0]["Id"].ToString(), out Int64 projid))
                {
                    return projid;
                }
            }
            else
            {
                MessageBox.Show("Mehrere Projekte gefunden :(");
            }
        }
        return foundid;
    }

    /// <summary>
    /// Standort_Zeile3 is postcode, a space and city; a null part becomes empty in the
    /// concatenation.
    /// </summary>
    private static void setStandort(ref Beleg b, Invoice.ShipToTradeParty_Invoice standort)
    {
        b.Standort_Zeile1 = standort.Name;
        b.Standort_Zeile2 = standort.postalTradeAddress.LineOne;
        b.Standort_Zeile3 = standort.postalTradeAddress.PostcodeCode + " " + standort.postalTradeAddress.CityName;
        b.Standort_Zeile4 = standort.postalTradeAddress.CountryID;
    }

    private static void setLieferanschrift(ref Beleg b, Invoice.BuyerTradeParty_Invoice leistungsempfaenger)
    {
        b.Lieferanschrift1 = leistungsempfaenger.Name;
        b.Lieferanschrift2 = leistungsempfaenger.postalTradeAddress.LineOne;
        b.Lieferanschrift3 = leistungsempfaenger.postalTradeAddress.PostcodeCode + " " + leistungsempfaenger.postalTradeAddress.CityName;
        b.Lieferanschrift4 = leistungsempfaenger.postalTradeAddress.CountryID;
    }

    /// <summary>
    /// Removes the salutation word and cuts the rest at its first space, so "Frau Vorname Nachname"
    /// gives "Frau", "Vorname" and "Nachname". A name with no space left, such as "Familie
    /// Nachname", gets an empty first name.
    /// </summary>
    private static void setEmpfaengerDaten(ref Beleg b, Invoice.InvoiceeTradeParty_Invoice empfaenger)
    {
        var nameKomplett = empfaenger.Name;
        var anrede = getAnrede(nameKomplett);
        b.Empfaenger_Anrede = anrede;
        if (!String.IsNullOrEmpty(anrede))
        {
            // Only the salutation standing as a whole word is taken out.
            nameKomplett = String.Join(" ", nameKomplett.Split(' ').Where(w => w != anrede)).Trim();
        }
        String[]? nameParts = new String[] { "", nameKomplett };
        if (nameKomplett.Contains(" "))
        {
            nameParts = nameKomplett.Split(new char[] { ' ' }, 2);
        }
        b.Empfaenger_Vorname = nameParts[0] != null ? nameParts[0] : "";
        b.Empfaenger_Nachname = nameParts[1] != null ? nameParts[1] : "";
        b.Empfaenger_Strasse = empfaenger.postalTradeAddress.LineOne;
        b.Empfaenger_Plz = empfaenger.postalTradeAddress.PostcodeCode;
        b.Empfaenger_Ort = empfaenger.postalTradeAddress.CityName;
        b.Empfaenger_Land = empfaenger.postalTradeAddress.CountryID;
    }

    /// <summary>
    /// Checks in this order and returns the first word found in the name, so a name
    /// containing both "Frau" and "Herr" is tagged "Frau". Only whole words match.
    /// </summary>
    private static String getAnrede(string nameKomplett)
    {
        // Splits on single spaces and compares case-sensitively, so "frau" or "Herr," is not
        // recognised.
        var woerter = nameKomplett.Split(' ');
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
    /// Reads the net price's ChargeAmount with currency style and the invariant culture, e.g.
    /// "12.50" gives 12.50 and "1,000.00" gives 1000; anything unparsable gives 0. The caller has
    /// already checked that the net price exists.
    /// </summary>
    private static decimal getPreis(Invoice.SpecifiedSupplyChainTradeAgreement_Invoice specifiedSupplyChainTradeAgreement_Invoice)
    {
        if (decimal.TryParse(specifiedSupplyChainTradeAgreement_Invoice.netPriceProductTradePrice_Invoice.ChargeAmount, NumberStyles.Currency, CultureInfo.InvariantCulture, out decimal s))
        {
            return s;
        }
        return 0;
    }

    private static String getBezeichnung(Invoice.SpecifiedTradeProduct_Invoice specifiedTradeProduct)
    {
        // Null for a missing product; the caller only passes products already checked for null.
        return specifiedTradeProduct?.Name;
    }

    private static String getArtikelNr(Invoice.SpecifiedTradeProduct_Invoice specifiedTradeProduct)
    {
        return specifiedTradeProduct != null ? specifiedTradeProduct.SellerAssignedID : "";
    }

    /// <summary>
    /// Falls back to 1 when the delivery is missing, the value fails NumberStyles.Float (e.g.
    /// "1,5") or it is not positive (e.g. "0"), so a kept line never gets a zero quantity.
    /// </summary>
    private static decimal getMenge(Invoice.SpecifiedSupplyChainTradeDelivery_Invoice specifiedSupplyChainTradeDelivery)
    {
        if ((specifiedSupplyChainTradeDelivery != null)
            && decimal.TryParse(specifiedSupplyChainTradeDelivery.BilledQuantity, NumberStyles.Float, CultureInfo.InvariantCulture, out decimal t))
        {
            return t > 0 ? t : 1;
        }
        return 1;
    }
}
