/*
 * Models one line of a commercial document (quote, invoice and the like), stored in table
 * beleg_position under a BelegGruppe section. A position is filled from a catalogue Artikel, from
 * a DataRow or from XML. The price properties compute net, gross and tax amounts on every read
 * from EinzelPreis, Menge, the two position discounts and Steuersatz, and for the units AW, m and
 * Minute(n) also from Laenge and Faktor. The section variants also pull discounts from the parent
 * BelegGruppe through the inherited parent reference. Formula and rounding are chosen on each read
 * from programSettings.firmenVersion and the Rappen setting, so those must be set before any price
 * is read. GetDruckdaten flattens the position into a shared print DataSet, and ReadXml/WriteXml
 * round-trip the filtered database properties as element text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data;
using database;
using pro.handwerk.net.Klassen.Helper;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Xml;
using System.Xml.Schema;
using pro.handwerk.net.Klassen.Settings;
using System.Globalization;
using System.Reflection;
using System.IO;


namespace pro.handwerk.net
{
    /// <summary>
    /// Position für Belegansicht (Angebot, Rechnung, ...)
    /// </summary>
    [Serializable]
    public class BelegPosition : SchoDatabaseObjekt, IXmlSerializable
    {
         #region Fields
        /// <summary>
        /// Backing field of Id; setPrimaryKey and the DataRow constructor write it directly, so
        /// those paths raise no change notification.
        /// </summary>
        long id;
        long katalogId;
        long belegGruppeId;
        string artikel_ID;
        string kennung;
        long belegsortierung;
        string artikelNr;
        string bezeichnung;
        /// <summary>
        /// menge, einzelPreis, rabatt, zusatzrabatt, steuersatz, einheit, laenge and faktor are
        /// read as fields by the price properties, not through their getters, so a null einheit is
        /// not turned into "" there and simply falls into the plain-unit branch.
        /// </summary>
        decimal menge;
        string einheit;
        decimal einzelPreis;
        /// <summary>
        /// gesamtPreis is only stored: no price property reads it, and no setter here updates it
        /// when Menge, EinzelPreis or a discount changes.
        /// </summary>
        decimal gesamtPreis;
        decimal rabatt;
        decimal zusatzrabatt;
        decimal steuersatz;
        /// <summary>
        /// The extra text fields start as "" so a fresh position writes empty strings rather than
        /// nulls; WriteXml skips null values but writes these.
        /// </summary>
        string zusatzFeld1 = "";
        string zusatzFeld2 = "";
        string zusatzFeld3 = "";
        string zusatzFeld4 = "";
        string zusatzFeld5 = "";
        decimal laenge;
        decimal gewicht;
        string pos_details = "";
        string pos_zusatz = "";
        string freiePosnr = "";
        string einheit_laenge;
        string einheit_gewicht;
        bool alternativpos;
        /// <summary>
        /// Filled from the Werkstoffe table through getFaktor when FromArtikel sees a Werkstoff; it
        /// is separate from faktor, which the price formulas use.
        /// </summary>
        decimal lzFaktor;
        string werkstoff;
        bool manuellBerechnet;
        public long TempWebId { get; set; }
        string _lieferantArtnr;
        bool rabattfaehig;
        /// <summary>
        /// Starts at 1 so a fresh position's AW, m and Minute(n) prices are not scaled until Faktor
        /// is set; the DataRow constructor also falls back to 1 when the column is missing or
        /// DBNull.
        /// </summary>
        decimal faktor = 1.00M;
        /// <summary>
        /// Stays 0 for a position built with the default constructor, but becomes 1 when loaded
        /// from a row that lacks the column.
        /// </summary>
        int _Durchfuehrung;
        int _buchungskonto;
        bool edelstahlzuschlag;
        #endregion Fields

        /// <summary>
        /// ctor
        /// </summary>
        public BelegPosition()
        {
            // Picks the default tax rate from the firm version: 7.7 for CH, 19 for every other
            // value. The DataRow constructor does not chain to this one, so its field initializers
            // run but this body does not; that constructor sets the rate from the row instead.
            if (programSettings.firmenVersion == "CH")
            {
                this.steuersatz = 7.7M;
            }
            else
            {
                this.steuersatz = 19M;
            }
        }

        /// <summary>
        /// Die Werte aus einem Katalogartikel in diese Position übernehmen
        /// </summary>
        /// <param name="a">Artikeldaten</param>
        public void FromArtikel(Artikel a)
        {
            // Artikel_ID and Bezeichnung go through their setters and raise notifications; the
            // Langtext merge below writes the bezeichnung field directly, so the merged text
            // raises no second notification.
            this.Artikel_ID = a.Artikel_ID;
            this.Bezeichnung = a.Bezeichnung;

            // When Langtext is set, a.Bezeichnung must not be null, because Trim is called on it.
            // Example: Bezeichnung "Rohr" and Langtext "Rohr DN20 verzinkt" keep the Langtext
            // alone, while Langtext "verzinkt" gives "Rohr\nverzinkt".
            if (!string.IsNullOrEmpty(a.Langtext))
            {
                if (a.Langtext.StartsWith(a.Bezeichnung.Trim()))
                {
                    this.bezeichnung = a.Langtext; // Langtext enthält doppelte Beschreibung
                }
                else
                {
                    this.bezeichnung = a.Bezeichnung;
                    // The line break is added only when a description exists, so an empty
                    // Bezeichnung leaves just the Langtext with no leading newline.
                    if (!string.IsNullOrEmpty(this.bezeichnung))
                        this.bezeichnung += "\n";
                    this.bezeichnung += a.Langtext;
                }
            }
            // A position taken from the catalogue always starts at quantity 1, whatever the
            // position held before.
            this.Menge = 1.00M;

            // Faktor is taken from the program data only for articles priced in AW under PRITALIX;
            // otherwise it keeps its current value, which is 1 for a fresh position.
            if (a.Einheit_preis == "AW" && pro.handwerk.net.programSettings.firmenVersion == "PRITALIX")
            {
                this.Faktor = FirmenStamm.Instance.ProgramData.AWFaktor;
            }

            this.EinzelPreis = a.Uvp_preis;
            this.BelegSortierung = 0;
            this.ArtikelNr = a.ArtikelNr;
            // Overwrites the default rate chosen in the constructor with the article's own rate.
            this.Steuersatz = (decimal)a.Mwsatz;
            // The total is set to the list price on its own, matching quantity 1 and no discount;
            // the section's grid computes it again when a cell of the position is edited.
            this.GesamtPreis = a.Uvp_preis;

            // Falls back to "Stk.", so after this call Einheit is never empty.
            if (!string.IsNullOrEmpty(a.Einheit_artikel))
                this.Einheit = a.Einheit_artikel;
            else
                this.Einheit = "Stk.";

            this.Einheit_gewicht = a.Einheit_gewicht;
            this.Einheit_laenge = a.Einheit_laenge;
            this.KatalogId = a.KatalogId;
            this.Laenge = a.Laenge;
            this.Werkstoff = a.Werkstoff;
            this.Gewicht = a.Gewicht;
            // LzFaktor is refreshed only when the article has a Werkstoff; otherwise the previous
            // value stays. An unknown material yields 0 from getFaktor.
            if (!string.IsNullOrEmpty(this.Werkstoff))
            {
                this.LzFaktor = getFaktor(this.Werkstoff);
            }
            this.Rabattfaehig = a.Rabattfaehig;
            this.LieferantArtnr = a.LieferantArtnr;
            this.Buchungskonto = a.Buchungskonto;
            this.Edelstahlzuschlag = a.Edelstahlzuschlag;
        }

        /// <summary>
        /// Looks up the factor of a material number in the Werkstoffe table and returns it as a
        /// decimal, or 0 when there is no match. Each call runs one query through
        /// programSettings.dbase.
        /// </summary>
        public decimal getFaktor(string Werkstoff)
        {
            decimal erg = 0.00M;
            // Single quotes are doubled so a material number containing an apostrophe stays inside
            // the SQL string literal; a null material is queried as the empty string.
            DataTable dt = programSettings.dbase.Instance.ExecuteQuery("SELECT Faktor FROM `Werkstoffe` WHERE WerkstoffNr='" + (Werkstoff ?? "").Replace("'", "''") + "'");
            if (dt.Rows.Count > 0)
            {
                // The value is turned to text and parsed again in the current culture; if parsing
                // fails, TryParse leaves erg at 0, the same result as a missing row.
                decimal.TryParse(dt.Rows[0]["Faktor"].ToString(), out erg);
            }
            return erg;
        }


        #region properties
        /// <summary>
        /// Datenbank Id
        /// </summary>
        [dbAttribute]
        public long Id
        {
            get { return this.id; }
            // Like every setter in this class, this compares with the field and raises
            // OnPropertyChanged only on a real change, so assigning an equal value is silent.
            set { if (value != this.id) { this.id = value; this.OnPropertyChanged("Id"); } }
        }

        /// <summary>
        /// Id für den Katalogartikel (bzw. -gruppe) Prinzipiell nur zu Anzeigezwecken gedacht
        /// Die Änderung soll keinen Einfluss auf den zugeordneten Artikel haben
        /// </summary>
        [dbAttribute]
        public long KatalogId
        {
            get { return this.katalogId; }
            set
            {
                if (value != this.katalogId)
                {
                    this.katalogId = value;
                    this.OnPropertyChanged("KatalogId");
                }
            }
        }

        /// <summary>
        /// Id der Belegsgruppe
        /// </summary>
        [dbAttribute(createIndex = true)]
        public long BelegGruppeId
        {
            get { return this.belegGruppeId; }
            set { if (value != this.belegGruppeId) { this.belegGruppeId = value; this.OnPropertyChanged("BelegGruppeId"); } }
        }

        /// <summary>
        /// Artikel Id in der Katalogdatenbank
        /// </summary>
        [dbAttribute(isFireBirdVarChar = true, length = 80, createIndex = true)]
        public string Artikel_ID
        {
            get { return this.artikel_ID; }
            set
            {
                if (value != this.artikel_ID)
                {
                    this.artikel_ID = value;
                    this.OnPropertyChanged("Artikel_ID");
                }
            }
        }

        [dbAttribute(isFireBirdVarChar = true, length = 50)]
        public string Kennung
        {
            get { return this.kennung; }
            set
            {
                if (value != this.kennung)
                {
                    this.kennung = value;
                    this.OnPropertyChanged("Kennung");
                }
            }
        }

        /// <summary>
        /// Fortlaufende Nummer der Gruppe
        /// </summary>
        [dbAttribute]
        public long BelegSortierung
        {
            get { return this.belegsortierung; }
            set { if (value != this.belegsortierung) { this.belegsortierung = value; this.OnPropertyChanged("BelegSortierung"); } }
        }


        /// <summary>
        /// Artikelnummer in der Katalogdatenbank
        /// </summary>
        [dbAttribute(isFireBirdVarChar = true, length = 50)]
        public string ArtikelNr
        {
            get { return this.artikelNr; }
            set
            {
                // Setting the number to an empty or whitespace-only string also clears Artikel_ID
                // to "", and that notification fires before the one for ArtikelNr. Setting null
                // does not clear it, because of the null check.
                if (value != this.artikelNr)
                {
                    if (value != null && value.Trim().Length == 0)
                    {  // Wenn Artikelnr geleert wird, Artikel_id leeren
                        this.Artikel_ID = "";
                    }
                    this.artikelNr = value;
                    this.OnPropertyChanged("ArtikelNr");
                }
            }
        }

        /// <summary>
        /// Lieferant ArtikelNr
        /// </summary>
        [dbAttribute]
        public string LieferantArtnr
        {
            get { return this._lieferantArtnr; }
            set
            {
                if (value != this._lieferantArtnr)
                {
                    this._lieferantArtnr = value;
                    this.OnPropertyChanged("LieferantArtnr");
                }
            }
        }

        /// <summary>
        /// Bezeichnung des Artikels
        /// </summary>
        [dbAttribute]
        public string Bezeichnung
        {
            get { return this.bezeichnung; }
            set
            {
                if (value != this.bezeichnung)
                {
                    this.bezeichnung = value;
                    this.OnPropertyChanged("Bezeichnung");
                }
            }
        }

        /// <summary>
        /// Anzahl des Artikels
        /// </summary>
        [dbAttribute]
        public decimal Menge
        {
            get { return this.menge; }
            set
            {
                // Besides its own name, this notifies three derived price properties so bound
                // totals refresh. The section-discount variants and PreisPosition_ohneMwSt_Einzel
                // are not notified, and the setters of Laenge, Faktor and Einheit notify only
                // themselves, although these feed the formulas too.
                if (value != this.menge)
                {
                    this.menge = value;
                    this.OnPropertyChanged("Menge");
                    this.OnPropertyChanged("PreisPosition_nurMwSt");
                    this.OnPropertyChanged("PreisPosition_mitMwSt");
                    this.OnPropertyChanged("PreisPosition_ohneMwSt");
                }
            }
        }


        /// <summary>
        /// Einzelpreis des Artikels
        /// </summary>
        [dbAttribute]
        public decimal EinzelPreis
        {
            get { return this.einzelPreis; }
            set
            {
                // Raises the same three price notifications as Menge, because the unit price
                // enters every price formula.
                if (value != this.einzelPreis)
                {
                    this.einzelPreis = value;
                    this.OnPropertyChanged("EinzelPreis");
                    this.OnPropertyChanged("PreisPosition_nurMwSt");
                    this.OnPropertyChanged("PreisPosition_mitMwSt");
                    this.OnPropertyChanged("PreisPosition_ohneMwSt");
                }
            }
        }

        /// <summary>
        /// Preis ohne MwSt., Einzelpreis * Menge
        /// </summary>
        [dbAttribute]
        public decimal GesamtPreis
        {
            get { return this.gesamtPreis; }
            set
            {
                // Only its own name is notified; no computed property depends on the stored total.
                if (value != this.gesamtPreis)
                {
                    this.gesamtPreis = value;
                    this.OnPropertyChanged("GesamtPreis");
                }
            }
        }


        /// <summary>
        /// Rabatt vom Grundpreis möglich oder nicht.
        /// </summary>
        [dbAttribute]
        public bool Rabattfaehig
        {
            get { return this.rabattfaehig; }
            set
            {
                if (value != this.rabattfaehig)
                {
                    this.rabattfaehig = value;
                    this.OnPropertyChanged("Rabattfaehig");
                }
            }
        }


        [dbAttribute]
        public int Buchungskonto
        {
            get { return this._buchungskonto; }
            set
            {
                if (value != this._buchungskonto)
                {
                    this._buchungskonto = value;
                    this.OnPropertyChanged("Buchungskonto");
                }
            }
        }

        [dbAttribute]
        public bool Edelstahlzuschlag
        {
            get { return this.edelstahlzuschlag; }
            set
            {
                if (value != this.edelstahlzuschlag)
                {
                    this.edelstahlzuschlag = value;
                    this.OnPropertyChanged("Edelstahlzuschlag");
                }
            }
        }

        /// <summary>
        /// Zu zahlender MwSt.-Betrag der Position, nicht wird steuerlich gerundet (AA.Rappenproblem)
        /// </summary>
        public decimal PreisPosition_nurMwSt
        {
            get
            {
                // Tax is the difference of two amounts that are each rounded on their own, not a
                // rounded percentage of the net. Example: net 85 at 19% gives gross 101.15, so the
                // tax is 16.15.
                return this.PreisPosition_mitMwSt - this.PreisPosition_ohneMwSt;

            }
        }


        public decimal PreisPosition_nurMwStMitAbschnittsRabatt
        {
            get
            {
                // The difference of the section-discounted amounts is rounded again: with
                // SwissCommercialRound for CH or when Rappen is set, otherwise to 4 places. The
                // gross operand itself uses SwissCommercialRound only for CH.
                if (pro.handwerk.net.programSettings.firmenVersion == "CH" || pro.handwerk.net.Klassen.Settings.Konfiguration.Instance.Rappen)
                {
                    return Klassen.Helper.schweizHelper.SwissCommercialRound(this.PreisPosition_mitMwStMitAbschnittRabatt - this.PreisPosition_ohneMwStMitAbschnittRabatt);
                }
                else
                {
                    return Math.Round(this.PreisPosition_mitMwStMitAbschnittRabatt - this.PreisPosition_ohneMwStMitAbschnittRabatt, 4, MidpointRounding.AwayFromZero);
                }
            }
        }

        /// <summary>
        /// Preis ohne MwSt.
        /// </summary>
        public decimal PreisPosition_ohneMwSt
        {
            get
            {
                // Net is (EinzelPreis − EinzelPreis × GesamtPositionsRabatt / 100) × Menge.
                // Example: 50 with Rabatt 10 and ZusatzRabatt 5 (15%) and Menge 2 gives 42.5 × 2 =
                // 85.0000. This CH/Rappen branch uses the base formula without Einheit, Laenge or
                // Faktor and passes the result to SwissCommercialRound.
                if (pro.handwerk.net.programSettings.firmenVersion == "CH" || pro.handwerk.net.Klassen.Settings.Konfiguration.Instance.Rappen)
                {
                    return Klassen.Helper.schweizHelper.SwissCommercialRound((this.einzelPreis - this.einzelPreis * this.GesamtPositionsRabatt / 100) * this.menge);
                }
                else
                {
                    if (programSettings.firmenVersion == "PELNELIX")
                    {
                        // PELNELIX applies the two discounts one after the other, rounding to 4
                        // places after each step. Example: 100 with 10% then 5% gives 90 and then
                        // 85.50, whereas the combined 15% elsewhere gives 85.00.
                        decimal erg = Math.Round(this.einzelPreis - this.einzelPreis * this.Rabatt / 100, 4, MidpointRounding.AwayFromZero);
                        erg = Math.Round((erg - erg * this.ZusatzRabatt / 100) * this.menge, 4, MidpointRounding.AwayFromZero);
                        return erg;
                    }
                    else
                    {
                        // For the units AW, m and Minute(n) the unit price is scaled by Faktor,
                        // and also by Laenge when a length is set. Faktor is 1 unless it was set
                        // explicitly, taken from the database row (default 1) or set from the AW
                        // factor in FromArtikel.
                        if (einheit == "AW" || einheit == "m" || einheit == "Minute(n)")
                        {
                            // Example for Einheit "m", Laenge 2.5, Faktor 1, EinzelPreis 50 and
                            // 15% discount: 125 − 18.75 = 106.25, times Menge 2 gives 212.5000.
                            // With Laenge 0 the length is left out, so 0 means no length rather
                            // than zero cost.
                            if (laenge == 0.00M)
                            {
                                return Math.Round((this.einzelPreis * faktor - (this.einzelPreis * faktor) * this.GesamtPositionsRabatt / 100) * this.menge, 4, MidpointRounding.AwayFromZero);
                            }
                            return Math.Round((this.einzelPreis * this.laenge * faktor - (this.einzelPreis * this.laenge * faktor) * this.GesamtPositionsRabatt / 100) * this.menge, 4, MidpointRounding.AwayFromZero);

                        }
                        return Math.Round((this.einzelPreis - this.einzelPreis * this.GesamtPositionsRabatt / 100) * this.menge, 4, MidpointRounding.AwayFromZero);
                    }
                }
            }
        }

        public decimal PreisPosition_ohneMwSt_Einzel
        {
            get
            {
                // Same branches as PreisPosition_ohneMwSt but without Menge, giving the discounted
                // unit price; for example 50 with 15% gives 42.5000. No setter raises a
                // notification for this property.
                if (pro.handwerk.net.programSettings.firmenVersion == "CH" || pro.handwerk.net.Klassen.Settings.Konfiguration.Instance.Rappen)
                {
                    return Klassen.Helper.schweizHelper.SwissCommercialRound((this.einzelPreis - this.einzelPreis * this.GesamtPositionsRabatt / 100) );
                }
                else
                {
                    if (programSettings.firmenVersion == "PELNELIX")
                    {
                        // The two position discounts are applied one after the other, each rounded
                        // to 4 places, exactly as in the PELNELIX net total.
                        decimal erg = Math.Round(this.einzelPreis - this.einzelPreis * this.Rabatt / 100, 4, MidpointRounding.AwayFromZero);
                        erg = Math.Round((erg - erg * this.ZusatzRabatt / 100) , 4, MidpointRounding.AwayFromZero);
                        return erg;
                    }
                    else
                    {
                        // The unit price is scaled by Faktor, and by Laenge when one is set, with
                        // the same unit test as the net total.
                        if (einheit == "AW" || einheit == "m" || einheit == "Minute(n)")
                        {
                            if (laenge == 0.00M)
                            {
                                return Math.Round((this.einzelPreis * faktor - (this.einzelPreis * faktor) * this.GesamtPositionsRabatt / 100) , 4, MidpointRounding.AwayFromZero);
                            }
                            return Math.Round((this.einzelPreis * this.laenge * faktor - (this.einzelPreis * this.laenge * faktor) * this.GesamtPositionsRabatt / 100), 4, MidpointRounding.AwayFromZero);

                        }
                        return Math.Round((this.einzelPreis - this.einzelPreis * this.GesamtPositionsRabatt / 100) , 4, MidpointRounding.AwayFromZero);
                    }
                }
            }
        }

        public decimal PreisPosition_ohneMwStMitAbschnittRabatt
        {
            get
            {
                // When the section has no discount, the result equals PreisPosition_ohneMwSt for
                // the same settings; otherwise the section percentage is taken off the position's
                // net. The final rounding at the end repeats the rule of the branch, which leaves
                // values already rounded to 4 places unchanged.
                decimal erg = 0.00M;
                // AbschnittRabatt is read from the parent on every access, so a position with no
                // BelegGruppe parent always lands in this branch.
                if (this.AbschnittRabatt == 0)
                {
                    if (pro.handwerk.net.programSettings.firmenVersion == "CH" || pro.handwerk.net.Klassen.Settings.Konfiguration.Instance.Rappen)
                        erg = Klassen.Helper.schweizHelper.SwissCommercialRound((this.einzelPreis - this.einzelPreis * this.GesamtPositionsRabatt / 100) * this.menge);
                    else
                    {
                        if (programSettings.firmenVersion == "PELNELIX")
                        {
                            decimal betrag = Math.Round(this.einzelPreis - this.einzelPreis * this.Rabatt / 100, 4, MidpointRounding.AwayFromZero);
                            erg = Math.Round((betrag - betrag * this.ZusatzRabatt / 100) * this.menge, 4, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            if (einheit == "AW" || einheit == "m" || einheit == "Minute(n)")
                            {
                                if (laenge == 0.00M)
                                {
                                    erg = Math.Round((this.einzelPreis * faktor - (this.einzelPreis * faktor) * this.GesamtPositionsRabatt / 100) * this.menge, 4, MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    erg = Math.Round((this.einzelPreis * this.laenge * faktor - (this.einzelPreis * this.laenge * faktor) * this.GesamtPositionsRabatt / 100) * this.menge, 4, MidpointRounding.AwayFromZero);
                                }
                            }
                            else
                            {
                                erg = Math.Round((this.einzelPreis - this.einzelPreis * this.GesamtPositionsRabatt / 100) * this.menge, 4, MidpointRounding.AwayFromZero);
                            }
                        }
                    }
                }
                else
                {
                    // Example with section discount: position net 85 and AbschnittRabatt 10 give
                    // 85 − 85 / 100 × 10 = 76.50 before rounding.
                    if (pro.handwerk.net.programSettings.firmenVersion == "CH" || pro.handwerk.net.Klassen.Settings.Konfiguration.Instance.Rappen)
                        erg = Klassen.Helper.schweizHelper.SwissCommercialRound(((this.einzelPreis - this.einzelPreis * this.GesamtPositionsRabatt / 100) * this.menge) - ((this.einzelPreis - this.einzelPreis * this.GesamtPositionsRabatt / 100) * this.menge) / 100 * this.AbschnittRabatt);
                    else
                    {
                        if (programSettings.firmenVersion == "PELNELIX")
                        {
                            // For PELNELIX the section's base and additional discounts are applied
                            // in sequence, each after the position discount of the same kind,
                            // instead of the combined AbschnittRabatt.
                            decimal betrag = Math.Round(this.einzelPreis - this.einzelPreis * this.Rabatt / 100 - (this.einzelPreis - this.einzelPreis * this.Rabatt / 100) / 100 * this.AbschnittGrundRabatt, 4, MidpointRounding.AwayFromZero);
                            // Example: EinzelPreis 100, Rabatt 10 and AbschnittGrundRabatt 5 give
                            // 90 − 4.5 = 85.5; with ZusatzRabatt 0, Menge 1 and
                            // AbschnittZusatzRabatt 2 this becomes 85.5 − 1.71 = 83.79.
                            erg = Math.Round((betrag - betrag * this.ZusatzRabatt / 100) * this.menge - ((betrag - betrag * this.ZusatzRabatt / 100) * this.menge) / 100 * this.AbschnittZusatzRabatt, 4, MidpointRounding.AwayFromZero);
                        }
                        else
                        {
                            if (einheit == "AW" || einheit == "m" || einheit == "Minute(n)")
                            {
                                if (laenge == 0.00M)
                                {
                                    // Same scaling by Faktor, and by Laenge when set, as in the
                                    // net total, with the section percentage then taken off the
                                    // scaled and discounted amount.
                                    erg = Math.Round(((this.einzelPreis * faktor - (this.einzelPreis * faktor) * this.GesamtPositionsRabatt / 100) * this.menge) - ((this.einzelPreis * faktor - (this.einzelPreis * faktor) * this.GesamtPositionsRabatt / 100) * this.menge) / 100 * this.AbschnittRabatt, 4, MidpointRounding.AwayFromZero);
                                }
                                else
                                {
                                    erg = Math.Round(((this.einzelPreis * this.laenge * faktor - (this.einzelPreis * this.laenge * faktor) * this.GesamtPositionsRabatt / 100) * this.menge) - ((this.einzelPreis * this.laenge * faktor - (this.einzelPreis * this.laenge * faktor) * this.GesamtPositionsRabatt / 100) * this.menge) / 100 * this.AbschnittRabatt, 4, MidpointRounding.AwayFromZero);
                                }
                            }
                            else
                            {
                                erg = Math.Round(((this.einzelPreis - this.einzelPreis * this.GesamtPositionsRabatt / 100) * this.menge) - ((this.einzelPreis - this.einzelPreis * this.GesamtPositionsRabatt / 100) * this.menge) / 100 * this.AbschnittRabatt, 4, MidpointRounding.AwayFromZero);
                            }
                        }
                    }
                }

                // Every branch is rounded once more by the firm-wide rule, so callers get a
                // consistently rounded value whichever formula ran.
                if (pro.handwerk.net.programSettings.firmenVersion == "CH" || pro.handwerk.net.Klassen.Settings.Konfiguration.Instance.Rappen)
                    return Klassen.Helper.schweizHelper.SwissCommercialRound(erg);
                else
                    return Math.Round(erg, 4, MidpointRounding.AwayFromZero);
            }
        }

        public decimal PreisPosition_mitMwStMitAbschnittRabatt
        {
            get
            {
                // Gross is derived from the section-discounted net, not computed afresh, so it
                // inherits that net's rounding. Example: 76.50 at 19% gives 91.035, which is
                // 91.0350 at 4 places. Only CH selects SwissCommercialRound here; the Rappen
                // setting alone gives 4-place rounding.
                decimal erg = this.PreisPosition_ohneMwStMitAbschnittRabatt / 100 * (100 + this.steuersatz);
                if (pro.handwerk.net.programSettings.firmenVersion == "CH")
                    return Klassen.Helper.schweizHelper.SwissCommercialRound(erg);
                else
                    return Math.Round(erg, 4, MidpointRounding.AwayFromZero);

            }
        }


        /// <summary>
        /// Preis inkl. MwSt.
        /// </summary>
        public decimal PreisPosition_mitMwSt
        {
            get
            {
                // Gross is computed from scratch rather than from PreisPosition_ohneMwSt, and
                // rounded only once at the end. Example in the plain branch: 42.5 × 2 = 85, then
                // 85 / 100 × 119 = 101.15.
                decimal erg = 0.00M;

                // Under PELNELIX the two discounts are applied in sequence with no rounding
                // between them, and Einheit, Laenge and Faktor play no part.
                if (programSettings.firmenVersion == "PELNELIX")
                {
                    decimal betrag = this.einzelPreis - this.einzelPreis * this.Rabatt / 100;
                    erg = ((betrag - betrag * this.ZusatzRabatt / 100) * this.menge / 100 * (100 + this.steuersatz));
                }
                else
                {
                    if (einheit == "AW" || einheit == "m" || einheit == "Minute(n)")
                    {
                        if (laenge == 0.00M)
                        {
                            erg = (this.einzelPreis * faktor - (this.einzelPreis * faktor) * this.GesamtPositionsRabatt / 100) * this.menge / 100 * (100 + this.steuersatz);
                        }
                        else
                        {
                            erg = (this.einzelPreis * this.laenge * faktor - (this.einzelPreis * this.laenge * faktor) * this.GesamtPositionsRabatt / 100) * this.menge / 100 * (100 + this.steuersatz);
                        }
                    }
                    else
                    {
                        erg = (this.einzelPreis - this.einzelPreis * this.GesamtPositionsRabatt / 100) * this.menge / 100 * (100 + this.steuersatz);
                    }
                }
                // CH or the Rappen setting selects SwissCommercialRound; any other configuration
                // rounds to 4 places, away from zero at the midpoint.
                if (pro.handwerk.net.programSettings.firmenVersion == "CH" || pro.handwerk.net.Klassen.Settings.Konfiguration.Instance.Rappen)
                {
                    return Klassen.Helper.schweizHelper.SwissCommercialRound(erg);
                }
                else
                    return Math.Round(erg, 4, MidpointRounding.AwayFromZero);

            }
        }





        public decimal AbschnittRabatt
        {
            get
            {
                // parent is inherited; when it is null or not a BelegGruppe, the section discount
                // is 0 and the section-discount prices equal the plain ones.
                if (this.parent is BelegGruppe)
                {

                    return ((BelegGruppe)parent).GesamtRabatt;

                }
                return 0.00M;
            }
        }

        /// <summary>
        /// Base discount of the section, read only by the PELNELIX formula with section discount; 0
        /// without a BelegGruppe parent.
        /// </summary>
        public decimal AbschnittGrundRabatt
        {
            get
            {
                if (this.parent is BelegGruppe)
                {

                    return ((BelegGruppe)parent).Rabatt;

                }
                return 0.00M;

            }
        }

        /// <summary>
        /// Additional discount of the section, applied after ZusatzRabatt in the PELNELIX section
        /// formula; 0 without a BelegGruppe parent.
        /// </summary>
        public decimal AbschnittZusatzRabatt
        {
            get
            {
                if (this.parent is BelegGruppe)
                {

                    return ((BelegGruppe)parent).Rabatt2;

                }
                return 0.00M;
            }
        }

        /// <summary>
        /// Section surcharge taken from the parent; none of the price formulas in this class add
        /// it.
        /// </summary>
        public decimal AbschnittZuschlag
        {
            get
            {
                if (this.parent is BelegGruppe)
                {

                    return ((BelegGruppe)parent).Zuschlag;

                }
                return 0.00M;
            }
        }

        /// <summary>
        /// Walks two levels up, from position to BelegGruppe to Beleg, and returns 0 when either
        /// link is missing or has another type. None of the price properties here include it.
        /// </summary>
        public decimal BelegRabatt
        {
            get
            {
                if (this.parent is BelegGruppe)
                {

                    if (((BelegGruppe)parent).parent is Beleg)
                    {
                        return ((Beleg)((BelegGruppe)parent).parent).Rabatt;
                    }
                    return 0.00M;

                }
                return 0.00M;
            }
        }

        /// <summary>
        /// Rabatt vom Grundpreis
        /// </summary>
        [dbAttribute]
        public decimal Rabatt
        {
            get { return this.rabatt; }
            set
            {
                if (value != this.rabatt)
                {
                    this.rabatt = value;
                    this.OnPropertyChanged("Rabatt");
                    this.OnPropertyChanged("PreisPosition_nurMwSt");
                    this.OnPropertyChanged("PreisPosition_mitMwSt");
                    this.OnPropertyChanged("PreisPosition_ohneMwSt");
                }
            }
        }

        /// <summary>
        /// Zusätzlicher Rabatt
        /// </summary>
        [dbAttribute]
        public decimal ZusatzRabatt
        {
            get { return this.zusatzrabatt; }
            set
            {
                if (value != this.zusatzrabatt)
                {
                    this.zusatzrabatt = value;
                    this.OnPropertyChanged("ZusatzRabatt");
                    this.OnPropertyChanged("PreisPosition_nurMwSt");
                    this.OnPropertyChanged("PreisPosition_mitMwSt");
                    this.OnPropertyChanged("PreisPosition_ohneMwSt");
                }
            }
        }

        /// <summary>
        /// Gesamtrabatt
        /// </summary>
        public decimal GesamtPositionsRabatt
        {
            get
            {
                // The two discounts are added, not compounded. There is no range check: 60 plus 50
                // gives 110, so a unit price of 100 nets −10.
                return this.Rabatt + this.ZusatzRabatt;
            }
        }



        /// <summary>
        /// Steuersatz der Position
        /// </summary>
        [dbAttribute]
        public decimal Steuersatz
        {
            get { return this.steuersatz; }
            set
            {
                if (value != this.steuersatz)
                {
                    // Raises the three price notifications because the rate changes gross and tax,
                    // although the plain net total does not use it.
                    this.steuersatz = value;
                    this.OnPropertyChanged("Steuersatz");
                    this.OnPropertyChanged("PreisPosition_nurMwSt");
                    this.OnPropertyChanged("PreisPosition_mitMwSt");
                    this.OnPropertyChanged("PreisPosition_ohneMwSt");
                }
            }
        }

        /// <summary>
        /// Zusatzfeld 1
        /// </summary>
        [dbAttribute]
        public string ZusatzFeld1
        {
            get { return this.zusatzFeld1; }
            set { if (value != this.zusatzFeld1) { this.zusatzFeld1 = value; this.OnPropertyChanged("ZusatzFeld1"); } }
        }

        /// <summary>
        /// Zusatzfeld 2
        /// </summary>
        [dbAttribute]
        public string ZusatzFeld2
        {
            get { return this.zusatzFeld2; }
            set { if (value != this.zusatzFeld2) { this.zusatzFeld2 = value; this.OnPropertyChanged("ZusatzFeld2"); } }
        }

        /// <summary>
        /// Zusatzfeld 3
        /// </summary>
        [dbAttribute]
        public string ZusatzFeld3
        {
            get { return this.zusatzFeld3; }
            set { if (value != this.zusatzFeld3) { this.zusatzFeld3 = value; this.OnPropertyChanged("ZusatzFeld3"); } }
        }

        /// <summary>
        /// Zusatzfeld 4
        /// </summary>
        [dbAttribute]
        public string ZusatzFeld4
        {
            get { return this.zusatzFeld4; }
            set { if (value != this.zusatzFeld4) { this.zusatzFeld4 = value; this.OnPropertyChanged("ZusatzFeld4"); } }
        }

        /// <summary>
        /// Zusatzfeld 5
        /// </summary>
        [dbAttribute]
        public string ZusatzFeld5
        {
            get { return this.zusatzFeld5; }
            set { if (value != this.zusatzFeld5) { this.zusatzFeld5 = value; this.OnPropertyChanged("ZusatzFeld5"); } }
        }

        /// <summary>
        /// breite oder länge der position
        /// </summary>
        [dbAttribute]
        public decimal Laenge
        {
            // Laenge enters the AW, m and Minute(n) prices, but only its own name is notified on
            // change.
            get { return this.laenge; }
            set
            {
                if (value != this.laenge)
                {
                    this.laenge = value;
                    this.OnPropertyChanged("Laenge");
                }
            }
        }

        /// <summary>
        /// gewicht in kg
        /// </summary>
        [dbAttribute]
        public decimal Gewicht
        {
            get { return this.gewicht; }
            set
            {
                if (value != this.gewicht)
                {
                    this.gewicht = value;
                    this.OnPropertyChanged("Gewicht");
                }
            }
        }


        [dbAttribute]
        public bool Alternativpos
        {
            get { return this.alternativpos; }
            set
            {
                if (value != this.alternativpos)
                {
                    this.alternativpos = value;
                    this.OnPropertyChanged("Alternativpos");
                }
            }
        }

        /// <summary>
        /// Gewichtseinheit kg/g/Stk.
        /// </summary>
        [dbAttribute]
        public string Einheit_gewicht
        {
            get
            {
                // Returns "" for null so string comparisons on the unit, such as the switch in the
                // weight methods, never see null.
                if (this.einheit_gewicht == null)
                    return "";
                return this.einheit_gewicht;
            }
            set
            {
                if (value != this.einheit_gewicht)
                {
                    this.einheit_gewicht = value;
                    this.OnPropertyChanged("Einheit_gewicht");
                }
            }
        }

        /// <summary>
        /// Einheit_laenge Einheit mm/m/Stk.
        /// </summary>
        [dbAttribute]
        public string Einheit_laenge
        {
            get
            {
                if (this.einheit_laenge == null)
                    return "";
                return this.einheit_laenge;
            }
            set
            {
                if (value != this.einheit_laenge)
                {
                    this.einheit_laenge = value;
                    this.OnPropertyChanged("Einheit_laenge");
                }
            }
        }

        /// <summary>
        /// Alle Positionen (auch manuelle) enthalten Einheiten die bei der Berechnung übernommen werden
        /// </summary>
        [dbAttribute]
        public string Einheit
        {
            get
            {
                // The getter hides null as "", but the price formulas read the field, so a null
                // unit behaves like any unit other than AW, m or Minute(n).
                if (this.einheit == null)
                    return "";
                return this.einheit;
            }
            set
            {
                if (value != this.einheit)
                {
                    this.einheit = value;
                    this.OnPropertyChanged("Einheit");
                }
            }
        }

        public string EinheitBerechnung { get; set; }

        /// <summary>
        /// Faktor positionsspezifisch
        /// </summary>
        [dbAttribute]
        public decimal LzFaktor
        {
            get { return this.lzFaktor; }
            set
            {
                if (value != this.lzFaktor)
                {
                    this.lzFaktor = value;
                    this.OnPropertyChanged("LzFaktor");
                }
            }
        }

        /// <summary>
        /// Werkstoffnummer
        /// </summary>
        [dbAttribute(isFireBirdVarChar = true, length = 20)]
        public string Werkstoff
        {
            get { return this.werkstoff; }
            set
            {
                if (value != this.werkstoff)
                {
                    this.werkstoff = value;
                    this.OnPropertyChanged("Werkstoff");
                }
            }
        }


        [dbAttribute]
        public bool ManuellBerechnet
        {
            get { return this.manuellBerechnet; }
            set
            {
                if (value != this.manuellBerechnet)
                {
                    this.manuellBerechnet = value;
                    this.OnPropertyChanged("ManuellBerechnet");
                }
            }
        }

        /// <summary>
        /// Detailbeschreibung der Position
        /// </summary>
        [dbAttribute]
        public string Pos_Details
        {
            get { return this.pos_details; }
            set
            {
                if (value != this.pos_details)
                {
                    this.pos_details = value;
                    this.OnPropertyChanged("Pos_Details");
                }
            }
        }

        [dbAttribute]
        public string Pos_zusatz
        {
            get { return this.pos_zusatz; }
            set
            {
                if (value != this.pos_zusatz)
                {
                    this.pos_zusatz = value;
                    this.OnPropertyChanged("Pos_zusatz");
                }
            }
        }


        [dbAttribute]
        public string Freie_Posnr
        {
            get { return freiePosnr; }
            set
            {
                if (value != this.freiePosnr)
                {
                    this.freiePosnr = value;
                    this.OnPropertyChanged("Freie_Posnr");
                }
            }
        }


        [dbAttribute]
        public decimal Faktor
        {
            // Multiplier for the unit price of AW, m and Minute(n) positions; it also scales the
            // printed PRITALIX quote price. Only its own name is notified on change.
            get { return this.faktor; }
            set
            {
                if (value != this.faktor)
                {
                    this.faktor = value;
                    this.OnPropertyChanged("Faktor");
                }
            }
        }


        [dbAttribute]
        public int Durchfuehrung
        {
            get { return this._Durchfuehrung; }
            set
            {
                if (value != this._Durchfuehrung)
                {
                    this._Durchfuehrung = value;
                    this.OnPropertyChanged("Durchfuehrung");
                }
            }
        }

        /// <summary>
        /// indikator zur vergleichbarkeit der stammpositionen
        /// </summary>
        public string Positionsvergleich { get; set; }

        /// <summary>
        /// Belegdruck
        /// </summary>
        public string belegAnzahl
        {
            get
            {
                // Zero is formatted with plain ToString, which keeps the decimal's stored scale
                // (0M gives "0", 0.00M gives "0.00"). Any other quantity uses N2 in the current
                // culture, for example 1234.5 as "1,234.50" under en-US.
                if (menge == 0.00M) return menge.ToString();
                return menge.ToString("N2");
            }
        }

        /// <summary>
        /// Belegdruck
        /// </summary>
        public string belegEinheit
        {
            get
            {
                return Einheit;
            }
        }



        /// <summary>
        /// ctor
        /// </summary>
        /// <param name="row">Datenbankzeile</param>
        public BelegPosition(DataRow row)
        {
            // Id is required and must convert to long; every other column is optional, and a
            // missing column or DBNull yields a default. Defaults differ from the default
            // constructor: Steuersatz 0, Rabattfaehig true, Faktor 1, Durchfuehrung 1, Einheit
            // null.
            this.id = Convert.ToInt64(row["Id"]);
            if (row.Table.Columns.Contains("BelegGruppeId") && !(row["BelegGruppeId"] is DBNull))
                this.belegGruppeId = Convert.ToInt64(row["BelegGruppeId"]);
            else
                this.belegGruppeId = 0;
            // Some columns are written to fields directly, others through setters, which raise
            // change notifications while the object is still being built.
            if (row.Table.Columns.Contains("KatalogId") && !(row["KatalogId"] is DBNull))
                this.KatalogId = Convert.ToInt64(row["KatalogId"]);
            else
                this.KatalogId = 0;
            // Text columns are cast with (string), so a column holding another type throws
            // InvalidCastException instead of being converted.
            if (row.Table.Columns.Contains("Artikel_ID") && !(row["Artikel_ID"] is DBNull))
                this.Artikel_ID = (string)row["Artikel_ID"];
            else
                this.Artikel_ID = "";
            if (row.Table.Columns.Contains("Kennung") && !(row["Kennung"] is DBNull))
                this.kennung = (string)row["Kennung"];
            else
                this.kennung = "";
            if (row.Table.Columns.Contains("BelegSortierung") && !(row["BelegSortierung"] is DBNull))
                this.belegsortierung = Convert.ToInt64(row["BelegSortierung"]);
            else
                this.belegsortierung = 0;
            if (row.Table.Columns.Contains("ArtikelNr") && !(row["ArtikelNr"] is DBNull))
                this.artikelNr = (string)row["ArtikelNr"];
            else
                this.artikelNr = "";
            if (row.Table.Columns.Contains("Bezeichnung") && !(row["Bezeichnung"] is DBNull))
                this.bezeichnung = (string)row["Bezeichnung"];
            else
                this.bezeichnung = "";
            if (row.Table.Columns.Contains("Menge") && !(row["Menge"] is DBNull))
                this.menge = Convert.ToDecimal(row["Menge"]);
            else
                this.menge = 0.00M;
            if (row.Table.Columns.Contains("Einheit") && !(row["Einheit"] is DBNull))
            {
                this.einheit = (string)row["Einheit"];
            }
            else
            {
                // Left null rather than "": the getter still shows "", and the price formulas
                // treat it as a plain unit.
                this.einheit = null;
            }
            if (row.Table.Columns.Contains("EinzelPreis") && !(row["EinzelPreis"] is DBNull))
                this.einzelPreis = Convert.ToDecimal(row["EinzelPreis"]);
            else
                this.einzelPreis = 0.00M;
            if (row.Table.Columns.Contains("GesamtPreis") && !(row["GesamtPreis"] is DBNull))
                this.gesamtPreis = Convert.ToDecimal(row["GesamtPreis"]);
            else
                this.gesamtPreis = 0.00M;
            if (row.Table.Columns.Contains("Rabatt") && !(row["Rabatt"] is DBNull))
                this.rabatt = Convert.ToDecimal(row["Rabatt"]);
            else
                this.rabatt = 0.00M;
            if (row.Table.Columns.Contains("ZusatzRabatt") && !(row["ZusatzRabatt"] is DBNull))
                this.zusatzrabatt = Convert.ToDecimal(row["ZusatzRabatt"]);
            else
                this.zusatzrabatt = 0.00M;
            // Falls back to 0, not to the 19 or 7.7 of the default constructor, so a row without a
            // rate gives a gross equal to the net.
            if (row.Table.Columns.Contains("Steuersatz") && !(row["Steuersatz"] is DBNull))
                this.steuersatz = Convert.ToDecimal(row["Steuersatz"]);
            else
                this.steuersatz = 0.00M;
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
            if (row.Table.Columns.Contains("Gewicht") && !(row["Gewicht"] is DBNull))
                this.Gewicht = Convert.ToDecimal(row["Gewicht"]);
            else
                this.Gewicht = 0.00M;
            if (row.Table.Columns.Contains("Laenge") && !(row["Laenge"] is DBNull))
                this.Laenge = Convert.ToDecimal(row["Laenge"]);
            else
                this.Laenge = 0.00M;
            if (row.Table.Columns.Contains("Alternativpos") && !(row["Alternativpos"] is DBNull))
                this.Alternativpos = Convert.ToBoolean(row["Alternativpos"]);
            else
                this.Alternativpos = false;
            if (row.Table.Columns.Contains("ManuellBerechnet") && !(row["ManuellBerechnet"] is DBNull))
                this.ManuellBerechnet = Convert.ToBoolean(row["ManuellBerechnet"]);
            else
                this.ManuellBerechnet = false;
            if (row.Table.Columns.Contains("LzFaktor") && !(row["LzFaktor"] is DBNull))
                this.LzFaktor = Convert.ToDecimal(row["LzFaktor"]);
            else
                this.LzFaktor = 0.00M;
            if (row.Table.Columns.Contains("Werkstoff") && !(row["Werkstoff"] is DBNull))
                this.Werkstoff = (string)row["Werkstoff"];
            else
                this.Werkstoff = "";
            if (row.Table.Columns.Contains("Einheit_gewicht") && !(row["Einheit_gewicht"] is DBNull))
                this.Einheit_gewicht = (string)row["Einheit_gewicht"];
            else
                this.Einheit_gewicht = "";
            if (row.Table.Columns.Contains("Einheit_laenge") && !(row["Einheit_laenge"] is DBNull))
                this.Einheit_laenge = (string)row["Einheit_laenge"];
            else
                this.Einheit_laenge = "";
            if (row.Table.Columns.Contains("Pos_Details") && !(row["Pos_Details"] is DBNull))
                this.Pos_Details = (string)row["Pos_Details"];
            else
                this.Pos_Details = "";
            if (row.Table.Columns.Contains("Pos_zusatz") && !(row["Pos_zusatz"] is DBNull))
                this.Pos_zusatz = (string)row["Pos_zusatz"];
            else
                this.Pos_zusatz = "";
            // A missing flag counts as discountable here, while a fresh position from the default
            // constructor starts with false.
            if (row.Table.Columns.Contains("Rabattfaehig") && !(row["Rabattfaehig"] is DBNull))
                this.Rabattfaehig = Convert.ToBoolean(row["Rabattfaehig"]);
            else
                this.Rabattfaehig = true;
            if (row.Table.Columns.Contains("LieferantArtnr") && !(row["LieferantArtnr"] is DBNull))
                this.LieferantArtnr = (string)row["LieferantArtnr"];
            else
                this.LieferantArtnr = "";
            if (row.Table.Columns.Contains("Freie_Posnr") && !(row["Freie_Posnr"] is DBNull))
                this.Freie_Posnr = (string)row["Freie_Posnr"];
            else
                this.Freie_Posnr = "";
            // The fallback of 1 leaves AW, m and Minute(n) prices unscaled for rows stored without
            // a factor.
            if (row.Table.Columns.Contains("Faktor") && !(row["Faktor"] is DBNull))
                this.Faktor = Convert.ToDecimal(row["Faktor"]);
            else
                this.Faktor = 1.00M;
            if (row.Table.Columns.Contains("Durchfuehrung") && !(row["Durchfuehrung"] is DBNull))
                this.Durchfuehrung = Convert.ToInt32(row["Durchfuehrung"]);
            else
                this.Durchfuehrung = 1;
            if (row.Table.Columns.Contains("Buchungskonto") && !(row["Buchungskonto"] is DBNull))
                this.Buchungskonto = Convert.ToInt32(row["Buchungskonto"]);
            else
                this.Buchungskonto = 0;
            if (row.Table.Columns.Contains("Edelstahlzuschlag") && !(row["Edelstahlzuschlag"] is DBNull))
                this.Edelstahlzuschlag = Convert.ToBoolean(row["Edelstahlzuschlag"]);
            else
                this.Edelstahlzuschlag = false;
        }

        #endregion properties

        #region Debugging

       

        private Dictionary<string, object> debugFields
        {
            get
            {
                // The dictionary is built anew on every access. Keys are column labels and values
                // are PropertyInfo objects, which ToString reads through reflection;
                // ToStringHeader and ToString iterate the same initializer, so labels and values
                // line up.
                return new Dictionary<string, object> {
          { "Pos", typeof(BelegPosition).GetProperty("BelegSortierung") },
          { "ArtNr", typeof(BelegPosition).GetProperty("ArtikelNr") } ,
          { "EinzelPreis", typeof(BelegPosition).GetProperty("EinzelPreis") } ,
          { "Menge", typeof(BelegPosition).GetProperty("Menge") } ,
          { "Rabatt", typeof(BelegPosition).GetProperty("Rabatt") } ,
          { "AbschnittRabatt", typeof(BelegPosition).GetProperty("AbschnittRabatt") } ,
          { "MwSt", typeof(BelegPosition).GetProperty("Steuersatz") } ,
          { "OhneMwst", typeof(BelegPosition).GetProperty("PreisPosition_ohneMwSt") } ,
          { "MitMwst", typeof(BelegPosition).GetProperty("PreisPosition_mitMwSt") } ,
          { "NurMwst", typeof(BelegPosition).GetProperty("PreisPosition_nurMwSt") } ,
          { "MwSt mit Absch.Rabatt", typeof(BelegPosition).GetProperty("PreisPosition_nurMwStMitAbschnittsRabatt") } 
         };
            }
        }

        /// <summary>
        /// Each label is padded to 20 characters; PadRight never shortens, so a longer label or
        /// value runs into the next column.
        /// </summary>
        public string ToStringHeader()
        {
            string header = "";
            foreach (KeyValuePair<string, object> kvp in debugFields)
            {
                header += padTo(kvp.Key, 20);
            }
            return header;
        }

        public string RabattAusdruck
        {

            get
            {
                // Lists only the discounts that are not zero, one per line, formatted N2 in the
                // current culture. Example: Rabatt 10 and ZusatzRabatt 5 give "10.00%" and "5.00%"
                // on two lines under en-US; under PELNELIX the second line reads "Zusatzr." plus a
                // newline and "5.00%". With no discount the result is "".
                List<string> rablist = new List<string>();
                if (this.Rabatt != 0)
                {
                    rablist.Add(this.Rabatt.ToString("N2") + "%");
                }
                if (this.ZusatzRabatt != 0.00M)
                {
                    if (programSettings.firmenVersion == "PELNELIX")
                        rablist.Add("Zusatzr.\n" + this.ZusatzRabatt.ToString("N2") + "%");
                    else
                        rablist.Add(this.ZusatzRabatt.ToString("N2") + "%");
                }
                return string.Join(Environment.NewLine, rablist.ToArray());

            }
        }

        public override string ToString()
        {
            // Reads every listed property, including computed prices that consult the parent and
            // the global settings. A null value, such as an unset ArtikelNr, makes padTo throw
            // NullReferenceException.
            StringBuilder sb = new StringBuilder();

            foreach (KeyValuePair<string, object> kvp in debugFields)
            {
                PropertyInfo prop = (PropertyInfo)kvp.Value;
                sb.Append(padTo(prop.GetValue(this), 20));
            }
            return sb.ToString();
        }

        private string padTo(object str, int length = 20)
        {
            // Calls ToString on the value, so null input throws; text longer than length is
            // returned unchanged.
            return str.ToString().PadRight(length);
        }

        #endregion

        /// <summary>
        /// Being public, this image also becomes a column of the print table in GetDruckdaten.
        /// </summary>
        public System.Drawing.Image img
        {
            get;
            set;
        }

        /// <summary>
        /// Position für Mahndruck oder anderem Export
        /// </summary>
        /// <param name="ds">1.Tabelle </param>
        /// <param name="belegId">Eltern ID</param>
        /// <param name="lfdnr">Laufende Vaterposition</param>
        public void GetDruckdaten(ref DataSet ds, long belegId, int lfdnr)
        {
            // A null DataSet is replaced, but the method later reads the first row of table
            // "Belege", so the caller's DataSet must already contain that table with at least one
            // row and a BelegArt column.
            if (ds == null)
                ds = new DataSet();

            DataRow row;
            DataRow rowBeleg;
            // The table is created once per DataSet, on the first position, and reused afterwards,
            // so all positions share one column set: BelegId, one column per public property
            // (including inherited and computed ones) typed by the property's type, plus the two
            // export columns.
            if (!ds.Tables.Contains("BelegPositionen"))
            {
                DataTable dt = new DataTable("BelegPositionen");
                dt.Columns.Add(new DataColumn("BelegId", typeof(long)));

                // für jede Property in BelegPosition neue Spalte erstellen
                foreach (PropertyInfo property in typeof(BelegPosition).GetProperties())
                {
                    dt.Columns.Add(new DataColumn(property.Name, property.PropertyType));
                }
                // Zusätzlich für Exportzwecke ein paar Felder benutzt
                dt.Columns.Add(new DataColumn("GesamtAWPos", typeof(decimal)));
                dt.Columns.Add(new DataColumn("DruckEinheit", typeof(string)));
                ds.Tables.Add(dt);
            }

            row = ds.Tables["BelegPositionen"].NewRow();

            row["BelegId"] = belegId;
            // für jede Property in BelegPosition einen Eintrag vornehmen
            foreach (PropertyInfo property in typeof(BelegPosition).GetProperties())
            {
                // The BelegGruppeId column receives lfdnr, the running number of the parent
                // position, instead of the database id of the section.
                if (property.Name == "BelegGruppeId")
                {
                    row[property.Name] = lfdnr;
                }
                else
                {
                    // Computed properties are evaluated now, so the row holds prices as calculated
                    // under the current settings and the current parent.
                    row[property.Name] = property.GetValue(this, null);
                }

            }

            // The extra text is appended to the printed description after a line break; the
            // position object itself keeps its Bezeichnung.
            if (!string.IsNullOrEmpty(row["Pos_zusatz"].ToString()))
            {
                row["Bezeichnung"] = row["Bezeichnung"] + "\n" + row["Pos_zusatz"].ToString();
            }

            rowBeleg = ds.Tables["Belege"].Rows[0];
            if (this.einheit == "AW" || this.einheit == "m" || this.einheit == "Minute(n)")
            {
                if (laenge == 0.00M)
                {
                    // "Einzelpreis" finds the EinzelPreis column because DataTable column lookup
                    // falls back to a case-insensitive match. Math.Round with digits and no mode
                    // rounds half to even, so 12.345 gives 12.34.
                    row["GesamtAWPos"] = Math.Round(((decimal)row["Einzelpreis"] * (decimal)row["Menge"]), 2);
                    // A PRITALIX quote with a positive Faktor gets a total that includes it.
                    // Example: Einzelpreis 10, Faktor 1.5 and Menge 3 give 45.00, and the printed
                    // unit price becomes 15.
                    if (programSettings.firmenVersion == "PRITALIX" && rowBeleg["BelegArt"].ToString() == "Angebot" && (decimal)row["Faktor"] > 0.00M)
                    {
                        row["GesamtAWPos"] = Math.Round((decimal)row["Einzelpreis"] * (decimal)row["Faktor"] * (decimal)row["Menge"], 2);
                        // For a PRITALIX quote the printed unit price includes Faktor and is
                        // rounded to a whole number with banker's rounding, because Math.Round
                        // with no digits argument rounds half to even.
                        row["Einzelpreis"] = Math.Round((decimal)row["Einzelpreis"] * (decimal)row["Faktor"]);
                    }
                    else if (programSettings.firmenVersion == "PRITALIX" && (rowBeleg["BelegArt"].ToString() == "Rechnung" || rowBeleg["BelegArt"].ToString() == "Eingangsrechnung"))
                    {
                        // For PRITALIX invoices and incoming invoices the plain unit is printed
                        // through DruckEinheit; other cases leave that column DBNull.
                        row["DruckEinheit"] = einheit;
                    }
                }
                else
                {
                    // With a length the total is Einzelpreis × Laenge × Menge, rounded half to
                    // even to 2 places, without Faktor. Example: 50 × 2.5 × 2 gives 250.00.
                    row["GesamtAWPos"] = Math.Round(((decimal)row["Einzelpreis"] * this.laenge * (decimal)row["Menge"]), 2);
                    // ArtikelNr must not be null here because ToUpper is called on it. The
                    // catalogue is searched by upper-case ArtikelNr first, then by upper-case
                    // Artikel_ID, and the first hit supplies the printed unit.
                    if (programSettings.LeistungskatalogPritalix.ContainsKey(this.ArtikelNr.ToUpper()))
                    {
                        int laenge;
                        // The length text is parsed as a whole number with German rules: with a
                        // decimal comma, "3,00" gives 3 and a DruckEinheit of "3" followed by the
                        // catalogue unit, while "2,50" fails to parse and leaves DruckEinheit
                        // empty.
                        if (int.TryParse(row["Laenge"].ToString(), NumberStyles.Any, new CultureInfo("de-DE"), out laenge))
                            row["DruckEinheit"] = laenge + programSettings.LeistungskatalogPritalix[this.ArtikelNr.ToUpper()].Einheit_artikel;
                    }
                    else if (programSettings.LeistungskatalogPritalix.ContainsKey(this.Artikel_ID.ToUpper()))
                    {
                        int laenge;
                        if (int.TryParse(row["Laenge"].ToString(), NumberStyles.Any, new CultureInfo("de-DE"), out laenge))
                            row["DruckEinheit"] = laenge + programSettings.LeistungskatalogPritalix[this.Artikel_ID.ToUpper()].Einheit_artikel;
                    }
                }
            }
            else
            {
                // Every other unit gets the plain product of unit price and quantity, without
                // rounding.
                row["GesamtAWPos"] = (decimal)row["Einzelpreis"] * (decimal)row["Menge"];
            }

            // The row is added only after all columns are filled, so a failure above leaves the
            // table unchanged.
            ds.Tables["BelegPositionen"].Rows.Add(row);


        }

        #region SchoDatabaseObjekte

        public override List<relationDescriptor> associatedTables
        {
            // Null tells the base class that a position has no dependent tables of its own.
            get { return null; }
        }

        public override string databaseName
        {
            // Name of the table that SchoDatabaseObjekt uses to store positions.
            get { return "beleg_position"; }
        }

        public override long getPrimaryKey
        {
            get { return this.Id; }
        }

        /// <summary>
        /// Positions are linked to their section through BelegGruppeId; getRelationId supplies the
        /// matching value.
        /// </summary>
        public override string getRelationFieldName
        {
            get { return "BelegGruppeId"; }
        }

        public override long getRelationId
        {
            get { return this.BelegGruppeId; }
        }

        public override string primaryKey
        {
            get { return "Id"; }
        }

        public override void setPrimaryKey(long id)
        {
            // Writes the field directly, so assigning the key raises no Id change notification.
            this.id = id;
        }

        public override void setRelationField(long id)
        {
            // Sets the section link directly, without a BelegGruppeId notification.
            this.belegGruppeId = id;
        }

        public override void disposing() {}

        #endregion

        /// <summary>
        /// Berechne das Gewicht der Position für diverse und Bestellungs-Belege
        /// </summary>
        /// <returns>Gewicht in Kilo</returns>
        public decimal ErrechnePositionsGewicht()
        {
            // Converts the weight per unit to kg and multiplies by Menge. Example: 250 g × 4 gives
            // 1 kg. Alternative positions and weights of zero or less contribute 0, and any unit
            // other than g or mg, including "", counts as kg.
            decimal res = 0.00M;
            //Platzhalter ausgenommen und einen Positionswert enthalten
            if (!this.Alternativpos && this.Gewicht > 0.00M)
            {
                switch (Einheit_gewicht)
                {
                    case "kg":
                        res += (this.Gewicht * this.Menge);
                        break;
                    case "g":
                        res += ((this.Gewicht / 1000M) * this.Menge);
                        break;
                    case "mg":
                        res += (((this.Gewicht / 1000) / 1000) * this.Menge);
                        break;
                    default:
                        res += (this.Gewicht * this.Menge);
                        break;
                }
            }
            return res;
        }

        /// <summary>
        /// Berechne das Gewicht der Position für diverse und Bestellungs-Belege
        /// </summary>
        /// <returns>Gewicht in Kilo</returns>
        public decimal ErrechnePositionsGewichtProzentualDW(int sysnr, int durchm)
        {
            // Takes the weight per unit in kg, applies the percentage from
            // pelnelixHelper.getProzentSatzSystem for the given system number and diameter, and
            // multiplies by Menge at the end. Example: 12 kg at 15% gives 1.80, and Menge 3 gives
            // 5.40.
            decimal res = 0.00M;
            //Platzhalter ausgenommen und einen Positionswert enthalten
            if (!this.Alternativpos && this.Gewicht > 0.00M)
            {
                switch (Einheit_gewicht)
                {
                    case "kg":
                        res += (this.Gewicht);
                        break;
                    case "g":
                        res += ((this.Gewicht / 1000M));
                        break;
                    case "mg":
                        res += (((this.Gewicht / 1000) / 1000));
                        break;
                    default:
                        res += (this.Gewicht);
                        break;
                }
            }
            decimal prozent = pelnelixHelper.getProzentSatzSystem(sysnr, durchm);
            // The share is rounded half to even to 2 places per unit before the quantity is
            // applied, so small weights can vanish: 0.02 kg at 10% is 0.002, which becomes 0.00.
            res = Math.Round(res / 100 * prozent, 2);
            return res * Menge;
        }

        #region XML IXmlSerializable
        public XmlSchema GetSchema()
        {
            // Returning null here is what IXmlSerializable expects when no schema is supplied.
            return null;
        }

        /// <summary>
        /// Setzt alle eigenen Properties anhand des XmlReaders im IXmlSerializable Interface, wie es von .NET erwartet wird.
        /// </summary>
        /// <param name="read"></param>
        public void ReadXml(XmlReader read)
        {
            {
                BindingFlags flag = BindingFlags.Instance | BindingFlags.Public;
                PropertyInfo[] propertyListForDatabase = GetType().GetFilteredPropertiesForDatabase(flag);
                // ReadInnerXml consumes the whole current element, end tag included, which leaves
                // the outer reader behind it as the serializer requires. The children are wrapped
                // in a new root and parsed with a private reader.
                string xml = "<BelegPosition>" + read.ReadInnerXml() + "</BelegPosition>";
                StringReader strReader = new StringReader(xml);
                XmlReader reader = XmlReader.Create(strReader);
                reader.MoveToContent();
                bool gelesen = false;
                // ReadElementString already moves the reader to the node after the element;
                // gelesen skips the next Read() so the following sibling is not jumped over.
                while (gelesen || reader.Read())
                {
                    gelesen = false;
                    if (reader.NodeType == XmlNodeType.Element)
                    {
                        // Element names must match property names exactly. Unknown elements and
                        // properties outside the filtered list are ignored, and the loop then
                        // reads past their contents node by node.
                        PropertyInfo p = typeof(BelegPosition).GetProperty(reader.Name);
                        if (propertyListForDatabase.Contains(p) && p != null)
                        {
                            Type t = (p.PropertyType.IsNullableType()) ? Nullable.GetUnderlyingType(p.PropertyType) : p.PropertyType;
                            object parsedObject = null;
                            // An empty element leaves the value null; SetValue then assigns the
                            // type's default to value-type properties (0 or false) and null to
                            // strings.
                            if (!reader.IsEmptyElement)
                            {
                                parsedObject = reader.ReadElementString(p.Name);
                                gelesen = true;
                            }
                            // Convert.ChangeType parses in the current culture, so a decimal
                            // written as 12,5 under a German culture is not read back as 12.5
                            // under a culture that uses a decimal point.
                            object val = (parsedObject == null) ? null : Convert.ChangeType(parsedObject, t);

                            // Values go through the setters in element order, so their side
                            // effects apply: a whitespace-only ArtikelNr element clears an
                            // Artikel_ID that was read before it.
                            if (p.CanWrite)
                                p.SetValue(this, val, null);
                        }
                    }
                    else
                        reader.NodeType.ToString();
                }
            }
        }


        /// <summary>
        /// Schreibt XML des eigenen Objektes über das IXmlSerializable Interface, wie es von .NET erwartet wird.
        /// </summary>
        /// <param name="writer"></param>
        public void WriteXml(XmlWriter writer)
        {
            // Writes one element per filtered property with its ToString text in the current
            // culture, for example bools as True or False. Properties whose value is null are
            // skipped, so reading such a position back leaves those fields at their defaults.
            BindingFlags flag = BindingFlags.Instance | BindingFlags.Public;
            PropertyInfo[] propertyListForDatabase = GetType().GetFilteredPropertiesForDatabase(flag);
            foreach (PropertyInfo property in propertyListForDatabase)
            {
                object o = property.GetValue(this, null);
                if (o != null)
                {
                    writer.WriteStartElement(property.Name);
                    writer.WriteString(o.ToString());
                    writer.WriteEndElement();
                }
            }
        }
        #endregion XML IXmlSerializable




    }
}
