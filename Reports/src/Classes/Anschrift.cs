using System;
using System.Data;

namespace Reports.Classes
{
    /// <summary>
    /// Absenderanschrift des Bezirksschornsteinfegers aus STAMM.MDB: eine Zeile der Tabelle CALBELOR
    /// (Hauptanschrift) oder CALBELORDatenExtra (weitere Anschriften, nach CALBELORNr). Jede
    /// öffentliche Eigenschaft wird in den Reports zum Feld "CALBELOR" + Name.
    /// </summary>
    public class Anschrift
    {
        public string Name { get; set; } = string.Empty;
        public string Briefzeile { get; set; } = string.Empty;
        public string Titel { get; set; } = string.Empty;
        public string Titel2 { get; set; } = string.Empty;
        public string Strasse { get; set; } = string.Empty;
        public string PlzOrt { get; set; } = string.Empty;
        public string Telefon1 { get; set; } = string.Empty;
        public string Telefon2 { get; set; } = string.Empty;
        public string Fax { get; set; } = string.Empty;
        public string Email { get; set; } = string.Empty;
        public string Homepage { get; set; } = string.Empty;
        public string SteuerNr { get; set; } = string.Empty;
        public string GlaeubigerID { get; set; } = string.Empty;
        public string Bank1Iban { get; set; } = string.Empty;
        public string Bank1Bic { get; set; } = string.Empty;
        public string Bank2Iban { get; set; } = string.Empty;
        public string Bank2Bic { get; set; } = string.Empty;
        public string Bank3Iban { get; set; } = string.Empty;
        public string Bank3Bic { get; set; } = string.Empty;
        public string Kreis { get; set; } = string.Empty;
        public string KehrbezirksNr { get; set; } = string.Empty;
        /// <summary>Pfad zur Logodatei der Firma.</summary>
        public string LogoFirma { get; set; } = string.Empty;
        /// <summary>Bild der Unterschrift (byte[]) oder DBNull.Value.</summary>
        public object BildUnterschrift { get; set; } = DBNull.Value;
        /// <summary>-1 für die Hauptanschrift, sonst die CALBELORNr der Zusatzanschrift.</summary>
        public int CalbelorNr { get; set; } = -1;
        /// <summary>Wie CalbelorNr; ab 0 gilt die Rechnung als hoheitlich.</summary>
        public int ExtraID { get; set; } = -1;

        public Anschrift()
        {
        }

        public Anschrift(DataRow row, bool fromCALBELORTable)
        {
            Name = Wert(row, "Name");
            Titel = Wert(row, "Titel");
            Titel2 = Wert(row, "Titel2");
            Strasse = Wert(row, "Strasse");
            PlzOrt = (Wert(row, "Plz") + " " + Wert(row, "OrtOhnePlz")).Trim();
            Briefzeile = Wert(row, "Briefzeile");
            if (Briefzeile == string.Empty)
            {
                Briefzeile = Name + " · " + Strasse + " · " + PlzOrt;
            }
            Telefon1 = Wert(row, "Telefon1");
            Telefon2 = Wert(row, "Telefon2");
            Fax = Wert(row, "Fax");
            Email = Wert(row, "EMail");
            Homepage = Wert(row, "Homepage");
            SteuerNr = Wert(row, "SteuerNr");
            GlaeubigerID = Wert(row, "GlaeubigerID");
            Bank1Iban = Wert(row, "IBAN");
            Bank1Bic = Wert(row, "BIC");
            Bank2Iban = Wert(row, "IBAN2");
            Bank2Bic = Wert(row, "BIC2");
            Bank3Iban = Wert(row, "IBAN3");
            Bank3Bic = Wert(row, "BIC3");
            Kreis = Wert(row, "Kreis");
            KehrbezirksNr = Wert(row, "KehrbezirksNr");
            LogoFirma = Wert(row, "LogoFirma");
            if (row.Table.Columns.Contains("BildUnterschrift"))
            {
                BildUnterschrift = row["BildUnterschrift"];
            }
            if (!fromCALBELORTable)
            {
                CalbelorNr = ReportHelper.GetIntFromObject(row["CALBELORNr"]);
                ExtraID = CalbelorNr;
            }
        }

        private static string Wert(DataRow row, string spalte)
        {
            return row.Table.Columns.Contains(spalte) ? ReportHelper.GetStringTrimmed(row[spalte]) : string.Empty;
        }

        /// <summary>Text der Auswahlliste im Druckdialog.</summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
