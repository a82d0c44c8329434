/*
 * Reads the text of an embedded attachment out of a PDF and turns an already-parsed ZUGFeRD
 * CrossIndustryDocument into application objects: either an incoming-invoice Beleg with a single
 * position group, or Leistung entries keyed by invoice date for a project's history. Both builders
 * use the same private getters. These parse quantities and amounts with the invariant culture and
 * put defaults in place of bad values: quantity 1, amount 0. The ship-to address is also used to
 * find a matching Projekt row by comparing addresses with spaces removed. Some outcomes are
 * reported through MessageBox dialogs, so these methods expect to run inside a Windows Forms UI.
 */
namespace pro.handwerk.net;

using iTextSharp.text.pdf;
using pro.handwerk.net.database;
using pro.handwerk.net.Klassen.ZugFerd;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using CrossIndustryDocument = pro.handwerk.net.Klassen.ZugFerd.CrossIndustryDocument;

public static class ZugFerdHelper
{
    /// <summary>
    /// Walks the PDF's EmbeddedFiles name tree and returns the content of the first attachment
    /// whose upper-cased file name contains contentName, decoded as UTF-8. contentName itself is
    /// not upper-cased, so it only matches when written in capitals. Returns an empty string when
    /// nothing matches or when any step throws; on a throw an information dialog is shown first.
    /// </summary>
    public static string readXMLfromPferd(string pdfFile, string contentName)
    {
        try
        {
            using var sourcePdfDokument = new PdfReader(pdfFile);

            // A PDF with no Names or EmbeddedFiles entry yields null somewhere along this chain,
            // and the resulting exception ends in the catch block with the dialog.
            PdfArray filespecs = sourcePdfDokument.Catalog
                   .GetAsDict(PdfName.Names)
                   .GetAsDict(PdfName.Embeddedfiles)
                   .GetAsArray(PdfName.Names);
            // The Names array holds flat pairs of file name string and file specification
            // dictionary, so the index is advanced twice per pass, once in each of the next two
            // lines.
            for (int i = 0; i < filespecs.Size; )
            {
                filespecs.GetAsString(i++); //the filename of this attachment is not needed for our purpose
                PdfDictionary filespec = filespecs.GetAsDict(i++);
                PdfDictionary refs = filespec.GetAsDict(PdfName.EF);
                // The EF dictionary maps keys such as F or UF to the embedded stream; the same key
                // is read from the file specification to get the file name belonging to that
                // stream.
                foreach (PdfName key in refs.Keys)
                {
                    // Resolves the indirect reference to the embedded stream object; the cast
                    // expects every EF value to be a stream.
                    PrStream ps = (PrStream)PdfReader.GetPdfObject(refs.GetAsIndirectObject(key));
                    // This is a substring test, so contentName need only be part of the file name,
                    // and the first hit in array order wins.
                    if (filespec.GetAsString(key).ToString().ToUpper().Contains(contentName))
                        {
                            // GetStreamBytes returns the decoded stream content, so compressed
                            // attachments arrive as plain bytes before the UTF-8 decoding.
                            return Encoding.UTF8.GetString(PdfReader.GetStreamBytes(ps));

                        };
                }
            }
        }
        catch (Exception ex)
        {
            MessageBox.Show("Die ausgewählte Datei enthält keine einlesbaren Daten", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        // Reached both when no attachment matched and after the error dialog, so the return value
        // alone does not tell the two cases apart.
        return "";
    }

    /// <summary>
    /// Builds a blank incoming invoice dated today as a current-culture short date string. It has
    /// one empty position group at Sortierung 1 and isModified set.
    /// </summary>
    public static Beleg createEmptyEingangsrechnung()
    {
        Beleg b = new Beleg();
        b.BelegArt = Belegarten.EINGANGSRECHNUNG.ToString();
        b.BelegDatum = System.DateTime.Now.ToShortDateString();
        b.BelegJahr = b.belegDatumAsDateTime.Year;
        BelegGruppe gruppe = new BelegGruppe();
        gruppe.Sortierung = 1;
        b.BelegGruppen.addItem(gruppe);
        b.isModified = true;
        return b;
    }

    /// <summary>
    /// Looks up the Projekt whose street, postcode-plus-city and project name all equal the ship-to
    /// address, with every space removed on both sides. The row's Id is returned only when exactly
    /// one row matches and its Id parses. No match, several matches (after a dialog) or an
    /// unparsable Id all give 0.
    /// </summary>
    public static Int64 FindProjektFromCrossIndustryDocument(CrossIndustryDocument.ShipToTradeParty_CrossIndustryDocument standort)
    {
        Int64 foundid = 0;

        // Only the table name is placed into the SQL text; all address values are bound as query
        // parameters.
        string strSQL = "SELECT Id FROM `" + global::database.SchoDatabaseObjekt.construct<Projekt>().databaseName + "`";
        strSQL += " WHERE REPLACE(Anschrift2, ' ', '')=@Anschrift2";
        strSQL += " AND REPLACE(Anschrift3, ' ', '')=@Anschrift3";
        strSQL += " AND REPLACE(ProjektName, ' ', '')=@ProjektName";
        var dbParams = new List<global::database.databaseParameter>();
        dbParams.Add(new global::database.databaseParameter("@Anschrift2", standort.postalTradeAddress.LineOne.Replace(" ", "")));
        // For street "Am Hang 3", postcode "12345" and city "Neu Stadt", the three parameters
        // become "AmHang3", "12345NeuStadt" and "AmHang312345NeuStadt".
        dbParams.Add(new global::database.databaseParameter("@Anschrift3", standort.postalTradeAddress.PostcodeCode.Replace(" ", "")+standort.postalTradeAddress.CityName.Replace(" ","")));
        dbParams.Add(new global::database.databaseParameter("@ProjektName", standort.postalTradeAddress.LineOne.Replace(" ", "")+ standort.postalTradeAddress.PostcodeCode.Replace(" ", "") + standort.postalTradeAddress.CityName.Replace(" ", "")));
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
    /// Maps the header, parties and line items of a parsed CrossIndustryDocument onto a new
    /// incoming-invoice Beleg. Without a header the Beleg keeps its defaults and gets no groups.
    /// Without positions it gets parties and a project id but no group, and isModified is not set
    /// here.
    /// </summary>
    public static Beleg createBelegFromCrossIndustryDocument(ZugFerd_CrossIndustryDocument doc)
    {
        Beleg b = new Beleg();
        if (doc.Header != null)
        {
            b.BelegArt = Belegarten.EINGANGSRECHNUNG.ToString();
            b.freieBelegNr = doc.Header.Id_AsRechnungsnummer;
            // IssueDateTime must be an eight-digit year-month-day string; any other format makes
            // ParseExact throw, and nothing in this method catches it.
            b.BelegDatum = DateTime.ParseExact(doc.Header.IssueDateTime, "yyyyMMdd", CultureInfo.InvariantCulture).ToShortDateString();
            b.BelegJahr = b.belegDatumAsDateTime.Year;

            // The buyer party fills the recipient fields, the invoicee party fills the delivery
            // address, and the ship-to party fills the site fields.
            setEmpfaengerDaten(ref b, doc.Empfaenger);
            setLieferanschrift(ref b, doc.Leistungsempfaenger);
            setStandort(ref b, doc.Standort);
            // Stays 0 when no single project matches the ship-to address.
            b.ProjekteId = FindProjektFromCrossIndustryDocument(doc.Standort);
            if (doc.Positionen.Count > 0)
            {
                var gruppe = new BelegGruppe();
                gruppe.Sortierung = 1;

                // snr counts every item that has a product, including items dropped later for
                // lacking a monetary summation, so BelegSortierung can skip numbers.
                Int32 snr = 0;
                foreach (var item in doc.Positionen)
                {
                    if (item.specifiedTradeProduct != null)
                    {
                        snr++;
                        BelegPosition p = new BelegPosition();
                        p.BelegSortierung = snr;
                        p.ArtikelNr = getArtikelNr(item.specifiedTradeProduct);
                        p.Bezeichnung = getBezeichnung(item.specifiedTradeProduct);
                        p.Menge = getMenge(item.specifiedSupplyChainTradeDelivery);
                        // Items without a monetary summation are not added to the group at all.
                        if (item.specifiedSupplyChainTradeSettlement.specifiedTradeSettlementMonetarySummation != null)
                        {
                            p.GesamtPreis = getPreis(item.specifiedSupplyChainTradeSettlement.specifiedTradeSettlementMonetarySummation);
                            // The unit price is the total divided by the quantity.
                            if (p.Menge == 1)
                            {
                                p.EinzelPreis = p.GesamtPreis;
                            }
                            else
                            {
                                // getMenge never returns zero or less, so this division has a
                                // positive divisor; e.g. a total of 30 for quantity 2.5 gives a
                                // unit price of 12.
                                p.EinzelPreis = p.GesamtPreis / p.Menge;
                            }
                            // ApplicablePercent is read with NumberStyles.Float and the invariant
                            // culture, so "7" or "19.00" parse but "7,5" does not.
                            if (item.specifiedSupplyChainTradeSettlement.applicableTradeTax != null
                                && decimal.TryParse(item.specifiedSupplyChainTradeSettlement.applicableTradeTax.ApplicablePercent, NumberStyles.Float, CultureInfo.InvariantCulture, out decimal tax))
                            {
                                p.Steuersatz = tax;
                            }
                            // A tax rate that is missing or unparsable falls back to 19.
                            else if (p.Steuersatz == 0)
                            {
                                p.Steuersatz = 19;
                            }

                            gruppe.BelegPositionen.addItem(p);
                        }
                    }
                }
                // The group is added even when every item was skipped, and then it has no
                // positions.
                b.BelegGruppen.addItem(gruppe);
                b.isModified = true;
            }
        }
        return b;
    }

    /// <summary>
    /// Builds project history entries from the invoice lines. Every line with a product becomes a
    /// Leistung with its article number, name and quantity, tagged with ProjektId and the invoice
    /// date; prices are not carried over. The dictionary has at most one key, the short date string
    /// of the issue date. It is empty without a header and holds an empty list when no line has a
    /// product.
    /// </summary>
    public static Dictionary<string, List<Leistung>> createVerlaufFromCrossIndustryDocument(
        ZugFerd_CrossIndustryDocument doc, Int64 ProjektId)
    {
        var ergebnis = new Dictionary<string, List<Leistung>>();
        if (doc.Header != null)
        {
            var datum = DateTime.ParseExact(doc.Header.IssueDateTime, "yyyyMMdd", CultureInfo.InvariantCulture).ToShortDateString();
            // On the freshly created dictionary the key is always absent, so the list is always
            // added here.
            if (!ergebnis.ContainsKey(datum))
            {
                ergebnis.Add(datum, new List<Leistung>());
            }
            if (doc.Positionen.Count > 0)
            {
                Int32 snr = 0;
                foreach (var item in doc.Positionen)
                {
                    if (item.specifiedTradeProduct != null)
                    {
                        snr++;
                        Leistung l = new Leistung();
                        // Sort numbers only the lines that have a product, starting at 1.
                        l.Sort = snr;
                        l.ArtikelNr = getArtikelNr(item.specifiedTradeProduct);
                        l.Bezeichnung= getBezeichnung(item.specifiedTradeProduct);
                        l.Anzahl = getMenge(item.specifiedSupplyChainTradeDelivery);
                        l.ProjektId = ProjektId;
                        l.IstVerlaufLeistung = true;
                        l.DatumVerlauf = datum;
                        ergebnis[datum].Add(l);
                    }
                }
            }
        }
        return ergebnis;
    }

    /// <summary>
    /// Standort_Zeile3 joins postcode and city with a space; a null part is concatenated as empty,
    /// so a missing postcode with city "Ort" gives " Ort".
    /// </summary>
    private static void setStandort(ref Beleg b, CrossIndustryDocument.ShipToTradeParty_CrossIndustryDocument standort)
    {
        b.Standort_Zeile1 = standort.Name;
        b.Standort_Zeile2 = standort.postalTradeAddress.LineOne;
        b.Standort_Zeile3 = standort.postalTradeAddress.PostcodeCode + " " + standort.postalTradeAddress.CityName;
        b.Standort_Zeile4 = standort.postalTradeAddress.CountryID;
    }

    private static void setLieferanschrift(ref Beleg b, CrossIndustryDocument.InvoiceeTradeParty_CrossIndustryDocument leistungsempfaenger)
    {
        b.Lieferanschrift1 = leistungsempfaenger.Name;
        b.Lieferanschrift2 = leistungsempfaenger.postalTradeAddress.LineOne;
        b.Lieferanschrift3 = leistungsempfaenger.postalTradeAddress.PostcodeCode + " " + leistungsempfaenger.postalTradeAddress.CityName;
        b.Lieferanschrift4 = leistungsempfaenger.postalTradeAddress.CountryID;
    }

    /// <summary>
    /// Splits the buyer name into salutation, first name and last name. The salutation word is
    /// removed, then the rest is cut at its first space. For example, "Herr Vorname Nachname Zwei"
    /// gives "Herr", "Vorname" and "Nachname Zwei".
    /// </summary>
    private static void setEmpfaengerDaten(ref Beleg b, CrossIndustryDocument.BuyerTradeParty_CrossIndustryDocument empfaenger)
    {
        var nameKomplett = empfaenger.Name;
        var anrede = getAnrede(nameKomplett);
        b.Empfaenger_Anrede = anrede;
        if (!String.IsNullOrEmpty(anrede))
        {
            // The salutation is removed only where it stands as a whole word.
            nameKomplett = String.Join(" ", nameKomplett.Split(' ').Where(w => w != anrede)).Trim();
        }
        // Default for a name with no space left, e.g. "Firma Beispiel" after removing "Firma":
        // empty first name, the whole rest as last name.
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
    /// Matching is case-sensitive and splits on single spaces, so "herr" or "Herr," yields no
    /// salutation.
    /// </summary>
    private static String getAnrede(string nameKomplett)
    {
        // First match wins in this order; only whole words count, so "Herrmann" gets none.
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
    /// Parses LineTotalAmount with currency style and the invariant culture, so "1,234.50" gives
    /// 1234.50 and "(5.00)" gives -5; anything unparsable becomes 0.
    /// </summary>
    private static decimal getPreis(CrossIndustryDocument.SpecifiedTradeSettlementMonetarySummation_CrossIndustryDocument specifiedTradeSettlementMonetarySummation)
    {
        if (decimal.TryParse(specifiedTradeSettlementMonetarySummation.LineTotalAmount, NumberStyles.Currency, CultureInfo.InvariantCulture, out decimal ergebnis))
        {
            return ergebnis;
        }
        return 0;
    }

    private static String getBezeichnung(CrossIndustryDocument.SpecifiedTradeProduct_CrossIndustryDocument specifiedTradeProduct)
    {
        // Gives null for a missing product, but both callers only pass products already checked
        // for null.
        return specifiedTradeProduct != null ? specifiedTradeProduct.Name : null;
    }

    private static String getArtikelNr(CrossIndustryDocument.SpecifiedTradeProduct_CrossIndustryDocument specifiedTradeProduct)
    {
         return specifiedTradeProduct != null ? specifiedTradeProduct.SellerAssignedID : "";
    }

    /// <summary>
    /// Quantity falls back to 1 when the delivery is missing, the value does not parse or it is
    /// zero or negative; e.g. "2.5" gives 2.5, while "0" and "1,5" both give 1.
    /// </summary>
    private static decimal getMenge(CrossIndustryDocument.SpecifiedSupplyChainTradeDelivery_CrossIndustryDocument specifiedSupplyChainTradeDelivery)
    {
        if((specifiedSupplyChainTradeDelivery != null) 
            && decimal.TryParse(specifiedSupplyChainTradeDelivery.BilledQuantity, NumberStyles.Float, CultureInfo.InvariantCulture, out decimal ergebnis))
        {   
           return ergebnis > 0 ? ergebnis : 1;
        }
        return 1;
    }
}
