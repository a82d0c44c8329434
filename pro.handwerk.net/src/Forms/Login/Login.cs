using System;
using System.Collections.Generic;
using System.Data.SQLite;
using System.Windows.Forms;
using database;
using pro.handwerk.net.Klassen.Helper;

namespace pro.handwerk.net.Forms.Login
{
    /// <summary>
    /// The login: user name and password, compared with the stored password of the employee (the
    /// form CredentialEdit stores). A successful login makes the employee the program's user
    /// (programSettings: MyId, name, contact and mail data, admin flag, access rights), marks them
    /// logged in and closes the window; Auth tells Program the result.
    /// </summary>
    public partial class Login : UserControl
    {
        public bool Auth { get; private set; }
        public string Benutzer { get; private set; }

        public Login()
        {
            InitializeComponent();
            foreach (Control c in new Control[] { lblTitel, lblBenutzer, lblPasswort, btnAnmelden, btnAbbrechen })
            {
                c.Text = Language.getString(c.Text);
            }
        }

        /// <summary>
        /// Fills in user and password, e.g. for the administrator created just before.
        /// </summary>
        public void SetLoginData(string user, string clearPassword)
        {
            txtBenutzer.Text = user;
            txtPasswort.Text = clearPassword;
        }

        /// <summary>
        /// The employee with this user name and password, or null.
        /// </summary>
        public static Mitarbeiter pruefeAnmeldung(string benutzer, string passwort)
        {
            queryInfo qi = new queryInfo();
            queryGenerator gen = new queryGenerator(typeof(Mitarbeiter), 0, "", "", 1);
            gen.WhereString = "WHERE benutzername = @benutzername";
            gen.Parameters.Add(new databaseParameter("@benutzername", benutzer ?? ""));
            qi.addQueryType(typeof(Mitarbeiter), gen);
            Mitarbeiter m = SchoDatabaseObjekt.db_load<Mitarbeiter>(0, DatabaseLoadLevel.complete, qi);
            if (m == null || string.IsNullOrEmpty(m.kennwort) || m.kennwort != SecurityHelper.CalculateMD5Hash(passwort)) return null;
            return m;
        }

        /// <summary>
        /// Makes m the user of this program run and marks m as logged in.
        /// </summary>
        public static void anmelden(Mitarbeiter m)
        {
            programSettings s = programSettings.Instance;
            s.MyId = new SQLiteParameter("@MyId", m.Id);
            s.BenutzerName = m.benutzername;
            s.IsAdmin = m.isAdmin;
            s.Access = m.zugriff;
            Person p = m.Personen.getCount() > 0 ? m.Personen.getListe()[0] : null;
            s.MitarbeiterName = m.DisplayName;
            s.MitarbeiterEmail = m.MitarbeiterEmail;
            s.MitarbeiterTel = p == null ? "" : p.Telefon;
            s.MitarbeiterFax = p == null ? "" : p.Fax;
            s.MitarbeiterMobil = p == null ? "" : p.Mobil;
            s.Mitarbeiter_Mail_Servername = m.Mail_Servername;
            s.Mitarbeiter_Mail_Port = m.Mail_Port;
            s.Mitarbeiter_Mail_SSL = m.Mail_SSL;
            s.Mitarbeiter_Mail_Benutzername = m.Mail_Benutzername;
            s.Mitarbeiter_Mail_Passwort = m.Mail_Passwort;
            SchoDatabaseObjekt.benutzer = m.benutzername;
            m.loggedin = true;
            SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObject<Mitarbeiter>(null, m), false);
        }

        private void btnAnmelden_Click(object sender, EventArgs e)
        {
            Mitarbeiter m = pruefeAnmeldung(txtBenutzer.Text.Trim(), txtPasswort.Text);
            if (m == null)
            {
                lblFehler.Text = Language.getString("ANMELDUNG_FEHLGESCHLAGEN");
                lblFehler.Visible = true;
                txtPasswort.SelectAll();
                txtPasswort.Focus();
                return;
            }
            anmelden(m);
            Benutzer = m.benutzername;
            Auth = true;
            FindForm().Close();
        }

        private void btnAbbrechen_Click(object sender, EventArgs e)
        {
            Auth = false;
            FindForm().Close();
        }

        private void txtPasswort_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter) btnAnmelden_Click(sender, e);
        }
    }
}
