using System.Windows.Forms;
using pro.handwerk.net.Controls;

namespace pro.handwerk.net.Klassen.Helper
{
    /// <summary>
    /// Rückfragen beim Schließen und Löschen über confirmForm.
    /// Ergebnis: OK = speichern/ja, Cancel = verwerfen, Abort = offen lassen/nein.
    /// </summary>
    public static class closingHelper
    {
        public static DialogResult askForSave(object dbObj)
        {
            return askForSave(dbObj, "", null, confirmIcon.Hand, confirmArt.Aenderungen);
        }

        public static DialogResult askForSave(object dbObj, string info, object owner, confirmIcon icon, confirmArt art)
        {
            return confirm(owner, info, icon, art);
        }

        public static DialogResult JaNeinFrage(Control owner, string text, confirmIcon icon)
        {
            return confirm(owner, text, icon, confirmArt.JaNeinFrage);
        }

        public static DialogResult confirm(object owner, string text, confirmIcon icon, confirmArt art)
        {
            using (var conf = new confirmForm(icon, art))
            {
                conf.setText(text);
                return conf.ShowDialog();
            }
        }
    }
}
