/*
 * Holds one section of a Beleg: a list of BelegPosition rows plus section texts, print flags, two
 * discount percentages (Rabatt, Rabatt2) and a surcharge percentage (Zuschlag). It is stored
 * through the SchoDatabaseObjekt attributes in the beleg_gruppe table and linked to its parent
 * through Beleg_id. The computed totals walk posListe and skip alternative positions to build net,
 * discount, surcharge, gross and per-tax-rate amounts. The discounted totals read
 * programSettings.firmenVersion and Konfiguration.Instance.Rappen to choose between sequential
 * PELNELIX discounting, a combined rate rounded to two decimals, and
 * schweizHelper.SwissCommercialRound. A section is filled from a DataRow or by ReadXml, and it is
 * written out through GetDruckdaten into a print DataSet or through WriteXml, whose element layout
 * ReadXml expects.
 */
using System;

using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Xml;
using System.Xml.Schema;
using System.Windows.Forms;
using database;
using pro.handwerk.net.Klassen.Belege;
using pro.handwerk.net.Klassen.Helper;
using pro.handwerk.net.Klassen.Settings;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Linq;

namespace pro.handwerk.net
{
    [Serializable()]
    public class BelegGruppe : SchoDatabaseObjekt, IXmlSerializable
    {
        #region "Properties"

        private long id;
        private long beleg_id;
        private string bezeichnung;
        private string beschreibung;
        private string zusatzbezeichnung;
        /// <summary>
        /// Defaults to true for a new section, and the DataRow constructor also falls back to true
        /// when the column is missing or null. mwstListe returns an empty dictionary while it is
        /// false.
        /// </summary>
        private bool mitBerechnen = true;
        private decimal rabatt;
        private decimal rabatt2;
        private decimal zuschlag;
        /// <summary>
        /// ZusatzFeld1 to ZusatzFeld5 start as empty strings, and the DataRow constructor also maps
        /// a missing or null column to an empty string.
        /// </summary>
        private string zusatzFeld1="";
        private string zusatzFeld2="";
        private string zusatzFeld3="";
        private string zusatzFeld4="";
        private string zusatzFeld5="";
        /// <summary>
        /// False for a new instance, but the DataRow constructor treats a null MitBeschreibung
        /// column as true.
        /// </summary>
        private bool mitBeschreibung;
        private int sortierung;
        private Boolean alternativ;
        private Boolean zuschlag_aktiv = false;
        private Boolean _bUmbruch = false;
        private Boolean _LegZusatz = false;
        /// <summary>
        /// Only the Alternativ setter changes it, and HintergrundFarbe exposes it read-only. It has
        /// no dbAttribute, so it is rebuilt from Alternativ whenever a loader sets that property.
        /// </summary>
        private Color hintergrundfarbe = Color.White;
        /// <summary>
        /// Unlike the stored fields it carries no dbAttribute, and none of the totals in this class
        /// read it.
        /// </summary>
        private Boolean enthaeltRabatte;
        private Boolean _nurWortListenpreis;
        /// <summary>
        /// Kept in memory for callers only; no total in this class reads it.
        /// </summary>
        private decimal _mischpreis;


        /// <summary>
        /// Like the other setters here, it raises OnPropertyChanged only when the value actually
        /// changes, so assigning the current value again sends no notification.
        /// </summary>
        [dbAttribute]
        public int Sortierung
        {
            get { return sortierung; }
            set { if (value != sortierung) { sortierung = value; OnPropertyChanged("Sortierung"); } }
        }

        [dbAttribute]
        public Int64 Id
        {
            get { return id; }
            set { if (value != id) { id = value; OnPropertyChanged("Id"); } }
        }

        /// <summary>
        /// With Rabatt 10 and Rabatt2 5 it returns 15, which the non-PELNELIX branch of
        /// Abschnitts_Summe_Rabatt applies in one step.
        /// </summary>
        public decimal GesamtRabatt
        {
            get {
                // The two discount rates are simply added together. The PELNELIX formulas apply them
                // one after the other instead.
                return Rabatt + Rabatt2;
            }
        }

        /// <summary>
        /// Link to the parent Beleg; getRelationId and setRelationField read and write it for the
        /// base class.
        /// </summary>
        [dbAttribute(createIndex = true)]
        public Int64 Beleg_id
        {
            get { return beleg_id; }
            set { if (value != beleg_id) { beleg_id = value; OnPropertyChanged("Beleg_id"); } }
        }

        [dbAttribute(isFireBirdVarChar = true, length = 80)]
        public String Bezeichnung
        {
            get { return bezeichnung; }
            set { if (value != bezeichnung) { bezeichnung = value; OnPropertyChanged("Bezeichnung"); } }
        }

        public string BezeichnungFuerAusdruck
        {
            get
            {
                // Reading this property writes an empty string through the setter when Bezeichnung
                // is null, so the first read of a null name raises a change notification. An empty
                // name is left unchanged.
                if (string.IsNullOrEmpty(Bezeichnung)) Bezeichnung = "";
                if (alternativ)
                {
                    // For an alternative section, the localised "ALTERNATIV" prefix is placed
                    // before the name.
                    return Bezeichnung.Insert(0, Language.getString("ALTERNATIV") + " ");
                }
                return Bezeichnung;
            }
        }

        [dbAttribute]
        public string Zusatzbezeichnung
        {
            get { return zusatzbezeichnung; }
            set { if (value != zusatzbezeichnung) { zusatzbezeichnung = value; OnPropertyChanged("Zusatzbezeichnung"); } }
        }

        [dbAttribute]
        public string Beschreibung
        {
            get { return beschreibung; }
            set { if (value != beschreibung) { beschreibung = value; OnPropertyChanged("Beschreibung"); } }
        }


        [dbAttribute]
        public decimal Rabatt
        {
            get { return rabatt; }
            set { if (value != rabatt) { rabatt = value; OnPropertyChanged("Rabatt"); } }
        }

        [dbAttribute]
        public decimal Rabatt2
        {
            get { return rabatt2; }
            set { if (value != rabatt2) { rabatt2 = value; OnPropertyChanged("Rabatt2"); } }
        }

        [dbAttribute]
        public decimal Zuschlag
        {
            get { return zuschlag; }
            set { if (value != zuschlag) { zuschlag = value; OnPropertyChanged("Zuschlag"); } }
        }

        [dbAttribute]
        public bool MitBerechnen
        {
            get { return mitBerechnen; }
            set { if (value != mitBerechnen) { mitBerechnen = value; OnPropertyChanged("MitBerechnen"); } }
        }

        [dbAttribute]
        public bool MitBeschreibung
        {
            get { return mitBeschreibung; }
            set { if (value != mitBeschreibung) { mitBeschreibung = value; OnPropertyChanged("MitBeschreibung"); } }
        }

        [dbAttribute]
        public string ZusatzFeld1
        {
            get { return zusatzFeld1; }
            set { if (value != zusatzFeld1) { zusatzFeld1 = value; OnPropertyChanged("ZusatzFeld1"); } }
        }

        [dbAttribute]
        public string ZusatzFeld2
        {
            get { return zusatzFeld2; }
            set { if (value != zusatzFeld2) { zusatzFeld2 = value; OnPropertyChanged("ZusatzFeld2"); } }
        }

        [dbAttribute]
        public string ZusatzFeld3
        {
            get { return zusatzFeld3; }
            set { if (value != zusatzFeld3) { zusatzFeld3 = value; OnPropertyChanged("ZusatzFeld3"); } }
        }

        [dbAttribute]
        public string ZusatzFeld4
        {
            get { return zusatzFeld4; }
            set { if (value != zusatzFeld4) { zusatzFeld4 = value; OnPropertyChanged("ZusatzFeld4"); } }
        }

        [dbAttribute]
        public string ZusatzFeld5
        {
            get { return zusatzFeld5; }
            set { if (value != zusatzFeld5) { zusatzFeld5 = value; OnPropertyChanged("ZusatzFeld5"); } }
        }

        [dbAttribute]
        public Boolean Alternativ
        {
            get { return alternativ; }
            set
            {
                if (value != alternativ)
                {
                    // Turning a section into an alternative also turns MitBerechnen off through
                    // its setter. That notification is raised before the one for Alternativ, and
                    // mwstListe then returns nothing for the section.
                    if (value)
                    {
                        MitBerechnen = false;
                        hintergrundfarbe = Color.FromArgb(255, 225, 0); 
                    }
                    else
                    {
                        // Switching back only restores the white background; MitBerechnen stays
                        // false until something sets it again.
                        hintergrundfarbe = Color.White;
                    }
                    alternativ = value; OnPropertyChanged("Alternativ");
                }
            }
        }

        [dbAttribute]
        public Boolean Zuschlag_aktiv
        {
            get { return zuschlag_aktiv; }
            set { if (value != zuschlag_aktiv) { zuschlag_aktiv = value; OnPropertyChanged("Zuschlag_aktiv"); } }
        }

        [dbAttribute()]
        public Boolean Umbruch
        {
            get { return _bUmbruch; }
            set { if (value != _bUmbruch) { _bUmbruch = value; OnPropertyChanged("Umbruch"); } }
        }

        [dbAttribute()]
        public Boolean LegZusatz
        {
            get { return _LegZusatz; }
            set { if (value != _LegZusatz) { _LegZusatz = value; OnPropertyChanged("LegZusatz"); } }
        }

        public Boolean EnthaeltRabatte
        {
            get { return enthaeltRabatte; }
            set { if (value != enthaeltRabatte) { enthaeltRabatte = value; OnPropertyChanged("enthaeltRabatte"); } }
        }

        [dbAttribute()]
        public bool NurWortListenpreis
        {
            get { return _nurWortListenpreis; }
            set { if (value != _nurWortListenpreis) { _nurWortListenpreis = value; OnPropertyChanged("NurWortListenpreis"); } }
        }

        public decimal Mischpreis
        {
            get { return _mischpreis; }
            set { if (value != _mischpreis) { _mischpreis = value; OnPropertyChanged("Mischpreis"); } }
        }


        public Color HintergrundFarbe
        {
            get
            {
                return hintergrundfarbe;
            }
        }
        #endregion

        /// <summary>
        /// Pads the text of str on the right to at least length characters; longer text is kept
        /// whole. str must not be null.
        /// </summary>
        private string padTo(Object str, int length = 30)
        {
            return str.ToString().PadRight(length);
        }

        /// <summary>
        /// Built anew on each access. It maps a column label to the PropertyInfo that ToString
        /// reads, so ToString and ToStringHeader walk the same five entries.
        /// </summary>
        private Dictionary<string, object> debugFields
        {
            get
            {
                return 
                    new Dictionary<string, object>() {
                        {"Beleg_id", this.GetType().GetProperty("Beleg_id")},
                        {"Rabatt", this.GetType().GetProperty("Rabatt")},
                        {"Abschnitts_Summe_Brutto", this.GetType().GetProperty("Abschnitts_Summe_Brutto")},
                        {"Abschnitts_Summe_Netto", this.GetType().GetProperty("Abschnitts_Summe_Netto")},
                        {"Abschnitts_Summe_Rabatt", this.GetType().GetProperty("Abschnitts_Summe_Rabatt")}
                };
            }
        }
        /// <summary>
        /// Concatenates the debugFields keys, each padded to 30 characters, to give a header whose
        /// columns match the output of ToString.
        /// </summary>
        public String ToStringHeader()
        {
            var returnValue = "";
            foreach (KeyValuePair<string, object> entry in debugFields)
            {
                returnValue += padTo(entry.Key, 30);
            }
            return returnValue;
        }

        /// <summary>
        /// Reads the five debugFields properties by reflection, so each call recomputes the section
        /// totals from the positions.
        /// </summary>
        public override String ToString()
        {
            var returnValue = new StringBuilder();
            foreach(KeyValuePair<string,object> entry in debugFields)
            {
                returnValue.Append(padTo(((PropertyInfo)entry.Value).GetValue(this, null), 30));
            }
            return returnValue.ToString();
        }
        /// <summary>
        /// Gibt die Summe der einzelnen Artikelpreise inkl. Artikelrabatt zurück
        /// </summary>
        public decimal Abschnitts_Summe_Rabatt
        {
            // Sums PreisPosition_ohneMwSt over non-alternative positions, leaving out those whose
            // Artikel_ID is "ZUSCHLAG". It returns the amount the section discounts take off that
            // base, not the reduced total.
            get
            {
                decimal tmp = 0;

                foreach (BelegPosition bp in posListe)
                {
                    if (!bp.Alternativpos && bp.Artikel_ID != "ZUSCHLAG")
                    {
                        tmp += bp.PreisPosition_ohneMwSt;
                    }
                }

                // The CH company version or the Rappen setting sends the amount to
                // schweizHelper.SwissCommercialRound; every other version rounds to two decimals
                // with midpoints away from zero. The same test recurs in every discounted total
                // below.
                if (programSettings.firmenVersion != "CH" && !Klassen.Settings.Konfiguration.Instance.Rappen)
                {
                    if (programSettings.firmenVersion == "PELNELIX")
                    {
                        // For PELNELIX the amount is what the sequential deduction in
                        // Abschnitts_Summe_Netto takes off: Rabatt percent of the net, then Rabatt2
                        // percent of the rest, each rounded. Example: 1000.00 with 10 and 5 gives
                        // 100.00 and 45.00, together 145.00.
                        decimal tmpRabatt = Math.Round(tmp - ((tmp * Rabatt) / 100), 2, MidpointRounding.AwayFromZero);
                        tmp = tmp - Math.Round(tmpRabatt - (tmpRabatt * Rabatt2 / 100), 2, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        // The combined rate is applied in one step. For example, 1000.00 with 10
                        // and 5 gives 150.00, and 33.33 with 15 gives 4.9995, which rounds to
                        // 5.00.
                        tmp = Math.Round(tmp * GesamtRabatt / 100, 2, MidpointRounding.AwayFromZero);
                    }
                }
                else
                {
                    tmp = schweizHelper.SwissCommercialRound(tmp * GesamtRabatt / 100);
                }
                return tmp;
            }
        }

        /// <summary>
        /// Gibt nur den Wert der einzelnen Positionen mit angegeben Rabatten zurück!
        /// Zuschläge und Rabatt der Belegkopf wird nicht abgezogen!
        /// </summary>
        public decimal Abschnitts_Summe_Netto_ohneAbschnittRabatt
        {
            // Adds PreisPosition_ohneMwSt of every non-alternative position, including those with
            // Artikel_ID "ZUSCHLAG". No section discount, surcharge or rounding is applied, and
            // GruppenInfo prints the result as its first line.
            get
            {
                decimal tmp = 0;

                foreach (BelegPosition bp in posListe)
                {
                    if (!bp.Alternativpos)
                    {
                        tmp += bp.PreisPosition_ohneMwSt;
                    }
                }
                return tmp;
            }
        }

        public decimal Abschnitts_Summe_Netto_ohneRabatte
        {
            // Gives the same sum as Abschnitts_Summe_Netto_ohneAbschnittRabatt, read from the
            // belegPositionen field directly instead of through posListe.
            get
            {
                decimal tmp = 0;

                foreach (BelegPosition bp in this.belegPositionen.getListe())
                {
                    if (!bp.Alternativpos)
                    {
                        tmp += bp.PreisPosition_ohneMwSt;
                    }
                }
                return tmp;
            }
        }

        public decimal Abschnitts_Summe_Netto_Listenpreis
        {
            // Multiplies Menge by EinzelPreis for each non-alternative position instead of reading
            // PreisPosition_ohneMwSt, and rounds nothing. For example, 3 × 12.50 plus 2 × 4.99
            // gives 47.48.
            get
            {
                decimal tmp = 0;

                foreach (BelegPosition bp in this.belegPositionen.getListe())
                {
                    if (!bp.Alternativpos)
                    {
                        tmp += bp.Menge * bp.EinzelPreis;
                    }
                }
                return tmp;
            }
        }

        /// <summary>
        /// Gibt die berechnete Summe der einzelnen Artikelpreise zurück (inkl. Rabatt)
        /// Diese Liste wird im AusdruckArtikel benutzt!
        /// </summary>
        
        public decimal Abschnitts_Summe_Netto
        {
            // Starts from the position sum, skipping null entries, then deducts the section
            // discount and adds the surcharge on the reduced amount, rounding after each step. The
            // discount block runs only when Rabatt or Rabatt2 is positive, and the surcharge block
            // only when Zuschlag is positive.
            get
            {
                decimal tmp = 0;

                foreach (BelegPosition bp in posListe)
                {
                    if (null != bp && !bp.Alternativpos)
                    {
                        tmp += bp.PreisPosition_ohneMwSt;
                    }
                }

                // Abschnittsrabatt abziehen
                if (rabatt > 0 || rabatt2 > 0)
                {
                    if (programSettings.firmenVersion != "CH" && !Klassen.Settings.Konfiguration.Instance.Rappen)
                    {
                        if (programSettings.firmenVersion == "PELNELIX")
                        {
                            // PELNELIX deducts the two rates one after the other, rounding after each
                            // step. Example: 200.00 with 10% and 10% gives 180.00, then 162.00.
                            // All other versions deduct the summed rate at once and would give
                            // 160.00.
                            decimal tmpRabatt = Math.Round(tmp - ((tmp * rabatt) / 100), 2, MidpointRounding.AwayFromZero);
                            tmp = Math.Round(tmpRabatt - (tmpRabatt * rabatt2 / 100), 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            tmp = Math.Round((tmp - tmp * (rabatt + rabatt2) / 100), 2, MidpointRounding.AwayFromZero);
                        }
                    }
                    else
                    {
                        tmp = schweizHelper.SwissCommercialRound(tmp - tmp * (rabatt + rabatt2) / 100);
                    }

                }

                // Abschnittszuschlag hinzurechnen
                if (Zuschlag > 0)
                {
                    // The surcharge is applied to the already discounted amount. For example,
                    // 1000.00 with Rabatt 10 and Zuschlag 5 gives 900.00 and then 945.00, not
                    // 950.00.
                    if (programSettings.firmenVersion != "CH" && !Klassen.Settings.Konfiguration.Instance.Rappen)
                    {
                        // Both branches apply the same formula, so PELNELIX differs from the other
                        // versions only in how the discount is deducted.
                        if (programSettings.firmenVersion == "PELNELIX")
                        {
                            tmp = Math.Round(tmp + (tmp * zuschlag / 100), 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            tmp = Math.Round((tmp + tmp * Zuschlag / 100), 2, MidpointRounding.AwayFromZero);
                        }
                    }
                    else
                    {
                        tmp = schweizHelper.SwissCommercialRound(tmp + tmp * Zuschlag / 100);
                    }

                }
                return tmp;
            }
        }

        
        /// <summary>
        /// Gibt die Summe ohne Abschnitts-Zuschlag für den Ausdruck zurück 
        /// </summary>
        public decimal Abschnitts_Summe_Netto_ohneZuschlag
        {
            // Repeats the discount part of Abschnitts_Summe_Netto step by step and stops before
            // the surcharge. The two properties must keep identical discount code, because
            // Abschnitts_Summe_Zuschlag takes their difference.
            get
            {
                decimal tmp = 0;

                foreach (BelegPosition bp in posListe)
                {
                    if (!bp.Alternativpos)
                    {
                        tmp += bp.PreisPosition_ohneMwSt;
                    }
                }

                // Abschnittsrabatt abziehen
                if (rabatt > 0 || rabatt2 > 0)
                {
                    if (programSettings.firmenVersion != "CH" && !Klassen.Settings.Konfiguration.Instance.Rappen)
                    {
                        if (programSettings.firmenVersion == "PELNELIX")
                        {
                            decimal tmpRabatt = Math.Round(tmp - ((tmp * rabatt) / 100), 2, MidpointRounding.AwayFromZero);
                            tmp = Math.Round(tmpRabatt - (tmpRabatt * rabatt2 / 100), 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            tmp = Math.Round((tmp - tmp * (rabatt + rabatt2) / 100), 2, MidpointRounding.AwayFromZero);
                        }
                    }
                    else
                    {
                        tmp = schweizHelper.SwissCommercialRound(tmp - tmp * (rabatt + rabatt2) / 100);
                    }
                }
                return tmp;
            }
        }

        /// <summary>
        /// Gibt den Abschnitts-Zuschlag als EU Wert zurück
        /// </summary>
        public decimal Abschnitts_Summe_Zuschlag
        {
            get
            {
                // The surcharge amount is the difference of the two totals, so 945.00 minus 900.00
                // gives 45.00. It is 0 whenever Zuschlag is not positive.
                return Abschnitts_Summe_Netto - Abschnitts_Summe_Netto_ohneZuschlag;
            }
        }

        /// <summary>
        /// Three localized captions joined by newlines, in the same order as the amounts in
        /// GruppenInfo.
        /// </summary>
        public string GruppenInfoLabels
        {
            get
            {
                var textparts = new List<string>();

                textparts.Add(Language.getString("SUMME_OHNE_RABATT"));
                textparts.Add(Language.getString("ABSCHNITTSRABATT"));
                textparts.Add(Language.getString("ENDSUMME"));

                return string.Join(Environment.NewLine, textparts.ToArray());
            }
        }

        public string GruppenInfo
        {
            get
            {
                string str = "{0:n}";
                var textparts = new List<string>();

                // Each amount is formatted N2 in the current culture and left-padded to 10
                // characters before the currency sign is appended, so the figures line up. The
                // middle line is the discount amount from Abschnitts_Summe_Rabatt, and the last
                // line is Abschnitts_Summe_Netto, which also contains the surcharge.
                textparts.Add(string.Format(str, Abschnitts_Summe_Netto_ohneAbschnittRabatt.ToString("N2").PadLeft(10, ' ')) + " " + Language.getString("WAEHRUNG_ZEICHEN"));
                textparts.Add(string.Format(str, Abschnitts_Summe_Rabatt.ToString("N2").PadLeft(10, ' ')) + " " + Language.getString("WAEHRUNG_ZEICHEN"));
                textparts.Add(string.Format(str, Abschnitts_Summe_Netto.ToString("N2").PadLeft(10, ' ')) + " " + Language.getString("WAEHRUNG_ZEICHEN"));

                return string.Join(Environment.NewLine, textparts.ToArray());
            }
        }

        /// <summary>
        /// Returns a new List copied from the BindingList, so WriteXml iterates a snapshot rather
        /// than the live list.
        /// </summary>
        public List<BelegPosition> BelegPositionenForSerialize {
            get
            {
                return belegPositionen.getListe().ToList();
            }
        }

        /// <summary>
        /// Returns the BindingList held by BelegPositionen, which most of the totals iterate.
        /// </summary>
        public BindingList<BelegPosition> posListe
        {
            get
            {
                return this.BelegPositionen.getListe();
            }
        }

        public decimal Abschnitts_Summe_Brutto
        {
            // Keeps two sums over non-alternative positions: tmp2 for the net prices and tmp for
            // their tax amounts. The net part gets the section discount and then the surcharge,
            // each rounded. The tax part gets only the discount, unrounded, and is added
            // afterwards, and the total is rounded once at the end.
            get
            {
                decimal tmp = 0;
                decimal tmp2 = 0;
                foreach (BelegPosition bp in posListe)
                {
                    if (!bp.Alternativpos)
                    {
                        tmp2 += bp.PreisPosition_ohneMwSt;
                        tmp += bp.PreisPosition_nurMwSt;
                    }
                }

                // Abschnittsrabatt abziehen
                if (rabatt > 0 || Rabatt2 > 0)
                {
                    if (programSettings.firmenVersion != "CH" && !Klassen.Settings.Konfiguration.Instance.Rappen)
                    {
                        if (programSettings.firmenVersion == "PELNELIX")
                        {
                            // PELNELIX applies the two section discounts one after the other, rounding
                            // after each. Example: 1000.00 with 10% and 5% gives 900.00, then
                            // 855.00, not the 850.00 of a combined 15%.
                            decimal tmpRabatt = Math.Round(tmp2 - ((tmp2 * Rabatt) / 100), 2, MidpointRounding.AwayFromZero);
                            tmp2 = Math.Round(tmpRabatt - (tmpRabatt * Rabatt2 / 100), 2, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            tmp2 = Math.Round((tmp2 - tmp2 * (Rabatt + Rabatt2) / 100), 2, MidpointRounding.AwayFromZero);
                        }

                    }
                    else
                    {
                        tmp2 = schweizHelper.SwissCommercialRound(tmp2 - tmp2 * (Rabatt + Rabatt2) / 100);
                    }

                }

                // Abschnittszuschlag hinzurechnen
                if (Zuschlag > 0)
                {
                    if (programSettings.firmenVersion != "CH" && !Klassen.Settings.Konfiguration.Instance.Rappen)
                    {
                        // Here every version, PELNELIX included, adds the surcharge the same way.
                        tmp2 = Math.Round((tmp2 + tmp2 * Zuschlag / 100), 2, MidpointRounding.AwayFromZero);
                    }
                    else
                    {
                        tmp2 = schweizHelper.SwissCommercialRound(tmp2 + tmp2 * Zuschlag / 100);
                    }
                }

                // The tax sum is reduced by the same discount scheme but is not raised by the
                // surcharge. For example, outside PELNELIX, a net of 1000.00 and tax of 190.00
                // with Rabatt 10 give 900.00 plus 171.00, so 1071.00.
                if (programSettings.firmenVersion == "PELNELIX")
                {
                    decimal tmpRabatt = tmp - ((tmp * Rabatt) / 100);
                    tmp2 = tmp2 + tmpRabatt - (tmpRabatt * Rabatt2 / 100);
                }
                else
                {
                    tmp2 = tmp2 + (tmp - tmp * (Rabatt + Rabatt2) / 100);
                }


                // Only the final sum is rounded here, because the discounted tax share was left
                // unrounded.
                if (programSettings.firmenVersion != "CH" && !Klassen.Settings.Konfiguration.Instance.Rappen)
                {
                    tmp2 = Math.Round(tmp2, 2, MidpointRounding.AwayFromZero);
                }
                else
                {
                    tmp2 = schweizHelper.SwissCommercialRound(tmp2);
                }
                return tmp2;
            }
        }

        /// <summary>
        /// Gibt die Summe der Aufmasslängen aller Abschnittspositionen als String zurück.
        /// Berücksichtigt werden Preiseinheiten von [Meter], [Zentimeter], [Milimeter]
        /// </summary>
        public string Abschnitts_Laenge
        {
            get
            {
                return ErrechneAbschnittsLaenge();
            }
        }

        /// <summary>
        /// Sums Laenge × Menge for non-alternative positions with a positive Laenge, converted to
        /// metres by Einheit_laenge. "m" is taken as is, "cm" is divided by 100, and any other
        /// unit, empty included, is divided by 1000. For example, 250 cm × 4 gives 10.00 and 1500
        /// mm × 2 gives 3.00, so the result is "13.00" followed by the LAENGE_M text.
        /// </summary>
        public string ErrechneAbschnittsLaenge()
        {
            decimal tmp;
            tmp = 0;

            foreach (BelegPosition bp in posListe)
            {
                if (!bp.Alternativpos && bp.Laenge > 0)
                {
                    switch (bp.Einheit_laenge)
                    {
                        case "m":
                            tmp += bp.Laenge * bp.Menge;
                            break;
                        case "cm":
                            tmp += (bp.Laenge / 100) * bp.Menge;
                            break;
                        default:
                            // Milimeter
                            tmp += (bp.Laenge / 1000) * bp.Menge;
                            break;
                    }
                }
            }
            return tmp.ToString("N2") + " " + Language.getString("LAENGE_M");
        }

        /// <summary>
        /// Gibt die Summe der Aufmassgewichte aller Abschnittspositionen als String zurück.
        /// Berücksichtigt werden Preiseinheiten von [Kilogramm] und [Gramm]
        /// </summary>
        public string Abschnitts_Gewicht
        {
            get
            {
                return ErrechneAbschnittsGewicht();
            }
        }

        /// <summary>
        /// Converts Gewicht × Menge to kilograms by Einheit_gewicht: "g" is divided by 1000, "mg"
        /// by 1000 twice, and "kg" or any unrecognised unit counts as kilograms. For example, 500 g
        /// × 3 gives 1.50. Alternative positions and positions with a non-positive Gewicht are
        /// skipped, and the result is formatted N2 with the KG text.
        /// </summary>
        public string ErrechneAbschnittsGewicht()
        {
            decimal tmp;
            tmp = 0;


            foreach (BelegPosition bp in posListe)
            {
                if (!bp.Alternativpos && bp.Gewicht > 0)
                {
                    switch (bp.Einheit_gewicht)
                    {
                        case "kg":
                            tmp += bp.Gewicht * bp.Menge;
                            break;
                        case "g":
                            tmp += (bp.Gewicht / 1000) * bp.Menge;
                            break;
                        case "mg":
                            tmp += (bp.Gewicht / 1000) / 1000 * bp.Menge;
                            break;
                        default:
                            tmp += bp.Gewicht * bp.Menge;
                            break;
                    }
                }
            }
            return tmp.ToString("N2") + " " + Language.getString("KG");
        }


        /// <summary>
        /// Gibt die Summe der Edelstahlzuschläge als String zurück
        /// </summary>
        public string Abschnitts_Edelstahlzuschlag
        {
            get
            {
                return ErrechneEdelstahlzuschlag();
            }
        }

        /// <summary>
        /// For each position flagged Edelstahlzuschlag, while
        /// FirmenStamm.Instance.ProgramData.Zuschlag_EDEL is positive, adds that percentage of the
        /// position's GesamtPreis, first raised by the section Zuschlag when one is set. For
        /// example, GesamtPreis 200.00, Zuschlag 10 and a rate of 5 give 220.00 × 5 / 100 = 11.00.
        /// The rate uses Math.Round with its default banker's rounding, and the sum is rounded only
        /// by the N2 format of the returned string.
        /// </summary>
        public string ErrechneEdelstahlzuschlag()
        {
            decimal tmp;
            decimal gesamtPreis;
            decimal edelstahl;
            tmp = 0;
            gesamtPreis = 0;
            edelstahl = 0;


            foreach (BelegPosition bp in posListe)
            {
                if (bp.Edelstahlzuschlag && FirmenStamm.Instance.ProgramData.Zuschlag_EDEL > 0)
                {
                    edelstahl = Math.Round(FirmenStamm.Instance.ProgramData.Zuschlag_EDEL, 2);

                    if (Zuschlag > 0)
                    {
                        gesamtPreis = bp.GesamtPreis + (bp.GesamtPreis * (Zuschlag / 100));
                        tmp += gesamtPreis * edelstahl / 100;
                    }

                    else
                    {
                        tmp += bp.GesamtPreis * edelstahl / 100;
                    }

                }
            }
            return tmp.ToString("N2");
        }


        /// <summary>
        /// Gibt ein Dictionary zurück welches einen MwStObjekt für jeden vorhandenen MwSt-Satz hält
        /// </summary>
        public Dictionary<string, MwStObject> mwstListe()
        {
            Dictionary<string, MwStObject> mwst = new Dictionary<string, MwStObject>();
            if (MitBerechnen)
            {
                foreach (BelegPosition bp in posListe)
                {
                    if (!bp.Alternativpos)
                    {
                        decimal mwSatz;
                        // Steuersatz is converted through its string form. A value that does not
                        // parse in the current culture, or a zero rate, leaves the position out of
                        // the result.
                        if (!decimal.TryParse(bp.Steuersatz.ToString(), out mwSatz)) mwSatz = 0;
                        if (mwSatz != 0)
                        {
                            // One entry per rate, keyed by the rate.
                            string key = mwSatz.ToString("0.####", System.Globalization.CultureInfo.InvariantCulture);
                            // The invariant format with up to four decimals lets equal rates share
                            // a key regardless of scale or culture. For example, 19 and 19.00 both
                            // map to "19", and 7.5 maps to "7.5".
                            if (mwst.ContainsKey(key))
                            {
                                mwst[key].Bruttobetrag += bp.PreisPosition_mitMwStMitAbschnittRabatt;
                                mwst[key].nettoBetrag += bp.PreisPosition_ohneMwStMitAbschnittRabatt;
                                mwst[key].NettoBetragOhneAbschnittRabatt += bp.PreisPosition_ohneMwSt;
                                mwst[key].BruttoBetragOhneAbschnittRabatt += bp.PreisPosition_mitMwSt;
                                mwst[key].EnthalteneMehrwertsteuerOhneAbschnittRabatt += bp.PreisPosition_nurMwSt;
                                mwst[key].EnthalteneMehrwertsteuer += bp.PreisPosition_nurMwStMitAbschnittsRabatt;
                            }
                            else
                            {
                                MwStObject mwo = new MwStObject();
                                mwo.Bruttobetrag = bp.PreisPosition_mitMwStMitAbschnittRabatt;
                                mwo.nettoBetrag = bp.PreisPosition_ohneMwStMitAbschnittRabatt;
                                mwo.NettoBetragOhneAbschnittRabatt = bp.PreisPosition_ohneMwSt;
                                mwo.BruttoBetragOhneAbschnittRabatt = bp.PreisPosition_mitMwSt;
                                mwo.EnthalteneMehrwertsteuerOhneAbschnittRabatt = bp.PreisPosition_nurMwSt;
                                mwo.EnthalteneMehrwertsteuer = bp.PreisPosition_nurMwStMitAbschnittsRabatt;
                                // MwStSatz comes from the first position with this rate; later
                                // positions with the same key only add to the amounts.
                                mwo.MwStSatz = bp.Steuersatz;
                                mwst.Add(key, mwo);
                            }
                        }
                    }
                }
            }
            return mwst;
        }




        /// <summary>
        /// Created with the object, so the totals work on a new, empty section. The setter replaces
        /// the instance, which must stay non-null because every total and hasRabatt read it.
        /// </summary>
        private MonitoringList<BelegPosition> belegPositionen = new MonitoringList<BelegPosition>();
        [SkipProperty()]
        [saveAlso()]
        [relationObjekt(typeof(BelegGruppe), false)]
        public MonitoringList<BelegPosition> BelegPositionen
        {
            get { return belegPositionen; }
            set
            {
                belegPositionen = value;
                OnPropertyChanged("BelegPositionen");
            }
        }

        #region "Konstruktoren und Initialisierung"
        /// <summary>
        /// Leaves all fields at their initial values: an empty position list, MitBerechnen true,
        /// empty extra fields and a white background.
        /// </summary>
        public BelegGruppe()
        {

        }

        /// <summary>
        /// Id and Beleg_id must be present and non-null, and the MitBeschreibung column must exist;
        /// the other columns fall back to defaults when missing or null. Most values go straight
        /// into the fields without notifications, while Id, Sortierung, Alternativ, Zuschlag_aktiv,
        /// Umbruch, LegZusatz and NurWortListenpreis go through their setters.
        /// </summary>
        public BelegGruppe(DataRow row)
        {
            this.Id = Convert.ToInt64(row["Id"]);
            this.beleg_id = Convert.ToInt64(row["Beleg_id"]);

            if (row.Table.Columns.Contains("Bezeichnung") && !(row["Bezeichnung"] is DBNull))
                this.bezeichnung = (string)row["Bezeichnung"];
            else
                this.bezeichnung = "";
            if (row.Table.Columns.Contains("Zusatzbezeichnung") && !(row["Zusatzbezeichnung"] is DBNull))
                this.zusatzbezeichnung = (string)row["Zusatzbezeichnung"];
            else
                this.zusatzbezeichnung = "";
            if (row.Table.Columns.Contains("Beschreibung") && !(row["Beschreibung"] is DBNull))
                this.beschreibung = (string)row["Beschreibung"];
            else
                this.beschreibung = "";

            if (row.Table.Columns.Contains("MitBerechnen") && !(row["MitBerechnen"] is DBNull))
                this.mitBerechnen = Convert.ToBoolean(row["MitBerechnen"]);
            else
                this.mitBerechnen = true;

            if (row.Table.Columns.Contains("Rabatt") && !(row["Rabatt"] is DBNull))
                this.rabatt = Convert.ToDecimal(row["Rabatt"]);
            else
                this.rabatt = 0;

            if (row.Table.Columns.Contains("Rabatt2") && !(row["Rabatt2"] is DBNull))
                this.rabatt2 = Convert.ToDecimal(row["Rabatt2"]);
            else
                this.rabatt2 = 0;

            if (row.Table.Columns.Contains("Zuschlag") && !(row["Zuschlag"] is DBNull))
                this.zuschlag = Convert.ToDecimal(row["Zuschlag"]);
            else
                this.zuschlag = 0;

            if (row.Table.Columns.Contains("ZusatzFeld1") && !(row["ZusatzFeld1"] is DBNull))
                this.zusatzFeld1 = (string)row["ZusatzFeld1"];
            else
                this.zusatzFeld1 = "";
            if (row.Table.Columns.Contains("ZusatzFeld2") && !(row["ZusatzFeld2"] is DBNull))
                this.zusatzFeld2 = (string)row["ZusatzFeld2"];
            else
                this.zusatzFeld2 = "";
            if (row.Table.Columns.Contains("ZusatzFeld3") && !(row["ZusatzFeld3"] is DBNull))
                this.zusatzFeld3 = (string)row["ZusatzFeld3"];
            else
                this.zusatzFeld3 = "";
            if (row.Table.Columns.Contains("ZusatzFeld4") && !(row["ZusatzFeld4"] is DBNull))
                this.zusatzFeld4 = (string)row["ZusatzFeld4"];
            else
                this.zusatzFeld4 = "";
            if (row.Table.Columns.Contains("ZusatzFeld5") && !(row["ZusatzFeld5"] is DBNull))
                this.zusatzFeld5 = (string)row["ZusatzFeld5"];
            else
                this.zusatzFeld5 = "";

            // Convert.ToInt16 limits stored sort values to the Int16 range; larger values throw an
            // OverflowException.
            if (row.Table.Columns.Contains("Sortierung") && !(row["Sortierung"] is DBNull))
                this.Sortierung = Convert.ToInt16(row["Sortierung"]);
            else
                this.Sortierung = 0;

            if (!(row["MitBeschreibung"] is DBNull))
                this.mitBeschreibung = Convert.ToBoolean(row["MitBeschreibung"]);
            else
                this.mitBeschreibung = true;

            // Alternativ is assigned after mitBerechnen, so a stored alternative section ends up
            // with MitBerechnen false, whatever the MitBerechnen column held, and with its
            // alternative background colour.
            if (row.Table.Columns.Contains("Alternativ") && !(row["Alternativ"] is DBNull))
                this.Alternativ = Convert.ToBoolean(row["Alternativ"]);
            else
                this.Alternativ = false;

            if (row.Table.Columns.Contains("Zuschlag_aktiv") && !(row["Zuschlag_aktiv"] is DBNull))
                this.Zuschlag_aktiv = Convert.ToBoolean(row["Zuschlag_aktiv"]);
            else
                this.Zuschlag_aktiv = false;

            if (row.Table.Columns.Contains("Umbruch") && !(row["Umbruch"] is DBNull))
                this.Umbruch = Convert.ToBoolean(row["Umbruch"]);
            else
                this.Umbruch = false;

            if (row.Table.Columns.Contains("LegZusatz") && !(row["LegZusatz"] is DBNull))
                this.LegZusatz = Convert.ToBoolean(row["LegZusatz"]);
            else
                this.LegZusatz = false;

            if (row.Table.Columns.Contains("NurWortListenpreis") && !(row["NurWortListenpreis"] is DBNull))
                this.NurWortListenpreis = Convert.ToBoolean(row["NurWortListenpreis"]);
            else
                this.NurWortListenpreis = false;
        }
        #endregion

        #region "Ausdruck füllen"

        /// <summary>
        /// Appends one row for this section to the BelegGruppen table of ds, creating the DataSet
        /// and the table on first use. It advances the running number lfdnr, which the caller
        /// passes from section to section. btexte is only read here: it must be non-null when
        /// mittext is true, and a Beschreibung already in it is blanked unless
        /// AusdruckBeschreibungAufJedenAbschnitt is set.
        /// </summary>
        public void GetDruckdaten(ref DataSet ds, ref int lfdnr, bool mittext,List<string> btexte)
        {
            // Incremented before use, so a caller starting at 0 gets 1 for the first section.
            lfdnr = lfdnr + 1;

            if (ds == null) ds = new DataSet();

            if( ! ds.Tables.Contains("BelegGruppen"))
            {
                DataTable dt = new DataTable("BelegGruppen");
                // Adds one column per public property of BelegGruppe, typed like the property,
                // plus the two flag columns. The table is built once and reused for later
                // sections.
                foreach(PropertyInfo pi in typeof(BelegGruppe).GetProperties())
                {
                    dt.Columns.Add(new DataColumn(pi.Name,pi.PropertyType));
                }
                dt.Columns.Add(new DataColumn("hatRabattPosis", typeof(bool)));
                dt.Columns.Add(new DataColumn("istRabattfaehig", typeof(bool)));
                ds.Tables.Add(dt);
            }
            


            DataRow dr = ds.Tables["BelegGruppen"].NewRow();

            // Every property not handled specially is read through its getter, so building the row
            // evaluates all of the section's computed totals and label strings again.
            foreach (PropertyInfo pi in typeof(BelegGruppe).GetProperties())
            {
                // Id is replaced by the running number, so printed rows are numbered by call order
                // rather than by database key.
                if (pi.Name == "Id")
                    dr["Id"] = lfdnr;
                else if (pi.Name == "Beschreibung" && !mittext )
                    dr[pi.Name] = "";
                else if ((pi.Name == "Beschreibung" &&  btexte.Contains((string)pi.GetValue(this, null)) && ! Konfiguration.Instance.AusdruckBeschreibungAufJedenAbschnitt))
                    dr[pi.Name] = "";
                else if (pi.Name == "Bezeichnung")
                {
                    String bez = (String)pi.GetValue(this, null);
                    // An empty or null Bezeichnung leaves the column DBNull.
                    if (bez != null && bez.Length > 0) { dr[pi.Name] = bez; }
                }
                else if (pi.Name == "Sortierung")
                {
                    Int32 sort = (Int32)pi.GetValue(this, null);
                    // Sortierung is printed one-based, so 0 becomes 1; a negative value leaves the
                    // column DBNull.
                    if (sort >= 0) { sort++; dr[pi.Name] = sort; }
                }
                else
                    dr[pi.Name] = pi.GetValue(this, null);
            }

            // Both flags come from scans over all positions, alternative ones included.
            if (hasRabatt()) dr["hatRabattPosis"] = true;
            else dr["hatRabattPosis"] = false;

            if (istRabattfaehig()) dr["istRabattfaehig"] = true;
            else dr["istRabattfaehig"] = false;

            ds.Tables["BelegGruppen"].Rows.Add(dr);

            return;
        }
        #endregion

        /// <summary>
        /// Diese Methode gehört zu den Eigenschaften der Basisklasse und wird von alle von SchoDatabase abgeleiteten Klassen benötigt
        /// </summary>
        public override List<relationDescriptor> associatedTables
        {
            get
            {
                return null;
            }
        }

        public override String databaseName
        {
            get
            {
                return "beleg_gruppe";
            }
        }

        public override Int64 getPrimaryKey
        {
            get
            {
                return Id;
            }
        }

        /// <summary>
        /// getRelationFieldName and getRelationId together give the base class the Beleg_id column
        /// name and its value.
        /// </summary>
        public override String getRelationFieldName
        {
            get
            {
                return "Beleg_id";
            }
        }

        public override Int64 getRelationId
        {
            get
            {
                return Beleg_id;
            }
        }

        public override String primaryKey
        {
            get
            {
                return "Id";
            }
        }

        /// <summary>
        /// Writes the field directly, so no Id change notification is raised. setRelationField, by
        /// contrast, goes through the Beleg_id setter.
        /// </summary>
        public override void setPrimaryKey(Int64 id)
        {
            this.id = id;
        }

        public override void setRelationField(Int64 id)
        {
            this.Beleg_id = id;
        }

        public override void disposing()
        {

        }

        #region IXmlSerializable Members

        /// <summary>
        /// Returns null, as IXmlSerializable implementations commonly do.
        /// </summary>
        public XmlSchema GetSchema()
        {
            return null;
        }

 
        /// <summary>
        /// Reads the inner XML of the current element, which moves the outer reader past it, and
        /// parses that text again under a synthetic BelegGruppe root with a second reader. An
        /// element named like a property from GetFilteredPropertiesForDatabase is converted to that
        /// property's type (the underlying type for Nullable) and set through the setter; an empty
        /// element sets null. Conversion uses the current culture, so it matches the ToString
        /// output of WriteXml only under the same culture.
        /// </summary>
        public void ReadXml(XmlReader read)
        {
            List<BelegPosition> bps = null;

            BindingFlags myFlags = BindingFlags.Instance | BindingFlags.Public;
            PropertyInfo[] properties = this.GetType().GetFilteredPropertiesForDatabase(myFlags);

            XmlReader inner = XmlReader.Create(new System.IO.StringReader("<BelegGruppe>" + read.ReadInnerXml() + "</BelegGruppe>"));
            if (inner.MoveToContent() == XmlNodeType.Element && inner.LocalName == "BelegGruppe")
            {
                while (inner.Read())
                {
                    PropertyInfo pi = typeof(BelegGruppe).GetProperty(inner.Name);
                    // The element holds one serialized BelegPosition per item, as WriteXml writes
                    // them. Wrapping them in ArrayOfBelegPosition with the xsi and xsd namespace
                    // declarations lets XmlSerializer read them back as a List<BelegPosition>.
                    if (inner.Name == "BelegPositionen")
                    {
                        string bpsXML = "<ArrayOfBelegPosition xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\" xmlns:xsd=\"http://www.w3.org/2001/XMLSchema\">" + inner.ReadInnerXml() + "</ArrayOfBelegPosition>";
                        XmlSerializer set = new XmlSerializer(typeof(List<BelegPosition>));
                        XmlReader belegPosReader = XmlReader.Create(new System.IO.StringReader(bpsXML));
                        bps = (List<BelegPosition>)set.Deserialize(belegPosReader);
                    }
                    if (inner.NodeType == XmlNodeType.Element)
                    {
                        // Values pass through the setters in document order, so setting Alternativ
                        // to true also sets MitBerechnen to false unless a later MitBerechnen
                        // element sets it again.
                        if (properties.Contains(pi) && pi != null)
                        {
                            var t = TypeExtensions.IsNullableType(pi.PropertyType) ? Nullable.GetUnderlyingType(pi.PropertyType) : pi.PropertyType;
                            object value = null;
                            if (!inner.IsEmptyElement)
                                value = inner.ReadElementString(pi.Name);
                            // Convert.ChangeType throws when the text does not fit the type, for
                            // example a non-numeric Rabatt.
                            var safeValue = (value == null) ? null : Convert.ChangeType(value, t);
                            if(pi.CanWrite) pi.SetValue(this, safeValue, null);
                        }
                    }
                    else inner.NodeType.ToString();
                }
                // Positions are added only after all scalar values are set, and they go into the
                // existing BelegPositionen list rather than a replacement list.
                if(bps != null)
                {
                    foreach(BelegPosition bp in bps)
                    {
                        this.BelegPositionen.addItemSilent(bp);
                    }
                }
            }
        }

        /// <summary>
        /// Returns true as soon as any position has a positive Rabatt or ZusatzRabatt, alternative
        /// positions included. Returns false for an empty section.
        /// </summary>
        public bool hasRabatt()
        {
            foreach(BelegPosition bp in this.belegPositionen.getListe())
            {
                if(bp.Rabatt > 0 || bp.ZusatzRabatt > 0) return true;
            }
            return false;
        }

        /// <summary>
        /// Returns true when at least one position is Rabattfaehig. The loop always runs over the
        /// whole list, and it returns false when the list is empty.
        /// </summary>
        public bool istRabattfaehig()
        {
            bool ret = false;
            foreach (BelegPosition bp in this.belegPositionen.getListe())
            {
                if (bp.Rabattfaehig) ret = true;
            }
            return ret;
        }

        /// <summary>
        /// Returns true when no position's ArtikelNr starts with "9150" or "9250", which includes
        /// an empty section.
        /// </summary>
        public bool enableLegZusatz() {
            if (!this.BelegPositionen.getListe().Any(bp => bp.ArtikelNr.StartsWith("9150") || bp.ArtikelNr.StartsWith("9250")))
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Compares Bezeichnung with the localized LZ_NETTO_ABSCHNITT text, so the result depends
        /// on the language active when it is called and on the name having been stored in that
        /// language.
        /// </summary>
        public bool isLZAbschnitt()
        {
            if (this.Bezeichnung == Language.getString("LZ_NETTO_ABSCHNITT"))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Writes one element per property from GetFilteredPropertiesForDatabase, holding its
        /// ToString text. Null values are skipped, so ReadXml leaves those properties untouched.
        /// The positions follow in a BelegPositionen element, each serialized on its own as a
        /// BelegPosition element, which is the layout ReadXml wraps back into a list.
        /// </summary>
        public void WriteXml(XmlWriter writer)
        {
            BindingFlags myFlags = BindingFlags.Instance | BindingFlags.Public;

            PropertyInfo[] properties = this.GetType().GetFilteredPropertiesForDatabase(myFlags);

            foreach (var pi in properties)
            {
                object val = pi.GetValue(this, null);
                if (val != null)
                {
                    writer.WriteStartElement(pi.Name);
                    writer.WriteString(val.ToString());
                    writer.WriteEndElement();
                }
            }

            writer.WriteStartElement("BelegPositionen");
            XmlSerializer set = new XmlSerializer(typeof(BelegPosition));

            var belPosForSerialize = this.BelegPositionenForSerialize;
            foreach (BelegPosition bp in belPosForSerialize)
            {
                set.Serialize(writer, bp);
            }
            writer.WriteEndElement();
        }
        #endregion
    }
}
