/*
 * Holds process-wide report configuration as public static members: fixed report name keys and the
 * PDF extension, plus database, export, report, printing and header values. The mutable fields
 * start empty or zero and are assigned at run time. All code shares one copy of each field, so a
 * value must be set before the code that reads it runs.
 */
using System.IO;

namespace Reports
{
    public static class Settings
    {
        /// <summary>
        /// Declared static readonly rather than const, so its value is read at run time instead of
        /// being compiled into each caller.
        /// </summary>
        public static readonly string PdfExt = ".pdf";
        
        public static readonly string PfadGartatiaKopien = "Kopien";
        /// <summary>
        /// Built from PfadGartatiaKopien with the platform separator, so on Windows this is
        /// "Kopien\Postservice", a subfolder of the copies folder. If PfadGartatiaKopien is changed,
        /// this path follows it.
        /// </summary>
        public static readonly string PfadGartatiaPostservice = PfadGartatiaKopien + Path.DirectorySeparatorChar + "Postservice";
		/// <summary>
		/// The RN_ keys are const strings, so their text is compiled into every place that uses
		/// them. Changing one needs that code rebuilt.
		/// </summary>
		public const string RN_Druckfenster = "DRUCKFENSTER";
        public const string RN_SEPAAnschreiben = "SEPAANSCHREIBEN";
        public const string RN_SEPALastschriften = "SEPALASTSCHRIFT";
        public const string RN_GARTATIA_Messbescheinigung = "MESSBESCHEINIGUNG";
        public const string RN_GARTATIA_Dunstabzugshaube = "DUNSTABZUGSHAUBE";
        public const string RN_GARTATIA_Rechnung = "RECHNUNG";
        public const string RN_GARTATIA_Sammelrechnung = "SAMMELRECHNUNG";
        public const string RN_GARTATIA_Feuerbescheid = "FEUERSTAETTENBESCHEID";
        public const string RN_GARTATIA_Buchhaltungsliste = "BUCHHALTUNGSLISTE";
        public const string RN_GARTATIA_LastschriftenAuftragsliste = "LASTSCHRIFTAUFTRAGSLISTE";
        /// <summary>
        /// Two parallel sets of database file, path and select values, each starting as an empty
        /// string.
        /// </summary>
        public static string DbFilename = string.Empty;
        public static string DbPath = string.Empty;
        public static string DbSelect = string.Empty;
        public static string Db2Filename = string.Empty;
        public static string Db2Path = string.Empty;
        public static string Db2Select = string.Empty;
        public static string BaseExportPath = string.Empty;
        public static string Report = string.Empty;
        public static string ReportTitle = string.Empty;
        /// <summary>
        /// Neither field has an initializer, so KdNrType starts at 0 and DexKundenID at null,
        /// unlike the string fields around them.
        /// </summary>
        public static int KdNrType;
        public static string DexKundenID;
        public static bool ZeigeDruckAdresse = false;

        public static string PrinterName = string.Empty;
        /// <summary>
        /// Copies starts at 1 while the margins and PrintMode start at zero.
        /// </summary>
        public static int Copies = 1;
        public static string Paperbin = string.Empty;
        public static float MarginTop = 0.0f;
        public static float MarginLeft = 0.0f;
        public static float MarginBottom = 0.0f;
        public static float MarginRight = 0.0f;
        public static float HardMarginX = 0.0f;
        public static float HardMarginY = 0.0f;
        public static int PrintMode = 0;
        public static string PrintTag = string.Empty;
        /// <summary>
        /// Starts at -1, the only negative default in this class.
        /// </summary>
        public static int CalbelorNr = -1;

        public static string headerName = string.Empty;
        public static string headerBody = string.Empty;
    }
}
