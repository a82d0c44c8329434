using System.Drawing;

namespace pro.handwerk.net.Klassen.BildInfo
{
    /// <summary>
    /// Vermerkt eine Bildaktion ("delete") eines Projekts bis zum Speichern oder Zurücksetzen
    /// </summary>
    public class BildSaveInfo
    {
        public string Pfad;
        public string Datei;
        public string Aktion;
        public Image Bild;
        public pro.handwerk.net.Bild BildObjekt;

        public BildSaveInfo(string pfad, string datei, string aktion, Image bild, pro.handwerk.net.Bild bildObjekt)
        {
            Pfad = pfad;
            Datei = datei;
            Aktion = aktion;
            Bild = bild;
            BildObjekt = bildObjekt;
        }
    }
}
