namespace elneDex.Klassen
{
    /// <summary>
    /// One letter of a postal print job: the document, its pages and sheets, the recipient and the
    /// customer, as 001 collects them and dexEasy.db (table auftraege) stores them.
    /// </summary>
    public class maxPrintInfoDoc
    {
        public int Id { get; set; }
        public string Dokument { get; set; }
        public string Dokumenttyp { get; set; }
        public int Blaetter { get; set; }
        public int Seiten { get; set; }
        public string Datum { get; set; }
        public string Infostring { get; set; }
        public string Kundenid { get; set; }
        public string Kundenname { get; set; }
        public string Vorname { get; set; }
        public string Name { get; set; }
        public string Strasse { get; set; }
        public string Plz { get; set; }
        public string Ort { get; set; }
        public string Kundennummer { get; set; }
        public string Sql { get; set; }
        public double Preis { get; set; }
        public string auftrag_kennung { get; set; }

        public maxPrintInfoDoc()
        {
        }

        public maxPrintInfoDoc(string dokument, string typ, int blaetter, int seiten, string datum, string documentFiles, string vorname, string nachname,
            string strasse, string plz, string ort, string kundenId, string kundenName, string kiNrFiles)
        {
            Dokument = dokument;
            Dokumenttyp = typ;
            Blaetter = blaetter;
            Seiten = seiten;
            Datum = datum;
            Infostring = documentFiles;
            Vorname = vorname;
            Name = nachname;
            Strasse = strasse;
            Plz = plz;
            Ort = ort;
            Kundenid = kundenId;
            Kundenname = kundenName;
            Kundennummer = kiNrFiles;
        }
    }
}
