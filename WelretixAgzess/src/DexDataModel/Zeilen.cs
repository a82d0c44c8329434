using System;
using System.Data;
using System.Diagnostics;

namespace DexDataModel
{
    /// <summary>Invoice header (BUCH.MDB, table RKopf).</summary>
    public class RKopf
    {
        public RKopf() { }

        public RKopf(DataRow row)
        {
            Nr = Feld.Text(row, "Nr");
            SNr = Feld.Ganz(row, "SNr");
            CALBELORKopfID = Feld.Ganz(row, "CALBELORKopfID");
            Hoheitlich = Feld.Ja(row, "Hoheitlich");
            RgBezeichnung = Feld.Text(row, "RgBezeichnung");
            MwstSatz = Feld.Zahl(row, "MwstSatz");
        }

        public string Nr { get; set; } = "";
        public int SNr { get; set; }
        /// <summary>Row of CALBELORDatenExtra that issues a sovereign (hoheitlich) invoice.</summary>
        public int CALBELORKopfID { get; set; }
        public bool Hoheitlich { get; set; }
        public string RgBezeichnung { get; set; } = "";
        public decimal MwstSatz { get; set; }
    }

    /// <summary>
    /// Invoice position (BUCH.MDB, table RPos). The text code marks title lines ("T", opening a
    /// section) and subtotal lines ("Z", closing it); all others are service lines.
    /// </summary>
    public class RPos
    {
        public RPos(DataRow row)
        {
            Nr = Feld.Text(row, "Nr");
            Textkz = Feld.Text(row, "Textkz");
            TextBez = Feld.Text(row, "TextBez");
            LLang = Feld.Text(row, "LLang");
            LKurz = Feld.Text(row, "LKurz");
            LPara = Feld.Text(row, "LPara");
            LstNr = Feld.Ganz(row, "LstNr");
            Betrag = Feld.Zahl(row, "Betrag");
            Anzahl = Feld.Zahl(row, "Anzahl");
            Stw = Feld.Zahl(row, "Stw");
            AW = Feld.Zahl(row, "AW");
        }

        public string Nr { get; set; }
        public string Textkz { get; set; }
        public string TextBez { get; set; }
        public string LLang { get; set; }
        public string LKurz { get; set; }
        public string LPara { get; set; }
        public int LstNr { get; set; }
        public decimal Betrag { get; set; }
        public decimal Anzahl { get; set; }
        public decimal Stw { get; set; }
        public decimal AW { get; set; }

        public bool IstHeader { get { return Textkz.Trim().ToUpper() == "T"; } }
        public bool IstFooter { get { return Textkz.Trim().ToUpper() == "Z"; } }
        public bool IstLeistung { get { return !IstHeader && !IstFooter; } }
    }

    /// <summary>Tenant of a building (ANLAGEN.MDB, table Mieter).</summary>
    public class Mieter
    {
        public Mieter(DataRow row)
        {
            InterneNr = Feld.Text(row, "InterneNr");
        }

        public string InterneNr { get; set; }
    }

    /// <summary>Building data of an internal number (GEBAEUDE.MDB, table Grunddaten).</summary>
    public class Grunddaten
    {
        public Grunddaten() { }

        public Grunddaten(DataRow row)
        {
            InterneNr = Feld.Text(row, "InterneNr");
            RgEmpf = Feld.Text(row, "RgEmpf");
            grOrt = Feld.Text(row, "grOrt");
            GrStr = Feld.Text(row, "GrStr");
            GrNr = Feld.Text(row, "GrNr");
            Leistungsempfaenger = Feld.Text(row, "Leistungsempfaenger");
            DebitorenNr = Feld.Ganz(row, "DebitorenNr");
        }

        public string InterneNr { get; set; } = "";
        public string RgEmpf { get; set; } = "";
        public string grOrt { get; set; } = "";
        public string GrStr { get; set; } = "";
        public string GrNr { get; set; } = "";
        public string Leistungsempfaenger { get; set; } = "";
        public int DebitorenNr { get; set; }
    }

    /// <summary>Service with its revenue account (STAMM.MDB, table LEISTUNG).</summary>
    public class Leistung
    {
        public Leistung(DataRow row)
        {
            RNR = Feld.Ganz(row, "RNR");
            ErloesKonto = Feld.Ganz(row, "ErloesKonto");
        }

        public int RNR { get; set; }
        public int ErloesKonto { get; set; }
    }

    /// <summary>The office's own master data, the sender of its invoices (STAMM.MDB, table CALBELOR).</summary>
    public class CALBELOR
    {
        public CALBELOR() { }

        public CALBELOR(DataRow row)
        {
            Name = Feld.Text(row, "Name");
            Titel = Feld.Text(row, "Titel");
            Strasse = Feld.Text(row, "Strasse");
            Ort = Feld.Text(row, "Ort");
            Plz = Feld.Text(row, "Plz");
            if (Plz == "")
                Plz = Feld.Plz(Ort);
            Telefon1 = Feld.Text(row, "Telefon1");
            Telefon2 = Feld.Text(row, "Telefon2");
            Bank1 = Feld.Text(row, "Bank1");
            IBAN = Feld.Text(row, "IBAN");
            EMail = Feld.Text(row, "EMail");
        }

        public string Name { get; set; } = "";
        public string Titel { get; set; } = "";
        public string Strasse { get; set; } = "";
        public string Ort { get; set; } = "";
        public string Plz { get; set; } = "";
        public string OrtOhnePlz { get { return Feld.OrtOhnePlz(Ort); } }
        public string Telefon1 { get; set; } = "";
        public string Telefon2 { get; set; } = "";
        public string Bank1 { get; set; } = "";
        public string IBAN { get; set; } = "";
        public string EMail { get; set; } = "";
    }

    /// <summary>Further senders for sovereign invoices (STAMM.MDB, table CALBELORDatenExtra).</summary>
    public class CALBELORDatenExtra : CALBELOR
    {
        public CALBELORDatenExtra(DataRow row) : base(row)
        {
            CALBELORNr = Feld.Ganz(row, "CALBELORNr");
        }

        public int CALBELORNr { get; set; }
    }

    /// <summary>Header of a SEPA direct debit order (LASTSCHRIFT.MDB, table AuftragHeader).</summary>
    public class SepaAuftragHeader
    {
        public SepaAuftragHeader(DataRow row)
        {
            AuftragId = (long)Feld.Zahl(row, "AuftragId");
            SepaLastschriftId = Feld.Text(row, "SepaLastschriftId");
            ErstellDatum = Feld.Datum(row, "ErstellDatum");
            AusfuehrungsDatum = Feld.Datum(row, "AusfuehrungsDatum");
        }

        public long AuftragId { get; set; }
        public string SepaLastschriftId { get; set; }
        public DateTime ErstellDatum { get; set; }
        public DateTime AusfuehrungsDatum { get; set; }
    }

    /// <summary>One debit of a SEPA order (LASTSCHRIFT.MDB, table AuftragBody).</summary>
    public class SepaAuftragBody
    {
        public SepaAuftragBody(DataRow row)
        {
            Kundenidentifikation = Feld.Text(row, "Kundenidentifikation");
            MandatID = Feld.Text(row, "MandatID");
            KundenName = Feld.Text(row, "KundenName");
            Verwendungszweck = Feld.Text(row, "Verwendungszweck");
            Betrag = Feld.Zahl(row, "Betrag");
        }

        public string Kundenidentifikation { get; set; }
        public string MandatID { get; set; }
        public string KundenName { get; set; }
        public string Verwendungszweck { get; set; }
        public decimal Betrag { get; set; }
    }

    /// <summary>Timing of one loading step.</summary>
    public struct watch
    {
        public string id;
        public Stopwatch sec;
        public TimeSpan stopSec;
        public string txt;

        public watch(string id, Stopwatch sec, TimeSpan stopSec, string txt)
        {
            this.id = id;
            this.sec = sec;
            this.stopSec = stopSec;
            this.txt = txt;
        }
    }
}
