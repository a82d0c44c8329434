/*
 * Holds per-document data for split PDF files as plain mutable records. PDFListe carries a
 * recipient's postal address plus the five values that DB and DbTextwriter turn into a
 * SchriftVerkehr row, and its comparison orders letters by postal address. PDFRgListe carries the
 * same document keys without the address and is ordered by RgNr. The default constructors set
 * every string to empty, while the full constructors store whatever they are given, null included.
 */
using System;

namespace Reports
{
    /// <summary>
    /// Record keyed by RgNr. List.Sort orders it through the explicit IComparable implementation
    /// below, because the default comparer uses that interface even though it is not public on the
    /// class.
    /// </summary>
    public class PDFRgListe : IComparable<PDFRgListe>
    {
        private string wechselID;
        private string kundenNummer;
        private string interneNummer;
        private string kiNr;
        private string kiNrFormatiert;
        private string rgNr;
        /// <summary>
        /// StartSeite and EndSeite are stored as given; nothing here checks that the start is not
        /// after the end or that either value is positive.
        /// </summary>
        private int startSeite;
        private int endSeite;
        private string gartatiaDBTyp;
        private string fileName;
        private string datum;
        private int seite;
        private int blaetter;
        private string docInfo;
        private string kundenName;
        private string kundenID;

        public string KiNr
        {
            get { return kiNr; }
            set { kiNr = value; }
        }

        public string KiNrFormatiert
        {
            get { return kiNrFormatiert; }
            set { kiNrFormatiert = value; }
        }

        public string KundenID
        {
            get { return kundenID; }
            set { kundenID = value; }
        }
        public string KundenName
        {
            get { return kundenName; }
            set { kundenName = value; }
        }
        public int Blaetter
        {
            get { return blaetter; }
            set { blaetter = value; }
        }
        public int Seite
        {
            get { return seite; }
            set { seite = value; }
        }
        
        public string DocInfo
        {
            get { return docInfo; }
            set { docInfo = value; }
        }
        
        public string FileName
        {
            get { return fileName; }
            set { fileName = value; }
        }
        
        public string Datum
        {
            get { return datum; }
            set { datum = value; }
        }
        
        public string GartatiaDBTyp
        {
            get { return gartatiaDBTyp; }
            set { gartatiaDBTyp = value; }
        }
        public string WechselID
        {
            get { return wechselID; }
            set { wechselID = value; }
        }
        public int StartSeite
        {
            get { return startSeite; }
            set { startSeite = value; }
        }
        public int EndSeite
        {
            get { return endSeite; }
            set { endSeite = value; }
        }
        public string KundenNummer
        {
            get { return kundenNummer; }
            set { kundenNummer = value; }
        }
        public string InterneNummer
        {
            get { return interneNummer; }
            set { interneNummer = value; }
        }
        public string RgNr
        {
            get { return rgNr; }
            set { rgNr = value; }
        }
        
        /// <summary>
        /// Every string starts empty rather than null, which keeps CompareTo from calling a method
        /// on a null rgNr.
        /// </summary>
        public PDFRgListe()
        {
            wechselID = string.Empty;
            kundenNummer = string.Empty;
            interneNummer = string.Empty;
            rgNr = string.Empty;
            startSeite = 0;
            endSeite = 0;
            gartatiaDBTyp = string.Empty;
            fileName = string.Empty;
            datum = string.Empty;
            seite = 0;
            blaetter = 0;
            docInfo = string.Empty;
            kundenName = string.Empty;
            kundenID = string.Empty;
            kiNr = string.Empty;
            kiNrFormatiert = string.Empty;
        }

        /// <summary>
        /// Arguments are stored unchanged, null included. fileName is the last parameter even
        /// though it sits between gartatiaDBTyp and datum among the fields, so positional calls
        /// must follow this signature.
        /// </summary>
        public PDFRgListe(string wechselID, int startSeite, int endSeite, string kundenNummer, string interneNummer, string rgNr, string gartatiaDBTyp, string datum, int seite, int blaetter, string docInfo, string kundenName, string kundenID, string kiNr, string kiNrFormatiert, string fileName)
        {
            this.wechselID = wechselID;
            this.kundenNummer = kundenNummer;
            this.interneNummer = interneNummer;
            this.rgNr = rgNr;
            this.startSeite = startSeite;
            this.endSeite = endSeite;
            this.gartatiaDBTyp = gartatiaDBTyp;
            this.fileName = fileName; ;
            this.datum = datum;
            this.seite = seite;
            this.blaetter = blaetter;
            this.docInfo = docInfo;
            this.kundenName = kundenName;
            this.kundenID = kundenID;
            this.kiNr = kiNr;
            this.kiNrFormatiert = kiNrFormatiert;
        }

        /// <summary>
        /// Bracketed, pipe-separated summary. For example, wechselID "W1", kiNrFormatiert "K 12",
        /// rgNr "R7" and docInfo "Brief" give "[W1|K 12|R7|Brief]".
        /// </summary>
        public override String ToString() { return "[" + wechselID + "|" + kiNrFormatiert + "|" + rgNr + "|" + docInfo + "]"; }

        // Implementation für das Sortieren der Liste
        int IComparable<PDFRgListe>.CompareTo(PDFRgListe other)
        {
            // Compares as culture-sensitive text, not as numbers: "100" sorts before "99" because
            // '1' precedes '9'. A null rgNr on this object throws, while a null on other makes
            // CompareTo return a positive value, so other sorts first.
            return rgNr.CompareTo(other.rgNr);
        }
    }

    /// <summary>
    /// One PDF letter with the recipient address and the keys written to SchriftVerkehr; FileName,
    /// KundenNummer, InterneNummer, GartatiaDBTyp and Datum form the row.
    /// </summary>
    public class PDFListe : IComparable<PDFListe>
    {
        private string wechselID;
        private string typ;
        private string kundenNummer;
        private string interneNummer;
        private string kiNr;
        private string kiNrFormatiert;
        private string anrede;
        private string vorname;
        private string nachname;
        private string zusatz;
        private string strasse;
        private string plz;
        private string ort;
        private int startSeite;
        private int endSeite;
        private string gartatiaDBTyp;
        private string fileName;
        private string datum;
        private int seite;
        private int blaetter;
        private string docInfo;
        private string kundenName;
        private string kundenID;
        /// <summary>
        /// Set only through its property; both constructors leave it false, so DbTextwriter skips
        /// the entry in postservice mode until a caller sets it true.
        /// </summary>
        private bool okZumUpload;
        /// <summary>
        /// Also set only through its property, so it stays 0 unless assigned. It appears in
        /// ToString but plays no part in sorting.
        /// </summary>
        private int postboxID;

        /// <summary>
        /// Both constructors set Plausibel to true, so an entry counts as plausible until other
        /// code marks it otherwise. PlausibilitaetsMessage stays null unless assigned.
        /// </summary>
        public bool Plausibel { get; set; }
        public string PlausibilitaetsMessage { get; set; }

        public int PostboxID
        {
            get { return postboxID; }
            set { postboxID = value; }
        }

        public bool OKzumUpload
        {
            get { return okZumUpload; }
            set { okZumUpload = value; }
        }

        public string KiNr
        {
            get { return kiNr; }
            set { kiNr = value; }
        }

        public string KiNrFormatiert
        {
            get { return kiNrFormatiert; }
            set { kiNrFormatiert = value; }
        }

        public string KundenID
        {
            get { return kundenID; }
            set { kundenID = value; }
        }
        public string KundenName
        {
            get { return kundenName; }
            set { kundenName = value; }
        }
        public int Blaetter
        {
            get { return blaetter; }
            set { blaetter = value; }
        }
        public int Seite
        {
            get { return seite; }
            set { seite = value; }
        }
        
        public string DocInfo
        {
            get { return docInfo; }
            set { docInfo = value; }
        }
        
        /// <summary>
        /// May hold a full path. DB and DbTextwriter keep only its last segment as Bezeichnung, and
        /// an empty value makes them skip the entry.
        /// </summary>
        public string FileName
        {
            get { return fileName; }
            set { fileName = value; }
        }
        
        /// <summary>
        /// Kept as a string and written as is. The delete paths in DB and DbTextwriter both require
        /// the same text, so it must not change between insert and delete.
        /// </summary>
        public string Datum
        {
            get { return datum; }
            set { datum = value; }
        }
        
        /// <summary>
        /// DB passes it as the Typ parameter. It is also the one SchriftVerkehr value that
        /// DbTextwriter's delete matching does not compare.
        /// </summary>
        public string GartatiaDBTyp
        {
            get { return gartatiaDBTyp; }
            set { gartatiaDBTyp = value; }
        }
        public string WechselID
        {
            get { return wechselID; }
            set { wechselID = value; }
        }
        public int StartSeite
        {
            get { return startSeite; }
            set { startSeite = value; }
        }
        public int EndSeite
        {
            get { return endSeite; }
            set { endSeite = value; }
        }
        public string Typ
        {
            get { return typ; }
            set { typ = value; }
        }
        /// <summary>
        /// Written to KDNr and part of every delete match, in the database and in the transfer file
        /// alike.
        /// </summary>
        public string KundenNummer
        {
            get { return kundenNummer; }
            set { kundenNummer = value; }
        }
        public string InterneNummer
        {
            get { return interneNummer; }
            set { interneNummer = value; }
        }
        public string Anrede
        {
            get { return anrede; }
            set { anrede = value; }
        }
        public string Vorname
        {
            get { return vorname; }
            set { vorname = value; }
        }
        public string Nachname
        {
            get { return nachname; }
            set { nachname = value; }
        }
        public string Zusatz
        {
            get { return zusatz; }
            set { zusatz = value; }
        }
        public string Strasse
        {
            get { return strasse; }
            set { strasse = value; }
        }
        public string Plz
        {
            get { return plz; }
            set { plz = value; }
        }
        public string Ort
        {
            get { return ort; }
            set { ort = value; }
        }
        
        /// <summary>
        /// As in PDFRgListe, every string starts empty so the CompareTo chain below cannot call a
        /// method on a null field of this object. Numbers start at 0 and OKzumUpload starts false.
        /// </summary>
        public PDFListe()
        {
            wechselID = string.Empty;
            typ = string.Empty;
            kundenNummer = string.Empty;
            interneNummer = string.Empty;
            anrede = string.Empty;
            vorname = string.Empty;
            nachname = string.Empty;
            zusatz = string.Empty;
            strasse = string.Empty;
            plz = string.Empty;
            ort = string.Empty;
            startSeite = 0;
            endSeite = 0;
            gartatiaDBTyp = string.Empty;
            fileName = string.Empty;
            datum = string.Empty;
            seite = 0;
            blaetter = 0;
            docInfo = string.Empty;
            kundenName = string.Empty;
            kundenID = string.Empty;
            kiNr = string.Empty;
            kiNrFormatiert = string.Empty;
            Plausibel = true;
        }

        /// <summary>
        /// Arguments are stored unchanged, null included. The parameter order differs from the
        /// field order (plz before anrede, nachname before vorname, fileName last), so positional
        /// calls must follow this signature.
        /// </summary>
        public PDFListe(string wechselID, int startSeite, int endSeite, string typ, string kundenNummer, string interneNummer, string plz, string anrede, string nachname, string vorname, string zusatz, string strasse, string ort, string gartatiaDBTyp, string datum, int seite, int blaetter, string docInfo, string kundenName, string kundenID, string kiNr, string kiNrFormatiert, string fileName)
        {
            this.wechselID = wechselID;
            this.typ = typ;
            this.kundenNummer = kundenNummer;
            this.interneNummer = interneNummer;
            this.anrede = anrede;
            this.vorname = vorname; ;
            this.nachname = nachname;
            this.zusatz = zusatz;
            this.strasse = strasse;
            this.plz = plz;
            this.ort = ort;
            this.startSeite = startSeite;
            this.endSeite = endSeite;
            this.gartatiaDBTyp = gartatiaDBTyp;
            this.fileName = fileName; ;
            this.datum = datum;
            this.seite = seite;
            this.blaetter = blaetter;
            this.docInfo = docInfo;
            this.kundenName = kundenName;
            this.kundenID = kundenID;
            this.kiNr = kiNr;
            this.kiNrFormatiert = kiNrFormatiert;
            Plausibel = true;
        }

        /// <summary>
        /// Shows postboxID and the full address between brackets, pipe-separated, along with
        /// wechselID, kiNrFormatiert and docInfo.
        /// </summary>
        public override String ToString() { return "[" + wechselID + "|"+postboxID+"|" + kiNrFormatiert + "|" + anrede + "|" + vorname + "|" + nachname + "|" + zusatz + "|" + strasse + "|" + plz + "|" + ort + "|" + docInfo+ "]"; }

        // Implementation für das Sortieren der Liste
        int IComparable<PDFListe>.CompareTo(PDFListe other)
        {
            // Sorts by plz, then ort, strasse, zusatz, nachname, vorname and anrede, each compared
            // as culture-sensitive text. For example, plz "10115" sorts before "9000" because the
            // comparison goes by character, not by number. Two entries equal in all seven fields
            // compare as 0, and List.Sort, being unstable, may reorder them.
            int result = plz.CompareTo(other.plz);
            if (result == 0)
            {
                result = ort.CompareTo(other.ort);
                if (result == 0)
                {
                    result = strasse.CompareTo(other.strasse);
                    if (result == 0)
                    {
                        result = zusatz.CompareTo(other.zusatz);
                        if (result == 0)
                        {
                            result = nachname.CompareTo(other.nachname);
                            if (result == 0)
                            {
                                result = vorname.CompareTo(other.vorname);
                                if (result == 0)
                                {
                                    // anrede is the last tiebreaker. typ, the keys and the page
                                    // fields play no part in the order.
                                    result = anrede.CompareTo(other.anrede);  
                                }
                            }
                        }
                    }
                }
            }
            return result;
        }
    }
}
