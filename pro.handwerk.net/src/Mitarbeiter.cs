using System;
using System.Collections.Generic;
using System.Data;
using database;
using System.Drawing;
using Garsalia.Utilities.Forms;
using pro.handwerk.net.database;

namespace pro.handwerk.net
{
    /// <summary>
    /// An employee who can log in: user name, stored password, admin flag and the encrypted access rights
    /// (zugriff), colour and picture, mail account and the mobile (pad) account. The persons (name, contact) are
    /// linked through the table person_to_mitarbeiter and saved with the employee.
    /// </summary>
    public class Mitarbeiter : SchoDatabaseObjekt
    {
        #region fields
        private long _id;
        private string _benutzername;
        private string _kennwort;
        private bool _isAdmin;
        private bool _loggedin;
        private byte[] _zugriff;
        private string _abteilung;
        private string _farbe;
        private byte[] _imageData;
        private decimal _stundensatz;
        private long _pad_id;
        private string _pad_kuerzel;
        private string _pad_kennwort;
        private string _mail_Kontoname;
        private string _mail_Servername;
        private string _mail_Port;
        private bool _mail_SSL;
        private string _mail_Benutzername;
        private string _mail_Passwort;
        private MonitoringList<Person> _personen = new MonitoringList<Person>();
        #endregion

        #region constructor
        public Mitarbeiter() { }

        /// <summary>
        /// "Id" must exist and be non-null; a missing or DBNull column keeps the default.
        /// </summary>
        public Mitarbeiter(DataRow row)
        {
            this.Id = Convert.ToInt64(row["Id"]);
            if (row.Table.Columns.Contains("benutzername") && !(row["benutzername"] is DBNull)) this.benutzername = row["benutzername"].ToString(); else this.benutzername = "";
            if (row.Table.Columns.Contains("kennwort") && !(row["kennwort"] is DBNull)) this.kennwort = row["kennwort"].ToString(); else this.kennwort = "";
            if (row.Table.Columns.Contains("isAdmin") && !(row["isAdmin"] is DBNull)) this.isAdmin = Convert.ToBoolean(row["isAdmin"]); else this.isAdmin = false;
            if (row.Table.Columns.Contains("loggedin") && !(row["loggedin"] is DBNull)) this.loggedin = Convert.ToBoolean(row["loggedin"]); else this.loggedin = false;
            if (row.Table.Columns.Contains("zugriff") && !(row["zugriff"] is DBNull)) this.zugriff = (byte[])row["zugriff"]; else this.zugriff = null;
            if (row.Table.Columns.Contains("Abteilung") && !(row["Abteilung"] is DBNull)) this.Abteilung = row["Abteilung"].ToString(); else this.Abteilung = "";
            if (row.Table.Columns.Contains("farbe") && !(row["farbe"] is DBNull)) this.farbe = row["farbe"].ToString(); else this.farbe = "";
            if (row.Table.Columns.Contains("ImageData") && !(row["ImageData"] is DBNull)) this.ImageData = (byte[])row["ImageData"]; else this.ImageData = null;
            if (row.Table.Columns.Contains("stundensatz") && !(row["stundensatz"] is DBNull)) this.stundensatz = Convert.ToDecimal(row["stundensatz"]); else this.stundensatz = 0;
            if (row.Table.Columns.Contains("pad_id") && !(row["pad_id"] is DBNull)) this.pad_id = Convert.ToInt64(row["pad_id"]); else this.pad_id = 0;
            if (row.Table.Columns.Contains("pad_kuerzel") && !(row["pad_kuerzel"] is DBNull)) this.pad_kuerzel = row["pad_kuerzel"].ToString(); else this.pad_kuerzel = "";
            if (row.Table.Columns.Contains("pad_kennwort") && !(row["pad_kennwort"] is DBNull)) this.pad_kennwort = row["pad_kennwort"].ToString(); else this.pad_kennwort = "";
            if (row.Table.Columns.Contains("Mail_Kontoname") && !(row["Mail_Kontoname"] is DBNull)) this.Mail_Kontoname = row["Mail_Kontoname"].ToString(); else this.Mail_Kontoname = "";
            if (row.Table.Columns.Contains("Mail_Servername") && !(row["Mail_Servername"] is DBNull)) this.Mail_Servername = row["Mail_Servername"].ToString(); else this.Mail_Servername = "";
            if (row.Table.Columns.Contains("Mail_Port") && !(row["Mail_Port"] is DBNull)) this.Mail_Port = row["Mail_Port"].ToString(); else this.Mail_Port = "";
            if (row.Table.Columns.Contains("Mail_SSL") && !(row["Mail_SSL"] is DBNull)) this.Mail_SSL = Convert.ToBoolean(row["Mail_SSL"]); else this.Mail_SSL = false;
            if (row.Table.Columns.Contains("Mail_Benutzername") && !(row["Mail_Benutzername"] is DBNull)) this.Mail_Benutzername = row["Mail_Benutzername"].ToString(); else this.Mail_Benutzername = "";
            if (row.Table.Columns.Contains("Mail_Passwort") && !(row["Mail_Passwort"] is DBNull)) this.Mail_Passwort = row["Mail_Passwort"].ToString(); else this.Mail_Passwort = "";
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
        public string benutzername
        {
            get { return _benutzername; }
            set { if (value != _benutzername) { _benutzername = value; OnPropertyChanged("benutzername"); } }
        }
        [dbAttribute]
        public string kennwort
        {
            get { return _kennwort; }
            set { if (value != _kennwort) { _kennwort = value; OnPropertyChanged("kennwort"); } }
        }
        [dbAttribute]
        public bool isAdmin
        {
            get { return _isAdmin; }
            set { if (value != _isAdmin) { _isAdmin = value; OnPropertyChanged("isAdmin"); } }
        }
        [dbAttribute]
        public bool loggedin
        {
            get { return _loggedin; }
            set { if (value != _loggedin) { _loggedin = value; OnPropertyChanged("loggedin"); } }
        }
        [dbAttribute]
        public byte[] zugriff
        {
            get { return _zugriff; }
            set { if (value != _zugriff) { _zugriff = value; OnPropertyChanged("zugriff"); } }
        }
        [dbAttribute]
        public string Abteilung
        {
            get { return _abteilung; }
            set { if (value != _abteilung) { _abteilung = value; OnPropertyChanged("Abteilung"); } }
        }
        [dbAttribute]
        public string farbe
        {
            get { return _farbe; }
            set { if (value != _farbe) { _farbe = value; OnPropertyChanged("farbe"); } }
        }
        [dbAttribute]
        public byte[] ImageData
        {
            get { return _imageData; }
            set { if (value != _imageData) { _imageData = value; OnPropertyChanged("ImageData"); } }
        }
        [dbAttribute]
        public decimal stundensatz
        {
            get { return _stundensatz; }
            set { if (value != _stundensatz) { _stundensatz = value; OnPropertyChanged("stundensatz"); } }
        }
        [dbAttribute]
        public long pad_id
        {
            get { return _pad_id; }
            set { if (value != _pad_id) { _pad_id = value; OnPropertyChanged("pad_id"); } }
        }
        [dbAttribute]
        public string pad_kuerzel
        {
            get { return _pad_kuerzel; }
            set { if (value != _pad_kuerzel) { _pad_kuerzel = value; OnPropertyChanged("pad_kuerzel"); } }
        }
        [dbAttribute]
        public string pad_kennwort
        {
            get { return _pad_kennwort; }
            set { if (value != _pad_kennwort) { _pad_kennwort = value; OnPropertyChanged("pad_kennwort"); } }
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
        [SkipProperty]
        [saveAlso]
        [relationObjekt(typeof(Mitarbeiter))]
        public MonitoringList<Person> Personen
        {
            get { return _personen; }
            set { _personen = value; }
        }
        #endregion

        private Person erstePerson
        {
            get { return Personen.getCount() > 0 ? Personen.getListe()[0] : null; }
        }

        public string MitarbeiterName
        {
            get { return erstePerson == null ? "" : erstePerson.GesamtName; }
        }

        public string MitarbeiterEmail
        {
            get { return erstePerson == null ? "" : erstePerson.Email; }
        }

        /// <summary>
        /// The name, else the user name (a person without a name gives KEIN_NAME's text as its name).
        /// </summary>
        public string DisplayName
        {
            get { return string.IsNullOrEmpty(MitarbeiterName.Trim()) || MitarbeiterName == Language.getString("KEIN_NAME") ? benutzername : MitarbeiterName; }
        }

        /// <summary>
        /// farbe as a colour; grey while none is set.
        /// </summary>
        public Color MitarbeiterFarbe
        {
            get { return !string.IsNullOrEmpty(farbe) && colorHelper.isHex.IsMatch(farbe) ? colorHelper.ConvertHexToColor(farbe) : Color.Gray; }
        }

        #region SchoDatabaseObjekt
        public override List<relationDescriptor> associatedTables { get { return null; } }
        public override string databaseName { get { return "mitarbeiter"; } }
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
