/*
 * Describes flat records exchanged through data-contract serialization: FibuAuftrag is one record
 * with its amounts as decimal, and FibuContainer bundles a list of them with shared Serverid,
 * Kunde and Buchungstyp values. Three dates arrive as private strings and are exposed as read-only
 * DateTime properties that parse the text on every read. Those DateTime properties carry no
 * DataMember, so only the raw strings are written back out.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace IxroTec
{
    [DataContract]
    public class FibuAuftrag
    {
        [DataMember]
        public string ObjektTyp { get; set; }
        /// <summary>
        /// ServerId is a long here, like the server ids in Mahnung.
        /// </summary>
        [DataMember]
        public long ServerId { get; set; }
        [DataMember]
        public string SepaId { get; set; }
        /// <summary>
        /// Amounts in this record use decimal, so sums of them carry no binary rounding error.
        /// </summary>
        [DataMember]
        public decimal SepaGesamtBetrag { get; set; }
        [DataMember]
        public long ServerKunde { get; set; }
        [DataMember]
        public string JournalNr { get; set; }
        [DataMember]
        public string Kdname { get; set; }
        [DataMember]
        public string Vorgang { get; set; }
        [DataMember]
        public string Kommentar { get; set; }
        /// <summary>
        /// Private yet marked DataMember, so it is filled only by deserialization and cannot be set
        /// by code outside this class.
        /// </summary>
        [DataMember]
        private string BeDatString { get; set; }
        public DateTime BeDat
        {
            get
            {
                DateTime bedat;
                // TryParse reads the text with the current culture. A null, empty or unreadable
                // string makes it return false instead of throwing, and the getter then returns
                // the fixed year-1800 sentinel. Nothing is cached; each read parses again.
                if(!DateTime.TryParse(this.BeDatString, out bedat))
                {
                    bedat = new DateTime(1800, 1, 1);
                }
                return bedat;
            }
        }
        [DataMember]
        private string BuDatString { get; set; }
        /// <summary>
        /// Same parse-or-sentinel rule as BeDat, applied to BuDatString.
        /// </summary>
        public DateTime BuDat
        {
            get
            {
                DateTime budat;
                if (!DateTime.TryParse(this.BuDatString, out budat))
                {
                    budat = new DateTime(1800, 1, 1);
                }
                return budat;
            }
        }
        [DataMember]
        public int ZahlKto { get; set; }
        [DataMember]
        public int GegenKto { get; set; }
        [DataMember]
        public decimal Betrag { get; set; }
        [DataMember]
        public int ZahlartNr { get; set; }
        [DataMember]
        public string Zahlweise { get; set; }
        [DataMember]
        public string RgNr { get; set; }
        [DataMember]
        public int SSNr { get; set; }
        [DataMember]
        public int UStKto { get; set; }
        [DataMember]
        public bool VorSt { get; set; }
        [DataMember]
        public decimal UstSatz { get; set; }
        [DataMember]
        public decimal UstBetrag { get; set; }
        [DataMember]
        public decimal NettoBetrag { get; set; }
        [DataMember]
        public bool Erloese { get; set; }
        [DataMember]
        public decimal tmpSaldo { get; set; }
        [DataMember]
        public string BANK_BEL { get; set; }
        [DataMember]
        private string ElsterDatumString { get; set; }
        /// <summary>
        /// Same parse-or-sentinel rule as BeDat, applied to ElsterDatumString.
        /// </summary>
        public DateTime ElsterDatum
        {
            get
            {
                DateTime budat;
                if (!DateTime.TryParse(this.ElsterDatumString, out budat))
                {
                    budat = new DateTime(1800, 1, 1);
                }
                return budat;
            }
        }
        [DataMember]
        public string Source { get; set; }
        [DataMember]
        public string Debitor { get; set; }
        [DataMember]
        public string BelegNr { get; set; }
        [DataMember]
        public int BuJahr { get; set; }
        [DataMember]
        public bool Storniert { get; set; }
        [DataMember]
        public bool Split { get; set; }
        [DataMember]
        public int BuchungNr { get; set; }
        [DataMember]
        public string Bezahlt { get; set; }
        [DataMember]
        public bool IsFixed { get; set; }
        [DataMember]
        public string BuTyp { get; set; }
        [DataMember]
        public string InterneNr { get; set; }
        [DataMember]
        public string IBAN { get; set; }
        [DataMember]
        public string Rechnungsstatus { get; set; }
    }
    /// <summary>
    /// Carries one batch. Auftraege stays null after deserialization if the input has no such
    /// member, because constructors do not run.
    /// </summary>
    [DataContract]
    public class FibuContainer
    {
        [DataMember]
        public List<FibuAuftrag> Auftraege { get; set; }
        [DataMember]
        public int Serverid { get; set; }
        [DataMember]
        public int Kunde { get; set; }
        [DataMember]
        public string Buchungstyp { get; set; }
    }    
}
