/*
 * Renders the header block of a business document as an ActiveReports section report: the
 * recipient address, a location block, an optional delivery address, a logo and a column of
 * document data such as number, date and contact details. The constructors build the designer
 * layout and translate the label captions. DataInitialize registers the field names and places the
 * logo. FetchData fills the fields and text blocks from the bound data and from the caller-set
 * aktRow. detail_Format then adjusts the layout for each rendering. Most choices are driven by
 * static PrintJobSettings values read at each of these stages.
 */
namespace draneTix.Reports
{
	using System;
	using System.Drawing;
	using GrapeCity.ActiveReports;
	using GrapeCity.ActiveReports.Document.Section;
	using GrapeCity.ActiveReports.SectionReportModel;

	public class sr_Absender_alternativ : GrapeCity.ActiveReports.SectionReport
	{
        /// <summary>
        /// Row holding the document data (number, date, staff, contact channels). The caller
        /// assigns it before the report runs. While it is null, FetchData fills neither the address
        /// blocks nor these fields.
        /// </summary>
        public System.Data.DataRow aktRow;

		/// <summary>
		/// InitializeComponent must come first, because _translate uses the designer-assigned
		/// caption texts as lookup keys.
		/// </summary>
		public sr_Absender_alternativ()
		{
			InitializeComponent();
            _translate();
		}

        /// <summary>
        /// The given sender text goes into tbAdresszeile. That box starts hidden in the designer
        /// and is shown only when detail_Format sees usePostservice.
        /// </summary>
        public sr_Absender_alternativ(string _absender)
		{
			InitializeComponent();
            _translate();

            tbAdresszeile.Text = _absender;
		}

        /// <summary>
        /// Fires per data record. It handles the logo first, then builds the multi-line recipient,
        /// location and delivery texts by appending each non-empty trimmed field followed by a
        /// newline, so missing parts leave no blank lines.
        /// </summary>
        private void sr_Absender_FetchData(object sender, FetchEventArgs eArgs)
        {
            if (this.Fields["Logo"].Value != null)
            {
                // On letterhead printed to a printer, the logo stays hidden even when a Logo value
                // exists. Without a Logo value, the visibility is not touched here.
                if (draneTix.Klassen.PrintJobSettings.BriefPapier && draneTix.Klassen.PrintJobSettings.anDrucker)
                {
                    //Wenn die Briefpapier-Option aktiv ist, dann auch nicht drucken, das ausschließlich Briefpapier gedruckt wird
                    this.picLogo.Visible = false;
                }
                else
                {
                    this.picLogo.Visible = true;
                    // A non-image value still makes the box visible, but keeps whatever image it
                    // already held.
                    if (Fields["Logo"].Value is System.Drawing.Image)
                        this.picLogo.Image = (Image)Fields["Logo"].Value;
                }
            }

            System.Data.DataRow r = aktRow;
            if (r != null)
            {
                Fields["BELEGART"].Value = ReportHelper.GetStringTrimmed(r["BELEGART"]);
                string empf_anrede = ReportHelper.GetStringTrimmed(Fields["empf_anrede"].Value);
                string empf_name = ReportHelper.GetStringTrimmed(Fields["empf_name"].Value);
                string empf_zusatz = ReportHelper.GetStringTrimmed(Fields["empf_zusatz"].Value);
                string empf_strasse = ReportHelper.GetStringTrimmed(Fields["empf_strasse"].Value);
                string empf_plzort = ReportHelper.GetStringTrimmed(Fields["empf_plzort"].Value);
                string empf_land_druck = ReportHelper.GetStringTrimmed(Fields["empf_land_druck"].Value);
                string empf_telefon = ReportHelper.GetStringTrimmed(Fields["empf_telefon"].Value);
                string empf_fax = ReportHelper.GetStringTrimmed(Fields["empf_fax"].Value);
                string empf_email = ReportHelper.GetStringTrimmed(Fields["empf_email"].Value);

                tbAdresse.Text = "";
                if (!string.IsNullOrEmpty(empf_anrede))
                    tbAdresse.Text += empf_anrede + "\n";
                if (!string.IsNullOrEmpty(empf_name)) 
                    tbAdresse.Text += empf_name + "\n";
                if (!string.IsNullOrEmpty(empf_zusatz)) 
                    tbAdresse.Text += empf_zusatz + "\n";
                if (!string.IsNullOrEmpty(empf_strasse)) 
                    tbAdresse.Text += empf_strasse + "\n";
                if (!string.IsNullOrEmpty(empf_plzort)) 
                    tbAdresse.Text += empf_plzort + "\n";
                // The country line gets an extra newline, which leaves a blank line before the
                // telephone, fax and mail lines.
                if (!string.IsNullOrEmpty(empf_land_druck)) tbAdresse.Text += empf_land_druck + "\n\n";
                else empf_land_druck += "\n";
                // Each contact line is prefixed with a translated short label and a space.
                if (!string.IsNullOrEmpty(empf_telefon)) tbAdresse.Text += Klassen.Language.getString("TEL_K")+" "+empf_telefon+"\n";
                if (!string.IsNullOrEmpty(empf_fax)) tbAdresse.Text += Klassen.Language.getString("FAX_K")+" "+empf_fax+"\n";
                if (!string.IsNullOrEmpty(empf_email)) tbAdresse.Text += Klassen.Language.getString("MAIL_K")+" "+empf_email + "\n";

                tbStandort.Text = "";
                string stdo_zeile1 = ReportHelper.GetStringTrimmed(Fields["stdo_zeile1"].Value);
                string stdo_zeile2 = ReportHelper.GetStringTrimmed(Fields["stdo_zeile2"].Value);
                string stdo_zeile3 = ReportHelper.GetStringTrimmed(Fields["stdo_zeile3"].Value);
                string stdoBem = ReportHelper.GetStringTrimmed(Fields["stdoBem"].Value);
                if (!string.IsNullOrEmpty(stdo_zeile1)) tbStandort.Text += stdo_zeile1 + "\n";
                if (!string.IsNullOrEmpty(stdo_zeile2)) tbStandort.Text += stdo_zeile2 + "\n";
                if (!string.IsNullOrEmpty(stdo_zeile3)) tbStandort.Text += stdo_zeile3 + "\n";
                // The remark is appended without a trailing newline, so it is always the last line
                // of the block.
                if (!string.IsNullOrEmpty(stdoBem)) tbStandort.Text += stdoBem;
                // The heading is hidden only when all four location parts were empty. The
                // tbStandort box itself stays visible with empty text.
                if (string.IsNullOrEmpty(tbStandort.Text))
                {
                    lblStandort.Visible = false;
                }

                // The delivery address applies only for firmenVersion "PELNELIX" on documents whose
                // BELEGART_ENUM is "BESTELLUNG". In all other cases its label and box keep their
                // designer state, which is hidden.
                if (draneTix.Klassen.PrintJobSettings.firmenVersion == "PELNELIX")
                {
                    if (ReportHelper.GetStringTrimmed(r["BELEGART_ENUM"]) == "BESTELLUNG")
                    {
                        string liefer_zeile1 = ReportHelper.GetStringTrimmed(Fields["liefer_zeile1"].Value);
                        string liefer_zeile2 = ReportHelper.GetStringTrimmed(Fields["liefer_zeile2"].Value);
                        string liefer_zeile3 = ReportHelper.GetStringTrimmed(Fields["liefer_zeile3"].Value);
                        string lieferBem = ReportHelper.GetStringTrimmed(Fields["lieferBem"].Value);
                        // Lines are appended to whatever text the box already holds. The label and
                        // box become visible only if the result is non-empty.
                        if (!string.IsNullOrEmpty(liefer_zeile1)) txtLieferanschrift.Text += liefer_zeile1 + "\n";
                        if (!string.IsNullOrEmpty(liefer_zeile2)) txtLieferanschrift.Text += liefer_zeile2 + "\n";
                        if (!string.IsNullOrEmpty(liefer_zeile3)) txtLieferanschrift.Text += liefer_zeile3 + "\n";
                        if (!string.IsNullOrEmpty(lieferBem)) txtLieferanschrift.Text += lieferBem;
                        if (!string.IsNullOrEmpty(txtLieferanschrift.Text))
                        {
                            txtLieferanschrift.Visible = true;
                            lblLieferanschrift.Visible = true;
                        }
                    }
                }

                // The freieBelegNr setting picks which row column is printed as the document
                // number. Unlike the neighbouring fields, this value goes through ToString without
                // trimming.
                if (draneTix.Klassen.PrintJobSettings.freieBelegNr)
                {
                    Fields["BELEGNR"].Value = r["FREIEBELEGNR"].ToString();
                }
                else
                {
                    Fields["BELEGNR"].Value = r["BELEGNR"].ToString();
                }
                Fields["DATUM"].Value = ReportHelper.GetStringTrimmed(r["DATUM"]);
                Fields["VERTRETER"].Value = ReportHelper.GetStringTrimmed(r["VERTRETER"]);
                Fields["BEARBEITER"].Value = ReportHelper.GetStringTrimmed(r["BEARBEITER"]);
                Fields["TELEFON"].Value = ReportHelper.GetStringTrimmed(r["TELEFON"]);
                Fields["TELEFAX"].Value = ReportHelper.GetStringTrimmed(r["TELEFAX"]);
                Fields["EMAIL"].Value = ReportHelper.GetStringTrimmed(r["EMAIL"]);
                Fields["MOBIL"].Value = ReportHelper.GetStringTrimmed(r["MOBIL"]);
            }
        }

        /// <summary>
        /// Each label's designer caption is used as the language key and replaced by its
        /// translation. lblTelefon and lblKundennummer use fixed keys instead of their captions.
        /// </summary>
        private void _translate()
        {
            lblBelegnr.Text = Klassen.Language.getString(lblBelegnr.Text);
            lblDatum.Text = Klassen.Language.getString(lblDatum.Text);
            lblVertreter.Text = Klassen.Language.getString(lblVertreter.Text);
            lblBearbeiter.Text = Klassen.Language.getString(lblBearbeiter.Text);
            lblTelefon.Text = Klassen.Language.getString("TELEFON3");
            lblFax.Text = Klassen.Language.getString(lblFax.Text);
            lblMail.Text = Klassen.Language.getString(lblMail.Text);
            lblMobil.Text = Klassen.Language.getString(lblMobil.Text);
            lblStandort.Text = Klassen.Language.getString(lblStandort.Text);
            lblLieferanschrift.Text = Klassen.Language.getString(lblLieferanschrift.Text);
            lblKundennummer.Text = Klassen.Language.getString("KNR");
        }

        /// <summary>
        /// Mirrors the layout so the recipient address sits on the right and the data column on the
        /// left. Order matters: txtBelegart first takes tbAdresse's X, which is still the designer
        /// value 0.218, before tbAdresse itself moves to txtBelegnr's X of 4.243.
        /// </summary>
        private void PositioniereEmpfaengerrechts()
        {
            txtBelegart.Location = new PointF(this.tbAdresse.Location.X, this.txtBelegart.Location.Y);
            this.txtBelegart.Alignment = TextAlignment.Left;

            this.tbAdresse.Location = new PointF(this.txtBelegnr.Location.X, this.tbAdresse.Location.Y);

            // All labels align with lblStandort's X, which this method does not move, so with
            // designer values they go to 0.218.
            this.lblBelegnr.Location = new PointF(this.lblStandort.Location.X, this.lblBelegnr.Location.Y);
            this.lblDatum.Location = new PointF(this.lblStandort.Location.X, this.lblDatum.Location.Y);
            this.lblVertreter.Location = new PointF(this.lblStandort.Location.X, this.lblVertreter.Location.Y);
            this.lblBearbeiter.Location = new PointF(this.lblStandort.Location.X, this.lblBearbeiter.Location.Y);
            this.lblTelefon.Location = new PointF(this.lblStandort.Location.X, this.lblTelefon.Location.Y);
            this.lblFax.Location = new PointF(this.lblStandort.Location.X, this.lblFax.Location.Y);
            this.lblMail.Location = new PointF(this.lblStandort.Location.X, this.lblMail.Location.Y);
            this.lblMobil.Location = new PointF(this.lblStandort.Location.X, this.lblMobil.Location.Y);
            this.lblKundennummer.Location = new PointF(this.lblStandort.Location.X, this.lblKundennummer.Location.Y);

            // Each value box starts right after its label. For example, 0.218 + 0.803 = 1.021 for
            // txtBelegnr. The value boxes are moved after the labels so they can use the label
            // widths.
            this.txtBelegnr.Location = new PointF(this.lblStandort.Location.X + this.lblBelegnr.Width, this.txtBelegnr.Location.Y);
            this.txtDatum.Location = new PointF(this.lblStandort.Location.X + this.lblDatum.Width, this.txtDatum.Location.Y);
            this.txtVertreter.Location = new PointF(this.lblStandort.Location.X + this.lblVertreter.Width, this.txtVertreter.Location.Y);
            this.txtBearbeiter.Location = new PointF(this.lblStandort.Location.X + this.lblBearbeiter.Width, this.txtBearbeiter.Location.Y);
            this.txtTelefon.Location = new PointF(this.lblStandort.Location.X + this.lblTelefon.Width, this.txtTelefon.Location.Y);
            this.txtFax.Location = new PointF(this.lblStandort.Location.X + this.lblFax.Width, this.txtFax.Location.Y);
            this.txtMail.Location = new PointF(this.lblStandort.Location.X + this.lblMail.Width, this.txtMail.Location.Y);
            this.txtMobil.Location = new PointF(this.lblStandort.Location.X + this.lblMobil.Width, this.txtMobil.Location.Y);
            this.txtKnr.Location = new PointF(this.lblStandort.Location.X + this.lblKundennummer.Width, this.txtKnr.Location.Y);
        }

		/// <summary>
		/// Registers the unbound field names that FetchData writes and the text boxes bind to. It
		/// then sizes and places the logo from LogoAusdruckKopf; any other value keeps the designer
		/// placement at 5.23/0.024.
		/// </summary>
		private void sr_Absender_DataInitialize(object sender, System.EventArgs eArgs)
        {
            this.Fields.Add("empf_anrede");
            this.Fields.Add("empf_name");
            this.Fields.Add("empf_zusatz");
            this.Fields.Add("empf_strasse");
            this.Fields.Add("empf_plzort");
            this.Fields.Add("land_druck");
            this.Fields.Add("stdo_zeile1");
            this.Fields.Add("stdo_zeile2");
            this.Fields.Add("stdo_zeile3");
            this.Fields.Add("stdoBem");
            this.Fields.Add("BELEGART");
            this.Fields.Add("BELEGNR");
            this.Fields.Add("DATUM");
            this.Fields.Add("VERTRETER");
            this.Fields.Add("BEARBEITER");
            this.Fields.Add("TELEFON");
            this.Fields.Add("TELEFAX");
            this.Fields.Add("EMAIL");
            this.Fields.Add("MOBIL");
            

            if (draneTix.Klassen.PrintJobSettings.LogoAusdruckKopf == "OBEN_QUER")
            {
                // A banner across the full print width of 6.813 at the origin, with a height of
                // 0.377953 + 1 = 1.377953.
                this.picLogo.Height = 0.377953f + 1;
                this.picLogo.Width = 6.813f;
                this.picLogo.Location = new PointF(0, 0);
            }
            if (draneTix.Klassen.PrintJobSettings.LogoAusdruckKopf == "LINKSOBEN")
            {
                this.picLogo.Height = 1.080f;
                this.picLogo.Width = 1.582f;
                this.picLogo.Location = new PointF(0.221f, 0);
                // Only this mode sets SizeMode here. The other modes rely on the designer value,
                // which is also Zoom.
                this.picLogo.SizeMode = SizeModes.Zoom;
            }
            if (draneTix.Klassen.PrintJobSettings.LogoAusdruckKopf == "RECHTSOBEN")
            {
                this.picLogo.Height = 1.080f;
                this.picLogo.Width = 1.582f;
                this.picLogo.Location = new PointF(5.23f, 0.024f);
            }
		}

        /// <summary>
        /// Runs each time the detail section is formatted. It can reposition for a right-side
        /// recipient, for the postal-service layout, and for a missing mobile number.
        /// </summary>
        private void detail_Format(object sender, EventArgs eArgs)
        {


            if (draneTix.Klassen.PrintJobSettings.bEmpfaenger_rechts)
            {
                PositioniereEmpfaengerrechts();
            }

            // Postal-service layout: the sender line and address box get fixed offsets of 22
            // horizontally, and 48 and 68 vertically. The page margins are subtracted and 0.406
            // more is taken off each top, so the address block always sits 20 units (by MmToInch)
            // below the sender line.
            if (draneTix.Klassen.PrintJobSettings.usePostservice)
            {
                this.tbAdresszeile.Visible = true;
                this.tbAdresszeile.VerticalAlignment = VerticalTextAlignment.Top;
                float margintop = draneTix.Klassen.PrintJobSettings.MarginLeft / 10f / 2.54f;
                this.tbAdresszeile.Font = new Font("Arial", 7f);
                tbAdresszeile.Location = new PointF(draneTix.Classes.Tools.MmToInch(22) - draneTix.Classes.Tools.MmToInch(draneTix.Klassen.PrintJobSettings.MarginLeft), draneTix.Classes.Tools.MmToInch(48) - draneTix.Classes.Tools.MmToInch(draneTix.Klassen.PrintJobSettings.MarginTop) - 0.406f);

                this.tbAdresse.VerticalAlignment = VerticalTextAlignment.Top;
                this.tbAdresse.Font = new Font("Arial", 9f);
                tbAdresse.Location = new PointF(draneTix.Classes.Tools.MmToInch(22) - draneTix.Classes.Tools.MmToInch(draneTix.Klassen.PrintJobSettings.MarginLeft), draneTix.Classes.Tools.MmToInch(68) - draneTix.Classes.Tools.MmToInch(draneTix.Klassen.PrintJobSettings.MarginTop) - 0.406f);

                // When the margin exceeds the fixed offset of 22, Left comes out negative. It is
                // clamped to 0 so neither box starts outside the section.
                if (tbAdresse.Left < 0)
                {
                    tbAdresse.Left = 0;
                }
                if (tbAdresszeile.Left < 0)
                {
                    tbAdresszeile.Left = 0;
                }
            }
            // Expects FetchData to have set MOBIL, which it does only when aktRow is set. If the
            // value is empty, the mobile row is hidden and mail moves into its slot (top 2.96141
            // instead of 3.16441), so no gap remains.
            if (string.IsNullOrEmpty(Fields["MOBIL"].Value.ToString()))
            {
                lblMobil.Visible = false;
                txtMobil.Visible = false;
                lblMail.Location = lblMobil.Location;
                txtMail.Location = txtMobil.Location;
            }
        }

        #region ActiveReports Designer generated code
        private PageHeader pageHeader;
        private Detail detail;
        private PageFooter pageFooter;
        private Picture picLogo;
        private TextBox txtBelegnr;
        private Label lblBelegnr;
        private Label lblDatum;
        private Label lblVertreter;
        private Label lblBearbeiter;
        private Label lblTelefon;
        private Label lblFax;
        private Label lblMail;
        private TextBox txtDatum;
        private TextBox txtVertreter;
        private TextBox txtBearbeiter;
        private TextBox txtTelefon;
        private TextBox txtFax;
        private TextBox txtMail;
        private TextBox txtBelegart;
        private Label lblStandort;
        private TextBox tbAdresse;
        private TextBox tbStandort;
        private TextBox tbAdresszeile;
        private TextBox txtMobil;
        private Label lblMobil;
        private Label lblKundennummer;
        private TextBox txtKnr;
        private TextBox txtLieferanschrift;
        private Label lblLieferanschrift;

        /// <summary>
        /// No own resources are released; disposal is left entirely to the base report.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout in inches. Page header and footer have zero height, so all controls sit
        /// in the detail section, which may shrink. The print width of 6.813 matches the full-width
        /// logo used for OBEN_QUER. This method also wires FetchData, DataInitialize and detail
        /// Format to the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.tbStandort = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbAdresse = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.picLogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.txtBelegnr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblBelegnr = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblVertreter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblBearbeiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblTelefon = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblFax = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblMail = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtVertreter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtBearbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtTelefon = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtFax = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtMail = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtBelegart = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblStandort = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.tbAdresszeile = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtMobil = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblMobil = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblKundennummer = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtKnr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtLieferanschrift = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblLieferanschrift = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            ((System.ComponentModel.ISupportInitialize)(this.tbStandort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAdresse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBelegnr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBelegnr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVertreter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBearbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTelefon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVertreter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBearbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBelegart)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStandort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAdresszeile)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMobil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblKundennummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKnr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLieferanschrift)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLieferanschrift)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Height = 0F;
            this.pageHeader.Name = "pageHeader";
            // 
            // detail
            // 
            this.detail.CanShrink = true;
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.tbStandort,
            this.tbAdresse,
            this.picLogo,
            this.txtBelegnr,
            this.lblBelegnr,
            this.lblDatum,
            this.lblVertreter,
            this.lblBearbeiter,
            this.lblTelefon,
            this.lblFax,
            this.lblMail,
            this.txtDatum,
            this.txtVertreter,
            this.txtBearbeiter,
            this.txtTelefon,
            this.txtFax,
            this.txtMail,
            this.txtBelegart,
            this.lblStandort,
            this.tbAdresszeile,
            this.txtMobil,
            this.lblMobil,
            this.lblKundennummer,
            this.txtKnr,
            this.txtLieferanschrift,
            this.lblLieferanschrift});
            this.detail.Height = 4.366842F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // tbStandort
            // 
            this.tbStandort.DataField = "";
            this.tbStandort.DistinctField = "";
            this.tbStandort.Height = 0.5743921F;
            this.tbStandort.Left = 0.2180002F;
            this.tbStandort.Name = "tbStandort";
            this.tbStandort.Style = "color: Black; font-size: 11.25pt; vertical-align: bottom; ddo-char-set: 0";
            this.tbStandort.SummaryGroup = "";
            this.tbStandort.Text = null;
            this.tbStandort.Top = 3.792449F;
            this.tbStandort.Width = 2.813F;
            // 
            // tbAdresse
            // 
            this.tbAdresse.Height = 1.564F;
            this.tbAdresse.Left = 0.2179999F;
            this.tbAdresse.Name = "tbAdresse";
            this.tbAdresse.Style = "font-size: 11.25pt; vertical-align: top; ddo-char-set: 0";
            this.tbAdresse.Text = null;
            this.tbAdresse.Top = 1.54F;
            this.tbAdresse.Width = 2.813F;
            // 
            // picLogo
            // 
            this.picLogo.Height = 1.079591F;
            this.picLogo.HyperLink = null;
            this.picLogo.ImageData = null;
            this.picLogo.Left = 5.23F;
            this.picLogo.Name = "picLogo";
            this.picLogo.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            this.picLogo.Top = 0.024F;
            this.picLogo.Width = 1.581819F;
            // 
            // txtBelegnr
            // 
            this.txtBelegnr.DataField = "BELEGNR";
            this.txtBelegnr.DistinctField = "";
            this.txtBelegnr.Height = 0.203F;
            this.txtBelegnr.Left = 4.243001F;
            this.txtBelegnr.Name = "txtBelegnr";
            this.txtBelegnr.Style = "color: Black; font-size: 11.25pt; text-align: right; ddo-char-set: 0; ddo-font-ve" +
    "rtical: none";
            this.txtBelegnr.SummaryGroup = "";
            this.txtBelegnr.Text = null;
            this.txtBelegnr.Top = 1.53959F;
            this.txtBelegnr.Width = 2.57F;
            // 
            // lblBelegnr
            // 
            this.lblBelegnr.DataField = "";
            this.lblBelegnr.Height = 0.203F;
            this.lblBelegnr.HyperLink = null;
            this.lblBelegnr.Left = 3.439F;
            this.lblBelegnr.Name = "lblBelegnr";
            this.lblBelegnr.Style = "color: Black; font-size: 11.25pt; ddo-char-set: 0";
            this.lblBelegnr.Text = "BELEG_NR";
            this.lblBelegnr.Top = 1.53959F;
            this.lblBelegnr.Width = 0.803F;
            // 
            // lblDatum
            // 
            this.lblDatum.DataField = "";
            this.lblDatum.Height = 0.203F;
            this.lblDatum.HyperLink = null;
            this.lblDatum.Left = 3.44F;
            this.lblDatum.Name = "lblDatum";
            this.lblDatum.Style = "color: Black; font-size: 11.25pt; ddo-char-set: 0";
            this.lblDatum.Text = "DATUM";
            this.lblDatum.Top = 1.946F;
            this.lblDatum.Width = 0.803F;
            // 
            // lblVertreter
            // 
            this.lblVertreter.DataField = "";
            this.lblVertreter.Height = 0.203F;
            this.lblVertreter.HyperLink = null;
            this.lblVertreter.Left = 3.439F;
            this.lblVertreter.Name = "lblVertreter";
            this.lblVertreter.Style = "color: Black; font-size: 11.25pt; ddo-char-set: 0";
            this.lblVertreter.Text = "VERTRETER";
            this.lblVertreter.Top = 2.148999F;
            this.lblVertreter.Width = 0.803F;
            // 
            // lblBearbeiter
            // 
            this.lblBearbeiter.DataField = "";
            this.lblBearbeiter.Height = 0.203F;
            this.lblBearbeiter.HyperLink = null;
            this.lblBearbeiter.Left = 3.439F;
            this.lblBearbeiter.Name = "lblBearbeiter";
            this.lblBearbeiter.Style = "color: Black; font-size: 11.25pt; ddo-char-set: 0";
            this.lblBearbeiter.Text = "BEARBEITER";
            this.lblBearbeiter.Top = 2.352F;
            this.lblBearbeiter.Width = 0.803F;
            // 
            // lblTelefon
            // 
            this.lblTelefon.DataField = "";
            this.lblTelefon.Height = 0.203F;
            this.lblTelefon.HyperLink = null;
            this.lblTelefon.Left = 3.44F;
            this.lblTelefon.Name = "lblTelefon";
            this.lblTelefon.Style = "color: Black; font-size: 11.25pt; ddo-char-set: 0";
            this.lblTelefon.Text = "TELEFON";
            this.lblTelefon.Top = 2.555F;
            this.lblTelefon.Width = 0.803F;
            // 
            // lblFax
            // 
            this.lblFax.DataField = "";
            this.lblFax.Height = 0.203F;
            this.lblFax.HyperLink = null;
            this.lblFax.Left = 3.44F;
            this.lblFax.Name = "lblFax";
            this.lblFax.Style = "color: Black; font-size: 11.25pt; ddo-char-set: 0";
            this.lblFax.Text = "TELEFAX";
            this.lblFax.Top = 2.758F;
            this.lblFax.Width = 0.803F;
            // 
            // lblMail
            // 
            this.lblMail.DataField = "";
            this.lblMail.Height = 0.203F;
            this.lblMail.HyperLink = null;
            this.lblMail.Left = 3.44F;
            this.lblMail.Name = "lblMail";
            this.lblMail.Style = "color: Black; font-size: 11.25pt; ddo-char-set: 0";
            this.lblMail.Text = "EMAIL";
            this.lblMail.Top = 3.16441F;
            this.lblMail.Width = 0.803F;
            // 
            // txtDatum
            // 
            this.txtDatum.DataField = "DATUM";
            this.txtDatum.DistinctField = "";
            this.txtDatum.Height = 0.2030001F;
            this.txtDatum.Left = 4.242001F;
            this.txtDatum.Name = "txtDatum";
            this.txtDatum.Style = "color: Black; font-size: 11.25pt; text-align: right; ddo-char-set: 0; ddo-font-ve" +
    "rtical: none";
            this.txtDatum.SummaryGroup = "";
            this.txtDatum.Text = null;
            this.txtDatum.Top = 1.946F;
            this.txtDatum.Width = 2.57F;
            // 
            // txtVertreter
            // 
            this.txtVertreter.DataField = "VERTRETER";
            this.txtVertreter.DistinctField = "";
            this.txtVertreter.Height = 0.2030001F;
            this.txtVertreter.Left = 4.243001F;
            this.txtVertreter.Name = "txtVertreter";
            this.txtVertreter.Style = "color: Black; font-size: 11.25pt; text-align: right; ddo-char-set: 0; ddo-font-ve" +
    "rtical: none";
            this.txtVertreter.SummaryGroup = "";
            this.txtVertreter.Text = null;
            this.txtVertreter.Top = 2.148999F;
            this.txtVertreter.Width = 2.57F;
            // 
            // txtBearbeiter
            // 
            this.txtBearbeiter.DataField = "BEARBEITER";
            this.txtBearbeiter.DistinctField = "";
            this.txtBearbeiter.Height = 0.2029999F;
            this.txtBearbeiter.Left = 4.243001F;
            this.txtBearbeiter.Name = "txtBearbeiter";
            this.txtBearbeiter.Style = "color: Black; font-size: 11.25pt; text-align: right; ddo-char-set: 0; ddo-font-ve" +
    "rtical: none";
            this.txtBearbeiter.SummaryGroup = "";
            this.txtBearbeiter.Text = null;
            this.txtBearbeiter.Top = 2.352F;
            this.txtBearbeiter.Width = 2.57F;
            // 
            // txtTelefon
            // 
            this.txtTelefon.DataField = "TELEFON";
            this.txtTelefon.DistinctField = "";
            this.txtTelefon.Height = 0.2030001F;
            this.txtTelefon.Left = 4.243001F;
            this.txtTelefon.Name = "txtTelefon";
            this.txtTelefon.Style = "color: Black; font-size: 11.25pt; text-align: right; ddo-char-set: 0; ddo-font-ve" +
    "rtical: none";
            this.txtTelefon.SummaryGroup = "";
            this.txtTelefon.Text = null;
            this.txtTelefon.Top = 2.555F;
            this.txtTelefon.Width = 2.57F;
            // 
            // txtFax
            // 
            this.txtFax.DataField = "TELEFAX";
            this.txtFax.DistinctField = "";
            this.txtFax.Height = 0.2030001F;
            this.txtFax.Left = 4.243001F;
            this.txtFax.Name = "txtFax";
            this.txtFax.Style = "color: Black; font-size: 11.25pt; text-align: right; ddo-char-set: 0; ddo-font-ve" +
    "rtical: none";
            this.txtFax.SummaryGroup = "";
            this.txtFax.Text = null;
            this.txtFax.Top = 2.758F;
            this.txtFax.Width = 2.57F;
            // 
            // txtMail
            // 
            this.txtMail.DataField = "EMAIL";
            this.txtMail.DistinctField = "";
            this.txtMail.Height = 0.2030001F;
            this.txtMail.Left = 4.243001F;
            this.txtMail.Name = "txtMail";
            this.txtMail.Style = "color: Black; font-size: 11.25pt; text-align: right; ddo-char-set: 0; ddo-font-ve" +
    "rtical: none";
            this.txtMail.SummaryGroup = "";
            this.txtMail.Text = null;
            this.txtMail.Top = 3.16441F;
            this.txtMail.Width = 2.57F;
            // 
            // txtBelegart
            // 
            this.txtBelegart.DataField = "BELEGART";
            this.txtBelegart.DistinctField = "";
            this.txtBelegart.Height = 0.1771654F;
            this.txtBelegart.Left = 5.608F;
            this.txtBelegart.Name = "txtBelegart";
            this.txtBelegart.Style = "color: Black; font-size: 11.25pt; font-weight: bold; text-align: right; ddo-char-" +
    "set: 0; ddo-font-vertical: none";
            this.txtBelegart.SummaryGroup = "";
            this.txtBelegart.Text = "BELEGART";
            this.txtBelegart.Top = 1.291591F;
            this.txtBelegart.Width = 1.205F;
            // 
            // lblStandort
            // 
            this.lblStandort.DataField = "";
            this.lblStandort.Height = 0.2079999F;
            this.lblStandort.HyperLink = null;
            this.lblStandort.Left = 0.2180002F;
            this.lblStandort.Name = "lblStandort";
            this.lblStandort.Style = "color: Black; font-family: Arial; font-size: 11.25pt; font-weight: bold; ddo-char" +
    "-set: 0";
            this.lblStandort.Text = "STANDORT";
            this.lblStandort.Top = 3.564F;
            this.lblStandort.Width = 2.813134F;
            // 
            // tbAdresszeile
            // 
            this.tbAdresszeile.CanGrow = false;
            this.tbAdresszeile.Height = 0.1968504F;
            this.tbAdresszeile.Left = 0.218F;
            this.tbAdresszeile.MultiLine = false;
            this.tbAdresszeile.Name = "tbAdresszeile";
            this.tbAdresszeile.Style = "font-size: 6pt; vertical-align: middle; ddo-char-set: 1";
            this.tbAdresszeile.Text = "Ort";
            this.tbAdresszeile.Top = 1.292F;
            this.tbAdresszeile.Visible = false;
            this.tbAdresszeile.Width = 2.813F;
            // 
            // txtMobil
            // 
            this.txtMobil.DataField = "MOBIL";
            this.txtMobil.DistinctField = "";
            this.txtMobil.Height = 0.2030001F;
            this.txtMobil.Left = 4.242001F;
            this.txtMobil.Name = "txtMobil";
            this.txtMobil.Style = "color: Black; font-size: 11.25pt; text-align: right; ddo-char-set: 0; ddo-font-ve" +
    "rtical: none";
            this.txtMobil.SummaryGroup = "";
            this.txtMobil.Text = null;
            this.txtMobil.Top = 2.96141F;
            this.txtMobil.Width = 2.57F;
            // 
            // lblMobil
            // 
            this.lblMobil.DataField = "";
            this.lblMobil.Height = 0.203F;
            this.lblMobil.HyperLink = null;
            this.lblMobil.Left = 3.438999F;
            this.lblMobil.Name = "lblMobil";
            this.lblMobil.Style = "color: Black; font-size: 11.25pt; ddo-char-set: 0";
            this.lblMobil.Text = "MOBIL";
            this.lblMobil.Top = 2.96141F;
            this.lblMobil.Width = 0.803F;
            // 
            // lblKundennummer
            // 
            this.lblKundennummer.DataField = "";
            this.lblKundennummer.Height = 0.203F;
            this.lblKundennummer.HyperLink = null;
            this.lblKundennummer.Left = 3.439F;
            this.lblKundennummer.Name = "lblKundennummer";
            this.lblKundennummer.Style = "color: Black; font-size: 11.25pt; ddo-char-set: 0";
            this.lblKundennummer.Text = "KUNDENNR";
            this.lblKundennummer.Top = 1.743F;
            this.lblKundennummer.Width = 0.803F;
            // 
            // txtKnr
            // 
            this.txtKnr.DataField = "KUNDENNR";
            this.txtKnr.DistinctField = "";
            this.txtKnr.Height = 0.2030001F;
            this.txtKnr.Left = 4.241F;
            this.txtKnr.Name = "txtKnr";
            this.txtKnr.Style = "color: Black; font-size: 11.25pt; text-align: right; ddo-char-set: 0; ddo-font-ve" +
    "rtical: none";
            this.txtKnr.SummaryGroup = "";
            this.txtKnr.Text = null;
            this.txtKnr.Top = 1.743F;
            this.txtKnr.Width = 2.57F;
            // 
            // txtLieferanschrift
            // 
            this.txtLieferanschrift.DataField = "";
            this.txtLieferanschrift.DistinctField = "";
            this.txtLieferanschrift.Height = 0.5743921F;
            this.txtLieferanschrift.Left = 3.439F;
            this.txtLieferanschrift.Name = "txtLieferanschrift";
            this.txtLieferanschrift.Style = "color: Black; font-size: 11.25pt; vertical-align: bottom; ddo-char-set: 0";
            this.txtLieferanschrift.SummaryGroup = "";
            this.txtLieferanschrift.Text = null;
            this.txtLieferanschrift.Top = 3.79245F;
            this.txtLieferanschrift.Visible = false;
            this.txtLieferanschrift.Width = 2.813F;
            // 
            // lblLieferanschrift
            // 
            this.lblLieferanschrift.DataField = "";
            this.lblLieferanschrift.Height = 0.2079999F;
            this.lblLieferanschrift.HyperLink = null;
            this.lblLieferanschrift.Left = 3.439F;
            this.lblLieferanschrift.Name = "lblLieferanschrift";
            this.lblLieferanschrift.Style = "color: Black; font-family: Arial; font-size: 11.25pt; font-weight: bold; ddo-char" +
    "-set: 0";
            this.lblLieferanschrift.Text = "LIEFERANSCHRIFT";
            this.lblLieferanschrift.Top = 3.564F;
            this.lblLieferanschrift.Visible = false;
            this.lblLieferanschrift.Width = 2.813134F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // sr_Absender_alternativ
            // 
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 6.813F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-" +
            "size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ital" +
            "ic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.sr_Absender_FetchData);
            this.DataInitialize += new System.EventHandler(this.sr_Absender_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.tbStandort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAdresse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBelegnr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBelegnr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblVertreter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBearbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblTelefon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblFax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtVertreter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBearbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtTelefon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBelegart)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblStandort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbAdresszeile)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMobil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMobil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblKundennummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKnr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLieferanschrift)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblLieferanschrift)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
