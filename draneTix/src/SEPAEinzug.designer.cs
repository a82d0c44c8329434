namespace draneTix
{
    public class SEPAEinzug : GrapeCity.ActiveReports.SectionReport
    {
        #region ActiveReport Designer generated code
        private GrapeCity.ActiveReports.SectionReportModel.Detail Detail;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label1;
        private GrapeCity.ActiveReports.SectionReportModel.Shape Shape2;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line1;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line3;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtName1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtName2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtStrasse;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label8;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label2;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox CheckBox1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtRgHinweis;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label14;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label15;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCALBELORStrasse;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCALBELOROrt;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label16;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCALBELORGlID;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line9;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label17;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKdNr;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line10;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label18;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox Field2;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label19;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox Field3;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line11;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label20;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox Field4;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox CheckBox2;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox CheckBox3;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label21;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label22;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label23;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line12;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label24;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line13;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line14;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label25;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtCALBELORName;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label26;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line15;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line16;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line17;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox Field48;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox Field49;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox Field50;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox Field51;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox Field52;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox Field53;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox Field54;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox Field55;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox Field56;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox Field57;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox Field58;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox Field59;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox Field60;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox Field61;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox Field62;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox Field63;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox Field64;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox Field65;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox Field66;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox Field67;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox Field68;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox Field69;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label29;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line18;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox Field92;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox Field93;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox Field94;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox Field95;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox Field96;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox Field97;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox Field98;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox Field99;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox Field100;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox Field101;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox Field102;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtKtoNt;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label30;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line19;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDatum;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label31;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label32;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line20;
        private GrapeCity.ActiveReports.SectionReportModel.Line Line21;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBank;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox Field105;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label34;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label35;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBLZ;
        private GrapeCity.ActiveReports.SectionReportModel.Label Label36;
        private GrapeCity.ActiveReports.SectionReportModel.Shape Shape3;
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader PageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter PageFooter;

        public SEPAEinzug()
        {
            //
            // Required for ActiveReport Designer support
            //
            InitializeComponent();
        }

        public SEPAEinzug(System.Data.DataSet _dsDaten)
        {
            //
            // Required for ActiveReport Designer support
            //
            InitializeComponent();
            dtAbsender = _dsDaten.Tables["Absender"];
            dtEmpfaenger = _dsDaten.Tables["Empfaenger"];
        }
        #endregion

        private System.Data.DataTable dtAbsender;
        private System.Data.DataTable dtEmpfaenger;

        private void SEPAEinzug_DataInitialize(object sender, System.EventArgs e)
        {
            this.Fields.Add("Name");
            this.Fields.Add("Strasse");
            this.Fields.Add("PlzOrt");
            this.Fields.Add("GlaeubigerId");
            this.Fields.Add("DispKdNr");
            this.Fields.Add("fldName");
            this.Fields.Add("empfStrasse");
            this.Fields.Add("Ort");
            this.Fields.Add("IBAN01");
            this.Fields.Add("IBAN02");
            this.Fields.Add("IBAN03");
            this.Fields.Add("IBAN04");
            this.Fields.Add("IBAN05");
            this.Fields.Add("IBAN06");
            this.Fields.Add("IBAN07");
            this.Fields.Add("IBAN08");
            this.Fields.Add("IBAN09");
            this.Fields.Add("IBAN10");
            this.Fields.Add("IBAN11");
            this.Fields.Add("IBAN12");
            this.Fields.Add("IBAN13");
            this.Fields.Add("IBAN14");
            this.Fields.Add("IBAN15");
            this.Fields.Add("IBAN16");
            this.Fields.Add("IBAN17");
            this.Fields.Add("IBAN18");
            this.Fields.Add("IBAN19");
            this.Fields.Add("IBAN20");
            this.Fields.Add("IBAN21");
            this.Fields.Add("IBAN22");
            this.Fields.Add("BIC01");
            this.Fields.Add("BIC02");
            this.Fields.Add("BIC03");
            this.Fields.Add("BIC04");
            this.Fields.Add("BIC05");
            this.Fields.Add("BIC06");
            this.Fields.Add("BIC07");
            this.Fields.Add("BIC08");
            this.Fields.Add("BIC09");
            this.Fields.Add("BIC10");
            this.Fields.Add("BIC11");
            this.Fields.Add("fldBank");
            this.Fields.Add("fldKtoNr");
            this.Fields.Add("fldBLZ");
        }

        private void SEPAEinzug_FetchData(object sender, GrapeCity.ActiveReports.SectionReport.FetchEventArgs eArgs)
        {
            this.Fields["Name"].Value = dtAbsender.Rows[0]["Name"].ToString();
            this.Fields["Strasse"].Value = dtAbsender.Rows[0]["Strasse"].ToString();
            this.Fields["PlzOrt"].Value = dtAbsender.Rows[0]["Plz"].ToString() + " " + dtAbsender.Rows[0]["Ort"].ToString() ;
            this.Fields["GlaeubigerId"].Value = dtAbsender.Rows[0]["GlaeubigerId"].ToString();
            this.Fields["DispKdNr"].Value = dtEmpfaenger.Rows[0]["KNR"].ToString();
            this.Fields["fldName"].Value = dtEmpfaenger.Rows[0]["GesamtName"].ToString();
            this.Fields["empfStrasse"].Value = dtEmpfaenger.Rows[0]["Strasse"].ToString();
            this.Fields["Ort"].Value = dtEmpfaenger.Rows[0]["Plz"].ToString() + " " + dtEmpfaenger.Rows[0]["Ort"].ToString();
            string strIban = dtEmpfaenger.Rows[0]["IBAN"].ToString();
            if(strIban.Length < 22)
            {
                strIban = strIban.PadRight(22, ' ');
            }
            this.fillFieldsIban(strIban);
            string strBic = dtEmpfaenger.Rows[0]["BIC"].ToString();
            if (strBic.Length < 11)
            {
                strBic = strBic.PadRight(11, ' ');
            }
            this.fillFieldsBic(strBic);
            this.Fields["fldBank"].Value = dtEmpfaenger.Rows[0]["BANKNAME"].ToString();
            this.Fields["fldKtoNr"].Value = dtEmpfaenger.Rows[0]["KONTONR"].ToString();
            this.Fields["fldBLZ"].Value = dtEmpfaenger.Rows[0]["BLZ"].ToString();
        }


        private void fillFieldsBic(string bic)
        {
            this.Fields["BIC01"].Value = bic[0];
            this.Fields["BIC02"].Value = bic[1];
            this.Fields["BIC03"].Value = bic[2];
            this.Fields["BIC04"].Value = bic[3];
            this.Fields["BIC05"].Value = bic[4];
            this.Fields["BIC06"].Value = bic[5];
            this.Fields["BIC07"].Value = bic[6];
            this.Fields["BIC08"].Value = bic[7];
            this.Fields["BIC09"].Value = bic[8];
            this.Fields["BIC10"].Value = bic[9];
            this.Fields["BIC11"].Value = bic[10];
        }

        private void fillFieldsIban(string iban)
        {
            this.Fields["IBAN01"].Value = iban[0];
            this.Fields["IBAN02"].Value = iban[1];
            this.Fields["IBAN03"].Value = iban[2];
            this.Fields["IBAN04"].Value = iban[3];
            this.Fields["IBAN05"].Value = iban[4];
            this.Fields["IBAN06"].Value = iban[5];
            this.Fields["IBAN07"].Value = iban[6];
            this.Fields["IBAN08"].Value = iban[7];
            this.Fields["IBAN09"].Value = iban[8];
            this.Fields["IBAN10"].Value = iban[9];
            this.Fields["IBAN11"].Value = iban[10];
            this.Fields["IBAN12"].Value = iban[11];
            this.Fields["IBAN13"].Value = iban[12];
            this.Fields["IBAN14"].Value = iban[13];
            this.Fields["IBAN15"].Value = iban[14];
            this.Fields["IBAN16"].Value = iban[15];
            this.Fields["IBAN17"].Value = iban[16];
            this.Fields["IBAN18"].Value = iban[17];
            this.Fields["IBAN19"].Value = iban[18];
            this.Fields["IBAN20"].Value = iban[19];
            this.Fields["IBAN21"].Value = iban[20];
            this.Fields["IBAN22"].Value = iban[21];
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SEPAEinzug));
            this.Detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.Label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Shape2 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.Line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtName1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtName2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtStrasse = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.CheckBox1 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.txtRgHinweis = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Label14 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label15 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtCALBELORStrasse = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCALBELOROrt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Label16 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtCALBELORGlID = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Line9 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Label17 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtKdNr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Line10 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Label18 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Field2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Label19 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Field3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Line11 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Label20 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Field4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.CheckBox2 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.CheckBox3 = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.Label21 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label22 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label23 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Line12 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Label24 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Line13 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line14 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Label25 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtCALBELORName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Label26 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Line15 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line16 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line17 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Field48 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Field49 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Field50 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Field51 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Field52 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Field53 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Field54 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Field55 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Field56 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Field57 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Field58 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Field59 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Field60 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Field61 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Field62 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Field63 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Field64 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Field65 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Field66 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Field67 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Field68 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Field69 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Label29 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Line18 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Field92 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Field93 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Field94 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Field95 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Field96 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Field97 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Field98 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Field99 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Field100 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Field101 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Field102 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtKtoNt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Label30 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Line19 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Label31 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label32 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Line20 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.Line21 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtBank = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Field105 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Label34 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Label35 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtBLZ = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.Label36 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.Shape3 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.PageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.PageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            ((System.ComponentModel.ISupportInitialize)(this.Label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStrasse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRgHinweis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCALBELORStrasse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCALBELOROrt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCALBELORGlID)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKdNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label24)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label25)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCALBELORName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label26)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field48)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field49)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field50)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field51)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field52)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field53)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field54)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field55)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field56)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field57)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field58)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field59)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field60)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field61)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field62)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field63)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field64)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field65)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field66)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field67)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field68)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field69)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label29)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field92)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field93)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field94)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field95)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field96)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field97)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field98)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field99)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field101)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field102)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKtoNt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label30)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label31)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label32)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBank)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field105)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label34)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label35)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBLZ)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label36)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // Detail
            // 
            this.Detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.Label1,
            this.Shape2,
            this.Line1,
            this.Line3,
            this.txtName1,
            this.txtName2,
            this.txtStrasse,
            this.Label8,
            this.Label2,
            this.CheckBox1,
            this.txtRgHinweis,
            this.Label14,
            this.Label15,
            this.txtCALBELORStrasse,
            this.txtCALBELOROrt,
            this.Label16,
            this.txtCALBELORGlID,
            this.Line9,
            this.Label17,
            this.txtKdNr,
            this.Line10,
            this.Label18,
            this.Field2,
            this.Label19,
            this.Field3,
            this.Line11,
            this.Label20,
            this.Field4,
            this.CheckBox2,
            this.CheckBox3,
            this.Label21,
            this.Label22,
            this.Label23,
            this.Line12,
            this.Label24,
            this.Line13,
            this.Line14,
            this.Label25,
            this.txtCALBELORName,
            this.Label26,
            this.Line15,
            this.Line16,
            this.Line17,
            this.Field48,
            this.Field49,
            this.Field50,
            this.Field51,
            this.Field52,
            this.Field53,
            this.Field54,
            this.Field55,
            this.Field56,
            this.Field57,
            this.Field58,
            this.Field59,
            this.Field60,
            this.Field61,
            this.Field62,
            this.Field63,
            this.Field64,
            this.Field65,
            this.Field66,
            this.Field67,
            this.Field68,
            this.Field69,
            this.Label29,
            this.Line18,
            this.Field92,
            this.Field93,
            this.Field94,
            this.Field95,
            this.Field96,
            this.Field97,
            this.Field98,
            this.Field99,
            this.Field100,
            this.Field101,
            this.Field102,
            this.txtKtoNt,
            this.Label30,
            this.Line19,
            this.txtDatum,
            this.Label31,
            this.Label32,
            this.Line20,
            this.Line21,
            this.txtBank,
            this.Field105,
            this.Label34,
            this.Label35,
            this.txtBLZ,
            this.Label36,
            this.Shape3});
            this.Detail.Height = 10.82292F;
            this.Detail.KeepTogether = true;
            this.Detail.Name = "Detail";
            this.Detail.NewColumn = GrapeCity.ActiveReports.SectionReportModel.NewColumn.After;
            // 
            // Label1
            // 
            this.Label1.Height = 0.5909722F;
            this.Label1.HyperLink = null;
            this.Label1.Left = 0.39375F;
            this.Label1.Name = "Label1";
            this.Label1.Style = "font-size: 16pt; font-weight: bold; vertical-align: middle";
            this.Label1.Text = "Erteilung einer Einzugsermächtigung und eines SEPA-Lastschriftmandats";
            this.Label1.Top = 0.03263889F;
            this.Label1.Width = 4.068056F;
            // 
            // Shape2
            // 
            this.Shape2.Height = 9.940972F;
            this.Shape2.Left = 0.3611111F;
            this.Shape2.Name = "Shape2";
            this.Shape2.RoundingRadius = 0F;
            this.Shape2.Top = 0.6888889F;
            this.Shape2.Width = 7.086111F;
            // 
            // Line1
            // 
            this.Line1.Height = 0F;
            this.Line1.Left = 0.3611111F;
            this.Line1.LineWeight = 1F;
            this.Line1.Name = "Line1";
            this.Line1.Top = 2.263889F;
            this.Line1.Width = 7.086111F;
            this.Line1.X1 = 0.3611111F;
            this.Line1.X2 = 7.447222F;
            this.Line1.Y1 = 2.263889F;
            this.Line1.Y2 = 2.263889F;
            // 
            // Line3
            // 
            this.Line3.Height = 0F;
            this.Line3.Left = 0F;
            this.Line3.LineWeight = 1F;
            this.Line3.Name = "Line3";
            this.Line3.Top = 2.263889F;
            this.Line3.Width = 0.1965278F;
            this.Line3.X1 = 0F;
            this.Line3.X2 = 0.1965278F;
            this.Line3.Y1 = 2.263889F;
            this.Line3.Y2 = 2.263889F;
            // 
            // txtName1
            // 
            this.txtName1.DataField = "empfStrasse";
            this.txtName1.Height = 0.1965278F;
            this.txtName1.Left = 0.39375F;
            this.txtName1.Name = "txtName1";
            this.txtName1.Style = "font-size: 9pt; vertical-align: middle";
            this.txtName1.Text = null;
            this.txtName1.Top = 6.824306F;
            this.txtName1.Width = 6.955251F;
            // 
            // txtName2
            // 
            this.txtName2.DataField = "fldName";
            this.txtName2.Height = 0.1972222F;
            this.txtName2.Left = 0.39375F;
            this.txtName2.Name = "txtName2";
            this.txtName2.Style = "font-size: 9pt";
            this.txtName2.Text = null;
            this.txtName2.Top = 6.102083F;
            this.txtName2.Width = 6.955555F;
            // 
            // txtStrasse
            // 
            this.txtStrasse.DataField = "Ort";
            this.txtStrasse.Height = 0.1965278F;
            this.txtStrasse.Left = 0.39375F;
            this.txtStrasse.Name = "txtStrasse";
            this.txtStrasse.Style = "font-size: 9pt; vertical-align: middle";
            this.txtStrasse.Text = null;
            this.txtStrasse.Top = 7.218056F;
            this.txtStrasse.Width = 6.955251F;
            // 
            // Label8
            // 
            this.Label8.Height = 0.1965278F;
            this.Label8.HyperLink = null;
            this.Label8.Left = 0.39375F;
            this.Label8.Name = "Label8";
            this.Label8.Style = "font-size: 9pt; font-weight: bold; text-decoration: underline; vertical-align: middle";
            this.Label8.Text = "Anschrift des Zahlungsempfängers";
            this.Label8.Top = 1.213889F;
            this.Label8.Width = 3.838194F;
            // 
            // Label2
            // 
            this.Label2.Height = 0.1972222F;
            this.Label2.HyperLink = null;
            this.Label2.Left = 0.3611111F;
            this.Label2.Name = "Label2";
            this.Label2.Style = "font-size: 7pt; vertical-align: middle";
            this.Label2.Text = "Vor dem ersten Einzug einer SEPA-Lastschrift wird mich / uns der Zahlungsempfänger (Name siehe oben) über den Einzug in dieser Verfahrensart unterrichten.";
            this.Label2.Top = 10.62986F;
            this.Label2.Width = 7.053472F;
            // 
            // CheckBox1
            // 
            this.CheckBox1.Height = 0.1965278F;
            this.CheckBox1.Left = 0.4263889F;
            this.CheckBox1.Name = "CheckBox1";
            this.CheckBox1.Style = "font-size: 9pt";
            this.CheckBox1.Text = "Beiliegende Rechnung(en) mit einziehen.";
            this.CheckBox1.Top = 5.085417F;
            this.CheckBox1.Width = 2.821528F;
            // 
            // txtRgHinweis
            // 
            this.txtRgHinweis.DataField = "fldRgHinweis";
            this.txtRgHinweis.Height = 0.1965278F;
            this.txtRgHinweis.Left = 3.247917F;
            this.txtRgHinweis.Name = "txtRgHinweis";
            this.txtRgHinweis.Style = "font-size: 9pt";
            this.txtRgHinweis.Text = null;
            this.txtRgHinweis.Top = 5.085417F;
            this.txtRgHinweis.Width = 4.101389F;
            // 
            // Label14
            // 
            this.Label14.Height = 0.1965278F;
            this.Label14.HyperLink = null;
            this.Label14.Left = 0.39375F;
            this.Label14.Name = "Label14";
            this.Label14.Style = "font-size: 9pt; font-weight: bold; vertical-align: middle";
            this.Label14.Text = "Straße und Hausnummer:";
            this.Label14.Top = 1.44375F;
            this.Label14.Width = 3.838194F;
            // 
            // Label15
            // 
            this.Label15.Height = 0.1965278F;
            this.Label15.HyperLink = null;
            this.Label15.Left = 0.39375F;
            this.Label15.Name = "Label15";
            this.Label15.Style = "font-size: 9pt; font-weight: bold; vertical-align: middle";
            this.Label15.Text = "Postleitzahl und Ort:";
            this.Label15.Top = 1.8375F;
            this.Label15.Width = 3.838194F;
            // 
            // txtCALBELORStrasse
            // 
            this.txtCALBELORStrasse.DataField = "Strasse";
            this.txtCALBELORStrasse.Height = 0.1972222F;
            this.txtCALBELORStrasse.Left = 0.39375F;
            this.txtCALBELORStrasse.MultiLine = false;
            this.txtCALBELORStrasse.Name = "txtCALBELORStrasse";
            this.txtCALBELORStrasse.Style = "font-size: 9pt; vertical-align: middle; white-space: nowrap";
            this.txtCALBELORStrasse.Text = null;
            this.txtCALBELORStrasse.Top = 1.640278F;
            this.txtCALBELORStrasse.Width = 3.838194F;
            // 
            // txtCALBELOROrt
            // 
            this.txtCALBELOROrt.DataField = "PlzOrt";
            this.txtCALBELOROrt.Height = 0.1972222F;
            this.txtCALBELOROrt.Left = 0.39375F;
            this.txtCALBELOROrt.MultiLine = false;
            this.txtCALBELOROrt.Name = "txtCALBELOROrt";
            this.txtCALBELOROrt.Style = "font-size: 9pt; white-space: nowrap";
            this.txtCALBELOROrt.Text = null;
            this.txtCALBELOROrt.Top = 2.034028F;
            this.txtCALBELOROrt.Width = 3.838194F;
            // 
            // Label16
            // 
            this.Label16.Height = 0.1972222F;
            this.Label16.HyperLink = null;
            this.Label16.Left = 0.39375F;
            this.Label16.Name = "Label16";
            this.Label16.Style = "font-size: 9pt; font-weight: bold; vertical-align: middle";
            this.Label16.Text = "Gläubiger-Identifikationsnummer:";
            this.Label16.Top = 2.296528F;
            this.Label16.Width = 4.035417F;
            // 
            // txtCALBELORGlID
            // 
            this.txtCALBELORGlID.DataField = "GlaeubigerId";
            this.txtCALBELORGlID.Height = 0.1965278F;
            this.txtCALBELORGlID.Left = 0.39375F;
            this.txtCALBELORGlID.MultiLine = false;
            this.txtCALBELORGlID.Name = "txtCALBELORGlID";
            this.txtCALBELORGlID.Style = "font-size: 9pt; white-space: nowrap";
            this.txtCALBELORGlID.Text = null;
            this.txtCALBELORGlID.Top = 2.49375F;
            this.txtCALBELORGlID.Width = 6.955555F;
            // 
            // Line9
            // 
            this.Line9.Height = 0F;
            this.Line9.Left = 0.3611111F;
            this.Line9.LineWeight = 1F;
            this.Line9.Name = "Line9";
            this.Line9.Top = 2.722917F;
            this.Line9.Width = 7.086111F;
            this.Line9.X1 = 0.3611111F;
            this.Line9.X2 = 7.447222F;
            this.Line9.Y1 = 2.722917F;
            this.Line9.Y2 = 2.722917F;
            // 
            // Label17
            // 
            this.Label17.Height = 0.1965278F;
            this.Label17.HyperLink = null;
            this.Label17.Left = 0.39375F;
            this.Label17.Name = "Label17";
            this.Label17.Style = "font-size: 9pt; font-weight: bold; vertical-align: middle";
            this.Label17.Text = "Mandatsreferenz (vom Zahlungsempfänger auszufüllen):";
            this.Label17.Top = 2.75625F;
            this.Label17.Width = 4.035417F;
            // 
            // txtKdNr
            // 
            this.txtKdNr.DataField = "DispKdNr";
            this.txtKdNr.Height = 0.1965278F;
            this.txtKdNr.Left = 0.39375F;
            this.txtKdNr.MultiLine = false;
            this.txtKdNr.Name = "txtKdNr";
            this.txtKdNr.Style = "font-size: 9pt; white-space: nowrap";
            this.txtKdNr.Text = null;
            this.txtKdNr.Top = 2.952778F;
            this.txtKdNr.Width = 6.955555F;
            // 
            // Line10
            // 
            this.Line10.Height = 0F;
            this.Line10.Left = 0.3611111F;
            this.Line10.LineWeight = 1F;
            this.Line10.Name = "Line10";
            this.Line10.Top = 3.182639F;
            this.Line10.Width = 7.086111F;
            this.Line10.X1 = 0.3611111F;
            this.Line10.X2 = 7.447222F;
            this.Line10.Y1 = 3.182639F;
            this.Line10.Y2 = 3.182639F;
            // 
            // Label18
            // 
            this.Label18.Height = 0.1965278F;
            this.Label18.HyperLink = null;
            this.Label18.Left = 0.39375F;
            this.Label18.Name = "Label18";
            this.Label18.Style = "font-size: 9pt; font-weight: bold; vertical-align: middle";
            this.Label18.Text = "Einzugsermächtigung:";
            this.Label18.Top = 3.215278F;
            this.Label18.Width = 4.035417F;
            // 
            // Field2
            // 
            this.Field2.Height = 0.39375F;
            this.Field2.Left = 0.39375F;
            this.Field2.Name = "Field2";
            this.Field2.Style = "font-size: 9pt; vertical-align: middle";
            this.Field2.Text = resources.GetString("Field2.Text");
            this.Field2.Top = 3.445139F;
            this.Field2.Width = 6.955555F;
            // 
            // Label19
            // 
            this.Label19.Height = 0.1965278F;
            this.Label19.HyperLink = null;
            this.Label19.Left = 0.39375F;
            this.Label19.Name = "Label19";
            this.Label19.Style = "font-size: 9pt; font-weight: bold; vertical-align: middle";
            this.Label19.Text = "SEPA-Lastschriftmandat:";
            this.Label19.Top = 3.871528F;
            this.Label19.Width = 4.035417F;
            // 
            // Field3
            // 
            this.Field3.Height = 0.5243056F;
            this.Field3.Left = 0.39375F;
            this.Field3.Name = "Field3";
            this.Field3.Style = "font-size: 9pt; vertical-align: middle";
            this.Field3.Text = resources.GetString("Field3.Text");
            this.Field3.Top = 4.101389F;
            this.Field3.Width = 6.955555F;
            // 
            // Line11
            // 
            this.Line11.Height = 0F;
            this.Line11.Left = 0.3611111F;
            this.Line11.LineWeight = 1F;
            this.Line11.Name = "Line11";
            this.Line11.Top = 5.315278F;
            this.Line11.Width = 7.086111F;
            this.Line11.X1 = 0.3611111F;
            this.Line11.X2 = 7.447222F;
            this.Line11.Y1 = 5.315278F;
            this.Line11.Y2 = 5.315278F;
            // 
            // Label20
            // 
            this.Label20.Height = 0.1965278F;
            this.Label20.HyperLink = null;
            this.Label20.Left = 0.39375F;
            this.Label20.Name = "Label20";
            this.Label20.Style = "font-size: 9pt; font-weight: bold; vertical-align: middle";
            this.Label20.Text = "Zahlungsart:";
            this.Label20.Top = 5.347917F;
            this.Label20.Width = 4.035417F;
            // 
            // Field4
            // 
            this.Field4.Height = 0.39375F;
            this.Field4.Left = 0.39375F;
            this.Field4.Name = "Field4";
            this.Field4.Style = "font-size: 9pt; vertical-align: middle";
            this.Field4.Text = resources.GetString("Field4.Text");
            this.Field4.Top = 4.659028F;
            this.Field4.Width = 6.955555F;
            // 
            // CheckBox2
            // 
            this.CheckBox2.Height = 0.1972222F;
            this.CheckBox2.Left = 0.4263889F;
            this.CheckBox2.Name = "CheckBox2";
            this.CheckBox2.Style = "font-size: 9pt; font-weight: bold";
            this.CheckBox2.Text = "Wiederkehrende Zahlung";
            this.CheckBox2.Top = 5.577083F;
            this.CheckBox2.Width = 2.526389F;
            // 
            // CheckBox3
            // 
            this.CheckBox3.Height = 0.1972222F;
            this.CheckBox3.Left = 3.641667F;
            this.CheckBox3.Name = "CheckBox3";
            this.CheckBox3.Style = "font-size: 9pt; font-weight: bold";
            this.CheckBox3.Text = "Einmalige Zahlung";
            this.CheckBox3.Top = 5.577083F;
            this.CheckBox3.Width = 2.526389F;
            // 
            // Label21
            // 
            this.Label21.Height = 0.1965278F;
            this.Label21.HyperLink = null;
            this.Label21.Left = 0.39375F;
            this.Label21.Name = "Label21";
            this.Label21.Style = "font-size: 9pt; font-weight: bold; vertical-align: middle";
            this.Label21.Text = "Name des Zahlungspflichtigen (Kontoinhaber):";
            this.Label21.Top = 5.872917F;
            this.Label21.Width = 6.955555F;
            // 
            // Label22
            // 
            this.Label22.Height = 0.1972222F;
            this.Label22.HyperLink = null;
            this.Label22.Left = 0.39375F;
            this.Label22.Name = "Label22";
            this.Label22.Style = "font-size: 9pt; font-weight: bold; vertical-align: middle";
            this.Label22.Text = "Straße und Hausnummer:";
            this.Label22.Top = 6.627083F;
            this.Label22.Width = 6.955251F;
            // 
            // Label23
            // 
            this.Label23.Height = 0.1972222F;
            this.Label23.HyperLink = null;
            this.Label23.Left = 0.39375F;
            this.Label23.Name = "Label23";
            this.Label23.Style = "font-size: 9pt; font-weight: bold; vertical-align: middle";
            this.Label23.Text = "Postleitzahl und Ort:";
            this.Label23.Top = 7.020833F;
            this.Label23.Width = 6.955251F;
            // 
            // Line12
            // 
            this.Line12.Height = 0F;
            this.Line12.Left = 0.3611111F;
            this.Line12.LineWeight = 1F;
            this.Line12.Name = "Line12";
            this.Line12.Top = 7.447222F;
            this.Line12.Width = 7.086111F;
            this.Line12.X1 = 0.3611111F;
            this.Line12.X2 = 7.447222F;
            this.Line12.Y1 = 7.447222F;
            this.Line12.Y2 = 7.447222F;
            // 
            // Label24
            // 
            this.Label24.Height = 0.1965278F;
            this.Label24.HyperLink = null;
            this.Label24.Left = 0.39375F;
            this.Label24.Name = "Label24";
            this.Label24.Style = "font-size: 9pt; font-weight: bold; text-decoration: underline; vertical-align: middle";
            this.Label24.Text = "Anschrift des Zahlungspflichtigen (Kontoinhaber)";
            this.Label24.Top = 6.397917F;
            this.Label24.Width = 6.955251F;
            // 
            // Line13
            // 
            this.Line13.Height = 0F;
            this.Line13.Left = 0.3611111F;
            this.Line13.LineWeight = 1F;
            this.Line13.Name = "Line13";
            this.Line13.Top = 5.806944F;
            this.Line13.Width = 7.086111F;
            this.Line13.X1 = 0.3611111F;
            this.Line13.X2 = 7.447222F;
            this.Line13.Y1 = 5.806944F;
            this.Line13.Y2 = 5.806944F;
            // 
            // Line14
            // 
            this.Line14.Height = 0F;
            this.Line14.Left = 0.3611111F;
            this.Line14.LineWeight = 1F;
            this.Line14.Name = "Line14";
            this.Line14.Top = 6.331944F;
            this.Line14.Width = 7.086111F;
            this.Line14.X1 = 0.3611111F;
            this.Line14.X2 = 7.447222F;
            this.Line14.Y1 = 6.331944F;
            this.Line14.Y2 = 6.331944F;
            // 
            // Label25
            // 
            this.Label25.Height = 0.1972222F;
            this.Label25.HyperLink = null;
            this.Label25.Left = 0.39375F;
            this.Label25.Name = "Label25";
            this.Label25.Style = "font-size: 9pt; font-weight: bold; vertical-align: middle";
            this.Label25.Text = "IBAN des Zahlungspflichtigen (max. 22 Stellen):";
            this.Label25.Top = 7.447222F;
            this.Label25.Width = 3.674305F;
            // 
            // txtCALBELORName
            // 
            this.txtCALBELORName.DataField = "Name";
            this.txtCALBELORName.Height = 0.1972222F;
            this.txtCALBELORName.Left = 0.39375F;
            this.txtCALBELORName.Name = "txtCALBELORName";
            this.txtCALBELORName.Style = "font-size: 9pt";
            this.txtCALBELORName.Text = null;
            this.txtCALBELORName.Top = 0.9513889F;
            this.txtCALBELORName.Width = 6.955555F;
            // 
            // Label26
            // 
            this.Label26.Height = 0.1972222F;
            this.Label26.HyperLink = null;
            this.Label26.Left = 0.39375F;
            this.Label26.Name = "Label26";
            this.Label26.Style = "font-size: 9pt; font-weight: bold; vertical-align: middle";
            this.Label26.Text = "Name des Zahlungsempfängers:";
            this.Label26.Top = 0.7215278F;
            this.Label26.Width = 6.955555F;
            // 
            // Line15
            // 
            this.Line15.Height = 0F;
            this.Line15.Left = 0.3611111F;
            this.Line15.LineWeight = 1F;
            this.Line15.Name = "Line15";
            this.Line15.Top = 1.18125F;
            this.Line15.Width = 7.086111F;
            this.Line15.X1 = 0.3611111F;
            this.Line15.X2 = 7.447222F;
            this.Line15.Y1 = 1.18125F;
            this.Line15.Y2 = 1.18125F;
            // 
            // Line16
            // 
            this.Line16.Height = 0F;
            this.Line16.Left = 0.3611111F;
            this.Line16.LineWeight = 1F;
            this.Line16.Name = "Line16";
            this.Line16.Top = 7.447222F;
            this.Line16.Width = 7.086111F;
            this.Line16.X1 = 0.3611111F;
            this.Line16.X2 = 7.447222F;
            this.Line16.Y1 = 7.447222F;
            this.Line16.Y2 = 7.447222F;
            // 
            // Line17
            // 
            this.Line17.Height = 0F;
            this.Line17.Left = 0.3611111F;
            this.Line17.LineWeight = 1F;
            this.Line17.Name = "Line17";
            this.Line17.Top = 7.414583F;
            this.Line17.Width = 7.086111F;
            this.Line17.X1 = 0.3611111F;
            this.Line17.X2 = 7.447222F;
            this.Line17.Y1 = 7.414583F;
            this.Line17.Y2 = 7.414583F;
            // 
            // Field48
            // 
            this.Field48.Border.BottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field48.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field48.Border.LeftColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field48.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field48.Border.TopColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field48.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field48.DataField = "IBAN01";
            this.Field48.Height = 0.2625F;
            this.Field48.Left = 0.4263889F;
            this.Field48.Name = "Field48";
            this.Field48.Style = "font-size: 10pt; text-align: center; vertical-align: middle";
            this.Field48.Text = null;
            this.Field48.Top = 7.644444F;
            this.Field48.Width = 0.2625F;
            // 
            // Field49
            // 
            this.Field49.Border.BottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field49.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field49.Border.LeftColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field49.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field49.Border.TopColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field49.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field49.DataField = "IBAN02";
            this.Field49.Height = 0.2625F;
            this.Field49.Left = 0.6888889F;
            this.Field49.Name = "Field49";
            this.Field49.Style = "font-size: 10pt; text-align: center; vertical-align: middle";
            this.Field49.Text = null;
            this.Field49.Top = 7.644444F;
            this.Field49.Width = 0.2625F;
            // 
            // Field50
            // 
            this.Field50.Border.BottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field50.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field50.Border.LeftColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field50.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field50.Border.TopColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field50.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field50.DataField = "IBAN03";
            this.Field50.Height = 0.2625F;
            this.Field50.Left = 0.9513889F;
            this.Field50.Name = "Field50";
            this.Field50.Style = "font-size: 10pt; text-align: center; vertical-align: middle";
            this.Field50.Text = null;
            this.Field50.Top = 7.644444F;
            this.Field50.Width = 0.2625F;
            // 
            // Field51
            // 
            this.Field51.Border.BottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field51.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field51.Border.LeftColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field51.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field51.Border.RightColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field51.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field51.Border.TopColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field51.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field51.DataField = "IBAN04";
            this.Field51.Height = 0.2625F;
            this.Field51.Left = 1.213889F;
            this.Field51.Name = "Field51";
            this.Field51.Style = "font-size: 10pt; text-align: center; vertical-align: middle";
            this.Field51.Text = null;
            this.Field51.Top = 7.644444F;
            this.Field51.Width = 0.2625F;
            // 
            // Field52
            // 
            this.Field52.Border.BottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field52.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field52.Border.LeftColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field52.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field52.Border.TopColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field52.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field52.DataField = "IBAN05";
            this.Field52.Height = 0.2625F;
            this.Field52.Left = 1.607639F;
            this.Field52.Name = "Field52";
            this.Field52.Style = "font-size: 10pt; text-align: center; vertical-align: middle";
            this.Field52.Text = null;
            this.Field52.Top = 7.644444F;
            this.Field52.Width = 0.2625F;
            // 
            // Field53
            // 
            this.Field53.Border.BottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field53.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field53.Border.LeftColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field53.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field53.Border.TopColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field53.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field53.DataField = "IBAN06";
            this.Field53.Height = 0.2625F;
            this.Field53.Left = 1.870139F;
            this.Field53.Name = "Field53";
            this.Field53.Style = "font-size: 10pt; text-align: center; vertical-align: middle";
            this.Field53.Text = null;
            this.Field53.Top = 7.644444F;
            this.Field53.Width = 0.2625F;
            // 
            // Field54
            // 
            this.Field54.Border.BottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field54.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field54.Border.LeftColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field54.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field54.Border.TopColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field54.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field54.DataField = "IBAN07";
            this.Field54.Height = 0.2625F;
            this.Field54.Left = 2.132639F;
            this.Field54.Name = "Field54";
            this.Field54.Style = "font-size: 10pt; text-align: center; vertical-align: middle";
            this.Field54.Text = null;
            this.Field54.Top = 7.644444F;
            this.Field54.Width = 0.2625F;
            // 
            // Field55
            // 
            this.Field55.Border.BottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field55.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field55.Border.LeftColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field55.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field55.Border.RightColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field55.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field55.Border.TopColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field55.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field55.DataField = "IBAN08";
            this.Field55.Height = 0.2625F;
            this.Field55.Left = 2.395139F;
            this.Field55.Name = "Field55";
            this.Field55.Style = "font-size: 10pt; text-align: center; vertical-align: middle";
            this.Field55.Text = null;
            this.Field55.Top = 7.644444F;
            this.Field55.Width = 0.2625F;
            // 
            // Field56
            // 
            this.Field56.Border.BottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field56.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field56.Border.LeftColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field56.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field56.Border.TopColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field56.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field56.DataField = "IBAN09";
            this.Field56.Height = 0.2625F;
            this.Field56.Left = 2.788889F;
            this.Field56.Name = "Field56";
            this.Field56.Style = "font-size: 10pt; text-align: center; vertical-align: middle";
            this.Field56.Text = null;
            this.Field56.Top = 7.644444F;
            this.Field56.Width = 0.2625F;
            // 
            // Field57
            // 
            this.Field57.Border.BottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field57.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field57.Border.LeftColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field57.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field57.Border.TopColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field57.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field57.DataField = "IBAN10";
            this.Field57.Height = 0.2625F;
            this.Field57.Left = 3.051389F;
            this.Field57.Name = "Field57";
            this.Field57.Style = "font-size: 10pt; text-align: center; vertical-align: middle";
            this.Field57.Text = null;
            this.Field57.Top = 7.644444F;
            this.Field57.Width = 0.2625F;
            // 
            // Field58
            // 
            this.Field58.Border.BottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field58.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field58.Border.LeftColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field58.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field58.Border.TopColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field58.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field58.DataField = "IBAN11";
            this.Field58.Height = 0.2625F;
            this.Field58.Left = 3.313889F;
            this.Field58.Name = "Field58";
            this.Field58.Style = "font-size: 10pt; text-align: center; vertical-align: middle";
            this.Field58.Text = null;
            this.Field58.Top = 7.644444F;
            this.Field58.Width = 0.2625F;
            // 
            // Field59
            // 
            this.Field59.Border.BottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field59.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field59.Border.LeftColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field59.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field59.Border.RightColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field59.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field59.Border.TopColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field59.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field59.DataField = "IBAN12";
            this.Field59.Height = 0.2625F;
            this.Field59.Left = 3.576389F;
            this.Field59.Name = "Field59";
            this.Field59.Style = "font-size: 10pt; text-align: center; vertical-align: middle";
            this.Field59.Text = null;
            this.Field59.Top = 7.644444F;
            this.Field59.Width = 0.2625F;
            // 
            // Field60
            // 
            this.Field60.Border.BottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field60.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field60.Border.LeftColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field60.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field60.Border.TopColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field60.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field60.DataField = "IBAN13";
            this.Field60.Height = 0.2625F;
            this.Field60.Left = 3.970139F;
            this.Field60.Name = "Field60";
            this.Field60.Style = "font-size: 10pt; text-align: center; vertical-align: middle";
            this.Field60.Text = null;
            this.Field60.Top = 7.644444F;
            this.Field60.Width = 0.2618056F;
            // 
            // Field61
            // 
            this.Field61.Border.BottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field61.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field61.Border.LeftColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field61.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field61.Border.TopColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field61.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field61.DataField = "IBAN14";
            this.Field61.Height = 0.2625F;
            this.Field61.Left = 4.231945F;
            this.Field61.Name = "Field61";
            this.Field61.Style = "font-size: 10pt; text-align: center; vertical-align: middle";
            this.Field61.Text = null;
            this.Field61.Top = 7.644444F;
            this.Field61.Width = 0.2625F;
            // 
            // Field62
            // 
            this.Field62.Border.BottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field62.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field62.Border.LeftColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field62.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field62.Border.TopColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field62.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field62.DataField = "IBAN15";
            this.Field62.Height = 0.2625F;
            this.Field62.Left = 4.494444F;
            this.Field62.Name = "Field62";
            this.Field62.Style = "font-size: 10pt; text-align: center; vertical-align: middle";
            this.Field62.Text = null;
            this.Field62.Top = 7.644444F;
            this.Field62.Width = 0.2625F;
            // 
            // Field63
            // 
            this.Field63.Border.BottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field63.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field63.Border.LeftColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field63.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field63.Border.RightColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field63.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field63.Border.TopColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field63.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field63.DataField = "IBAN16";
            this.Field63.Height = 0.2625F;
            this.Field63.Left = 4.756945F;
            this.Field63.Name = "Field63";
            this.Field63.Style = "font-size: 10pt; text-align: center; vertical-align: middle";
            this.Field63.Text = null;
            this.Field63.Top = 7.644444F;
            this.Field63.Width = 0.2625F;
            // 
            // Field64
            // 
            this.Field64.Border.BottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field64.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field64.Border.LeftColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field64.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field64.Border.TopColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field64.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field64.DataField = "IBAN17";
            this.Field64.Height = 0.2625F;
            this.Field64.Left = 5.150694F;
            this.Field64.Name = "Field64";
            this.Field64.Style = "font-size: 10pt; text-align: center; vertical-align: middle";
            this.Field64.Text = null;
            this.Field64.Top = 7.644444F;
            this.Field64.Width = 0.2625F;
            // 
            // Field65
            // 
            this.Field65.Border.BottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field65.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field65.Border.LeftColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field65.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field65.Border.TopColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field65.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field65.DataField = "IBAN18";
            this.Field65.Height = 0.2625F;
            this.Field65.Left = 5.413195F;
            this.Field65.Name = "Field65";
            this.Field65.Style = "font-size: 10pt; text-align: center; vertical-align: middle";
            this.Field65.Text = null;
            this.Field65.Top = 7.644444F;
            this.Field65.Width = 0.2625F;
            // 
            // Field66
            // 
            this.Field66.Border.BottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field66.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field66.Border.LeftColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field66.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field66.Border.TopColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field66.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field66.DataField = "IBAN19";
            this.Field66.Height = 0.2625F;
            this.Field66.Left = 5.675694F;
            this.Field66.Name = "Field66";
            this.Field66.Style = "font-size: 10pt; text-align: center; vertical-align: middle";
            this.Field66.Text = null;
            this.Field66.Top = 7.644444F;
            this.Field66.Width = 0.2625F;
            // 
            // Field67
            // 
            this.Field67.Border.BottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field67.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field67.Border.LeftColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field67.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field67.Border.RightColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field67.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field67.Border.TopColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field67.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field67.DataField = "IBAN20";
            this.Field67.Height = 0.2625F;
            this.Field67.Left = 5.938194F;
            this.Field67.Name = "Field67";
            this.Field67.Style = "font-size: 10pt; text-align: center; vertical-align: middle";
            this.Field67.Text = null;
            this.Field67.Top = 7.644444F;
            this.Field67.Width = 0.2625F;
            // 
            // Field68
            // 
            this.Field68.Border.BottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field68.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field68.Border.LeftColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field68.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field68.Border.TopColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field68.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field68.DataField = "IBAN21";
            this.Field68.Height = 0.2625F;
            this.Field68.Left = 6.331944F;
            this.Field68.Name = "Field68";
            this.Field68.Style = "font-size: 10pt; text-align: center; vertical-align: middle";
            this.Field68.Text = null;
            this.Field68.Top = 7.644444F;
            this.Field68.Width = 0.2625F;
            // 
            // Field69
            // 
            this.Field69.Border.BottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field69.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field69.Border.LeftColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field69.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field69.Border.RightColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field69.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field69.Border.TopColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field69.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field69.DataField = "IBAN22";
            this.Field69.Height = 0.2625F;
            this.Field69.Left = 6.594444F;
            this.Field69.Name = "Field69";
            this.Field69.Style = "font-size: 10pt; text-align: center; vertical-align: middle";
            this.Field69.Text = null;
            this.Field69.Top = 7.644444F;
            this.Field69.Width = 0.2625F;
            // 
            // Label29
            // 
            this.Label29.Height = 0.1972222F;
            this.Label29.HyperLink = null;
            this.Label29.Left = 0.39375F;
            this.Label29.Name = "Label29";
            this.Label29.Style = "font-size: 9pt; font-weight: bold; vertical-align: middle";
            this.Label29.Text = "BIC (8 oder 11 Stellen):";
            this.Label29.Top = 7.939583F;
            this.Label29.Width = 2.197917F;
            // 
            // Line18
            // 
            this.Line18.Height = 0F;
            this.Line18.Left = 0.3611111F;
            this.Line18.LineWeight = 1F;
            this.Line18.Name = "Line18";
            this.Line18.Top = 7.939583F;
            this.Line18.Width = 7.086111F;
            this.Line18.X1 = 0.3611111F;
            this.Line18.X2 = 7.447222F;
            this.Line18.Y1 = 7.939583F;
            this.Line18.Y2 = 7.939583F;
            // 
            // Field92
            // 
            this.Field92.Border.BottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field92.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field92.Border.LeftColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field92.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field92.Border.TopColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field92.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field92.DataField = "BIC01";
            this.Field92.Height = 0.2618056F;
            this.Field92.Left = 0.4263889F;
            this.Field92.Name = "Field92";
            this.Field92.Style = "font-size: 10pt; text-align: center; vertical-align: middle";
            this.Field92.Text = null;
            this.Field92.Top = 8.136806F;
            this.Field92.Width = 0.2625F;
            // 
            // Field93
            // 
            this.Field93.Border.BottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field93.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field93.Border.LeftColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field93.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field93.Border.TopColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field93.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field93.DataField = "BIC02";
            this.Field93.Height = 0.2618056F;
            this.Field93.Left = 0.6888889F;
            this.Field93.Name = "Field93";
            this.Field93.Style = "font-size: 10pt; text-align: center; vertical-align: middle";
            this.Field93.Text = null;
            this.Field93.Top = 8.136806F;
            this.Field93.Width = 0.2625F;
            // 
            // Field94
            // 
            this.Field94.Border.BottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field94.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field94.Border.LeftColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field94.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field94.Border.TopColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field94.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field94.DataField = "BIC03";
            this.Field94.Height = 0.2618056F;
            this.Field94.Left = 0.9513889F;
            this.Field94.Name = "Field94";
            this.Field94.Style = "font-size: 10pt; text-align: center; vertical-align: middle";
            this.Field94.Text = null;
            this.Field94.Top = 8.136806F;
            this.Field94.Width = 0.2625F;
            // 
            // Field95
            // 
            this.Field95.Border.BottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field95.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field95.Border.LeftColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field95.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field95.Border.TopColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field95.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field95.DataField = "BIC04";
            this.Field95.Height = 0.2618056F;
            this.Field95.Left = 1.213889F;
            this.Field95.Name = "Field95";
            this.Field95.Style = "font-size: 10pt; text-align: center; vertical-align: middle";
            this.Field95.Text = null;
            this.Field95.Top = 8.136806F;
            this.Field95.Width = 0.2625F;
            // 
            // Field96
            // 
            this.Field96.Border.BottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field96.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field96.Border.LeftColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field96.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field96.Border.TopColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field96.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field96.DataField = "BIC05";
            this.Field96.Height = 0.2618056F;
            this.Field96.Left = 1.476389F;
            this.Field96.Name = "Field96";
            this.Field96.Style = "font-size: 10pt; text-align: center; vertical-align: middle";
            this.Field96.Text = null;
            this.Field96.Top = 8.136806F;
            this.Field96.Width = 0.2625F;
            // 
            // Field97
            // 
            this.Field97.Border.BottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field97.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field97.Border.LeftColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field97.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field97.Border.TopColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field97.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field97.DataField = "BIC06";
            this.Field97.Height = 0.2618056F;
            this.Field97.Left = 1.738889F;
            this.Field97.Name = "Field97";
            this.Field97.Style = "font-size: 10pt; text-align: center; vertical-align: middle";
            this.Field97.Text = null;
            this.Field97.Top = 8.136806F;
            this.Field97.Width = 0.2625F;
            // 
            // Field98
            // 
            this.Field98.Border.BottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field98.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field98.Border.LeftColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field98.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field98.Border.TopColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field98.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field98.DataField = "BIC07";
            this.Field98.Height = 0.2618056F;
            this.Field98.Left = 2.001389F;
            this.Field98.Name = "Field98";
            this.Field98.Style = "font-size: 10pt; text-align: center; vertical-align: middle";
            this.Field98.Text = null;
            this.Field98.Top = 8.136806F;
            this.Field98.Width = 0.2625F;
            // 
            // Field99
            // 
            this.Field99.Border.BottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field99.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field99.Border.LeftColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field99.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field99.Border.TopColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field99.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field99.DataField = "BIC08";
            this.Field99.Height = 0.2618056F;
            this.Field99.Left = 2.263889F;
            this.Field99.Name = "Field99";
            this.Field99.Style = "font-size: 10pt; text-align: center; vertical-align: middle";
            this.Field99.Text = null;
            this.Field99.Top = 8.136806F;
            this.Field99.Width = 0.2625F;
            // 
            // Field100
            // 
            this.Field100.Border.BottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field100.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field100.Border.LeftColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field100.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field100.Border.TopColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field100.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field100.DataField = "BIC09";
            this.Field100.Height = 0.2618056F;
            this.Field100.Left = 2.526389F;
            this.Field100.Name = "Field100";
            this.Field100.Style = "font-size: 10pt; text-align: center; vertical-align: middle";
            this.Field100.Text = null;
            this.Field100.Top = 8.136806F;
            this.Field100.Width = 0.2625F;
            // 
            // Field101
            // 
            this.Field101.Border.BottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field101.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field101.Border.LeftColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field101.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field101.Border.TopColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field101.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field101.DataField = "BIC10";
            this.Field101.Height = 0.2618056F;
            this.Field101.Left = 2.788889F;
            this.Field101.Name = "Field101";
            this.Field101.Style = "font-size: 10pt; text-align: center; vertical-align: middle";
            this.Field101.Text = null;
            this.Field101.Top = 8.136806F;
            this.Field101.Width = 0.2625F;
            // 
            // Field102
            // 
            this.Field102.Border.BottomColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field102.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field102.Border.LeftColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field102.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field102.Border.RightColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field102.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field102.Border.TopColor = System.Drawing.Color.FromArgb(0, 0, 0);
            this.Field102.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
            this.Field102.DataField = "BIC11";
            this.Field102.Height = 0.2618056F;
            this.Field102.Left = 3.051389F;
            this.Field102.Name = "Field102";
            this.Field102.Style = "font-size: 10pt; text-align: center; vertical-align: middle";
            this.Field102.Text = null;
            this.Field102.Top = 8.136806F;
            this.Field102.Width = 0.2625F;
            // 
            // txtKtoNt
            // 
            this.txtKtoNt.DataField = "fldKtoNr";
            this.txtKtoNt.Height = 0.1972222F;
            this.txtKtoNt.Left = 0.39375F;
            this.txtKtoNt.Name = "txtKtoNt";
            this.txtKtoNt.Style = "font-size: 9pt";
            this.txtKtoNt.Text = null;
            this.txtKtoNt.Top = 9.054861F;
            this.txtKtoNt.Width = 4.330555F;
            // 
            // Label30
            // 
            this.Label30.Height = 0.1972222F;
            this.Label30.HyperLink = null;
            this.Label30.Left = 0.39375F;
            this.Label30.Name = "Label30";
            this.Label30.Style = "font-size: 9pt; font-weight: bold; vertical-align: middle";
            this.Label30.Text = "Ort:";
            this.Label30.Top = 9.317361F;
            this.Label30.Width = 4.330555F;
            // 
            // Line19
            // 
            this.Line19.Height = 0F;
            this.Line19.Left = 0.3611111F;
            this.Line19.LineWeight = 1F;
            this.Line19.Name = "Line19";
            this.Line19.Top = 9.284722F;
            this.Line19.Width = 7.086111F;
            this.Line19.X1 = 0.3611111F;
            this.Line19.X2 = 7.447222F;
            this.Line19.Y1 = 9.284722F;
            this.Line19.Y2 = 9.284722F;
            // 
            // txtDatum
            // 
            this.txtDatum.DataField = "fldDatum";
            this.txtDatum.Height = 0.1965278F;
            this.txtDatum.Left = 4.822917F;
            this.txtDatum.Name = "txtDatum";
            this.txtDatum.Style = "font-size: 9pt";
            this.txtDatum.Text = null;
            this.txtDatum.Top = 9.514584F;
            this.txtDatum.Width = 2.591667F;
            // 
            // Label31
            // 
            this.Label31.Height = 0.1972222F;
            this.Label31.HyperLink = null;
            this.Label31.Left = 4.822917F;
            this.Label31.Name = "Label31";
            this.Label31.Style = "font-size: 9pt; font-weight: bold; vertical-align: middle";
            this.Label31.Text = "Datum (TT.MM.JJJJ):";
            this.Label31.Top = 9.317361F;
            this.Label31.Width = 2.591667F;
            // 
            // Label32
            // 
            this.Label32.Height = 0.1965278F;
            this.Label32.HyperLink = null;
            this.Label32.Left = 0.39375F;
            this.Label32.Name = "Label32";
            this.Label32.Style = "font-size: 9pt; font-weight: bold; vertical-align: middle";
            this.Label32.Text = "Unterschrift(en) des Zahlungspflichtigen (Kontoinhaber):";
            this.Label32.Top = 9.777083F;
            this.Label32.Width = 4.330555F;
            // 
            // Line20
            // 
            this.Line20.Height = 0F;
            this.Line20.Left = 0.3611111F;
            this.Line20.LineWeight = 1F;
            this.Line20.Name = "Line20";
            this.Line20.Top = 9.74375F;
            this.Line20.Width = 7.086111F;
            this.Line20.X1 = 0.3611111F;
            this.Line20.X2 = 7.447222F;
            this.Line20.Y1 = 9.74375F;
            this.Line20.Y2 = 9.74375F;
            // 
            // Line21
            // 
            this.Line21.Height = 0F;
            this.Line21.Left = 0.3611111F;
            this.Line21.LineWeight = 1F;
            this.Line21.Name = "Line21";
            this.Line21.Top = 8.431945F;
            this.Line21.Width = 7.086111F;
            this.Line21.X1 = 0.3611111F;
            this.Line21.X2 = 7.447222F;
            this.Line21.Y1 = 8.431945F;
            this.Line21.Y2 = 8.431945F;
            // 
            // txtBank
            // 
            this.txtBank.DataField = "fldBank";
            this.txtBank.Height = 0.1972222F;
            this.txtBank.Left = 0.39375F;
            this.txtBank.Name = "txtBank";
            this.txtBank.Style = "font-size: 9pt; vertical-align: middle";
            this.txtBank.Text = null;
            this.txtBank.Top = 8.661111F;
            this.txtBank.Width = 7.020833F;
            // 
            // Field105
            // 
            this.Field105.Height = 0.1965278F;
            this.Field105.Left = 0.39375F;
            this.Field105.Name = "Field105";
            this.Field105.Style = "font-size: 9pt; vertical-align: middle";
            this.Field105.Text = null;
            this.Field105.Top = 9.514584F;
            this.Field105.Width = 4.330555F;
            // 
            // Label34
            // 
            this.Label34.Height = 0.1965278F;
            this.Label34.HyperLink = null;
            this.Label34.Left = 0.39375F;
            this.Label34.Name = "Label34";
            this.Label34.Style = "font-size: 9pt; font-weight: bold; text-decoration: underline; vertical-align: middle";
            this.Label34.Text = "Name des Kreditinstituts:";
            this.Label34.Top = 8.464583F;
            this.Label34.Width = 4.035417F;
            // 
            // Label35
            // 
            this.Label35.Height = 0.1965278F;
            this.Label35.HyperLink = null;
            this.Label35.Left = 0.39375F;
            this.Label35.Name = "Label35";
            this.Label35.Style = "font-size: 9pt; font-weight: bold; vertical-align: middle";
            this.Label35.Text = "Kontonummer:";
            this.Label35.Top = 8.858334F;
            this.Label35.Width = 4.330555F;
            // 
            // txtBLZ
            // 
            this.txtBLZ.DataField = "fldBLZ";
            this.txtBLZ.Height = 0.1972222F;
            this.txtBLZ.Left = 4.822917F;
            this.txtBLZ.Name = "txtBLZ";
            this.txtBLZ.Style = "font-size: 9pt; vertical-align: middle";
            this.txtBLZ.Text = null;
            this.txtBLZ.Top = 9.054861F;
            this.txtBLZ.Width = 2.591667F;
            // 
            // Label36
            // 
            this.Label36.Height = 0.1965278F;
            this.Label36.HyperLink = null;
            this.Label36.Left = 4.822917F;
            this.Label36.Name = "Label36";
            this.Label36.Style = "font-size: 9pt; font-weight: bold; vertical-align: middle";
            this.Label36.Text = "Bankleitzahl:";
            this.Label36.Top = 8.858334F;
            this.Label36.Width = 2.591667F;
            // 
            // Shape3
            // 
            this.Shape3.Height = 0.5909722F;
            this.Shape3.Left = 0.3611111F;
            this.Shape3.Name = "Shape3";
            this.Shape3.RoundingRadius = 0F;
            this.Shape3.Top = 0.03263889F;
            this.Shape3.Width = 7.086111F;
            // 
            // PageHeader
            // 
            this.PageHeader.Height = 0.5F;
            this.PageHeader.Name = "PageHeader";
            // 
            // PageFooter
            // 
            this.PageFooter.Height = 0.1979167F;
            this.PageFooter.Name = "PageFooter";
            // 
            // SEPAEinzug
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.479167F;
            this.ScriptLanguage = "VB.NET";
            this.Sections.Add(this.PageHeader);
            this.Sections.Add(this.Detail);
            this.Sections.Add(this.PageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule(resources.GetString("$this.StyleSheet"), "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: \'inherit\'; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 16pt; font-size-adjust: inherit; font-stretch: inherit", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: \'Times New Roman\'; font-style: italic; font-variant: inherit; font-weight: bold; font-size: 14pt; font-size-adjust: inherit; font-stretch: inherit", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: \'inherit\'; font-style: inherit; font-variant: inherit; font-weight: bold; font-size: 13pt; font-size-adjust: inherit; font-stretch: inherit", "Heading3", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("", "Heading4", "Normal"));
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.SEPAEinzug_FetchData);
            this.DataInitialize += new System.EventHandler(this.SEPAEinzug_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.Label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtName2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtStrasse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtRgHinweis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCALBELORStrasse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCALBELOROrt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCALBELORGlID)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKdNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CheckBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label24)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label25)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCALBELORName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label26)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field48)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field49)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field50)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field51)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field52)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field53)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field54)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field55)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field56)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field57)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field58)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field59)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field60)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field61)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field62)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field63)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field64)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field65)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field66)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field67)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field68)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field69)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label29)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field92)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field93)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field94)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field95)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field96)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field97)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field98)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field99)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field101)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field102)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtKtoNt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label30)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label31)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label32)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBank)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Field105)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label34)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label35)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBLZ)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Label36)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
