/*
 * Builds a stock-withdrawal dialog for one document and turns the user's entries into follow-up
 * documents and stock updates. The constructor loads per-item stock data for the document, and the
 * Load handler stacks one row control per item into the panel in three sections, with a vertical
 * cursor giving each row its position. Saving first checks the current year's number ranges, then
 * reads the item data back from every row and fills the public lists sqls, verlaeufe and belege.
 * Those lists are only filled here; nothing in this form runs the queries or stores the documents,
 * so the caller reads them after the dialog returns OK.
 */
using pro.handwerk.net;
using pro.handwerk.net.Forms.Tools;
using pro.handwerk.net.Klassen.Belege;
using pro.handwerk.net.Klassen.Helper;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace pro.handwerk.net.Forms.Belege
{
    public partial class LagerEntnahme : Form
    {
        /// <summary>
        /// Item stock data for the document, keyed by a string from LagerHelper; every row control
        /// is built from one of these values.
        /// </summary>
        public Dictionary<string, LagerInfo> Liste;
        Beleg beleg;
        /// <summary>
        /// Vertical gap in pixels left between stacked controls.
        /// </summary>
        float margin = 1;
        /// <summary>
        /// Y position where the next control goes in the panel; each add method places its control
        /// here and then moves it down.
        /// </summary>
        float startLoc;

        /// <summary>
        /// Output lists, cleared and refilled on every successful save and meant to be read by the
        /// caller once DialogResult is OK.
        /// </summary>
        public List<global::database.queryList> sqls = new List<global::database.queryList>();
        public List<database.Lagerverlauf> verlaeufe = new List<database.Lagerverlauf>();
        public List<Beleg> belege = new List<Beleg>();

        public LagerEntnahme(Beleg _beleg)
        {
            InitializeComponent();
            this.beleg = _beleg;
            // The check list and the info dictionary must exist before Load runs, because Load
            // only iterates Liste.
            var list = LagerHelper.getLagerCheckListe(this.beleg);
            Liste = LagerHelper.getLagerInfo(list, false);
            // Start the cursor one margin below the top of the panel.
            this.startLoc = this.margin;
        }

        private void LagerEntnahme_Load(object sender, EventArgs e)
        {
            // The designer title is a language key, translated here at load time.
            this.Text = Language.getString(this.Text);
            schoPanel1.AutoScroll = true;
            schoPanel1.HorizontalScroll.Enabled = false;
            schoPanel1.HorizontalScroll.Visible = false;
            schoPanel1.VerticalScroll.Enabled = false;
            schoPanel1.VerticalScroll.Visible = false;
            // Each section is a heading label, then a header row control, then the item rows that
            // match the section's condition, all stacked through startLoc.
            this.addlabel(Language.getString("SONSTIGEARTIKEL"));
            LagerEntnahmeControl nonLagerControl = new LagerEntnahmeControl(true, true);
            nonLagerControl.Location = new Point(0, (int)this.startLoc);
            nonLagerControl.Width = schoPanel1.ClientRectangle.Width;
            this.startLoc += nonLagerControl.Height + this.margin;
            nonLagerControl.Anchor = ((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right);
            schoPanel1.Controls.Add(nonLagerControl);
            foreach (KeyValuePair<string, LagerInfo> item in Liste)
            {
                // First section: items with no minimum stock that cannot be ordered; these rows
                // show their translated status in place of the numbers.
                if (item.Value.Mindestbestand == 0 && !item.Value.Bestellbar)
                {
                    this.addControl(item.Value, true);
                }
            }
            this.addlabel(Language.getString("LAGERARTIKEL"));
            LagerEntnahmeControl lagerControl = new LagerEntnahmeControl();
            lagerControl.Location = new Point(0, (int)this.startLoc);
            lagerControl.Width = schoPanel1.ClientRectangle.Width;
            this.startLoc += lagerControl.Height + this.margin;
            lagerControl.Anchor = ((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right);
            schoPanel1.Controls.Add(lagerControl);
            foreach (KeyValuePair<string, LagerInfo> item in Liste)
            {
                // Second section: items that have a minimum stock.
                if (item.Value.Mindestbestand > 0)
                {
                    this.addControl(item.Value);
                }
            }
            this.addlabel(Language.getString("BESTELLARTIKEL"));
            LagerEntnahmeControl bestellControl = new LagerEntnahmeControl(true);
            bestellControl.Location = new Point(0, (int)this.startLoc);
            bestellControl.Width = schoPanel1.ClientRectangle.Width;
            this.startLoc += bestellControl.Height + this.margin;
            bestellControl.Anchor = ((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right);
            schoPanel1.Controls.Add(bestellControl);
            foreach (KeyValuePair<string, LagerInfo> item in Liste)
            {
                // Third section: orderable items without minimum stock.
                if (item.Value.Mindestbestand == 0 && item.Value.Bestellbar)
                {
                    this.addControl(item.Value);
                }
            }
            // Red indicator until a save succeeds.
            modifyStatusChanged(this, true);
        }

        /// <summary>
        /// true means unsaved changes (red indicator), false means saved (green indicator).
        /// </summary>
        private void modifyStatusChanged(object sender, bool status)
        {
            if(status){
                pbStatus.Image = Grafik.indicator_red;
            }else{
                pbStatus.Image = Grafik.indicator_green;
            }
        }

        private void addlabel(string txt)
        {
            Label lbl = new Label();
            // Keeps the label's font family but sets 12 point italic.
            lbl.Font = new Font(lbl.Font.FontFamily.ToString(), 12, FontStyle.Italic, GraphicsUnit.Point, ((byte)(0)));
            // Drawn 5 pixels below the cursor, while the cursor moves by the label height plus
            // margin plus 10, so with a margin of 1 and label height h the next control starts h +
            // 11 below the previous cursor.
            lbl.Location = new Point(0, (int)this.startLoc + 5);
            lbl.AutoSize = false;
            lbl.Width = schoPanel1.ClientRectangle.Width;
            this.startLoc += lbl.Height + this.margin + 10;
            lbl.Anchor = ((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right);
            lbl.Text = txt;
            schoPanel1.Controls.Add(lbl);
        }

        private void checkColor(LagerEntnahmeControl c)
        {
            // The three checks run in order and a later match overwrites an earlier color. With
            // Mindestbestand 10, Meldebestand 20 and Rest 5, the second check sets the reorder
            // color and the third replaces it with the below-minimum color.
            if (c.nfo.Mindestbestand == 0 && !c.nfo.Bestellbar)
            {
                c.BackColor = Garsalia.Utilities.Forms.colorHelper.ConvertHexToColor("d5d5d5");
            }
            if (c.nfo.Mindestbestand > 0 && (c.nfo.Rest < c.nfo.Meldebestand))
            {
                c.BackColor = Garsalia.Utilities.Forms.colorHelper.ConvertHexToColor("fff3e4");
            }
            if (c.nfo.Mindestbestand > 0 && (c.nfo.Rest < c.nfo.Mindestbestand))
            {
                c.BackColor = Garsalia.Utilities.Forms.colorHelper.ConvertHexToColor("fac5c5");
            }
        }

        private void addControl(LagerInfo lagerInfo, bool hideNum = false)
        {
            LagerEntnahmeControl lec = new LagerEntnahmeControl(lagerInfo);
            // Default color for rows with enough stock; checkColor may overwrite it right after.
            lec.BackColor = Garsalia.Utilities.Forms.colorHelper.ConvertHexToColor("e8fde0");
            this.checkColor(lec);
            lec.Location = new Point(0, (int)this.startLoc);
            lec.Width = schoPanel1.ClientRectangle.Width;
            this.startLoc += (lec.Height + this.margin);
            lec.Anchor = ((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right);
            // Rows from the first section show their translated status text in place of the
            // quantity fields.
            if(hideNum){
                lec.showInfo(Language.getString(lagerInfo.status));
            }
            schoPanel1.Controls.Add(lec);
        }

        /// <summary>
        /// Walks the control tree depth-first and yields every control of type T, still descending
        /// into a match's own children, so nested matches are found too. Callers cast the results
        /// in their foreach, which only works because T is the same type they cast to.
        /// </summary>
        private IEnumerable<Control> GetControl<T>(Control control)
        {
            foreach (Control ctl in control.Controls)
            {
                if (ctl is T) yield return ctl;

                if (ctl.Controls.Count > 0)
                    foreach (Control c in GetControl<T>(ctl))
                        yield return c;
            }
        }
        private void schoButton1_Click(object sender, EventArgs e)
        {
            // Resets the withdrawal amount to zero, in both the item data and the displayed row,
            // for every row whose status is LAGERARTIKEL.
            foreach (LagerEntnahmeControl c in GetControl<LagerEntnahmeControl>(this))
            {
                if (c.nfo != null && c.nfo.status =="LAGERARTIKEL")
                {
                    c.nfo.Entnehmen = 0;
                    c.setEntnahme(0);
                }
            }
        }

        private void schoButton2_Click(object sender, EventArgs e)
        {
            // Cleared first so a repeated save does not append to the results of an earlier one;
            // if the number range check fails, the lists stay empty and the form stays open.
            belege.Clear();
            verlaeufe.Clear();
            sqls.Clear();
            if (checkNummernKreis())
            {
                List<LagerInfo> listEntnahme = new List<LagerInfo>();
                // Rows whose nfo is null carry no item data and are skipped; every other row's
                // data is passed on, including rows where nothing was entered.
                foreach (LagerEntnahmeControl c in GetControl<LagerEntnahmeControl>(this))
                {
                    if (c.nfo != null)
                    {
                        listEntnahme.Add(c.nfo);
                    }
                }
                makeBelege(listEntnahme);
                // Setting DialogResult closes a modal form and tells the caller to read sqls,
                // verlaeufe and belege.
                this.DialogResult = DialogResult.OK;
                modifyStatusChanged(this, false);
            }
        }

        /// <summary>
        /// Number ranges for the current year must exist for withdrawal, order and order
        /// confirmation and must not be used up. Only the first missing (else the first used-up) one
        /// is opened for editing, and false is returned so the user has to save again.
        /// </summary>
        private bool checkNummernKreis()
        {
            bool isOkay = true;
            // All three ranges are looked up for the current calendar year, passed as a string.
            string nummerLagerEntnahme = NummernKreise.getBelegNummer(Belegarten.LAGERENTNAHME.ToString(), DateTime.Now.Year.ToString());
            string nummerBestellung = NummernKreise.getBelegNummer(Belegarten.BESTELLUNG.ToString(), DateTime.Now.Year.ToString());
            string nummerAuftragsbestaetigung = NummernKreise.getBelegNummer(Belegarten.AUFTRAGSBESTAETIGUNG.ToString(), DateTime.Now.Year.ToString());
            if (string.IsNullOrEmpty(nummerLagerEntnahme) || string.IsNullOrEmpty(nummerBestellung) ||string.IsNullOrEmpty(nummerAuftragsbestaetigung))
            {
                string msg = Language.getString("WARNUNG_NUMMERNKREISE_LEER");
                if (string.IsNullOrEmpty(nummerLagerEntnahme))
                {
                    NummernKreise nk = new NummernKreise(Belegarten.LAGERENTNAHME.ToString(), DateTime.Now.Year.ToString(), msg);
                    formHelper.openForm("", null, null, nk, false, false, false);
                    return false;
                }else if(string.IsNullOrEmpty(nummerBestellung))
                {
                    NummernKreise nk = new NummernKreise(Belegarten.BESTELLUNG.ToString(), DateTime.Now.Year.ToString(), msg);
                    formHelper.openForm("", null, null, nk, false, false, false);
                    return false;
                }else if (string.IsNullOrEmpty(nummerAuftragsbestaetigung))
                {
                    NummernKreise nk = new NummernKreise(Belegarten.AUFTRAGSBESTAETIGUNG.ToString(), DateTime.Now.Year.ToString(), msg);
                    formHelper.openForm("", null, null, nk, false, false, false);
                    return false;
                }
                return false;
            }
            // A used-up range ("ueber") gives the documents made here no number either.
            string ueber = nummerLagerEntnahme == "ueber" ? Belegarten.LAGERENTNAHME.ToString() : nummerBestellung == "ueber" ? Belegarten.BESTELLUNG.ToString() : nummerAuftragsbestaetigung == "ueber" ? Belegarten.AUFTRAGSBESTAETIGUNG.ToString() : null;
            if (ueber != null)
            {
                NummernKreise nk = new NummernKreise(ueber, DateTime.Now.Year.ToString(), Language.getString("WARNUNG_NUMMERNKREISE_UEBERSCHRITTEN"));
                formHelper.openForm("", null, null, nk, false, false, false);
                return false;
            }
            return isOkay;
        }

        private void makeBelege(List<LagerInfo> nfo)
        {
            // All three dictionaries use ArtikelNr, the database separator and KatalogId as key,
            // and the document positions are matched with the same key. Dictionary.Add throws if
            // two items share that key.
            Dictionary<string, LagerInfo> bestellDict = new Dictionary<string, LagerInfo>();
            Dictionary<string, LagerInfo> entnahmeDict = new Dictionary<string, LagerInfo>();
            Dictionary<string, LagerInfo> zusatzbestellDict = new Dictionary<string, LagerInfo>();
            belegHelper bh = new belegHelper();
            Beleg entnahme;
            Beleg bestellung;
            Beleg zusatzbestellung;
            int cntBestellung = 0;
            int cntEntnahme = 0;
            int cntZusatzBestellung = 0;
            foreach (LagerInfo item in nfo)
            {
                // For each withdrawn item a stock decrement query and a stock history entry with
                // action AUSGANG are queued; this happens even when the source document is a
                // credit note, although no withdrawal document is made then.
                if (item.Entnehmen > 0)
                {
                    entnahmeDict.Add(item.ArtikelNr + programSettings.DatenbankTrenner + item.KatalogId, item);
                    cntEntnahme++;
                    //LagerBewegung
                    global::database.queryList q = new global::database.queryList();
                    if (item.Entnehmen > 0)
                    {
                        // The table name is the catalog id plus the separator plus "artikel", with
                        // backticks doubled so the identifier quoting holds. The amount is written
                        // with the invariant culture, so no culture-specific decimal separator
                        // reaches the SQL text.
                        q.query = "UPDATE `" + (item.KatalogId + programSettings.DatenbankTrenner + "artikel").Replace("`", "``") + "` SET Lagerbestand = Lagerbestand - " + System.Convert.ToString(item.Entnehmen, System.Globalization.CultureInfo.InvariantCulture) + " WHERE ArtikelNr='" + quoteSqlText(item.ArtikelNr) + "'";
                    }
                    sqls.Add(q);
                    database.Lagerverlauf v = new database.Lagerverlauf();
                    if (item.Entnehmen > 0)
                    {
                        v.Aktion = "AUSGANG";
                    }
                    v.Anzahl = item.Entnehmen;
                    v.ArtikelId = item.Artikel_Id;
					// Links the history entry to the source document, not to the withdrawal
					// document made below.
					v.BelegId = beleg.Id;
                    v.Datum = DateTime.Now.ToShortDateString();
                    v.Mitarbeiter = programSettings.Instance.MyIdAsInteger;
                    v.Preis = item.Preis;
                    verlaeufe.Add(v);
                }
                if (item.Bestellen > 0)
                {
                    cntBestellung++;
                    bestellDict.Add(item.ArtikelNr + programSettings.DatenbankTrenner + item.KatalogId, item);
                }
                if(item.ZusatzBestellt > 0){
                    cntZusatzBestellung++;
                    zusatzbestellDict.Add(item.ArtikelNr + programSettings.DatenbankTrenner + item.KatalogId, item);
                }
            }
            // No withdrawal document is made for a credit note (GUTSCHRIFT).
            if (cntEntnahme > 0 && this.beleg.BelegArtAsEnum != Belegarten.GUTSCHRIFT)
            {
                entnahme = bh.changeBeleg(this.beleg, Belegarten.LAGERENTNAHME.ToString());
                entnahme.BelegeGruppenZusammenFassen();
                this.resetBelegLager( ref entnahme);
                // Positions with a withdrawn item get the withdrawn amount as quantity, and every
                // other position is dropped; removal waits until the loop over the positions is
                // done.
                foreach (BelegGruppe bg in entnahme.BelegGruppen.getListe())
                {
                    List<BelegPosition> toRemove = new List<BelegPosition>();
                    foreach (BelegPosition bp in bg.BelegPositionen.getListe())
                    {
                        if (entnahmeDict.ContainsKey(bp.ArtikelNr + programSettings.DatenbankTrenner + bp.KatalogId))
                        {
                            bp.Menge = entnahmeDict[bp.ArtikelNr + programSettings.DatenbankTrenner + bp.KatalogId].Entnehmen;
                        }else
                        {
                            toRemove.Add(bp);
                        }
                    }
                    if (toRemove.Count > 0)
                    {
                        foreach (BelegPosition bp in toRemove)
                        {
                            bg.BelegPositionen.removeItemSilent(bp);
                        }
                    }
                }
                // Groups left without positions are removed before the document is added.
                entnahme.CleanEmtpyBelegGruppen();
                belege.Add(entnahme);
            }
            // An order document is made when at least one item has Bestellen above zero.
            if (cntBestellung > 0)
            {
                bestellung = bh.changeBeleg(this.beleg, Belegarten.BESTELLUNG.ToString());
                bestellung.BelegeGruppenZusammenFassen();
                bestellung.resetBelegForBestellung();
                foreach (BelegGruppe bg in bestellung.BelegGruppen.getListe())
                {
                    List<BelegPosition> toRemove = new List<BelegPosition>();
                    foreach (BelegPosition bp in bg.BelegPositionen.getListe())
                    {
                        if (bestellDict.ContainsKey(bp.ArtikelNr + programSettings.DatenbankTrenner + bp.KatalogId))
                        {
                            // The quantity comes from FuerProjectBestellt, not from Bestellen: an
                            // item with Bestellen 5 and FuerProjectBestellt 0 matches, yet its
                            // position is dropped, and the document is still added even if every
                            // position goes.
                            decimal menge = bestellDict[bp.ArtikelNr + programSettings.DatenbankTrenner + bp.KatalogId].FuerProjectBestellt;
                            if (menge > 0)
                            {
                                bp.Menge = menge;
                            }else
                            {
                                toRemove.Add(bp);
                            }
                        }else
                        {
                            toRemove.Add(bp);
                        }
                    }
                    if (toRemove.Count > 0)
                    {
                        foreach (BelegPosition bp in toRemove)
                        {
                            bg.BelegPositionen.removeItemSilent(bp);
                        }
                    }
                }
                bestellung.CleanEmtpyBelegGruppen();
                belege.Add(bestellung);
            }
            if (cntZusatzBestellung > 0)
            {
                // The extra order starts from the same source document as the order, but the reset
                // below detaches it from project and customer.
                zusatzbestellung = bh.changeBeleg(this.beleg, Belegarten.BESTELLUNG.ToString());
                zusatzbestellung.BelegeGruppenZusammenFassen();
                resetBelegForZusatzBestellung(ref zusatzbestellung);
                List<string> itemsHandled = new List<string>();
                foreach (BelegGruppe bg in zusatzbestellung.BelegGruppen.getListe())
                {
                    List<BelegPosition> toRemove = new List<BelegPosition>();
                    foreach (BelegPosition bp in bg.BelegPositionen.getListe())
                    {
                        if (zusatzbestellDict.ContainsKey(bp.ArtikelNr + programSettings.DatenbankTrenner + bp.KatalogId))
                        {
                            // Only the first position per ArtikelNr gets the ZusatzBestellt
                            // amount; later positions with the same ArtikelNr are skipped by
                            // continue, neither removed nor changed, and keep their quantity from
                            // the source.
                            if (itemsHandled.Contains(bp.ArtikelNr))
                            {
                                continue;
                            }
                            bp.Menge = zusatzbestellDict[bp.ArtikelNr + programSettings.DatenbankTrenner + bp.KatalogId].ZusatzBestellt;
                            itemsHandled.Add(bp.ArtikelNr);
                        }
                        else
                        {
                            toRemove.Add(bp);
                        }
                    }
                    if (toRemove.Count > 0)
                    {
                        foreach (BelegPosition bp in toRemove)
                        {
                            bg.BelegPositionen.removeItemSilent(bp);
                        }
                    }
                }
                zusatzbestellung.CleanEmtpyBelegGruppen();
                belege.Add(zusatzbestellung);
            }
        }

        /// <summary>
        /// Prepares text for a single-quoted SQL literal: null becomes empty, backslashes are
        /// doubled first so the ones added for NUL are not doubled again, single quotes are
        /// doubled, and NUL becomes backslash zero. For example O'Brien becomes O''Brien.
        /// </summary>
        private static string quoteSqlText(string value)
        {
            return (value ?? "").Replace("\\", "\\\\").Replace("'", "''").Replace("\0", "\\0");
        }

        /// <summary>
        /// Clears delivery time, text flag, discount, cash discount, header and footer text and the
        /// booked flag on the withdrawal document before its positions are filtered.
        /// </summary>
        private void resetBelegLager(ref Beleg beleg)
        {
            beleg.Lieferzeit = "";
            beleg.MitText = false;
            beleg.Rabatt = 0M;
            beleg.Skonto = 0M;
            beleg.Fusstext = "";
            beleg.Vortext = "";
            beleg.Gebucht = false;
        }
        /// <summary>
        /// Detaches the extra order from project and customer and clears recipient, delivery and
        /// location fields, payment settings and extra fields, so it carries only the ordered
        /// positions.
        /// </summary>
        private void resetBelegForZusatzBestellung(ref Beleg beleg)
        {
            beleg.ProjekteId = 0;
            beleg.KundenId = 0;
            beleg.KundenName = "";
            beleg.Empfaenger_Anrede = "";
            beleg.Empfaenger_Email = "";
            beleg.Empfaenger_Fax = "";
            beleg.Empfaenger_Land = "";
            beleg.Empfaenger_Mobil = "";
            beleg.Empfaenger_Nachname = "";
            beleg.Empfaenger_Ort = "";
            beleg.Empfaenger_Plz = "";
            beleg.Empfaenger_Strasse = "";
            beleg.Empfaenger_Telefon = "";
            beleg.Empfaenger_Telefon2 = "";
            beleg.Empfaenger_Url = "";
            beleg.Empfaenger_Vorname = "";
            beleg.Empfaenger_Zusatz = "";
            beleg.Festpreis = false;
            beleg.Fusstext = "";
            beleg.Vortext = "";
            beleg.Gebucht = false;
            beleg.Lieferanschrift1 = "";
            beleg.Lieferanschrift2 = "";
            beleg.Lieferanschrift3 = "";
            beleg.Lieferanschrift4 = "";
            beleg.Lieferzeit = "";
            beleg.MitText = false;
            beleg.Rabatt = 0;
            beleg.Skonto = 0;
            beleg.SkontoFaehig = false;
            beleg.Standort_Zeile1 = "";
            beleg.Standort_Zeile2 = "";
            beleg.Standort_Zeile3 = "";
            beleg.Standort_Zeile4 = "";
            beleg.VorlagenName = "";
            // The date is parsed and turned back into text with the current culture, so the stored
            // text follows the machine's date format.
            beleg.AusfuehrungsDatum =  DateTime.Parse("01.01.1950").ToString();
            beleg.ZahlungsFristDatum =  DateTime.Parse("01.01.1950").ToString();
            beleg.ZusatzFeld1 = "";
            beleg.ZusatzFeld2 = "";
            beleg.ZusatzFeld3 = "";
            beleg.ZusatzFeld4 = "";
            beleg.ZusatzFeld5 = "";
            // The document gets the current employee as editor, today's date and year, and an
            // empty number.
            beleg.Bearbeiter = programSettings.Instance.MitarbeiterName;
            beleg.BelegDatum = DateTime.Now.ToShortDateString();
            beleg.BelegJahr = DateTime.Now.Year;
            beleg.BelegNr = "";
            beleg.BelegSkontoId = 0;
            beleg.BelegZahlartId = 0;
            beleg.Bezahlt = false;
        }

        private void schoButton4_Click(object sender, EventArgs e)
        {
            // Sets the order amount to zero, in item data and display, on every row with item
            // data, in all three sections.
            foreach (LagerEntnahmeControl c in GetControl<LagerEntnahmeControl>(this))
            {
                if (c.nfo != null )
                {
                    c.nfo.Bestellen = 0;
                    c.setBestellen(0);
                }
            }
        }

        private void schoButton3_Click(object sender, EventArgs e)
        {
            // The designer also gives this button DialogResult Cancel, so the caller sees Cancel
            // when the dialog is closed here.
            this.Close();
        }

    }
}
