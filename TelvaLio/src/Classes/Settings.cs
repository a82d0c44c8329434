/*
 * Holds application-wide state as public static fields: the version string, feature switches,
 * document and service URIs, file locations, the selected customer and envelope, the list of new
 * jobs and the open main form. Any code can read or reassign them, and fields without an
 * initializer stay null or false until something assigns them.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

using TelvaLio.Forms;
using TelvaLio.Classes.Helper;

namespace TelvaLio.Classes
{
    public static class Settings
    {
        public static string ServerVersion;

        /// <summary>
        /// Formats the integers 1, 0 and 34, so the result is "1.0.34"; the literal 00 is simply 0
        /// and produces no leading zero.
        /// </summary>
        public static string Version = string.Format("{0}.{1}.{2}", 1, 00, 34);

        public static bool Log = true;

        public static Uri UriKuvertInfo = new Uri("https://www.postvendor.example/uploads/Postservice/Postservice_KuvertInfo.pdf");
        public static Uri UriLaendercodes = new Uri("https://www.postvendor.example/uploads/Postservice/Postservice_Kennzeichentabelle.pdf");
        public static Uri UriAGB = new Uri("https://www.postvendor.example/uploads/Postservice/Postservice_AGB.pdf");
        public static Uri UriLeitfaden = new Uri("https://www.postvendor.example/uploads/Postservice/LeitfadenPostservice.pdf");

        public static Uri UriRest = new Uri("https://postreport.postvendor.example/api/");
        public static Uri UriFlyer = new Uri("https://flyer.postvendor.example/");

        public const string DexPostDBFilename = "jalnovik.db";

        public static string DexPostDBPath;
        public static string DexPostFlyerPath;
        public static string DexPostKuvertPath;

        /// <summary>
        /// Falls back to the bare file name, resolved against the current directory, when
        /// Application.StartupPath is empty; otherwise the file sits beside the executable.
        /// </summary>
        public static readonly string DexPostSettingsFile = String.IsNullOrEmpty(Application.StartupPath) ? "jalnovik.ini" : Path.Combine(Application.StartupPath, "jalnovik.ini");

        public static bool UseFlyer = false;
        public static bool UseEnvelope = true;

        public static bool ShowPDFPreview = false;

        public static EltavanKunde PostserviceKunde;

        public static string LastSelectedKuvert = null;

        public static Umschlag AuswahlBriefkuvert = null;

        public static List<NeuerAuftrag> ListeNeueAuftraege;


        public static Helper.PostEnums.PrintserviceType Druckservice = Helper.PostEnums.PrintserviceType.RICOH;

        public static PostserviceForm PostserviceForm;
        public static bool IsOpen = false;

    }
}
