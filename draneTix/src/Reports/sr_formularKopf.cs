/*
 * Prints one form header per row of a DataTable passed to the constructor, using a GrapeCity
 * ActiveReports section report whose layout is built in InitializeComponent. When the engine
 * raises DataInitialize, each text box and check box is bound to a column by name, and only then
 * does the table become the DataSource. For every row, detail_Format sets the check boxes that
 * binding alone does not decide: the Nein box of each yes/no pair through istNein, and the five
 * salutation boxes through istAnrede. Both helpers read the current row through Fields, so their
 * results only mean something while a row is being formatted.
 */
using global::GrapeCity.ActiveReports;
using global::GrapeCity.ActiveReports.Document.Section;
using global::GrapeCity.ActiveReports.SectionReportModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
namespace draneTix.Reports
{
    /// <summary>
    /// Summary description for sr_formularKopf.
    /// </summary>
    public class sr_formularKopf : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// Null when the parameterless constructor is used. DataInitialize then assigns it
        /// unchanged as the DataSource.
        /// </summary>
        private DataTable _dtDaten;

        /// <summary>
        /// Lets the designer create the report. No data table is attached.
        /// </summary>
        public sr_formularKopf()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// The table is only stored here. It becomes the DataSource when DataInitialize fires, so
        /// it must carry every column named there.
        /// </summary>
        public sr_formularKopf(DataTable dt)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // Only the reference is kept, so the rows the caller's table holds when the report
            // runs are the ones printed.
            _dtDaten = dt;
        }

        /// <summary>
        /// Binds each control to its column by name before the source is read. These strings must
        /// match the table's column names, and the compiler cannot check them.
        /// </summary>
        private void sr_formularKopf_DataInitialize(object sender, EventArgs e)
        {

            // DataField der ActiveReport-Einzelfelder wird zugewiesen
            txtMitarbeiter.DataField = "mitarbeiter";
            txtDatum.DataField = "AnlegDatum";


            // The product flags are checkboxes, so these columns are shown as checked states
            // rather than as text.
            chxHZI.DataField = "hzi";
            chxNAL.DataField = "nal";
            chxKT.DataField = "kt";

            txtZeitraum.DataField = "zeitraum";

            txtHeizungsFirma.DataField = "heizungsfirma";
            txtCALBELOR.DataField = "calbelor";
            txtBSMzustaendig.DataField = "calbelor_zustaendig";

            // Both boxes of each JA/Nein pair read the same column; detail_Format then ticks the
            // Nein box only for a given answer that is not yes. The salutation controls below all
            // read one column too; detail_Format ticks only the box of the given salutation.
            chxProspektJA.DataField = "prospekte";
            chxProspektNEIN.DataField = "prospekte";

            chxBaugenehmigungJA.DataField = "baugenehmigung";
            chxBaugenehmigungNEIN.DataField = "baugenehmigung";

            chxAngebotJA.DataField = "angebot";
            chxAngebotNEIN.DataField = "angebot";

            chxAnredeEheleute.DataField = "eigentuemer_anrede";
            chxAnredeFamilie.DataField = "eigentuemer_anrede";
            chxAnredeFirma.DataField = "eigentuemer_anrede";
            chxAnredeFrau.DataField = "eigentuemer_anrede";
            chxAnredeHerr.DataField = "eigentuemer_anrede";

            txtEigentuemerName.DataField = "eigentuemer_name";
            txtEigentuemerStrasse.DataField = "eigentuemer_strasse";
            txtEigentuemerOrt.DataField = "eigentuemer_ort";
            txtEigentuemerTel.DataField = "eigentuemer_telefon";
            txtEigentuemerHandy.DataField = "eigentuemer_handy";
            txtEigentuemerMail.DataField = "eigentuemer_mail";

            // The site block binds street, town, phones and mail only; it has no name column of
            // its own.
            txtBaustelleStrasse.DataField = "baustelle_strasse";
            txtBaustelleOrt.DataField = "baustelle_ort";
            txtBaustelleTel.DataField = "baustelle_telefon";
            txtBaustelleHandy.DataField = "baustelle_handy";
            txtBaustelleMail.DataField = "baustelle_mail";

            // Assigned after all DataField bindings. Each table row renders one detail band of
            // 4.145833 in, which is one complete form header per row.
            DataSource = _dtDaten;

        }

        /// <summary>
        /// ReportStart fires before DataInitialize, so code placed here would run before any
        /// DataField or DataSource has been assigned.
        /// </summary>
        private void sr_formularKopf_ReportStart(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs once per row after the row's values are bound, so the JA boxes already show their
        /// bound state when istNein reads them. Every box is assigned on every call, so a tick from
        /// an earlier row never carries over.
        /// </summary>
        private void detail_Format(object sender, EventArgs e)
        {
            // Example: with JA unchecked and a prospekte value that ReportHelper.GetStringTrimmed
            // turns into "nein", Nein is ticked; if it turns into an empty string, neither box is
            // ticked.
            chxProspektNEIN.Checked = istNein(chxProspektJA, "prospekte");
            chxBaugenehmigungNEIN.Checked = istNein(chxBaugenehmigungJA, "baugenehmigung");
            chxAngebotNEIN.Checked = istNein(chxAngebotJA, "angebot");
            // As in sr_formularMain, only an exact match ticks a box. checkBox8 is the Herr box;
            // chxAnredeHerr is the frame around them.
            checkBox8.Checked = istAnrede("Herr");
            // Each call reads eigentuemer_anrede again, and == on strings is ordinal and
            // case-sensitive, so "frau" or "Frau Dr." ticks none of the five boxes.
            chxAnredeFrau.Checked = istAnrede("Frau");
            chxAnredeEheleute.Checked = istAnrede("Eheleute");
            chxAnredeFirma.Checked = istAnrede("Firma");
            chxAnredeFamilie.Checked = istAnrede("Familie");
        }

        /// <summary>
        /// Returns false when the row has no eigentuemer_anrede column, so a table without it
        /// leaves every salutation box unticked instead of reaching the Fields indexer.
        /// </summary>
        private bool istAnrede(string anrede)
        {
            return Fields.Contains("eigentuemer_anrede") && ReportHelper.GetStringTrimmed(Fields["eigentuemer_anrede"].Value) == anrede;
        }

        private bool istNein(CheckBox ja, string feld)
        {
            // The && chain stops at the first false test: a ticked JA box decides first, then a
            // missing column, then a value that yields a null or empty string. Only a present,
            // non-blank value with JA unticked returns true.
            return !ja.Checked && Fields.Contains(feld) && !string.IsNullOrEmpty(ReportHelper.GetStringTrimmed(Fields[feld].Value));
        }

        /// <summary>
        /// Releases nothing of its own. The data table handed to the constructor is not disposed
        /// here and stays with the caller.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
            }
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code

        /// <summary>
        /// Designer-generated, and the designer rewrites it, so change the layout in the designer.
        /// All sizes are in inches. For example, PrintWidth 7.086614 in × 25.4 = 180 mm of the 8.5
        /// in paper width.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(sr_formularKopf));
            pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            picLogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            lblMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            lblProspekte = new GrapeCity.ActiveReports.SectionReportModel.Label();
            lblBaugenehmigung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            chxProspektJA = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            chxProspektNEIN = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            chxBaugenehmigungJA = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            chxBaugenehmigungNEIN = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            lblDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            chxHZI = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            chxNAL = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            chxKT = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            lblZeitraum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            chxAnredeHerr = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            checkBox8 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            chxAnredeFrau = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            chxAnredeEheleute = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            chxAnredeFamilie = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            chxAnredeFirma = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            label12 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            line11 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            label13 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            label14 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            label15 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            checkBox13 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            shape2 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            label16 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            shape3 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            label17 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            label18 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            label19 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            label20 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            label21 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            lblAngebotanKunde = new GrapeCity.ActiveReports.SectionReportModel.Label();
            chxAngebotJA = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            chxAngebotNEIN = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            txtEigentuemerName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            txtEigentuemerStrasse = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            txtBaustelleTel = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            txtEigentuemerTel = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            txtEigentuemerHandy = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            txtEigentuemerMail = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            txtBaustelleStrasse = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            txtBaustelleOrt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            txtEigentuemerOrt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            txtBaustelleHandy = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            txtHeizungsFirma = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            txtCALBELOR = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            txtBSMzustaendig = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            checkBox1 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            checkBox2 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            txtZeitraum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            picSkizze = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            txtDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            txtMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            txtBaustelleMail = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            ((System.ComponentModel.ISupportInitialize)picLogo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblMitarbeiter).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblProspekte).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblBaugenehmigung).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chxProspektJA).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chxProspektNEIN).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chxBaugenehmigungJA).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chxBaugenehmigungNEIN).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblDatum).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chxHZI).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chxNAL).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chxKT).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblZeitraum).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label6).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkBox8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chxAnredeFrau).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chxAnredeEheleute).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chxAnredeFamilie).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chxAnredeFirma).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label7).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label8).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label9).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label10).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label11).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label12).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label14).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label15).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkBox13).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label16).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label17).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label18).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label19).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label20).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label21).BeginInit();
            ((System.ComponentModel.ISupportInitialize)lblAngebotanKunde).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chxAngebotJA).BeginInit();
            ((System.ComponentModel.ISupportInitialize)chxAngebotNEIN).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtEigentuemerName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtEigentuemerStrasse).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtBaustelleTel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtEigentuemerTel).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtEigentuemerHandy).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtEigentuemerMail).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtBaustelleStrasse).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtBaustelleOrt).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtEigentuemerOrt).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtBaustelleHandy).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtHeizungsFirma).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtCALBELOR).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtBSMzustaendig).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)checkBox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtZeitraum).BeginInit();
            ((System.ComponentModel.ISupportInitialize)picSkizze).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtDatum).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtMitarbeiter).BeginInit();
            ((System.ComponentModel.ISupportInitialize)label1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)txtBaustelleMail).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this).BeginInit();
            //
            // pageHeader
            //
            pageHeader.Height = 0.2708333f;
            pageHeader.Name = "pageHeader";
            //
            // detail
            //
            detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
                picLogo,
                lblMitarbeiter,
                lblProspekte,
                lblBaugenehmigung,
                chxProspektJA,
                chxProspektNEIN,
                chxBaugenehmigungJA,
                chxBaugenehmigungNEIN,
                lblDatum,
                chxHZI,
                chxNAL,
                chxKT,
                lblZeitraum,
                chxAnredeHerr,
                label6,
                checkBox8,
                chxAnredeFrau,
                chxAnredeEheleute,
                chxAnredeFamilie,
                chxAnredeFirma,
                label7,
                label8,
                label9,
                label10,
                label11,
                label12,
                line11,
                label13,
                label14,
                label15,
                checkBox13,
                shape2,
                label16,
                shape3,
                label17,
                label18,
                label19,
                label20,
                label21,
                lblAngebotanKunde,
                chxAngebotJA,
                chxAngebotNEIN,
                txtEigentuemerName,
                txtEigentuemerStrasse,
                txtBaustelleTel,
                txtEigentuemerTel,
                txtEigentuemerHandy,
                txtEigentuemerMail,
                txtBaustelleStrasse,
                txtBaustelleOrt,
                txtEigentuemerOrt,
                txtBaustelleHandy,
                txtHeizungsFirma,
                txtCALBELOR,
                txtBSMzustaendig,
                checkBox1,
                checkBox2,
                txtZeitraum,
                picSkizze,
                txtDatum,
                txtMitarbeiter,
                label1,
                txtBaustelleMail});
            detail.Height = 4.145833f;
            detail.Name = "detail";
            //
            // picLogo
            //
            picLogo.Height = 0.7625985f;
            picLogo.HyperLink = null;
            picLogo.ImageData = (System.IO.Stream)resources.GetObject("picLogo.ImageData");
            picLogo.Left = 2.288189f;
            picLogo.Name = "picLogo";
            picLogo.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            picLogo.Top = 0f;
            picLogo.Width = 2.411418f;
            //
            // lblMitarbeiter
            //
            lblMitarbeiter.Height = 0.1979167f;
            lblMitarbeiter.HyperLink = null;
            lblMitarbeiter.Left = 0.0244095f;
            lblMitarbeiter.Name = "lblMitarbeiter";
            lblMitarbeiter.Style = "font-family: Calibri; font-size: 11.25pt; font-weight: bold; text-decoration: underline; ddo-char-set: 0";
            lblMitarbeiter.Text = "Mitarbeiter:";
            lblMitarbeiter.Top = 0f;
            lblMitarbeiter.Width = 0.78125f;
            //
            // lblProspekte
            //
            lblProspekte.Height = 0.1979167f;
            lblProspekte.HyperLink = null;
            lblProspekte.Left = 0.0244095f;
            lblProspekte.Name = "lblProspekte";
            lblProspekte.Style = "font-family: Calibri; font-size: 11.25pt; font-weight: normal; ddo-char-set: 0";
            lblProspekte.Text = "Prospekte abgegeben:";
            lblProspekte.Top = 0.2657481f;
            lblProspekte.Width = 0.6858267f;
            //
            // lblBaugenehmigung
            //
            lblBaugenehmigung.Height = 0.1979167f;
            lblBaugenehmigung.HyperLink = null;
            lblBaugenehmigung.Left = 0.0244095f;
            lblBaugenehmigung.Name = "lblBaugenehmigung";
            lblBaugenehmigung.Style = "font-family: Calibri; font-size: 11.25pt; font-weight: normal; ddo-char-set: 0";
            lblBaugenehmigung.Text = "Baugenehmigung";
            lblBaugenehmigung.Top = 0.5153544f;
            lblBaugenehmigung.Width = 1.156693f;
            //
            // chxProspektJA
            //
            chxProspektJA.Height = 0.1933071f;
            chxProspektJA.Left = 1.229921f;
            chxProspektJA.Name = "chxProspektJA";
            chxProspektJA.Style = "font-family: Calibri; font-size: 11.25pt; ddo-char-set: 0";
            chxProspektJA.Text = "JA";
            chxProspektJA.Top = 0.2704725f;
            chxProspektJA.Width = 0.3444883f;
            //
            // chxProspektNEIN
            //
            chxProspektNEIN.Height = 0.1933071f;
            chxProspektNEIN.Left = 1.623622f;
            chxProspektNEIN.Name = "chxProspektNEIN";
            chxProspektNEIN.Style = "font-family: Calibri; font-size: 11.25pt; ddo-char-set: 0";
            chxProspektNEIN.Text = "Nein";
            chxProspektNEIN.Top = 0.2657481f;
            chxProspektNEIN.Width = 0.5413386f;
            //
            // chxBaugenehmigungJA
            //
            chxBaugenehmigungJA.Height = 0.1933071f;
            chxBaugenehmigungJA.Left = 1.229921f;
            chxBaugenehmigungJA.Name = "chxBaugenehmigungJA";
            chxBaugenehmigungJA.Style = "font-family: Calibri; font-size: 11.25pt; ddo-char-set: 0";
            chxBaugenehmigungJA.Text = "JA";
            chxBaugenehmigungJA.Top = 0.5153544f;
            chxBaugenehmigungJA.Width = 0.3444883f;
            //
            // chxBaugenehmigungNEIN
            //
            chxBaugenehmigungNEIN.Height = 0.1933071f;
            chxBaugenehmigungNEIN.Left = 1.623622f;
            chxBaugenehmigungNEIN.Name = "chxBaugenehmigungNEIN";
            chxBaugenehmigungNEIN.Style = "font-family: Calibri; font-size: 11.25pt; ddo-char-set: 0";
            chxBaugenehmigungNEIN.Text = "Nein";
            chxBaugenehmigungNEIN.Top = 0.51063f;
            chxBaugenehmigungNEIN.Width = 0.5413386f;
            //
            // lblDatum
            //
            lblDatum.Height = 0.1979167f;
            lblDatum.HyperLink = null;
            lblDatum.Left = 4.844489f;
            lblDatum.Name = "lblDatum";
            lblDatum.Style = "font-family: Calibri; font-size: 11.25pt; font-weight: bold; ddo-char-set: 0";
            lblDatum.Text = "Datum:";
            lblDatum.Top = 0.002362266f;
            lblDatum.Width = 0.5133858f;
            //
            // chxHZI
            //
            chxHZI.Height = 0.1933071f;
            chxHZI.Left = 4.840947f;
            chxHZI.Name = "chxHZI";
            chxHZI.Style = "font-family: Calibri; font-size: 11.25pt; ddo-char-set: 0";
            chxHZI.Text = "HZI";
            chxHZI.Top = 0.2704725f;
            chxHZI.Width = 0.5413386f;
            //
            // chxNAL
            //
            chxNAL.Height = 0.1933071f;
            chxNAL.Left = 5.579134f;
            chxNAL.Name = "chxNAL";
            chxNAL.Style = "font-family: Calibri; font-size: 11.25pt; ddo-char-set: 0";
            chxNAL.Text = "NAL";
            chxNAL.Top = 0.2704725f;
            chxNAL.Width = 0.5413386f;
            //
            // chxKT
            //
            chxKT.Height = 0.1933071f;
            chxKT.Left = 6.417325f;
            chxKT.Name = "chxKT";
            chxKT.Style = "font-family: Calibri; font-size: 11.25pt; ddo-char-set: 0";
            chxKT.Text = "KT";
            chxKT.Top = 0.2704725f;
            chxKT.Width = 0.5413386f;
            //
            // lblZeitraum
            //
            lblZeitraum.Height = 0.1980315f;
            lblZeitraum.HyperLink = null;
            lblZeitraum.Left = 4.844489f;
            lblZeitraum.Name = "lblZeitraum";
            lblZeitraum.Style = "font-family: Calibri; font-size: 11.25pt; font-weight: normal; ddo-char-set: 0";
            lblZeitraum.Text = "Zeitraum";
            lblZeitraum.Top = 0.5153544f;
            lblZeitraum.Width = 0.6181101f;
            //
            // chxAnredeHerr
            //
            chxAnredeHerr.Height = 1.83814f;
            chxAnredeHerr.Left = 0.0244095f;
            chxAnredeHerr.Name = "chxAnredeHerr";
            chxAnredeHerr.RoundingRadius = 9.999999f;
            chxAnredeHerr.Top = 0.84375f;
            chxAnredeHerr.Width = 3.708268f;
            //
            // label6
            //
            label6.Height = 0.1979167f;
            label6.HyperLink = null;
            label6.Left = 0.1196851f;
            label6.Name = "label6";
            label6.Style = "font-family: Calibri; font-size: 11.25pt; font-weight: normal; text-decoration: none; ddo-char-set: 0";
            label6.Text = "Eigentümer";
            label6.Top = 1.077953f;
            label6.Width = 0.78125f;
            //
            // checkBox8
            //
            checkBox8.Height = 0.1933071f;
            checkBox8.Left = 0.1196851f;
            checkBox8.Name = "checkBox8";
            checkBox8.Style = "font-family: Calibri; font-size: 11.25pt; ddo-char-set: 0";
            checkBox8.Text = "Herr\r\n";
            checkBox8.Top = 0.8610237f;
            checkBox8.Width = 0.4673229f;
            //
            // chxAnredeFrau
            //
            chxAnredeFrau.Height = 0.1933071f;
            chxAnredeFrau.Left = 0.614567f;
            chxAnredeFrau.Name = "chxAnredeFrau";
            chxAnredeFrau.Style = "font-family: Calibri; font-size: 11.25pt; ddo-char-set: 0";
            chxAnredeFrau.Text = "Frau\r\n";
            chxAnredeFrau.Top = 0.8610237f;
            chxAnredeFrau.Width = 0.4677165f;
            //
            // chxAnredeEheleute
            //
            chxAnredeEheleute.Height = 0.1933071f;
            chxAnredeEheleute.Left = 1.107087f;
            chxAnredeEheleute.Name = "chxAnredeEheleute";
            chxAnredeEheleute.Style = "font-family: Calibri; font-size: 11.25pt; ddo-char-set: 0";
            chxAnredeEheleute.Text = "Eheleute";
            chxAnredeEheleute.Top = 0.8610237f;
            chxAnredeEheleute.Width = 0.7625986f;
            //
            // chxAnredeFamilie
            //
            chxAnredeFamilie.Height = 0.1933071f;
            chxAnredeFamilie.Left = 2.508662f;
            chxAnredeFamilie.Name = "chxAnredeFamilie";
            chxAnredeFamilie.Style = "font-family: Calibri; font-size: 11.25pt; ddo-char-set: 0";
            chxAnredeFamilie.Text = "Familie";
            chxAnredeFamilie.Top = 0.8610237f;
            chxAnredeFamilie.Width = 0.6401574f;
            //
            // chxAnredeFirma
            //
            chxAnredeFirma.Height = 0.1933071f;
            chxAnredeFirma.Left = 1.894488f;
            chxAnredeFirma.Name = "chxAnredeFirma";
            chxAnredeFirma.Style = "font-family: Calibri; font-size: 11.25pt; ddo-char-set: 0";
            chxAnredeFirma.Text = "Firma";
            chxAnredeFirma.Top = 0.8610237f;
            chxAnredeFirma.Width = 0.5795277f;
            //
            // label7
            //
            label7.Height = 0.1980315f;
            label7.HyperLink = null;
            label7.Left = 0.1196851f;
            label7.Name = "label7";
            label7.Style = "font-family: Calibri; font-size: 11.25pt; font-weight: normal; ddo-char-set: 0";
            label7.Text = "Name:";
            label7.Top = 1.280709f;
            label7.Width = 0.5870073f;
            //
            // label8
            //
            label8.Height = 0.1980315f;
            label8.HyperLink = null;
            label8.Left = 0.1196851f;
            label8.Name = "label8";
            label8.Style = "font-family: Calibri; font-size: 11.25pt; font-weight: normal; ddo-char-set: 0";
            label8.Text = "Straße:";
            label8.Top = 1.511969f;
            label8.Width = 0.5870073f;
            //
            // label9
            //
            label9.Height = 0.1980315f;
            label9.HyperLink = null;
            label9.Left = 0.1196851f;
            label9.Name = "label9";
            label9.Style = "font-family: Calibri; font-size: 11.25pt; font-weight: normal; ddo-char-set: 0";
            label9.Text = "Ort:";
            label9.Top = 1.743229f;
            label9.Width = 0.5870073f;
            //
            // label10
            //
            label10.Height = 0.1980315f;
            label10.HyperLink = null;
            label10.Left = 0.1196851f;
            label10.Name = "label10";
            label10.Style = "font-family: Calibri; font-size: 11.25pt; font-weight: normal; ddo-char-set: 0";
            label10.Text = "Tel:";
            label10.Top = 1.974489f;
            label10.Width = 0.5870073f;
            //
            // label11
            //
            label11.Height = 0.1980315f;
            label11.HyperLink = null;
            label11.Left = 0.1196851f;
            label11.Name = "label11";
            label11.Style = "font-family: Calibri; font-size: 11.25pt; font-weight: normal; ddo-char-set: 0";
            label11.Text = "Handy:";
            label11.Top = 2.205748f;
            label11.Width = 0.5870073f;
            //
            // label12
            //
            label12.Height = 0.1980315f;
            label12.HyperLink = null;
            label12.Left = 0.1196851f;
            label12.Name = "label12";
            label12.Style = "font-family: Calibri; font-size: 11.25pt; font-weight: normal; ddo-char-set: 0";
            label12.Text = "E-Mail:";
            label12.Top = 2.437008f;
            label12.Width = 0.5870073f;
            //
            // line11
            //
            line11.Height = 0.01041603f;
            line11.Left = 0.6307088f;
            line11.LineWeight = 1f;
            line11.Name = "line11";
            line11.Top = 2.769292f;
            line11.Width = 0.01041698f;
            line11.X1 = 0.6307088f;
            line11.X2 = 0.6411258f;
            line11.Y1 = 2.769292f;
            line11.Y2 = 2.779708f;
            //
            // label13
            //
            label13.Height = 0.1980315f;
            label13.HyperLink = null;
            label13.Left = 3.78937f;
            label13.Name = "label13";
            label13.Style = "font-family: Calibri; font-size: 11.25pt; font-weight: normal; ddo-char-set: 0";
            label13.Text = "Heizungsfirma";
            label13.Top = 0.8437008f;
            label13.Width = 0.9964567f;
            //
            // label14
            //
            label14.Height = 0.1980315f;
            label14.HyperLink = null;
            label14.Left = 3.78937f;
            label14.Name = "label14";
            label14.Style = "font-family: Calibri; font-size: 11.25pt; font-weight: normal; ddo-char-set: 0";
            label14.Text = "CALBELOR";
            label14.Top = 1.082677f;
            label14.Width = 0.9964567f;
            //
            // label15
            //
            label15.Height = 0.1980315f;
            label15.HyperLink = null;
            label15.Left = 3.78937f;
            label15.Name = "label15";
            label15.Style = "font-family: Calibri; font-size: 11.25pt; font-weight: normal; ddo-char-set: 0";
            label15.Text = "CALBELOR zuständig";
            label15.Top = 1.32874f;
            label15.Width = 0.9964567f;
            //
            // checkBox13
            //
            checkBox13.Height = 0.1980315f;
            checkBox13.Left = 6.786614f;
            checkBox13.Name = "checkBox13";
            checkBox13.Style = "font-family: Calibri; font-size: 11.25pt; ddo-char-set: 0";
            checkBox13.Text = "";
            checkBox13.Top = 0.8562993f;
            checkBox13.Width = 0.1720471f;
            //
            // shape2
            //
            shape2.Height = 2.222933f;
            shape2.Left = 3.78937f;
            shape2.Name = "shape2";
            shape2.RoundingRadius = 9.999999f;
            shape2.Top = 1.5625f;
            shape2.Width = 3.217717f;
            //
            // label16
            //
            label16.Height = 0.1476377f;
            label16.HyperLink = null;
            label16.Left = 3.813779f;
            label16.Name = "label16";
            label16.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: normal; ddo-char-set: 0";
            label16.Text = "Skizze";
            label16.Top = 3.616929f;
            label16.Width = 0.4429134f;
            //
            // shape3
            //
            shape3.Height = 1.437795f;
            shape3.Left = 0.0244095f;
            shape3.Name = "shape3";
            shape3.RoundingRadius = 9.999999f;
            shape3.Top = 2.696342f;
            shape3.Width = 3.708268f;
            //
            // label17
            //
            label17.Height = 0.1979167f;
            label17.HyperLink = null;
            label17.Left = 0.1196851f;
            label17.Name = "label17";
            label17.Style = "font-family: Calibri; font-size: 11.25pt; font-weight: bold; text-decoration: none; ddo-char-set: 0";
            label17.Text = "Baustelle / kom.:";
            label17.Top = 2.71063f;
            label17.Width = 1.131496f;
            //
            // label18
            //
            label18.Height = 0.1980315f;
            label18.HyperLink = null;
            label18.Left = 0.1232284f;
            label18.Name = "label18";
            label18.Style = "font-family: Calibri; font-size: 11.25pt; font-weight: normal; ddo-char-set: 0";
            label18.Text = "Straße:";
            label18.Top = 2.927953f;
            label18.Width = 0.5870073f;
            //
            // label19
            //
            label19.Height = 0.1980315f;
            label19.HyperLink = null;
            label19.Left = 0.1232284f;
            label19.Name = "label19";
            label19.Style = "font-family: Calibri; font-size: 11.25pt; font-weight: normal; ddo-char-set: 0";
            label19.Text = "Ort:";
            label19.Top = 3.149606f;
            label19.Width = 0.5870073f;
            //
            // label20
            //
            label20.Height = 0.1980315f;
            label20.HyperLink = null;
            label20.Left = 0.1232284f;
            label20.Name = "label20";
            label20.Style = "font-family: Calibri; font-size: 11.25pt; font-weight: normal; ddo-char-set: 0";
            label20.Text = "Tel:";
            label20.Top = 3.370866f;
            label20.Width = 0.5870073f;
            //
            // label21
            //
            label21.Height = 0.1980315f;
            label21.HyperLink = null;
            label21.Left = 0.1236221f;
            label21.Name = "label21";
            label21.Style = "font-family: Calibri; font-size: 11.25pt; font-weight: normal; ddo-char-set: 0";
            label21.Text = "Handy:";
            label21.Top = 3.616929f;
            label21.Width = 0.5866142f;
            //
            // lblAngebotanKunde
            //
            lblAngebotanKunde.Height = 0.1979167f;
            lblAngebotanKunde.HyperLink = null;
            lblAngebotanKunde.Left = 3.763386f;
            lblAngebotanKunde.Name = "lblAngebotanKunde";
            lblAngebotanKunde.Style = "font-family: Calibri; font-size: 11.25pt; font-weight: normal; text-decoration: none; ddo-char-set: 0";
            lblAngebotanKunde.Text = "Angebot an Kunde";
            lblAngebotanKunde.Top = 3.861811f;
            lblAngebotanKunde.Width = 1.427165f;
            //
            // chxAngebotJA
            //
            chxAngebotJA.Height = 0.1933071f;
            chxAngebotJA.Left = 5.118111f;
            chxAngebotJA.Name = "chxAngebotJA";
            chxAngebotJA.Style = "font-family: Calibri; font-size: 11.25pt; ddo-char-set: 0";
            chxAngebotJA.Text = "JA";
            chxAngebotJA.Top = 3.862992f;
            chxAngebotJA.Width = 0.3444883f;
            //
            // chxAngebotNEIN
            //
            chxAngebotNEIN.Height = 0.1933071f;
            chxAngebotNEIN.Left = 5.683858f;
            chxAngebotNEIN.Name = "chxAngebotNEIN";
            chxAngebotNEIN.Style = "font-family: Calibri; font-size: 11.25pt; ddo-char-set: 0";
            chxAngebotNEIN.Text = "Nein";
            chxAngebotNEIN.Top = 3.862992f;
            chxAngebotNEIN.Width = 0.5413386f;
            //
            // txtEigentuemerName
            //
            txtEigentuemerName.Height = 0.1980315f;
            txtEigentuemerName.Left = 0.9007875f;
            txtEigentuemerName.Name = "txtEigentuemerName";
            txtEigentuemerName.Style = "font-family: Calibri; font-size: 11.25pt; ddo-char-set: 0";
            txtEigentuemerName.Text = null;
            txtEigentuemerName.Top = 1.280709f;
            txtEigentuemerName.Width = 2.765749f;
            //
            // txtEigentuemerStrasse
            //
            txtEigentuemerStrasse.Height = 0.1980315f;
            txtEigentuemerStrasse.Left = 0.9007875f;
            txtEigentuemerStrasse.Name = "txtEigentuemerStrasse";
            txtEigentuemerStrasse.Style = "font-family: Calibri; font-size: 11.25pt; ddo-char-set: 0";
            txtEigentuemerStrasse.Text = null;
            txtEigentuemerStrasse.Top = 1.511812f;
            txtEigentuemerStrasse.Width = 2.765749f;
            //
            // txtBaustelleTel
            //
            txtBaustelleTel.Height = 0.1980315f;
            txtBaustelleTel.Left = 0.9007875f;
            txtBaustelleTel.Name = "txtBaustelleTel";
            txtBaustelleTel.Style = "font-family: Calibri; font-size: 11.25pt; ddo-char-set: 0";
            txtBaustelleTel.Text = null;
            txtBaustelleTel.Top = 3.370866f;
            txtBaustelleTel.Width = 2.765748f;
            //
            // txtEigentuemerTel
            //
            txtEigentuemerTel.Height = 0.1980315f;
            txtEigentuemerTel.Left = 0.9007875f;
            txtEigentuemerTel.Name = "txtEigentuemerTel";
            txtEigentuemerTel.Style = "font-family: Calibri; font-size: 11.25pt; ddo-char-set: 0";
            txtEigentuemerTel.Text = null;
            txtEigentuemerTel.Top = 1.97441f;
            txtEigentuemerTel.Width = 2.765749f;
            //
            // txtEigentuemerHandy
            //
            txtEigentuemerHandy.Height = 0.1980315f;
            txtEigentuemerHandy.Left = 0.9007875f;
            txtEigentuemerHandy.Name = "txtEigentuemerHandy";
            txtEigentuemerHandy.Style = "font-family: Calibri; font-size: 11.25pt; ddo-char-set: 0";
            txtEigentuemerHandy.Text = null;
            txtEigentuemerHandy.Top = 2.205905f;
            txtEigentuemerHandy.Width = 2.765749f;
            //
            // txtEigentuemerMail
            //
            txtEigentuemerMail.Height = 0.1980315f;
            txtEigentuemerMail.Left = 0.9007875f;
            txtEigentuemerMail.Name = "txtEigentuemerMail";
            txtEigentuemerMail.Style = "font-family: Calibri; font-size: 11.25pt; ddo-char-set: 0";
            txtEigentuemerMail.Text = null;
            txtEigentuemerMail.Top = 2.437008f;
            txtEigentuemerMail.Width = 2.765749f;
            //
            // txtBaustelleStrasse
            //
            txtBaustelleStrasse.Height = 0.1980315f;
            txtBaustelleStrasse.Left = 0.9007875f;
            txtBaustelleStrasse.Name = "txtBaustelleStrasse";
            txtBaustelleStrasse.Style = "font-family: Calibri; font-size: 11.25pt; ddo-char-set: 0";
            txtBaustelleStrasse.Text = null;
            txtBaustelleStrasse.Top = 2.927953f;
            txtBaustelleStrasse.Width = 2.765748f;
            //
            // txtBaustelleOrt
            //
            txtBaustelleOrt.Height = 0.1980315f;
            txtBaustelleOrt.Left = 0.9007875f;
            txtBaustelleOrt.Name = "txtBaustelleOrt";
            txtBaustelleOrt.Style = "font-family: Calibri; font-size: 11.25pt; ddo-char-set: 0";
            txtBaustelleOrt.Text = null;
            txtBaustelleOrt.Top = 3.149606f;
            txtBaustelleOrt.Width = 2.765748f;
            //
            // txtEigentuemerOrt
            //
            txtEigentuemerOrt.Height = 0.1980315f;
            txtEigentuemerOrt.Left = 0.9007875f;
            txtEigentuemerOrt.Name = "txtEigentuemerOrt";
            txtEigentuemerOrt.Style = "font-family: Calibri; font-size: 11.25pt; ddo-char-set: 0";
            txtEigentuemerOrt.Text = null;
            txtEigentuemerOrt.Top = 1.743308f;
            txtEigentuemerOrt.Width = 2.765749f;
            //
            // txtBaustelleHandy
            //
            txtBaustelleHandy.Height = 0.1980315f;
            txtBaustelleHandy.Left = 0.9007875f;
            txtBaustelleHandy.Name = "txtBaustelleHandy";
            txtBaustelleHandy.Style = "font-family: Calibri; font-size: 11.25pt; ddo-char-set: 0";
            txtBaustelleHandy.Text = null;
            txtBaustelleHandy.Top = 3.616929f;
            txtBaustelleHandy.Width = 2.765748f;
            //
            // txtHeizungsFirma
            //
            txtHeizungsFirma.Height = 0.1980315f;
            txtHeizungsFirma.Left = 4.847244f;
            txtHeizungsFirma.Name = "txtHeizungsFirma";
            txtHeizungsFirma.Style = "font-family: Calibri; font-size: 11.25pt; ddo-char-set: 0";
            txtHeizungsFirma.Text = null;
            txtHeizungsFirma.Top = 0.8437008f;
            txtHeizungsFirma.Width = 1.894882f;
            //
            // txtCALBELOR
            //
            txtCALBELOR.Height = 0.1980315f;
            txtCALBELOR.Left = 4.847244f;
            txtCALBELOR.Name = "txtCALBELOR";
            txtCALBELOR.Style = "font-family: Calibri; font-size: 11.25pt; ddo-char-set: 0";
            txtCALBELOR.Text = null;
            txtCALBELOR.Top = 1.082677f;
            txtCALBELOR.Width = 1.894882f;
            //
            // txtBSMzustaendig
            //
            txtBSMzustaendig.Height = 0.1980315f;
            txtBSMzustaendig.Left = 4.847244f;
            txtBSMzustaendig.Name = "txtBSMzustaendig";
            txtBSMzustaendig.Style = "font-family: Calibri; font-size: 11.25pt; ddo-char-set: 0";
            txtBSMzustaendig.Text = null;
            txtBSMzustaendig.Top = 1.32874f;
            txtBSMzustaendig.Width = 1.894882f;
            //
            // checkBox1
            //
            checkBox1.Height = 0.1980315f;
            checkBox1.Left = 6.786614f;
            checkBox1.Name = "checkBox1";
            checkBox1.Style = "font-family: Calibri; font-size: 11.25pt; ddo-char-set: 0";
            checkBox1.Text = "";
            checkBox1.Top = 1.095275f;
            checkBox1.Width = 0.1720471f;
            //
            // checkBox2
            //
            checkBox2.Height = 0.1980315f;
            checkBox2.Left = 6.786614f;
            checkBox2.Name = "checkBox2";
            checkBox2.Style = "font-family: Calibri; font-size: 11.25pt; ddo-char-set: 0";
            checkBox2.Text = "";
            checkBox2.Top = 1.341338f;
            checkBox2.Width = 0.1720471f;
            //
            // txtZeitraum
            //
            txtZeitraum.Height = 0.1980315f;
            txtZeitraum.Left = 5.476772f;
            txtZeitraum.Name = "txtZeitraum";
            txtZeitraum.Text = null;
            txtZeitraum.Top = 0.5059056f;
            txtZeitraum.Width = 1.48189f;
            //
            // picSkizze
            //
            picSkizze.BackColor = System.Drawing.Color.Gainsboro;
            picSkizze.Height = 1.968504f;
            picSkizze.ImageData = null;
            picSkizze.Left = 3.862993f;
            picSkizze.Name = "picSkizze";
            picSkizze.Top = 1.624016f;
            picSkizze.Width = 3.095587f;
            //
            // txtDatum
            //
            txtDatum.Height = 0.1980315f;
            txtDatum.Left = 5.476772f;
            txtDatum.Name = "txtDatum";
            txtDatum.Text = null;
            txtDatum.Top = 0f;
            txtDatum.Width = 1.48189f;
            //
            // txtMitarbeiter
            //
            txtMitarbeiter.Height = 0.1980315f;
            txtMitarbeiter.Left = 0.8854332f;
            txtMitarbeiter.Name = "txtMitarbeiter";
            txtMitarbeiter.Text = null;
            txtMitarbeiter.Top = 0f;
            txtMitarbeiter.Width = 1.279528f;
            //
            // label1
            //
            label1.Height = 0.1980315f;
            label1.HyperLink = null;
            label1.Left = 0.1236221f;
            label1.Name = "label1";
            label1.Style = "font-family: Calibri; font-size: 11.25pt; font-weight: normal; ddo-char-set: 0";
            label1.Text = "E-Mail:";
            label1.Top = 3.861811f;
            label1.Width = 0.5866143f;
            //
            // txtBaustelleMail
            //
            txtBaustelleMail.Height = 0.1980315f;
            txtBaustelleMail.Left = 0.9003938f;
            txtBaustelleMail.Name = "txtBaustelleMail";
            txtBaustelleMail.Style = "font-family: Calibri; font-size: 11.25pt; ddo-char-set: 0";
            txtBaustelleMail.Text = null;
            txtBaustelleMail.Top = 3.862992f;
            txtBaustelleMail.Width = 2.765748f;
            //
            // pageFooter
            //
            pageFooter.Height = 0f;
            pageFooter.Name = "pageFooter";
            //
            // sr_formularKopf
            //
            MasterReport = false;
            PageSettings.PaperHeight = 11f;
            PageSettings.PaperWidth = 8.5f;
            PrintWidth = 7.086614f;
            Sections.Add(pageHeader);
            Sections.Add(detail);
            Sections.Add(pageFooter);
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            ReportStart += new System.EventHandler(sr_formularKopf_ReportStart);
            DataInitialize += new System.EventHandler(sr_formularKopf_DataInitialize);
            detail.Format += new System.EventHandler(detail_Format);
            ((System.ComponentModel.ISupportInitialize)picLogo).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblMitarbeiter).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblProspekte).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblBaugenehmigung).EndInit();
            ((System.ComponentModel.ISupportInitialize)chxProspektJA).EndInit();
            ((System.ComponentModel.ISupportInitialize)chxProspektNEIN).EndInit();
            ((System.ComponentModel.ISupportInitialize)chxBaugenehmigungJA).EndInit();
            ((System.ComponentModel.ISupportInitialize)chxBaugenehmigungNEIN).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblDatum).EndInit();
            ((System.ComponentModel.ISupportInitialize)chxHZI).EndInit();
            ((System.ComponentModel.ISupportInitialize)chxNAL).EndInit();
            ((System.ComponentModel.ISupportInitialize)chxKT).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblZeitraum).EndInit();
            ((System.ComponentModel.ISupportInitialize)label6).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkBox8).EndInit();
            ((System.ComponentModel.ISupportInitialize)chxAnredeFrau).EndInit();
            ((System.ComponentModel.ISupportInitialize)chxAnredeEheleute).EndInit();
            ((System.ComponentModel.ISupportInitialize)chxAnredeFamilie).EndInit();
            ((System.ComponentModel.ISupportInitialize)chxAnredeFirma).EndInit();
            ((System.ComponentModel.ISupportInitialize)label7).EndInit();
            ((System.ComponentModel.ISupportInitialize)label8).EndInit();
            ((System.ComponentModel.ISupportInitialize)label9).EndInit();
            ((System.ComponentModel.ISupportInitialize)label10).EndInit();
            ((System.ComponentModel.ISupportInitialize)label11).EndInit();
            ((System.ComponentModel.ISupportInitialize)label12).EndInit();
            ((System.ComponentModel.ISupportInitialize)label13).EndInit();
            ((System.ComponentModel.ISupportInitialize)label14).EndInit();
            ((System.ComponentModel.ISupportInitialize)label15).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkBox13).EndInit();
            ((System.ComponentModel.ISupportInitialize)label16).EndInit();
            ((System.ComponentModel.ISupportInitialize)label17).EndInit();
            ((System.ComponentModel.ISupportInitialize)label18).EndInit();
            ((System.ComponentModel.ISupportInitialize)label19).EndInit();
            ((System.ComponentModel.ISupportInitialize)label20).EndInit();
            ((System.ComponentModel.ISupportInitialize)label21).EndInit();
            ((System.ComponentModel.ISupportInitialize)lblAngebotanKunde).EndInit();
            ((System.ComponentModel.ISupportInitialize)chxAngebotJA).EndInit();
            ((System.ComponentModel.ISupportInitialize)chxAngebotNEIN).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtEigentuemerName).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtEigentuemerStrasse).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtBaustelleTel).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtEigentuemerTel).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtEigentuemerHandy).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtEigentuemerMail).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtBaustelleStrasse).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtBaustelleOrt).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtEigentuemerOrt).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtBaustelleHandy).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtHeizungsFirma).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtCALBELOR).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtBSMzustaendig).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)checkBox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtZeitraum).EndInit();
            ((System.ComponentModel.ISupportInitialize)picSkizze).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtDatum).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtMitarbeiter).EndInit();
            ((System.ComponentModel.ISupportInitialize)label1).EndInit();
            ((System.ComponentModel.ISupportInitialize)txtBaustelleMail).EndInit();
            ((System.ComponentModel.ISupportInitialize)this).EndInit();
        }

        #endregion

        /// <summary>
        /// An empty band 0.2708333 in high (about 6.9 mm), so each page starts with that much blank
        /// space; the footer below is 0 in high.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.Picture picLogo;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblProspekte;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblBaugenehmigung;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chxProspektJA;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chxProspektNEIN;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chxBaugenehmigungJA;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chxBaugenehmigungNEIN;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblDatum;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chxHZI;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chxNAL;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chxKT;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblZeitraum;
        /// <summary>
        /// Despite its prefix, this is a Shape, not a checkbox. It is the rounded frame around the
        /// owner block, 0.84375 in from the top and 1.83814 in high.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Shape chxAnredeHerr;
        private GrapeCity.ActiveReports.SectionReportModel.Label label6;
        /// <summary>
        /// Unlike the other four salutation boxes it gets no DataField in DataInitialize, so its
        /// Checked state comes only from istAnrede("Herr").
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox checkBox8;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chxAnredeFrau;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chxAnredeEheleute;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chxAnredeFamilie;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chxAnredeFirma;
        private GrapeCity.ActiveReports.SectionReportModel.Label label7;
        private GrapeCity.ActiveReports.SectionReportModel.Label label8;
        private GrapeCity.ActiveReports.SectionReportModel.Label label9;
        private GrapeCity.ActiveReports.SectionReportModel.Label label10;
        private GrapeCity.ActiveReports.SectionReportModel.Label label11;
        private GrapeCity.ActiveReports.SectionReportModel.Label label12;
        private GrapeCity.ActiveReports.SectionReportModel.Line line11;
        private GrapeCity.ActiveReports.SectionReportModel.Label label13;
        private GrapeCity.ActiveReports.SectionReportModel.Label label14;
        private GrapeCity.ActiveReports.SectionReportModel.Label label15;
        /// <summary>
        /// checkBox13, checkBox1 and checkBox2 carry no text and stand at Left 6.786614 in, level
        /// with the Heizungsfirma, CALBELOR and CALBELOR zuständig rows.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox checkBox13;
        /// <summary>
        /// A rounded frame from Top 1.5625 in, 2.222933 in high, so it ends at 3.785433 in, just
        /// above the Angebot row at 3.861811 in; picSkizze sits inside it.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label16;
        /// <summary>
        /// The site frame starts at 2.696342 in, 0.014452 in below the owner frame's bottom edge
        /// (0.84375 + 1.83814 = 2.68189 in), and ends at 4.134137 in, inside the 4.145833 in band.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label17;
        private GrapeCity.ActiveReports.SectionReportModel.Label label18;
        private GrapeCity.ActiveReports.SectionReportModel.Label label19;
        private GrapeCity.ActiveReports.SectionReportModel.Label label20;
        private GrapeCity.ActiveReports.SectionReportModel.Label label21;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblAngebotanKunde;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chxAngebotJA;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chxAngebotNEIN;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEigentuemerName;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEigentuemerStrasse;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBaustelleTel;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEigentuemerTel;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEigentuemerHandy;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEigentuemerMail;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBaustelleStrasse;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBaustelleOrt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtEigentuemerOrt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBaustelleHandy;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtHeizungsFirma;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCALBELOR;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBSMzustaendig;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox checkBox1;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox checkBox2;
        /// <summary>
        /// Along with txtDatum and txtMitarbeiter, this is one of only three TextBoxes given no
        /// Style, so its text is not set to Calibri 11.25pt like the others; the style sheet's
        /// Normal rule is Arial 10pt.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtZeitraum;
        /// <summary>
        /// A Gainsboro-filled area, 3.095587 by 1.968504 in, with ImageData null in the designer.
        /// It ends at 1.624016 + 1.968504 = 3.59252 in, just above label16 "Skizze" at 3.616929 in.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Picture picSkizze;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDatum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBaustelleMail;
    }
}
