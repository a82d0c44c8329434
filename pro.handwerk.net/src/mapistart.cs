/*
 * Opens the default mail client with a new message, using the client name and its open command
 * read from the registry plus a compose argument for that client. MailSendenCmd escapes the
 * subject and body with replace and strips quotes from the recipient and the file list. It then
 * builds the Thunderbird or Outlook argument and starts the process, reporting problems in message
 * boxes. The five-argument MailSenden stores DatenPfad before delegating to the four-argument
 * overload.
 */
using System;
using System.Diagnostics;
using System.Windows.Forms;
using Microsoft.Win32;

namespace pro.handwerk.net
{
    public class MapiStart
    {
        private string DatenPfad = string.Empty;
        public void MailSenden(string emailto, string betreff, string body, string files)
        {

        }
        public void MailSenden(string emailto, string betreff, string body, string files, string _datenpfad)
        {
            DatenPfad = _datenpfad;
            MailSenden(emailto, betreff, body, files);
        }
        public void MailSendenCmd(string emailto, string betreff, string body, string files)
        {
            // Set only after Process.Start returns without throwing; it decides whether the
            // closing message appears.
            bool rückgabe = false;
            if (!string.IsNullOrEmpty(body))
            {
                body = replace(body);
            }
            if (!string.IsNullOrEmpty(betreff))
            {
                betreff = replace(betreff);
            }
            // Quotes are removed because the recipient and file list are placed inside a quoted
            // argument, where a stray quote would close it early.
            if (!string.IsNullOrEmpty(emailto))
            {
                emailto = emailto.Replace("\"", "");
            }
            if (!string.IsNullOrEmpty(files))
            {
                files = files.Replace("\"", "");
            }

            // The default value names the default mail client; a missing per-user default value
            // gives null, so the machine key is read next.
            object ohne = Registry.GetValue(@"HKEY_CURRENT_USER\SOFTWARE\Clients\Mail", "", null);
            if (ohne == null) ohne = Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Clients\Mail", "", "none");

            // This is null only when the machine key itself is absent, since a missing value there
            // yields "none".
            if (ohne == null)
            {
                MessageBox.Show("Kein Mail Client gefunden!");
                return;
            }

            string emailprogramm = ohne.ToString();
            if (!string.IsNullOrEmpty(emailprogramm))
            {
                // If the client's command key is absent, the null-conditional leaves haupt null
                // and the whole launch block is skipped.
                string haupt = Registry.GetValue(@"HKEY_LOCAL_MACHINE\SOFTWARE\Clients\Mail\" + emailprogramm + @"\shell\open\command", "", "none")?.ToString();
                if (!string.IsNullOrEmpty(haupt))
                {
                    haupt = haupt.Replace("/recycle", "");
                    string parameter = string.Empty;
                    if (emailprogramm.Contains("Thunderbird"))
                    {

                        // Thunderbird's compose list separates fields with commas, which is why
                        // replace turns commas in the subject and body into %2C.
                        parameter = " /compose \"to=" + emailto + ",subject=" + betreff + ",body=" + body + ",attachment=" + files + "\"";

                    }
                    else if (emailprogramm.Contains("Outlook"))
                    {
                        if (string.IsNullOrWhiteSpace(files))
                        {
                            parameter = " /c ipm.note /m \"" + emailto + "&subject=" + betreff + "&body=" + body + "\"";
                        }
                        else
                        {
                            // With attachments, Outlook gets only the file list, so the recipient
                            // is put on the clipboard instead; Clipboard.SetText needs an STA
                            // thread.
                            parameter = " /a \"" + files + "\"";
                            if (!string.IsNullOrEmpty(emailto))
                            {
                                System.Windows.Forms.Clipboard.SetText(emailto);
                            }
                        }
                    }

                    // Execute the process 
                    try
                    {
                        Process.Start(new ProcessStartInfo(haupt + parameter) { UseShellExecute = false });
                        rückgabe = true;
                    }
                    catch (Exception ex1)//(an) Message if there is something wrong with start
                    {

                        MessageBox.Show("Fehler beim Starten:" + Environment.NewLine + ex1.Message);
                    }

                }
            }
            // Reached with rückgabe false when no client name or command was found or the start
            // threw; a client that is neither of the two still starts, just without arguments.
            if (!rückgabe)
            {
                MessageBox.Show("Es werden aktuell nur Thunderbird und Outlook unterstützt.");
            }
        }
        /// <summary>
        /// Percent-encodes spaces and a few punctuation marks in sequence. For example, "Hallo,
        /// Welt!" becomes "Hallo%2C%20Welt%21"; all other characters stay unchanged.
        /// </summary>
        public static string replace(string toReplace)
        {
            toReplace = toReplace.Replace(" ", "%20");
            toReplace = toReplace.Replace(",", "%2C");
            toReplace = toReplace.Replace("?", "%3F");
            toReplace = toReplace.Replace(".", "%2E");
            toReplace = toReplace.Replace("!", "%21");
            toReplace = toReplace.Replace(":", "%3A");
            toReplace = toReplace.Replace(";", "%3B");
            toReplace = toReplace.Replace("\"", "%22");
            return toReplace;
        }



    }
}
