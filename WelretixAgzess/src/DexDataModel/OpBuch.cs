using System.Data;

namespace DexDataModel
{
    /// <summary>
    /// One open item of the office accounting (BUCHHALTUNG.MDB, table OPBuch). The sums below are
    /// worked out from the stored columns each time, so a change to a payment shows at once.
    /// </summary>
    public class OpBuch
    {
        public OpBuch() { }

        public OpBuch(DataRow row)
        {
            OpBuchId = (long)Feld.Zahl(row, "OpBuchId");
            BuchNr = Feld.Text(row, "BuchNr");
            RgNr = Feld.Text(row, "RgNr");
            RgDatum = Feld.Text(row, "RgDatum");
            BearbJahr = Feld.Ganz(row, "BearbJahr");
            KdNr = Feld.Text(row, "KdNr");
            InterneNr = Feld.Text(row, "InterneNr");
            DebitorenNr = Feld.Ganz(row, "DebitorenNr");
            AkteId = Feld.Text(row, "AkteId");
            Anrede = Feld.Text(row, "Anrede");
            Name = Feld.Text(row, "Name");
            Zusatz = Feld.Text(row, "Zusatz");
            Strasse = Feld.Text(row, "Strasse");
            Ort = Feld.Text(row, "Ort");
            Plz = Feld.Text(row, "Plz");
            if (Plz == "")
                Plz = Feld.Plz(Ort);
            Telefon = Feld.Text(row, "Telefon");
            Mobil = Feld.Text(row, "Mobil");
            Email = Feld.Text(row, "Email");
            Brutto = Feld.Zahl(row, "Brutto");
            Zahlungsfrist = Feld.Text(row, "Zahlungsfrist");
            SkontoDatum = Feld.Text(row, "SkontoDatum");
            SkontoProzent = Feld.Zahl(row, "SkontoProzent");
            InkassoDatum = Feld.Text(row, "InkassoDatum");
            MahnDat1 = Feld.Text(row, "MahnDat1");
            MahnDat2 = Feld.Text(row, "MahnDat2");
            MahnDat3 = Feld.Text(row, "MahnDat3");
            Kosten1 = Feld.Zahl(row, "Kosten1");
            Kosten2 = Feld.Zahl(row, "Kosten2");
            Kosten3 = Feld.Zahl(row, "Kosten3");
            Bankkosten = Feld.Zahl(row, "Bankkosten");
            EingangsBetrag = Feld.Zahl(row, "EingangsBetrag");
            EingangsDatum = Feld.Text(row, "EingangsDatum");
            TeilBetrag1 = Feld.Zahl(row, "TeilBetrag1");
            TeilBetrag2 = Feld.Zahl(row, "TeilBetrag2");
            TeilBetrag3 = Feld.Zahl(row, "TeilBetrag3");
            TeilBetrag4 = Feld.Zahl(row, "TeilBetrag4");
            TeilDat1 = Feld.Text(row, "TeilDat1");
            TeilDat2 = Feld.Text(row, "TeilDat2");
            TeilDat3 = Feld.Text(row, "TeilDat3");
            TeilDat4 = Feld.Text(row, "TeilDat4");
            Kennzeichen = Feld.Text(row, "Kennzeichen");
            Bemerkungen = Feld.Text(row, "Bemerkungen");
            OpBuchStatus = Feld.Ganz(row, "OpBuchStatus");
            Storniert = Feld.Ja(row, "Storniert");
        }

        public long OpBuchId { get; set; }
        public string BuchNr { get; set; } = "";
        public string RgNr { get; set; } = "";
        public string RgDatum { get; set; } = "";
        public int BearbJahr { get; set; }
        public string KdNr { get; set; } = "";
        public string InterneNr { get; set; } = "";
        public int DebitorenNr { get; set; }
        public string AkteId { get; set; } = "";
        public string Anrede { get; set; } = "";
        public string Name { get; set; } = "";
        public string Zusatz { get; set; } = "";
        public string Strasse { get; set; } = "";
        /// <summary>Postcode and town in one line, e.g. "D 12345 Town".</summary>
        public string Ort { get; set; } = "";
        public string Plz { get; set; } = "";
        public string Telefon { get; set; } = "";
        public string Mobil { get; set; } = "";
        public string Email { get; set; } = "";
        public decimal Brutto { get; set; }
        public string Zahlungsfrist { get; set; } = "";
        public string SkontoDatum { get; set; } = "";
        public decimal SkontoProzent { get; set; }
        public string InkassoDatum { get; set; } = "";
        public string MahnDat1 { get; set; } = "";
        public string MahnDat2 { get; set; } = "";
        public string MahnDat3 { get; set; } = "";
        public decimal Kosten1 { get; set; }
        public decimal Kosten2 { get; set; }
        public decimal Kosten3 { get; set; }
        public decimal Bankkosten { get; set; }
        public decimal EingangsBetrag { get; set; }
        public string EingangsDatum { get; set; } = "";
        public decimal TeilBetrag1 { get; set; }
        public decimal TeilBetrag2 { get; set; }
        public decimal TeilBetrag3 { get; set; }
        public decimal TeilBetrag4 { get; set; }
        public string TeilDat1 { get; set; } = "";
        public string TeilDat2 { get; set; } = "";
        public string TeilDat3 { get; set; } = "";
        public string TeilDat4 { get; set; } = "";
        public string Kennzeichen { get; set; } = "";
        public string Bemerkungen { get; set; } = "";
        public int OpBuchStatus { get; set; }
        public bool Storniert { get; set; }

        public string OrtOhnePlz { get { return Feld.OrtOhnePlz(Ort); } }

        /// <summary>Highest dunning stage that has a date.</summary>
        public int Mahnstufe
        {
            get { return MahnDat3.Trim() != "" ? 3 : MahnDat2.Trim() != "" ? 2 : MahnDat1.Trim() != "" ? 1 : 0; }
        }

        public string LetztesMahndatum
        {
            get { return Mahnstufe == 3 ? MahnDat3 : Mahnstufe == 2 ? MahnDat2 : Mahnstufe == 1 ? MahnDat1 : ""; }
        }

        /// <summary>Dunning costs of stages 1 to 3.</summary>
        public decimal MahnBetrag { get { return Kosten1 + Kosten2 + Kosten3; } }

        public decimal GesamtKosten { get { return MahnBetrag + Bankkosten; } }

        /// <summary>Main payment plus part payments 1 to 4.</summary>
        public decimal Zahlungseingang { get { return EingangsBetrag + TeilBetrag1 + TeilBetrag2 + TeilBetrag3 + TeilBetrag4; } }

        /// <summary>Open balance: gross plus all costs less all payments.</summary>
        public decimal OpBetrag { get { return Brutto + GesamtKosten - Zahlungseingang; } }

        public bool HatTeilzahlungen
        {
            get { return TeilBetrag1 > 0 || TeilBetrag2 > 0 || TeilBetrag3 > 0 || TeilBetrag4 > 0; }
        }
    }
}
