/*
 * Holds the program's settings in one shared Konfiguration object and writes them to an XML
 * settings file. Callers reach the object through Instance, which creates it on first access, or
 * install a loaded object with SetState, after which Instance returns that object. Most settings
 * live in static fields, so every Konfiguration object, including any built by XmlSerializer,
 * reads and writes the same values. The MySQL fields, LetzterKatalog, the logo and footer-logo
 * settings, GeschaeftsfuehrerAusblenden and the hidden-column list belong to each object instead.
 * writeConfig serializes Instance under the XmlElement names and overwrites the settings file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Xml.Serialization;

namespace pro.handwerk.net.Klassen.Settings
{
    /// <summary>
    /// Konfiguration singleton
    /// https://csharpindepth.com/articles/singleton#other
    /// </summary>
    [Serializable]
    [System.Xml.Serialization.XmlRoot("Settings", IsNullable = true)]
    public class Konfiguration
    {
        /// <summary>
        /// Instance field behind LetzterKatalog; unlike most settings it is not static, so its
        /// value travels with the object that SetState installs and starts at 0 on a freshly
        /// created instance.
        /// </summary>
        private long _letzerKatalog;

        /// <summary>
        /// Static backing field of LZ_Text_14539; it has no initializer, so it stays null until
        /// assigned or read from the file.
        /// </summary>
        private static String _LZ_Text_14539;

        // Mysql Parameter
        private string _mysqlPass;
        /// <summary>
        /// These MySQL connection values are per-object fields with no initializer, so a new
        /// instance holds null for each; XmlSerializer leaves out null strings when writing, so
        /// unset values produce no element in the file.
        /// </summary>
        private string _mysqlUser;
        private string _mysqlServer;
        private string _mysqlDatabase;
        /// <summary>
        /// MysqlPort is kept as a string, so it is stored and written exactly as given, without any
        /// numeric check.
        /// </summary>
        private string _mysqlPort;

        // Programmdaten
        private static String _programmDatenbankPfad;
        /// <summary>
        /// Both program path fields are static and start as null, unlike the document paths further
        /// down, which start as an empty string.
        /// </summary>
        private static String _programmDatenPfad;

        // Netzwerk
        private static Boolean _networkMysql;
        /// <summary>
        /// Per-object field read by both LogoAusdruckKopf and LogoAusdruckKopfAsEnum; until a value
        /// is set it holds the enum's default value 0.
        /// </summary>
        private LogoAusdruckKopf _logoAusdruckKopf;
        private bool _fusstextLogo;
        private bool _geschaeftsfuehrerAusblenden;

        /// <summary>
        /// Null until Instance fills it on first read or SetState replaces it.
        /// </summary>
        private static Konfiguration _instance = null;
        public static Konfiguration Instance {
            get {
                // The object is created on the first read, so a caller that reads Instance before
                // SetState gets a fresh object whose per-object settings are empty, while the
                // static settings keep whatever they currently hold.
                if (_instance == null)
                {
                    _instance = new Konfiguration();
                }
                return _instance;
            }
        }

        /// <summary>
        /// The constructor is private, so code outside this class obtains the object through
        /// Instance rather than with new.
        /// </summary>
        private Konfiguration() { }

        // Mysql Parameter
        [XmlElement("MysqlPass")]
        public String MysqlPass {
            get
            {
                return _mysqlPass;
            }
            set
            {
                _mysqlPass = value;
            }
        }

        [XmlElement("MysqlUser")]
        public String MysqlUser {
            get
            {
                return _mysqlUser;
            }
            set
            {
                _mysqlUser = value;
            }
        }

        [XmlElement("MysqlServer")]
        public String MysqlServer {
            get
            {
                return _mysqlServer;
            }
            set
            {
                _mysqlServer = value;
            }
        }

        [XmlElement("MysqlDatabase")]
        public String MysqlDatabase {
            get
            {
                return _mysqlDatabase;
            }
            set
            {
                _mysqlDatabase = value;
            }
        }

        [XmlElement("MysqlPort")]
        public String MysqlPort {
            get
            {
                return _mysqlPort;
            }
            set
            {
                _mysqlPort = value;
            }
        }

        /// <summary> Wert, ob der Programm-Splitter eingeschaltet ist
        ///  und die Programm-Module in Fenstern angezeigt werden </summary>
        private static bool _fensterManager = true;
        /// <summary>
        /// FensterManager starts as true, so a settings file without this element leaves it true.
        /// As for every property here, the file is matched by the XmlElement name rather than the
        /// property name, so that string must stay unchanged for existing files to be read back.
        /// </summary>
        [XmlElement("FensterManager")]
        public Boolean FensterManager {
            get
            {
                return _fensterManager;
            }
            set
            {
                _fensterManager = value;
            }
        }

        /// <summary> Wert, ob das Programm Briefpapier verwendet </summary>
        private static Boolean _briefPapier = false;
        /// <summary>
        /// Static like most flags: setting Briefpapier on any Konfiguration object changes the
        /// value that Instance reports too.
        /// </summary>
        [XmlElement("Briefpapier")]
        public Boolean Briefpapier {
            get
            {
                return _briefPapier;
            }
            set
            {
                _briefPapier = value;
            }
        }

        private static Boolean _headerEveryPage = false;
        /// <summary>
        /// The element name is spelled "HederEveryPage", which differs from the property name;
        /// files read and written by this class use that spelling, so changing it would stop older
        /// files from setting HeaderEveryPage.
        /// </summary>
        [XmlElement("HederEveryPage")]
        public Boolean HeaderEveryPage {
            get
            {
                return _headerEveryPage;
            }
            set
            {
                _headerEveryPage = value;
            }
        }

        private static Boolean _belegnrEveryPage = false;
        [XmlElement("BelegnrEveryPage")]
        public Boolean BelegnrEveryPage {
            get
            {
                return _belegnrEveryPage;
            }
            set
            {
                _belegnrEveryPage = value;
            }
        }

        private static Boolean _AusdruckOhneArtikelNummer = false;
        [XmlElement("AusdruckOhneArtikelNummer")]
        public Boolean AusdruckOhneArtikelNummer {
            get
            {
                return _AusdruckOhneArtikelNummer;
            }
            set
            {
                _AusdruckOhneArtikelNummer = value;
            }
        }

        private static Boolean _AusdruckSeitenUmbruch_nach_Anschreiben = false;
        [XmlElement("AusdruckSeitenUmbruch_nach_Anschreiben")]
        public Boolean AusdruckSeitenUmbruch_nach_Anschreiben {
            get
            {
                return _AusdruckSeitenUmbruch_nach_Anschreiben;
            }
            set
            {
                _AusdruckSeitenUmbruch_nach_Anschreiben = value;
            }
        }

        /// <summary>
        /// Like the other print flags around it, this one is static and starts false, so it stays
        /// false unless the file or a caller sets it.
        /// </summary>
        private static Boolean _AusdruckBeschreibungAufJedenAbschnitt = false;
        [XmlElement("AusdruckBeschreibungAufJedenAbschnitt")]
        public Boolean AusdruckBeschreibungAufJedenAbschnitt {
            get
            {
                return _AusdruckBeschreibungAufJedenAbschnitt;
            }
            set
            {
                _AusdruckBeschreibungAufJedenAbschnitt = value;
            }
        }

        private static Boolean _Deckblattdrucken = false;
        [XmlElement("DeckblattDrucken")]
        public Boolean DeckblattDrucken
        {
            get
            {
                return _Deckblattdrucken;
            }
            set
            {
                _Deckblattdrucken = value;
            }
        }

        private static Boolean _DeckblattKopftext = false;
        [XmlElement("DeckblattKopftext")]
        public Boolean DeckblattKopftext
        {
            get
            {
                return _DeckblattKopftext;
            }
            set
            {
                _DeckblattKopftext = value;
            }
        }

        // lz-aktivieren
        private static Boolean _LZaktivieren = false;
        /// <summary>
        /// LZaktivieren and LZ_Prozentual are static and start false, and LZ_Text_14539 starts
        /// null, so all three stay unset until the file or a caller assigns them.
        /// </summary>
        [XmlElement("LZaktivieren")]
        public Boolean LZaktivieren {
            get
            {
                return _LZaktivieren;
            }
            set
            {
                _LZaktivieren = value;
            }
        }

        // lz-prozentual mit "%"
        private static Boolean _LZ_Prozentual = false;
        [XmlElement("LZ_Prozentual")]
        public Boolean LZ_Prozentual {
            get
            {
                return _LZ_Prozentual;
            }
            set
            {
                _LZ_Prozentual = value;
            }
        }

        // lz-Text individuell
        [XmlElement("LZ_Text_14539")]
        public String LZ_Text_14539 {
            get
            {
                return _LZ_Text_14539;
            }
            set
            {
                _LZ_Text_14539 = value;
            }
        }

        private static Boolean _BelegnrBarcode = false;
        [XmlElement("BelegnrBarcode")]
        public Boolean BelegnrBarcode {
            get
            {
                return _BelegnrBarcode;
            }
            set
            {
                _BelegnrBarcode = value;
            }
        }

        private static Boolean _freieBelegnr = false;
        [XmlElement("freieBelegnr")]
        public Boolean freieBelegnr {
            get
            {
                return _freieBelegnr;
            }
            set
            {
                _freieBelegnr = value;
            }
        }

        /// <summary>
        /// Margins are floats with defaults 10 for RandLinks and 0 for RandOben; no range check is
        /// made, so negative or very large values are kept as given.
        /// </summary>
        private static float _randlinks = 10;
        [XmlElement("RandLinks")]
        public float RandLinks {
            get
            {
                return _randlinks;
            }
            set
            {
                _randlinks = value;
            }
        }

        private static float _randoben = 0;
        [XmlElement("RandOben")]
        public float RandOben {
            get
            {
                return _randoben;
            }
            set
            {
                _randoben = value;
            }
        }

        /// <summary>
        /// NetworkSyncTime defaults to 30 and is stored without checks, so 0 or negative values are
        /// accepted here.
        /// </summary>
        private static int _networkSyncTime = 30;
        [XmlElement("NetworkSyncTime")]
        public int NetworkSyncTime
        {
            get
            {
                return _networkSyncTime;
            }
            set
            {
                _networkSyncTime = value;
            }
        }

        /// <summary>
        /// This field is the backing store of Lager_aktivieren further down, not of NetworkMysql;
        /// it starts as true.
        /// </summary>
        private static Boolean _lager_aktivieren = true;
        /// <summary>
        /// NetworkMysql uses _networkMysql, declared near the top, which has no initializer and so
        /// starts false.
        /// </summary>
        [XmlElement("NetworkMysql")]
        public Boolean NetworkMysql
        {
            get
            { return _networkMysql; }
            set
            { _networkMysql = value; }
        }

        // Programmdaten
        [XmlElement("DatenbankPfad")]
        public String DatenbankPfad {
            // DatenbankPfad and DatenPfad expose the two static program path fields under the
            // elements "DatenbankPfad" and "DatenPfad".
            get
            { return _programmDatenbankPfad; }
            set
            { _programmDatenbankPfad = value; }
        }

        [XmlElement("DatenPfad")]
        public String DatenPfad {
            get
            { return _programmDatenPfad; }
            set
            { _programmDatenPfad = value; }
        }

        /// <summary>
        /// Liste mit versteckten Spalten in der Artikelliste
        /// </summary>
        private List<String> _hiddenColumnsArtikelliste = new List<String>();
        /// <summary>
        /// XmlArray writes the list as one HiddenColumnsArtikelliste element with a child element
        /// per entry; the backing list is per object and starts empty rather than null, so callers
        /// can add to it right away.
        /// </summary>
        [XmlArray("HiddenColumnsArtikelliste")]
        public List<String> HiddenColumnsArtikelliste {
            get
            {
                return _hiddenColumnsArtikelliste;
            }
            set
            {
                // Assigning null here replaces the list with null, so later reads return null
                // instead of an empty list.
                _hiddenColumnsArtikelliste = value;
            }
        }

        // Logo beim Ausdruck im Kopfbereich anzeigen
        [XmlElement("LogoAusdruckKopf")]
        public string LogoAusdruckKopf
        {
            get
            {
                // The getter returns the enum member's name, which is what lands in the file; for
                // a value without a named member ToString gives the number as text.
                return _logoAusdruckKopf.ToString();
            }

            set
            {
                // The incoming text is upper-cased before the case-sensitive Enum.Parse, so "abc"
                // in the file matches only a member named "ABC"; a numeric string such as "1" is
                // also accepted and parsed as the value 1. A null value throws at ToUpper, and a
                // name with no matching member makes Enum.Parse throw ArgumentException.
                _logoAusdruckKopf = (LogoAusdruckKopf)Enum.Parse(typeof(LogoAusdruckKopf), value.ToUpper());
            }
        }

        /// <summary>
        /// Gets the Value from LogoAusdruckKopf as Enum instead of String.
        /// </summary>
        public LogoAusdruckKopf LogoAusdruckKopfAsEnum
        {
            // Has only a getter and no XmlElement, so XmlSerializer skips it; it returns the
            // stored enum value without the string round trip of LogoAusdruckKopf.
            get
            {
                return _logoAusdruckKopf;
            }
        }

        // bei Logo im Fuss diesen ausblenden
        [XmlElement("FusstextLogo")]
        public Boolean FusstextLogo {
            // FusstextLogo uses a per-object field, so its value comes from the object installed
            // by SetState rather than from shared static state.
            get
            {
                return _fusstextLogo;
            }
            set
            {
                _fusstextLogo = value;
            }
        }

        // Programmdaten
        [XmlElement("LetzterKatalog")]
        public long LetzterKatalog {
            // The field is named _letzerKatalog while the property and element are LetzterKatalog;
            // being a long, it defaults to 0.
            get
            {
                return _letzerKatalog;
            }
            set
            {
                _letzerKatalog = value;
            }
        }

        // Geschäftsführer neben Signatur ausblenden
        [XmlElement("GeschaeftsfuehrerAusblenden")]
        public Boolean GeschaeftsfuehrerAusblenden {
            // GeschaeftsfuehrerAusblenden is per object like FusstextLogo; the flags that follow
            // are all static again.
            get
            {
                return _geschaeftsfuehrerAusblenden;
            }

            set
            {
                _geschaeftsfuehrerAusblenden = value;
            }
        }

        // Telefonnummer im Ausdruck Kopf rechts
        private static Boolean _TelefonummerAusdruck = false;
        /// <summary>
        /// The field _TelefonummerAusdruck and the element "TelefonnummerAusdruck" are spelled
        /// differently; the file always uses the element name.
        /// </summary>
        [XmlElement("TelefonnummerAusdruck")]
        public Boolean TelefonnummerAusdruck
        {
            get
            {
                return _TelefonummerAusdruck;
            }

            set
            {
                _TelefonummerAusdruck = value;
            }
        }

        // Mailadresse im Ausdruck Kopf rechts
        private static Boolean _MailAusdruck = false;
        [XmlElement("MailAusdruck")]
        public Boolean MailAusdruck {
            get
            {
                return _MailAusdruck;
            }

            set
            {
                _MailAusdruck = value;
            }
        }

        // Unterschrift im Ausdruck Kopf anzeigen
        private static Boolean _UnterschriftAusdruck_Kopf = false;
        [XmlElement("UnterschriftAusdruck_Kopf")]
        public Boolean UnterschriftAusdruck_Kopf {
            get
            {
                return _UnterschriftAusdruck_Kopf;
            }

            set
            {
                _UnterschriftAusdruck_Kopf = value;
            }
        }

        // Unterschrift im Ausdruck im Fuss anzeigen
        private static Boolean _UnterschriftAusdruck_Fuss = false;
        [XmlElement("UnterschriftAusdruck_Fuss")]
        public Boolean UnterschriftAusdruck_Fuss {
            get
            {
                return _UnterschriftAusdruck_Fuss;
            }

            set
            {
                _UnterschriftAusdruck_Fuss = value;
            }
        }

        // Längenangabe im Ausdruck in Pos eintragen
        private static Boolean _LaengeDrucken = false;
        [XmlElement("LaengeDrucken")]
        public Boolean LaengeDrucken {
            get
            {
                return _LaengeDrucken;
            }

            set
            {
                _LaengeDrucken = value;
            }
        }

        // Empfängeranschrift rechts einrücken
        private static Boolean _Empfaenger_rechts = false;
        [XmlElement("Empfaenger_rechts")]
        public Boolean Empfaenger_rechts {
            get
            {
                return _Empfaenger_rechts;
            }

            set
            {
                _Empfaenger_rechts = value;
            }
        }

        // Seitenzahlen ausblenden
        private static Boolean _Seitenzahlen_ausblenden = false;
        [XmlElement("Seitenzahlen_ausblenden")]
        public Boolean Seitenzahlen_ausblenden {
            get
            {
                return _Seitenzahlen_ausblenden;
            }

            set
            {
                _Seitenzahlen_ausblenden = value;
            }
        }

        // Firmenstempel im Ausdruck im Fuß anzeigen
        private static Boolean _Auftragsbestaetigung_Unterschrift = false;
        [XmlElement("Auftragsbestaetigung_Unterschrift")]
        public Boolean Auftragsbestaetigung_Unterschrift {
            get
            {
                return _Auftragsbestaetigung_Unterschrift;
            }

            set
            {
                _Auftragsbestaetigung_Unterschrift = value;
            }
        }

        // Ausdruck Liniert
        private static Boolean _Ausdruck_liniert = false;
        [XmlElement("Ausdruck_liniert")]
        public Boolean Ausdruck_liniert {
            get
            {
                return _Ausdruck_liniert;
            }

            set
            {
                _Ausdruck_liniert = value;
            }
        }

        private static Boolean _Deckblatt_ende = false;
        [XmlElement("Deckblatt_ende")]
        public Boolean Deckblatt_ende {
            get
            {
                return _Deckblatt_ende;
            }

            set
            {
                _Deckblatt_ende = value;
            }
        }

        private static Boolean _Ausdruck_alternativ = false;
        [XmlElement("Ausdruck_alternativ")]
        public Boolean Ausdruck_alternativ {
            get
            {
                return _Ausdruck_alternativ;
            }

            set
            {
                _Ausdruck_alternativ = value;
            }
        }

        private static Boolean _Fuss_bevorzugen = false;
        [XmlElement("Fuss_bevorzugen")]
        public Boolean Fuss_bevorzugen {
            get
            {
                return _Fuss_bevorzugen;
            }

            set
            {
                _Fuss_bevorzugen = value;
            }
        }

        private static Boolean _bezeichnung_in_Abschnitt = false;
        /// <summary>
        /// The five elements from here through Bestellung_mit_Preisen carry a "prg_" prefix that
        /// the property names lack, so the file must use the prefixed names.
        /// </summary>
        [XmlElement("prg_Bezeichnung_in_Abschnitt")]
        public Boolean Bezeichnung_in_Abschnitt {
            get
            {
                return _bezeichnung_in_Abschnitt;
            }

            set
            {
                _bezeichnung_in_Abschnitt = value;
            }
        }

        private static Boolean _lagerbestand_andere_Belegarten = false;
        [XmlElement("prg_Lagerbestand_andere_Belegarten")]
        public Boolean Lagerbestand_andere_Belegarten {
            get
            {
                return _lagerbestand_andere_Belegarten;
            }

            set
            {
                _lagerbestand_andere_Belegarten = value;
            }
        }

        /// <summary>
        /// Reads and writes _lager_aktivieren, declared beside NetworkMysql, which starts true, so
        /// this setting is true when the file lacks the element.
        /// </summary>
        [XmlElement("prg_Lager_aktivieren")]
        public Boolean Lager_aktivieren {
            get
            {
                return _lager_aktivieren;
            }

            set
            {
                _lager_aktivieren = value;
            }
        }

        private static Boolean _lieferantArtnrBestellung = false;
        [XmlElement("prg_LieferantArtnrBestellung")]
        public Boolean LieferantArtnrBestellung {
            get
            {
                return _lieferantArtnrBestellung;
            }

            set
            {
                _lieferantArtnrBestellung = value;
            }
        }

        private static Boolean _Bestellung_mit_Preisen = false;
        [XmlElement("prg_Bestellung_mit_Preisen")]
        public Boolean Bestellung_mit_Preisen {
            get
            {
                return _Bestellung_mit_Preisen;
            }

            set
            {
                _Bestellung_mit_Preisen = value;
            }
        }

        private static Boolean _Mitarbeiterdaten_Ausdruck = false;
        [XmlElement("Mitarbeiterdaten_Ausdruck")]
        public Boolean Mitarbeiterdaten_Ausdruck {
            get
            {
                return _Mitarbeiterdaten_Ausdruck;
            }

            set
            {
                _Mitarbeiterdaten_Ausdruck = value;
            }
        }

        /// <summary>
        /// The path settings from here on start as an empty string instead of null, so they are
        /// written to the file as empty elements until set.
        /// </summary>
        private static String _PfadDokumente = "";
        [XmlElement("PfadDokumente")]
        public String PfadDokumente {
            get
            {
                return _PfadDokumente;
            }

            set
            {
                _PfadDokumente = value;
            }
        }

        private static String _Sepapfad = "";
        /// <summary>
        /// Property Sepapfad is written as element "SepaPfad"; the names differ in case, and XML
        /// element matching is case-sensitive.
        /// </summary>
        [XmlElement("SepaPfad")]
        public String Sepapfad {
            get
            {
                return _Sepapfad;
            }

            set
            {
                _Sepapfad = value;
            }
        }

        private static int _TageZahlungsfrist = 14;
        /// <summary>
        /// TageZahlungsfrist defaults to 14 and is stored unchecked, so zero or negative counts are
        /// accepted.
        /// </summary>
        [XmlElement("TageZahlungsfrist")]
        public int TageZahlungsfrist {
            get
            {
                return _TageZahlungsfrist;
            }

            set
            {
                _TageZahlungsfrist = value;
            }
        }

        private static Boolean _useMapi = false;
        [XmlElement("useMapi")]
        public Boolean useMapi {
            get
            {
                return _useMapi;
            }

            set
            {
                _useMapi = value;
            }
        }

        // Querschnittberechnung
        private static String _PfadQuerschnittsberechnung = "";
        /// <summary>
        /// The element for PfadQuerschnittsberechnung is named "Querschnittsberechnung", without
        /// the "Pfad" part.
        /// </summary>
        [XmlElement("Querschnittsberechnung")]
        public String PfadQuerschnittsberechnung {
            get
            {
                return _PfadQuerschnittsberechnung;
            }

            set
            {
                _PfadQuerschnittsberechnung = value;
            }
        }

        // Lieferanten und Kunden exportieren
        private static String _PfadPostserviceDB = "";
        /// <summary>
        /// Likewise PfadPostserviceDB is stored under "PostserviceDB".
        /// </summary>
        [XmlElement("PostserviceDB")]
        public String PfadPostserviceDB
        {
            get
            {
                return _PfadPostserviceDB;
            }

            set
            {
                _PfadPostserviceDB = value;
            }
        }

        // Lieferanten und Kunden exportieren
        private static Boolean _usePostservice = false;
        /// <summary>
        /// usePostservice and PfadPostserviceDB are independent settings; nothing here requires a
        /// path when the flag is true.
        /// </summary>
        [XmlElement("usePostservice")]
        public Boolean usePostservice
        {
            get
            {
                return _usePostservice;
            }

            set
            {
                _usePostservice = value;
            }
        }

        // Backup Pfad
        private static String _PfadBackup = "";
        [XmlElement("PfadBackup")]
        public String PfadBackup
        {
            get
            {
                return _PfadBackup;
            }

            set
            {
                _PfadBackup = value;
            }
        }

        // Firmenname drucken
        private static Boolean _FirmennameDrucken = false;
        [XmlElement("FirmennameDrucken")]
        public Boolean FirmennameDrucken
        {
            get
            {
                return _FirmennameDrucken;
            }

            set
            {
                _FirmennameDrucken = value;
            }
        }

        // AUSSCHLIEßLICH Firmenname drucken, nicht noch die DB-Daten
        private static Boolean _FirmennameAus = false;
        /// <summary>
        /// FirmennameAus is a separate flag from FirmennameDrucken; this class does not link them,
        /// so both can be true or false in any combination.
        /// </summary>
        [XmlElement("FirmennameAus")]
        public Boolean FirmennameAus
        {
            get
            {
                return _FirmennameAus;
            }

            set
            {
                _FirmennameAus = value;
            }
        }


        private static Boolean _Tel_Mail_Ausdruck = false;
        [XmlElement("Tel_Mail_Ausdruck")]
        public Boolean Tel_Mail_Ausdruck
        {
            get
            {
                return _Tel_Mail_Ausdruck;
            }

            set
            {
                _Tel_Mail_Ausdruck = value;
            }
        }

        // Ausschreibung - Preise
        private static Boolean _AusschreibungOhnePreise = false;
        [XmlElement("AusschreibungOhnePreise")]
        public Boolean AusschreibungOhnePreise
        {
            get
            {
                return _AusschreibungOhnePreise;
            }

            set
            {
                _AusschreibungOhnePreise = value;
            }
        }


        private static Boolean _Umsatzsteuerid = false;
        [XmlElement("Umsatzsteuerid")]
        public Boolean Umsatzsteuerid
        {
            get
            {
                return _Umsatzsteuerid;
            }

            set
            {
                _Umsatzsteuerid = value;
            }
        }

        // Edel aktivieren
        private static Boolean _Edelaktivieren = false;
        [XmlElement("Edelaktivieren")]
        public Boolean Edelaktivieren
        {
            get
            {
                return _Edelaktivieren;
            }

            set
            {
                _Edelaktivieren = value;
            }
        }

        // Rappen (Cent) im Ausdruck anzeigen
        private static Boolean _Rappen = false;
        /// <summary>
        /// Rappen is the last setting; like the other flags it is static and starts false.
        /// </summary>
        [XmlElement("Rappen")]
        public Boolean Rappen
        {
            get
            {
                return _Rappen;
            }

            set
            {
                _Rappen = value;
            }
        }

        /// <summary>
        /// Setzt den Konfigurations Datei im Singleton Pattern.
        /// https://csharpindepth.com/articles/Singleton#other
        /// </summary>
        internal static void SetState(Konfiguration konfiguration)
        {
            // Replaces the object that Instance returns. The static-backed settings are shared
            // anyway, so this call mainly changes which values the per-object properties report:
            // the MySQL data, LetzterKatalog, the logo, footer-logo and
            // GeschaeftsfuehrerAusblenden settings, and the hidden columns. Passing null makes the
            // next Instance read create a fresh object.
            _instance = konfiguration;
        }

        /// <summary>
        /// Konfigurationsdatei in den Ordner SettingsPath schreiben
        /// und xml statt ini
        /// </summary>
        public static void writeConfig(Konfiguration con)
        {
            // The target folder is the application path combined with the settings subpath;
            // Path.Combine returns the second part alone if that part is rooted.
            String fileRoot = Path.Combine(programSettings.Instance.strAppPath, programSettings.Instance.strSettingsPath);

            // FromTypes returns one serializer per type in the array, so index 0 is the serializer
            // for Konfiguration.
            XmlSerializer serializer = XmlSerializer.FromTypes(new[] { typeof(Konfiguration) })[0];

            // The XML is built in memory first, so if serialization throws, the settings file has
            // not been opened or truncated yet.
            StringWriter xmlWriter = new StringWriter();

            // Serializes Instance, so what is written is the current singleton together with the
            // shared static values; the LogoAusdruckKopf getter runs here to produce the enum
            // name.
            serializer.Serialize(xmlWriter, Konfiguration.Instance);

            // A StreamWriter given only a path creates the file or overwrites an existing one
            // completely, and throws if the folder does not exist.
            using (StreamWriter outputFile = new StreamWriter(Path.Combine(fileRoot, programSettings.Instance.strSettingsFile)))
            {
                // The whole serialized text is written in one call, and disposing the writer at
                // the end of the using block flushes and closes the file.
                outputFile.Write(xmlWriter.ToString());
            }
        }
    } //CLASS
}
