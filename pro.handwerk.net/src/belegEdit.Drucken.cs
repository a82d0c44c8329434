/*
 * Prepares a document for printing and mailing, and handles the edits around it: changing its
 * document type, linking a customer or project, and adding positions. Printing starts in
 * btnDrucken_Click. It calls InitDataset, which copies configuration into the static draneTix
 * PrintJobSettings and builds a DataSet from the document's print data plus three sender tables.
 * It then fills the static mail settings and shows a frmPrintDialog, which it keeps in the
 * printDialog field. When that dialog closes, printDialog_FormClosing may book and save the
 * document, and for the CH version it may store the saved copy in the Genesis database; it then
 * detaches and disposes the dialog. The print and mail settings are static, so values from an
 * earlier print stay in place until a later run overwrites them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using pro.handwerk.net.Klassen;
using pro.handwerk.net.database;
using pro.handwerk.net.Klassen.Settings;
using pro.handwerk.net.Controls;
using pro.handwerk.net.Forms.Einstellungen;
using pro.handwerk.net.Klassen.Schnittstellen.GENESIS;
using draneTix;
using database;
using pro.handwerk.net.Forms;

namespace pro.handwerk.net
{
	public partial class belegEdit : SchoUserControl, ISchoUserControl, ISchoUserControlCopyable, ISchoUserControlReturnId
  {


    /// <summary>
    /// Builds the DataSet for the print dialog and, as a side effect, fills the static
    /// PrintJobSettings. The order matters. First it sets the price and discount flags and the
    /// surcharge fields. Then it refreshes the editor and copies the header and footer texts into
    /// beleg. Only after that does it read the print data through GetDruckdaten and append the
    /// sender tables. btnDrucken_Click reads PrintJobSettings.freieBelegNr afterwards, so this
    /// method must run first.
    /// </summary>
    private System.Data.DataSet InitDataset()
    {
      // Init the properties which are the same for printing and mail
      if (programSettings.firmenVersion != "MELLAVIO")
      {
        // These three values are set only when the firm version is not MELLAVIO. For MELLAVIO they
        // are left untouched and keep whatever an earlier print put there.
        draneTix.Klassen.PrintJobSettings.BoldAusdruck = true;
        draneTix.Klassen.PrintJobSettings.datumPos = 13f;
        draneTix.Klassen.PrintJobSettings.bearbeiterPos = 7.8f;
      }

      // Delivery notes, orders, stock withdrawals and documents flagged OhnePreise print without
      // prices. AusdruckOhneRabatt is reset first and set to true only for delivery notes.
      draneTix.Klassen.PrintJobSettings.AusdruckOhneRabatt = false;
      if(beleg.BelegArtAsEnum== Belegarten.LIEFERSCHEIN ||
          beleg.BelegArtAsEnum == Belegarten.BESTELLUNG ||
          beleg.BelegArtAsEnum == Belegarten.LAGERENTNAHME || 
          beleg.OhnePreise)
      {
        draneTix.Klassen.PrintJobSettings.AusdruckOhnePreise = true;

        if (beleg.BelegArtAsEnum == Belegarten.LIEFERSCHEIN)
        {
          draneTix.Klassen.PrintJobSettings.AusdruckOhneRabatt = true;
        }
      }
      else
      {
        // Both branches assign the flag explicitly because the setting is static. Without the else
        // branch, a delivery note printed earlier would leave prices hidden for the next invoice.
        draneTix.Klassen.PrintJobSettings.AusdruckOhnePreise = false;
      }
      // hier wird der Lohnzuschlag gerechnet

        if (Konfiguration.Instance.LZaktivieren &&
          beleg.BelegArtAsEnum != Belegarten.BESTELLUNG)
        {
          // The wage surcharge check runs only when it is enabled in the configuration, and never
          // for orders.
          checkeLZ();
        }
        

      // Surcharge data is loaded only when the surcharge is active and greater than zero.
      // Otherwise the text and both sums are cleared. For example, zuschlagAktiv() true with
      // Zuschlag 0 prints no surcharge text and a total of 0.
      if (beleg.zuschlagAktiv() && beleg.Zuschlag > 0)
      {
        beleg.getZuschlagsDaten();
      }
      else
      {
        beleg.zuschlagsText = "";
        beleg.zuschlagBerechnet = 0;
        beleg.zuschlagsGesamtSumme = 0;
      }
      
      

      // These steps run before the print data is read. Validate raises the validation events of
      // the focused control. Moving focus to the label takes it away from any editing control, and
      // the grid is then reloaded from beleg.
      this.Invalidate();
      this.Validate();
      this.ActiveControl = lblAnrede;
      tabPagesNeuNummerieren();
      reloadGrid(beleg);
      
      // GetDruckdaten fills this through its ref parameter. It must hold a DataSet afterwards,
      // because tables are added to it straight away.
      DataSet dsDruck = null;

      //Projektenummer beim Lagerausbuchen anzeigen
      if (beleg.BelegArtAsEnum == Belegarten.LAGERENTNAHME && beleg.ProjekteId > 0)
      {
        // For a stock withdrawal linked to a project, the extra header text becomes the localized
        // ENTNAHME_FUER_PROJEKT text, a space and that project's number.
        beleg.addVorText = Language.getString("ENTNAHME_FUER_PROJEKT") + " " + AbsProjekt.getProjektNummerById(beleg.ProjekteId);
      }

      // Null or empty header text is stored as an empty string, so beleg never receives null here.
      // The footer below follows the same rule.
      if(string.IsNullOrEmpty(this.rtbKopf.Text))
      {
        beleg.Vortext_as_Text = "";
      }
      else
      {
        beleg.Vortext_as_Text = this.rtbKopf.Text;
      }

      if (string.IsNullOrEmpty(this.rtbFuss.Text))
      {
        beleg.Fusstext_as_Text = "";
      }
      else
      {
        beleg.Fusstext_as_Text = rtbFuss.Text;
      }
      
      // Reads the document's own print tables into dsDruck. The "Belege" table that
      // btnDrucken_Click reads later comes from here.
      beleg.GetDruckdaten(ref dsDruck);

      // All three sender tables are built and added on every call, whatever layout or firm version
      // is configured.
      System.Data.DataTable dtAbsender             = programSettings.getAbsender();
      System.Data.DataTable dtAbsender_alternativ  = getAbsender_alternativ();
      System.Data.DataTable dtAbsender_schweiz     = getAbsender_schweiz();

      dsDruck.Tables.Add(dtAbsender);
      dsDruck.Tables.Add(dtAbsender_alternativ);
      dsDruck.Tables.Add(dtAbsender_schweiz);

      // Copies the layout switches from the configuration into the static settings that the print
      // dialog works with.
      draneTix.Klassen.PrintJobSettings.MarginLeft = (float)Konfiguration.Instance.RandLinks;
      draneTix.Klassen.PrintJobSettings.MarginTop = (float)Konfiguration.Instance.RandOben;
      draneTix.Klassen.PrintJobSettings.BriefPapier = Konfiguration.Instance.Briefpapier;
      draneTix.Klassen.PrintJobSettings.HeaderOnEveryPage = Konfiguration.Instance.HeaderEveryPage;
      draneTix.Klassen.PrintJobSettings.BelegnrOnEveryPage = Konfiguration.Instance.BelegnrEveryPage;
      // The flag is reset first and set only when the configuration asks for it and the document
      // is neither a delivery note nor an order. Article numbers therefore always print on those
      // two types, even with AusdruckOhneArtikelNummer switched on.
      draneTix.Klassen.PrintJobSettings.AusdruckOhneArtikelNummer = false;
      if(Konfiguration.Instance.AusdruckOhneArtikelNummer==true && 
          beleg.BelegArtAsEnum != Belegarten.LIEFERSCHEIN &&
          beleg.BelegArtAsEnum != Belegarten.BESTELLUNG)
      {
        draneTix.Klassen.PrintJobSettings.AusdruckOhneArtikelNummer = Konfiguration.Instance.AusdruckOhneArtikelNummer;
      }
      
      draneTix.Klassen.PrintJobSettings.AusdruckSeitenUmbruch_nach_Anschreiben = Konfiguration.Instance.AusdruckSeitenUmbruch_nach_Anschreiben;
      draneTix.Klassen.PrintJobSettings.Deckblattdrucken = Konfiguration.Instance.DeckblattDrucken;
      draneTix.Klassen.PrintJobSettings.DeckblattKopftext = Konfiguration.Instance.DeckblattKopftext;
      draneTix.Klassen.PrintJobSettings.Deckblatt_ende = Konfiguration.Instance.Deckblatt_ende;
      draneTix.Klassen.PrintJobSettings.BelegnrBarcode = Konfiguration.Instance.BelegnrBarcode;
      draneTix.Klassen.PrintJobSettings.LogoAusdruckKopf = Konfiguration.Instance.LogoAusdruckKopf;
      draneTix.Klassen.PrintJobSettings.bFussLogo = Konfiguration.Instance.FusstextLogo;
      draneTix.Klassen.PrintJobSettings.freieBelegNr = Konfiguration.Instance.freieBelegnr;
      draneTix.Klassen.PrintJobSettings.TelefonAufAusdruck = Konfiguration.Instance.TelefonnummerAusdruck;
      draneTix.Klassen.PrintJobSettings.Unterschrift_Kopf = Konfiguration.Instance.UnterschriftAusdruck_Kopf;
      draneTix.Klassen.PrintJobSettings.Unterschrift_Fuss = Konfiguration.Instance.UnterschriftAusdruck_Fuss;
      draneTix.Klassen.PrintJobSettings.LaengenDrucken = Konfiguration.Instance.LaengeDrucken;
      draneTix.Klassen.PrintJobSettings.bEmpfaenger_rechts = Konfiguration.Instance.Empfaenger_rechts;
      draneTix.Klassen.PrintJobSettings.bSeitenzahlen_ausblenden = Konfiguration.Instance.Seitenzahlen_ausblenden;
      draneTix.Klassen.PrintJobSettings.bAuftragsbestaetigung_Unterschrift = Konfiguration.Instance.Auftragsbestaetigung_Unterschrift;
      draneTix.Klassen.PrintJobSettings.bLiniert = Konfiguration.Instance.Ausdruck_liniert;
      draneTix.Klassen.PrintJobSettings.bAusdruck_alternativ = Konfiguration.Instance.Ausdruck_alternativ;
      draneTix.Klassen.PrintJobSettings.Fuss_bevorzugen = Konfiguration.Instance.Fuss_bevorzugen;
      // The firm version goes to the print side as well, next to the layout options.
      draneTix.Klassen.PrintJobSettings.firmenVersion = programSettings.firmenVersion;
      draneTix.Klassen.PrintJobSettings.Firmenname_aus = Konfiguration.Instance.FirmennameAus;
      draneTix.Klassen.PrintJobSettings.Umsatzsteuerid = Konfiguration.Instance.Umsatzsteuerid;
      return dsDruck;
    }
    #region Ausdruck-Alternativ
    /// <summary>
    /// Builds a single-row table named Absender_alternativ that holds recipient, location, document
    /// header and company contact fields. Columns added by name alone are string columns; only Logo
    /// holds an Image.
    /// </summary>
    private System.Data.DataTable getAbsender_alternativ()
    {
      System.Data.DataTable Absender = new System.Data.DataTable();
      Absender.TableName = "Absender_alternativ";
      Absender.Columns.Add("empf_anrede");
      Absender.Columns.Add("empf_name");
      Absender.Columns.Add("empf_zusatz");
      Absender.Columns.Add("empf_strasse");
      Absender.Columns.Add("empf_plzort");
      Absender.Columns.Add("empf_telefon");
      Absender.Columns.Add("empf_fax");
      Absender.Columns.Add("empf_email");
      Absender.Columns.Add("stdo_zeile1");
      Absender.Columns.Add("stdo_zeile2");
      Absender.Columns.Add("stdo_zeile3");
      Absender.Columns.Add("BELEGART");
      Absender.Columns.Add("BELEGNR");
      Absender.Columns.Add("FREIEBELEGNR");
      Absender.Columns.Add("DATUM");
      Absender.Columns.Add("VERTRETER");
      Absender.Columns.Add("Empfaenger_Anrede");
      Absender.Columns.Add("BEARBEITER");
      Absender.Columns.Add("TELEFON");
      Absender.Columns.Add("TELEFAX");
      Absender.Columns.Add("EMAIL");
      Absender.Columns.Add("Logo", typeof(Image));
      Absender.Columns.Add("MIT_MAIL");
      Absender.Columns.Add("MIT_TEL");
      Absender.Columns.Add("MIT_FAX");
      Absender.Columns.Add("MIT_MOBIL");

      // 1. Absenderzeile erzeugen
      Absender.Rows.Add(Absender.NewRow());

      // 2. Zelle mit Daten aus Firmenstamm aufreien
      Absender.Rows[0]["empf_anrede"] = beleg.Empfaenger_Anrede;
      // Name and postcode/city are joined with one space. For example, Vorname "Anna" and Nachname
      // "Berg" give "Anna Berg".
      Absender.Rows[0]["empf_name"] = beleg.Empfaenger_Vorname + " " + beleg.Empfaenger_Nachname;
      Absender.Rows[0]["empf_zusatz"] = beleg.Empfaenger_Zusatz;
      Absender.Rows[0]["empf_strasse"] = beleg.Empfaenger_Strasse;
      Absender.Rows[0]["empf_plzort"] = beleg.Empfaenger_Plz + " " + beleg.Empfaenger_Ort;
      Absender.Rows[0]["empf_telefon"] = beleg.Empfaenger_Telefon;
      Absender.Rows[0]["empf_fax"] = beleg.Empfaenger_Fax;
      Absender.Rows[0]["empf_email"] = beleg.Empfaenger_Email;

      Absender.Rows[0]["stdo_zeile1"] = beleg.Standort_Zeile1;
      Absender.Rows[0]["stdo_zeile2"] = beleg.Standort_Zeile2;
      Absender.Rows[0]["stdo_zeile3"] = beleg.Standort_Zeile3;

      Absender.Rows[0]["BELEGART"] = beleg.BelegArtDisplay;
      Absender.Rows[0]["BELEGNR"] = beleg.BelegNr;
      Absender.Rows[0]["FREIEBELEGNR"] = beleg.freieBelegNr;
      Absender.Rows[0]["DATUM"] = beleg.BelegDatum;
      Absender.Rows[0]["VERTRETER"] = beleg.Aussendienst;
      Absender.Rows[0]["BEARBEITER"] = beleg.Bearbeiter;
      Absender.Rows[0]["TELEFON"] = FirmenStamm.Instance.ProgramData.Telefon1;
      Absender.Rows[0]["TELEFAX"] = FirmenStamm.Instance.ProgramData.Telefax;
      Absender.Rows[0]["EMAIL"] = FirmenStamm.Instance.ProgramData.Email;

      // The logo cell is filled only when the company has a logo; otherwise it stays DBNull.
      if (FirmenStamm.Instance.PrintData.Logo != null)
      {
        Absender.Rows[0]["Logo"] = FirmenStamm.Instance.PrintData.Logo;
      }

      return Absender;
    }
    #endregion
    #region Ausdruck-Schweiz
    /// <summary>
    /// Builds the single-row Absender_schweiz table. It has the same recipient, header and contact
    /// fields as the alternative table, plus the VAT number and the property-related columns.
    /// </summary>
    private System.Data.DataTable getAbsender_schweiz()
    {
      System.Data.DataTable Absender = new System.Data.DataTable();
      Absender.TableName = "Absender_schweiz";
      Absender.Columns.Add("empf_anrede");
      Absender.Columns.Add("empf_name");
      Absender.Columns.Add("empf_zusatz");
      Absender.Columns.Add("empf_strasse");
      Absender.Columns.Add("empf_plzort");
      Absender.Columns.Add("empf_telefon");
      Absender.Columns.Add("empf_fax");
      Absender.Columns.Add("empf_email");
      Absender.Columns.Add("stdo_zeile1");
      Absender.Columns.Add("stdo_zeile2");
      Absender.Columns.Add("stdo_zeile3");
      Absender.Columns.Add("BELEGART");
      Absender.Columns.Add("BELEGNR");
      Absender.Columns.Add("FREIEBELEGNR");
      Absender.Columns.Add("DATUM");
      Absender.Columns.Add("VERTRETER");
      Absender.Columns.Add("Empfaenger_Anrede");
      Absender.Columns.Add("BEARBEITER");
      Absender.Columns.Add("TELEFON");
      Absender.Columns.Add("TELEFAX");
      Absender.Columns.Add("EMAIL");
      Absender.Columns.Add("Logo", typeof(Image));
      Absender.Columns.Add("MWSTNR");

      Absender.Columns.Add("KNR");
      Absender.Columns.Add("LIEGENSCHAFT");
      Absender.Columns.Add("ANSPRECHPARTNER");
      Absender.Columns.Add("GEBAEUDEART");
      Absender.Columns.Add("EIGENTUEMER");

      // 1. Absenderzeile erzeugen
      Absender.Rows.Add(Absender.NewRow());

      // 2. Zelle mit Daten aus Firmenstamm aufreien
      Absender.Rows[0]["empf_anrede"] = beleg.Empfaenger_Anrede;
      Absender.Rows[0]["empf_name"] = beleg.Empfaenger_Vorname + " " + beleg.Empfaenger_Nachname;
      Absender.Rows[0]["empf_zusatz"] = beleg.Empfaenger_Zusatz;
      Absender.Rows[0]["empf_strasse"] = beleg.Empfaenger_Strasse;
      Absender.Rows[0]["empf_plzort"] = beleg.Empfaenger_Plz + " " + beleg.Empfaenger_Ort;
      Absender.Rows[0]["empf_telefon"] = beleg.Empfaenger_Telefon;
      Absender.Rows[0]["empf_fax"] = beleg.Empfaenger_Fax;
      Absender.Rows[0]["empf_email"] = beleg.Empfaenger_Email;

      Absender.Rows[0]["stdo_zeile1"] = beleg.Standort_Zeile1;
      Absender.Rows[0]["stdo_zeile2"] = beleg.Standort_Zeile2;
      Absender.Rows[0]["stdo_zeile3"] = beleg.Standort_Zeile3;

      Absender.Rows[0]["BELEGART"] = beleg.BelegArtDisplay;
      Absender.Rows[0]["BELEGNR"] = beleg.BelegNr;
      Absender.Rows[0]["FREIEBELEGNR"] = beleg.freieBelegNr;
      Absender.Rows[0]["DATUM"] = beleg.BelegDatum;
      Absender.Rows[0]["VERTRETER"] = beleg.Aussendienst;
      Absender.Rows[0]["BEARBEITER"] = beleg.Bearbeiter;
      Absender.Rows[0]["TELEFON"] = FirmenStamm.Instance.ProgramData.Telefon1;
      Absender.Rows[0]["TELEFAX"] = FirmenStamm.Instance.ProgramData.Telefax;
      Absender.Rows[0]["EMAIL"] = FirmenStamm.Instance.ProgramData.Email;
      Absender.Rows[0]["MWSTNR"] = FirmenStamm.Instance.ProgramData.UStId;

      // KNR is filled only when GenesisKnr is non-empty and contains '|'. Each '|' becomes '-', so
      // "12|3|4" is printed as "12-3-4"; otherwise the cell stays DBNull.
      if (!string.IsNullOrEmpty(beleg.GenesisKnr) && beleg.GenesisKnr.Contains("|"))
      {
        Absender.Rows[0]["KNR"] = beleg.GenesisKnr.Replace('|', '-');
      }
      Absender.Rows[0]["LIEGENSCHAFT"] = beleg.Standort_Zeile2 + "\n" + beleg.Standort_Zeile3;
      Absender.Rows[0]["ANSPRECHPARTNER"] = beleg.Ansprechpartner;
      Absender.Rows[0]["GEBAEUDEART"] = beleg.GebaeudeArt;
      // EIGENTUEMER is built step by step from the surname, the first name with a line break, the
      // street, ", " plus postcode and " " plus city. For example, Berg, Anna, Hauptstr. 1, 8000,
      // Zürich gives "Berg Anna\nHauptstr. 1, 8000 Zürich".
      Absender.Rows[0]["EIGENTUEMER"] = beleg.Empfaenger_Nachname;
      if (!string.IsNullOrEmpty(beleg.Empfaenger_Vorname))
      {
        Absender.Rows[0]["EIGENTUEMER"] += " " + beleg.Empfaenger_Vorname + "\n";
      }
      if (!string.IsNullOrEmpty(beleg.Empfaenger_Strasse))
      {
        Absender.Rows[0]["EIGENTUEMER"] += beleg.Empfaenger_Strasse;
      }
      if (!string.IsNullOrEmpty(beleg.Empfaenger_Plz))
      {
        Absender.Rows[0]["EIGENTUEMER"] += ", " + beleg.Empfaenger_Plz;
      }
      if (!string.IsNullOrEmpty(beleg.Empfaenger_Ort))
      {
        Absender.Rows[0]["EIGENTUEMER"] += " " + beleg.Empfaenger_Ort;
      }

      if (FirmenStamm.Instance.PrintData.Logo != null)
      {
        Absender.Rows[0]["Logo"] = FirmenStamm.Instance.PrintData.Logo;
      }

      return Absender;
    }
    #endregion

    /// <summary>
    /// Prints only when the document has articles; otherwise it shows a hint. InitDataset runs
    /// first because the document-number choice below depends on a setting it fills.
    /// </summary>
    private void btnDrucken_Click(object sender, System.EventArgs e)
    {
      if (beleg.hasArtikel())
      {
        DataSet dsDruck = InitDataset();
        if (this.genesisAktiv == true)
        {
          // With Genesis active, the export path is replaced by the Genesis path for the current
          // mode before it is passed to the dialog.
          programSettings.Instance.strExportPath = GENESISDaten.setExportPfad(programSettings.Instance.strGenesisModus);
        }
        // Printer einstellen
        // dsDruck ist hier das Dataset welches gedrauckt werden soll

        string belegnr = "";
        // Uses the free document number when that option is on and the number is not empty. An
        // empty free number falls back to BelegNr.
        if (draneTix.Klassen.PrintJobSettings.freieBelegNr == true
          && !string.IsNullOrEmpty(this.beleg.freieBelegNr))
        {
          belegnr = this.beleg.freieBelegNr;
        }
        else
        {
          belegnr = this.beleg.BelegNr;
        }

          // Orders get the localized DRUCK text appended to the enum name as the dialog title;
          // every other type uses the enum name alone. The dialog is kept in printDialog so the
          // settings handler can pass it on.
          if (beleg.BelegArtAsEnum == Belegarten.BESTELLUNG)
          {
            printDialog = new draneTix.frmPrintDialog(beleg.BelegArtAsEnum.ToString() + Language.getString("DRUCK"),
              dsDruck,
              programSettings.Instance.strExportPath,
              Language.CurrentLanguageID,
              belegnr);
          }
          else
          {
            printDialog = new draneTix.frmPrintDialog(beleg.BelegArtAsEnum.ToString(),
              dsDruck,
              programSettings.Instance.strExportPath,
              Language.CurrentLanguageID,
              belegnr);
          }

          string Empfaenger_Email = "";
        // The recipient address is taken from the first row of the Belege table, provided the
        // column exists and the value is not DBNull; otherwise it is an empty string. Rows[0] is
        // read directly, so that table needs at least one row.
        if (dsDruck.Tables["Belege"].Columns.Contains("Empfaenger_Email")
          && !(dsDruck.Tables["Belege"].Rows[0]["Empfaenger_Email"] is System.DBNull))
        {
          Empfaenger_Email = dsDruck.Tables["Belege"].Rows[0]["Empfaenger_Email"].ToString();
        }
        // The mail settings are filled before the dialog opens so that mail sent from it uses the
        // current employee's account and this recipient.
        this.setEmailData(Empfaenger_Email);

        // Each handler is removed before it is added, which keeps it attached once. ShowDialog
        // blocks until the dialog closes, and FormClosing then disposes the dialog.
        printDialog.OnSettingsClicked -= new EventHandler(printDialog_OnSettingsClicked);
        printDialog.OnSettingsClicked += new EventHandler(printDialog_OnSettingsClicked);
        printDialog.FormClosing -= new FormClosingEventHandler(printDialog_FormClosing);
        printDialog.FormClosing += new FormClosingEventHandler(printDialog_FormClosing);
        printDialog.ShowDialog();
        printDialog.OnSettingsClicked -= new EventHandler(printDialog_OnSettingsClicked);
        return;
      }
      else
      {
        MessageBox.Show(Language.getString("KEINEABSCHNITTDATEN_AUSDRUCK"), Language.getString("HINWEIS"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
      }
    }

    /// <summary>
    /// Copies the employee's mail account from programSettings into the static mailSettings.
    /// Convert.ToInt32 turns a null port into 0 and throws on text that is not a whole number.
    /// </summary>
    private void setEmailData(string empfaenger = "")
    {
      draneTix.Klassen.mailSettings.Mail_AbsenderName = programSettings._instance.MitarbeiterName;
      draneTix.Klassen.mailSettings.Mail_Kontoname = programSettings._instance.MitarbeiterEmail;
      draneTix.Klassen.mailSettings.Mail_Empfaenger = empfaenger;
      draneTix.Klassen.mailSettings.Mail_Servername = programSettings._instance.Mitarbeiter_Mail_Servername;
      draneTix.Klassen.mailSettings.Mail_Port = Convert.ToInt32(programSettings._instance.Mitarbeiter_Mail_Port);
      draneTix.Klassen.mailSettings.Mail_SSL = programSettings._instance.Mitarbeiter_Mail_SSL;
      draneTix.Klassen.mailSettings.Mail_Benutzername = programSettings._instance.Mitarbeiter_Mail_Benutzername;
      draneTix.Klassen.mailSettings.Mail_Passwort = programSettings._instance.Mitarbeiter_Mail_Passwort;
    }

    /// <summary>
    /// Runs when the print dialog closes. It books the document if the dialog asks for that, stores
    /// a saved copy in Genesis for the CH version, and then detaches both handlers and disposes the
    /// dialog.
    /// </summary>
    private void printDialog_FormClosing(object sender, FormClosingEventArgs e)
    {
      if ((frmPrintDialog)sender != null)
      {
        if (((frmPrintDialog)sender).InBuchhaltungSpeichern)
        {
          // Gebucht is set before saving so that the flag is stored. The modified state is then
          // reset so the editor does not treat the booked document as unsaved.
          this.beleg.Gebucht = true;
          SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObject<Beleg>(null, this.beleg, "", null, false, ""), true);
          this.modifyStatusChanged(this.beleg, false);
          this.beleg.isModified = false;
        }

        // Only for the CH version when the dialog saved a copy. If the file is missing,
        // FEHLER_BEIM_SPEICHERN is shown. If writeFileInGenesisDB returns false, KEINE_GENESIS_KNR
        // is shown; otherwise a success message appears.
        if (programSettings.firmenVersion == "CH" && ((frmPrintDialog)sender).Kopie_gespeichert)
        {
          if (File.Exists(((frmPrintDialog)sender).fullFilename))
          {
            if (writeFileInGenesisDB(((frmPrintDialog)sender).fullFilename))
            {
              MessageBox.Show(Language.getString("DATEI_ERFOLGREICH_GESPEICHERT"), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            else
            {
              MessageBox.Show(Language.getString("KEINE_GENESIS_KNR"));
            }
          }
          else
          {
            MessageBox.Show(Language.getString("FEHLER_BEIM_SPEICHERN"), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
          }
        }

        ((frmPrintDialog)sender).FormClosing -= new FormClosingEventHandler(printDialog_FormClosing);
        ((frmPrintDialog)sender).OnSettingsClicked -= new EventHandler(printDialog_OnSettingsClicked);
        ((frmPrintDialog)sender).Dispose();
        sender = null;
      }
    }

    /// <summary>
    /// Builds a direct-debit record for this document. The creation date is today and the debit
    /// date is today plus 14 days, both as short date strings in the current culture. Bank data is
    /// copied only when the customer has exactly one bank account. With none, a message appears;
    /// with more than one, nothing is copied and no message is shown.
    /// </summary>
    private void createLastschrift()
    {
      pro.handwerk.net.database.Lastschrift ls = new pro.handwerk.net.database.Lastschrift();
      ls.Beleg_ID = this.beleg.Id;
      ls.ErstellDatum = DateTime.Now.ToShortDateString();
      ls.AbbuchungsDatum = DateTime.Now.AddDays(14).ToShortDateString();

      var liste = SchoDatabaseObjekt.db_load<pro.handwerk.net.database.Kunden>(this.beleg.KundenId, 99, null).Bankverbindungen.getListe();

      if (liste.Count <= 1)
      {
        if (liste.Count == 1)
        {
          ls.Bankname = liste[0].Bankname;
          ls.Iban = liste[0].Iban;
          ls.Bic = liste[0].Bic;
        }
        else
        {
          MessageBox.Show(Language.getString("KEINE_BANKDATEN"), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
        }
      }
    }

    /// <summary>
    /// Opens the print settings form for the dialog currently stored in printDialog, which is
    /// passed to formHelper as well.
    /// </summary>
    private void printDialog_OnSettingsClicked(object sender, System.EventArgs e)
    {
      printSettings settings = new printSettings(printDialog);
      formHelper.openForm("", printDialog, null, settings, true, false, true);
    }

    /// <summary>
    /// Returns the belegId field as the key of the open record.
    /// </summary>
    public long primaryKeyOpen()
    {
      return belegId;
    }

    /// <summary>
    /// Makes sure at least one section tab exists, then adds every given position to each
    /// belegGruppeEdit placed directly on the selected tab. The selected tab must exist after
    /// addBelegGruppe, because its Controls are read without a check.
    /// </summary>
    private void addToListe(BindingList<BelegPosition> liste)
    {
      belegGruppeEdit bEdit = null;

      if (this.schoTabAbschnitte.TabPages.Count < 1)
      {
        this.addBelegGruppe();
      }

      foreach (Control c in schoTabAbschnitte.SelectedTab.Controls)
      {
        if (c is belegGruppeEdit)
        {
          bEdit = (c as belegGruppeEdit);

          foreach (BelegPosition bPos in liste)
          {
            bEdit.addArtikelToBeleggruppe(bPos);
          }
        }
      }
    }

    #region cmbBelegArt
    /// <summary>
    /// Applies the type chosen in the combo box. Unsaved documents (Id 0) then get the default
    /// values loaded, and the header text is refreshed on the hosting tab or form.
    /// </summary>
    private void cmbBelegArt_SelectedValueChanged(object sender, System.EventArgs e)
    {
      if (cmbBelegArt.SelectedValue != null)
      {
        // Parses the selected value as a Belegarten name, ignoring case. Text that is not a member
        // name throws.
        changeBelegart((Belegarten)Enum.Parse(typeof(Belegarten), cmbBelegArt.SelectedValue.ToString(),true));
      }

      // This runs even when the combo box has no selected value.
      if (beleg.Id == 0)
      {
        loadBelegStandard();
      }

      // Inside a TabPage only the tab caption changes; otherwise the form's caption does.
      if (this.Parent is TabPage)
      {
        ((TabPage)(this.Parent)).Text = getHeaderText();
      }
      else
      {
        this.FindForm().Text = getHeaderText();
      }

    }
    #endregion




    /// <summary>
    /// Saved documents (Id above 0) are never changed in place. After confirmation, a converted
    /// document from beleghelper.changeBeleg opens in a new editor, and the combo box returns to
    /// the current type. Unsaved documents simply take the new type.
    /// </summary>
    private void changeBelegart(Belegarten belegart)
    {
      if (beleg.Id > 0)
      {
        if (confirmUmwandeln() == DialogResult.OK)
        {
          Beleg b = beleghelper.changeBeleg(this.beleg, belegart.ToString(), null);
          if (b != null)
          {
            // The converted document gets the current year and counts as modified, so it still has
            // to be saved.
            b.BelegJahr = DateTime.Now.Year;
            b.isModified = true;
            //ist das genesis
            if (programSettings.firmenVersion == "CH" && b.BelegArtAsEnum == Belegarten.RECHNUNG)
            {
              // For the CH version, an invoice can take over the last invoice number stored in
              // Genesis for the customer, but only if the user says Yes. Any exception in this
              // block is swallowed, and the conversion goes on without the number.
              try
              {
                if (GENESISDaten.openDB(programSettings.Instance.strGenesisModus))
                {
                  // knr is built from the customer number of each converted invoice.
                  knr = new GENESISKundennummer(b.GenesisKnr);
                  programSettings.Instance.strExportPath = GENESISDaten.strExportPathGenesis;
                  // The four parts of knr select the customer whose last invoice number is read.
                  System.Data.DataTable dt = GENESISDaten.leseRechnungsnummer(programSettings.Instance.strGenesisModus, knr.GAKuG, knr.GAKuS, knr.GAKuH, knr.GAKuZ);
                  if (dt.Rows.Count > 0)
                  {
                      // Only the first row returned is considered, and an empty number is never
                      // offered.
                      string lrenr = dt.Rows[0]["ARReNr"].ToString();
                      if (!string.IsNullOrEmpty(lrenr))
                      {
                          if (MessageBox.Show("Soll die letzte Rechnungsnummer (" + lrenr + ") übernommen werden?", Language.getString("FRAGE"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                          {
                              b.freieBelegNr = lrenr;
                          }
                      }
                  }
                  GENESISDaten.closeDB();
                }
              }
              catch (Exception) { };
            }

            belegEdit bEdit = new belegEdit(b);
            formHelper.openForm("", null, null, bEdit, false, false, false);
          }
          
        }
        // beleg itself keeps its old type, because the conversion went into b. The combo box is
        // reset to that type, which also happens when the user cancels. The handler is detached
        // during the reset so that setting SelectedIndex does not call changeBelegart again and
        // repeat the question. If FindStringExact finds no match, it returns -1 and the selection
        // is cleared.
        string belegartAsText = Language.getString("BELEGART_" + beleg.BelegArt.ToString().ToUpper());
        this.cmbBelegArt.SelectedValueChanged -= new EventHandler(cmbBelegArt_SelectedValueChanged);
        this.cmbBelegArt.SelectedIndex = this.cmbBelegArt.FindStringExact(belegartAsText);
        this.cmbBelegArt.SelectedValueChanged += new EventHandler(cmbBelegArt_SelectedValueChanged);
      }
      else
      {
        // Unsaved documents change type directly, and the combo box is set to the localized name
        // of the new type.
        beleg.BelegArt = belegart.ToString();
        string belegartAsText = Language.getString("BELEGART_" + beleg.BelegArt.ToString().ToUpper());
        this.cmbBelegArt.SelectedIndex = this.cmbBelegArt.FindStringExact(belegartAsText);
      }
    }

    /// <summary>
    /// Returns the result of the confirmation dialog; only OK leads to a conversion.
    /// </summary>
    private DialogResult confirmUmwandeln()
    {
      confirmForm cf = new confirmForm(confirmIcon.Fragezeichen, confirmArt.BelegUmwandeln);
      cf.setText(Language.getString("CONFIRM_FRAGE_BELEG_UMWANDELN"));
      return cf.ShowDialog();
    }

    private void btnShowKunde_Click(object sender, EventArgs e)
    {
      showKunde();
    }

    /// <summary>
    /// With a customer linked, opens that customer's editor. Otherwise a kundenWahl picker is
    /// placed over this control at a fixed position and size, and the choice is read back in
    /// wahl_ControlRemoved when the picker is removed from Controls.
    /// </summary>
    private void showKunde()
    {
      if (beleg.KundenId != 0)
      {
        personEdit pEdit = new personEdit(beleg.KundenId);
        formHelper.openForm("", null, null, pEdit, false, false, false);
      }
      else
      {
        wahl = new kundenWahl();
        wahl.Parent = this;
        // Removing before adding keeps one handler attached even when the picker is opened
        // repeatedly.
        this.ControlRemoved -= new ControlEventHandler(wahl_ControlRemoved);
        this.ControlRemoved += new ControlEventHandler(wahl_ControlRemoved);

        wahl.Size = new Size(500, 189);
        wahl.Location = new Point(280, 30);

        this.Controls.Add(wahl);
        wahl.BringToFront();
        this.ActiveControl = wahl.txtSuche;
      }
    }

    /// <summary>
    /// Reacts only when a kundenWahl is removed, and only to a chosen id greater than 0. If the
    /// document already has a customer, the user must confirm, and Abort or Cancel keeps the old
    /// one. The handler is detached after any removal, so it fires once per opening.
    /// </summary>
    private void wahl_ControlRemoved(object sender, ControlEventArgs e)
    {
      if (e.Control is kundenWahl)
      {
        long kundenid = ((kundenWahl)e.Control).kundenid;
        if (kundenid > 0)
        {
          bool zuordnen = true;
          if (beleg.KundenId > 0)
          {
            DialogResult dr = confirmZuordnungKunde();
            if (dr == DialogResult.Abort || dr == DialogResult.Cancel)
            {
              zuordnen = false;
            }
          }
          if (zuordnen == true)
          {
            // The new customer goes into beleg, into the kundenId field and into every section
            // editor, so that later positions use it.
            beleg.KundenId = kundenid;
            this.kundenId = kundenid;
            this.updateKundeInBelegGruppenEdits(this.kundenId);
          }
           // The picker reference is cleared only when a customer id was returned.
           wahl = null;
        }
      }

      this.ControlRemoved -= new ControlEventHandler(wahl_ControlRemoved);
    }

    /// <summary>
    /// Checks only the direct child controls of each tab, so a belegGruppeEdit nested deeper is not
    /// updated.
    /// </summary>
    private void updateKundeInBelegGruppenEdits(long kundenId)
    {
      foreach (TabPage tp in schoTabAbschnitte.TabPages)
      {
        foreach (Control c in tp.Controls)
        {
          if (c is belegGruppeEdit)
          {
            (c as belegGruppeEdit).kundenid = kundenId;
          }
        }
      }
    }

    private void btnShowProjekt_Click(object sender, EventArgs e)
    {
      showProjekt();
    }

    private void showProjekt()
    {
        // Opens the linked project, using the PRITALIX editor for that version. With no project
        // nothing happens.
        if (beleg.ProjekteId != 0)
        {
                  if (programSettings.firmenVersion != "PRITALIX")
                  {
                    projektEdit pEdit = new projektEdit(beleg.ProjekteId.ToString(), false);
                    formHelper.openForm("", null, null, pEdit, false, false, false);
                  }
                  else
                  {
                    projektEditPritalix pEdit = new projektEditPritalix(beleg.ProjekteId.ToString(), false);
                    formHelper.openForm("", null, null, pEdit, false, false, false);
                  }
        }
    }

    private void btnBestellen_Click(object sender, EventArgs e)
    {
        // Starts the online order for this document.
        onlineBestellen();
    }
  }
}
