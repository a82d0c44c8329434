/*
 * Declares the enumerations shared by the program and one constant for billing state. Every enum
 * except SchoIntFirma sets its member values explicitly, so reordering members leaves their
 * numbers unchanged; SchoIntFirma takes 0 to 3 from declaration order. An enum field that is never
 * assigned holds 0, so the member set to 0, where one exists, is the default, and casting an
 * unlisted integer to an enum does not throw.
 */
namespace pro.handwerk.net
{
    public enum AbgabeModus
    {
        TERMIN_DATUM = 0,
        PROJEKT_DATUM = 1,
    }

    public enum Abteilungen
    {
        /// <summary>
        /// KEINEABTEILUNG is 0 and thus the value of any unassigned Abteilungen.
        /// </summary>
        KEINEABTEILUNG = 0,
        INNENDIENST = 1,
        AUSSENDIENST = 2,
        MONTAGE = 3,
    }

    public enum BelegPositionVergleich
    {
        MEHR = 0,
        WENIGER = 1,
        NICHT_VORHANDEN = 2,
        GLEICH = 3,
    }

    /// <summary>
    /// Two members sharing a value would compare equal and either name could come back from
    /// ToString, so a new member needs an unused number; 0 to 19 are taken.
    /// </summary>
    public enum Belegarten
    {
        ANGEBOT = 0,
        LIEFERSCHEIN = 1,
        ABSCHLAGSRECHNUNG = 2,
        RECHNUNG = 3,
        SCHLUSSRECHNUNG = 4,
        EINGANGSRECHNUNG = 5,
        TEILRECHNUNG = 6,
        BESTELLUNG = 7,
        GUTSCHRIFT = 8,
        PROVISIONSGUTSCHRIFT = 9,
        EINGANGSGUTSCHRIFT = 10,
        VORLAGE = 11,
        AUFTRAG = 12,
        AUFTRAGSBESTAETIGUNG = 13,
        AUSSCHREIBUNG = 14,
        MAHNUNG = 15,
        VORSCHLAG = 16,
        LAGERENTNAHME = 17,
        FREIE_RECHNUNG = 18,
        NETTO = 19,
    }

    public enum Betriebsweisen
    {
        FESTBRENNSTOFFE_HOLZ_PELLETS = 0,
        GAS_OEL = 1,
        GAS_OEL_UEBERDRUCK = 2,
    }

    public enum Dachdurchfuehrungen
    {
        NEIN = 0,
        DDF0 = 1,
        DDF3_15 = 2,
        DDF16_25 = 3,
        DDF26_35 = 4,
        DDF36_45 = 5,
    }

    /// <summary>
    /// Execution type of a PRITALIX service, taken from the last character of its article number
    /// (2, 3, 4); the value is the number of executions a year is split into.
    /// </summary>
    public enum DurchfuehrungTyp
    {
        /// <summary>
        /// Values start at 1, so an unset DurchfuehrungTyp is 0, matches no member, and
        /// Enum.IsDefined returns false for it.
        /// </summary>
        STANDARD = 1,
        KIRCHE = 2,
        DRINGEND = 3,
        EXPRESS = 4,
    }

    public enum ImportMode
    {
        ABS = 0,
        AGZESS_EIGENTUEMER = 1,
        AGZESS_MIETER = 2,
        AGZESS_HAUSVERWALTER = 3,
        AGZESS_SAMMELKUNDEN = 4,
        AGZESS_GEBAEUDE = 5,
        GENESIS_FLEX = 6,
        GENESIS_KAMINFEGERDIENST = 7,
        GENESIS_FEUERUNGSKONTROLLE = 8,
        GENESIS_BRANDSCHUTZ = 9,
        INDIVIDUELL = 10,
        BELVAVIK_GEBAEUDE = 11,
    }

    public enum LogoAusdruckKopf
    {
        RECHTSOBEN = 0,
        RECHTSOBEN_GROSS = 1,
        OBEN_QUER = 2,
        LINKSOBEN = 3,
    }

    public enum Montageart
    {
        BODENMONTAGE_FUSSTEIL = 0,
        WANDMONTAGE = 1,
        BODENMONTAGE_TELESKOPSTUETZEN = 2,
        BODENMONTAGE_GRUNDPLATTE = 3,
    }

    public enum Putztueranschluss
    {
        RUND_PA1 = 0,
        RUND_PA2 = 1,
        ECKIG_PA1 = 2,
        ECKIG_PA2 = 3,
    }

    public enum RAVerlaengerungen
    {
        NEIN = 0,
        RAV205 = 1,
        RAV455 = 2,
        RAV955 = 3,
    }

    public enum RRanschluss
    {
        RRA90 = 0,
        RRA85 = 1,
        RRA45 = 2,
    }

    public enum VersionTypes
    {
        Basic = 0,
        Professional = 1,
        Scio = 2,
        Trial = 3,
    }

    /// <summary>
    /// Firm editions; compared by name with programSettings.firmenVersion.
    /// </summary>
    public enum SchoIntFirma
    {
        /// <summary>
        /// Values are implicit, so inserting a member here shifts the numbers of all later ones;
        /// renaming one changes the name compared against firmenVersion.
        /// </summary>
        CH,
        PELDAFEN,
        PELNELIX,
        PRITALIX,
    }

    public enum Wandabstaende
    {
        NEIN = 0,
        MAX_ABSTAND_100 = 1,
        MAX_ABSTAND_250 = 2,
        MAX_ABSTAND_440 = 3,
        MAX_ABSTAND_500 = 4,
        MAX_ABSTAND_700 = 5,
    }

    public enum Wanddurchfuehrungen
    {
        NEIN = 0,
        WANDSTAERKE_150 = 1,
        WANDSTAERKE_200 = 2,
        WANDSTAERKE_250 = 3,
        WANDSTAERKE_300 = 4,
        WANDSTAERKE_350 = 5,
        WANDSTAERKE_400 = 6,
    }

    public enum Werkstoffe
    {
        MAT_1_4404 = 0,
        MAT_1_4539 = 1,
    }

    public enum Zahlarten
    {
        UEBERWEISUNG = 0,
        BARZAHLER = 1,
        LASTSCHRIFT = 2,
    }

    public enum Zuschlaege
    {
        PULVERBESCHICHTUNG = 0,
        GALVANISCH = 1,
        DW_GEBUERSTET = 2,
        MATERIAL_14828 = 3,
        MATERIAL_14404_AUSSEN = 4,
        AUFPREIS_TEMPLATE = 5,
    }

    public enum Zyklen
    {
        /// <summary>
        /// NICHT_FESTGELEGT is 3, not 0, so an unset Zyklen field reads as JAEHRLICH rather than as
        /// not set.
        /// </summary>
        JAEHRLICH = 0,
        UNGERADE = 1,
        GERADE = 2,
        NICHT_FESTGELEGT = 3,
    }

    public enum confirmArt
    {
        Aenderungen = 0,
        Loeschen = 1,
        Entfernen = 2,
        AdresseUmwandeln = 3,
        JaNeinFrage = 4,
        NurHinweis = 5,
        BenutzerAbmelden = 6,
        BelegUmwandeln = 7,
        BestellungKopieren = 8,
        JaNeinAbbrechen = 9,
        TexteEinfuegen = 10,
    }

    public enum confirmIcon
    {
        Fragezeichen = 0,
        Hand = 1,
        Hinweis = 2,
    }

    public enum formOpenMode
    {
        Unique = 0,
        Multiple = 1,
        Tabbed = 2,
        SelfOpened = 3,
    }

    public enum programmTeile
    {
        Hersteller = 0,
        Projekte = 1,
        Kunden = 2,
        Produkte = 3,
        Mitarbeiter = 4,
        Termine = 5,
        Belege = 6,
        Buchhaltung = 7,
        Lager = 8,
        Synchronisieren = 9,
        Datensicherung = 10,
        Einstellungen = 11,
        Artikel = 12,
        Kundengruppen = 13,
        Lieferanten = 14,
        Kalender = 15,
        Zugriffskontrolle = 16,
        calbelorSuche = 17,
    }

    /// <summary>
    /// Neu is 0, so a status never assigned reads as Neu.
    /// </summary>
    public enum projektStatus
    {
        Neu = 0,
        Geschlossen = 1,
        Reklamation = 2,
        Angebot_Erstellen = 3,
        Abgebrochen = 4,
        Termin_Beratung = 5,
        Warten_auf_Termin = 6,
        Termin_Installation = 7,
        Warten_auf_Kunde = 8,
        Installation_abgeschlossen = 9,
        Offen = 10,
    }

    /// <summary>
    /// Values past Notiz are single bits, 1, 2, 4 up to 32, so any combination has a unique sum,
    /// for example Kunde | Adresse is 12; Notiz is 0 and sets no bit, and without a Flags attribute
    /// ToString prints such a combination as its number.
    /// </summary>
    public enum projektTeil
    {
        Notiz = 0,
        Termin = 1,
        Bild = 2,
        Kunde = 4,
        Adresse = 8,
        Angebot = 16,
        Dokument = 32,
    }

    /// <summary>
    /// Billing state of a service (Leistung.Rgv): months of the year already billed.
    /// </summary>
    public static class rgvArt
    {
        /// <summary>
        /// A const, so callers in other assemblies keep the value 12 they were built with until
        /// rebuilt; 12 equals the months of a year, so it marks a service with every month billed.
        /// </summary>
        public const int abgeschlossen = 12;
    }
}
