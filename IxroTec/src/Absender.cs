using System.Runtime.Serialization;

namespace IxroTec
{
    /// <summary>
    /// Sender of a document (the office or the authority that issued the invoice).
    /// </summary>
    [DataContract]
    public class Absender : BaseClass
    {
        public Absender() { }

        public Absender(int personenkonto, string name, string zusatz, Adresse adresse, string telefon1, string telefon2, string bank, string iban, string titel, string email)
        {
            Personenkonto = personenkonto;
            Name = name;
            Zusatz = zusatz;
            Adresse = adresse;
            Telefon1 = telefon1;
            Telefon2 = telefon2;
            Bank = bank;
            IBAN = iban;
            Titel = titel;
            Email = email;
        }

        [DataMember]
        public int Personenkonto { get; set; }
        [DataMember]
        public string Name { get; set; }
        [DataMember]
        public string Zusatz { get; set; }
        [DataMember]
        public Adresse Adresse { get; set; }
        [DataMember]
        public string Telefon1 { get; set; }
        [DataMember]
        public string Telefon2 { get; set; }
        [DataMember]
        public string Bank { get; set; }
        [DataMember]
        public string IBAN { get; set; }
        [DataMember]
        public string Titel { get; set; }
        [DataMember]
        public string Email { get; set; }
    }
}
