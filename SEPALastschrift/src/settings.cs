using static SEPALastschrift.settings;

namespace SEPALastschrift
{
    /// <summary>
    /// Holds process-wide creditor data and settings in static fields. The CALBELOR fields start empty,
    /// and the strBank, strIBAN and strBIC arrays start null.
    /// </summary>
    public static class settings
    {
        //Speicher Einstellung
        public static string strCALBELORName         = "";
        public static string strBSMIBAN         = "";
        public static string strBSMBIC          = "";
        public static string strCALBELORGlaeubigerId = "";

        public static string strAppPath         = "";

        public static string strFilename = "Lastschrift.mdb";

        //Einstellung für Bankrahmen

        public static string[] strBank;
        public static string[] strIBAN;
        public static string[] strBIC;


        /// <summary>
        /// True only when every creditor field is filled and at least one bank entry exists. It
        /// throws if strBank has never been assigned, because the array is still null then.
        /// </summary>
        public static bool DatenVollstaendig()
        {
            if (strCALBELORName == "" || strBSMIBAN == "" || strBSMBIC == "" || strCALBELORGlaeubigerId == "" || strBank.Length == 0)
                return false;
            else return true;
        }
    }
}
