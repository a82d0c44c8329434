using System;
using System.Data;

namespace SEPALastschrift
{
    /// <summary>
    /// Eine Lastschrift aus der Tabelle Lastschrift des Lastschriftregisters.
    /// </summary>
    public class Lastschrift
    {
        private int id;
        private string kundenidentifikation;
        private string mandatid;
        private DateTime mandatdatum;
        private string kundeniban;
        private string kundenbic;
        private string kundenname;
        private string kundennameoptional;
        private string verwendungszweck;
        private DateTime lastschriftdatum;
        private DateTime faelligkeitsdatum;
        private string sequenztyp;
        private decimal betrag;
        private bool erledigt;

        public int Id { get { return id; } set { id = value; } }
        public string Kundenidentifikation { get { return kundenidentifikation; } set { kundenidentifikation = value; } }
        public string Mandatid { get { return mandatid; } set { mandatid = value; } }
        public DateTime Mandatdatum { get { return mandatdatum; } set { mandatdatum = value; } }
        public string Kundeniban { get { return kundeniban; } set { kundeniban = value; } }
        public string Kundenbic { get { return kundenbic; } set { kundenbic = value; } }
        public string Kundenname { get { return kundenname; } set { kundenname = value; } }
        public string Kundennameoptional { get { return kundennameoptional; } set { kundennameoptional = value; } }
        public string Verwendungszweck { get { return verwendungszweck; } set { verwendungszweck = value; } }
        public DateTime Lastschriftdatum { get { return lastschriftdatum; } set { lastschriftdatum = value; } }
        public DateTime Faelligkeitsdatum { get { return faelligkeitsdatum; } set { faelligkeitsdatum = value; } }
        public string Sequenztyp { get { return sequenztyp; } set { sequenztyp = value; } }
        public decimal Betrag { get { return betrag; } set { betrag = value; } }
        public bool Erledigt { get { return erledigt; } set { erledigt = value; } }

        public Lastschrift()
        {
        }

        /// <summary>
        /// Liest eine Zeile der Tabelle Lastschrift.
        /// </summary>
        public Lastschrift(DataRow row)
        {
            id = Convert.ToInt32(row["LastschriftID"]);
            kundenidentifikation = row["Kundenidentifikation"].ToString();
            mandatid = row["MandatId"].ToString();
            mandatdatum = Convert.ToDateTime(row["MandatDatum"]);
            kundeniban = row["KundenIBAN"].ToString();
            kundenbic = row["KundenBIC"].ToString();
            kundenname = row["KundenName"].ToString();
            kundennameoptional = row["KundenNameOptional"].ToString();
            verwendungszweck = row["Verwendungszweck"].ToString();
            lastschriftdatum = Convert.ToDateTime(row["LastschriftDatum"]);
            faelligkeitsdatum = Convert.ToDateTime(row["FaelligkeitsDatum"]);
            sequenztyp = row["Sequenztyp"].ToString();
            betrag = Convert.ToDecimal(row["Betrag"]);
            erledigt = Convert.ToBoolean(row["Erledigt"]);
        }
    }
}
