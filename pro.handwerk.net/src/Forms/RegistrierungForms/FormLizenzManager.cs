/*
 * Collects a customer name, email, version type and user count, then asks the server to create a
 * license in two chained asynchronous requests. A click on schoButton1 validates the input and
 * starts webTools.getStr. When that completes, AuthReceived stores the reply in
 * programSettings.myString and then posts the createLicense fields through webTools.readData. When
 * that post completes, StatusReceived turns the reply into a message in label1, the status banner
 * that every step reuses. Loading the form fills the version combo, and later selections in it
 * preset numUser.
 */
using pro.handwerk.net.Forms.Tools;
using Garsalia.Utilities.Forms;
using System;
using System.Windows.Forms;

namespace pro.handwerk.net.Forms.RegistrierungForms
{
    public partial class FormLizenzManager : Form
    {      
        #region Ctor
            public FormLizenzManager()
            {
                InitializeComponent();
                // The designer caption serves as the language key for the window title.
                Text = Language.getString(Text);
            }
        #endregion

        #region Form
        #region Load
            private void FormLizenzManager_Load(object sender, EventArgs e)
            {
                //Bei nicht Internetverbindung muss der Hinweis kommen, dass die Installation nicht möglich ist....
                if (!Klassen.Helper.InternetCS.IsConnectedToInternet())
                {
                    // Without internet only the banner appears; the send button stays enabled.
                    label1.Text = Language.getString("KEIN_INTERNET");
                    label1.BackColor = colorHelper.ConvertHexToColor("bc1212");
                    label1.Visible = true;
                }
                _fillCombo();
            }
        #endregion
        #endregion
        #region Helper
            private void _fillCombo()
            {
                // The handler is detached while items are added and index 0 is selected, so the
                // initial selection leaves numUser at its designer value of 1.
                cmbVersionType.SelectedValueChanged -= new EventHandler(this.cmbVersionType_SelectedValueChanged);
                foreach (VersionTypes version in Enum.GetValues(typeof(VersionTypes))) {
                    // The display text uses a key built from the upper-cased enum name, e.g.
                    // Professional gives VERSIONTYPE_PROFESSIONAL; the enum value becomes the item
                    // value that is later sent as versionType.
                    Klassen.Helper.ComboboxItem item = new Klassen.Helper.ComboboxItem(Language.getString("VERSIONTYPE_"+version.ToString().ToUpper()), version);
                    cmbVersionType.Items.Add(item);
                }
                cmbVersionType.SelectedIndex = 0;
                cmbVersionType.SelectedValueChanged += new EventHandler(this.cmbVersionType_SelectedValueChanged);
            }
            /// <summary>
            /// Name and mail come from the click's closure, since the event args carry only the
            /// server reply.
            /// </summary>
            private void AuthReceived(object obj, System.Net.UploadValuesCompletedEventArgs e, string name, string mail)
            {
                try
                {
                    // A transport error or a throwing read ends the flow here with no banner.
                    if (e.Error != null)
                    {
                        return;
                    }

                    // The reply is stored before the createLicense post is built and sent.
                    programSettings.myString = webTools.ByteArrayToString(e.Result);
                }
                catch (Exception er)
                {
                    return;
                }

                System.Net.UploadValuesCompletedEventHandler status = delegate (object objc, System.Net.UploadValuesCompletedEventArgs ev)
                {
                    StatusReceived(objc, ev);
                };
                System.Collections.Specialized.NameValueCollection PostData = new System.Collections.Specialized.NameValueCollection();
                PostData.Add("do", "createLicense");
                PostData.Add("name", name);
                PostData.Add("email", mail);
                PostData.Add("firma", programSettings.firmenVersion);
                PostData.Add("programm", programSettings.programmname);
                // The combo and numUser are read when the first reply arrives, not at click time.
                PostData.Add("versionType", (((Klassen.Helper.ComboboxItem)(cmbVersionType.SelectedItem)).Value.ToString()));
                PostData.Add("maxUser", numUser.Value.ToString());
                string licText = Language.getString("LIZENZTEXT_EMAIL");
                string licSub = Language.getString("LIZENZBETREFF_EMAIL");
                PostData.Add("licenseText", licText);
                PostData.Add("licenseSubject", licSub);
                webTools.readData(status, PostData);
            }
            private void StatusReceived(object objc, System.Net.UploadValuesCompletedEventArgs e)
            {
                // gut marks that the reply matched UpdateOK, OK or DA; any other reply ends in the
                // FEHLER_LIZENZ_ANLEGEN banner at the end.
                bool gut = false;

                string result = null;

                try
                {
                    if (e.Error != null)
                    {
                        return;
                    }


                    result = webTools.ByteArrayToString(e.Result);
                }
                catch (Exception er)
                {
                    return;
                }

                // Replies are compared by exact, case-sensitive string equality.
                if (result == "fehlerUpdate")
                {
                    label1.Text = Language.getString("UPDATE_NICHT_MOEGLICH");
                    label1.BackColor = colorHelper.ConvertHexToColor("bc1212");
                    label1.Visible = true;
                }

                if (result == "UpdateOK")
                {
                    gut = true;
                    label1.Text = Language.getString("LIZENZ_UPDATE_ERFOLGREICH");
                    label1.BackColor = colorHelper.ConvertHexToColor("8dbc12");
                    label1.Visible = true;
                }

                if (result == "OK")
                {
                    gut = true;
                    label1.Visible = true;
                    label1.Text = Language.getString("LIZENZ_ANGELEGT");
                    label1.BackColor = colorHelper.ConvertHexToColor("8dbc12");
                }

                // DA, meaning the email is already in use, is shown in the error colour bc1212 but
                // still sets gut, so the generic failure text does not replace it.
                if (result == "DA")
                {
                    gut = true;
                    label1.Text = Language.getString("EMAIL_BEREITS_VERWENDET");
                    label1.BackColor = colorHelper.ConvertHexToColor("bc1212");
                    label1.Visible = true;
                }

                if (!gut)
                {
                    label1.BackColor = colorHelper.ConvertHexToColor("bc1212");
                    label1.Text = Language.getString("FEHLER_LIZENZ_ANLEGEN");
                    label1.Visible = true;
                }

            }
        #endregion
        #region Methoden
        #endregion
        #region Events
            #region Form
            #endregion
            #region Buttons

                private void schoButton1_Click(object sender, EventArgs e)
                {
                    label1.Visible = false;
                    string name = txtBenutzer.Text;
                    string mail = txtEmail.Text;
                    // coolOK becomes true when the name has fewer than 5 characters or the email
                    // is empty; e.g. "Abc" has length 3 and leads to FEHLER_BENUTZERDATEN_LIZENZ.
                    bool coolOK = false;

                    if (name.Length < 5 || mail.Length == 0)
                    {
                        coolOK = true;
                    }

                    // The email check runs first, so an invalid address shows
                    // FEHLER_EMAIL_VALIDIERUNG even when the name is also too short.
                    if (!webTools.IsValidEmail(mail))
                    {
                        label1.Text = Language.getString("FEHLER_EMAIL_VALIDIERUNG");
                        label1.BackColor = colorHelper.ConvertHexToColor("bc1212");
                        label1.Visible = true;
                        return;
                    }

                    if (!coolOK)
                    {
                        System.Net.UploadValuesCompletedEventHandler Dotoken = delegate (object obj, System.Net.UploadValuesCompletedEventArgs ev)
                        {
                            AuthReceived(obj, ev, name, mail);
                        };
                        webTools.getStr(Dotoken);
                    }
                    else
                    {
                        label1.Text = Language.getString("FEHLER_BENUTZERDATEN_LIZENZ");
                        label1.BackColor = colorHelper.ConvertHexToColor("bc1212");
                        label1.Visible = true;
                    }

                }

                private void schoButton2_Click(object sender, EventArgs e)
                {
                }
            #endregion
            #region Combo
                
                private void cmbVersionType_SelectedValueChanged(object sender, EventArgs e)
                {
                    // Professional presets 3 users, Basic presets 1, and any other version leaves
                    // numUser unchanged; the user can still edit the value before sending.
                    string res = ((Klassen.Helper.ComboboxItem)(cmbVersionType.SelectedItem)).Value.ToString();
                    if (res == VersionTypes.Professional.ToString())
                        numUser.Value = 3;
                    else if (res == VersionTypes.Basic.ToString())
                        numUser.Value = 1;
                }

                private void cmbVersionType_SelectedIndexChanged(object sender, EventArgs e)
                {

                }
        #endregion
        #endregion
    }
}
