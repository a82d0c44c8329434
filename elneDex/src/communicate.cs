/*
 * Sends form posts over HTTP to a server script and turns the text replies into settings, lists
 * and files on disk. Each request builds a NameValueCollection whose "action" field picks the
 * server operation, usually adds login fields through addPwData, posts it with the one WebClient
 * to com.php under the admin URI, and decodes the reply as UTF-8. checkUser stores the group data
 * from its reply in settingsStatic, and openPDF and sendEmail later read it from there. Document
 * and customer lists arrive as XML and become BindingLists. Downloads run from downloadDokumente
 * through DownloadOne, which saves up to four files, writes an info file and then reports the id
 * as done.
 */
using System;
using System.Windows.Forms;
using System.Net;
using System.Xml;
using System.ComponentModel;
using System.Collections.Specialized;
using System.IO;
using System.Text;

namespace elneDex
{ 
    /// <summary>
    /// Holds one WebClient that every method of an instance reuses for its requests, so requests
    /// from one instance run one after another through the same client object.
    /// </summary>
    class communicate
    {
        /// <summary>
        /// Built once, when the instance is created, by joining the text of settingsStatic.uriAdmin
        /// with "/com.php"; a later change to uriAdmin only reaches instances created afterwards.
        /// </summary>
        private Uri uri = new Uri(settingsStatic.uriAdmin.ToString() + "/com.php");
        private Uri uriAdmin = settingsStatic.uriAdmin;
        WebClient client = new WebClient();

        /// <summary>
        /// Appends the login fields that the server checks on most actions: user, hashed password,
        /// the name from settingsStatic and the client version. Callers add "action" and their own
        /// fields before calling this, and DownloadOne and downloadDone add "Id" after it.
        /// </summary>
        public void addPwData(ref NameValueCollection vals)
        {
            vals.Add("kuser", tools.safeMe(settingsStatic.strUser));
            // The password is never sent as typed: tools.GetMD5Hash hashes it, and the hash is
            // passed through tools.safeMe like the user name.
            string pwd = tools.safeMe(tools.GetMD5Hash(settingsStatic.strPasswort));
            vals.Add("kpasswort", pwd);
            vals.Add("kbsmname", settingsStatic.strCALBELORName);
            vals.Add("version", settingsStatic.version);
        }
        
        /// <summary>
        /// Posts "getStr" without login fields and stores the decoded reply in
        /// settingsStatic.myString. checkUser calls it before checking the login. If the request
        /// fails, a message box is shown and myString keeps its old value.
        /// </summary>
        private void getStr()
        {
            Byte[] pageData = null;
            string myString = null;

            client.Headers.Add("content-Type", "application/x-www-form-urlencoded");
            try
            {
                NameValueCollection vals = new NameValueCollection();
                vals.Add("action", "getStr");
                vals.Add("getS", "int");

                // Returns a value of type Byte() containing what the page sent in response to the upload.
                pageData = client.UploadValues(uri, "POST", vals);
                myString = ByteArrayToString(pageData);
                // Stored globally instead of returned, so other code reads it from settingsStatic
                // after checkUser has run.
                settingsStatic.myString = myString;             
            }
            catch
            {
                MessageBox.Show("Fehler beim Verbinden. Kein Internet / Server nicht erreichbar ?");
            }
        }
        
        /// <summary>
        /// Opens a document in the default handler for web addresses instead of downloading it. The
        /// text of settingsStatic.uriGruppe, which checkUser sets, is joined directly with
        /// "showpdf.php", so it needs a trailing slash. For id 7 and kundenID 3 the query reads
        /// "openpdf=7&amp;loginaspdf=3&amp;pass=" followed by the MD5 hash of pw.
        /// </summary>
        public void openPDF(int id, int kundenID, string pw)
        {
            string myUrl = settingsStatic.uriGruppe.ToString() + "showpdf.php?openpdf=" + id + "&loginaspdf=" + kundenID + "&pass=" + tools.GetMD5Hash(pw);
            System.Diagnostics.Process.Start(myUrl);
        }

        /// <summary>
        /// Asks the server to delete the document with this id and returns its raw reply, or null
        /// after a connection error has been shown.
        /// </summary>
        public string deletePDF(int id)
        {
            Byte[] pageData = null;
            string myString =null;
            client.Headers.Add("content-Type", "application/x-www-form-urlencoded");
            try
            {
                NameValueCollection vals = new NameValueCollection();
                vals.Add("action", "deletePdf");
                vals.Add("pdfid", id.ToString());
                addPwData(ref vals);
                pageData = client.UploadValues(uri, "POST", vals);
                myString = ByteArrayToString(pageData);             
            }
            catch
            {
                MessageBox.Show("Fehler beim Verbinden. Kein Internet / Server nicht erreichbar ?");
            }
            return myString;
        }

        /// <summary>
        /// Sends the new status number for document id and returns the server's raw reply, or null
        /// if the request failed.
        /// </summary>
        public string setStatus(int id, int status)
        {
            Byte[] pageData = null;
            string myString = null;
            client.Headers.Add("content-Type", "application/x-www-form-urlencoded");
            try
            {
                NameValueCollection vals = new NameValueCollection();
                vals.Add("action", "setStatus");
                vals.Add("Id",id.ToString());
                vals.Add("status",status.ToString());
                addPwData(ref vals);
                pageData = client.UploadValues(uri, "POST", vals);
                myString = ByteArrayToString(pageData);
            }
            catch
            {
                MessageBox.Show("Fehler beim Verbinden. Kein Internet / Server nicht erreichbar ?");
            }
            return myString;
        }

        /// <summary>
        /// Asks the server to send access data for a user whose id is given as text. Only a
        /// positive integer causes a request: "42" posts benutzer=42, while "abc", "0" or "-5" send
        /// nothing and return null without a message.
        /// </summary>
        public string sendZugang(string txt)
        {
            Byte[] pageData = null;
            string myString = null;
            client.Headers.Add("content-Type", "application/x-www-form-urlencoded");

            int userId = 0;
            // TryParse already sets userId to 0 when it fails; the assignment below keeps that
            // explicit.
            if (!int.TryParse(txt,out userId))
            {
                userId = 0;
            }
            if (userId > 0)
            {
                try
                {
                    NameValueCollection vals = new NameValueCollection();
                    vals.Add("action", "sendZugang");
                    vals.Add("benutzer", userId.ToString());
                    addPwData(ref vals);
                    pageData = client.UploadValues(uri, "POST", vals);
                    myString = ByteArrayToString(pageData);
                }
                catch
                {
                    MessageBox.Show("Fehler beim Verbinden. Kein Internet / Server nicht erreichbar ?");
                }
            }
            return myString;
        }

        /// <summary>
        /// Sends free text to the group admin, together with the sender name, group id and e-mail
        /// from settingsStatic. intGruppenId is filled by checkUser, so this expects a successful
        /// login check before it. Returns the raw reply, or null on failure.
        /// </summary>
        public string sendEmail(string txt)
        {
            Byte[] pageData = null;
            string myString = null;
            client.Headers.Add("content-Type", "application/x-www-form-urlencoded");
            try
            {
                NameValueCollection vals = new NameValueCollection();
                vals.Add("action", "sendToAdmin");
                vals.Add("von", settingsStatic.strCALBELORName);
                vals.Add("text", txt);
                vals.Add("gruppe", settingsStatic.intGruppenId.ToString());
                vals.Add("email", settingsStatic.strCALBELOREmail.ToString());
                addPwData(ref vals);
                pageData = client.UploadValues(uri, "POST", vals);
                myString = ByteArrayToString(pageData);
            }
            catch
            {
                MessageBox.Show("Fehler beim Verbinden. Kein Internet / Server nicht erreichbar ?");
            }
            return myString;
        }
           
        /// <summary>
        /// Runs getStr, then checks the login and loads the group settings. Returns -1 when the
        /// request itself failed, 0 for a wrong version, the reply "fehler" or an unreadable reply,
        /// and otherwise the first field of the reply, which is also stored as
        /// settingsStatic.rechte.
        /// </summary>
        public int checkUser() 
        {
            getStr();
            int ret = 0;
            Byte[] pageData = null;
            string pageResponse = null;
            string gruppenInfo = null;
            client.Headers.Add("content-Type", "application/x-www-form-urlencoded");

            
            try
            {
                NameValueCollection vals = new NameValueCollection();
                vals.Add("action", "checkUser");
                addPwData(ref vals);

                pageData = client.UploadValues(uri, "POST", vals);
                pageResponse = ByteArrayToString(pageData);

                // On a version mismatch a message is shown, intFehler is set to 1, and gruppenInfo
                // is set so that the reply is not parsed as data below.
                if (pageResponse == "Version falsch")
                {
                    MessageBox.Show("Ihre webBelvavik Version ist nicht aktuell.\nBitte installieren Sie das update.example Update");
                    gruppenInfo = "2";
                    ret = 0;
                    settingsStatic.intFehler = 1;
                }

                // The server's error marker yields 0 without a message and also skips parsing.
                if (pageResponse == "fehler")
                {
                    ret = 0;
                    gruppenInfo = "1";
                }

                // A null gruppenInfo means the reply was neither marker, so it should hold eight
                // fields separated by ';'.
                if (gruppenInfo == null)
                {
                    try
                    {
                        // Field order: rights; group name; admin; admin contact; group id; group
                        // URI; account id; account password. For "3;A;B;C;12;<uri>;55;p" the
                        // method returns 3, intGruppenId becomes 12 and myUserAccount becomes 55.
                        // With fewer than eight fields, an index error lands in the catch below,
                        // and the fields assigned before it stay set in settingsStatic.
                        string[] tmp = pageResponse.Split(';');
                        // Convert.ToInt16 throws on non-numeric text or values outside the 16-bit
                        // range; the catch below turns either case into 0.
                        ret = Convert.ToInt16(tmp[0]);
                        settingsStatic.rechte = ret;

                        settingsStatic.strGruppenName = tmp[1].ToString();
                        settingsStatic.strAdmin = tmp[2].ToString();
                        settingsStatic.strAdminKontakt = tmp[3].ToString();
                        settingsStatic.intGruppenId = Convert.ToInt16(tmp[4]);
                        settingsStatic.uriGruppe = new Uri(tmp[5].ToString());
                        settingsStatic.myUserAccount = Convert.ToInt32(tmp[6].ToString());
                        settingsStatic.myUserAccountpw = tmp[7].ToString();
                    }
                    catch
                    {
                        gruppenInfo = "1";
                        ret = 0;
                    }
                }
            }
            catch
            {
                // Reached when the post fails (for example, no connection). -1 tells the caller
                // the server could not be asked, as opposed to 0 for a refused or unreadable
                // login.
                ret = -1;
                settingsStatic.intFehler = 1;
            }
            return Convert.ToInt16(ret);
            
        }

        /// <summary>
        /// Loads one page of documents, optionally for one user. The server page is sent in seite,
        /// and the reply sets the page count in seiten; both are ref, so the caller sees the
        /// clamped page and the new count. onlyNew 1 or 2 sends that filter, and any other value
        /// sends none. onlyopen only counts when it is 1. Returns an empty list when there is no
        /// reply or the XML cannot be read.
        /// </summary>
        public BindingList<dokumente> getDokumente(ref int seite, int user,ref int seiten, int onlyNew, int onlyopen)
        {
            Byte[] pageData = null;
            string pageResponse = null;
            BindingList<dokumente> lines = new BindingList<dokumente>();

            client.Headers.Add("content-Type", "application/x-www-form-urlencoded");
            try
            {
                NameValueCollection vals = new NameValueCollection();
                vals.Add("action", "loadDokumente");
                vals.Add("seite", seite.ToString());
                vals.Add("userid", user.ToString());
                if (onlyopen == 1)
                {
                    vals.Add("onlyopen", "1");
                }
                if (onlyNew == 1)
                {
                    vals.Add("onlynew", "1");
                }
                if (onlyNew == 2)
                {
                    vals.Add("onlynew", "2");
                }

                addPwData(ref vals);

                // Returns a value of type Byte() containing what the page sent in response to the upload.
                pageData = client.UploadValues(uri, "POST", vals);
                pageResponse = ByteArrayToString(pageData);
            }
            catch
            {
                MessageBox.Show("Fehler beim Verbinden. Kein Internet / Server nicht erreichbar ?");
            }

            // A failed request leaves pageResponse null, so no XML is parsed and the empty list is
            // returned.
            if (pageResponse != null && pageResponse != "")
            {              
                XmlDocument xDoc = new XmlDocument();
                // With no resolver, LoadXml fetches no external DTDs or entities named in the
                // reply.
                xDoc.XmlResolver = null;
                try
                {
                    xDoc.LoadXml(pageResponse);
                }
                catch (XmlException)
                {
                    MessageBox.Show("Kann Daten nicht lesen");
                    return lines;
                }
                XmlElement xRoot = xDoc.DocumentElement;
                bool gelesen;
                // Each child of the root is one document. If a required element is missing,
                // indexing it gives null, InnerText throws, and the catch shows a message and sets
                // seiten to 0. The loop then goes on, so each bad node shows its own message.
                foreach (XmlNode xNode in xRoot.ChildNodes)
                {
                    try
                    {
                        gelesen = false;
                        string uploader = xNode["uploader"].InnerText;
                        string username = xNode["username"].InnerText;
                        int Id = Convert.ToInt32(xNode["Id"].InnerText);
                        int gelesen2 = Convert.ToInt32(xNode["gelesen"].InnerText);
                        if (gelesen2 == 1)
                        {
                            gelesen = true;
                        }
                        else
                        {
                            gelesen = false;
                        }
                        int status;
                        string postleitzahl = "";
                        string ort = "";
                        string strasse = "";
                        // Status and address are read as one group. If any of status, Plz, Ort,
                        // strasse or hnr is missing or not numeric where needed, status falls back
                        // to 0, even when status itself was read before the failure. Address
                        // fields read before the failing one keep their values, and the rest stay
                        // empty.
                        try
                        {
                            status = Convert.ToInt32(xNode["status"].InnerText);
                            postleitzahl = xNode["Plz"].InnerText;
                            ort = xNode["Ort"].InnerText;
                            // Street and house number are joined with a space, so "Hauptstr" and
                            // "5" give "Hauptstr 5".
                            strasse = xNode["strasse"].InnerText + " " + xNode["hnr"].InnerText;
                        }
                        catch (Exception)
                        {
                            status = 0;
                        }

                        int userId = Convert.ToInt32(xNode["userid"].InnerText);
                        string datum = xNode["datum"].InnerText;
                        string uploaddatum = xNode["uploaddatum"].InnerText;
                        string pdf = xNode["pdf"].InnerText;
                        string objektid = xNode["objektid"].InnerText;
                        string endbetrag_netto = xNode["endbetrag_netto"].InnerText;
                        string endbetrag_brutto = xNode["endbetrag_brutto"].InnerText;
                        string doctype = xNode["doctype"].InnerText;
                        string rechnungsnummer = xNode["rechnungsnummer"].InnerText;
                        // Every node carries the total page count, so the last readable node sets
                        // seiten. A requested page past the end is pulled back: seite 5 with
                        // seiten 3 becomes 3. With no readable node, seite is not changed.
                        seiten = Convert.ToInt32(xNode["seiten"].InnerText);
                        if (seite > seiten)
                        {
                            seite = seiten;
                        }
                        dokumente myDoc = new dokumente(uploader, username, Id, gelesen, userId, datum, uploaddatum, pdf, objektid, endbetrag_netto, endbetrag_brutto, doctype, rechnungsnummer, status
                            , postleitzahl, ort, strasse);
                        lines.Add(myDoc);
                    }
                    catch
                    {
                        MessageBox.Show("Kann Daten nicht lesen");
                        seiten = 0;
                    }
                }
            }
            return lines;
        }

        /// <summary>
        /// Loads all customers of the logged-in account as a BindingList. Unlike getDokumente, an
        /// unreadable reply or node gives no message: bad XML returns the empty list, and any node
        /// with a missing element or a non-numeric Id, benachrichtigen or dokumente count is
        /// skipped.
        /// </summary>
        public BindingList<kunden> getKunden()
        {
            Byte[] pageData = null;
            string pageResponse = null;
            BindingList<kunden> lines = new BindingList<kunden>();

            client.Headers.Add("content-Type", "application/x-www-form-urlencoded");
            try
            {
                NameValueCollection vals = new NameValueCollection();
                vals.Add("action", "loadKunden");

                addPwData(ref vals);

                // Returns a value of type Byte() containing what the page sent in response to the upload.
                pageData = client.UploadValues(uri, "POST", vals);
                pageResponse = ByteArrayToString(pageData);
            }
            catch
            {
                MessageBox.Show("Fehler beim Verbinden. Kein Internet / Server nicht erreichbar ?");
            }

            if (pageResponse != null && pageResponse != "")
            {
                XmlDocument xDoc = new XmlDocument();
                xDoc.XmlResolver = null;
                try
                {
                    xDoc.LoadXml(pageResponse);
                }
                catch (XmlException)
                {
                    return lines;
                }
                XmlElement xRoot = xDoc.DocumentElement;
                foreach (XmlNode xNode in xRoot.ChildNodes)
                {
                    try
                    {
                        string Id = xNode["Id"].InnerText;

                        string ansprechpartner = xNode["ansprechpartner"].InnerText;
                        string name = xNode["name"].InnerText;
                        string vorname = xNode["vorname"].InnerText;
                        string anrede = xNode["anrede"].InnerText;
                        string passwort = xNode["passwort"].InnerText;
                        string email = xNode["email"].InnerText;
                        // Only the value 1 turns notification on; 0 or any other number leaves it
                        // off.
                        int ben = Convert.ToInt32(xNode["benachrichtigen"].InnerText);
                        bool benBool = false;
                        if (ben == 1)
                        {
                            benBool = true;
                        }
                        int dok = Convert.ToInt32(xNode["dokumente"].InnerText);

                        kunden myKunde = new kunden(Convert.ToInt32(Id), anrede, vorname, name, passwort, email, ansprechpartner, benBool);
                        // The document count is not a constructor argument, so it is set on the
                        // new object afterwards.
                        myKunde.Dokumente = dok;
                        lines.Add(myKunde);
                    }
                    catch
                    {
                    }
                }
            }
            return lines;
        }

        /// <summary>
        /// Sends every field of the customer, with notification coded as "1" or "0", and returns
        /// the server's reply. Failures give no message and return null.
        /// </summary>
        public string saveKunde(kunden kunde)
        {
            Byte[] pageData = null;
            string myString = null;
            client.Headers.Add("content-Type", "application/x-www-form-urlencoded");
            try
            {
                NameValueCollection vals = new NameValueCollection();
                vals.Add("action", "saveKunde");
                vals.Add("Id", kunde.Id.ToString());
                vals.Add("ansprechpartner", kunde.Ansprechpartner);
                vals.Add("anrede", kunde.Anrede);
                if (kunde.Benachrichtigen)
                {
                    vals.Add("benachrichtigen", "1");
                }
                else
                {
                    vals.Add("benachrichtigen", "0");
                }
                vals.Add("email", kunde.Email);
                vals.Add("name", kunde.Name);
                vals.Add("vorname", kunde.Vorname);
                vals.Add("passwort", kunde.Passwort);
                addPwData(ref vals);

                pageData = client.UploadValues(uri, "POST", vals);
                myString = ByteArrayToString(pageData);
            }
            catch
            {
            }
            return myString;
        }
        
        /// <summary>
        /// Asks the server to delete the customer with this id. Ids of 0 or less send nothing. The
        /// reply is not returned and errors are dropped, so the caller does not learn whether the
        /// deletion happened.
        /// </summary>
        public void deleteUser(int id)
        {
            if (id > 0)
            {
                Byte[] pageData = null;
                client.Headers.Add("content-Type", "application/x-www-form-urlencoded");
                try
                {
                    NameValueCollection vals = new NameValueCollection();
                    vals.Add("action", "deleteKunde");
                    vals.Add("Id", id.ToString());
                    addPwData(ref vals);

                    pageData = client.UploadValues(uri, "POST", vals);
                    string myString = ByteArrayToString(pageData);
                }
                catch
                {

                }
            }
        }
        
        /// <summary>
        /// Asks how many documents are waiting. Returns the reply as an integer, or 0 when the
        /// reply is not a number or the request fails.
        /// </summary>
        public int checkDokumenteDa()
        {
            int ret = 0;
            Byte[] pageData = null;
            string pageResponse = null;

            client.Headers.Add("content-Type", "application/x-www-form-urlencoded");
            try
            {
                NameValueCollection vals = new NameValueCollection();
                vals.Add("action", "checkDokumenteDa");

                addPwData(ref vals);

                // Returns a value of type Byte() containing what the page sent in response to the upload.
                pageData = client.UploadValues(uri, "POST", vals);
                pageResponse = ByteArrayToString(pageData);
                if (!int.TryParse(pageResponse,out ret))
                {
                    ret = 0;
                }
            }
            catch
            {
            }
            return ret;
        }

        /// <summary>
        /// Gets the list of waiting document ids, separated by ';', and downloads each one into
        /// pfad. Every entry from Split is passed on, including empty ones from an empty reply or a
        /// trailing ';'. The return value is 1 in every case, so it says nothing about success.
        /// </summary>
        public int downloadDokumente(string pfad)
        {
            Byte[] pageData = null;
            string pageResponse = null;

            client.Headers.Add("content-Type", "application/x-www-form-urlencoded");
            try
            {
                NameValueCollection vals = new NameValueCollection();
                vals.Add("action", "downloadDokumente");

                addPwData(ref vals);

                // Returns a value of type Byte() containing what the page sent in response to the upload.
                pageData = client.UploadValues(uri, "POST", vals);
                pageResponse = ByteArrayToString(pageData);
                string[] files = pageResponse.Split(';');
                if (files.Length > 0)
                {
                    startDownload(files,pfad);
                    
                }
            }
            catch
            {
            }
            return 1;
        }

        /// <summary>
        /// Each id is tried on its own, and any exception is dropped here, so one failing document
        /// does not stop the rest.
        /// </summary>
        private void startDownload(string[] downloads, string pfad)
        {
            foreach (string fileName in downloads)
            {
                try
                {
                    DownloadOne(fileName,pfad);
                }
                catch
                {

                }
            }
        }

        /// <summary>
        /// Downloads one document: the reply lists four file names as "pdf;xml;ini;sig", and each
        /// non-empty name is fetched into pfad. For "a.pdf;;a.ini;" it saves a.pdf and a.ini and
        /// writes a.inx. A reply with fewer than four fields throws, and the method returns false
        /// without writing the info file or reporting the id as done.
        /// </summary>
        public bool DownloadOne(string id,string pfad)
        {
            Byte[] pageData = null;
            string pageResponse = null;

            client.Headers.Add("content-Type", "application/x-www-form-urlencoded");
            try
            {
                NameValueCollection vals = new NameValueCollection();
                vals.Add("action", "downloadDokument");

                addPwData(ref vals);
                // Id is added after the login fields.
                vals.Add("Id", id);
                // Returns a value of type Byte() containing what the page sent in response to the upload.
                pageData = client.UploadValues(uri, "POST", vals);
                pageResponse = ByteArrayToString(pageData);

                string[] files = pageResponse.Split(';');
                string pdfFile=null;
                string xmlFile=null;
                string iniFile = null;
                string sigFile=null;
                if (files.Length > 0)
                {
                    pdfFile = files[0].ToString().Trim();
                    xmlFile = files[1].ToString().Trim();
                    iniFile = files[2].ToString().Trim();
                    sigFile = files[3].ToString().Trim();
                }

                if(pdfFile.Length > 0)
                {
                    downloadDokument(pdfFile,pfad);
                }

                if(xmlFile.Length > 0)
                {
                    downloadDokument(xmlFile, pfad);
                }

                if (iniFile.Length > 0)
                {
                    downloadDokument(iniFile, pfad);
                }
                 
                if(sigFile.Length > 0)
                {
                    downloadDokument(sigFile, pfad);
                }
                // The order matters: files are saved, then the info file is written, and only then
                // the server is told the id is done. downloadDokument and writeInfoFile drop their
                // own errors, so a failed file save does not stop the done report.
                writeInfoFile(pfad, pdfFile,xmlFile,iniFile,sigFile);
                downloadDone(id);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Writes an INI-style index next to the downloaded files, named after the ini file with
        /// ".ini" replaced by ".inx". Any existing index is replaced, and all errors are dropped.
        /// </summary>
        private void writeInfoFile(string pfad, string pdf, string xml, string ini, string sig)
        {
            try
            {
                string infofile = ini.Replace(".ini", ".inx");
                // Adding a backslash and then collapsing doubled ones gives exactly one trailing
                // separator: "C:\docs" and "C:\docs\" both become "C:\docs\".
                string path11 = pfad + "\\";
                string path2 = path11.Replace(@"\\", @"\");
                // The index is only written if its path resolves inside the target folder; a name
                // such as "..\x.ini" stops the write.
                if (!istImOrdner(path2, path2 + infofile))
                {
                    return;
                }
                if (File.Exists(path2 + infofile) && infofile.Length>0 && path2.Length>0)
                {
                    File.Delete(path2 + infofile);
                }
                StringBuilder myFile = new StringBuilder();
                // One section with one key per non-empty file name, so an empty sig name leaves
                // out the "sig=" line.
                myFile.AppendLine("[Daten]");
                if (pdf.Length > 0)
                {
                    myFile.AppendLine("pdf=" + pdf);
                }
                if (xml.Length > 0)
                {
                    myFile.AppendLine("xml=" + xml);
                }
                if (ini.Length > 0)
                {
                    myFile.AppendLine("ini=" + ini);
                }
                if (sig.Length > 0)
                {
                    myFile.AppendLine("sig=" + sig);
                }
                using (StreamWriter outfile = new StreamWriter(path2 + infofile))
                {
                    outfile.Write(myFile.ToString());
                }
            }
            catch (Exception)
            { 
            
            }
        }

        /// <summary>
        /// Reports to the server that document id was fully processed. The reply is ignored and
        /// errors are dropped, so a failed report is not noticed here.
        /// </summary>
        private void downloadDone(string id)
        {
            Byte[] pageData = null;
            client.Headers.Add("content-Type", "application/x-www-form-urlencoded");
            try
            {
                NameValueCollection vals = new NameValueCollection();
                vals.Add("action", "downloadDone");

                addPwData(ref vals);
                vals.Add("Id", id);
                // Returns a value of type Byte() containing what the page sent in response to the upload.
                pageData = client.UploadValues(uri, "POST", vals);
                ByteArrayToString(pageData);
            }
            catch
            {
            }
        }

        /// <summary>
        /// Fetches the raw bytes of one named file and saves them as pfad\name, replacing any
        /// existing file. An empty reply writes nothing. The write is skipped when the name would
        /// resolve outside pfad.
        /// </summary>
        private void downloadDokument(string name, string pfad)
        {
            Byte[] pageData = null;
            client.Headers.Add("content-Type", "application/x-www-form-urlencoded");
            try
            {
                NameValueCollection vals = new NameValueCollection();
                vals.Add("action", "downloadDokumentNow");

                addPwData(ref vals);
                vals.Add("datei", name);
                // Returns a value of type Byte() containing what the page sent in response to the upload.
                pageData = client.UploadValues(uri, "POST", vals);
                if (pageData.Length > 0)
                {
                    string ziel = pfad + "\\" + name;
                    if (!istImOrdner(pfad + "\\", ziel))
                    {
                        return;
                    }
                    // FileMode.Create truncates an existing file. Closing the BinaryWriter also
                    // closes the FileStream under it.
                    FileStream fileStream = new FileStream(ziel, FileMode.Create, FileAccess.ReadWrite);
                    BinaryWriter writer = new BinaryWriter(fileStream);
                    writer.Write(pageData);
                    writer.Close();
                }
                
            }
            catch
            {
            }
            
        }

        // Checks that a file path resolves to a location inside the given folder
        private static bool istImOrdner(string ordner, string datei)
        {
            // GetFullPath resolves "." and ".." segments, so both paths are compared in their
            // final form.
            string basis = Path.GetFullPath(ordner);
            // The trailing separator stops a sibling folder with the same prefix from matching:
            // without it, "C:\docs2\f.pdf" would count as inside "C:\docs".
            if (!basis.EndsWith(Path.DirectorySeparatorChar.ToString()))
            {
                basis += Path.DirectorySeparatorChar;
            }
            string ziel = Path.GetFullPath(datei);
            // Case is ignored to match Windows paths; "C:\Docs\a.pdf" counts as inside "c:\docs\".
            return ziel.StartsWith(basis, StringComparison.OrdinalIgnoreCase);
        }

        // Function to Convert Byte array to string
        private string ByteArrayToString(Byte[] arr)
        {
            // A UTF8Encoding built this way does not throw on invalid byte sequences; they become
            // replacement characters in the returned text.
            System.Text.UTF8Encoding enc = new System.Text.UTF8Encoding();
            return (enc.GetString(arr));
        }
    }  
}
