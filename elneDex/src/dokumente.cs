namespace elneDex
{
    /// <summary>One document in the portal inbox, as loadDokumente lists it.</summary>
    public class dokumente
    {
        public int Id { get; set; }
        public string Uploader { get; set; }
        public string Username { get; set; }
        public bool Gelesen { get; set; }
        public int UserId { get; set; }
        public string Datum { get; set; }
        public string Uploaddatum { get; set; }
        public string Pdf { get; set; }
        public string Objektid { get; set; }
        public string Endbetrag_netto { get; set; }
        public string Endbetrag_brutto { get; set; }
        public string Doctype { get; set; }
        public string Rechnungsnummer { get; set; }
        public int Status { get; set; }
        public string Plz { get; set; }
        public string Ort { get; set; }
        public string Strasse { get; set; }

        public dokumente(string uploader, string username, int id, bool gelesen, int userId, string datum, string uploaddatum, string pdf, string objektid,
            string endbetrag_netto, string endbetrag_brutto, string doctype, string rechnungsnummer, int status, string plz, string ort, string strasse)
        {
            Uploader = uploader; Username = username; Id = id; Gelesen = gelesen; UserId = userId; Datum = datum; Uploaddatum = uploaddatum;
            Pdf = pdf; Objektid = objektid; Endbetrag_netto = endbetrag_netto; Endbetrag_brutto = endbetrag_brutto; Doctype = doctype;
            Rechnungsnummer = rechnungsnummer; Status = status; Plz = plz; Ort = ort; Strasse = strasse;
        }
    }
}
