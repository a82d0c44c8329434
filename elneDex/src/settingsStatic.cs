/*
 * Holds the program's shared settings as public static fields: service addresses, login data, the
 * logged-in user's profile, group data and run flags. All are process-wide and mutable, so every
 * reader sees the value last assigned anywhere. Fields declared without an initializer start as
 * null (strings) or 0 (ints) until some code assigns them. hotLineUser pairs a user name with a
 * password.
 */
using System;

namespace elneDex
{
    public static class settingsStatic
    {
        public static bool useLokal = false;  //true bei Server
        public static Uri uriAdmin = new Uri("http://admin.example");
        public static string strUser = "";                    //Nutzername f. Mitgliederanbindung
        public static string strPasswort = "";                //Passwort f. Mitgliederanbindung
        public static string myString = "Muster Software";
        public static int rechte = 0;
        public static int myUserAccount = 0;              //gartatia-account-number
        public static string myUserAccountpw = "";        //gartatia-account-pw
        /// <summary>
        /// These four profile strings stay null, not empty, until assigned, unlike the string
        /// fields above that start as "".
        /// </summary>
        public static string gartatiaName;                     //Nachname
        public static string gartatiaVorname;                  //Vorname
        public static string gartatiaAnrede;                   //Anrede
        public static string gartatiaEmail;                    //email
        public static string strCALBELORName = "";             //CALBELOR Name
        public static string strCALBELOREmail = "";            //CALBELOR email
        public static int gartatiaWebid;                       //logged webid
        public static Uri uriGruppe = new Uri("http://admin.example");    //Gruppenadmin
        public static string strAdmin = "";               //Kontaktdaten für die Meldung von Fehlern
        public static string strAdminKontakt = "";
        /// <summary>
        /// Before login, readers get these initial values ("abc" and 0), not real group data.
        /// </summary>
        public static string strGruppenName = "abc";      //wird beim einloggen gesetzt
        public static int intGruppenId = 0;               //wird beim einloggen gesetzt
        public static int intFehler = 0;
        public static string gartatiaPfad = "";
        /// <summary>
        /// A single instance is created when the class is first used and shared by all callers.
        /// </summary>
        public static elneDex.Klassen.agzessInfo info = new elneDex.Klassen.agzessInfo();

        /// <summary>
        /// Internal, so these flags are visible only inside this assembly.
        /// </summary>
        internal static bool aktiv = false;
        internal static bool canceld = false;
        internal static bool closeAfter = false;
        public static string version = "1.0";
        public static Uri uriMobile = new Uri("https://cloud.example/schnittstelle.php");
        public static Uri uriMobileToAgzess = new Uri("https://cloud.example/ajxloader.php");
        public static Uri uriHotline = new Uri("https://cloud.example/schnittstelle_hotline.php");
        public static Uri uriVersions = new Uri("http://updates.example/Versions.txt");
        /// <summary>
        /// One shared instance whose properties have public setters, so a change through it affects
        /// every reader.
        /// </summary>
        public static hotLineUser hotlineUser = new hotLineUser("1", "<HOTLINE_PASSWORD>");
        public static Uri uriMaxprint = new Uri("http://maxprint.example/maxprint.php");
        /// <summary>
        /// Stays null until some code assigns a path.
        /// </summary>
        public static string uploadMaxprintPath = null;
    }

    public class hotLineUser {
        public string user { get; set; }
        public string pw { get; set; }
        /// <summary>
        /// Copies both arguments into the properties unchanged, with no check, so null values are
        /// kept as given.
        /// </summary>
        public hotLineUser(string _user, string _pw)
        {
            user = _user;
            pw = _pw;
        }
    }
}
