/*
 * Exposes a COM-callable front end for configuring and running report printing: the setters and
 * the four-argument constructor write their values into the static Settings, and doPrint or
 * showDruckfenster then open a PrintDialog and turn its outcome into a string. Because the state
 * lives in static Settings rather than in the instance, every adminPrint object shares it, and
 * values persist until they are overwritten.
 */
using System;
using Reports;
using System.Runtime.InteropServices;

namespace agPrint
{
    /// <summary>
    /// The fixed Guid keeps the class identity stable for COM clients, and AutoDual generates a
    /// dual class interface exposing the public methods.
    /// </summary>
    [Guid("19C7D7B9-EFFC-4183-AC4A-285AF1BE4D27")]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ComVisible(true)]
    public class adminPrint
    {
        /// <summary>
        /// Starts from "NEIN" and switches to "JA" only when the dialog reports WurdeGedruckt; with
        /// Postservice also set, ";" and IncorrectAddresses are appended, so the result can look
        /// like "JA;" followed by that value.
        /// </summary>
        public string doPrint()
        {
            string ret = "NEIN";

            PrintDialog dlg = new PrintDialog();
            dlg.ShowDialog();

            if(dlg.WurdeGedruckt)
            {
                ret = "JA";
                if (dlg.Postservice)
                    ret += ";" + dlg.IncorrectAddresses;
            }

            return ret;
        }

        public string showDruckfenster()
        {
            // Report is overwritten before the dialog is built, and the value stays in the shared
            // Settings, so any report chosen earlier through setReport is replaced for later calls
            // too.
            Settings.Report = "DRUCKFENSTER";
            PrintDialog dlg = new PrintDialog();
            dlg.ShowDialog();
            return dlg.DruckfensterErgebnis;
        }

        /// <summary>
        /// COM activation needs this public parameterless constructor; COM clients then configure
        /// through the setters.
        /// </summary>
        public adminPrint()
        {

        }

        /// <summary>
        /// Sets the same four values that setDbFilename, setDbPath, setDbSelect and setReport
        /// would.
        /// </summary>
        public adminPrint(string dbFilename, string dbPath, string dbSelect, string report)
        {
            Settings.DbFilename = dbFilename;
            Settings.DbPath = dbPath;
            Settings.DbSelect = dbSelect;
            Settings.Report = report;
        }

        /// <summary>
        /// Any text that int.TryParse rejects, including null or empty, is stored as -1; for
        /// example "42" gives 42 and "abc" gives -1.
        /// </summary>
        public void setCalbelorNr(string value)
        {
            int intVal = -1;
            if (!int.TryParse(value, out intVal))
                intVal = -1;
            Settings.CalbelorNr = intVal;
        }

        public void setDbFilename(string value)
        {
            Settings.DbFilename = value;
        }

        public void setDbPath(string value)
        {
            Settings.DbPath = value;
        }

        public void setDbSelect(string value)
        {
            Settings.DbSelect = value;
        }

        public void setDb2Filename(string value)
        {
            Settings.Db2Filename = value;
        }

        public void setDb2Path(string value)
        {
            Settings.Db2Path = value;
        }

        public void setDb2Select(string value)
        {
            Settings.Db2Select = value;
        }

        public void setReport(string value)
        {
            Settings.Report = value;
        }

        public void setReportTitle(string value)
        {
            Settings.ReportTitle = value;
        }

        public void setKdNrType(int value)
        {
            Settings.KdNrType = value;
        }

        public void setDexKundenID(string value)
        {
            Settings.DexKundenID = value;
        }

        public void setBaseExportPath(string value)
        {
            Settings.BaseExportPath = value;
        }

        public void setPrinter(string value)
        {
            Settings.PrinterName = value;
        }

        public void setPrintCopies(int value)
        {
            Settings.Copies = value;
        }

        public void setPrintPaperbin(string value)
        {
            Settings.Paperbin = value;
        }

        /// <summary>
        /// Margins are stored unchecked in the order bottom, left, right, top; HardMarginX and
        /// HardMarginY keep whatever they held before.
        /// </summary>
        public void setPrintMargins(float bottom, float left, float right, float top)
        {
            Settings.MarginBottom = bottom;
            Settings.MarginLeft = left;
            Settings.MarginRight = right;
            Settings.MarginTop = top;
        }

        /// <summary>
        /// Same as setPrintMargins, but it also stores offsetX and offsetY as HardMarginX and
        /// HardMarginY.
        /// </summary>
        public void setPrintMarginsWithOffset(float bottom, float left, float right, float top, float offsetX, float offsetY)
        {
            Settings.MarginBottom = bottom;
            Settings.MarginLeft = left;
            Settings.MarginRight = right;
            Settings.MarginTop = top;
            Settings.HardMarginX = offsetX;
            Settings.HardMarginY = offsetY;
        }

        public void setPrintMode(int mode)
        {
            Settings.PrintMode = mode;
        }

        public void setPrintTag(string tag)
        {
            Settings.PrintTag = tag;
        }

        /// <summary>
        /// Name in the header of the bookkeeping lists (Kassenbuch, Journal).
        /// </summary>
        public void setHeaderName(string value)
        {
            Settings.headerName = value;
        }

        /// <summary>
        /// Header of the bookkeeping lists: "name,x,yyyyMMdd,yyyyMMdd" (the account balances read the
        /// period from it), else the period text of the Kassenbuch.
        /// </summary>
        public void setHeaderBody(string value)
        {
            Settings.headerBody = value;
        }
    }
}
