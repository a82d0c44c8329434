/*
 * Fills a printed form from one DataSet, with a layout that changes with the form type. The
 * two-argument constructor picks the named tables and keeps the type string. DataInitialize
 * registers the report fields, binds most controls to them and attaches sub-reports; the chimney
 * and footer sub-reports depend on the type. FetchData copies the first row of the header, main
 * and chimney-head tables into those fields and ticks yes/no boxes, then shows or hides header
 * controls for the type. Only the two-argument constructor is usable: with the parameterless one,
 * _formulartyp stays null and the ToLower call in DataInitialize throws.
 */
using System;
using System.ComponentModel;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using System.Data;
using draneTix;
using draneTix.Reports.Formulare;
using GrapeCity.ActiveReports.Export.Pdf.Section;
using draneTix.Reports.Formulare.Schornstein;
using draneTix.Reports.Formulare.Fuß;
using draneTix.Reports.Formulare.Feuerstätte;

namespace draneTix.Reports
{
    /// <summary>
    /// Summary description for sr_formularMain.
    /// </summary>
    public partial class sr_formularMain : SectionReport
    {
        /// <summary>
        /// Sub-report instances created in DataInitialize. Per form type, only the matching chimney
        /// and footer fields get assigned.
        /// </summary>
        sr_SchornsteinDW _rptSchornsteinDW;
        sr_SchornsteinSanierung _rptSchornsteinSanierung;
        sr_Feuerstaette _rptFeuerstaette1;
        sr_Feuerstaette _rptFeuerstaette2;
        sr_Feuerstaette _rptFeuerstaette3;
        sr_FussDW _rptFussDW;
        sr_FussSanierung_Edelstahl _rptFussSanierung_Edelstahl;
        sr_FussSanierung_Leichtbau _rptFussSanierung_Leichtbau;

        /// <summary>
        /// Source tables taken from the DataSet by name. FetchData reads only the header, main and
        /// chimney-head tables; the others are handed to sub-reports.
        /// </summary>
        DataTable _dtFormularkopf;
        DataTable _dtformularMain;
        DataTable _dtFormularFuss;
        DataTable _dtSchornstein;
        DataTable _dtSchornsteinkopf;
        DataTable _dtFeuerstaette1;
        DataTable _dtFeuerstaette2;
        DataTable _dtFeuerstaette3;

        /// <summary>
        /// Form type as passed in; both switch statements compare it lower-cased against "dw-bau",
        /// "edelstahl" and "leichtbau".
        /// </summary>
        private string _formulartyp;

        /// <summary>
        /// Builds only the designer layout; no tables or type are set, so this instance cannot run
        /// DataInitialize.
        /// </summary>
        public sr_formularMain()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        
        /// <summary>
        /// DataSet.Tables returns null for a missing name, so each of these fields can be null;
        /// FetchData then fails on the first of the three tables it counts rows in.
        /// </summary>
        public sr_formularMain(System.Data.DataSet daten, string formularTyp)
            : this()
        {
            _dtFormularkopf = daten.Tables["FormularKopf"];
            _dtformularMain = daten.Tables["formularMain"];
            _dtFormularFuss = daten.Tables["FormularFuss"];
            _dtSchornstein = daten.Tables["Schornstein"];
            _dtSchornsteinkopf = daten.Tables["Schornsteinkopf"];
            _dtFeuerstaette1 = daten.Tables["Feuer1"];
            _dtFeuerstaette2 = daten.Tables["Feuer2"];
            _dtFeuerstaette3 = daten.Tables["Feuer3"];
            _formulartyp = formularTyp;
        }

        

        /// <summary>
        /// Runs before any FetchData, so the fields registered here exist when FetchData writes
        /// them. For an unknown type, subSchornstein and subFuss keep the null report set by the
        /// designer, while the three fireplace sub-reports are attached for every type.
        /// </summary>
        private void formularMain_DataInitialize(object sender, EventArgs e)
        {
            addFields();
            switch (_formulartyp.ToLower())
            {
                // "dw-bau" pairs the DW chimney with the DW footer. The other two types share the
                // renovation chimney sub-report and differ only in the footer.
                case "dw-bau":
                    _rptSchornsteinDW = new Formulare.sr_SchornsteinDW(_dtSchornstein);
                    this.subSchornstein.Report = _rptSchornsteinDW;

                    _rptFussDW = new Formulare.Fuß.sr_FussDW(_dtFormularFuss);
                    this.subFuss.Report = _rptFussDW;
                    break;
                case "edelstahl":
                    _rptSchornsteinSanierung = new Formulare.Schornstein.sr_SchornsteinSanierung(_dtSchornstein);
                    this.subSchornstein.Report = _rptSchornsteinSanierung;

                    _rptFussSanierung_Edelstahl = new Formulare.Fuß.sr_FussSanierung_Edelstahl(_dtFormularFuss);
                    this.subFuss.Report = _rptFussSanierung_Edelstahl;
                    break;
                case "leichtbau":
                    _rptSchornsteinSanierung = new Formulare.Schornstein.sr_SchornsteinSanierung(_dtSchornstein);
                    this.subSchornstein.Report = _rptSchornsteinSanierung;

                    _rptFussSanierung_Leichtbau = new Formulare.Fuß.sr_FussSanierung_Leichtbau(_dtFormularFuss);
                    this.subFuss.Report = _rptFussSanierung_Leichtbau;
                    break;
            }
            // Each fireplace slot gets its own sr_Feuerstaette over its own table. A null table is
            // passed through unchanged.
            _rptFeuerstaette1 = new Formulare.Feuerstätte.sr_Feuerstaette(_dtFeuerstaette1);
            _rptFeuerstaette2 = new Formulare.Feuerstätte.sr_Feuerstaette(_dtFeuerstaette2);
            _rptFeuerstaette3 = new Formulare.Feuerstätte.sr_Feuerstaette(_dtFeuerstaette3);
            this.subFeuerstaette1.Report = _rptFeuerstaette1;
            this.subFeuerstaette2.Report = _rptFeuerstaette2;
            this.subFeuerstaette3.Report = _rptFeuerstaette3;
        }

        /// <summary>
        /// Each field name is added to the report and, where a control shows it directly, set as
        /// that control's DataField. The yes/no boxes and the salutation boxes stay unbound here;
        /// FetchData binds only the box that matches the data.
        /// </summary>
        private void addFields()
        {
            //kopfdaten
            this.Fields.Add("formularname");
            // The header-table values are stored under these lower-case field names. FetchData
            // reads them from differently named columns, for example Heizungsfirma_Name becomes
            // heizungsfirma.
            this.Fields.Add("mitarbeiter");
            txtMitarbeiter.DataField = "mitarbeiter";
            this.Fields.Add("AnlegDatum");
            txtDatum.DataField = "AnlegDatum";
            this.Fields.Add("hzi");
            chxHZI.DataField = "hzi";
            this.Fields.Add("nal");
            chxNAL.DataField = "nal";
            this.Fields.Add("kt");
            chxKT.DataField = "kt";
            this.Fields.Add("zeitraum");
            txtZeitraum.DataField = "zeitraum";
            this.Fields.Add("heizungsfirma");
            txtHeizungsFirma.DataField = "heizungsfirma";
            this.Fields.Add("heizungsfirma_checked");
            chxHeizungsfirma_checked.DataField = "heizungsfirma_checked";
            this.Fields.Add("calbelor");
            txtCALBELOR.DataField = "calbelor";
            this.Fields.Add("calbelor_checked");
            chxCalbelor_checked.DataField = "calbelor_checked";
            this.Fields.Add("calbelor_zustaendig");
            txtBSMzustaendig.DataField = "calbelor_zustaendig";
            this.Fields.Add("calbelor_zustaendig_checked");
            chxCalbelor_zustaendig_checked.DataField = "calbelor_zustaendig_checked";
            this.Fields.Add("skizze");
            picSkizze.DataField = "skizze";
            //SubFormularhauptteil
            this.Fields.Add("eigentuemer_anrede");
            txtEigentuemerName.DataField = "eigentuemer_anrede";
            this.Fields.Add("eigentuemer_name");
            // This second assignment replaces the eigentuemer_anrede binding set just above, so
            // the name box shows the owner's name.
            txtEigentuemerName.DataField = "eigentuemer_name";
            this.Fields.Add("eigentuemer_strasse");
            txtEigentuemerStrasse.DataField = "eigentuemer_strasse";
            this.Fields.Add("eigentuemer_ort");
            txtEigentuemerOrt.DataField = "eigentuemer_ort";
            this.Fields.Add("eigentuemer_telefon");
            txtEigentuemerTel.DataField = "eigentuemer_telefon";
            this.Fields.Add("eigentuemer_handy");
            txtEigentuemerHandy.DataField = "eigentuemer_handy";
            this.Fields.Add("eigentuemer_mail");
            txtEigentuemerMail.DataField = "eigentuemer_mail";
            this.Fields.Add("baustelle_strasse");
            txtBaustelleStrasse.DataField = "baustelle_strasse";
            this.Fields.Add("baustelle_ort");
            txtBaustelleOrt.DataField = "baustelle_ort";
            this.Fields.Add("baustelle_telefon");
            txtBaustelleTel.DataField = "baustelle_telefon";
            this.Fields.Add("baustelle_handy");
            txtBaustelleHandy.DataField = "baustelle_handy";
            this.Fields.Add("baustelle_mail");
            txtBaustelleMail.DataField = "baustelle_mail";
            // These field names have no bound control here. DatafieldToChx or FetchData attach
            // controls to them later.
            this.Fields.Add("prospekte");
            this.Fields.Add("baugenehmigung");
            this.Fields.Add("dacheindeckung");
            this.Fields.Add("angebot");
            this.Fields.Add("eigentuemer_anrede");
            //SUB Schornstein
            this.Fields.Add("dacheindeckung");
            this.Fields.Add("grad");
            this.Fields.Add("schalung");
            this.Fields.Add("ausgebaut");
            this.Fields.Add("dachfenster");
            this.Fields.Add("schornsteinkopf");
        }

        /// <summary>
        /// Empty handler; all setup happens in DataInitialize and FetchData.
        /// </summary>
        private void sr_formularMain_ReportStart(object sender, EventArgs e)
        {
        }

        

        /// <summary>
        /// Shows a yes/no answer by binding only one of the two boxes to the field and setting the
        /// field to true, so that box prints checked and the other, unbound, stays empty. Example:
        /// helper returns "True" → lower-cased "true" → ja is bound. Any other non-empty text, such
        /// as "false", binds nein. An empty or null result binds neither box, and both stay empty.
        /// The field must already exist from addFields.
        /// </summary>
        private void DatafieldToChx(DataRow row, string field, CheckBox ja, CheckBox nein)
        {
            string ret = ReportHelper.GetBoolFromDataRowJaNein(row, field);
            if (!string.IsNullOrEmpty(ret))
            {
                if (ret.ToLower().Equals("true"))
                {
                    ja.DataField = field;
                }
                else
                {
                    nein.DataField = field;
                }
                // The value is true whichever box was bound, because the choice lies in which
                // checkbox reads the field, not in the field's value.
                this.Fields[field].Value = true;
            }
        }
       

        /// <summary>
        /// Each table contributes only its first row, and an empty table leaves its fields and
        /// boxes as they were. Visibility is applied at the end of every call, after the values are
        /// set.
        /// </summary>
        private void sr_formularMain_FetchData(object sender, FetchEventArgs eArgs)
        {
            if (_dtFormularkopf.Rows.Count > 0)
            {
                DataRow rowKopf = _dtFormularkopf.Rows[0];

                if (rowKopf != null)
                {
                    this.Fields["mitarbeiter"].Value = ReportHelper.GetStringFromDataRow(rowKopf, "mitarbeiter", "");
                    // AnlegDatum is read straight from the row and trimmed as a string, not
                    // through the null-default helper used for the other columns.
                    this.Fields["AnlegDatum"].Value = ReportHelper.GetStringTrimmed(rowKopf["AnlegDatum"]);
                    this.Fields["hzi"].Value = ReportHelper.GetBoolFromDataRow(rowKopf, "hzi");
                    this.Fields["nal"].Value = ReportHelper.GetBoolFromDataRow(rowKopf, "nal");
                    this.Fields["kt"].Value = ReportHelper.GetBoolFromDataRow(rowKopf, "kt");
                    this.Fields["zeitraum"].Value = ReportHelper.GetStringFromDataRow(rowKopf, "zeitraum", "");
                    this.Fields["heizungsfirma"].Value = ReportHelper.GetStringFromDataRow(rowKopf, "Heizungsfirma_Name", "");
                    this.Fields["calbelor"].Value = ReportHelper.GetStringFromDataRow(rowKopf, "Calbelor_Name", "");
                    this.Fields["calbelor_zustaendig"].Value = ReportHelper.GetStringFromDataRow(rowKopf, "Calbelor_Zustaendig_Name", "");

                    this.Fields["heizungsfirma_checked"].Value = ReportHelper.GetBoolFromDataRow(rowKopf, "Heizungsfirma_checked");
                    this.Fields["calbelor_checked"].Value = ReportHelper.GetBoolFromDataRow(rowKopf, "Calbelor_checked");
                    this.Fields["calbelor_zustaendig_checked"].Value = ReportHelper.GetBoolFromDataRow(rowKopf, "Calbelor_Zustaendig_checked");


                    // The sketch image goes into the field bound to picSkizze; the empty string is
                    // the helper's fallback argument.
                    this.Fields["skizze"].Value = ReportHelper.GetImageFromDataRow(rowKopf, "skizze", "");

                    // Prospekte, Baugenehmigung and Angebot use the same yes/no scheme even when
                    // setFormularOptionen hides them later.
                    DatafieldToChx(rowKopf, "prospekte", chxProspektJA, chxProspektNEIN);
                    DatafieldToChx(rowKopf, "baugenehmigung", chxBaugenehmigungJA, chxBaugenehmigungNEIN);
                    DatafieldToChx(rowKopf, "angebot", chxAngebotJA, chxAngebotNEIN);
                }
            }

            if (_dtformularMain.Rows.Count > 0)
            {
                DataRow rowMain = _dtformularMain.Rows[0];

                if (rowMain != null)
                {
                    // Binds only the salutation box whose label matches the stored text exactly,
                    // case included. Any other value, such as an empty string, leaves all five
                    // boxes unbound and therefore unchecked.
                    switch (ReportHelper.GetStringFromDataRow(rowMain, "eigentuemer_anrede", ""))
                    {
                        case "Herr":
                            chxAnredeHerr.DataField = "eigentuemer_anrede";
                            break;
                        case "Frau":
                            chxAnredeFrau.DataField = "eigentuemer_anrede";
                            break;
                        case "Eheleute":
                            chxAnredeEheleute.DataField = "eigentuemer_anrede";
                            break;
                        case "Firma":
                            chxAnredeFirma.DataField = "eigentuemer_anrede";
                            break;
                        case "Familie":
                            chxAnredeFamilie.DataField = "eigentuemer_anrede";
                            break;
                    }
                    // Set to true unconditionally; only the box bound in the switch reads it and
                    // prints checked.
                    this.Fields["eigentuemer_anrede"].Value = true;
                    this.Fields["eigentuemer_name"].Value = ReportHelper.GetStringFromDataRow(rowMain, "eigentuemer_name", "");
                    this.Fields["eigentuemer_strasse"].Value = ReportHelper.GetStringFromDataRow(rowMain, "eigentuemer_strasse", "");
                    this.Fields["eigentuemer_ort"].Value = ReportHelper.GetStringFromDataRow(rowMain, "eigentuemer_ort", "");
                    this.Fields["eigentuemer_telefon"].Value = ReportHelper.GetStringFromDataRow(rowMain, "eigentuemer_telefon", "");
                    this.Fields["eigentuemer_handy"].Value = ReportHelper.GetStringFromDataRow(rowMain, "eigentuemer_handy", "");
                    this.Fields["eigentuemer_mail"].Value = ReportHelper.GetStringFromDataRow(rowMain, "eigentuemer_mail", "");
                    this.Fields["baustelle_strasse"].Value = ReportHelper.GetStringFromDataRow(rowMain, "baustelle_strasse", "");
                    this.Fields["baustelle_ort"].Value = ReportHelper.GetStringFromDataRow(rowMain, "baustelle_ort", "");
                    this.Fields["baustelle_telefon"].Value = ReportHelper.GetStringFromDataRow(rowMain, "baustelle_telefon", "");
                    this.Fields["baustelle_handy"].Value = ReportHelper.GetStringFromDataRow(rowMain, "baustelle_handy", "");
                    this.Fields["baustelle_mail"].Value = ReportHelper.GetStringFromDataRow(rowMain, "baustelle_mail", "");
                }
            }

            if (_dtSchornsteinkopf.Rows.Count > 0)
            {
                DataRow rowSchornsteinkopf = _dtSchornsteinkopf.Rows[0];

                if (rowSchornsteinkopf != null)
                {
                    // The chimney-head text boxes get their DataField here instead of in
                    // addFields, so they stay unbound when the chimney-head table has no rows.
                    this.txtDacheindeckung.DataField = "dacheindeckung";
                    this.Fields["dacheindeckung"].Value = ReportHelper.GetStringFromDataRow(rowSchornsteinkopf, "dacheindeckung", "");

                    this.txtGrad.DataField = "grad";
                    this.Fields["grad"].Value = ReportHelper.GetStringFromDataRow(rowSchornsteinkopf, "grad", "");

                    // Schalung, ausgebaut and Dachfenster each tick JA or Nein, or neither when
                    // the helper returns nothing.
                    DatafieldToChx(rowSchornsteinkopf, "schalung", chxSchalungJA, chxSchalungNEIN);
                    DatafieldToChx(rowSchornsteinkopf, "ausgebaut", chxAusgebautJA, chxAusgebautNEIN);
                    DatafieldToChx(rowSchornsteinkopf, "dachfenster", chxDachfensterJA, chxDachfensterNEIN);

                    this.txtSchornsteinkopf.DataField = "schornsteinkopf";
                    this.Fields["schornsteinkopf"].Value = ReportHelper.GetStringFromDataRow(rowSchornsteinkopf, "schornsteinkopf", "");

                }
            }

            setFormularOptionen();
        }

        /// <summary>
        /// Switches the header's type-specific controls on or off. "dw-bau" shows all of them,
        /// "edelstahl" hides all of them, and "leichtbau" hides only Baugenehmigung. Any other type
        /// changes nothing, and the designer visibility stays.
        /// </summary>
        private void setFormularOptionen()
        {
            switch (_formulartyp.ToLower())
            {
                    // Neubau
                    case "dw-bau":
                    txtZeitraum.Visible = true;
                    lblZeitraum.Visible = true;

                    lblProspekte.Visible = true;
                    chxProspektJA.Visible = true;
                    chxProspektNEIN.Visible = true;

                    lblBaugenehmigung.Visible = true;
                    chxBaugenehmigungJA.Visible = true;
                    chxBaugenehmigungNEIN.Visible = true;

                    lblAngebotanKunde.Visible = true;
                    chxAngebotJA.Visible = true;
                    chxAngebotNEIN.Visible = true;

                        break;
                    // Edelstahl-innenrohr
                    case "edelstahl":

                        // The edelstahl form hides Zeitraum, Prospekte, Baugenehmigung and
                        // Angebot; their values are still fetched and bound.
                        txtZeitraum.Visible = false;
                        lblZeitraum.Visible = false;

                        lblProspekte.Visible = false;
                        chxProspektJA.Visible = false;
                        chxProspektNEIN.Visible = false;

                        lblBaugenehmigung.Visible = false;
                        chxBaugenehmigungJA.Visible = false;
                        chxBaugenehmigungNEIN.Visible = false;

                        lblAngebotanKunde.Visible = false;
                        chxAngebotJA.Visible = false;
                        chxAngebotNEIN.Visible = false;
                        
                        break;
                    // Leichtbau
                    case "leichtbau":
                        txtZeitraum.Visible = true;
                        lblZeitraum.Visible = true;

                        lblProspekte.Visible = true;
                        chxProspektJA.Visible = true;
                        chxProspektNEIN.Visible = true;

                        // Leichtbau differs from dw-bau only in hiding the Baugenehmigung label
                        // and both of its boxes.
                        lblBaugenehmigung.Visible = false;
                        chxBaugenehmigungJA.Visible = false;
                        chxBaugenehmigungNEIN.Visible = false;

                        lblAngebotanKunde.Visible = true;
                        chxAngebotJA.Visible = true;
                        chxAngebotNEIN.Visible = true;
                        break;
            }
        }
    }
}
