using System;
using System.Drawing;

namespace ortplzbox
{
    /// <summary>
    /// Klasse, Hilfsklasse fuer die plzbox, ein Ort mit plz und name, sowie mouse herausfinden können
    /// </summary>
    [Serializable]
    public class OrteFuerAutoComplete {
        /// <summary>
        /// Ortsname
        /// </summary>
        public string name { get; set; }

        /// <summary>
        /// PLZ zum Ort
        /// </summary>
        public string plz { get; set; }

        /// <summary>
        /// Setzen der Hintergrundfarbe des Ortes in der autoCompleteBox
        /// </summary>
        public Color bcolor { get; set; }

        /// <summary>
        /// Setzen der Schriftfarbe des Ortes in der autoCompleteBox
        /// </summary>
        public Color fcolor { get; set; }

        /// <summary>
        /// Standard Konstruktor. Erstellt einen Eintrag aus Name des Ortes plus dessen PLZ
        /// </summary>
        /// <param name="n">Name des Ortes</param>
        /// <param name="p">Plz des Ortes</param>
        public OrteFuerAutoComplete(string n, string p) {
            // The list of these objects is read back with BinaryFormatter, so the type must stay
            // [Serializable]. bcolor and fcolor remain Color.Empty until addOrte shows the place.
            name = n;
            plz = p;
        }
    }
}
