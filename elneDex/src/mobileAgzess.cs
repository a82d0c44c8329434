using System;
using System.Collections.Specialized;
using System.Net;
using System.Text;
using elneDex.Forms;

namespace elneDex
{
    /// <summary>
    /// The office side of the mobile app: employees, orders and messages on the vendor's mobile
    /// interface (settingsStatic.uriMobile, form POST "do=..."); files go up through uploadSqlMobile.
    /// </summary>
    public class mobileAgzess
    {
        /// <summary>Answers the server's text, or "-1" when it cannot be reached.</summary>
        private string senden(string bsmpass, string bsmuser, string aktion, NameValueCollection vals)
        {
            using (WebClient client = new WebClient())
            {
                try
                {
                    vals.Add("do", aktion);
                    vals.Add("bsmpass", bsmpass);
                    vals.Add("bsmuser", bsmuser);
                    client.Headers.Add("content-Type", "application/x-www-form-urlencoded");
                    client.Proxy = null;
                    return Encoding.UTF8.GetString(client.UploadValues(settingsStatic.uriMobile, "POST", vals));
                }
                catch
                {
                    return "-1";
                }
            }
        }

        public string createMitarbeiter(string bsmpass, string bsmuser, string mitarbeiter)
        {
            return senden(bsmpass, bsmuser, "createMitarbeiter", new NameValueCollection { { "mitarbeiter", mitarbeiter } });
        }

        public string deleteMitarbeiter(string bsmpass, string bsmuser, string mitarbeiter)
        {
            return senden(bsmpass, bsmuser, "deleteMitarbeiter", new NameValueCollection { { "mitarbeiter", mitarbeiter } });
        }

        public string getAuftraege(string bsmpass, string bsmuser)
        {
            return senden(bsmpass, bsmuser, "getAuftraege", new NameValueCollection());
        }

        public string setAuftragErledigt(string bsmpass, string bsmuser, int id)
        {
            return senden(bsmpass, bsmuser, "setAuftragErledigt", new NameValueCollection { { "id", id.ToString() } });
        }

        public string sendMessage(string bsmpass, string bsmuser, string mitarbeiter, string message)
        {
            return senden(bsmpass, bsmuser, "sendMessage", new NameValueCollection { { "mitarbeiter", mitarbeiter }, { "message", message } });
        }

        public string getMessages(string bsmpass, string bsmuser)
        {
            return senden(bsmpass, bsmuser, "getMessages", new NameValueCollection());
        }

        public string setMessageRead(string bsmpass, string bsmuser, int id)
        {
            return senden(bsmpass, bsmuser, "setMessageRead", new NameValueCollection { { "id", id.ToString() } });
        }

        public void uploadSql(string bsmpass, string bsmuser, string sqlPfad)
        {
            uploadSqlMobile frm = new uploadSqlMobile();
            frm.Show();
            frm.startUpload(bsmpass, bsmuser, sqlPfad, settingsStatic.uriMobile.ToString());
        }

        public void uploadSqlFrei(string bsmpass, string bsmuser, string sqlPfad, string databaseName)
        {
            uploadSqlMobile frm = new uploadSqlMobile();
            frm.Show();
            frm.startUpload(bsmpass, bsmuser, sqlPfad, settingsStatic.uriMobile.ToString(), databaseName);
        }

        public void sendeMessMdb(string bsmpass, string bsmuser, string pfad)
        {
            uploadSqlMobile frm = new uploadSqlMobile();
            frm.Show();
            frm.startUploadMessgeraete(bsmpass, bsmuser, pfad, settingsStatic.uriMobile.ToString());
        }
    }
}
