/*
 * Mail account settings as shared static fields, defaulting to port 25, no SSL and empty strings,
 * with no validation on assignment.
 */
using Microsoft.VisualBasic;
using Microsoft.Win32;

namespace draneTix.Klassen
{
    public static class mailSettings
    {
        public static string Mail_AbsenderName = "";
        public static string Mail_Kontoname = "";
        public static string Mail_Servername = "";
        public static int Mail_Port = 25;
        public static bool Mail_SSL = false;
        public static string Mail_Benutzername = "";
        public static string Mail_Passwort = "";
        public static string Mail_Empfaenger = "";
    }
}
