/*
 * Holds one record of customer, order, page and sheet counts, price, two integer counters and
 * account details, and turns it into an XML string. Each private field has a matching public
 * read-write property, and those properties are what XmlSerializer reads when serialize runs.
 */
using System.IO;
using System.Xml.Serialization;

namespace elneDex.Klassen
{
    public class maxPrintEasy
    {
        private string kunde;
        private string auftrag;
        private int    seiten;
        private int    blaetter;
        private double preis;
        private int    berechnet;
        private int    datum;
        private string name;
        private string kontoinhaber;
        private string iban;
        private string bic;

        /// <summary>
        /// XmlSerializer requires a public parameterless constructor, so creating the serializer
        /// for this type would throw without it; objects built here start with null strings and
        /// zero numbers.
        /// </summary>
        public maxPrintEasy()
        {

        }

        public maxPrintEasy(string _kunde, string _auftrag, int _seiten, int _blaetter, double _preis, string _name, 
        string _kontoinhaber, string _iban, string _bic)
        {
            kunde = _kunde;
            auftrag = _auftrag;
            seiten = _seiten;
            blaetter = _blaetter;
            preis = _preis;
            // Berechnet is explicitly reset to 0, while Datum is not assigned and keeps its
            // default of 0.
            berechnet = 0;
            name = _name;
            kontoinhaber = _kontoinhaber;
            iban = _iban;
            bic = _bic;
        }

        public string Kunde
        {
            get { return kunde;}
            set { kunde=value;}
        }
        
        public string Auftrag
        {
            get { return auftrag;}
            set { auftrag=value;}
        }

        public int Seiten
        {
            get { return seiten;}
            set { seiten=value;}
        }

        public int Blaetter
        {
            get { return blaetter;}
            set { blaetter=value;}
        }

        public double Preis
        {
            get { return preis;}
            set { preis=value;}
        }

        public int Berechnet
        {
            get { return berechnet;}
            set { berechnet=value;}
        }

        public int Datum
        {
            get { return datum;}
            set { datum=value;}
        }
 
        public string Name
        {
            get { return name;}
            set { name=value;}
        }

        public string Kontoinhaber
        {
            get { return kontoinhaber;}
            set { kontoinhaber=value;}
        }
        
        public string Iban
        {
            get { return iban;}
            set { iban=value;}
        }

        public string Bic
        {
            get { return bic;}
            set { bic=value;}
        }

        public string serialize()
        {
            // Only public read-write members are written, so each property above becomes an
            // element named after it.
            XmlSerializer serializer = new XmlSerializer(typeof(maxPrintEasy));
            // A StringWriter reports UTF-16, so the XML declaration in the returned text names
            // utf-16 whatever encoding is later used to store it.
            StringWriter sw = new StringWriter();
            serializer.Serialize(sw, this);
            return sw.ToString();
        }
    }
}
