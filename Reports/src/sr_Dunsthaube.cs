using System;
using System.ComponentModel;
using System.Data;
using System.Reflection;
using DDCssLib;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using Reports.Classes;

namespace Reports
{
    /// <summary>
    /// Bescheinigung Dunstabzugshaube: ein Brief je Zeile der übergebenen Tabelle an den Empfänger
    /// (Anrede, Name, Zusatz, Strasse, Ort), mit Absender, Objekt, Wohnung, Datum der Überprüfung,
    /// Haube, Feuerstätte und Sicherheitseinrichtung. Das Bild der Unterschrift steht nur bei DatText
    /// "7" und "8"; beim Druck über den Postservice fehlen Faltmarke und Adressrahmen.
    /// </summary>
    public class sr_Dunsthaube : GrapeCity.ActiveReports.SectionReport
    {
        private Anschrift anschrift;
        private bool printingWithPostservice;
        private GARTATIAIniWerte gartatiaIniWerte;
        private sr_MessbescheinigungSubCALBELOR rptCALBELOR;

        private PageHeader pageHeader;
        private Detail detail;
        private PageFooter pageFooter;
        private Shape shAdresse;
        private SubReport subCALBELOR;
        private TextBox tbxAbsender;
        private TextBox tbxAnrede;
        private TextBox tbxName;
        private TextBox tbxZusatz;
        private TextBox tbxStrasse;
        private TextBox tbxOrt;
        private TextBox tbxTitel;
        private Label lblDispNr;
        private TextBox tbxDispNr;
        private Label lblWohnungsNr;
        private TextBox tbxWohnungsNr;
        private Label lblMessdat;
        private TextBox tbxMessdat;
        private Label lblHaube;
        private TextBox tbxHaube;
        private Label lblFeuerstaette;
        private TextBox tbxFeuerstaette;
        private Label lblSicherheitseinrichtung;
        private TextBox tbxSicherheitseinrichtung;
        private TextBox tbxErgebnis;
        private TextBox tbxBemerkung;
        private Picture picUnterschrift;
        private Label lblUnterschrift;
        private TextBox tbxDatum;
        private Line lnFaltmarke;

        public sr_Dunsthaube(DataTable daten, Anschrift anschrift, bool printingWithPostservice, GARTATIAIniWerte gartatiaIniWerte)
        {
            InitializeComponent();
            this.DataSource = daten;
            this.anschrift = anschrift;
            this.printingWithPostservice = printingWithPostservice;
            this.gartatiaIniWerte = gartatiaIniWerte;
        }

        private void sr_Dunsthaube_DataInitialize(object sender, EventArgs e)
        {
            // Every Anschrift property becomes a field named "CALBELOR" plus the property name.
            foreach (PropertyInfo pinfo in anschrift.GetType().GetProperties())
            {
                Fields.Add("CALBELOR" + pinfo.Name);
                Fields["CALBELOR" + pinfo.Name].Value = pinfo.GetValue(anschrift, null);
            }
        }

        private void sr_Dunsthaube_ReportStart(object sender, EventArgs e)
        {
            lnFaltmarke.Visible = !printingWithPostservice;
            shAdresse.Visible = !printingWithPostservice;
            picUnterschrift.Visible = gartatiaIniWerte.DatText == "7" || gartatiaIniWerte.DatText == "8";
            tbxDatum.Text = DateTime.Today.ToShortDateString();
            rptCALBELOR = new sr_MessbescheinigungSubCALBELOR(anschrift);
        }

        private void detail_Format(object sender, EventArgs e)
        {
            subCALBELOR.Report = rptCALBELOR;
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code
        private void InitializeComponent()
        {
            this.pageHeader = new PageHeader();
            this.detail = new Detail();
            this.pageFooter = new PageFooter();
            this.shAdresse = new Shape();
            this.subCALBELOR = new SubReport();
            this.tbxAbsender = new TextBox();
            this.tbxAnrede = new TextBox();
            this.tbxName = new TextBox();
            this.tbxZusatz = new TextBox();
            this.tbxStrasse = new TextBox();
            this.tbxOrt = new TextBox();
            this.tbxTitel = new TextBox();
            this.lblDispNr = new Label();
            this.tbxDispNr = new TextBox();
            this.lblWohnungsNr = new Label();
            this.tbxWohnungsNr = new TextBox();
            this.lblMessdat = new Label();
            this.tbxMessdat = new TextBox();
            this.lblHaube = new Label();
            this.tbxHaube = new TextBox();
            this.lblFeuerstaette = new Label();
            this.tbxFeuerstaette = new TextBox();
            this.lblSicherheitseinrichtung = new Label();
            this.tbxSicherheitseinrichtung = new TextBox();
            this.tbxErgebnis = new TextBox();
            this.tbxBemerkung = new TextBox();
            this.picUnterschrift = new Picture();
            this.lblUnterschrift = new Label();
            this.tbxDatum = new TextBox();
            this.lnFaltmarke = new Line();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Height = 0F;
            this.pageHeader.Name = "pageHeader";
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new ARControl[] {
            this.shAdresse,
            this.subCALBELOR,
            this.tbxAbsender,
            this.tbxAnrede,
            this.tbxName,
            this.tbxZusatz,
            this.tbxStrasse,
            this.tbxOrt,
            this.tbxTitel,
            this.lblDispNr,
            this.tbxDispNr,
            this.lblWohnungsNr,
            this.tbxWohnungsNr,
            this.lblMessdat,
            this.tbxMessdat,
            this.lblHaube,
            this.tbxHaube,
            this.lblFeuerstaette,
            this.tbxFeuerstaette,
            this.lblSicherheitseinrichtung,
            this.tbxSicherheitseinrichtung,
            this.tbxErgebnis,
            this.tbxBemerkung,
            this.picUnterschrift,
            this.lblUnterschrift,
            this.tbxDatum,
            this.lnFaltmarke});
            this.detail.Height = 6.692914F;
            this.detail.KeepTogether = true;
            this.detail.Name = "detail";
            this.detail.NewPage = NewPage.After;
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // shAdresse
            // 
            this.shAdresse.Height = 1.377953F;
            this.shAdresse.Left = 0.3937008F;
            this.shAdresse.Name = "shAdresse";
            this.shAdresse.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
            this.shAdresse.Top = 1.141732F;
            this.shAdresse.Width = 3.346457F;
            // 
            // subCALBELOR
            // 
            this.subCALBELOR.CloseBorder = false;
            this.subCALBELOR.Height = 1.023622F;
            this.subCALBELOR.Left = 4.015748F;
            this.subCALBELOR.Name = "subCALBELOR";
            this.subCALBELOR.Report = null;
            this.subCALBELOR.ReportName = "subCALBELOR";
            this.subCALBELOR.Top = 0.3937008F;
            this.subCALBELOR.Width = 3.307086F;
            // 
            // tbxAbsender
            // 
            this.tbxAbsender.DataField = "CALBELORBriefzeile";
            this.tbxAbsender.Height = 0.1377953F;
            this.tbxAbsender.Left = 0.4724409F;
            this.tbxAbsender.Name = "tbxAbsender";
            this.tbxAbsender.Style = "font-size: 7pt";
            this.tbxAbsender.Text = null;
            this.tbxAbsender.Top = 1.181102F;
            this.tbxAbsender.Width = 3.188976F;
            // 
            // tbxAnrede
            // 
            this.tbxAnrede.DataField = "Anrede";
            this.tbxAnrede.Height = 0.1574803F;
            this.tbxAnrede.Left = 0.4724409F;
            this.tbxAnrede.Name = "tbxAnrede";
            this.tbxAnrede.Style = "font-size: 10pt";
            this.tbxAnrede.Text = null;
            this.tbxAnrede.Top = 1.377953F;
            this.tbxAnrede.Width = 3.188976F;
            // 
            // tbxName
            // 
            this.tbxName.DataField = "Name";
            this.tbxName.Height = 0.1574803F;
            this.tbxName.Left = 0.4724409F;
            this.tbxName.Name = "tbxName";
            this.tbxName.Style = "font-size: 10pt";
            this.tbxName.Text = null;
            this.tbxName.Top = 1.535433F;
            this.tbxName.Width = 3.188976F;
            // 
            // tbxZusatz
            // 
            this.tbxZusatz.DataField = "Zusatz";
            this.tbxZusatz.Height = 0.1574803F;
            this.tbxZusatz.Left = 0.4724409F;
            this.tbxZusatz.Name = "tbxZusatz";
            this.tbxZusatz.Style = "font-size: 10pt";
            this.tbxZusatz.Text = null;
            this.tbxZusatz.Top = 1.692914F;
            this.tbxZusatz.Width = 3.188976F;
            // 
            // tbxStrasse
            // 
            this.tbxStrasse.DataField = "Strasse";
            this.tbxStrasse.Height = 0.1574803F;
            this.tbxStrasse.Left = 0.4724409F;
            this.tbxStrasse.Name = "tbxStrasse";
            this.tbxStrasse.Style = "font-size: 10pt";
            this.tbxStrasse.Text = null;
            this.tbxStrasse.Top = 1.850394F;
            this.tbxStrasse.Width = 3.188976F;
            // 
            // tbxOrt
            // 
            this.tbxOrt.DataField = "Ort";
            this.tbxOrt.Height = 0.1574803F;
            this.tbxOrt.Left = 0.4724409F;
            this.tbxOrt.Name = "tbxOrt";
            this.tbxOrt.Style = "font-size: 10pt; font-weight: bold";
            this.tbxOrt.Text = null;
            this.tbxOrt.Top = 2.007874F;
            this.tbxOrt.Width = 3.188976F;
            // 
            // tbxTitel
            // 
            this.tbxTitel.Height = 0.4330709F;
            this.tbxTitel.Left = 0.3937008F;
            this.tbxTitel.Name = "tbxTitel";
            this.tbxTitel.Style = "font-size: 12pt; font-weight: bold";
            this.tbxTitel.Text = "Bescheinigung über den gemeinsamen Betrieb einer Dunstabzugshaube mit einer raumluftabhängigen Feuerstätte";
            this.tbxTitel.Top = 2.755906F;
            this.tbxTitel.Width = 6.929134F;
            // 
            // lblDispNr
            // 
            this.lblDispNr.Height = 0.1968504F;
            this.lblDispNr.Left = 0.3937008F;
            this.lblDispNr.Name = "lblDispNr";
            this.lblDispNr.Style = "font-size: 9pt";
            this.lblDispNr.Text = "Objekt Nr.";
            this.lblDispNr.Top = 3.307087F;
            this.lblDispNr.Width = 1.968504F;
            // 
            // tbxDispNr
            // 
            this.tbxDispNr.DataField = "DispNr";
            this.tbxDispNr.Height = 0.1968504F;
            this.tbxDispNr.Left = 2.362205F;
            this.tbxDispNr.Name = "tbxDispNr";
            this.tbxDispNr.Style = "font-size: 9pt; font-weight: bold";
            this.tbxDispNr.Text = null;
            this.tbxDispNr.Top = 3.307087F;
            this.tbxDispNr.Width = 4.96063F;
            // 
            // lblWohnungsNr
            // 
            this.lblWohnungsNr.Height = 0.1968504F;
            this.lblWohnungsNr.Left = 0.3937008F;
            this.lblWohnungsNr.Name = "lblWohnungsNr";
            this.lblWohnungsNr.Style = "font-size: 9pt";
            this.lblWohnungsNr.Text = "Wohnung";
            this.lblWohnungsNr.Top = 3.543308F;
            this.lblWohnungsNr.Width = 1.968504F;
            // 
            // tbxWohnungsNr
            // 
            this.tbxWohnungsNr.DataField = "WohnungsNr";
            this.tbxWohnungsNr.Height = 0.1968504F;
            this.tbxWohnungsNr.Left = 2.362205F;
            this.tbxWohnungsNr.Name = "tbxWohnungsNr";
            this.tbxWohnungsNr.Style = "font-size: 9pt; font-weight: bold";
            this.tbxWohnungsNr.Text = null;
            this.tbxWohnungsNr.Top = 3.543308F;
            this.tbxWohnungsNr.Width = 4.96063F;
            // 
            // lblMessdat
            // 
            this.lblMessdat.Height = 0.1968504F;
            this.lblMessdat.Left = 0.3937008F;
            this.lblMessdat.Name = "lblMessdat";
            this.lblMessdat.Style = "font-size: 9pt";
            this.lblMessdat.Text = "Datum der Überprüfung";
            this.lblMessdat.Top = 3.779528F;
            this.lblMessdat.Width = 1.968504F;
            // 
            // tbxMessdat
            // 
            this.tbxMessdat.DataField = "Messdat";
            this.tbxMessdat.Height = 0.1968504F;
            this.tbxMessdat.Left = 2.362205F;
            this.tbxMessdat.Name = "tbxMessdat";
            this.tbxMessdat.Style = "font-size: 9pt; font-weight: bold";
            this.tbxMessdat.Text = null;
            this.tbxMessdat.Top = 3.779528F;
            this.tbxMessdat.Width = 4.96063F;
            // 
            // lblHaube
            // 
            this.lblHaube.Height = 0.1968504F;
            this.lblHaube.Left = 0.3937008F;
            this.lblHaube.Name = "lblHaube";
            this.lblHaube.Style = "font-size: 9pt";
            this.lblHaube.Text = "Dunstabzugshaube";
            this.lblHaube.Top = 4.015748F;
            this.lblHaube.Width = 1.968504F;
            // 
            // tbxHaube
            // 
            this.tbxHaube.DataField = "Haube";
            this.tbxHaube.Height = 0.1968504F;
            this.tbxHaube.Left = 2.362205F;
            this.tbxHaube.Name = "tbxHaube";
            this.tbxHaube.Style = "font-size: 9pt; font-weight: bold";
            this.tbxHaube.Text = null;
            this.tbxHaube.Top = 4.015748F;
            this.tbxHaube.Width = 4.96063F;
            // 
            // lblFeuerstaette
            // 
            this.lblFeuerstaette.Height = 0.1968504F;
            this.lblFeuerstaette.Left = 0.3937008F;
            this.lblFeuerstaette.Name = "lblFeuerstaette";
            this.lblFeuerstaette.Style = "font-size: 9pt";
            this.lblFeuerstaette.Text = "Feuerstätte";
            this.lblFeuerstaette.Top = 4.251969F;
            this.lblFeuerstaette.Width = 1.968504F;
            // 
            // tbxFeuerstaette
            // 
            this.tbxFeuerstaette.DataField = "Feuerstaette";
            this.tbxFeuerstaette.Height = 0.1968504F;
            this.tbxFeuerstaette.Left = 2.362205F;
            this.tbxFeuerstaette.Name = "tbxFeuerstaette";
            this.tbxFeuerstaette.Style = "font-size: 9pt; font-weight: bold";
            this.tbxFeuerstaette.Text = null;
            this.tbxFeuerstaette.Top = 4.251969F;
            this.tbxFeuerstaette.Width = 4.96063F;
            // 
            // lblSicherheitseinrichtung
            // 
            this.lblSicherheitseinrichtung.Height = 0.1968504F;
            this.lblSicherheitseinrichtung.Left = 0.3937008F;
            this.lblSicherheitseinrichtung.Name = "lblSicherheitseinrichtung";
            this.lblSicherheitseinrichtung.Style = "font-size: 9pt";
            this.lblSicherheitseinrichtung.Text = "Sicherheitseinrichtung";
            this.lblSicherheitseinrichtung.Top = 4.488189F;
            this.lblSicherheitseinrichtung.Width = 1.968504F;
            // 
            // tbxSicherheitseinrichtung
            // 
            this.tbxSicherheitseinrichtung.DataField = "Sicherheitseinrichtung";
            this.tbxSicherheitseinrichtung.Height = 0.1968504F;
            this.tbxSicherheitseinrichtung.Left = 2.362205F;
            this.tbxSicherheitseinrichtung.Name = "tbxSicherheitseinrichtung";
            this.tbxSicherheitseinrichtung.Style = "font-size: 9pt; font-weight: bold";
            this.tbxSicherheitseinrichtung.Text = null;
            this.tbxSicherheitseinrichtung.Top = 4.488189F;
            this.tbxSicherheitseinrichtung.Width = 4.96063F;
            // 
            // tbxErgebnis
            // 
            this.tbxErgebnis.Height = 0.4724409F;
            this.tbxErgebnis.Left = 0.3937008F;
            this.tbxErgebnis.Name = "tbxErgebnis";
            this.tbxErgebnis.Style = "font-size: 9pt";
            this.tbxErgebnis.Text = "Gegen den gemeinsamen Betrieb der Dunstabzugshaube mit der Feuerstätte bestehen keine Bedenken, solange die genannte Sicherheitseinrichtung wirksam ist.";
            this.tbxErgebnis.Top = 4.80315F;
            this.tbxErgebnis.Width = 6.929134F;
            // 
            // tbxBemerkung
            // 
            this.tbxBemerkung.DataField = "Bemerkung";
            this.tbxBemerkung.Height = 0.1968504F;
            this.tbxBemerkung.Left = 0.3937008F;
            this.tbxBemerkung.Name = "tbxBemerkung";
            this.tbxBemerkung.Style = "font-size: 9pt";
            this.tbxBemerkung.Text = null;
            this.tbxBemerkung.Top = 5.314961F;
            this.tbxBemerkung.Width = 6.929134F;
            // 
            // picUnterschrift
            // 
            this.picUnterschrift.DataField = "CALBELORBildUnterschrift";
            this.picUnterschrift.Height = 0.5905512F;
            this.picUnterschrift.Left = 4.015748F;
            this.picUnterschrift.Name = "picUnterschrift";
            this.picUnterschrift.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            this.picUnterschrift.Top = 5.748032F;
            this.picUnterschrift.Width = 2.362205F;
            // 
            // lblUnterschrift
            // 
            this.lblUnterschrift.Height = 0.1968504F;
            this.lblUnterschrift.Left = 0.3937008F;
            this.lblUnterschrift.Name = "lblUnterschrift";
            this.lblUnterschrift.Style = "font-size: 8pt";
            this.lblUnterschrift.Text = "Datum                                                                    Unterschrift";
            this.lblUnterschrift.Top = 6.377953F;
            this.lblUnterschrift.Width = 6.929134F;
            // 
            // tbxDatum
            // 
            this.tbxDatum.Height = 0.1968504F;
            this.tbxDatum.Left = 0.3937008F;
            this.tbxDatum.Name = "tbxDatum";
            this.tbxDatum.Style = "font-size: 9pt";
            this.tbxDatum.Text = null;
            this.tbxDatum.Top = 6.181102F;
            this.tbxDatum.Width = 1.968504F;
            // 
            // lnFaltmarke
            // 
            this.lnFaltmarke.Height = 0F;
            this.lnFaltmarke.Left = 0F;
            this.lnFaltmarke.LineWeight = 1F;
            this.lnFaltmarke.Name = "lnFaltmarke";
            this.lnFaltmarke.Top = 3.267717F;
            this.lnFaltmarke.Width = 0.1181102F;
            this.lnFaltmarke.X1 = 0F;
            this.lnFaltmarke.X2 = 0.1181102F;
            this.lnFaltmarke.Y1 = 3.267717F;
            this.lnFaltmarke.Y2 = 3.267717F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // sr_Dunsthaube
            // 
            this.PrintWidth = 7.480315F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            this.DataInitialize += new System.EventHandler(this.sr_Dunsthaube_DataInitialize);
            this.ReportStart += new System.EventHandler(this.sr_Dunsthaube_ReportStart);
            ((ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
