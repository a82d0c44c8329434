using System;
using System.Collections.Generic;
using System.Data;
using database;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;
using debugHelper;
using pro.handwerk.net.Klassen.Belege;
using pro.handwerk.net.Klassen.Helper;
using pro.handwerk.net.Klassen.Settings;
using pro.handwerk.net.database;

namespace pro.handwerk.net
{
    /// <summary>
    /// A document (offer, invoice, order, delivery note, ...; BelegArt): number and date, recipient, site and delivery
    /// address, head and foot texts, payment data and state, and its sections (BelegGruppen) with their positions,
    /// saved with it. The totals are computed from the sections: see Errechnet_* and mwstListe.
    /// </summary>
    public class Beleg : SchoDatabaseObjekt, IXmlSerializable
    {
        #region fields
        private long _id;
        private string _belegNr = "";
        private string _freieBelegNr = "";
        private string _belegArt = "";
        private string _belegDatum = "";
        private int _belegJahr;
        private long _kundenId;
        private string _kundenName = "";
        private long _projekteId;
        private long _lieferantId;
        private long _rechnungsId = -1;
        private string _bearbeiter = "";
        private string _ausfuehrungsDatum = "";
        private string _zahlungsFristDatum = "";
        private string _lieferzeit = "";
        private string _referenz = "";
        private string _vorlagenName = "";
        private string _vortext = "";
        private string _fusstext = "";
        private string _vortext_as_Text = "";
        private string _fusstext_as_Text = "";
        private string _empfaenger_Anrede = "";
        private string _empfaenger_Vorname = "";
        private string _empfaenger_Nachname = "";
        private string _empfaenger_Zusatz = "";
        private string _empfaenger_Strasse = "";
        private string _empfaenger_Plz = "";
        private string _empfaenger_Ort = "";
        private string _empfaenger_Land = "";
        private string _empfaenger_Telefon = "";
        private string _empfaenger_Telefon2 = "";
        private string _empfaenger_Fax = "";
        private string _empfaenger_Mobil = "";
        private string _empfaenger_Email = "";
        private string _empfaenger_Url = "";
        private string _empfaenger_Steuernummer = "";
        private string _empfaenger_UId = "";
        private string _standort_Zeile1 = "";
        private string _standort_Zeile2 = "";
        private string _standort_Zeile3 = "";
        private string _standort_Zeile4 = "";
        private string _standort_Bemerkung = "";
        private string _lieferanschrift1 = "";
        private string _lieferanschrift2 = "";
        private string _lieferanschrift3 = "";
        private string _lieferanschrift4 = "";
        private string _lieferanschrift_Bemerkung = "";
        private string _zusatzFeld1 = "";
        private string _zusatzFeld2 = "";
        private string _zusatzFeld3 = "";
        private string _zusatzFeld4 = "";
        private string _zusatzFeld5 = "";
        private decimal _rabatt;
        private decimal _skonto;
        private bool _skontoFaehig;
        private int _belegSkontoId;
        private int _belegZahlartId;
        private string _zahlart = "";
        private string _bankname = "";
        private string _iban = "";
        private string _bIC = "";
        private string _glaeubigerId = "";
        private string _sepaMandatsId = "";
        private string _debitorenNr = "";
        private bool _bezahlt;
        private bool _gebucht;
        private bool _storno;
        private string _stornoDatum = "";
        private bool _geliefert;
        private bool _festpreis;
        private bool _rabatteVerstecken;
        private bool _ohnePreise;
        private bool _mitText = true;
        private decimal _gesamtpreis_netto;
        private decimal _gesamtpreis_brutto;
        private decimal _zuschlag;
        private string _zuschlagsText = "";
        private decimal _zuschlagBerechnet;
        private string _aussendienst = "";
        private string _ansprechpartner = "";
        private string _gebaeudeArt = "";
        private string _genesisKnr = "";
        private string _genesisEigentuemer = "";
        private bool _lagerKorrektur;
        private bool _lagerGebucht;
        private bool _lzZusatzAusweisen;
        private bool _liefernMontieren;
        private bool _mischkalkulationDone;
        private bool _blankoAngebot;
        private bool _legierungszuschlagExtra;
        private string _lZtext = "";
        private MonitoringList<BelegGruppe> _belegGruppen = new MonitoringList<BelegGruppe>();
        #endregion

        #region constructor
        public Beleg() { }

        /// <summary>
        /// "Id" must exist and be non-null; a missing or DBNull column keeps the default.
        /// </summary>
        public Beleg(DataRow row)
        {
            this.Id = Convert.ToInt64(row["Id"]);
            if (row.Table.Columns.Contains("BelegNr") && !(row["BelegNr"] is DBNull)) this.BelegNr = row["BelegNr"].ToString(); else this.BelegNr = "";
            if (row.Table.Columns.Contains("freieBelegNr") && !(row["freieBelegNr"] is DBNull)) this.freieBelegNr = row["freieBelegNr"].ToString(); else this.freieBelegNr = "";
            if (row.Table.Columns.Contains("BelegArt") && !(row["BelegArt"] is DBNull)) this.BelegArt = row["BelegArt"].ToString(); else this.BelegArt = "";
            if (row.Table.Columns.Contains("BelegDatum") && !(row["BelegDatum"] is DBNull)) this.BelegDatum = row["BelegDatum"].ToString(); else this.BelegDatum = "";
            if (row.Table.Columns.Contains("BelegJahr") && !(row["BelegJahr"] is DBNull)) this.BelegJahr = Convert.ToInt32(row["BelegJahr"]); else this.BelegJahr = 0;
            if (row.Table.Columns.Contains("KundenId") && !(row["KundenId"] is DBNull)) this.KundenId = Convert.ToInt64(row["KundenId"]); else this.KundenId = 0;
            if (row.Table.Columns.Contains("KundenName") && !(row["KundenName"] is DBNull)) this.KundenName = row["KundenName"].ToString(); else this.KundenName = "";
            if (row.Table.Columns.Contains("ProjekteId") && !(row["ProjekteId"] is DBNull)) this.ProjekteId = Convert.ToInt64(row["ProjekteId"]); else this.ProjekteId = 0;
            if (row.Table.Columns.Contains("LieferantId") && !(row["LieferantId"] is DBNull)) this.LieferantId = Convert.ToInt64(row["LieferantId"]); else this.LieferantId = 0;
            if (row.Table.Columns.Contains("RechnungsId") && !(row["RechnungsId"] is DBNull)) this.RechnungsId = Convert.ToInt64(row["RechnungsId"]); else this.RechnungsId = -1;
            if (row.Table.Columns.Contains("Bearbeiter") && !(row["Bearbeiter"] is DBNull)) this.Bearbeiter = row["Bearbeiter"].ToString(); else this.Bearbeiter = "";
            if (row.Table.Columns.Contains("AusfuehrungsDatum") && !(row["AusfuehrungsDatum"] is DBNull)) this.AusfuehrungsDatum = row["AusfuehrungsDatum"].ToString(); else this.AusfuehrungsDatum = "";
            if (row.Table.Columns.Contains("ZahlungsFristDatum") && !(row["ZahlungsFristDatum"] is DBNull)) this.ZahlungsFristDatum = row["ZahlungsFristDatum"].ToString(); else this.ZahlungsFristDatum = "";
            if (row.Table.Columns.Contains("Lieferzeit") && !(row["Lieferzeit"] is DBNull)) this.Lieferzeit = row["Lieferzeit"].ToString(); else this.Lieferzeit = "";
            if (row.Table.Columns.Contains("Referenz") && !(row["Referenz"] is DBNull)) this.Referenz = row["Referenz"].ToString(); else this.Referenz = "";
            if (row.Table.Columns.Contains("VorlagenName") && !(row["VorlagenName"] is DBNull)) this.VorlagenName = row["VorlagenName"].ToString(); else this.VorlagenName = "";
            if (row.Table.Columns.Contains("Vortext") && !(row["Vortext"] is DBNull)) this.Vortext = row["Vortext"].ToString(); else this.Vortext = "";
            if (row.Table.Columns.Contains("Fusstext") && !(row["Fusstext"] is DBNull)) this.Fusstext = row["Fusstext"].ToString(); else this.Fusstext = "";
            if (row.Table.Columns.Contains("Vortext_as_Text") && !(row["Vortext_as_Text"] is DBNull)) this.Vortext_as_Text = row["Vortext_as_Text"].ToString(); else this.Vortext_as_Text = "";
            if (row.Table.Columns.Contains("Fusstext_as_Text") && !(row["Fusstext_as_Text"] is DBNull)) this.Fusstext_as_Text = row["Fusstext_as_Text"].ToString(); else this.Fusstext_as_Text = "";
            if (row.Table.Columns.Contains("Empfaenger_Anrede") && !(row["Empfaenger_Anrede"] is DBNull)) this.Empfaenger_Anrede = row["Empfaenger_Anrede"].ToString(); else this.Empfaenger_Anrede = "";
            if (row.Table.Columns.Contains("Empfaenger_Vorname") && !(row["Empfaenger_Vorname"] is DBNull)) this.Empfaenger_Vorname = row["Empfaenger_Vorname"].ToString(); else this.Empfaenger_Vorname = "";
            if (row.Table.Columns.Contains("Empfaenger_Nachname") && !(row["Empfaenger_Nachname"] is DBNull)) this.Empfaenger_Nachname = row["Empfaenger_Nachname"].ToString(); else this.Empfaenger_Nachname = "";
            if (row.Table.Columns.Contains("Empfaenger_Zusatz") && !(row["Empfaenger_Zusatz"] is DBNull)) this.Empfaenger_Zusatz = row["Empfaenger_Zusatz"].ToString(); else this.Empfaenger_Zusatz = "";
            if (row.Table.Columns.Contains("Empfaenger_Strasse") && !(row["Empfaenger_Strasse"] is DBNull)) this.Empfaenger_Strasse = row["Empfaenger_Strasse"].ToString(); else this.Empfaenger_Strasse = "";
            if (row.Table.Columns.Contains("Empfaenger_Plz") && !(row["Empfaenger_Plz"] is DBNull)) this.Empfaenger_Plz = row["Empfaenger_Plz"].ToString(); else this.Empfaenger_Plz = "";
            if (row.Table.Columns.Contains("Empfaenger_Ort") && !(row["Empfaenger_Ort"] is DBNull)) this.Empfaenger_Ort = row["Empfaenger_Ort"].ToString(); else this.Empfaenger_Ort = "";
            if (row.Table.Columns.Contains("Empfaenger_Land") && !(row["Empfaenger_Land"] is DBNull)) this.Empfaenger_Land = row["Empfaenger_Land"].ToString(); else this.Empfaenger_Land = "";
            if (row.Table.Columns.Contains("Empfaenger_Telefon") && !(row["Empfaenger_Telefon"] is DBNull)) this.Empfaenger_Telefon = row["Empfaenger_Telefon"].ToString(); else this.Empfaenger_Telefon = "";
            if (row.Table.Columns.Contains("Empfaenger_Telefon2") && !(row["Empfaenger_Telefon2"] is DBNull)) this.Empfaenger_Telefon2 = row["Empfaenger_Telefon2"].ToString(); else this.Empfaenger_Telefon2 = "";
            if (row.Table.Columns.Contains("Empfaenger_Fax") && !(row["Empfaenger_Fax"] is DBNull)) this.Empfaenger_Fax = row["Empfaenger_Fax"].ToString(); else this.Empfaenger_Fax = "";
            if (row.Table.Columns.Contains("Empfaenger_Mobil") && !(row["Empfaenger_Mobil"] is DBNull)) this.Empfaenger_Mobil = row["Empfaenger_Mobil"].ToString(); else this.Empfaenger_Mobil = "";
            if (row.Table.Columns.Contains("Empfaenger_Email") && !(row["Empfaenger_Email"] is DBNull)) this.Empfaenger_Email = row["Empfaenger_Email"].ToString(); else this.Empfaenger_Email = "";
            if (row.Table.Columns.Contains("Empfaenger_Url") && !(row["Empfaenger_Url"] is DBNull)) this.Empfaenger_Url = row["Empfaenger_Url"].ToString(); else this.Empfaenger_Url = "";
            if (row.Table.Columns.Contains("Empfaenger_Steuernummer") && !(row["Empfaenger_Steuernummer"] is DBNull)) this.Empfaenger_Steuernummer = row["Empfaenger_Steuernummer"].ToString(); else this.Empfaenger_Steuernummer = "";
            if (row.Table.Columns.Contains("Empfaenger_UId") && !(row["Empfaenger_UId"] is DBNull)) this.Empfaenger_UId = row["Empfaenger_UId"].ToString(); else this.Empfaenger_UId = "";
            if (row.Table.Columns.Contains("Standort_Zeile1") && !(row["Standort_Zeile1"] is DBNull)) this.Standort_Zeile1 = row["Standort_Zeile1"].ToString(); else this.Standort_Zeile1 = "";
            if (row.Table.Columns.Contains("Standort_Zeile2") && !(row["Standort_Zeile2"] is DBNull)) this.Standort_Zeile2 = row["Standort_Zeile2"].ToString(); else this.Standort_Zeile2 = "";
            if (row.Table.Columns.Contains("Standort_Zeile3") && !(row["Standort_Zeile3"] is DBNull)) this.Standort_Zeile3 = row["Standort_Zeile3"].ToString(); else this.Standort_Zeile3 = "";
            if (row.Table.Columns.Contains("Standort_Zeile4") && !(row["Standort_Zeile4"] is DBNull)) this.Standort_Zeile4 = row["Standort_Zeile4"].ToString(); else this.Standort_Zeile4 = "";
            if (row.Table.Columns.Contains("Standort_Bemerkung") && !(row["Standort_Bemerkung"] is DBNull)) this.Standort_Bemerkung = row["Standort_Bemerkung"].ToString(); else this.Standort_Bemerkung = "";
            if (row.Table.Columns.Contains("Lieferanschrift1") && !(row["Lieferanschrift1"] is DBNull)) this.Lieferanschrift1 = row["Lieferanschrift1"].ToString(); else this.Lieferanschrift1 = "";
            if (row.Table.Columns.Contains("Lieferanschrift2") && !(row["Lieferanschrift2"] is DBNull)) this.Lieferanschrift2 = row["Lieferanschrift2"].ToString(); else this.Lieferanschrift2 = "";
            if (row.Table.Columns.Contains("Lieferanschrift3") && !(row["Lieferanschrift3"] is DBNull)) this.Lieferanschrift3 = row["Lieferanschrift3"].ToString(); else this.Lieferanschrift3 = "";
            if (row.Table.Columns.Contains("Lieferanschrift4") && !(row["Lieferanschrift4"] is DBNull)) this.Lieferanschrift4 = row["Lieferanschrift4"].ToString(); else this.Lieferanschrift4 = "";
            if (row.Table.Columns.Contains("Lieferanschrift_Bemerkung") && !(row["Lieferanschrift_Bemerkung"] is DBNull)) this.Lieferanschrift_Bemerkung = row["Lieferanschrift_Bemerkung"].ToString(); else this.Lieferanschrift_Bemerkung = "";
            if (row.Table.Columns.Contains("ZusatzFeld1") && !(row["ZusatzFeld1"] is DBNull)) this.ZusatzFeld1 = row["ZusatzFeld1"].ToString(); else this.ZusatzFeld1 = "";
            if (row.Table.Columns.Contains("ZusatzFeld2") && !(row["ZusatzFeld2"] is DBNull)) this.ZusatzFeld2 = row["ZusatzFeld2"].ToString(); else this.ZusatzFeld2 = "";
            if (row.Table.Columns.Contains("ZusatzFeld3") && !(row["ZusatzFeld3"] is DBNull)) this.ZusatzFeld3 = row["ZusatzFeld3"].ToString(); else this.ZusatzFeld3 = "";
            if (row.Table.Columns.Contains("ZusatzFeld4") && !(row["ZusatzFeld4"] is DBNull)) this.ZusatzFeld4 = row["ZusatzFeld4"].ToString(); else this.ZusatzFeld4 = "";
            if (row.Table.Columns.Contains("ZusatzFeld5") && !(row["ZusatzFeld5"] is DBNull)) this.ZusatzFeld5 = row["ZusatzFeld5"].ToString(); else this.ZusatzFeld5 = "";
            if (row.Table.Columns.Contains("Rabatt") && !(row["Rabatt"] is DBNull)) this.Rabatt = Convert.ToDecimal(row["Rabatt"]); else this.Rabatt = 0;
            if (row.Table.Columns.Contains("Skonto") && !(row["Skonto"] is DBNull)) this.Skonto = Convert.ToDecimal(row["Skonto"]); else this.Skonto = 0;
            if (row.Table.Columns.Contains("SkontoFaehig") && !(row["SkontoFaehig"] is DBNull)) this.SkontoFaehig = Convert.ToBoolean(row["SkontoFaehig"]); else this.SkontoFaehig = false;
            if (row.Table.Columns.Contains("BelegSkontoId") && !(row["BelegSkontoId"] is DBNull)) this.BelegSkontoId = Convert.ToInt32(row["BelegSkontoId"]); else this.BelegSkontoId = 0;
            if (row.Table.Columns.Contains("BelegZahlartId") && !(row["BelegZahlartId"] is DBNull)) this.BelegZahlartId = Convert.ToInt32(row["BelegZahlartId"]); else this.BelegZahlartId = 0;
            if (row.Table.Columns.Contains("Zahlart") && !(row["Zahlart"] is DBNull)) this.Zahlart = row["Zahlart"].ToString(); else this.Zahlart = "";
            if (row.Table.Columns.Contains("Bankname") && !(row["Bankname"] is DBNull)) this.Bankname = row["Bankname"].ToString(); else this.Bankname = "";
            if (row.Table.Columns.Contains("Iban") && !(row["Iban"] is DBNull)) this.Iban = row["Iban"].ToString(); else this.Iban = "";
            if (row.Table.Columns.Contains("BIC") && !(row["BIC"] is DBNull)) this.BIC = row["BIC"].ToString(); else this.BIC = "";
            if (row.Table.Columns.Contains("GlaeubigerId") && !(row["GlaeubigerId"] is DBNull)) this.GlaeubigerId = row["GlaeubigerId"].ToString(); else this.GlaeubigerId = "";
            if (row.Table.Columns.Contains("SepaMandatsId") && !(row["SepaMandatsId"] is DBNull)) this.SepaMandatsId = row["SepaMandatsId"].ToString(); else this.SepaMandatsId = "";
            if (row.Table.Columns.Contains("DebitorenNr") && !(row["DebitorenNr"] is DBNull)) this.DebitorenNr = row["DebitorenNr"].ToString(); else this.DebitorenNr = "";
            if (row.Table.Columns.Contains("Bezahlt") && !(row["Bezahlt"] is DBNull)) this.Bezahlt = Convert.ToBoolean(row["Bezahlt"]); else this.Bezahlt = false;
            if (row.Table.Columns.Contains("Gebucht") && !(row["Gebucht"] is DBNull)) this.Gebucht = Convert.ToBoolean(row["Gebucht"]); else this.Gebucht = false;
            if (row.Table.Columns.Contains("Storno") && !(row["Storno"] is DBNull)) this.Storno = Convert.ToBoolean(row["Storno"]); else this.Storno = false;
            if (row.Table.Columns.Contains("StornoDatum") && !(row["StornoDatum"] is DBNull)) this.StornoDatum = row["StornoDatum"].ToString(); else this.StornoDatum = "";
            if (row.Table.Columns.Contains("Geliefert") && !(row["Geliefert"] is DBNull)) this.Geliefert = Convert.ToBoolean(row["Geliefert"]); else this.Geliefert = false;
            if (row.Table.Columns.Contains("Festpreis") && !(row["Festpreis"] is DBNull)) this.Festpreis = Convert.ToBoolean(row["Festpreis"]); else this.Festpreis = false;
            if (row.Table.Columns.Contains("RabatteVerstecken") && !(row["RabatteVerstecken"] is DBNull)) this.RabatteVerstecken = Convert.ToBoolean(row["RabatteVerstecken"]); else this.RabatteVerstecken = false;
            if (row.Table.Columns.Contains("OhnePreise") && !(row["OhnePreise"] is DBNull)) this.OhnePreise = Convert.ToBoolean(row["OhnePreise"]); else this.OhnePreise = false;
            if (row.Table.Columns.Contains("MitText") && !(row["MitText"] is DBNull)) this.MitText = Convert.ToBoolean(row["MitText"]); else this.MitText = true;
            if (row.Table.Columns.Contains("Gesamtpreis_netto") && !(row["Gesamtpreis_netto"] is DBNull)) this.Gesamtpreis_netto = Convert.ToDecimal(row["Gesamtpreis_netto"]); else this.Gesamtpreis_netto = 0;
            if (row.Table.Columns.Contains("Gesamtpreis_brutto") && !(row["Gesamtpreis_brutto"] is DBNull)) this.Gesamtpreis_brutto = Convert.ToDecimal(row["Gesamtpreis_brutto"]); else this.Gesamtpreis_brutto = 0;
            if (row.Table.Columns.Contains("Zuschlag") && !(row["Zuschlag"] is DBNull)) this.Zuschlag = Convert.ToDecimal(row["Zuschlag"]); else this.Zuschlag = 0;
            if (row.Table.Columns.Contains("zuschlagsText") && !(row["zuschlagsText"] is DBNull)) this.zuschlagsText = row["zuschlagsText"].ToString(); else this.zuschlagsText = "";
            if (row.Table.Columns.Contains("zuschlagBerechnet") && !(row["zuschlagBerechnet"] is DBNull)) this.zuschlagBerechnet = Convert.ToDecimal(row["zuschlagBerechnet"]); else this.zuschlagBerechnet = 0;
            if (row.Table.Columns.Contains("Aussendienst") && !(row["Aussendienst"] is DBNull)) this.Aussendienst = row["Aussendienst"].ToString(); else this.Aussendienst = "";
            if (row.Table.Columns.Contains("Ansprechpartner") && !(row["Ansprechpartner"] is DBNull)) this.Ansprechpartner = row["Ansprechpartner"].ToString(); else this.Ansprechpartner = "";
            if (row.Table.Columns.Contains("GebaeudeArt") && !(row["GebaeudeArt"] is DBNull)) this.GebaeudeArt = row["GebaeudeArt"].ToString(); else this.GebaeudeArt = "";
            if (row.Table.Columns.Contains("GenesisKnr") && !(row["GenesisKnr"] is DBNull)) this.GenesisKnr = row["GenesisKnr"].ToString(); else this.GenesisKnr = "";
            if (row.Table.Columns.Contains("GenesisEigentuemer") && !(row["GenesisEigentuemer"] is DBNull)) this.GenesisEigentuemer = row["GenesisEigentuemer"].ToString(); else this.GenesisEigentuemer = "";
            if (row.Table.Columns.Contains("LagerKorrektur") && !(row["LagerKorrektur"] is DBNull)) this.LagerKorrektur = Convert.ToBoolean(row["LagerKorrektur"]); else this.LagerKorrektur = false;
            if (row.Table.Columns.Contains("LagerGebucht") && !(row["LagerGebucht"] is DBNull)) this.LagerGebucht = Convert.ToBoolean(row["LagerGebucht"]); else this.LagerGebucht = false;
            if (row.Table.Columns.Contains("LzZusatzAusweisen") && !(row["LzZusatzAusweisen"] is DBNull)) this.LzZusatzAusweisen = Convert.ToBoolean(row["LzZusatzAusweisen"]); else this.LzZusatzAusweisen = false;
            if (row.Table.Columns.Contains("LiefernMontieren") && !(row["LiefernMontieren"] is DBNull)) this.LiefernMontieren = Convert.ToBoolean(row["LiefernMontieren"]); else this.LiefernMontieren = false;
            if (row.Table.Columns.Contains("MischkalkulationDone") && !(row["MischkalkulationDone"] is DBNull)) this.MischkalkulationDone = Convert.ToBoolean(row["MischkalkulationDone"]); else this.MischkalkulationDone = false;
            if (row.Table.Columns.Contains("BlankoAngebot") && !(row["BlankoAngebot"] is DBNull)) this.BlankoAngebot = Convert.ToBoolean(row["BlankoAngebot"]); else this.BlankoAngebot = false;
            if (row.Table.Columns.Contains("LegierungszuschlagExtra") && !(row["LegierungszuschlagExtra"] is DBNull)) this.LegierungszuschlagExtra = Convert.ToBoolean(row["LegierungszuschlagExtra"]); else this.LegierungszuschlagExtra = false;
            if (row.Table.Columns.Contains("LZtext") && !(row["LZtext"] is DBNull)) this.LZtext = row["LZtext"].ToString(); else this.LZtext = "";
        }
        #endregion

        #region properties
        [dbAttribute]
        public long Id
        {
            get { return _id; }
            set { if (value != _id) { _id = value; OnPropertyChanged("Id"); } }
        }
        [dbAttribute(isFireBirdVarChar = true, length = 50, createIndex = true)]
        public string BelegNr
        {
            get { return _belegNr; }
            set { if (value != _belegNr) { _belegNr = value; OnPropertyChanged("BelegNr"); } }
        }
        [dbAttribute]
        public string freieBelegNr
        {
            get { return _freieBelegNr; }
            set { if (value != _freieBelegNr) { _freieBelegNr = value; OnPropertyChanged("freieBelegNr"); } }
        }
        [dbAttribute(isFireBirdVarChar = true, length = 50, createIndex = true)]
        public string BelegArt
        {
            get { return _belegArt; }
            set { if (value != _belegArt) { _belegArt = value; OnPropertyChanged("BelegArt"); } }
        }
        [dbAttribute]
        public string BelegDatum
        {
            get { return _belegDatum; }
            set { if (value != _belegDatum) { _belegDatum = value; OnPropertyChanged("BelegDatum"); } }
        }
        [dbAttribute]
        public int BelegJahr
        {
            get { return _belegJahr; }
            set { if (value != _belegJahr) { _belegJahr = value; OnPropertyChanged("BelegJahr"); } }
        }
        [dbAttribute(createIndex = true)]
        public long KundenId
        {
            get { return _kundenId; }
            set { if (value != _kundenId) { _kundenId = value; OnPropertyChanged("KundenId"); } }
        }
        [dbAttribute]
        public string KundenName
        {
            get { return _kundenName; }
            set { if (value != _kundenName) { _kundenName = value; OnPropertyChanged("KundenName"); } }
        }
        [dbAttribute(createIndex = true)]
        public long ProjekteId
        {
            get { return _projekteId; }
            set { if (value != _projekteId) { _projekteId = value; OnPropertyChanged("ProjekteId"); } }
        }
        [dbAttribute]
        public long LieferantId
        {
            get { return _lieferantId; }
            set { if (value != _lieferantId) { _lieferantId = value; OnPropertyChanged("LieferantId"); } }
        }
        [dbAttribute(defaultValue = "-1")]
        public long RechnungsId
        {
            get { return _rechnungsId; }
            set { if (value != _rechnungsId) { _rechnungsId = value; OnPropertyChanged("RechnungsId"); } }
        }
        [dbAttribute]
        public string Bearbeiter
        {
            get { return _bearbeiter; }
            set { if (value != _bearbeiter) { _bearbeiter = value; OnPropertyChanged("Bearbeiter"); } }
        }
        [dbAttribute]
        public string AusfuehrungsDatum
        {
            get { return _ausfuehrungsDatum; }
            set { if (value != _ausfuehrungsDatum) { _ausfuehrungsDatum = value; OnPropertyChanged("AusfuehrungsDatum"); } }
        }
        [dbAttribute]
        public string ZahlungsFristDatum
        {
            get { return _zahlungsFristDatum; }
            set { if (value != _zahlungsFristDatum) { _zahlungsFristDatum = value; OnPropertyChanged("ZahlungsFristDatum"); } }
        }
        [dbAttribute]
        public string Lieferzeit
        {
            get { return _lieferzeit; }
            set { if (value != _lieferzeit) { _lieferzeit = value; OnPropertyChanged("Lieferzeit"); } }
        }
        [dbAttribute]
        public string Referenz
        {
            get { return _referenz; }
            set { if (value != _referenz) { _referenz = value; OnPropertyChanged("Referenz"); } }
        }
        [dbAttribute]
        public string VorlagenName
        {
            get { return _vorlagenName; }
            set { if (value != _vorlagenName) { _vorlagenName = value; OnPropertyChanged("VorlagenName"); } }
        }
        [dbAttribute]
        public string Vortext
        {
            get { return _vortext; }
            set { if (value != _vortext) { _vortext = value; OnPropertyChanged("Vortext"); } }
        }
        [dbAttribute]
        public string Fusstext
        {
            get { return _fusstext; }
            set { if (value != _fusstext) { _fusstext = value; OnPropertyChanged("Fusstext"); } }
        }
        [dbAttribute]
        public string Vortext_as_Text
        {
            get { return _vortext_as_Text; }
            set { if (value != _vortext_as_Text) { _vortext_as_Text = value; OnPropertyChanged("Vortext_as_Text"); } }
        }
        [dbAttribute]
        public string Fusstext_as_Text
        {
            get { return _fusstext_as_Text; }
            set { if (value != _fusstext_as_Text) { _fusstext_as_Text = value; OnPropertyChanged("Fusstext_as_Text"); } }
        }
        [dbAttribute]
        public string Empfaenger_Anrede
        {
            get { return _empfaenger_Anrede; }
            set { if (value != _empfaenger_Anrede) { _empfaenger_Anrede = value; OnPropertyChanged("Empfaenger_Anrede"); } }
        }
        [dbAttribute]
        public string Empfaenger_Vorname
        {
            get { return _empfaenger_Vorname; }
            set { if (value != _empfaenger_Vorname) { _empfaenger_Vorname = value; OnPropertyChanged("Empfaenger_Vorname"); } }
        }
        [dbAttribute]
        public string Empfaenger_Nachname
        {
            get { return _empfaenger_Nachname; }
            set { if (value != _empfaenger_Nachname) { _empfaenger_Nachname = value; OnPropertyChanged("Empfaenger_Nachname"); } }
        }
        [dbAttribute]
        public string Empfaenger_Zusatz
        {
            get { return _empfaenger_Zusatz; }
            set { if (value != _empfaenger_Zusatz) { _empfaenger_Zusatz = value; OnPropertyChanged("Empfaenger_Zusatz"); } }
        }
        [dbAttribute]
        public string Empfaenger_Strasse
        {
            get { return _empfaenger_Strasse; }
            set { if (value != _empfaenger_Strasse) { _empfaenger_Strasse = value; OnPropertyChanged("Empfaenger_Strasse"); } }
        }
        [dbAttribute]
        public string Empfaenger_Plz
        {
            get { return _empfaenger_Plz; }
            set { if (value != _empfaenger_Plz) { _empfaenger_Plz = value; OnPropertyChanged("Empfaenger_Plz"); } }
        }
        [dbAttribute]
        public string Empfaenger_Ort
        {
            get { return _empfaenger_Ort; }
            set { if (value != _empfaenger_Ort) { _empfaenger_Ort = value; OnPropertyChanged("Empfaenger_Ort"); } }
        }
        [dbAttribute]
        public string Empfaenger_Land
        {
            get { return _empfaenger_Land; }
            set { if (value != _empfaenger_Land) { _empfaenger_Land = value; OnPropertyChanged("Empfaenger_Land"); } }
        }
        [dbAttribute]
        public string Empfaenger_Telefon
        {
            get { return _empfaenger_Telefon; }
            set { if (value != _empfaenger_Telefon) { _empfaenger_Telefon = value; OnPropertyChanged("Empfaenger_Telefon"); } }
        }
        [dbAttribute]
        public string Empfaenger_Telefon2
        {
            get { return _empfaenger_Telefon2; }
            set { if (value != _empfaenger_Telefon2) { _empfaenger_Telefon2 = value; OnPropertyChanged("Empfaenger_Telefon2"); } }
        }
        [dbAttribute]
        public string Empfaenger_Fax
        {
            get { return _empfaenger_Fax; }
            set { if (value != _empfaenger_Fax) { _empfaenger_Fax = value; OnPropertyChanged("Empfaenger_Fax"); } }
        }
        [dbAttribute]
        public string Empfaenger_Mobil
        {
            get { return _empfaenger_Mobil; }
            set { if (value != _empfaenger_Mobil) { _empfaenger_Mobil = value; OnPropertyChanged("Empfaenger_Mobil"); } }
        }
        [dbAttribute]
        public string Empfaenger_Email
        {
            get { return _empfaenger_Email; }
            set { if (value != _empfaenger_Email) { _empfaenger_Email = value; OnPropertyChanged("Empfaenger_Email"); } }
        }
        [dbAttribute]
        public string Empfaenger_Url
        {
            get { return _empfaenger_Url; }
            set { if (value != _empfaenger_Url) { _empfaenger_Url = value; OnPropertyChanged("Empfaenger_Url"); } }
        }
        [dbAttribute]
        public string Empfaenger_Steuernummer
        {
            get { return _empfaenger_Steuernummer; }
            set { if (value != _empfaenger_Steuernummer) { _empfaenger_Steuernummer = value; OnPropertyChanged("Empfaenger_Steuernummer"); } }
        }
        [dbAttribute]
        public string Empfaenger_UId
        {
            get { return _empfaenger_UId; }
            set { if (value != _empfaenger_UId) { _empfaenger_UId = value; OnPropertyChanged("Empfaenger_UId"); } }
        }
        [dbAttribute]
        public string Standort_Zeile1
        {
            get { return _standort_Zeile1; }
            set { if (value != _standort_Zeile1) { _standort_Zeile1 = value; OnPropertyChanged("Standort_Zeile1"); } }
        }
        [dbAttribute]
        public string Standort_Zeile2
        {
            get { return _standort_Zeile2; }
            set { if (value != _standort_Zeile2) { _standort_Zeile2 = value; OnPropertyChanged("Standort_Zeile2"); } }
        }
        [dbAttribute]
        public string Standort_Zeile3
        {
            get { return _standort_Zeile3; }
            set { if (value != _standort_Zeile3) { _standort_Zeile3 = value; OnPropertyChanged("Standort_Zeile3"); } }
        }
        [dbAttribute]
        public string Standort_Zeile4
        {
            get { return _standort_Zeile4; }
            set { if (value != _standort_Zeile4) { _standort_Zeile4 = value; OnPropertyChanged("Standort_Zeile4"); } }
        }
        [dbAttribute]
        public string Standort_Bemerkung
        {
            get { return _standort_Bemerkung; }
            set { if (value != _standort_Bemerkung) { _standort_Bemerkung = value; OnPropertyChanged("Standort_Bemerkung"); } }
        }
        [dbAttribute]
        public string Lieferanschrift1
        {
            get { return _lieferanschrift1; }
            set { if (value != _lieferanschrift1) { _lieferanschrift1 = value; OnPropertyChanged("Lieferanschrift1"); } }
        }
        [dbAttribute]
        public string Lieferanschrift2
        {
            get { return _lieferanschrift2; }
            set { if (value != _lieferanschrift2) { _lieferanschrift2 = value; OnPropertyChanged("Lieferanschrift2"); } }
        }
        [dbAttribute]
        public string Lieferanschrift3
        {
            get { return _lieferanschrift3; }
            set { if (value != _lieferanschrift3) { _lieferanschrift3 = value; OnPropertyChanged("Lieferanschrift3"); } }
        }
        [dbAttribute]
        public string Lieferanschrift4
        {
            get { return _lieferanschrift4; }
            set { if (value != _lieferanschrift4) { _lieferanschrift4 = value; OnPropertyChanged("Lieferanschrift4"); } }
        }
        [dbAttribute]
        public string Lieferanschrift_Bemerkung
        {
            get { return _lieferanschrift_Bemerkung; }
            set { if (value != _lieferanschrift_Bemerkung) { _lieferanschrift_Bemerkung = value; OnPropertyChanged("Lieferanschrift_Bemerkung"); } }
        }
        [dbAttribute]
        public string ZusatzFeld1
        {
            get { return _zusatzFeld1; }
            set { if (value != _zusatzFeld1) { _zusatzFeld1 = value; OnPropertyChanged("ZusatzFeld1"); } }
        }
        [dbAttribute]
        public string ZusatzFeld2
        {
            get { return _zusatzFeld2; }
            set { if (value != _zusatzFeld2) { _zusatzFeld2 = value; OnPropertyChanged("ZusatzFeld2"); } }
        }
        [dbAttribute]
        public string ZusatzFeld3
        {
            get { return _zusatzFeld3; }
            set { if (value != _zusatzFeld3) { _zusatzFeld3 = value; OnPropertyChanged("ZusatzFeld3"); } }
        }
        [dbAttribute]
        public string ZusatzFeld4
        {
            get { return _zusatzFeld4; }
            set { if (value != _zusatzFeld4) { _zusatzFeld4 = value; OnPropertyChanged("ZusatzFeld4"); } }
        }
        [dbAttribute]
        public string ZusatzFeld5
        {
            get { return _zusatzFeld5; }
            set { if (value != _zusatzFeld5) { _zusatzFeld5 = value; OnPropertyChanged("ZusatzFeld5"); } }
        }
        [dbAttribute]
        public decimal Rabatt
        {
            get { return _rabatt; }
            set { if (value != _rabatt) { _rabatt = value; OnPropertyChanged("Rabatt"); } }
        }
        [dbAttribute]
        public decimal Skonto
        {
            get { return _skonto; }
            set { if (value != _skonto) { _skonto = value; OnPropertyChanged("Skonto"); } }
        }
        [dbAttribute]
        public bool SkontoFaehig
        {
            get { return _skontoFaehig; }
            set { if (value != _skontoFaehig) { _skontoFaehig = value; OnPropertyChanged("SkontoFaehig"); } }
        }
        [dbAttribute]
        public int BelegSkontoId
        {
            get { return _belegSkontoId; }
            set { if (value != _belegSkontoId) { _belegSkontoId = value; OnPropertyChanged("BelegSkontoId"); } }
        }
        [dbAttribute]
        public int BelegZahlartId
        {
            get { return _belegZahlartId; }
            set { if (value != _belegZahlartId) { _belegZahlartId = value; OnPropertyChanged("BelegZahlartId"); } }
        }
        [dbAttribute]
        public string Zahlart
        {
            get { return _zahlart; }
            set { if (value != _zahlart) { _zahlart = value; OnPropertyChanged("Zahlart"); } }
        }
        [dbAttribute]
        public string Bankname
        {
            get { return _bankname; }
            set { if (value != _bankname) { _bankname = value; OnPropertyChanged("Bankname"); } }
        }
        [dbAttribute]
        public string Iban
        {
            get { return _iban; }
            set { if (value != _iban) { _iban = value; OnPropertyChanged("Iban"); } }
        }
        [dbAttribute]
        public string BIC
        {
            get { return _bIC; }
            set { if (value != _bIC) { _bIC = value; OnPropertyChanged("BIC"); } }
        }
        [dbAttribute]
        public string GlaeubigerId
        {
            get { return _glaeubigerId; }
            set { if (value != _glaeubigerId) { _glaeubigerId = value; OnPropertyChanged("GlaeubigerId"); } }
        }
        [dbAttribute]
        public string SepaMandatsId
        {
            get { return _sepaMandatsId; }
            set { if (value != _sepaMandatsId) { _sepaMandatsId = value; OnPropertyChanged("SepaMandatsId"); } }
        }
        [dbAttribute]
        public string DebitorenNr
        {
            get { return _debitorenNr; }
            set { if (value != _debitorenNr) { _debitorenNr = value; OnPropertyChanged("DebitorenNr"); } }
        }
        [dbAttribute]
        public bool Bezahlt
        {
            get { return _bezahlt; }
            set { if (value != _bezahlt) { _bezahlt = value; OnPropertyChanged("Bezahlt"); } }
        }
        [dbAttribute]
        public bool Gebucht
        {
            get { return _gebucht; }
            set { if (value != _gebucht) { _gebucht = value; OnPropertyChanged("Gebucht"); } }
        }
        [dbAttribute]
        public bool Storno
        {
            get { return _storno; }
            set { if (value != _storno) { _storno = value; OnPropertyChanged("Storno"); } }
        }
        [dbAttribute]
        public string StornoDatum
        {
            get { return _stornoDatum; }
            set { if (value != _stornoDatum) { _stornoDatum = value; OnPropertyChanged("StornoDatum"); } }
        }
        [dbAttribute]
        public bool Geliefert
        {
            get { return _geliefert; }
            set { if (value != _geliefert) { _geliefert = value; OnPropertyChanged("Geliefert"); } }
        }
        [dbAttribute]
        public bool Festpreis
        {
            get { return _festpreis; }
            set { if (value != _festpreis) { _festpreis = value; OnPropertyChanged("Festpreis"); } }
        }
        [dbAttribute]
        public bool RabatteVerstecken
        {
            get { return _rabatteVerstecken; }
            set { if (value != _rabatteVerstecken) { _rabatteVerstecken = value; OnPropertyChanged("RabatteVerstecken"); } }
        }
        [dbAttribute]
        public bool OhnePreise
        {
            get { return _ohnePreise; }
            set { if (value != _ohnePreise) { _ohnePreise = value; OnPropertyChanged("OhnePreise"); } }
        }
        [dbAttribute]
        public bool MitText
        {
            get { return _mitText; }
            set { if (value != _mitText) { _mitText = value; OnPropertyChanged("MitText"); } }
        }
        [dbAttribute]
        public decimal Gesamtpreis_netto
        {
            get { return _gesamtpreis_netto; }
            set { if (value != _gesamtpreis_netto) { _gesamtpreis_netto = value; OnPropertyChanged("Gesamtpreis_netto"); } }
        }
        [dbAttribute]
        public decimal Gesamtpreis_brutto
        {
            get { return _gesamtpreis_brutto; }
            set { if (value != _gesamtpreis_brutto) { _gesamtpreis_brutto = value; OnPropertyChanged("Gesamtpreis_brutto"); } }
        }
        [dbAttribute]
        public decimal Zuschlag
        {
            get { return _zuschlag; }
            set { if (value != _zuschlag) { _zuschlag = value; OnPropertyChanged("Zuschlag"); } }
        }
        [dbAttribute]
        public string zuschlagsText
        {
            get { return _zuschlagsText; }
            set { if (value != _zuschlagsText) { _zuschlagsText = value; OnPropertyChanged("zuschlagsText"); } }
        }
        [dbAttribute]
        public decimal zuschlagBerechnet
        {
            get { return _zuschlagBerechnet; }
            set { if (value != _zuschlagBerechnet) { _zuschlagBerechnet = value; OnPropertyChanged("zuschlagBerechnet"); } }
        }
        [dbAttribute]
        public string Aussendienst
        {
            get { return _aussendienst; }
            set { if (value != _aussendienst) { _aussendienst = value; OnPropertyChanged("Aussendienst"); } }
        }
        [dbAttribute]
        public string Ansprechpartner
        {
            get { return _ansprechpartner; }
            set { if (value != _ansprechpartner) { _ansprechpartner = value; OnPropertyChanged("Ansprechpartner"); } }
        }
        [dbAttribute]
        public string GebaeudeArt
        {
            get { return _gebaeudeArt; }
            set { if (value != _gebaeudeArt) { _gebaeudeArt = value; OnPropertyChanged("GebaeudeArt"); } }
        }
        [dbAttribute]
        public string GenesisKnr
        {
            get { return _genesisKnr; }
            set { if (value != _genesisKnr) { _genesisKnr = value; OnPropertyChanged("GenesisKnr"); } }
        }
        [dbAttribute]
        public string GenesisEigentuemer
        {
            get { return _genesisEigentuemer; }
            set { if (value != _genesisEigentuemer) { _genesisEigentuemer = value; OnPropertyChanged("GenesisEigentuemer"); } }
        }
        [dbAttribute]
        public bool LagerKorrektur
        {
            get { return _lagerKorrektur; }
            set { if (value != _lagerKorrektur) { _lagerKorrektur = value; OnPropertyChanged("LagerKorrektur"); } }
        }
        [dbAttribute]
        public bool LagerGebucht
        {
            get { return _lagerGebucht; }
            set { if (value != _lagerGebucht) { _lagerGebucht = value; OnPropertyChanged("LagerGebucht"); } }
        }
        [dbAttribute]
        public bool LzZusatzAusweisen
        {
            get { return _lzZusatzAusweisen; }
            set { if (value != _lzZusatzAusweisen) { _lzZusatzAusweisen = value; OnPropertyChanged("LzZusatzAusweisen"); } }
        }
        [dbAttribute]
        public bool LiefernMontieren
        {
            get { return _liefernMontieren; }
            set { if (value != _liefernMontieren) { _liefernMontieren = value; OnPropertyChanged("LiefernMontieren"); } }
        }
        [dbAttribute]
        public bool MischkalkulationDone
        {
            get { return _mischkalkulationDone; }
            set { if (value != _mischkalkulationDone) { _mischkalkulationDone = value; OnPropertyChanged("MischkalkulationDone"); } }
        }
        [dbAttribute]
        public bool BlankoAngebot
        {
            get { return _blankoAngebot; }
            set { if (value != _blankoAngebot) { _blankoAngebot = value; OnPropertyChanged("BlankoAngebot"); } }
        }
        [dbAttribute]
        public bool LegierungszuschlagExtra
        {
            get { return _legierungszuschlagExtra; }
            set { if (value != _legierungszuschlagExtra) { _legierungszuschlagExtra = value; OnPropertyChanged("LegierungszuschlagExtra"); } }
        }
        [dbAttribute]
        public string LZtext
        {
            get { return _lZtext; }
            set { if (value != _lZtext) { _lZtext = value; OnPropertyChanged("LZtext"); } }
        }
        [SkipProperty]
        [saveAlso]
        [relationObjekt(typeof(Beleg))]
        public MonitoringList<BelegGruppe> BelegGruppen
        {
            get { return _belegGruppen; }
            set { _belegGruppen = value; }
        }
        #endregion

        #region nicht gespeicherte Felder
        private List<long> _lieferscheinIds = new List<long>();
        private decimal _zuschlagsGesamtSumme;

        /// <summary>
        /// The delivery notes an invoice is made from (set while converting, not stored).
        /// </summary>
        public List<long> LieferscheinIds
        {
            get { return _lieferscheinIds; }
            set { _lieferscheinIds = value; }
        }

        /// <summary>
        /// A line put before the head text on the printout (e.g. the project of a stock withdrawal).
        /// </summary>
        public string addVorText { get; set; }

        public bool isSienumfreieRechnung { get; set; }

        /// <summary>
        /// The net sum of the sections that carry the surcharge, set by getZuschlagsDaten.
        /// </summary>
        public decimal zuschlagsGesamtSumme
        {
            get { return _zuschlagsGesamtSumme; }
            set { _zuschlagsGesamtSumme = value; }
        }
        #endregion

        #region abgeleitete Werte
        public Belegarten BelegArtAsEnum
        {
            get
            {
                Belegarten art;
                return Enum.TryParse(BelegArt, true, out art) ? art : Belegarten.ANGEBOT;
            }
        }

        public string BelegArtDisplay
        {
            get { return Language.getString("BELEGART_" + (BelegArt ?? "").ToUpper()); }
        }

        public Zahlarten ZahlartAsEnum
        {
            get
            {
                Zahlarten art;
                return Enum.TryParse(Zahlart, true, out art) ? art : Zahlarten.UEBERWEISUNG;
            }
        }

        public DateTime belegDatumAsDateTime
        {
            get
            {
                DateTime d;
                return DateTime.TryParse(BelegDatum, out d) ? d : DateTime.Now;
            }
        }

        /// <summary>
        /// The country for the address on the printout: empty for the home country.
        /// </summary>
        public string Empfaenger_Land_Druck
        {
            get
            {
                string land = (Empfaenger_Land ?? "").Trim();
                string heimat = programSettings.firmenVersion == "CH" ? "SCHWEIZ CH" : "DEUTSCHLAND DE D";
                return land.Length == 0 || heimat.Split(' ').Contains(land.ToUpper()) ? "" : land;
            }
        }

        /// <summary>
        /// The recipient's name in one line, as the postal service wants it.
        /// </summary>
        public string Empfaenger_Postservice
        {
            get { return Empfaenger_komplett; }
        }

        /// <summary>
        /// The recipient's name for the document lists (Buchungsliste, a project's documents); not stored (no dbAttribute).
        /// </summary>
        public string Empfaenger_komplett
        {
            get { return (Empfaenger_Vorname + " " + Empfaenger_Nachname).Trim(); }
        }

        private static decimal runde(decimal wert)
        {
            if (programSettings.firmenVersion == "CH" || Konfiguration.Instance.Rappen)
                return schweizHelper.SwissCommercialRound(wert);
            return Math.Round(wert, 2, MidpointRounding.AwayFromZero);
        }

        private IEnumerable<BelegGruppe> berechneteGruppen
        {
            get { return BelegGruppen.getListe().Where(g => g != null && g.MitBerechnen); }
        }

        /// <summary>
        /// The net sum of all sections that are calculated (each with its own discounts and surcharge).
        /// </summary>
        public decimal Errechnet_NettoEnd
        {
            get { return runde(berechneteGruppen.Sum(g => g.Abschnitts_Summe_Netto)); }
        }

        /// <summary>
        /// The document discount (Rabatt percent) on Errechnet_NettoEnd.
        /// </summary>
        public decimal Errechnet_BelegRabatt
        {
            get { return runde(Errechnet_NettoEnd * Rabatt / 100); }
        }

        /// <summary>
        /// Net total: the sections less the document discount plus the document surcharge. With a
        /// fixed price it is the stored total, which the editor then lets the user set.
        /// </summary>
        public decimal Errechnet_Gesamtpreis_netto
        {
            get
            {
                if (Festpreis) return Gesamtpreis_netto;
                return Errechnet_NettoEnd - Errechnet_BelegRabatt + zuschlagBerechnet;
            }
            set
            {
                if (Festpreis) Gesamtpreis_netto = value;
            }
        }

        /// <summary>
        /// Gross total: the net total plus the VAT of mwstListe.
        /// </summary>
        public decimal Errechnet_Gesamtpreis_brutto
        {
            get
            {
                if (Festpreis) return Gesamtpreis_brutto;
                return Errechnet_Gesamtpreis_netto + mwstListe().Values.Sum(m => m.EnthalteneMehrwertsteuer);
            }
            set
            {
                if (Festpreis) Gesamtpreis_brutto = value;
            }
        }

        /// <summary>
        /// The VAT per rate of the calculated sections (BelegGruppe.mwstListe): the net of each rate
        /// less the document discount, plus its share of the document surcharge (by the net of that
        /// rate in the sections carrying the surcharge), and the VAT on that net, rounded.
        /// </summary>
        public Dictionary<string, MwStObject> mwstListe()
        {
            Dictionary<string, MwStObject> liste = new Dictionary<string, MwStObject>();
            Dictionary<string, decimal> zuschlagsBasis = new Dictionary<string, decimal>();
            foreach (BelegGruppe g in berechneteGruppen)
            {
                foreach (KeyValuePair<string, MwStObject> eintrag in g.mwstListe())
                {
                    MwStObject m;
                    if (!liste.TryGetValue(eintrag.Key, out m))
                    {
                        m = new MwStObject();
                        m.MwStSatz = eintrag.Value.MwStSatz;
                        liste.Add(eintrag.Key, m);
                        zuschlagsBasis.Add(eintrag.Key, 0);
                    }
                    m.nettoBetrag += eintrag.Value.nettoBetrag;
                    m.NettoBetragOhneAbschnittRabatt += eintrag.Value.NettoBetragOhneAbschnittRabatt;
                    m.BruttoBetragOhneAbschnittRabatt += eintrag.Value.BruttoBetragOhneAbschnittRabatt;
                    m.EnthalteneMehrwertsteuerOhneAbschnittRabatt += eintrag.Value.EnthalteneMehrwertsteuerOhneAbschnittRabatt;
                    if (g.Zuschlag_aktiv) zuschlagsBasis[eintrag.Key] += eintrag.Value.nettoBetrag;
                }
            }
            decimal basis = zuschlagsBasis.Values.Sum();
            decimal zuschlagRest = zuschlagBerechnet;
            int i = 0;
            foreach (KeyValuePair<string, MwStObject> eintrag in liste)
            {
                MwStObject m = eintrag.Value;
                decimal anteil = ++i == liste.Count ? zuschlagRest : runde(basis == 0 ? (i == 1 ? zuschlagBerechnet : 0) : zuschlagBerechnet * zuschlagsBasis[eintrag.Key] / basis);
                zuschlagRest -= anteil;
                m.nettoBetrag = runde(m.nettoBetrag - m.nettoBetrag * Rabatt / 100) + anteil;
                m.EnthalteneMehrwertsteuer = runde(m.nettoBetrag * m.MwStSatz / 100);
                m.Bruttobetrag = m.nettoBetrag + m.EnthalteneMehrwertsteuer;
            }
            return liste;
        }
        #endregion

        #region Zuschlag
        /// <summary>
        /// True when a section is marked to carry the document surcharge.
        /// </summary>
        public bool zuschlagAktiv()
        {
            return BelegGruppen.getListe().Any(g => g.Zuschlag_aktiv);
        }

        /// <summary>
        /// Sums the sections marked for the surcharge and computes the surcharge (Zuschlag percent)
        /// on that sum.
        /// </summary>
        public void getZuschlagsDaten()
        {
            zuschlagsGesamtSumme = berechneteGruppen.Where(g => g.Zuschlag_aktiv).Sum(g => g.Abschnitts_Summe_Netto);
            zuschlagBerechnet = runde(zuschlagsGesamtSumme * Zuschlag / 100);
        }
        #endregion

        #region Abschnitte
        private IEnumerable<BelegPosition> allePositionen(bool nurBerechnete)
        {
            foreach (BelegGruppe g in nurBerechnete ? berechneteGruppen : BelegGruppen.getListe())
            {
                foreach (BelegPosition p in g.BelegPositionen.getListe())
                {
                    if (!p.Alternativpos) yield return p;
                }
            }
        }

        private BelegGruppe neuerAbschnitt(string bezeichnung)
        {
            BelegGruppe g = construct<BelegGruppe>(true);
            g.Bezeichnung = bezeichnung;
            g.Beleg_id = Id;
            g.Sortierung = BelegGruppen.getCount();
            return g;
        }

        private static BelegPosition neuePosition(string bezeichnung, decimal menge, string einheit, decimal preis, decimal steuersatz)
        {
            BelegPosition p = construct<BelegPosition>(true);
            p.Bezeichnung = bezeichnung;
            p.Menge = menge;
            p.Einheit = einheit;
            p.EinzelPreis = preis;
            p.Steuersatz = steuersatz;
            return p;
        }

        /// <summary>
        /// The alloy surcharge section: one position per surcharge factor and VAT rate, the weight
        /// of the positions with a factor (kg) times the factor. The section itself is not added.
        /// </summary>
        public BelegGruppe getlzAbschnitt()
        {
            return lzAbschnitt(p => p.ErrechnePositionsGewicht());
        }

        /// <summary>
        /// As getlzAbschnitt, but for double-walled systems only the system's share of the weight
        /// counts (pelnelixHelper, system number and diameter from the first seven digits of the
        /// article number).
        /// </summary>
        public BelegGruppe getlzAbschnittProzentual()
        {
            pelnelixHelper.fillPelnelixLZ();
            return lzAbschnitt(p =>
            {
                int sysnr, durchm;
                string nr = p.ArtikelNr ?? "";
                if (nr.Length >= 7 && int.TryParse(nr.Substring(0, 4), out sysnr) && int.TryParse(nr.Substring(4, 3), out durchm) && pelnelixHelper.isDoppelwandig(sysnr))
                    return p.ErrechnePositionsGewichtProzentualDW(sysnr, durchm);
                return p.ErrechnePositionsGewicht();
            });
        }

        private BelegGruppe lzAbschnitt(Func<BelegPosition, decimal> gewicht)
        {
            string name = Language.getString("LZ_NETTO_ABSCHNITT");
            Dictionary<string, LzObject> summen = new Dictionary<string, LzObject>();
            foreach (BelegGruppe g in berechneteGruppen.Where(g => g.Bezeichnung != name))
            {
                foreach (BelegPosition p in g.BelegPositionen.getListe())
                {
                    if (p.Alternativpos || p.LzFaktor <= 0) continue;
                    string key = p.LzFaktor + "|" + p.Steuersatz;
                    if (!summen.ContainsKey(key)) summen.Add(key, new LzObject() { LzFaktor = p.LzFaktor, Steuer = p.Steuersatz });
                    summen[key].Gewicht += gewicht(p);
                }
            }
            BelegGruppe lz = neuerAbschnitt(name);
            foreach (LzObject o in summen.Values.Where(o => o.Gewicht > 0))
            {
                lz.BelegPositionen.addItem(neuePosition(Language.getString("LEGIERUNGSZUSCHLAG"), o.Gewicht, "kg", o.LzFaktor, o.Steuer), true, false);
            }
            return lz;
        }

        /// <summary>
        /// True when a section asks for the alloy surcharge of material 1.4539 (LegZusatz).
        /// </summary>
        public bool hatAbschnittOptionLZ()
        {
            return BelegGruppen.getListe().Any(g => g.LegZusatz);
        }

        /// <summary>
        /// The stainless steel surcharge section: per VAT rate, the firm's rate (Zuschlag_EDEL) on the
        /// totals of the positions marked for it, raised by their section's surcharge, as
        /// BelegGruppe.ErrechneEdelstahlzuschlag counts it; rabatt is given to each position.
        /// </summary>
        public BelegGruppe getEzAbschnitt(decimal rabatt)
        {
            string name = Language.getString("EZ_ABSCHNITT");
            decimal satz = FirmenStamm.Instance.ProgramData.Zuschlag_EDEL;
            Dictionary<decimal, LzObject> summen = new Dictionary<decimal, LzObject>();
            if (satz > 0)
            {
                foreach (BelegGruppe g in berechneteGruppen.Where(g => g.Bezeichnung != name))
                {
                    foreach (BelegPosition p in g.BelegPositionen.getListe().Where(p => p.Edelstahlzuschlag && !p.Alternativpos))
                    {
                        if (!summen.ContainsKey(p.Steuersatz)) summen.Add(p.Steuersatz, new LzObject() { EzFaktor = Math.Round(satz, 2), Steuer = p.Steuersatz, Rabatt = rabatt });
                        summen[p.Steuersatz].Preis += p.GesamtPreis + p.GesamtPreis * g.Zuschlag / 100;
                    }
                }
            }
            BelegGruppe ez = neuerAbschnitt(name);
            foreach (LzObject o in summen.Values)
            {
                BelegPosition p = neuePosition(Language.getString("EDELSTAHLZUSCHLAG"), 1, "", runde(o.EzZuschlag), o.Steuer);
                p.Rabatt = o.Rabatt;
                ez.BelegPositionen.addItem(p, true, false);
            }
            return ez;
        }

        /// <summary>
        /// Moves all positions into the first section and drops the others.
        /// </summary>
        public void BelegeGruppenZusammenFassen()
        {
            List<BelegGruppe> gruppen = BelegGruppen.getListe().ToList();
            for (int i = 1; i < gruppen.Count; i++)
            {
                foreach (BelegPosition p in gruppen[i].BelegPositionen.getListe().ToList())
                {
                    gruppen[0].BelegPositionen.addItem(p, true, false);
                }
                BelegGruppen.removeItem(gruppen[i]);
            }
        }

        /// <summary>
        /// Drops the sections without positions.
        /// </summary>
        public void CleanEmtpyBelegGruppen()
        {
            foreach (BelegGruppe g in BelegGruppen.getListe().Where(g => g.BelegPositionen.getCount() == 0).ToList())
            {
                BelegGruppen.removeItem(g);
            }
        }

        /// <summary>
        /// True when the document has a position (a catalogue article or a free one such as freight).
        /// </summary>
        public bool hasArtikel()
        {
            return allePositionen(false).Any();
        }

        /// <summary>
        /// True when a position comes from a catalogue of the vendor's server, so that the order can
        /// go online.
        /// </summary>
        public bool checkWebIdDa()
        {
            return allePositionen(false).Where(p => p.KatalogId > 0).Select(p => p.KatalogId).Distinct().Any(k => Kataloge.GetWebId(k) > 0);
        }

        /// <summary>
        /// Writes the document with its sections and positions to the debug log.
        /// </summary>
        public void BelegAusgabe()
        {
            debugHelp.debug(BelegArt + " " + BelegNr + " (" + Id + "): " + Errechnet_Gesamtpreis_netto.ToString("N2") + " / " + Errechnet_Gesamtpreis_brutto.ToString("N2"));
            foreach (BelegGruppe g in BelegGruppen.getListe())
            {
                debugHelp.debug(g.ToStringHeader());
                debugHelp.debug(g.ToString());
                foreach (BelegPosition p in g.BelegPositionen.getListe())
                {
                    debugHelp.debug("  " + p.ArtikelNr + " " + p.Bezeichnung + " " + p.Menge + " x " + p.EinzelPreis);
                }
            }
        }
        #endregion

        #region Bestellungen
        /// <summary>
        /// Makes the document a new order of today: no customer, project, recipient, texts, discounts
        /// or number; with a supplier, it becomes the recipient.
        /// </summary>
        public void resetBelegForBestellung(Lieferant lieferant = null)
        {
            BelegArt = Belegarten.BESTELLUNG.ToString();
            ProjekteId = 0;
            KundenId = 0;
            KundenName = "";
            Person p = lieferant == null ? null : lieferant.hauptAnsprechpartner;
            LieferantId = lieferant == null ? 0 : lieferant.Id;
            Empfaenger_Anrede = p == null ? "" : p.Anrede;
            Empfaenger_Vorname = lieferant == null ? "" : lieferant.Name;
            Empfaenger_Nachname = p == null ? "" : p.GesamtName;
            Empfaenger_Zusatz = "";
            Empfaenger_Strasse = p == null ? "" : p.Strasse;
            Empfaenger_Plz = p == null ? "" : p.Plz;
            Empfaenger_Ort = p == null ? "" : p.Ort;
            Empfaenger_Land = p == null ? "" : p.Land;
            Empfaenger_Telefon = p == null ? "" : p.Telefon;
            Empfaenger_Telefon2 = "";
            Empfaenger_Fax = p == null ? "" : p.Fax;
            Empfaenger_Mobil = "";
            Empfaenger_Email = p == null ? "" : p.Email;
            Empfaenger_Url = "";
            Standort_Zeile1 = Standort_Zeile2 = Standort_Zeile3 = Standort_Zeile4 = "";
            Lieferanschrift1 = Lieferanschrift2 = Lieferanschrift3 = Lieferanschrift4 = "";
            Vortext = Fusstext = "";
            Festpreis = false;
            Rabatt = 0;
            Skonto = 0;
            Zuschlag = 0;
            zuschlagBerechnet = 0;
            zuschlagsText = "";
            Gebucht = false;
            Bezahlt = false;
            BelegNr = "";
            Bearbeiter = programSettings.Instance.MitarbeiterName;
            BelegDatum = DateTime.Now.ToShortDateString();
            BelegJahr = DateTime.Now.Year;
        }

        /// <summary>
        /// Splits an order into one new order per supplier of its catalogue articles (the supplier of
        /// the catalogue, Kataloge.getLieferantById); with ohneLieferant the positions without a
        /// supplier make an order of their own.
        /// </summary>
        public List<Beleg> GetBestellungenFromBeleg(bool ohneLieferant)
        {
            Dictionary<long, Beleg> bestellungen = new Dictionary<long, Beleg>();
            foreach (BelegGruppe g in BelegGruppen.getListe())
            {
                foreach (BelegPosition p in g.BelegPositionen.getListe())
                {
                    long lieferantId = p.KatalogId > 0 ? Kataloge.getLieferantById(p.KatalogId) : 0;
                    if (lieferantId == 0 && !ohneLieferant) continue;
                    Beleg b;
                    if (!bestellungen.TryGetValue(lieferantId, out b))
                    {
                        b = copyNew(this);
                        b.resetBelegForBestellung(lieferantId > 0 ? db_load<Lieferant>(lieferantId, DatabaseLoadLevel.complete, null) : null);
                        bestellungen.Add(lieferantId, b);
                    }
                    BelegGruppe ziel = b.BelegGruppen.getListe().FirstOrDefault(x => x.Sortierung == g.Sortierung);
                    if (ziel == null)
                    {
                        ziel = copyNew(g);
                        b.BelegGruppen.addItem(ziel, true, false);
                    }
                    ziel.BelegPositionen.addItem(copyNew(p), true, false);
                }
            }
            return bestellungen.Values.ToList();
        }

        /// <summary>
        /// Gives an order the next number of its number range (table NummernKreise, name = BelegArt,
        /// year = BelegJahr) and draws it; without a usable range the number stays as it is.
        /// </summary>
        public void writeNewOrder()
        {
            queryInfo qi = new queryInfo();
            queryGenerator gen = new queryGenerator(typeof(NrKreise), 0, "", "", 1);
            gen.WhereString = "WHERE KreisName = @KreisName AND BelegJahr = @BelegJahr";
            gen.Parameters.Add(new databaseParameter("@KreisName", BelegArt));
            gen.Parameters.Add(new databaseParameter("@BelegJahr", BelegJahr));
            qi.addQueryType(typeof(NrKreise), gen);
            NrKreise kreis = db_load<NrKreise>(0, DatabaseLoadLevel.normal, qi);
            string nummer = kreis == null ? "" : kreis.naechsteNummer();
            if (nummer == "") return;
            BelegNr = nummer;
            kreis.Akt = kreis.Naechste;
            db_save(db_saveObject<NrKreise>(null, kreis), true);
        }
        #endregion

        #region Druck
        /// <summary>
        /// Fills the print data: table "Belege" (one row: every public property and the totals
        /// lines the layouts read), then "BelegGruppen" and "BelegPositionen" through the sections
        /// and positions (running numbers from 1).
        /// </summary>
        public void GetDruckdaten(ref DataSet ds)
        {
            if (ds == null) ds = new DataSet();
            DataTable dt = new DataTable("Belege");
            PropertyInfo[] props = typeof(Beleg).GetProperties().Where(pi => pi.GetIndexParameters().Length == 0 && !pi.PropertyType.IsGenericType).ToArray();
            foreach (PropertyInfo pi in props)
            {
                dt.Columns.Add(new DataColumn(pi.Name, Nullable.GetUnderlyingType(pi.PropertyType) ?? pi.PropertyType));
            }
            foreach (string spalte in new[] { "mwstLabels", "mwstBetraege", "summenText", "AbbuchungstextOben", "AbbuchungstextUnten", "awAusweisung", "terminAusweisung" })
            {
                dt.Columns.Add(new DataColumn(spalte, typeof(string)));
            }
            dt.Columns.Add(new DataColumn("MwstAnzeigen", typeof(bool)));
            dt.Columns.Add(new DataColumn("RabattAnzeigen", typeof(bool)));
            dt.Columns.Add(new DataColumn("Unterschrift_Kopf", typeof(Image)));
            dt.Columns.Add(new DataColumn("Unterschrift_Fuss", typeof(Image)));
            ds.Tables.Add(dt);

            DataRow row = dt.NewRow();
            foreach (PropertyInfo pi in props)
            {
                object wert = pi.GetValue(this, null);
                row[pi.Name] = wert ?? DBNull.Value;
            }
            Dictionary<string, MwStObject> mwst = mwstListe();
            if (Festpreis)
            {
                // The VAT of the typed totals, shared by the rates as their VAT from the positions; the last rate takes the rest.
                decimal fest = Gesamtpreis_brutto - Gesamtpreis_netto, ausPositionen = mwst.Values.Sum(m => m.EnthalteneMehrwertsteuer), rest = fest;
                int i = 0;
                foreach (MwStObject m in mwst.Values)
                {
                    m.EnthalteneMehrwertsteuer = ++i == mwst.Count ? rest : runde(ausPositionen == 0 ? 0 : fest * m.EnthalteneMehrwertsteuer / ausPositionen);
                    rest -= m.EnthalteneMehrwertsteuer;
                }
            }
            row["mwstLabels"] = string.Join(Environment.NewLine, mwst.Values.Select(m => Language.getString("MWST") + " " + m.MwStSatz.ToString("N2") + " %").ToArray());
            row["mwstBetraege"] = string.Join(Environment.NewLine, mwst.Values.Select(m => m.EnthalteneMehrwertsteuer.ToString("N2")).ToArray());
            row["summenText"] = Language.getString("ENDBETRAG");
            row["MwstAnzeigen"] = mwst.Count > 0;
            row["RabattAnzeigen"] = Rabatt > 0;
            if (ZahlartAsEnum == Zahlarten.LASTSCHRIFT)
            {
                row["AbbuchungstextOben"] = Language.getString("ABBUCHUNGSTEXT_OBEN");
                row["AbbuchungstextUnten"] = Language.getString("ABBUCHUNGSTEXT_UNTEN");
            }
            PrintData druck = FirmenStamm.Instance.PrintData;
            programData firma = FirmenStamm.Instance.ProgramData;
            if (firma.UnterschriftImage != null)
            {
                row["Unterschrift_Kopf"] = firma.UnterschriftImage;
                row["Unterschrift_Fuss"] = firma.UnterschriftImage;
            }
            dt.Rows.Add(row);

            int lfdnr = 0;
            List<string> texte = new List<string>();
            foreach (BelegGruppe g in BelegGruppen.getListe().OrderBy(g => g.Sortierung))
            {
                g.GetDruckdaten(ref ds, ref lfdnr, MitText, texte);
                if (!string.IsNullOrEmpty(g.Beschreibung)) texte.Add(g.Beschreibung);
                foreach (BelegPosition p in g.BelegPositionen.getListe())
                {
                    p.GetDruckdaten(ref ds, Id, lfdnr);
                }
            }
        }
        #endregion

        #region XML IXmlSerializable
        public XmlSchema GetSchema()
        {
            return null;
        }

        /// <summary>
        /// Reads the stored properties and the sections as BelegGruppe.ReadXml reads a section (copy
        /// to the clipboard, export and import of documents).
        /// </summary>
        public void ReadXml(XmlReader read)
        {
            List<BelegGruppe> gruppen = null;
            PropertyInfo[] properties = GetType().GetFilteredPropertiesForDatabase(BindingFlags.Instance | BindingFlags.Public);
            XmlReader inner = XmlReader.Create(new StringReader("<Beleg>" + read.ReadInnerXml() + "</Beleg>"));
            inner.MoveToContent();
            while (inner.Read())
            {
                if (inner.NodeType != XmlNodeType.Element) continue;
                if (inner.Name == "BelegGruppen")
                {
                    string xml = "<ArrayOfBelegGruppe xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">" + inner.ReadInnerXml() + "</ArrayOfBelegGruppe>";
                    gruppen = (List<BelegGruppe>)new XmlSerializer(typeof(List<BelegGruppe>)).Deserialize(XmlReader.Create(new StringReader(xml)));
                    continue;
                }
                PropertyInfo pi = typeof(Beleg).GetProperty(inner.Name);
                if (pi != null && properties.Contains(pi) && pi.CanWrite)
                {
                    Type t = pi.PropertyType.IsNullableType() ? Nullable.GetUnderlyingType(pi.PropertyType) : pi.PropertyType;
                    string wert = inner.IsEmptyElement ? null : inner.ReadElementString(pi.Name);
                    if (t == typeof(byte[])) pi.SetValue(this, wert == null ? null : Convert.FromBase64String(wert), null);
                    else pi.SetValue(this, wert == null ? null : Convert.ChangeType(wert, t), null);
                }
            }
            if (gruppen != null)
            {
                foreach (BelegGruppe g in gruppen) BelegGruppen.addItemSilent(g);
            }
        }

        public void WriteXml(XmlWriter writer)
        {
            foreach (PropertyInfo pi in GetType().GetFilteredPropertiesForDatabase(BindingFlags.Instance | BindingFlags.Public))
            {
                object val = pi.GetValue(this, null);
                if (val == null) continue;
                writer.WriteStartElement(pi.Name);
                writer.WriteString(val is byte[] ? Convert.ToBase64String((byte[])val) : val.ToString());
                writer.WriteEndElement();
            }
            writer.WriteStartElement("BelegGruppen");
            XmlSerializer ser = new XmlSerializer(typeof(BelegGruppe));
            foreach (BelegGruppe g in BelegGruppen.getListe())
            {
                ser.Serialize(writer, g);
            }
            writer.WriteEndElement();
        }
        #endregion

        #region SchoDatabaseObjekt
        public override List<relationDescriptor> associatedTables { get { return null; } }
        public override string databaseName { get { return "belege"; } }
        public override string primaryKey { get { return "Id"; } }
        public override long getPrimaryKey { get { return _id; } }
        public override string getRelationFieldName { get { return null; } }
        public override long getRelationId { get { return -1; } }
        /// <summary>
        /// Writes the field directly, so no change notification is raised.
        /// </summary>
        public override void setPrimaryKey(long id) { _id = id; }
        public override void setRelationField(long id) { }
        public override void disposing() { }
        #endregion
    }
}
