namespace elneDex
{
    /// <summary>One customer account of the portal, as loadKunden lists it and saveKunde sends it.</summary>
    public class kunden
    {
        public int Id { get; set; }
        public string Anrede { get; set; }
        public string Vorname { get; set; }
        public string Name { get; set; }
        public string Passwort { get; set; }
        public string Email { get; set; }
        public string Ansprechpartner { get; set; }
        public bool Benachrichtigen { get; set; }
        public int Dokumente { get; set; }

        public kunden(int id, string anrede, string vorname, string name, string passwort, string email, string ansprechpartner, bool benachrichtigen)
        {
            Id = id; Anrede = anrede; Vorname = vorname; Name = name; Passwort = passwort; Email = email;
            Ansprechpartner = ansprechpartner; Benachrichtigen = benachrichtigen;
        }
    }
}
