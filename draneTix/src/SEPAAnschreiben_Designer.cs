/*
 * Lays out the letter in inches on 8.5 by 11 paper. The page header holds the sender subreport.
 * The group header holds the recipient address, the customer-number and date box, and the title.
 * The detail section carries the fixed wording with bank data, creditor ID, mandate reference and
 * mandate date. The group footer holds the signature area and forces a page break after it. Text
 * boxes get their values by DataField from the fields registered in DataInitialize.
 */
namespace draneTix
{
	using System;
	using GrapeCity.ActiveReports;
	using GrapeCity.ActiveReports.Document.Section;
	using GrapeCity.ActiveReports.SectionReportModel;
	
	partial class SEPAAnschreiben
	{
        /// <summary>
        /// No resources of its own are released; everything goes to the base Dispose.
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
        /// CanGrow is false, so the detail section stays at 5.02 inches and longer text is clipped,
        /// not pushed down.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label13;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label21;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblHinweis;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label35;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label36;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label37;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label38;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label39;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label40;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label41;
        /// <summary>
        /// Bound to GlaeubigerId, which FetchData takes from the sender table rather than the
        /// recipient table.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCALBELORGlID;
        /// <summary>
        /// Shares DispNr with txtKdNr, so the mandate reference prints the same value as the
        /// customer number.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMandat;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBank;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBIC;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtIBAN;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label42;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label43;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label44;
        /// <summary>
        /// Shows fldMDatum, the MANDATSDATUM string copied in FetchData.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.TextBox Field2;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader PageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter PageFooter;
        /// <summary>
        /// Groups on the GrundId field. CanGrow is false, so the address block keeps a fixed
        /// 2.875-inch height.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader GroupHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.Shape Shape3;
        private GrapeCity.ActiveReports.SectionReportModel.Shape Shape2;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label8;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label10;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKdNr;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line1;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtAnrede;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtName1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtStrasse;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtOrt;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtName2;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line3;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label18;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox Field1;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line6;
        /// <summary>
        /// KeepTogether prevents the signature block from splitting across pages, and NewPage.After
        /// starts a fresh page once it has printed.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter GroupFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label16;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label17;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtOrtDatum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtUnterschrift;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line23;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line26;
        /// <summary>
        /// Binds to fldUnterschrift and scales the image with Zoom to fit a 0.85 by 1.64 inch box.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.Picture ImgUnterschrift;
        /// <summary>
        /// Report is null at design time; DataInitialize assigns the sender report before data is
        /// read.
        /// </summary>
        private GrapeCity.ActiveReports.SectionReportModel.SubReport subAbsender;
        private GrapeCity.ActiveReports.SectionReportModel.CrossSectionBox crossSectionBox1;

        /// <summary>
        /// Creates every control and wraps their setup in BeginInit/EndInit. It adds the sections
        /// in printing order: page header, group header, detail, group footer, page footer. Long
        /// texts such as lblHinweis and the Normal style come from resources. It then wires
        /// FetchData and DataInitialize so that the field setup in the other partial file runs.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SEPAAnschreiben));
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.Label13 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label21 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblHinweis = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label35 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label36 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label37 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label38 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label39 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label40 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label41 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtCALBELORGlID = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtMandat = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtBank = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtBIC = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtIBAN = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Label42 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label43 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label44 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Field2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.PageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.subAbsender = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.PageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.GroupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.Shape3 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.Shape2 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.Label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtKdNr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtAnrede = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtName1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtStrasse = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtOrt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtName2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblHeader = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Label18 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Field1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Line6 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.crossSectionBox1 = new GrapeCity.ActiveReports.SectionReportModel.CrossSectionBox();
            this.GroupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.ImgUnterschrift = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.Label16 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label17 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtOrtDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtUnterschrift = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Line23 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line26 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            ((System.ComponentModel.ISupportInitialize)(this.Label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHinweis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label37)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label38)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label39)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label40)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label41)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCALBELORGlID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMandat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBIC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIBAN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label42)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label43)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label44)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKdNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnrede)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStrasse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHeader)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgUnterschrift)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrtDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnterschrift)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.CanGrow = false;
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {            this.Label13,
            this.Label21,
            this.lblHinweis,
            this.Label35,
            this.Label36,
            this.Label37,
            this.Label38,
            this.Label39,
            this.Label40,
            this.Label41,
            this.txtCALBELORGlID,
            this.txtMandat,
            this.txtBank,
            this.txtBIC,
            this.txtIBAN,
            this.Label42,
            this.Label43,
            this.Label44,
            this.Field2});
            this.Detail.Height = 5.020833F;
            this.Detail.Name = "Detail";
            // 
            // Label13
            // 
            this.Label13.Height = 0.1965278F;
            this.Label13.HyperLink = null;
            this.Label13.Left = 0.4263889F;
            this.Label13.Name = "Label13";
            this.Label13.Style = "font-size: 10pt";
            this.Label13.Text = "Sehr geehrter Kunde,";
            this.Label13.Top = 0.13125F;
            this.Label13.Width = 5.380556F;
            // 
            // Label21
            // 
            this.Label21.Height = 0.39375F;
            this.Label21.HyperLink = null;
            this.Label21.Left = 0.4263889F;
            this.Label21.Name = "Label21";
            this.Label21.Style = "font-size: 10pt; font-weight: bold; vertical-align: top";
            this.Label21.Text = "Bitte überprüfen Sie diese Angaben auf Richtigkeit und informieren Sie mich, fall" +
    "s IBAN und/oder BIC nicht korrekt sein sollten.";
            this.Label21.Top = 3.280555F;
            this.Label21.Width = 6.988194F;
            // 
            // lblHinweis
            // 
            this.lblHinweis.Height = 1.147917F;
            this.lblHinweis.HyperLink = null;
            this.lblHinweis.Left = 0.4263889F;
            this.lblHinweis.Name = "lblHinweis";
            this.lblHinweis.Style = "font-size: 10pt; vertical-align: top";
            this.lblHinweis.Text = resources.GetString("lblHinweis.Text");
            this.lblHinweis.Top = 0.525F;
            this.lblHinweis.Width = 6.988194F;
            // 
            // Label35
            // 
            this.Label35.Height = 0.2298611F;
            this.Label35.HyperLink = null;
            this.Label35.Left = 0.4263889F;
            this.Label35.Name = "Label35";
            this.Label35.Style = "font-size: 10pt; vertical-align: top";
            this.Label35.Text = "Sollten Sie nicht der Kontoinhaber sein, informieren Sie bitte den Kontoinhaber ü" +
    "ber dieses Schreiben.";
            this.Label35.Top = 1.738889F;
            this.Label35.Width = 6.988194F;
            // 
            // Label36
            // 
            this.Label36.Height = 0.2298611F;
            this.Label36.HyperLink = null;
            this.Label36.Left = 0.4263889F;
            this.Label36.Name = "Label36";
            this.Label36.Style = "font-size: 10pt; vertical-align: top";
            this.Label36.Text = "Als Kontoverbindung wurden folgende Daten ermittelt:";
            this.Label36.Top = 2.034028F;
            this.Label36.Width = 6.988194F;
            // 
            // Label37
            // 
            this.Label37.Height = 0.2291667F;
            this.Label37.HyperLink = null;
            this.Label37.Left = 0.4263889F;
            this.Label37.Name = "Label37";
            this.Label37.Style = "font-size: 10pt; vertical-align: top";
            this.Label37.Text = "Kreditinstitut:";
            this.Label37.Top = 2.3625F;
            this.Label37.Width = 1.476389F;
            // 
            // Label38
            // 
            this.Label38.Height = 0.2291667F;
            this.Label38.HyperLink = null;
            this.Label38.Left = 0.4263889F;
            this.Label38.Name = "Label38";
            this.Label38.Style = "font-size: 10pt; vertical-align: top";
            this.Label38.Text = "BIC:";
            this.Label38.Top = 2.625F;
            this.Label38.Width = 1.476389F;
            // 
            // Label39
            // 
            this.Label39.Height = 0.2298611F;
            this.Label39.HyperLink = null;
            this.Label39.Left = 0.4263889F;
            this.Label39.Name = "Label39";
            this.Label39.Style = "font-size: 10pt; vertical-align: top";
            this.Label39.Text = "IBAN:";
            this.Label39.Top = 2.886806F;
            this.Label39.Width = 1.476389F;
            // 
            // Label40
            // 
            this.Label40.Height = 0.3611111F;
            this.Label40.HyperLink = null;
            this.Label40.Left = 0.4263889F;
            this.Label40.Name = "Label40";
            this.Label40.Style = "font-size: 10pt; vertical-align: top";
            this.Label40.Text = "Gläubiger- Identifikationsnummer:";
            this.Label40.Top = 3.740278F;
            this.Label40.Width = 1.476389F;
            // 
            // Label41
            // 
            this.Label41.Height = 0.2298611F;
            this.Label41.HyperLink = null;
            this.Label41.Left = 0.4263889F;
            this.Label41.Name = "Label41";
            this.Label41.Style = "font-size: 10pt; vertical-align: top";
            this.Label41.Text = "Mandatsreferenz:";
            this.Label41.Top = 4.166667F;
            this.Label41.Width = 1.476389F;
            // 
            // txtCALBELORGlID
            // 
            this.txtCALBELORGlID.DataField = "GlaeubigerId";
            this.txtCALBELORGlID.Height = 0.3280833F;
            this.txtCALBELORGlID.Left = 2.066667F;
            this.txtCALBELORGlID.MultiLine = false;
            this.txtCALBELORGlID.Name = "txtCALBELORGlID";
            this.txtCALBELORGlID.Style = "font-size: 10pt; font-weight: bold; vertical-align: top; white-space: nowrap";
            this.txtCALBELORGlID.Text = null;
            this.txtCALBELORGlID.Top = 3.772917F;
            this.txtCALBELORGlID.Width = 5.347917F;
            // 
            // txtMandat
            // 
            this.txtMandat.DataField = "DispNr";
            this.txtMandat.Height = 0.2298611F;
            this.txtMandat.Left = 2.066667F;
            this.txtMandat.MultiLine = false;
            this.txtMandat.Name = "txtMandat";
            this.txtMandat.Style = "font-size: 10pt; font-weight: bold; vertical-align: top; white-space: nowrap";
            this.txtMandat.Text = null;
            this.txtMandat.Top = 4.166667F;
            this.txtMandat.Width = 5.347917F;
            // 
            // txtBank
            // 
            this.txtBank.DataField = "fldBank";
            this.txtBank.Height = 0.2291667F;
            this.txtBank.Left = 2.066667F;
            this.txtBank.MultiLine = false;
            this.txtBank.Name = "txtBank";
            this.txtBank.Style = "font-size: 10pt; font-weight: bold; vertical-align: top; white-space: nowrap";
            this.txtBank.Text = null;
            this.txtBank.Top = 2.3625F;
            this.txtBank.Width = 5.347917F;
            // 
            // txtBIC
            // 
            this.txtBIC.DataField = "fldBIC";
            this.txtBIC.Height = 0.2291667F;
            this.txtBIC.Left = 2.066667F;
            this.txtBIC.MultiLine = false;
            this.txtBIC.Name = "txtBIC";
            this.txtBIC.Style = "font-size: 10pt; font-weight: bold; vertical-align: top; white-space: nowrap";
            this.txtBIC.Text = null;
            this.txtBIC.Top = 2.625F;
            this.txtBIC.Width = 5.347917F;
            // 
            // txtIBAN
            // 
            this.txtIBAN.DataField = "fldIBAN";
            this.txtIBAN.Height = 0.2298611F;
            this.txtIBAN.Left = 2.066667F;
            this.txtIBAN.MultiLine = false;
            this.txtIBAN.Name = "txtIBAN";
            this.txtIBAN.Style = "font-size: 10pt; font-weight: bold; vertical-align: top; white-space: nowrap";
            this.txtIBAN.Text = null;
            this.txtIBAN.Top = 2.886806F;
            this.txtIBAN.Width = 5.347917F;
            // 
            // Label42
            // 
            this.Label42.Height = 0.2298611F;
            this.Label42.HyperLink = null;
            this.Label42.Left = 0.4263889F;
            this.Label42.Name = "Label42";
            this.Label42.Style = "font-size: 10pt; vertical-align: top";
            this.Label42.Text = "Zahlungsart:";
            this.Label42.Top = 4.691667F;
            this.Label42.Width = 1.476389F;
            // 
            // Label43
            // 
            this.Label43.Height = 0.2298611F;
            this.Label43.HyperLink = null;
            this.Label43.Left = 2.066667F;
            this.Label43.Name = "Label43";
            this.Label43.Style = "font-size: 10pt; font-weight: bold; vertical-align: top";
            this.Label43.Text = "Wiederkehrende Zahlung";
            this.Label43.Top = 4.691667F;
            this.Label43.Width = 5.347917F;
            // 
            // Label44
            // 
            this.Label44.Height = 0.2298611F;
            this.Label44.HyperLink = null;
            this.Label44.Left = 0.4263889F;
            this.Label44.Name = "Label44";
            this.Label44.Style = "font-size: 10pt; vertical-align: top";
            this.Label44.Text = "Mandat vom:";
            this.Label44.Top = 4.429167F;
            this.Label44.Width = 1.476389F;
            // 
            // Field2
            // 
            this.Field2.DataField = "fldMDatum";
            this.Field2.Height = 0.2298611F;
            this.Field2.Left = 2.066667F;
            this.Field2.MultiLine = false;
            this.Field2.Name = "Field2";
            this.Field2.Style = "font-size: 10pt; font-weight: bold; vertical-align: top; white-space: nowrap";
            this.Field2.Text = null;
            this.Field2.Top = 4.429167F;
            this.Field2.Width = 5.347917F;
            // 
            // PageHeader
            // 
            this.PageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {this.subAbsender});
            this.PageHeader.Height = 1.625F;
            this.PageHeader.Name = "PageHeader";
            // 
            // subAbsender
            // 
            this.subAbsender.CloseBorder = false;
            this.subAbsender.Height = 1.218F;
            this.subAbsender.Left = 0.361F;
            this.subAbsender.Name = "subAbsender";
            this.subAbsender.Report = null;
            this.subAbsender.ReportName = "subAbsender";
            this.subAbsender.Top = 0.407F;
            this.subAbsender.Width = 7.12F;
            // 
            // PageFooter
            // 
            this.PageFooter.Height = 0F;
            this.PageFooter.Name = "PageFooter";
            // 
            // GroupHeader1
            // 
            this.GroupHeader1.CanGrow = false;
            this.GroupHeader1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {            this.Shape3,
            this.Shape2,
            this.Label8,
            this.Label10,
            this.txtKdNr,
            this.Line1,
            this.Line2,
            this.txtAnrede,
            this.txtName1,
            this.txtStrasse,
            this.txtOrt,
            this.txtName2,
            this.lblHeader,
            this.Line3,
            this.Label18,
            this.Field1,
            this.Line6,
            this.crossSectionBox1});
            this.GroupHeader1.DataField = "GrundId";
            this.GroupHeader1.Height = 2.875F;
            this.GroupHeader1.Name = "GroupHeader1";
            // 
            // Shape3
            // 
            this.Shape3.BackColor = System.Drawing.Color.FromArgb(254, 254, 254);
            this.Shape3.Height = 1.738889F;
            this.Shape3.Left = 0.3611111F;
            this.Shape3.Name = "Shape3";
            this.Shape3.RoundingRadius = 30F;
            this.Shape3.Style = GrapeCity.ActiveReports.SectionReportModel.ShapeType.RoundRect;
            this.Shape3.Top = 0.1638889F;
            this.Shape3.Visible = false;
            this.Shape3.Width = 3.575695F;
            // 
            // Shape2
            // 
            this.Shape2.BackColor = System.Drawing.Color.FromArgb(254, 254, 254);
            this.Shape2.Height = 0.9261111F;
            this.Shape2.Left = 4.79F;
            this.Shape2.Name = "Shape2";
            this.Shape2.RoundingRadius = 9.999999F;
            this.Shape2.Style = GrapeCity.ActiveReports.SectionReportModel.ShapeType.RoundRect;
            this.Shape2.Top = 0.517F;
            this.Shape2.Width = 2.690278F;
            // 
            // Label8
            // 
            this.Label8.Height = 0.1638889F;
            this.Label8.HyperLink = null;
            this.Label8.Left = 4.855556F;
            this.Label8.Name = "Label8";
            this.Label8.Style = "font-size: 9pt; font-weight: bold";
            this.Label8.Text = "Bei Rückfragen bitte angeben:";
            this.Label8.Top = 0.5828611F;
            this.Label8.Width = 2.460417F;
            // 
            // Label10
            // 
            this.Label10.Height = 0.1972222F;
            this.Label10.HyperLink = null;
            this.Label10.Left = 4.855556F;
            this.Label10.Name = "Label10";
            this.Label10.Style = "font-weight: bold";
            this.Label10.Text = "Kunden Nr.";
            this.Label10.Top = 0.8120278F;
            this.Label10.Width = 0.9840278F;
            // 
            // txtKdNr
            // 
            this.txtKdNr.DataField = "DispNr";
            this.txtKdNr.Height = 0.1972222F;
            this.txtKdNr.Left = 6.168056F;
            this.txtKdNr.Name = "txtKdNr";
            this.txtKdNr.Style = "font-weight: bold";
            this.txtKdNr.Text = null;
            this.txtKdNr.Top = 0.8120278F;
            this.txtKdNr.Width = 1.147917F;
            // 
            // Line1
            // 
            this.Line1.Height = 0F;
            this.Line1.Left = 4.790278F;
            this.Line1.LineWeight = 1F;
            this.Line1.Name = "Line1";
            this.Line1.Top = 0.7793889F;
            this.Line1.Width = 2.690278F;
            this.Line1.X1 = 4.790278F;
            this.Line1.X2 = 7.480556F;
            this.Line1.Y1 = 0.7793889F;
            this.Line1.Y2 = 0.7793889F;
            // 
            // Line2
            // 
            this.Line2.Height = 0F;
            this.Line2.Left = 4.790278F;
            this.Line2.LineWeight = 1F;
            this.Line2.Name = "Line2";
            this.Line2.Top = 1.041889F;
            this.Line2.Width = 2.690278F;
            this.Line2.X1 = 4.790278F;
            this.Line2.X2 = 7.480556F;
            this.Line2.Y1 = 1.041889F;
            this.Line2.Y2 = 1.041889F;
            // 
            // txtAnrede
            // 
            this.txtAnrede.DataField = "Anrede";
            this.txtAnrede.Height = 0.1965278F;
            this.txtAnrede.Left = 0.558F;
            this.txtAnrede.MultiLine = false;
            this.txtAnrede.Name = "txtAnrede";
            this.txtAnrede.Style = "font-size: 10pt; white-space: nowrap";
            this.txtAnrede.Text = null;
            this.txtAnrede.Top = 0.459F;
            this.txtAnrede.Width = 4.101389F;
            // 
            // txtName1
            // 
            this.txtName1.DataField = "Name";
            this.txtName1.Height = 0.1972222F;
            this.txtName1.Left = 0.558F;
            this.txtName1.MultiLine = false;
            this.txtName1.Name = "txtName1";
            this.txtName1.Style = "font-size: 10pt; white-space: nowrap";
            this.txtName1.Text = null;
            this.txtName1.Top = 0.6555278F;
            this.txtName1.Width = 4.101389F;
            // 
            // txtStrasse
            // 
            this.txtStrasse.DataField = "Strasse";
            this.txtStrasse.Height = 0.1972222F;
            this.txtStrasse.Left = 0.558F;
            this.txtStrasse.MultiLine = false;
            this.txtStrasse.Name = "txtStrasse";
            this.txtStrasse.Style = "font-size: 10pt; white-space: nowrap";
            this.txtStrasse.Text = null;
            this.txtStrasse.Top = 1.049278F;
            this.txtStrasse.Width = 4.101389F;
            // 
            // txtOrt
            // 
            this.txtOrt.DataField = "Ort";
            this.txtOrt.Height = 0.1965278F;
            this.txtOrt.Left = 0.558F;
            this.txtOrt.MultiLine = false;
            this.txtOrt.Name = "txtOrt";
            this.txtOrt.Style = "font-size: 10pt; font-weight: bold; white-space: nowrap";
            this.txtOrt.Text = null;
            this.txtOrt.Top = 1.2465F;
            this.txtOrt.Width = 4.101389F;
            // 
            // txtName2
            // 
            this.txtName2.DataField = "Zusatz";
            this.txtName2.Height = 0.1965278F;
            this.txtName2.Left = 0.558F;
            this.txtName2.MultiLine = false;
            this.txtName2.Name = "txtName2";
            this.txtName2.Style = "font-size: 10pt; white-space: nowrap";
            this.txtName2.Text = null;
            this.txtName2.Top = 0.8527501F;
            this.txtName2.Width = 4.101389F;
            // 
            // lblHeader
            // 
            this.lblHeader.Height = 0.2298611F;
            this.lblHeader.HyperLink = null;
            this.lblHeader.Left = 0.4263889F;
            this.lblHeader.Name = "lblHeader";
            this.lblHeader.Style = "font-size: 12pt; font-weight: bold";
            this.lblHeader.Text = "Erteilung einer Einzugsermächtigung und eines SEPA-Lastschriftmandats";
            this.lblHeader.Top = 2.526389F;
            this.lblHeader.Width = 6.988194F;
            // 
            // Line3
            // 
            this.Line3.Height = 0F;
            this.Line3.Left = 0F;
            this.Line3.LineWeight = 1F;
            this.Line3.Name = "Line3";
            this.Line3.Top = 2.395139F;
            this.Line3.Width = 0.1638889F;
            this.Line3.X1 = 0F;
            this.Line3.X2 = 0.1638889F;
            this.Line3.Y1 = 2.395139F;
            this.Line3.Y2 = 2.395139F;
            // 
            // Label18
            // 
            this.Label18.Height = 0.2958333F;
            this.Label18.HyperLink = null;
            this.Label18.Left = 4.855556F;
            this.Label18.Name = "Label18";
            this.Label18.Style = "font-weight: bold";
            this.Label18.Text = "Datum";
            this.Label18.Top = 1.074528F;
            this.Label18.Width = 1.213889F;
            // 
            // Field1
            // 
            this.Field1.DataField = "fldADatum";
            this.Field1.Height = 0.1965278F;
            this.Field1.Left = 6.168056F;
            this.Field1.Name = "Field1";
            this.Field1.Style = "font-weight: bold";
            this.Field1.Text = null;
            this.Field1.Top = 1.1405F;
            this.Field1.Width = 1.147917F;
            // 
            // Line6
            // 
            this.Line6.Height = 0F;
            this.Line6.Left = 0.3611111F;
            this.Line6.LineWeight = 1F;
            this.Line6.Name = "Line6";
            this.Line6.Top = 2.854167F;
            this.Line6.Width = 7.119445F;
            this.Line6.X1 = 0.3611111F;
            this.Line6.X2 = 7.480556F;
            this.Line6.Y1 = 2.854167F;
            this.Line6.Y2 = 2.854167F;
            // 
            // crossSectionBox1
            // 
            this.crossSectionBox1.Bottom = 1.234F;
            this.crossSectionBox1.Left = 0.3610001F;
            this.crossSectionBox1.LineWeight = 1F;
            this.crossSectionBox1.Name = "crossSectionBox1";
            this.crossSectionBox1.Radius = 10;
            this.crossSectionBox1.Right = 7.481F;
            this.crossSectionBox1.Top = 2.395F;
            // 
            // GroupFooter1
            // 
            this.GroupFooter1.CanGrow = false;
            this.GroupFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {            this.ImgUnterschrift,
            this.Label16,
            this.Label17,
            this.txtOrtDatum,
            this.txtUnterschrift,
            this.Line23,
            this.Line26});
            this.GroupFooter1.Height = 1.28125F;
            this.GroupFooter1.KeepTogether = true;
            this.GroupFooter1.Name = "GroupFooter1";
            this.GroupFooter1.NewPage = GrapeCity.ActiveReports.SectionReportModel.NewPage.After;

            // 
            // ImgUnterschrift
            // 
            this.ImgUnterschrift.DataField = "fldUnterschrift";
            this.ImgUnterschrift.Height = 0.8527778F;
            this.ImgUnterschrift.HyperLink = null;
            this.ImgUnterschrift.ImageData = null;
            this.ImgUnterschrift.Left = 2.066667F;
            this.ImgUnterschrift.LineWeight = 1F;
            this.ImgUnterschrift.Name = "ImgUnterschrift";
            this.ImgUnterschrift.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            this.ImgUnterschrift.Top = 0.2298611F;
            this.ImgUnterschrift.Width = 1.640972F;
            // 
            // Label16
            // 
            this.Label16.Height = 0.1645833F;
            this.Label16.HyperLink = null;
            this.Label16.Left = 0.4263889F;
            this.Label16.Name = "Label16";
            this.Label16.Style = "font-size: 8pt";
            this.Label16.Text = "Datum";
            this.Label16.Top = 0.9840278F;
            this.Label16.Width = 0.8534722F;
            // 
            // Label17
            // 
            this.Label17.Height = 0.1645833F;
            this.Label17.HyperLink = null;
            this.Label17.Left = 1.279861F;
            this.Label17.Name = "Label17";
            this.Label17.Style = "font-size: 8pt; text-align: center";
            this.Label17.Text = "Unterschrift";
            this.Label17.Top = 0.9840278F;
            this.Label17.Width = 3.050694F;
            // 
            // txtOrtDatum
            // 
            this.txtOrtDatum.DataField = "fldDatum";
            this.txtOrtDatum.Height = 0.1638889F;
            this.txtOrtDatum.Left = 0.4263889F;
            this.txtOrtDatum.Name = "txtOrtDatum";
            this.txtOrtDatum.Text = null;
            this.txtOrtDatum.Top = 0.7875F;
            this.txtOrtDatum.Width = 0.8534722F;
            // 
            // txtUnterschrift
            // 
            this.txtUnterschrift.Height = 0.1638889F;
            this.txtUnterschrift.Left = 1.279861F;
            this.txtUnterschrift.Name = "txtUnterschrift";
            this.txtUnterschrift.Text = null;
            this.txtUnterschrift.Top = 0.7875F;
            this.txtUnterschrift.Width = 3.050694F;
            // 
            // Line23
            // 
            this.Line23.Height = 0F;
            this.Line23.Left = 0.3611111F;
            this.Line23.LineWeight = 1F;
            this.Line23.Name = "Line23";
            this.Line23.Top = 0F;
            this.Line23.Width = 7.119445F;
            this.Line23.X1 = 0.3611111F;
            this.Line23.X2 = 7.480556F;
            this.Line23.Y1 = 0F;
            this.Line23.Y2 = 0F;
            // 
            // Line26
            // 
            this.Line26.Height = 0F;
            this.Line26.Left = 0.4263889F;
            this.Line26.LineWeight = 1F;
            this.Line26.Name = "Line26";
            this.Line26.Top = 0.9840278F;
            this.Line26.Width = 3.904166F;
            this.Line26.X1 = 0.4263889F;
            this.Line26.X2 = 4.330555F;
            this.Line26.Y1 = 0.9840278F;
            this.Line26.Y2 = 0.9840278F;
            // 
            // SEPAAnschreiben
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.552083F;
            this.ScriptLanguage = "VB.NET";
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.GroupHeader1);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.GroupFooter1);
            this.Sections.Add(this.PageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: \'inherit\'; font-style: inherit; font-variant: inherit; font-weight: bold" +
                        "; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: \'Times New Roman\'; font-style: italic; font-variant: inherit; font-w" +
                        "eight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: \'inherit\'; font-style: inherit; font-variant: inherit; font-weight: bold" +
                        "; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("", "Heading4", "Normal"));
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.SEPAAnschreiben_FetchData);
            this.DataInitialize += new System.EventHandler(SEPAAnschreiben_DataInitialize);

            ((System.ComponentModel.ISupportInitialize)(this.Label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHinweis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label37)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label38)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label39)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label40)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label41)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCALBELORGlID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMandat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBank)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBIC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtIBAN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label42)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label43)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label44)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKdNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnrede)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStrasse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblHeader)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ImgUnterschrift)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtOrtDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtUnterschrift)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

		#endregion
	}
}
