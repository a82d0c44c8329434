using System;
using System.Collections.Generic;
using System.Data;
using database;
using System.Drawing;
using imageHelper;

namespace pro.handwerk.net.database
{
    /// <summary>
    /// The firm's master data (one row, Id 1): address and contact, register data, logo and signature, the
    /// mail account, the book-keeping (DATEV) settings, the hourly-rate factors and the surcharge rates.
    /// </summary>
    public class programData : SchoDatabaseObjekt
    {
        #region fields
        private long _id;
        private string _name = "";
        private string _zusatz = "";
        private string _strasse = "";
        private string _plz = "";
        private string _ort = "";
        private string _telefon1 = "";
        private string _telefon2 = "";
        private string _telefax = "";
        private string _email = "";
        private string _homepage = "";
        private string _steuernummer = "";
        private string _uStId = "";
        private string _hGericht = "";
        private string _geschaeftsfuehrer = "";
        private string _glaeubigerId = "";
        private string _kundennummer = "";
        private byte[] _logo;
        private byte[] _unterschrift;
        private long _webId;
        private string _benutzer = "";
        private string _passwort = "";
        private string _modus = "";
        private string _mail_Kontoname = "";
        private string _mail_Servername = "";
        private string _mail_Port = "";
        private bool _mail_SSL;
        private string _mail_Benutzername = "";
        private string _mail_Passwort = "";
        private string _mandantnr = "";
        private string _beraternr = "";
        private string _beginnWirtschaftsjahr = "";
        private string _zahlkonto = "";
        private string _gegenkonto = "";
        private bool _useDebitorenKonto;
        private bool _sollVersteuerung;
        private decimal _aWFaktor = 1;
        private decimal _aWFaktorEingang = 1;
        private decimal _zuschlag;
        private decimal _zuschlag_DW;
        private decimal _zuschlag_EW;
        private decimal _zuschlag_KS;
        private decimal _zuschlag_S;
        private decimal _zuschlag_VR;
        private decimal _zuschlag_EDEL;
        #endregion

        #region constructor
        public programData() { }

        /// <summary>
        /// "Id" must exist and be non-null; a missing or DBNull column keeps the default.
        /// </summary>
        public programData(DataRow row)
        {
            this.Id = Convert.ToInt64(row["Id"]);
            if (row.Table.Columns.Contains("Name") && !(row["Name"] is DBNull)) this.Name = row["Name"].ToString(); else this.Name = "";
            if (row.Table.Columns.Contains("Zusatz") && !(row["Zusatz"] is DBNull)) this.Zusatz = row["Zusatz"].ToString(); else this.Zusatz = "";
            if (row.Table.Columns.Contains("Strasse") && !(row["Strasse"] is DBNull)) this.Strasse = row["Strasse"].ToString(); else this.Strasse = "";
            if (row.Table.Columns.Contains("Plz") && !(row["Plz"] is DBNull)) this.Plz = row["Plz"].ToString(); else this.Plz = "";
            if (row.Table.Columns.Contains("Ort") && !(row["Ort"] is DBNull)) this.Ort = row["Ort"].ToString(); else this.Ort = "";
            if (row.Table.Columns.Contains("Telefon1") && !(row["Telefon1"] is DBNull)) this.Telefon1 = row["Telefon1"].ToString(); else this.Telefon1 = "";
            if (row.Table.Columns.Contains("Telefon2") && !(row["Telefon2"] is DBNull)) this.Telefon2 = row["Telefon2"].ToString(); else this.Telefon2 = "";
            if (row.Table.Columns.Contains("Telefax") && !(row["Telefax"] is DBNull)) this.Telefax = row["Telefax"].ToString(); else this.Telefax = "";
            if (row.Table.Columns.Contains("Email") && !(row["Email"] is DBNull)) this.Email = row["Email"].ToString(); else this.Email = "";
            if (row.Table.Columns.Contains("Homepage") && !(row["Homepage"] is DBNull)) this.Homepage = row["Homepage"].ToString(); else this.Homepage = "";
            if (row.Table.Columns.Contains("Steuernummer") && !(row["Steuernummer"] is DBNull)) this.Steuernummer = row["Steuernummer"].ToString(); else this.Steuernummer = "";
            if (row.Table.Columns.Contains("UStId") && !(row["UStId"] is DBNull)) this.UStId = row["UStId"].ToString(); else this.UStId = "";
            if (row.Table.Columns.Contains("HGericht") && !(row["HGericht"] is DBNull)) this.HGericht = row["HGericht"].ToString(); else this.HGericht = "";
            if (row.Table.Columns.Contains("Geschaeftsfuehrer") && !(row["Geschaeftsfuehrer"] is DBNull)) this.Geschaeftsfuehrer = row["Geschaeftsfuehrer"].ToString(); else this.Geschaeftsfuehrer = "";
            if (row.Table.Columns.Contains("GlaeubigerId") && !(row["GlaeubigerId"] is DBNull)) this.GlaeubigerId = row["GlaeubigerId"].ToString(); else this.GlaeubigerId = "";
            if (row.Table.Columns.Contains("Kundennummer") && !(row["Kundennummer"] is DBNull)) this.Kundennummer = row["Kundennummer"].ToString(); else this.Kundennummer = "";
            if (row.Table.Columns.Contains("Logo") && !(row["Logo"] is DBNull)) this.Logo = (byte[])row["Logo"]; else this.Logo = null;
            if (row.Table.Columns.Contains("Unterschrift") && !(row["Unterschrift"] is DBNull)) this.Unterschrift = (byte[])row["Unterschrift"]; else this.Unterschrift = null;
            if (row.Table.Columns.Contains("WebId") && !(row["WebId"] is DBNull)) this.WebId = Convert.ToInt64(row["WebId"]); else this.WebId = 0;
            if (row.Table.Columns.Contains("Benutzer") && !(row["Benutzer"] is DBNull)) this.Benutzer = row["Benutzer"].ToString(); else this.Benutzer = "";
            if (row.Table.Columns.Contains("Passwort") && !(row["Passwort"] is DBNull)) this.Passwort = row["Passwort"].ToString(); else this.Passwort = "";
            if (row.Table.Columns.Contains("Modus") && !(row["Modus"] is DBNull)) this.Modus = row["Modus"].ToString(); else this.Modus = "";
            if (row.Table.Columns.Contains("Mail_Kontoname") && !(row["Mail_Kontoname"] is DBNull)) this.Mail_Kontoname = row["Mail_Kontoname"].ToString(); else this.Mail_Kontoname = "";
            if (row.Table.Columns.Contains("Mail_Servername") && !(row["Mail_Servername"] is DBNull)) this.Mail_Servername = row["Mail_Servername"].ToString(); else this.Mail_Servername = "";
            if (row.Table.Columns.Contains("Mail_Port") && !(row["Mail_Port"] is DBNull)) this.Mail_Port = row["Mail_Port"].ToString(); else this.Mail_Port = "";
            if (row.Table.Columns.Contains("Mail_SSL") && !(row["Mail_SSL"] is DBNull)) this.Mail_SSL = Convert.ToBoolean(row["Mail_SSL"]); else this.Mail_SSL = false;
            if (row.Table.Columns.Contains("Mail_Benutzername") && !(row["Mail_Benutzername"] is DBNull)) this.Mail_Benutzername = row["Mail_Benutzername"].ToString(); else this.Mail_Benutzername = "";
            if (row.Table.Columns.Contains("Mail_Passwort") && !(row["Mail_Passwort"] is DBNull)) this.Mail_Passwort = row["Mail_Passwort"].ToString(); else this.Mail_Passwort = "";
            if (row.Table.Columns.Contains("Mandantnr") && !(row["Mandantnr"] is DBNull)) this.Mandantnr = row["Mandantnr"].ToString(); else this.Mandantnr = "";
            if (row.Table.Columns.Contains("Beraternr") && !(row["Beraternr"] is DBNull)) this.Beraternr = row["Beraternr"].ToString(); else this.Beraternr = "";
            if (row.Table.Columns.Contains("BeginnWirtschaftsjahr") && !(row["BeginnWirtschaftsjahr"] is DBNull)) this.BeginnWirtschaftsjahr = row["BeginnWirtschaftsjahr"].ToString(); else this.BeginnWirtschaftsjahr = "";
            if (row.Table.Columns.Contains("Zahlkonto") && !(row["Zahlkonto"] is DBNull)) this.Zahlkonto = row["Zahlkonto"].ToString(); else this.Zahlkonto = "";
            if (row.Table.Columns.Contains("Gegenkonto") && !(row["Gegenkonto"] is DBNull)) this.Gegenkonto = row["Gegenkonto"].ToString(); else this.Gegenkonto = "";
            if (row.Table.Columns.Contains("UseDebitorenKonto") && !(row["UseDebitorenKonto"] is DBNull)) this.UseDebitorenKonto = Convert.ToBoolean(row["UseDebitorenKonto"]); else this.UseDebitorenKonto = false;
            if (row.Table.Columns.Contains("SollVersteuerung") && !(row["SollVersteuerung"] is DBNull)) this.SollVersteuerung = Convert.ToBoolean(row["SollVersteuerung"]); else this.SollVersteuerung = false;
            if (row.Table.Columns.Contains("AWFaktor") && !(row["AWFaktor"] is DBNull)) this.AWFaktor = Convert.ToDecimal(row["AWFaktor"]); else this.AWFaktor = 1;
            if (row.Table.Columns.Contains("AWFaktorEingang") && !(row["AWFaktorEingang"] is DBNull)) this.AWFaktorEingang = Convert.ToDecimal(row["AWFaktorEingang"]); else this.AWFaktorEingang = 1;
            if (row.Table.Columns.Contains("Zuschlag") && !(row["Zuschlag"] is DBNull)) this.Zuschlag = Convert.ToDecimal(row["Zuschlag"]); else this.Zuschlag = 0;
            if (row.Table.Columns.Contains("Zuschlag_DW") && !(row["Zuschlag_DW"] is DBNull)) this.Zuschlag_DW = Convert.ToDecimal(row["Zuschlag_DW"]); else this.Zuschlag_DW = 0;
            if (row.Table.Columns.Contains("Zuschlag_EW") && !(row["Zuschlag_EW"] is DBNull)) this.Zuschlag_EW = Convert.ToDecimal(row["Zuschlag_EW"]); else this.Zuschlag_EW = 0;
            if (row.Table.Columns.Contains("Zuschlag_KS") && !(row["Zuschlag_KS"] is DBNull)) this.Zuschlag_KS = Convert.ToDecimal(row["Zuschlag_KS"]); else this.Zuschlag_KS = 0;
            if (row.Table.Columns.Contains("Zuschlag_S") && !(row["Zuschlag_S"] is DBNull)) this.Zuschlag_S = Convert.ToDecimal(row["Zuschlag_S"]); else this.Zuschlag_S = 0;
            if (row.Table.Columns.Contains("Zuschlag_VR") && !(row["Zuschlag_VR"] is DBNull)) this.Zuschlag_VR = Convert.ToDecimal(row["Zuschlag_VR"]); else this.Zuschlag_VR = 0;
            if (row.Table.Columns.Contains("Zuschlag_EDEL") && !(row["Zuschlag_EDEL"] is DBNull)) this.Zuschlag_EDEL = Convert.ToDecimal(row["Zuschlag_EDEL"]); else this.Zuschlag_EDEL = 0;
        }
        #endregion

        #region properties
        [dbAttribute]
        public long Id
        {
            get { return _id; }
            set { if (value != _id) { _id = value; OnPropertyChanged("Id"); } }
        }
        [dbAttribute]
        public string Name
        {
            get { return _name; }
            set { if (value != _name) { _name = value; OnPropertyChanged("Name"); } }
        }
        [dbAttribute]
        public string Zusatz
        {
            get { return _zusatz; }
            set { if (value != _zusatz) { _zusatz = value; OnPropertyChanged("Zusatz"); } }
        }
        [dbAttribute]
        public string Strasse
        {
            get { return _strasse; }
            set { if (value != _strasse) { _strasse = value; OnPropertyChanged("Strasse"); } }
        }
        [dbAttribute]
        public string Plz
        {
            get { return _plz; }
            set { if (value != _plz) { _plz = value; OnPropertyChanged("Plz"); } }
        }
        [dbAttribute]
        public string Ort
        {
            get { return _ort; }
            set { if (value != _ort) { _ort = value; OnPropertyChanged("Ort"); } }
        }
        [dbAttribute]
        public string Telefon1
        {
            get { return _telefon1; }
            set { if (value != _telefon1) { _telefon1 = value; OnPropertyChanged("Telefon1"); } }
        }
        [dbAttribute]
        public string Telefon2
        {
            get { return _telefon2; }
            set { if (value != _telefon2) { _telefon2 = value; OnPropertyChanged("Telefon2"); } }
        }
        [dbAttribute]
        public string Telefax
        {
            get { return _telefax; }
            set { if (value != _telefax) { _telefax = value; OnPropertyChanged("Telefax"); } }
        }
        [dbAttribute]
        public string Email
        {
            get { return _email; }
            set { if (value != _email) { _email = value; OnPropertyChanged("Email"); } }
        }
        [dbAttribute]
        public string Homepage
        {
            get { return _homepage; }
            set { if (value != _homepage) { _homepage = value; OnPropertyChanged("Homepage"); } }
        }
        [dbAttribute]
        public string Steuernummer
        {
            get { return _steuernummer; }
            set { if (value != _steuernummer) { _steuernummer = value; OnPropertyChanged("Steuernummer"); } }
        }
        [dbAttribute]
        public string UStId
        {
            get { return _uStId; }
            set { if (value != _uStId) { _uStId = value; OnPropertyChanged("UStId"); } }
        }
        [dbAttribute]
        public string HGericht
        {
            get { return _hGericht; }
            set { if (value != _hGericht) { _hGericht = value; OnPropertyChanged("HGericht"); } }
        }
        [dbAttribute]
        public string Geschaeftsfuehrer
        {
            get { return _geschaeftsfuehrer; }
            set { if (value != _geschaeftsfuehrer) { _geschaeftsfuehrer = value; OnPropertyChanged("Geschaeftsfuehrer"); } }
        }
        [dbAttribute]
        public string GlaeubigerId
        {
            get { return _glaeubigerId; }
            set { if (value != _glaeubigerId) { _glaeubigerId = value; OnPropertyChanged("GlaeubigerId"); } }
        }
        [dbAttribute]
        public string Kundennummer
        {
            get { return _kundennummer; }
            set { if (value != _kundennummer) { _kundennummer = value; OnPropertyChanged("Kundennummer"); } }
        }
        [dbAttribute]
        public byte[] Logo
        {
            get { return _logo; }
            set { if (value != _logo) { _logo = value; OnPropertyChanged("Logo"); } }
        }
        [dbAttribute]
        public byte[] Unterschrift
        {
            get { return _unterschrift; }
            set { if (value != _unterschrift) { _unterschrift = value; OnPropertyChanged("Unterschrift"); } }
        }
        [dbAttribute]
        public long WebId
        {
            get { return _webId; }
            set { if (value != _webId) { _webId = value; OnPropertyChanged("WebId"); } }
        }
        [dbAttribute]
        public string Benutzer
        {
            get { return _benutzer; }
            set { if (value != _benutzer) { _benutzer = value; OnPropertyChanged("Benutzer"); } }
        }
        [dbAttribute]
        public string Passwort
        {
            get { return _passwort; }
            set { if (value != _passwort) { _passwort = value; OnPropertyChanged("Passwort"); } }
        }
        [dbAttribute]
        public string Modus
        {
            get { return _modus; }
            set { if (value != _modus) { _modus = value; OnPropertyChanged("Modus"); } }
        }
        [dbAttribute]
        public string Mail_Kontoname
        {
            get { return _mail_Kontoname; }
            set { if (value != _mail_Kontoname) { _mail_Kontoname = value; OnPropertyChanged("Mail_Kontoname"); } }
        }
        [dbAttribute]
        public string Mail_Servername
        {
            get { return _mail_Servername; }
            set { if (value != _mail_Servername) { _mail_Servername = value; OnPropertyChanged("Mail_Servername"); } }
        }
        [dbAttribute]
        public string Mail_Port
        {
            get { return _mail_Port; }
            set { if (value != _mail_Port) { _mail_Port = value; OnPropertyChanged("Mail_Port"); } }
        }
        [dbAttribute]
        public bool Mail_SSL
        {
            get { return _mail_SSL; }
            set { if (value != _mail_SSL) { _mail_SSL = value; OnPropertyChanged("Mail_SSL"); } }
        }
        [dbAttribute]
        public string Mail_Benutzername
        {
            get { return _mail_Benutzername; }
            set { if (value != _mail_Benutzername) { _mail_Benutzername = value; OnPropertyChanged("Mail_Benutzername"); } }
        }
        [dbAttribute]
        public string Mail_Passwort
        {
            get { return _mail_Passwort; }
            set { if (value != _mail_Passwort) { _mail_Passwort = value; OnPropertyChanged("Mail_Passwort"); } }
        }
        [dbAttribute]
        public string Mandantnr
        {
            get { return _mandantnr; }
            set { if (value != _mandantnr) { _mandantnr = value; OnPropertyChanged("Mandantnr"); } }
        }
        [dbAttribute]
        public string Beraternr
        {
            get { return _beraternr; }
            set { if (value != _beraternr) { _beraternr = value; OnPropertyChanged("Beraternr"); } }
        }
        [dbAttribute]
        public string BeginnWirtschaftsjahr
        {
            get { return _beginnWirtschaftsjahr; }
            set { if (value != _beginnWirtschaftsjahr) { _beginnWirtschaftsjahr = value; OnPropertyChanged("BeginnWirtschaftsjahr"); } }
        }
        [dbAttribute]
        public string Zahlkonto
        {
            get { return _zahlkonto; }
            set { if (value != _zahlkonto) { _zahlkonto = value; OnPropertyChanged("Zahlkonto"); } }
        }
        [dbAttribute]
        public string Gegenkonto
        {
            get { return _gegenkonto; }
            set { if (value != _gegenkonto) { _gegenkonto = value; OnPropertyChanged("Gegenkonto"); } }
        }
        [dbAttribute]
        public bool UseDebitorenKonto
        {
            get { return _useDebitorenKonto; }
            set { if (value != _useDebitorenKonto) { _useDebitorenKonto = value; OnPropertyChanged("UseDebitorenKonto"); } }
        }
        [dbAttribute]
        public bool SollVersteuerung
        {
            get { return _sollVersteuerung; }
            set { if (value != _sollVersteuerung) { _sollVersteuerung = value; OnPropertyChanged("SollVersteuerung"); } }
        }
        [dbAttribute]
        public decimal AWFaktor
        {
            get { return _aWFaktor; }
            set { if (value != _aWFaktor) { _aWFaktor = value; OnPropertyChanged("AWFaktor"); } }
        }
        [dbAttribute]
        public decimal AWFaktorEingang
        {
            get { return _aWFaktorEingang; }
            set { if (value != _aWFaktorEingang) { _aWFaktorEingang = value; OnPropertyChanged("AWFaktorEingang"); } }
        }
        [dbAttribute]
        public decimal Zuschlag
        {
            get { return _zuschlag; }
            set { if (value != _zuschlag) { _zuschlag = value; OnPropertyChanged("Zuschlag"); } }
        }
        [dbAttribute]
        public decimal Zuschlag_DW
        {
            get { return _zuschlag_DW; }
            set { if (value != _zuschlag_DW) { _zuschlag_DW = value; OnPropertyChanged("Zuschlag_DW"); } }
        }
        [dbAttribute]
        public decimal Zuschlag_EW
        {
            get { return _zuschlag_EW; }
            set { if (value != _zuschlag_EW) { _zuschlag_EW = value; OnPropertyChanged("Zuschlag_EW"); } }
        }
        [dbAttribute]
        public decimal Zuschlag_KS
        {
            get { return _zuschlag_KS; }
            set { if (value != _zuschlag_KS) { _zuschlag_KS = value; OnPropertyChanged("Zuschlag_KS"); } }
        }
        [dbAttribute]
        public decimal Zuschlag_S
        {
            get { return _zuschlag_S; }
            set { if (value != _zuschlag_S) { _zuschlag_S = value; OnPropertyChanged("Zuschlag_S"); } }
        }
        [dbAttribute]
        public decimal Zuschlag_VR
        {
            get { return _zuschlag_VR; }
            set { if (value != _zuschlag_VR) { _zuschlag_VR = value; OnPropertyChanged("Zuschlag_VR"); } }
        }
        [dbAttribute]
        public decimal Zuschlag_EDEL
        {
            get { return _zuschlag_EDEL; }
            set { if (value != _zuschlag_EDEL) { _zuschlag_EDEL = value; OnPropertyChanged("Zuschlag_EDEL"); } }
        }
        #endregion

        public Image LogoImage
        {
            get { return Logo == null ? null : imageFunctions.byteArrayToImage(Logo); }
        }

        public Image UnterschriftImage
        {
            get { return Unterschrift == null ? null : imageFunctions.byteArrayToImage(Unterschrift); }
        }

        /// <summary>
        /// The master data row; on a new database it is created (empty) and saved first.
        /// </summary>
        public static programData getprogramData()
        {
            programData data = db_load<programData>(1, DatabaseLoadLevel.complete, null);
            if (data == null)
            {
                data = construct<programData>(true);
                db_save(db_saveObject<programData>(null, data), true);
                setNewObjectStatus(data);
            }
            return data;
        }

        #region SchoDatabaseObjekt
        public override List<relationDescriptor> associatedTables { get { return null; } }
        public override string databaseName { get { return "programdaten"; } }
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
