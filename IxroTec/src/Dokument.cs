using System.Collections.Generic;
using System.Runtime.Serialization;

namespace IxroTec
{
    /// <summary>
    /// An open invoice as it goes to the service: the accounting state of the office's open item,
    /// its sections with positions and the payments received so far.
    /// </summary>
    [DataContract]
    public class Dokument : DokumentBase
    {
        private List<Abschnitt> _abschnitte = new List<Abschnitt>();
        private List<Zahlung> _zahlungen = new List<Zahlung>();

        public Dokument() { }

        public Dokument(int bearbeitungsjahr, string rgBezeichnung, string leistungsempfaenger, string grundstueck, bool hoheitlich,
            string zahlungsfrist, string rechnungsnummer, string interneNr, string letztesMahndatum, int mahnstufe,
            string skontoDatum, decimal skontoProzent, decimal mahnBetrag, decimal zahlungseingang, decimal opBetrag,
            decimal gesamtKosten, string inkassoDatum, string akteId, string verweis,
            Empfaenger empfaenger, Absender absender, string zustellung, string dokumentDaten, string datum)
            : base(empfaenger, absender, zustellung, dokumentDaten, datum)
        {
            Bearbeitungsjahr = bearbeitungsjahr;
            RgBezeichnung = rgBezeichnung;
            Leistungsempfaenger = leistungsempfaenger;
            Grundstueck = grundstueck;
            Hoheitlich = hoheitlich;
            Zahlungsfrist = zahlungsfrist;
            Rechnungsnummer = rechnungsnummer;
            InterneNr = interneNr;
            LetztesMahndatum = letztesMahndatum;
            Mahnstufe = mahnstufe;
            SkontoDatum = skontoDatum;
            SkontoProzent = skontoProzent;
            MahnBetrag = mahnBetrag;
            Zahlungseingang = zahlungseingang;
            OpBetrag = opBetrag;
            GesamtKosten = gesamtKosten;
            InkassoDatum = inkassoDatum;
            AkteId = akteId;
            Verweis = verweis;
        }

        [DataMember]
        public override string DokumentArt { get; set; } = "Rechnung";

        [DataMember]
        public int Bearbeitungsjahr { get; set; }
        [DataMember]
        public string RgBezeichnung { get; set; }
        [DataMember]
        public string Leistungsempfaenger { get; set; }
        [DataMember]
        public string Grundstueck { get; set; }
        [DataMember]
        public bool Hoheitlich { get; set; }
        [DataMember]
        public string Zahlungsfrist { get; set; }
        [DataMember]
        public string Rechnungsnummer { get; set; }
        [DataMember]
        public string InterneNr { get; set; }
        [DataMember]
        public string LetztesMahndatum { get; set; }
        [DataMember]
        public int Mahnstufe { get; set; }
        [DataMember]
        public string SkontoDatum { get; set; }
        [DataMember]
        public decimal SkontoProzent { get; set; }
        [DataMember]
        public decimal MahnBetrag { get; set; }
        [DataMember]
        public decimal Zahlungseingang { get; set; }
        [DataMember]
        public decimal OpBetrag { get; set; }
        [DataMember]
        public decimal GesamtKosten { get; set; }
        [DataMember]
        public string InkassoDatum { get; set; }
        [DataMember]
        public string AkteId { get; set; }
        [DataMember]
        public string Verweis { get; set; }

        [DataMember]
        public List<Abschnitt> Abschnitte
        {
            get { return _abschnitte; }
            set { _abschnitte = value; }
        }
        [DataMember]
        public List<Zahlung> Zahlungen
        {
            get { return _zahlungen; }
            set { _zahlungen = value; }
        }

        public void addAbschnitt(Abschnitt abschnitt)
        {
            _abschnitte.Add(abschnitt);
        }

        public void addZahlung(Zahlung zahlung)
        {
            _zahlungen.Add(zahlung);
        }
    }
}
