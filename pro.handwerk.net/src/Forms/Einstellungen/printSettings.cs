/*
 * Shows and edits print settings in a settings control, optionally opened from a print dialog. On
 * load it fills every checkbox, both margin trackbars and the header-logo combo from
 * Konfiguration.Instance, binds the footer text boxes to the company PrintData object and shows
 * its header and footer logos. Only after all values are set does it attach chxModified, so
 * loading does not mark anything as changed. Each tab's save button writes its part to
 * Konfiguration, often also to the static PrintJobSettings, and sometimes saves PrintData through
 * SchoDatabaseObjekt; it then sets all four status indicators green. When opened from a print
 * dialog, formIsClosing copies the stored settings into PrintJobSettings and asks the dialog to
 * rebuild its report.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Security.Cryptography;
using System.Windows.Forms;
using pro.handwerk.net.Klassen.Settings;
using pro.handwerk.net.database;
using database;
using draneTix;
using draneTix.Klassen;
using imageHelper;
using pro.handwerk.net.Klassen;
using pro.handwerk.net.Klassen.Helper;

namespace pro.handwerk.net.Forms.Einstellungen
{
    public partial class printSettings : SchoUserControl, ISchoUserControl
    {
        /// <summary>
        /// Maps each header-logo position to the preview image shown in pbLogoKopf. It is filled
        /// once by _fillDictionary during load and read by the load code and the combo handler.
        /// </summary>
        Dictionary<LogoAusdruckKopf, Image> listeKopfLogo = new Dictionary<LogoAusdruckKopf, Image>();


        /// <summary>
        /// The PrintData being edited. The footer text boxes are bound to it, and the logo buttons
        /// write image bytes into it. The save and cancel handlers rely on it, so it must be set by
        /// printSettings_Load before any button is used.
        /// </summary>
        PrintData p;
        /// <summary>
        /// Set only by the constructor that takes a print dialog. When non-null, closing pushes the
        /// settings back into that dialog, and toggling the alternative layout shows a warning.
        /// </summary>
        frmPrintDialog dialog;

        /// <summary>
        /// Used when the control is opened on its own from the settings area, so dialog stays null.
        /// </summary>
        public printSettings()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Used when opened from a print dialog; the dialog reference enables the write-back in
        /// formIsClosing.
        /// </summary>
        public printSettings(frmPrintDialog _dialog)
        {
            InitializeComponent();
            dialog = _dialog;
        }

        /// <summary>
        /// Builds the position-to-preview map by walking every LogoAusdruckKopf value. Every enum
        /// value needs a case here, because the load code and the combo handler index the
        /// dictionary directly and would throw KeyNotFoundException for a value without one. Both
        /// RECHTSOBEN variants share the same preview. Dictionary.Add throws on a duplicate key, so
        /// this must run only once per instance.
        /// </summary>
        void _fillDictionary()
        {
            foreach (LogoAusdruckKopf type in Enum.GetValues(typeof(LogoAusdruckKopf)))
            {
                switch (type)
                {
                    case LogoAusdruckKopf.OBEN_QUER:
                        listeKopfLogo.Add(type, Grafik.drucklogo_oben);
                        break;
                    case LogoAusdruckKopf.LINKSOBEN:
                        listeKopfLogo.Add(type, Grafik.drucklogo_links);
                        break;
                    case LogoAusdruckKopf.RECHTSOBEN:
                        listeKopfLogo.Add(type, Grafik.drucklogo);
                        break;
                    case LogoAusdruckKopf.RECHTSOBEN_GROSS:
                        listeKopfLogo.Add(type, Grafik.drucklogo);
                        break;
                }
            }
        }


        /// <summary>
        /// Called while the host form closes. If a print dialog opened this control, it reloads
        /// that print job's settings from the stored configuration rather than from the checkboxes,
        /// so unsaved ticks are discarded. It then detaches chxModified from every checkbox;
        /// detaching a handler that was never attached is a no-op in .NET, so this is harmless even
        /// if load never ran.
        /// </summary>
        public void formIsClosing(object sender, FormClosingEventArgs e)
        {
            if (dialog != null)
            {
                /// alle Anpassungen im Dialog/Printdialog umsetzen

                PrintJobSettings.MarginLeft = Konfiguration.Instance.RandLinks;
                // Margins are kept in millimetres as floats, the same unit btnSaveRand stores
                // after dividing the trackbar value by ten.
                PrintJobSettings.MarginTop = Konfiguration.Instance.RandOben;
                PrintJobSettings.BriefPapier = Konfiguration.Instance.Briefpapier;
                PrintJobSettings.HeaderOnEveryPage = Konfiguration.Instance.HeaderEveryPage;
                PrintJobSettings.BelegnrOnEveryPage = Konfiguration.Instance.BelegnrEveryPage;
                // Delivery notes and orders keep their article numbers, so the stored setting only
                // clears the value the print job was started with.
                PrintJobSettings.AusdruckOhneArtikelNummer = PrintJobSettings.AusdruckOhneArtikelNummer && Konfiguration.Instance.AusdruckOhneArtikelNummer;
                PrintJobSettings.AusdruckSeitenUmbruch_nach_Anschreiben = Konfiguration.Instance.AusdruckSeitenUmbruch_nach_Anschreiben;
                PrintJobSettings.Deckblattdrucken = Konfiguration.Instance.DeckblattDrucken;
                PrintJobSettings.DeckblattKopftext = Konfiguration.Instance.DeckblattKopftext;
                PrintJobSettings.Deckblatt_ende = Konfiguration.Instance.Deckblatt_ende;
                PrintJobSettings.LogoAusdruckKopf = Konfiguration.Instance.LogoAusdruckKopf;
                PrintJobSettings.bFussLogo = Konfiguration.Instance.FusstextLogo;
                PrintJobSettings.TelefonAufAusdruck = Konfiguration.Instance.TelefonnummerAusdruck;
                PrintJobSettings.Unterschrift_Kopf = Konfiguration.Instance.UnterschriftAusdruck_Kopf;
                PrintJobSettings.Unterschrift_Fuss = Konfiguration.Instance.UnterschriftAusdruck_Fuss;
                PrintJobSettings.LaengenDrucken = Konfiguration.Instance.LaengeDrucken;
                PrintJobSettings.bEmpfaenger_rechts = Konfiguration.Instance.Empfaenger_rechts;
                PrintJobSettings.bSeitenzahlen_ausblenden = Konfiguration.Instance.Seitenzahlen_ausblenden;
                PrintJobSettings.bAuftragsbestaetigung_Unterschrift = Konfiguration.Instance.Auftragsbestaetigung_Unterschrift;
                PrintJobSettings.bAusdruck_alternativ = Konfiguration.Instance.Ausdruck_alternativ;
                PrintJobSettings.Fuss_bevorzugen = Konfiguration.Instance.Fuss_bevorzugen;
                PrintJobSettings.Tel_Mail_Ausdruck = Konfiguration.Instance.Tel_Mail_Ausdruck;
                PrintJobSettings.AusschreibungOhnePreise = Konfiguration.Instance.AusschreibungOhnePreise;
                PrintJobSettings.Umsatzsteuerid = Konfiguration.Instance.Umsatzsteuerid;

                // The sender table is read fresh so the dialog's report reflects any company or
                // sender data changed meanwhile.
                DataTable TblAbsender = programSettings.getAbsender();
                dialog.updateReport(TblAbsender);

            }
            #region Properties
            chxBarcode.CheckedChanged -= chxModified;
            chxBeschreibungAufJedenAbschnitt.CheckedChanged -= chxModified;
            chxDeckblatt.CheckedChanged -= chxModified;
            chxDeckblattVortext.CheckedChanged -= chxModified;
            chxDeckblattEnde.CheckedChanged -= chxModified;
            chxFreieBelegNr.CheckedChanged -= chxModified;
            chxFussBild.CheckedChanged -= chxModified;
            chxGeschaeftsfuehrer.CheckedChanged -= chxModified;
            chxLZaktivieren.CheckedChanged -= chxModified;
            chxLZprozentual.CheckedChanged -= chxModified;
            chkArtikelNummer.CheckedChanged -= chxModified;
            chkBelegnrEveryPage.CheckedChanged -= chxModified;
            chkBriefpapier.CheckedChanged -= chxModified;
            chkHeaderEveryPage.CheckedChanged -= chxModified;
            chkSeitenumbruch.CheckedChanged -= chxModified;
            chxMail.CheckedChanged -= chxModified;
            chxTelefonnummer.CheckedChanged -= chxModified;
            chxUnterschrift_Kopf.CheckedChanged -= chxModified;
            chxUnterschrift_Fuss.CheckedChanged -= chxModified;
            chxLaengeDrucken.CheckedChanged -= chxModified;
            chxEmpfaenger_rechts.CheckedChanged -= chxModified;
            chxSeitenzahlen_aus.CheckedChanged -= chxModified;
            chxAuftrag_Unterschrift.CheckedChanged -= chxModified;
            chxAusdruckLinien.CheckedChanged -= chxModified;
            chxAusdruck_alternativ.CheckedChanged -= chxModified;
            chxFuss_Bevorzugen.CheckedChanged -= chxModified;
            chxMitarbeiterdaten.CheckedChanged -= chxModified;
            chxPostservice.CheckedChanged -= chxModified;
            chxFirmenname.CheckedChanged -= chxModified;
            chxFirmenname_aus.CheckedChanged -= chxModified;
            chxTel_Mail_Ausdruck.CheckedChanged -= chxModified;
            chxAusschreibungOhnePreis.CheckedChanged -= chxModified;
            chxUmsatsteuerid.CheckedChanged -= chxModified;
            chxLEdelaktivieren.CheckedChanged -= chxModified;
            chxRappen.CheckedChanged -= chxModified;
            #endregion
        }
        /// <summary>
        /// Load handler; the order of steps matters. The dictionary must be filled before the
        /// header preview is looked up. Checkbox values must be set before chxModified is attached,
        /// or each assignment would turn the indicators red. The designer-wired CheckedChanged
        /// handlers (cover sheet, LZ surcharge, post service) still fire during these assignments.
        /// </summary>
        private void printSettings_Load(object sender, EventArgs e)
        {
            // The post-service checkbox is hidden in the designer and only appears when the
            // program-wide post-service feature is active.
            if (programSettings.PostServiceAktiv)
            {
                chxPostservice.Visible = true;
            }

            #region translate
            _fillDictionary();

            // Designer texts are translation keys; each is replaced by its translated text through
            // Language.getString.
            chkBriefpapier.Text = Language.getString(chkBriefpapier.Text);
            chkHeaderEveryPage.Text = Language.getString(chkHeaderEveryPage.Text);
            chkBelegnrEveryPage.Text = Language.getString(chkBelegnrEveryPage.Text);
            chkArtikelNummer.Text = Language.getString(chkArtikelNummer.Text);
            chkSeitenumbruch.Text = Language.getString(chkSeitenumbruch.Text);
            chxBeschreibungAufJedenAbschnitt.Text = Language.getString(chxBeschreibungAufJedenAbschnitt.Text);
            chxLZaktivieren.Text = Language.getString(chxLZaktivieren.Text);
            chxLZprozentual.Text = Language.getString(chxLZprozentual.Text);
            chxDeckblatt.Text = Language.getString(chxDeckblatt.Text);
            chxDeckblattVortext.Text = Language.getString(chxDeckblattVortext.Text);
            chxDeckblattEnde.Text = Language.getString(chxDeckblattEnde.Text);
            chxBarcode.Text = Language.getString(chxBarcode.Text);
            chxFussBild.Text = Language.getString(chxFussBild.Text);
            chxFreieBelegNr.Text = Language.getString(chxFreieBelegNr.Text);
            chxGeschaeftsfuehrer.Text = Language.getString(chxGeschaeftsfuehrer.Text);
            chxMail.Text = Language.getString(chxMail.Text);
            chxTelefonnummer.Text = Language.getString(chxTelefonnummer.Text);
            chxUnterschrift_Kopf.Text = Language.getString(chxUnterschrift_Kopf.Text);
            chxUnterschrift_Fuss.Text = Language.getString(chxUnterschrift_Fuss.Text);
            chxLaengeDrucken.Text = Language.getString(chxLaengeDrucken.Text);
            chxEmpfaenger_rechts.Text = Language.getString(chxEmpfaenger_rechts.Text);
            chxSeitenzahlen_aus.Text = Language.getString(chxSeitenzahlen_aus.Text);
            chxAuftrag_Unterschrift.Text = Language.getString(chxAuftrag_Unterschrift.Text);
            chxAusdruckLinien.Text = Language.getString(chxAusdruckLinien.Text);
            chxAusdruck_alternativ.Text = Language.getString(chxAusdruck_alternativ.Text);
            chxFuss_Bevorzugen.Text = Language.getString(chxFuss_Bevorzugen.Text);
            chxMitarbeiterdaten.Text = Language.getString(chxMitarbeiterdaten.Text);
            chxPostservice.Text = Language.getString(chxPostservice.Text);
            chxFirmenname.Text = Language.getString(chxFirmenname.Text);
            chxFirmenname_aus.Text = Language.getString(chxFirmenname_aus.Text);
            chxTel_Mail_Ausdruck.Text = Language.getString(chxTel_Mail_Ausdruck.Text);
            chxAusschreibungOhnePreis.Text = Language.getString(chxAusschreibungOhnePreis.Text);
            chxUmsatsteuerid.Text = Language.getString(chxUmsatsteuerid.Text);
            chxLEdelaktivieren.Text = Language.getString(chxLEdelaktivieren.Text);
            chxRappen.Text = Language.getString(chxRappen.Text);
            #endregion

            #region Properties
            // Convert.ToBoolean turns each stored configuration value into a checkbox state.
            chkBriefpapier.Checked = Convert.ToBoolean(Konfiguration.Instance.Briefpapier);
            chkHeaderEveryPage.Checked = Convert.ToBoolean(Konfiguration.Instance.HeaderEveryPage);
            chkBelegnrEveryPage.Checked = Convert.ToBoolean(Konfiguration.Instance.BelegnrEveryPage);
            chkSeitenumbruch.Checked = Convert.ToBoolean(Konfiguration.Instance.AusdruckSeitenUmbruch_nach_Anschreiben);
            chkArtikelNummer.Checked = Convert.ToBoolean(Konfiguration.Instance.AusdruckOhneArtikelNummer);
            chxBeschreibungAufJedenAbschnitt.Checked = Convert.ToBoolean(Konfiguration.Instance.AusdruckBeschreibungAufJedenAbschnitt);
            chxDeckblatt.Checked = Convert.ToBoolean(Konfiguration.Instance.DeckblattDrucken);
            chxDeckblattVortext.Checked = Convert.ToBoolean(Konfiguration.Instance.DeckblattKopftext);
            chxDeckblattEnde.Checked = Convert.ToBoolean(Konfiguration.Instance.Deckblatt_ende);
            chxLZaktivieren.Checked = Convert.ToBoolean(Konfiguration.Instance.LZaktivieren);
            chxLZprozentual.Checked = Convert.ToBoolean(Konfiguration.Instance.LZ_Prozentual);
            chxBarcode.Checked = Convert.ToBoolean(Konfiguration.Instance.BelegnrBarcode);
            chxFreieBelegNr.Checked = Convert.ToBoolean(Konfiguration.Instance.freieBelegnr);
            chxGeschaeftsfuehrer.Checked = Convert.ToBoolean(Konfiguration.Instance.GeschaeftsfuehrerAusblenden);
            chxFussBild.Checked = Convert.ToBoolean(Konfiguration.Instance.FusstextLogo);
            // The trackbars count in tenths of a millimetre with a maximum of 300, so 0 to 30 mm.
            // For example, a stored 12.5 mm becomes 125. Convert.ToInt16 rounds, so 12.34 becomes
            // 123. A stored margin above 30 mm yields a value above 300, which TrackBar.Value
            // rejects with an ArgumentOutOfRangeException.
            trackbLinks.Value = Convert.ToInt16(Konfiguration.Instance.RandLinks * 10);
            trackbOben.Value = Convert.ToInt16(Konfiguration.Instance.RandOben * 10);
            // Shows the margin as tenths divided by ten, e.g. 125 gives "12.5 mm". ToString uses
            // the current culture, so a German locale shows "12,5 mm".
            lblValOben.Text = (trackbOben.Value / 10f).ToString() + " mm";
            lblValLinks.Text = (trackbLinks.Value / 10f).ToString() + " mm";
            chxMail.Checked = Convert.ToBoolean(Konfiguration.Instance.MailAusdruck);
            chxTelefonnummer.Checked = Convert.ToBoolean(Konfiguration.Instance.TelefonnummerAusdruck);
            chxUnterschrift_Kopf.Checked = Convert.ToBoolean(Konfiguration.Instance.UnterschriftAusdruck_Kopf);
            chxUnterschrift_Fuss.Checked = Convert.ToBoolean(Konfiguration.Instance.UnterschriftAusdruck_Fuss);
            chxLaengeDrucken.Checked = Convert.ToBoolean(Konfiguration.Instance.LaengeDrucken);
            chxEmpfaenger_rechts.Checked = Convert.ToBoolean(Konfiguration.Instance.Empfaenger_rechts);
            chxSeitenzahlen_aus.Checked = Convert.ToBoolean(Konfiguration.Instance.Seitenzahlen_ausblenden);
            chxAuftrag_Unterschrift.Checked = Convert.ToBoolean(Konfiguration.Instance.Auftragsbestaetigung_Unterschrift);
            chxAusdruckLinien.Checked = Convert.ToBoolean(Konfiguration.Instance.Ausdruck_liniert);
            chxAusdruck_alternativ.Checked = Convert.ToBoolean(Konfiguration.Instance.Ausdruck_alternativ);
            chxFuss_Bevorzugen.Checked = Convert.ToBoolean(Konfiguration.Instance.Fuss_bevorzugen);
            chxMitarbeiterdaten.Checked = Convert.ToBoolean(Konfiguration.Instance.Mitarbeiterdaten_Ausdruck);
            // If the stored post-service flag is true, this assignment raises
            // chxPostservice_CheckedChanged. That handler resets the left margin to 10 mm and
            // moves the trackbar to 100, replacing the value loaded just above.
            chxPostservice.Checked = Convert.ToBoolean(Konfiguration.Instance.usePostservice);
            chxFirmenname.Checked = Convert.ToBoolean(Konfiguration.Instance.FirmennameDrucken);
            chxFirmenname_aus.Checked = Convert.ToBoolean(Konfiguration.Instance.FirmennameAus);
            chxRappen.Checked = Convert.ToBoolean(Konfiguration.Instance.Rappen);
            chxUmsatsteuerid.Checked = Convert.ToBoolean(Konfiguration.Instance.Umsatzsteuerid);
            chxLEdelaktivieren.Checked = Convert.ToBoolean(Konfiguration.Instance.Edelaktivieren);
            chxTel_Mail_Ausdruck.Checked = Convert.ToBoolean(Konfiguration.Instance.Tel_Mail_Ausdruck);
            chxAusschreibungOhnePreis.Checked = Convert.ToBoolean(Konfiguration.Instance.AusschreibungOhnePreise);
            #endregion
            // Fills the combo after the configuration has been read, because the initial selection
            // comes from Konfiguration.Instance.LogoAusdruckKopf.
            fillComboKopfLogo();

            #region Logo Kopf
            // An empty stored position falls back to the default preview. Otherwise the stored
            // value, in enum form, selects the preview from listeKopfLogo.
            if (!String.IsNullOrEmpty(Konfiguration.Instance.LogoAusdruckKopf))
            {
                pbLogoKopf.Image = listeKopfLogo[Konfiguration.Instance.LogoAusdruckKopfAsEnum];
            }
            else
            {
                pbLogoKopf.Image = Grafik.drucklogo;
            }


            // Falls back to a new empty PrintData when the company record has none, so the
            // bindings and logo buttons always have an object to work on.
            p = FirmenStamm.Instance.PrintData;
            if (p == null)
            {
                p = new PrintData();
            }

            if (p.Logo != null)
            {
                // Scales the stored logo to the preview box's size before display.
                pbLogoKopfAuswahl.Image = imageHelper.imageFunctions.Match(p.Logo, pbLogoKopfAuswahl.Width, pbLogoKopfAuswahl.Height, false, false);
            }

            if (p.LogoFuss != null)
            {
                pbLogoFussAuswahl.Image = imageHelper.imageFunctions.Match(p.LogoFuss, pbLogoFussAuswahl.Width, pbLogoKopfAuswahl.Height, false, false);
            }

            #endregion Logo Kopf
            // Binding the source to p makes the footer text boxes read and write p's Fusstext
            // properties directly.
            programmSettingsSource.DataSource = p;

            // PrintData reports its own modification state through this event, which drives the
            // same status indicators as the checkboxes.
            p.modifyStatusChanged += p_modifyStatusChanged;

            #region Properties
            // Attached only now, after all initial values are set, so that only user changes mark
            // the form as modified.
            chxBarcode.CheckedChanged += chxModified;
            chxBeschreibungAufJedenAbschnitt.CheckedChanged += chxModified;
            chxDeckblatt.CheckedChanged += chxModified;
            chxDeckblattVortext.CheckedChanged += chxModified;
            chxDeckblattEnde.CheckedChanged += chxModified;
            chxFreieBelegNr.CheckedChanged += chxModified;
            chxFussBild.CheckedChanged += chxModified;
            chxGeschaeftsfuehrer.CheckedChanged += chxModified;
            chxLZaktivieren.CheckedChanged += chxModified;
            chxLZprozentual.CheckedChanged += chxModified;
            chkArtikelNummer.CheckedChanged += chxModified;
            chkBelegnrEveryPage.CheckedChanged += chxModified;
            chkBriefpapier.CheckedChanged += chxModified;
            chkHeaderEveryPage.CheckedChanged += chxModified;
            chkSeitenumbruch.CheckedChanged += chxModified;
            chxMail.CheckedChanged += chxModified;
            chxTelefonnummer.CheckedChanged += chxModified;
            chxUnterschrift_Kopf.CheckedChanged += chxModified;
            chxUnterschrift_Fuss.CheckedChanged += chxModified;
            chxLaengeDrucken.CheckedChanged += chxModified;
            chxEmpfaenger_rechts.CheckedChanged += chxModified;
            chxSeitenzahlen_aus.CheckedChanged += chxModified;
            chxAuftrag_Unterschrift.CheckedChanged += chxModified;
            chxAusdruckLinien.CheckedChanged += chxModified;
            chxAusdruck_alternativ.CheckedChanged += chxModified;
            chxFuss_Bevorzugen.CheckedChanged += chxModified;
            chxMitarbeiterdaten.CheckedChanged += chxModified;
            chxPostservice.CheckedChanged += chxModified;
            chxFirmenname.CheckedChanged += chxModified;
            chxFirmenname_aus.CheckedChanged += chxModified;
            chxTel_Mail_Ausdruck.CheckedChanged += chxModified;
            chxAusschreibungOhnePreis.CheckedChanged += chxModified;
            chxUmsatsteuerid.CheckedChanged += chxModified;
            chxLEdelaktivieren.CheckedChanged += chxModified;
            chxRappen.CheckedChanged += chxModified;

            #endregion

            // Country-specific variants: "DEX" reveals the rounding checkbox hidden in the
            // designer. "CH" hides the employee-data and LZ-surcharge options and moves the
            // alternative-layout checkbox into the LZ checkbox's place so no gap is left.
            if (programSettings.firmenVersion == "DEX")
                chxRappen.Visible = true;
            if (programSettings.firmenVersion == "CH")
            {
                chxMitarbeiterdaten.Visible = false;
                chxLZaktivieren.Visible = false;
                chxAusdruck_alternativ.Location = chxLZaktivieren.Location;
            }

            // Calls the base class's OnShown once all setup is complete.
            base.OnShown(new EventArgs());
        }

        /// <summary>
        /// Shared CheckedChanged handler for all option checkboxes; any change turns the indicators
        /// red. Toggling the alternative layout while opened from a print dialog also shows a
        /// translated notice, since that option changes the report layout.
        /// </summary>
        void chxModified(object sender, EventArgs e)
        {
            if (sender == chxAusdruck_alternativ && dialog != null)
            {
                MessageBox.Show(Language.getString("LAYOUT_AUSDRUCK_GEANDERT"));
            }
            p_modifyStatusChanged(this, true);
        }


        /// <summary>
        /// Fills the header-logo combo with one row per enum value. The value column holds the enum
        /// value and the display column holds its translated label. The change handler is detached
        /// while the data source and selection are set, so filling does not overwrite the
        /// configuration or mark the form as modified.
        /// </summary>
        void fillComboKopfLogo()
        {
            cmbKopfLogo.SelectedValueChanged -= cmbKopfLogo_SelectedValueChanged;
            cmbKopfLogo.ValueMember = "LogoName";
            cmbKopfLogo.DisplayMember = "LogoDisplay";
            DataTable tbl = new DataTable();
            tbl.Columns.Add("LogoName");
            tbl.Columns.Add("LogoDisplay");
            foreach (LogoAusdruckKopf type in Enum.GetValues(typeof(LogoAusdruckKopf)))
            {
                tbl.Rows.Add(type, Language.getString("LOGOAUSDRUCKKOPF_" + type.ToString().ToUpper()));
            }
            cmbKopfLogo.DataSource = tbl;

            // The current selection is found by its translated label, so the stored text must
            // equal the upper-cased enum name for the lookup keys to match. If FindStringExact
            // finds nothing it returns -1, which leaves the combo with no selection.
            string key = Language.getString("LOGOAUSDRUCKKOPF_" + Konfiguration.Instance.LogoAusdruckKopf);
            cmbKopfLogo.SelectedIndex = cmbKopfLogo.FindStringExact(key);
            cmbKopfLogo.SelectedValueChanged += cmbKopfLogo_SelectedValueChanged;
        }

        /// <summary>
        /// Sets all four status indicators together, whatever tab triggered the change: red when
        /// status is true (unsaved changes), green when false (just saved).
        /// </summary>
        void p_modifyStatusChanged(object sender, bool status)
        {
            if (status)
            {
                pbStatus.Image = Grafik.indicator_red;
                pbStatusLogo.Image = Grafik.indicator_red;
                pbStatusSettings.Image = Grafik.indicator_red;
                pbStatusRand.Image = Grafik.indicator_red;
            }
            else
            {
                pbStatus.Image = Grafik.indicator_green;
                pbStatusLogo.Image = Grafik.indicator_green;
                pbStatusSettings.Image = Grafik.indicator_green;
                pbStatusRand.Image = Grafik.indicator_green;
            }
        }

        /// <summary>
        /// Saves the bound PrintData, including the footer texts edited through the bindings, and
        /// the "prefer footer entries" flag. The flag goes to both the stored configuration and the
        /// running print job.
        /// </summary>
        private void btnSaveKopfFuss_Click(object sender, EventArgs e)
        {
            SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObject<PrintData>(null, p, null, null, false, ""), true);

            Konfiguration.Instance.Fuss_bevorzugen = chxFuss_Bevorzugen.Checked;
            PrintJobSettings.Fuss_bevorzugen = chxFuss_Bevorzugen.Checked;
            Konfiguration.writeConfig(Konfiguration.Instance);
            p_modifyStatusChanged(this, false);
        }

        /// <summary>
        /// Lets the user pick a header logo file and stores its bytes in p.Bild. A file that cannot
        /// be loaded as an image is ignored silently and p.Bild keeps its old value. The preview
        /// and the red indicator are updated only when p.Logo is non-null afterwards. Nothing is
        /// saved until btnSaveLogo is clicked.
        /// </summary>
        private void btnSelectLogo_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = "Image files (*.jpg, *.png, *.bmp, *.tif)|*.jpg; *.png; *.bmp; *.tif;|All files (*.*)|*.*";
            openFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
            openFileDialog1.Title = Language.getString("DATEI_AUSWAEHLEN");
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    p.Bild = imageFunctions.imageToByteArray(Image.FromFile(openFileDialog1.FileName), null);
                }
                catch (Exception) { }

                if (p.Logo != null)
                {
                    pbLogoKopfAuswahl.Image = imageHelper.imageFunctions.Match(p.Logo,
                        pbLogoKopfAuswahl.Width, pbLogoKopfAuswahl.Height, false,
                        false);
                    p_modifyStatusChanged(this, true);
                }
            }
        }

        /// <summary>
        /// Live display of the left margin; e.g. value 37 shows "3.7 mm". The configuration is
        /// changed only by btnSaveRand.
        /// </summary>
        private void trackbLinks_ValueChanged(object sender, EventArgs e)
        {
            float value = trackbLinks.Value / 10f;
            lblValLinks.Text = value.ToString() + " mm";
        }

        /// <summary>
        /// Same as the left-margin display, for the top margin.
        /// </summary>
        private void trackbOben_ValueChanged(object sender, EventArgs e)
        {
            float value = trackbOben.Value / 10f;
            lblValOben.Text = value.ToString() + " mm";
        }

        /// <summary>
        /// Copies every option checkbox into Konfiguration, then a subset into the static
        /// PrintJobSettings so a running print job sees them immediately. The LZ surcharge,
        /// percentage, managing-director, employee-data, company-name and surcharge flags are
        /// written only to the configuration. Unlike formIsClosing, the article-number flag is
        /// copied here unconditionally.
        /// </summary>
        private void btnSaveSettings_Click(object sender, EventArgs e)
        {
            Konfiguration.Instance.Briefpapier = chkBriefpapier.Checked;
            Konfiguration.Instance.HeaderEveryPage = chkHeaderEveryPage.Checked;
            Konfiguration.Instance.BelegnrEveryPage = chkBelegnrEveryPage.Checked;
            Konfiguration.Instance.AusdruckOhneArtikelNummer = chkArtikelNummer.Checked;
            Konfiguration.Instance.AusdruckSeitenUmbruch_nach_Anschreiben = chkSeitenumbruch.Checked;
            Konfiguration.Instance.AusdruckBeschreibungAufJedenAbschnitt = chxBeschreibungAufJedenAbschnitt.Checked;
            Konfiguration.Instance.DeckblattDrucken = chxDeckblatt.Checked;
            Konfiguration.Instance.DeckblattKopftext = chxDeckblattVortext.Checked;
            Konfiguration.Instance.Deckblatt_ende = chxDeckblattEnde.Checked;
            Konfiguration.Instance.LZaktivieren = chxLZaktivieren.Checked;
            Konfiguration.Instance.LZ_Prozentual = chxLZprozentual.Checked;
            Konfiguration.Instance.BelegnrBarcode = chxBarcode.Checked;
            Konfiguration.Instance.freieBelegnr = chxFreieBelegNr.Checked;
            Konfiguration.Instance.GeschaeftsfuehrerAusblenden = chxGeschaeftsfuehrer.Checked;
            Konfiguration.Instance.TelefonnummerAusdruck = chxTelefonnummer.Checked;
            Konfiguration.Instance.UnterschriftAusdruck_Kopf = chxUnterschrift_Kopf.Checked;
            Konfiguration.Instance.UnterschriftAusdruck_Fuss = chxUnterschrift_Fuss.Checked;
            Konfiguration.Instance.LaengeDrucken = chxLaengeDrucken.Checked;
            Konfiguration.Instance.Empfaenger_rechts = chxEmpfaenger_rechts.Checked;
            Konfiguration.Instance.Seitenzahlen_ausblenden = chxSeitenzahlen_aus.Checked;
            Konfiguration.Instance.Auftragsbestaetigung_Unterschrift = chxAuftrag_Unterschrift.Checked;
            Konfiguration.Instance.Ausdruck_liniert = chxAusdruckLinien.Checked;
            Konfiguration.Instance.Ausdruck_alternativ = chxAusdruck_alternativ.Checked;
            Konfiguration.Instance.Fuss_bevorzugen = chxFuss_Bevorzugen.Checked;
            Konfiguration.Instance.Mitarbeiterdaten_Ausdruck = chxMitarbeiterdaten.Checked;
            Konfiguration.Instance.FirmennameDrucken = chxFirmenname.Checked;
            Konfiguration.Instance.FirmennameAus = chxFirmenname_aus.Checked;
            Konfiguration.Instance.Tel_Mail_Ausdruck = chxTel_Mail_Ausdruck.Checked;
            Konfiguration.Instance.AusschreibungOhnePreise = chxAusschreibungOhnePreis.Checked;
            Konfiguration.Instance.MailAusdruck = chxMail.Checked;
            Konfiguration.Instance.Umsatzsteuerid = chxUmsatsteuerid.Checked;
            Konfiguration.Instance.Edelaktivieren = chxLEdelaktivieren.Checked;
            Konfiguration.Instance.Rappen = chxRappen.Checked;

            PrintJobSettings.AusdruckOhneArtikelNummer = chkArtikelNummer.Checked;
            PrintJobSettings.AusdruckSeitenUmbruch_nach_Anschreiben = chkSeitenumbruch.Checked;
            PrintJobSettings.AusdruckBeschreibungAufJedenAbschnitt = chxBeschreibungAufJedenAbschnitt.Checked;
            PrintJobSettings.BriefPapier = chkBriefpapier.Checked;
            PrintJobSettings.HeaderOnEveryPage = chkHeaderEveryPage.Checked;
            PrintJobSettings.BelegnrOnEveryPage = chkBelegnrEveryPage.Checked;
            PrintJobSettings.Deckblattdrucken = chxDeckblatt.Checked;
            PrintJobSettings.DeckblattKopftext = chxDeckblattVortext.Checked;
            PrintJobSettings.Deckblatt_ende = chxDeckblattEnde.Checked;
            PrintJobSettings.BelegnrBarcode = chxBarcode.Checked;
            PrintJobSettings.freieBelegNr = chxFreieBelegNr.Checked;
            PrintJobSettings.TelefonAufAusdruck = chxTelefonnummer.Checked;
            PrintJobSettings.Unterschrift_Kopf = chxUnterschrift_Kopf.Checked;
            PrintJobSettings.Unterschrift_Fuss = chxUnterschrift_Fuss.Checked;
            PrintJobSettings.LaengenDrucken = chxLaengeDrucken.Checked;
            PrintJobSettings.bEmpfaenger_rechts = chxEmpfaenger_rechts.Checked;
            PrintJobSettings.bSeitenzahlen_ausblenden = chxSeitenzahlen_aus.Checked;
            PrintJobSettings.bAuftragsbestaetigung_Unterschrift = chxAuftrag_Unterschrift.Checked;
            PrintJobSettings.bLiniert = chxAusdruckLinien.Checked;
            PrintJobSettings.bAusdruck_alternativ = chxAusdruck_alternativ.Checked;
            PrintJobSettings.Fuss_bevorzugen = chxFuss_Bevorzugen.Checked;
            PrintJobSettings.Tel_Mail_Ausdruck = chxTel_Mail_Ausdruck.Checked;
            PrintJobSettings.AusschreibungOhnePreise = chxAusschreibungOhnePreis.Checked;
            PrintJobSettings.MailAufAusdruck = chxMail.Checked;
            PrintJobSettings.Umsatzsteuerid = chxUmsatsteuerid.Checked;
            PrintJobSettings.Rappen = chxRappen.Checked;

            // Persists the configuration once after all fields are set, then turns the indicators
            // green.
            Konfiguration.writeConfig(Konfiguration.Instance);

            p_modifyStatusChanged(this, false);
        }

        /// <summary>
        /// Discards edits on p through ObjectHelper.resetState and closes the form hosting this
        /// control. The other cancel buttons behave the same way.
        /// </summary>
        private void btnCancelKopfFuss_Click(object sender, EventArgs e)
        {
            ObjectHelper.resetState(p);
            this.FindForm().Close();
        }

        private void btnCancelLogo_Click(object sender, EventArgs e)
        {
            ObjectHelper.resetState(p);
            this.FindForm().Close();
        }

        private void btnCancelSettings_Click(object sender, EventArgs e)
        {
            ObjectHelper.resetState(p);
            this.FindForm().Close();
        }


        /// <summary>
        /// Updates the header preview and the in-memory configuration as soon as a position is
        /// chosen. The value is parsed case-insensitively from the row's stored enum value and
        /// written back as its enum name. Persisting needs a later writeConfig, which any of this
        /// control's save buttons performs.
        /// </summary>
        private void cmbKopfLogo_SelectedValueChanged(object sender, EventArgs e)
        {
            if (cmbKopfLogo.SelectedValue != null)
            {
                pbLogoKopf.Image = listeKopfLogo[
                    (LogoAusdruckKopf)Enum.Parse(typeof(LogoAusdruckKopf), cmbKopfLogo.SelectedValue.ToString(), true)];

                Konfiguration.Instance.LogoAusdruckKopf =
                    Enum.Parse(typeof(LogoAusdruckKopf), cmbKopfLogo.SelectedValue.ToString(), true).ToString();
                p_modifyStatusChanged(this, true);
            }
        }

        /// <summary>
        /// Identifier of this control type for the host's control framework.
        /// </summary>
        public string controlType()
        {
            return "printSettings";
        }

        /// <summary>
        /// This control carries no per-instance data, so the empty string is returned.
        /// </summary>
        public string datenZuControl()
        {
            return "";
        }

        /// <summary>
        /// Not reopened automatically when the application starts again.
        /// </summary>
        public bool restoreWindowOnStartup()
        {
            return false;
        }

        /// <summary>
        /// Places the control under the settings section of the program.
        /// </summary>
        public programmTeile ProgrammTeil()
        {
            return programmTeile.Einstellungen;
        }

        /// <summary>
        /// Only one instance of this control may be open at a time.
        /// </summary>
        public formOpenMode multiOpen()
        {
            return formOpenMode.Unique;
        }

        /// <summary>
        /// Header and window title both use the same translated text.
        /// </summary>
        public string getHeaderText()
        {
            return Language.getString("DRUCKEINSTELLUNGEN");
        }

        public string getHeaderWindowText()
        {
            return Language.getString("DRUCKEINSTELLUNGEN");
        }

        /// <summary>
        /// Footer counterpart of btnSelectLogo_Click, writing p.BildFuss and refreshing the footer
        /// preview. Load failures are also ignored silently.
        /// </summary>
        private void btnSaveLogoFuss_Click(object sender, EventArgs e)
        {
            openFileDialog1.Filter = "Image files (*.jpg, *.png, *.bmp, *.tif)|*.jpg; *.png; *.bmp; *.tif;|All files (*.*)|*.*";
            openFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
            openFileDialog1.Title = Language.getString("DATEI_AUSWAEHLEN");
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    p.BildFuss = imageFunctions.imageToByteArray(Image.FromFile(openFileDialog1.FileName), null);
                }
                catch (Exception) { }

                if (p.LogoFuss != null)
                {
                    pbLogoFussAuswahl.Image = imageHelper.imageFunctions.Match(p.LogoFuss,
                        pbLogoFussAuswahl.Width, pbLogoFussAuswahl.Height, false,
                        false);
                    p_modifyStatusChanged(this, true);
                }
            }
        }

        /// <summary>
        /// Cancel on the footer-logo tab; same behaviour as the other cancel buttons.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            ObjectHelper.resetState(p);
            this.FindForm().Close();
        }


        /// <summary>
        /// Saves the "footer as image" flag together with the footer logo held in p. The flag is
        /// written only to the configuration, not to PrintJobSettings; formIsClosing copies it into
        /// the print job later.
        /// </summary>
        private void btnSaveFusslogo_Click(object sender, EventArgs e)
        {
            Konfiguration.Instance.FusstextLogo = chxFussBild.Checked;
            SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObject<PrintData>(null, p, null, null, false, ""), true);
            Konfiguration.writeConfig(Konfiguration.Instance);
            p_modifyStatusChanged(this, false);
        }


        /// <summary>
        /// Removes the header logo only if one is present, so clicking with no logo leaves the
        /// indicators untouched. The removal is kept in p until saved.
        /// </summary>
        private void btnClearLogo_Click(object sender, EventArgs e)
        {
            if (p.Logo != null)
            {
                pbLogoKopfAuswahl.Image = null;
                p.Bild = null;
                p_modifyStatusChanged(this, true);
            }
        }


        /// <summary>
        /// Saves p, including any newly chosen or cleared header logo, and also persists the
        /// header-logo position chosen in the combo.
        /// </summary>
        private void btnSaveLogo_Click(object sender, EventArgs e)
        {
            SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObject<PrintData>(null, p, null, null, false, ""), true);
            Konfiguration.writeConfig(Konfiguration.Instance);
            p_modifyStatusChanged(this, false);
        }

        /// <summary>
        /// Footer counterpart of btnClearLogo_Click, clearing p.BildFuss.
        /// </summary>
        private void schoPictureBox1_Click(object sender, EventArgs e)
        {
            if (p.LogoFuss != null)
            {
                pbLogoFussAuswahl.Image = null;
                p.BildFuss = null;
                p_modifyStatusChanged(this, true);
            }
        }

        /// <summary>
        /// Converts the trackbar tenths back to millimetres (e.g. 125 becomes 12.5) and stores them
        /// together with the post-service flag. All three values go to both the configuration and
        /// the running print job.
        /// </summary>
        private void btnSaveRand_Click(object sender, EventArgs e)
        {
            Konfiguration.Instance.RandLinks = trackbLinks.Value / 10f;
            Konfiguration.Instance.RandOben = trackbOben.Value / 10f;
            PrintJobSettings.MarginLeft = Konfiguration.Instance.RandLinks;
            PrintJobSettings.MarginTop = Konfiguration.Instance.RandOben;
            Konfiguration.Instance.usePostservice = chxPostservice.Checked;
            PrintJobSettings.usePostservice = Konfiguration.Instance.usePostservice;
            Konfiguration.writeConfig(Konfiguration.Instance);

            p_modifyStatusChanged(this, false);
        }

        /// <summary>
        /// Cancel on the margins tab. Margin changes were never written outside btnSaveRand, so
        /// only p is reset before closing.
        /// </summary>
        private void btnCancelRand_Click(object sender, EventArgs e)
        {
            ObjectHelper.resetState(p);
            this.FindForm().Close();

        }

        /// <summary>
        /// Unchecking the cover sheet also clears the "header text on cover sheet" option.
        /// Re-checking the cover sheet leaves that option as it is.
        /// </summary>
        private void chxDeckblatt_CheckedChanged(object sender, EventArgs e)
        {
            if (chxDeckblatt.Checked == false)
            {
                chxDeckblattVortext.Checked = false;
            }
        }

        /// <summary>
        /// Any change of the post-service checkbox, checked or unchecked, sets the left margin to
        /// 10 mm (trackbar 100). It redraws both margin labels and pushes the new left margin
        /// straight into the running print job and the in-memory configuration, before any save.
        /// </summary>
        private void chxPostservice_CheckedChanged(object sender, EventArgs e)
        {
            Konfiguration.Instance.RandLinks = 10f;
            trackbLinks.Value = Convert.ToInt16(Konfiguration.Instance.RandLinks * 10);
            trackbOben.Value = Convert.ToInt16(Konfiguration.Instance.RandOben * 10);
            lblValOben.Text = (trackbOben.Value / 10f).ToString() + " mm";
            lblValLinks.Text = (trackbLinks.Value / 10f).ToString() + " mm";
            PrintJobSettings.MarginLeft = Konfiguration.Instance.RandLinks;
        }

        /// <summary>
        /// Turning the LZ surcharge off also clears its percentage option. Turning it back on
        /// leaves the percentage option as it is.
        /// </summary>
        private void chxLZaktivieren_CheckedChanged(object sender, EventArgs e)
        {
            if (chxLZaktivieren.Checked == false)
            {
                chxLZprozentual.Checked = false;
            }
        }

        /// <summary>
        /// Wired to the options tab's Click event in the designer; the handler body is empty.
        /// </summary>
        private void tpEinstellungen_Click(object sender, EventArgs e)
        {

        }
    }
}
