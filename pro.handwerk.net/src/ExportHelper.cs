using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace pro.handwerk.net
{
    /// <summary>
    /// Writes documents to files for mail attachments and exports: PDF/RTF through the print
    /// dialog's export-only constructor, the pro.handwerk file (.prohw, read back by the document
    /// editor's import) and the same content as .xml.
    /// </summary>
    public static class ExportHelper
    {
        private static string tempPfad()
        {
            string pfad = Path.Combine(programSettings.Instance.strAppPath ?? "", programSettings.Instance.strTempPath);
            Directory.CreateDirectory(pfad);
            return pfad;
        }

        /// <summary>
        /// Exports the document's print data as "PDF" or "DOC" into the temp folder and returns the
        /// file path (or the print dialog's error text, which is no file).
        /// </summary>
        public static string createPdfFromBeleg(DataSet ds, string belegArt, string belegNr, string format, string languageID)
        {
            return export(ds, belegArt, belegNr, format, languageID);
        }

        public static string createPdfFromMahnung(DataSet ds, string reportName, string fileName, string format, string languageID)
        {
            return export(ds, reportName, fileName, format, languageID);
        }

        private static string export(DataSet ds, string reportName, string fileName, string format, string languageID)
        {
            using (draneTix.frmPrintDialog dialog = new draneTix.frmPrintDialog(reportName, ds, format, tempPfad(), fileName, languageID))
            {
                return dialog.exportPdfPfad;
            }
        }

        /// <summary>
        /// Serializes the document. For mail the file goes to the temp folder, otherwise into a
        /// folder the user picks; an existing file is never overwritten (name-1, name-2, ...).
        /// Returns "" when the user cancels.
        /// </summary>
        public static string exportProHandwerk(Beleg beleg, bool perMail, bool xml)
        {
            string pfad;
            if (perMail)
            {
                pfad = tempPfad();
            }
            else
            {
                FolderBrowserDialog folderDialog = new FolderBrowserDialog();
                folderDialog.RootFolder = Environment.SpecialFolder.Desktop;
                if (folderDialog.ShowDialog() != DialogResult.OK)
                    return "";
                pfad = folderDialog.SelectedPath;
            }
            string name = string.IsNullOrEmpty(beleg.BelegNr) ? beleg.BelegArt : beleg.BelegNr;
            foreach (char c in Path.GetInvalidFileNameChars())
                name = name.Replace(c, '_');
            string endung = xml ? ".xml" : ".prohw";
            string datei = Path.Combine(pfad, name + endung);
            int count = 0;
            while (File.Exists(datei))
            {
                count++;
                datei = Path.Combine(pfad, name + "-" + count + endung);
            }
            using (StreamWriter writer = new StreamWriter(datei))
            {
                new XmlSerializer(typeof(Beleg)).Serialize(writer, beleg);
            }
            return datei;
        }
    }
}
