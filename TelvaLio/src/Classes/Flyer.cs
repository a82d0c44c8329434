/*
 * Describes a flyer offered for enclosure, identified by a group, a stamp and PDF and PNG file
 * names. Local file names put the stamp in front. Remote names are URLs under Settings.UriFlyer,
 * inside the customer's subfolder when the group belongs to the current customer. The page count
 * is read from the local PDF on every access.
 */
using System;

namespace TelvaLio.Classes
{
    public class Flyer
    {
        public string gruppe { get; set; }
        public string stamp { get; set; }
        public string pdfname { get; set; }
        public string pngname { get; set; }

        /// <summary>
        /// Stamp "S1" and pdfname "a.pdf" give "S1_a.pdf". The underscore keeps this from ever
        /// being empty, so Seiten always tries to read the file.
        /// </summary>
        public string LocalFilenamePDF
        {
            get
            {
                return string.Format("{0}_{1}", this.stamp, this.pdfname);
            }
        }

        public string LocalFilenamePNG
        {
            get
            {
                return string.Format("{0}_{1}", this.stamp, this.pngname);
            }
        }

        public string RemoteFilenamePDF
        {
            get
            {
                return this.getRemoteFilenameFromFile(this.pdfname);
            }
        }

        public string RemoteFilenamePNG
        {
            get
            {
                return this.getRemoteFilenameFromFile(this.pngname);
            }
        }

        public int Seiten
        {
            get
            {
                int erg = 0;
                if(String.IsNullOrEmpty(this.LocalFilenamePDF) == false)
                {
                    string file = System.IO.Path.Combine(Settings.DexPostFlyerPath, this.LocalFilenamePDF);
                    return this.getSeitenFromPDF(file);
                }
                return erg;
            }
        }

        /// <summary>
        /// With customer ID "12345", group "12345_x" and file "f.pdf" give UriFlyer +
        /// "12345/f.pdf", and any other group gives UriFlyer + "f.pdf". The group must be set.
        /// </summary>
        private string getRemoteFilenameFromFile(string file)
        {
            string gruppe = TelvaLio.Classes.Settings.PostserviceKunde.EltavanKundenID;
            string erg = file;
            if (this.gruppe.StartsWith(gruppe + "_"))
            {
                erg = string.Format("{0}/{1}", gruppe, file);
            }
            return string.Format("{0}{1}", Settings.UriFlyer, erg);
        }

        /// <summary>
        /// Anzahl der Seiten einer PDF ermitteln
        /// String Vergleich über regulären Ausdruck
        /// </summary>
        /// <param name="path">Pfad+Name+ext PDFDatei</param>
        /// <returns>Seitenanzahl</returns>
        private int getSeitenFromPDF(string path)
        {
            try
            {
                string line = string.Empty;
                using (System.IO.FileStream fs = new System.IO.FileStream(path, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                {
                    using (System.IO.StreamReader istr = new System.IO.StreamReader(fs))
                    {
                        line = istr.ReadToEnd();
                    }
                }
                // Counts page objects in the raw file text; [^s] keeps "/Type /Pages" tree nodes
                // out of the count. Any read error gives 0.
                System.Text.RegularExpressions.Regex re = new System.Text.RegularExpressions.Regex(@"/Type\s*/Page[^s]");
                return re.Matches(line).Count;
            }
            catch
            {
                return 0;
            }
        }
    }
}
