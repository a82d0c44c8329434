/*
 * Activates a license by sending the entered key to the server and saving the key the server
 * returns. After a length check, a click starts webTools.getStr. When that completes, AuthReceived
 * stores the reply in programSettings.myString and posts a getLicense request carrying the key
 * after it has passed through webTools.safeMe. StatusReceived then checks the reply; when it
 * carries the expected prefix, writeKey saves the rest to handwerk.keyx and calls
 * programSettings.checkLizenz.
 */
using Garsalia.Utilities.Forms;
using System;
using System.IO;
using System.Windows.Forms;

namespace pro.handwerk.net.Forms.RegistrierungForms
{
    public partial class FormRegistrierung : Form
    {  
        #region Ctor
            public FormRegistrierung()
            {
                InitializeComponent();
                Text = Language.getString(Text);
            }
        #endregion
        #region Form
            private void FormRegistrierung_Load(object sender, EventArgs e)
            {
                // Puts the cursor in the key box so a key can be typed or pasted right away;
                // without internet the activate button is disabled below.
                ActiveControl = schoTextBox1;

                //Bei nicht Internetverbindung muss der Hinweis kommen, dass die Installation nicht möglich ist....
                if (!Klassen.Helper.InternetCS.IsConnectedToInternet())
                {
                    label1.Text = Language.getString("KEIN_INTERNET");
                    label1.BackColor = colorHelper.ConvertHexToColor("bc1212");
                    label1.Visible = true;
                    schoButton1.Enabled = false;
                }
            }
        #endregion
        #region Methoden
            private void AuthReceived(object obj, System.Net.UploadValuesCompletedEventArgs e, string key)
            {
                try{
                    if (e.Error != null){
                        return;
                    }

                    programSettings.myString = Forms.Tools.webTools.ByteArrayToString(e.Result);

                    //Abfrage nach einem richtigen Key

                    System.Net.UploadValuesCompletedEventHandler status = delegate(object objc, System.Net.UploadValuesCompletedEventArgs ev)
                        {StatusReceived(objc, ev);};

                    System.Collections.Specialized.NameValueCollection PostData = new System.Collections.Specialized.NameValueCollection();
                    PostData.Add("do", "getLicense");
                    // The key is not posted as typed; it first goes through safeMe together with
                    // the fixed second argument.
                    PostData.Add("key", Forms.Tools.webTools.safeMe(key, "YOUR_KEY_SALT"));
                    PostData.Add("firma", programSettings.firmenVersion);
                    PostData.Add("programm", programSettings.programmname);

                    Forms.Tools.webTools.readData(status, PostData);
                }catch(Exception ex){}
            }
            private void StatusReceived(object objc, System.Net.UploadValuesCompletedEventArgs e){
            string result = null;
            try{
                if (e.Error != null){
                    return;
                }
                   
                result = Forms.Tools.webTools.ByteArrayToString(e.Result);

                    // A valid reply starts with the 10-character marker THEKEYHERE followed by the
                    // key. A reply shorter than 10 characters makes Substring throw, and the catch
                    // turns that into the same invalid-key banner. Example: "THEKEYHEREab12" saves
                    // "ab12".
                    if (result == "ERROR" || result.Substring(0, 10) != "THEKEYHERE")
                    {
                        showError();
                        return;
                    }

                    writeKey(result.Substring(10));

                }catch (Exception ex){
                    showError();
                }
            }
            private void writeKey(string key) {
            try {
                string fullPath = programSettings.Instance.strAppPath;
                // The application folder is created if it is missing; File.WriteAllText then
                // replaces any earlier handwerk.keyx in it.
                if (!Directory.Exists(fullPath)) Directory.CreateDirectory(fullPath);

                if (Directory.Exists(fullPath)) {
                    File.WriteAllText(Path.Combine(fullPath, "handwerk.keyx"), key);

                    // Runs only once the key file has been written; if writing throws, neither
                    // this call nor the success banner happens.
                    programSettings.checkLizenz();
                    label1.Text = Language.getString("LIZENZ_AKTIVIERT");
                    label1.BackColor = colorHelper.ConvertHexToColor("8dbc12");
                    label1.Visible = true;
                }
            }catch (Exception ex) {
            }
            }

            private void showError()
            {
                label1.Text = Language.getString("LIZENZKEY_UNGUELTIG");
                label1.BackColor = colorHelper.ConvertHexToColor("bc1212");
                label1.Visible = true;
            }
        #endregion
        #region Events
        private void schoTextBox1_TextChanged(object sender, EventArgs e)
            {
                // Strips surrounding whitespace as the text changes, so a key pasted with spaces
                // or a line break is checked and sent without them.
                schoTextBox1.Text = schoTextBox1.Text.Trim();
            }

            private void schoButton1_Click(object sender, EventArgs e)
            {
                label1.Visible = false;
                string key = schoTextBox1.Text;

                // Keys shorter than 5 characters are rejected locally without any request.
                if (key.Length < 5)
                {
                    label1.Text = Language.getString("LIZENZKEY_UNGUELTIG");
                    label1.BackColor = colorHelper.ConvertHexToColor("bc1212");
                    label1.Visible = true;
                    return;
                }
                // key is captured here and reaches AuthReceived when getStr's request completes.
                System.Net.UploadValuesCompletedEventHandler Dotoken = delegate (object obj, System.Net.UploadValuesCompletedEventArgs ev)
                {
                    AuthReceived(obj, ev, key);
                };
                Forms.Tools.webTools.getStr(Dotoken);
            }
        #endregion
    }
}
