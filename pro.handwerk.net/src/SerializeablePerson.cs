using System;

namespace pro.handwerk.net
{
    /// <summary>
    /// The contact data of a person as a plain serializable object, for copying a person through the
    /// clipboard (Person.CopyToClipboard / PasteFromClipboard).
    /// </summary>
    [Serializable]
    public class SerializeablePerson
    {
        public string Anrede, Zusatz, Nachname, Vorname, Strasse, Plz, Ort, Land, Telefon, Telefon2, Fax, Mobil, Email, Url,
            Steuernummer, Aussendienst, UId;
        public DateTime Ablaufdatum, Ablaufdatum2;

        public SerializeablePerson(Person person)
        {
            Anrede = person.Anrede;
            Zusatz = person.Zusatz;
            Nachname = person.Nachname;
            Vorname = person.Vorname;
            Strasse = person.Strasse;
            Plz = person.Plz;
            Ort = person.Ort;
            Land = person.Land;
            Telefon = person.Telefon;
            Telefon2 = person.Telefon2;
            Fax = person.Fax;
            Mobil = person.Mobil;
            Email = person.Email;
            Url = person.Url;
            Steuernummer = person.Steuernummer;
            Aussendienst = person.Aussendienst;
            UId = person.UId;
            Ablaufdatum = person.Ablaufdatum;
            Ablaufdatum2 = person.Ablaufdatum2;
        }
    }
}
