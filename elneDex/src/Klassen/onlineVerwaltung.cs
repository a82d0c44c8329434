/*
 * Holds one entry of the online job list: a job code, its XML payload as text, a Unix timestamp
 * string, the user and a fetched flag. Auftragstext turns the code into a German description and
 * reads extra values from the payload for some codes. Datum derives a local time from the raw
 * timestamp string, and AbgeholtStatus derives an icon from the fetched flag.
 */
using System;
using System.Drawing;
using elneDex.Forms;

namespace elneDex.Klassen
{
    public class onlineVerwaltung
    {
        private int id;
        private string auftrag;
        private string daten;
        private string datum;
        private string benutzer;
        private string abgeholt;
        private HausInfo info;

        public int Id
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
            }
        }

        public string Auftrag
        {
            get
            {
                return auftrag;
            }
            set
            {
                auftrag = value;
            }
        }

        /// <summary>
        /// Reading this getter has a side effect: each read looks up the house id in the payload
        /// and replaces Hausinfo with the result.
        /// </summary>
        public string Auftragstext
        {
            get
            {
                string hausid = frmonlineVerwaltung.readFromXml(this.daten, "hausid");
                Hausinfo = settingsStatic.info.readHausid(hausid);
                string name;
                string datum;
                string dbfeld;
                string orgval;
                string val;

                // Codes match case-sensitively, and an unknown code falls through to default,
                // which shows it unchanged.
                switch (Auftrag)
                {

                    case "Typenschild":
                        return "Typenschild eingegeben";

                    case "anlageAnlegen":
                        return "Anlage angelegt";

                    case "abgasanlageAnlegen":
                        return "Abgasanlage angelegt";

                    case "info":
                        return "Info eingegeben";

                    case "lueftungsAnlageAnlegen":
                        return "Lüftungsanlage angelegt";

                    case "mieterAnlageZuweisen":
                        return "Mieter Anlage zugewiesen";

                    case "mieterAnlegen":
                        return "Mieter angelegt";

                    case "setKennzeichenAbgasAnlage":
                        return "Abgasanlage Kennzeichen geändert";

                    case "setKennzeichenAnlage":
                        return "Feuerstätten-Kennzeichen geändert";

                    case "setKennzeichenMieter":
                        return "Mieterkennzeichen geändert";

                    case "clearListeNeuanlagen":
                        return "Daten auf Gerät geladen";

                    case "bemerkung":
                        return "Bemerkung geändert";

                    case "betraege":
                        return "Kassierbetrag eingegeben";
                    case "dokument":
                        return "Dokument hochgeladen";

                    case "feuerbescheid":
                        return "Feuerstättenbescheid Datum eingegeben";

                    case "feuerschau":
                        return "Feuerschaudatum eingegeben";

                    case "gashausschauAnlageAnlegen":
                        return "Gashausschau angelegt";

                    case "gashausschauergebnis":
                        return "Gashausschauergebnis eingegeben";

                    case "gashausschauLeitungAnlegen":
                        return "Gashausschauleitung angelegt";

                    case "gashausschauZaehlerAnlegen":
                        return "Gashausschauzähler angelegt";
 
                    case "kehrdatum":
                        name = frmonlineVerwaltung.readFromXml(this.daten, "name");
                        datum = frmonlineVerwaltung.readFromXml(this.daten, "kehrdat");
                        // The parts are joined without separators, so name "A" and date "B" give
                        // "KehrdatumAB eingegeben".
                        return "Kehrdatum" + name + datum + " eingegeben";

                    case "messergebnis_apco":
                        string ok = frmonlineVerwaltung.readFromXml(this.daten, "messung_ok");
                        // A "ja" in any letter case becomes "Messung OK"; any other value is
                        // appended as read.
                        if (ok.ToLower() == "ja")
                            ok = "Messung OK";
                        return "Messergebnis APCO eingegeben " + ok;

                    case "messergebnis_bimschv":
                        string okk = frmonlineVerwaltung.readFromXml(this.daten, "messung_ok");
                        if (okk.ToLower() == "ja")
                            okk = "Messung OK";
                        // No space precedes the suffix here, unlike the APCO case above.
                        return "Messergebnis BImSchV eingegeben" + okk;

                    case "messergebnis_bimschv_apco":
                        string bimschv_ok = frmonlineVerwaltung.readFromXml(this.daten, "messung_ok").ToLower();
                        // Only "ja" counts as passed; every other value, including an empty one,
                        // yields " - NICHT OK".
                        if (bimschv_ok == "ja")
                            bimschv_ok = " - OK";
                        else
                            bimschv_ok = " - NICHT OK";
                        return "Messergebnis BImSchV APCO eingegeben" + bimschv_ok;

                    case "messergebnis_brennwert":
                        string brennwert_ok = frmonlineVerwaltung.readFromXml(this.daten, "messung_ok").ToLower();
                        if (brennwert_ok == "ja")
                            brennwert_ok = " - OK";
                        else
                            brennwert_ok = " - NICHT OK";
                        return "Messergebnis Brennwert eingegeben";

                    case "messergebnis_sonstige":
                        return "Messergebnis Sonstige eingegeben";

                    case "messergebnis_feststoff":
                        string feststoff_ok = frmonlineVerwaltung.readFromXml(this.daten, "messung_ok").ToLower();
                        if (feststoff_ok == "ja")
                            feststoff_ok = " - OK";
                        else
                            feststoff_ok = " - NICHT OK";
                        return "Messergebnis Feststoff eingegeben";

                    case "rauchmelderAnlegen":
                        return "Rauchmelder angelegt";

                    case "rauchmelderErgebnis":
                        return "Rauchmelderergebnis eingegeben";

                    case "rauchmelderErgebnisHaus":
                        return "Rauchmelderergebnis Haus eingegeben";

                    case "saveBild":
                        return "Bild gespeichert";

                    case "updateFeld":
                        // Builds the change text from the payload's field name, old value and new
                        // value, e.g. field "x" from "A" to "B" gives "Feld geändert x von A auf
                        // B".
                        dbfeld = frmonlineVerwaltung.readFromXml(this.daten, "dbfeld");
                        orgval = frmonlineVerwaltung.readFromXml(this.daten, "orgval");
                        val = frmonlineVerwaltung.readFromXml(this.daten, "val");
                        return "Feld geändert " + dbfeld + " von " + orgval + " auf " + val;

                    case "updateGashausschauZaehler":
                        return "Gashausschauzähler geändert";

                    case "updateRauchmelder":
                        return "Rauchmelder geändert";

                    default:
                        return this.Auftrag;

                }
            }
        }

        /// <summary>
        /// Also assigned by the Auftragstext getter from the house id found in Daten.
        /// </summary>
        public HausInfo Hausinfo
        {
            get
            {
                return info;
            }
            set
            {
                info = value;
            }
        }

        /// <summary>
        /// XML text that Auftragstext queries through frmonlineVerwaltung.readFromXml.
        /// </summary>
        public string Daten
        {
            get
            {
                return daten;
            }
            set
            {
                daten = value;
            }
        }

        public DateTime Datum
        {
            get
            {
                return UnixTimeStampToDateTime(Convert.ToDouble(datum));
            }
        }

        public string Timestamp
        {
            get
            {
                return datum;
            }
            set
            {
                datum = value;
            }
        }

        public string Benutzer
        {
            get
            {
                return benutzer;
            }
            set
            {
                benutzer = value;
            }
        }
        public string Abgeholt
        {
            get
            {
                return abgeholt;
            }
            set
            {
                abgeholt = value;
            }
        }

        /// <summary>
        /// Maps the fetched flag to an icon: "0" gives the cross, "1" the check, and any other
        /// value no image.
        /// </summary>
        public Image AbgeholtStatus
        {
            get
            {
                switch (Abgeholt)
                {
                    case "0":
                        return Properties.Resources.cross;

                    case "1":
                        return Properties.Resources.check;

                }
                return null;
            }
        }

        /// <summary>
        /// The epoch has unspecified kind, which ToLocalTime treats as UTC, so 3600 becomes one
        /// hour after the UTC epoch, shown in local time.
        /// </summary>
        public static DateTime UnixTimeStampToDateTime(double unixTimeStamp)
        {
            // Unix-Zeitstempel ist Sekunden seit 1970
            DateTime dateTime = new DateTime(1970, 1, 1, 0, 0, 0, 0);
            dateTime = dateTime.AddSeconds(unixTimeStamp).ToLocalTime();
            return dateTime;
        }
    }
}
