namespace draneTix.Reports
{
    /// <summary>
    /// Summary description for sr_formularMain.
    /// </summary>
    partial class sr_formularMain
    {
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shapeSchornsteinkopf;
        private GrapeCity.ActiveReports.SectionReportModel.Label label7;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDacheindeckung;
        private GrapeCity.ActiveReports.SectionReportModel.Label label6;
        private GrapeCity.ActiveReports.SectionReportModel.Label label8;
        private GrapeCity.ActiveReports.SectionReportModel.Label label9;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtGrad;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtSchornsteinkopf;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chxSchalungJA;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chxSchalungNEIN;
        private GrapeCity.ActiveReports.SectionReportModel.Label label1;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chxAusgebautJA;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chxAusgebautNEIN;
        private GrapeCity.ActiveReports.SectionReportModel.Label label2;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chxDachfensterJA;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chxDachfensterNEIN;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport subFeuerstaette1;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport subFeuerstaette2;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport subFeuerstaette3;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport subSchornstein;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chxBaugenehmigungNEIN;
        private GrapeCity.ActiveReports.SectionReportModel.Picture picLogo;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblProspekte;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblBaugenehmigung;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chxProspektJA;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chxProspektNEIN;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chxBaugenehmigungJA;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblDatum;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chxHZI;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chxNAL;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chxKT;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblZeitraum;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shapeEigentuemer;
        private GrapeCity.ActiveReports.SectionReportModel.Label label3;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chxAnredeHerr;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chxAnredeFrau;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chxAnredeEheleute;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chxAnredeFamilie;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chxAnredeFirma;
        private GrapeCity.ActiveReports.SectionReportModel.Label label4;
        private GrapeCity.ActiveReports.SectionReportModel.Label label5;
        private GrapeCity.ActiveReports.SectionReportModel.Label label10;
        private GrapeCity.ActiveReports.SectionReportModel.Label label11;
        private GrapeCity.ActiveReports.SectionReportModel.Label label12;
        private GrapeCity.ActiveReports.SectionReportModel.Label label13;
        private GrapeCity.ActiveReports.SectionReportModel.Label label14;
        private GrapeCity.ActiveReports.SectionReportModel.Label label15;
        private GrapeCity.ActiveReports.SectionReportModel.Label label16;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape2;
        private GrapeCity.ActiveReports.SectionReportModel.Label label17;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape3;
        private GrapeCity.ActiveReports.SectionReportModel.Label label18;
        private GrapeCity.ActiveReports.SectionReportModel.Label label19;
        private GrapeCity.ActiveReports.SectionReportModel.Label label20;
        private GrapeCity.ActiveReports.SectionReportModel.Label label21;
        private GrapeCity.ActiveReports.SectionReportModel.Label label22;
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
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtZeitraum;
        private GrapeCity.ActiveReports.SectionReportModel.Picture picSkizze;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtDatum;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtMitarbeiter;
        private GrapeCity.ActiveReports.SectionReportModel.Label label23;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox txtBaustelleMail;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape1;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape6;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape5;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape4;
        private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
        private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
        private GrapeCity.ActiveReports.SectionReportModel.Shape shape7;
        private GrapeCity.ActiveReports.SectionReportModel.SubReport subFuss;
        private GrapeCity.ActiveReports.SectionReportModel.Label lblAngebotanKunde;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chxAngebotJA;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chxAngebotNEIN;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chxHeizungsfirma_checked;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chxCalbelor_checked;
        private GrapeCity.ActiveReports.SectionReportModel.CheckBox chxCalbelor_zustaendig_checked;

        /// <summary>
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(sr_formularMain));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.shape2 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shapeEigentuemer = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.chxBaugenehmigungNEIN = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.picLogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.lblMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblProspekte = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.lblBaugenehmigung = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.chxProspektJA = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chxProspektNEIN = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chxBaugenehmigungJA = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.lblDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.chxHZI = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chxNAL = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chxKT = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.lblZeitraum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.chxAnredeHerr = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chxAnredeFrau = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chxAnredeEheleute = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chxAnredeFamilie = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chxAnredeFirma = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label10 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label11 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label12 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label13 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label14 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label15 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label16 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label17 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.shape3 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.label18 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label19 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label20 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label21 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label22 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtEigentuemerName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtEigentuemerStrasse = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtBaustelleTel = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtEigentuemerTel = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtEigentuemerHandy = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtEigentuemerMail = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtBaustelleStrasse = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtBaustelleOrt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtEigentuemerOrt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtBaustelleHandy = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtHeizungsFirma = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtCALBELOR = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtBSMzustaendig = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtZeitraum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.picSkizze = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.txtDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtMitarbeiter = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label23 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtBaustelleMail = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblAngebotanKunde = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.chxAngebotJA = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chxAngebotNEIN = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chxHeizungsfirma_checked = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chxCalbelor_checked = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chxCalbelor_zustaendig_checked = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.shape6 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape5 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape4 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.shapeSchornsteinkopf = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtDacheindeckung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtGrad = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtSchornsteinkopf = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.chxSchalungJA = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chxSchalungNEIN = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.chxAusgebautJA = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chxAusgebautNEIN = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.chxDachfensterJA = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.chxDachfensterNEIN = new GrapeCity.ActiveReports.SectionReportModel.CheckBox();
            this.subSchornstein = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.subFeuerstaette1 = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.subFeuerstaette2 = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.subFeuerstaette3 = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.shape7 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.subFuss = new GrapeCity.ActiveReports.SectionReportModel.SubReport();
            ((System.ComponentModel.ISupportInitialize)(this.chxBaugenehmigungNEIN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblProspekte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBaugenehmigung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxProspektJA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxProspektNEIN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxBaugenehmigungJA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxHZI)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxNAL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxKT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAnredeHerr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAnredeFrau)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAnredeEheleute)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAnredeFamilie)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAnredeFirma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEigentuemerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEigentuemerStrasse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaustelleTel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEigentuemerTel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEigentuemerHandy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEigentuemerMail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaustelleStrasse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaustelleOrt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEigentuemerOrt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaustelleHandy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeizungsFirma)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCALBELOR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBSMzustaendig)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSkizze)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMitarbeiter)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label23)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaustelleMail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAngebotanKunde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAngebotJA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAngebotNEIN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxHeizungsfirma_checked)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxCalbelor_checked)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxCalbelor_zustaendig_checked)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDacheindeckung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrad)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSchornsteinkopf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSchalungJA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSchalungNEIN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAusgebautJA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAusgebautNEIN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxDachfensterJA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxDachfensterNEIN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.CanGrow = false;
            this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape2,
            this.shapeEigentuemer,
            this.chxBaugenehmigungNEIN,
            this.picLogo,
            this.lblMitarbeiter,
            this.lblProspekte,
            this.lblBaugenehmigung,
            this.chxProspektJA,
            this.chxProspektNEIN,
            this.chxBaugenehmigungJA,
            this.lblDatum,
            this.chxHZI,
            this.chxNAL,
            this.chxKT,
            this.lblZeitraum,
            this.label3,
            this.chxAnredeHerr,
            this.chxAnredeFrau,
            this.chxAnredeEheleute,
            this.chxAnredeFamilie,
            this.chxAnredeFirma,
            this.label4,
            this.label5,
            this.label10,
            this.label11,
            this.label12,
            this.label13,
            this.label14,
            this.label15,
            this.label16,
            this.label17,
            this.shape3,
            this.label18,
            this.label19,
            this.label20,
            this.label21,
            this.label22,
            this.txtEigentuemerName,
            this.txtEigentuemerStrasse,
            this.txtBaustelleTel,
            this.txtEigentuemerTel,
            this.txtEigentuemerHandy,
            this.txtEigentuemerMail,
            this.txtBaustelleStrasse,
            this.txtBaustelleOrt,
            this.txtEigentuemerOrt,
            this.txtBaustelleHandy,
            this.txtHeizungsFirma,
            this.txtCALBELOR,
            this.txtBSMzustaendig,
            this.txtZeitraum,
            this.picSkizze,
            this.txtDatum,
            this.txtMitarbeiter,
            this.label23,
            this.txtBaustelleMail,
            this.lblAngebotanKunde,
            this.chxAngebotJA,
            this.chxAngebotNEIN,
            this.chxHeizungsfirma_checked,
            this.chxCalbelor_checked,
            this.chxCalbelor_zustaendig_checked});
            this.pageHeader.Height = 3.84375F;
            this.pageHeader.Name = "pageHeader";
            // 
            // shape2
            // 
            this.shape2.Height = 2.928347F;
            this.shape2.Left = 4.098425F;
            this.shape2.Name = "shape2";
            this.shape2.RoundingRadius = 9.999999F;
            this.shape2.Top = 0.9102363F;
            this.shape2.Width = 3.307875F;
            // 
            // shapeEigentuemer
            // 
            this.shapeEigentuemer.Height = 1.648819F;
            this.shapeEigentuemer.Left = 0.3531496F;
            this.shapeEigentuemer.Name = "shapeEigentuemer";
            this.shapeEigentuemer.RoundingRadius = 9.999999F;
            this.shapeEigentuemer.Top = 0.9102363F;
            this.shapeEigentuemer.Width = 3.708268F;
            // 
            // chxBaugenehmigungNEIN
            // 
            this.chxBaugenehmigungNEIN.Height = 0.1933071F;
            this.chxBaugenehmigungNEIN.Left = 2.031496F;
            this.chxBaugenehmigungNEIN.Name = "chxBaugenehmigungNEIN";
            this.chxBaugenehmigungNEIN.Style = "font-family: Calibri; font-size: 9.75pt; ddo-char-set: 0";
            this.chxBaugenehmigungNEIN.Text = "Nein";
            this.chxBaugenehmigungNEIN.Top = 0.6551182F;
            this.chxBaugenehmigungNEIN.Width = 0.4622049F;
            // 
            // picLogo
            // 
            this.picLogo.Height = 0.5917323F;
            this.picLogo.HyperLink = null;
            this.picLogo.ImageData = null;
            this.picLogo.Left = 2.616929F;
            this.picLogo.Name = "picLogo";
            this.picLogo.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            this.picLogo.Top = 0.2566929F;
            this.picLogo.Width = 2.411418F;
            // 
            // lblMitarbeiter
            // 
            this.lblMitarbeiter.Height = 0.1979167F;
            this.lblMitarbeiter.HyperLink = null;
            this.lblMitarbeiter.Left = 0.3531496F;
            this.lblMitarbeiter.Name = "lblMitarbeiter";
            this.lblMitarbeiter.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: normal; text-decoration: none; ddo-char-set: 0";
            this.lblMitarbeiter.Text = "Mitarbeiter:";
            this.lblMitarbeiter.Top = 0.2566929F;
            this.lblMitarbeiter.Width = 0.78125F;
            // 
            // lblProspekte
            // 
            this.lblProspekte.Height = 0.1979167F;
            this.lblProspekte.HyperLink = null;
            this.lblProspekte.Left = 0.3531499F;
            this.lblProspekte.Name = "lblProspekte";
            this.lblProspekte.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: normal; ddo-char-set: 0";
            this.lblProspekte.Text = "Prospekte abgegeben:";
            this.lblProspekte.Top = 0.4523622F;
            this.lblProspekte.Width = 0.6858267F;
            // 
            // lblBaugenehmigung
            // 
            this.lblBaugenehmigung.Height = 0.1979167F;
            this.lblBaugenehmigung.HyperLink = null;
            this.lblBaugenehmigung.Left = 0.3531496F;
            this.lblBaugenehmigung.Name = "lblBaugenehmigung";
            this.lblBaugenehmigung.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: normal; ddo-char-set: 0";
            this.lblBaugenehmigung.Text = "Baugenehmigung";
            this.lblBaugenehmigung.Top = 0.6503937F;
            this.lblBaugenehmigung.Width = 1F;
            // 
            // chxProspektJA
            // 
            this.chxProspektJA.Height = 0.1933071F;
            this.chxProspektJA.Left = 1.427166F;
            this.chxProspektJA.Name = "chxProspektJA";
            this.chxProspektJA.Style = "font-family: Calibri; font-size: 9.75pt; ddo-char-set: 0";
            this.chxProspektJA.Text = "JA";
            this.chxProspektJA.Top = 0.4570867F;
            this.chxProspektJA.Width = 0.3444883F;
            // 
            // chxProspektNEIN
            // 
            this.chxProspektNEIN.Height = 0.1933071F;
            this.chxProspektNEIN.Left = 2.031496F;
            this.chxProspektNEIN.Name = "chxProspektNEIN";
            this.chxProspektNEIN.Style = "font-family: Calibri; font-size: 9.75pt; ddo-char-set: 0";
            this.chxProspektNEIN.Text = "Nein";
            this.chxProspektNEIN.Top = 0.4570867F;
            this.chxProspektNEIN.Width = 0.4622049F;
            // 
            // chxBaugenehmigungJA
            // 
            this.chxBaugenehmigungJA.Height = 0.1933071F;
            this.chxBaugenehmigungJA.Left = 1.427166F;
            this.chxBaugenehmigungJA.Name = "chxBaugenehmigungJA";
            this.chxBaugenehmigungJA.Style = "font-family: Calibri; font-size: 9.75pt; ddo-char-set: 0";
            this.chxBaugenehmigungJA.Text = "JA";
            this.chxBaugenehmigungJA.Top = 0.6551182F;
            this.chxBaugenehmigungJA.Width = 0.3444883F;
            // 
            // lblDatum
            // 
            this.lblDatum.Height = 0.1979167F;
            this.lblDatum.HyperLink = null;
            this.lblDatum.Left = 5.173229F;
            this.lblDatum.Name = "lblDatum";
            this.lblDatum.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: normal; ddo-char-set: 0";
            this.lblDatum.Text = "Datum:";
            this.lblDatum.Top = 0.2566929F;
            this.lblDatum.Width = 0.5133858F;
            // 
            // chxHZI
            // 
            this.chxHZI.Height = 0.1933071F;
            this.chxHZI.Left = 5.169685F;
            this.chxHZI.Name = "chxHZI";
            this.chxHZI.Style = "font-family: Calibri; font-size: 9.75pt; ddo-char-set: 0";
            this.chxHZI.Text = "HZI";
            this.chxHZI.Top = 0.4570867F;
            this.chxHZI.Width = 0.5413386F;
            // 
            // chxNAL
            // 
            this.chxNAL.Height = 0.1933071F;
            this.chxNAL.Left = 5.907875F;
            this.chxNAL.Name = "chxNAL";
            this.chxNAL.Style = "font-family: Calibri; font-size: 9.75pt; ddo-char-set: 0";
            this.chxNAL.Text = "NAL";
            this.chxNAL.Top = 0.4570867F;
            this.chxNAL.Width = 0.5413386F;
            // 
            // chxKT
            // 
            this.chxKT.Height = 0.1933071F;
            this.chxKT.Left = 6.746063F;
            this.chxKT.Name = "chxKT";
            this.chxKT.Style = "font-family: Calibri; font-size: 9.75pt; ddo-char-set: 0";
            this.chxKT.Text = "KT";
            this.chxKT.Top = 0.4570867F;
            this.chxKT.Width = 0.5413386F;
            // 
            // lblZeitraum
            // 
            this.lblZeitraum.Height = 0.1980315F;
            this.lblZeitraum.HyperLink = null;
            this.lblZeitraum.Left = 5.173229F;
            this.lblZeitraum.Name = "lblZeitraum";
            this.lblZeitraum.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: normal; ddo-char-set: 0";
            this.lblZeitraum.Text = "Zeitraum";
            this.lblZeitraum.Top = 0.6503937F;
            this.lblZeitraum.Width = 0.6181101F;
            // 
            // label3
            // 
            this.label3.Height = 0.1979167F;
            this.label3.HyperLink = null;
            this.label3.Left = 0.4484252F;
            this.label3.Name = "label3";
            this.label3.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-decoration: underline; ddo-char-set: 0";
            this.label3.Text = "Eigentümer";
            this.label3.Top = 1.13189F;
            this.label3.Width = 0.78125F;
            // 
            // chxAnredeHerr
            // 
            this.chxAnredeHerr.Height = 0.1933071F;
            this.chxAnredeHerr.Left = 0.4484253F;
            this.chxAnredeHerr.Name = "chxAnredeHerr";
            this.chxAnredeHerr.Style = "font-family: Calibri; font-size: 9.75pt; ddo-char-set: 0";
            this.chxAnredeHerr.Text = "Herr\r\n";
            this.chxAnredeHerr.Top = 0.9275099F;
            this.chxAnredeHerr.Width = 0.4673228F;
            // 
            // chxAnredeFrau
            // 
            this.chxAnredeFrau.Height = 0.1933071F;
            this.chxAnredeFrau.Left = 0.9433072F;
            this.chxAnredeFrau.Name = "chxAnredeFrau";
            this.chxAnredeFrau.Style = "font-family: Calibri; font-size: 9.75pt; ddo-char-set: 0";
            this.chxAnredeFrau.Text = "Frau\r\n";
            this.chxAnredeFrau.Top = 0.9275099F;
            this.chxAnredeFrau.Width = 0.4677165F;
            // 
            // chxAnredeEheleute
            // 
            this.chxAnredeEheleute.Height = 0.1933071F;
            this.chxAnredeEheleute.Left = 1.435827F;
            this.chxAnredeEheleute.Name = "chxAnredeEheleute";
            this.chxAnredeEheleute.Style = "font-family: Calibri; font-size: 9.75pt; ddo-char-set: 0";
            this.chxAnredeEheleute.Text = "Eheleute";
            this.chxAnredeEheleute.Top = 0.9275099F;
            this.chxAnredeEheleute.Width = 0.7625986F;
            // 
            // chxAnredeFamilie
            // 
            this.chxAnredeFamilie.Height = 0.1933071F;
            this.chxAnredeFamilie.Left = 2.837402F;
            this.chxAnredeFamilie.Name = "chxAnredeFamilie";
            this.chxAnredeFamilie.Style = "font-family: Calibri; font-size: 9.75pt; ddo-char-set: 0";
            this.chxAnredeFamilie.Text = "Familie";
            this.chxAnredeFamilie.Top = 0.9275099F;
            this.chxAnredeFamilie.Width = 0.6401575F;
            // 
            // chxAnredeFirma
            // 
            this.chxAnredeFirma.Height = 0.1933071F;
            this.chxAnredeFirma.Left = 2.223228F;
            this.chxAnredeFirma.Name = "chxAnredeFirma";
            this.chxAnredeFirma.Style = "font-family: Calibri; font-size: 9.75pt; ddo-char-set: 0";
            this.chxAnredeFirma.Text = "Firma";
            this.chxAnredeFirma.Top = 0.9275099F;
            this.chxAnredeFirma.Width = 0.5795276F;
            // 
            // label4
            // 
            this.label4.Height = 0.1980315F;
            this.label4.HyperLink = null;
            this.label4.Left = 0.4484252F;
            this.label4.Name = "label4";
            this.label4.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: normal; ddo-char-set: 0";
            this.label4.Text = "Name:";
            this.label4.Top = 1.329921F;
            this.label4.Width = 0.5870073F;
            // 
            // label5
            // 
            this.label5.Height = 0.1980315F;
            this.label5.HyperLink = null;
            this.label5.Left = 0.4484252F;
            this.label5.Name = "label5";
            this.label5.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: normal; ddo-char-set: 0";
            this.label5.Text = "Straße:";
            this.label5.Top = 1.527953F;
            this.label5.Width = 0.5870073F;
            // 
            // label10
            // 
            this.label10.Height = 0.1980315F;
            this.label10.HyperLink = null;
            this.label10.Left = 0.4484252F;
            this.label10.Name = "label10";
            this.label10.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: normal; ddo-char-set: 0";
            this.label10.Text = "Ort:";
            this.label10.Top = 1.725984F;
            this.label10.Width = 0.5870073F;
            // 
            // label11
            // 
            this.label11.Height = 0.1980315F;
            this.label11.HyperLink = null;
            this.label11.Left = 0.4484252F;
            this.label11.Name = "label11";
            this.label11.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: normal; ddo-char-set: 0";
            this.label11.Text = "Tel:";
            this.label11.Top = 1.924016F;
            this.label11.Width = 0.5870073F;
            // 
            // label12
            // 
            this.label12.Height = 0.1980315F;
            this.label12.HyperLink = null;
            this.label12.Left = 0.4484252F;
            this.label12.Name = "label12";
            this.label12.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: normal; ddo-char-set: 0";
            this.label12.Text = "Handy:";
            this.label12.Top = 2.122047F;
            this.label12.Width = 0.5870073F;
            // 
            // label13
            // 
            this.label13.Height = 0.1980315F;
            this.label13.HyperLink = null;
            this.label13.Left = 0.4484252F;
            this.label13.Name = "label13";
            this.label13.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: normal; ddo-char-set: 0";
            this.label13.Text = "E-Mail:";
            this.label13.Top = 2.320079F;
            this.label13.Width = 0.5870073F;
            // 
            // label14
            // 
            this.label14.Height = 0.1980315F;
            this.label14.HyperLink = null;
            this.label14.Left = 4.191732F;
            this.label14.Name = "label14";
            this.label14.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: normal; ddo-char-set: 0";
            this.label14.Text = "Heizungsfirma";
            this.label14.Top = 0.9338583F;
            this.label14.Width = 0.9964569F;
            // 
            // label15
            // 
            this.label15.Height = 0.1980315F;
            this.label15.HyperLink = null;
            this.label15.Left = 4.191732F;
            this.label15.Name = "label15";
            this.label15.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: normal; ddo-char-set: 0";
            this.label15.Text = "CALBELOR";
            this.label15.Top = 1.13189F;
            this.label15.Width = 0.9964569F;
            // 
            // label16
            // 
            this.label16.Height = 0.1980315F;
            this.label16.HyperLink = null;
            this.label16.Left = 4.191732F;
            this.label16.Name = "label16";
            this.label16.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: normal; ddo-char-set: 0";
            this.label16.Text = "CALBELOR zuständig";
            this.label16.Top = 1.329921F;
            this.label16.Width = 0.9964569F;
            // 
            // label17
            // 
            this.label17.Height = 0.1476377F;
            this.label17.HyperLink = null;
            this.label17.Left = 4.191732F;
            this.label17.Name = "label17";
            this.label17.Style = "font-family: Calibri; font-size: 8.25pt; font-weight: normal; ddo-char-set: 0";
            this.label17.Text = "Skizze";
            this.label17.Top = 3.659449F;
            this.label17.Width = 0.4429134F;
            // 
            // shape3
            // 
            this.shape3.Height = 1.253265F;
            this.shape3.Left = 0.3531496F;
            this.shape3.Name = "shape3";
            this.shape3.RoundingRadius = 9.999999F;
            this.shape3.Top = 2.585318F;
            this.shape3.Width = 3.708267F;
            // 
            // label18
            // 
            this.label18.Height = 0.1979167F;
            this.label18.HyperLink = null;
            this.label18.Left = 0.4484253F;
            this.label18.Name = "label18";
            this.label18.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-decoration: underline; ddo-char-set: 0";
            this.label18.Text = "Baustelle / kom.:";
            this.label18.Top = 2.599606F;
            this.label18.Width = 1.131496F;
            // 
            // label19
            // 
            this.label19.Height = 0.1980315F;
            this.label19.HyperLink = null;
            this.label19.Left = 0.4519685F;
            this.label19.Name = "label19";
            this.label19.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: normal; ddo-char-set: 0";
            this.label19.Text = "Straße:";
            this.label19.Top = 2.816929F;
            this.label19.Width = 0.5870073F;
            // 
            // label20
            // 
            this.label20.Height = 0.1980315F;
            this.label20.HyperLink = null;
            this.label20.Left = 0.4519685F;
            this.label20.Name = "label20";
            this.label20.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: normal; ddo-char-set: 0";
            this.label20.Text = "Ort:";
            this.label20.Top = 3.014961F;
            this.label20.Width = 0.5870073F;
            // 
            // label21
            // 
            this.label21.Height = 0.1980315F;
            this.label21.HyperLink = null;
            this.label21.Left = 0.4519685F;
            this.label21.Name = "label21";
            this.label21.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: normal; ddo-char-set: 0";
            this.label21.Text = "Tel:";
            this.label21.Top = 3.212992F;
            this.label21.Width = 0.5870073F;
            // 
            // label22
            // 
            this.label22.Height = 0.1980315F;
            this.label22.HyperLink = null;
            this.label22.Left = 0.4523622F;
            this.label22.Name = "label22";
            this.label22.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: normal; ddo-char-set: 0";
            this.label22.Text = "Handy:";
            this.label22.Top = 3.411024F;
            this.label22.Width = 0.5866142F;
            // 
            // txtEigentuemerName
            // 
            this.txtEigentuemerName.Height = 0.1980315F;
            this.txtEigentuemerName.Left = 1.229528F;
            this.txtEigentuemerName.Name = "txtEigentuemerName";
            this.txtEigentuemerName.Style = "font-family: Calibri; font-size: 9.75pt; ddo-char-set: 0";
            this.txtEigentuemerName.Text = null;
            this.txtEigentuemerName.Top = 1.329921F;
            this.txtEigentuemerName.Width = 2.765749F;
            // 
            // txtEigentuemerStrasse
            // 
            this.txtEigentuemerStrasse.Height = 0.1980315F;
            this.txtEigentuemerStrasse.Left = 1.229528F;
            this.txtEigentuemerStrasse.Name = "txtEigentuemerStrasse";
            this.txtEigentuemerStrasse.Style = "font-family: Calibri; font-size: 9.75pt; ddo-char-set: 0";
            this.txtEigentuemerStrasse.Text = null;
            this.txtEigentuemerStrasse.Top = 1.527953F;
            this.txtEigentuemerStrasse.Width = 2.765749F;
            // 
            // txtBaustelleTel
            // 
            this.txtBaustelleTel.Height = 0.1980315F;
            this.txtBaustelleTel.Left = 1.229528F;
            this.txtBaustelleTel.Name = "txtBaustelleTel";
            this.txtBaustelleTel.Style = "font-family: Calibri; font-size: 9.75pt; ddo-char-set: 0";
            this.txtBaustelleTel.Text = null;
            this.txtBaustelleTel.Top = 3.212992F;
            this.txtBaustelleTel.Width = 2.765748F;
            // 
            // txtEigentuemerTel
            // 
            this.txtEigentuemerTel.Height = 0.1980315F;
            this.txtEigentuemerTel.Left = 1.229528F;
            this.txtEigentuemerTel.Name = "txtEigentuemerTel";
            this.txtEigentuemerTel.Style = "font-family: Calibri; font-size: 9.75pt; ddo-char-set: 0";
            this.txtEigentuemerTel.Text = null;
            this.txtEigentuemerTel.Top = 1.924016F;
            this.txtEigentuemerTel.Width = 2.765749F;
            // 
            // txtEigentuemerHandy
            // 
            this.txtEigentuemerHandy.Height = 0.1980315F;
            this.txtEigentuemerHandy.Left = 1.229528F;
            this.txtEigentuemerHandy.Name = "txtEigentuemerHandy";
            this.txtEigentuemerHandy.Style = "font-family: Calibri; font-size: 9.75pt; ddo-char-set: 0";
            this.txtEigentuemerHandy.Text = null;
            this.txtEigentuemerHandy.Top = 2.122047F;
            this.txtEigentuemerHandy.Width = 2.765749F;
            // 
            // txtEigentuemerMail
            // 
            this.txtEigentuemerMail.Height = 0.1980315F;
            this.txtEigentuemerMail.Left = 1.229528F;
            this.txtEigentuemerMail.Name = "txtEigentuemerMail";
            this.txtEigentuemerMail.Style = "font-family: Calibri; font-size: 9.75pt; ddo-char-set: 0";
            this.txtEigentuemerMail.Text = null;
            this.txtEigentuemerMail.Top = 2.320079F;
            this.txtEigentuemerMail.Width = 2.765749F;
            // 
            // txtBaustelleStrasse
            // 
            this.txtBaustelleStrasse.Height = 0.1980315F;
            this.txtBaustelleStrasse.Left = 1.229528F;
            this.txtBaustelleStrasse.Name = "txtBaustelleStrasse";
            this.txtBaustelleStrasse.Style = "font-family: Calibri; font-size: 9.75pt; ddo-char-set: 0";
            this.txtBaustelleStrasse.Text = null;
            this.txtBaustelleStrasse.Top = 2.816929F;
            this.txtBaustelleStrasse.Width = 2.765748F;
            // 
            // txtBaustelleOrt
            // 
            this.txtBaustelleOrt.Height = 0.1980315F;
            this.txtBaustelleOrt.Left = 1.229528F;
            this.txtBaustelleOrt.Name = "txtBaustelleOrt";
            this.txtBaustelleOrt.Style = "font-family: Calibri; font-size: 9.75pt; ddo-char-set: 0";
            this.txtBaustelleOrt.Text = null;
            this.txtBaustelleOrt.Top = 3.014961F;
            this.txtBaustelleOrt.Width = 2.765748F;
            // 
            // txtEigentuemerOrt
            // 
            this.txtEigentuemerOrt.Height = 0.1980315F;
            this.txtEigentuemerOrt.Left = 1.229528F;
            this.txtEigentuemerOrt.Name = "txtEigentuemerOrt";
            this.txtEigentuemerOrt.Style = "font-family: Calibri; font-size: 9.75pt; ddo-char-set: 0";
            this.txtEigentuemerOrt.Text = null;
            this.txtEigentuemerOrt.Top = 1.725984F;
            this.txtEigentuemerOrt.Width = 2.765749F;
            // 
            // txtBaustelleHandy
            // 
            this.txtBaustelleHandy.Height = 0.1980315F;
            this.txtBaustelleHandy.Left = 1.229528F;
            this.txtBaustelleHandy.Name = "txtBaustelleHandy";
            this.txtBaustelleHandy.Style = "font-family: Calibri; font-size: 9.75pt; ddo-char-set: 0";
            this.txtBaustelleHandy.Text = null;
            this.txtBaustelleHandy.Top = 3.411024F;
            this.txtBaustelleHandy.Width = 2.765748F;
            // 
            // txtHeizungsFirma
            // 
            this.txtHeizungsFirma.Height = 0.1980315F;
            this.txtHeizungsFirma.Left = 5.249607F;
            this.txtHeizungsFirma.Name = "txtHeizungsFirma";
            this.txtHeizungsFirma.Style = "font-family: Calibri; font-size: 9.75pt; ddo-char-set: 0";
            this.txtHeizungsFirma.Text = null;
            this.txtHeizungsFirma.Top = 0.9338583F;
            this.txtHeizungsFirma.Width = 1.894882F;
            // 
            // txtCALBELOR
            // 
            this.txtCALBELOR.Height = 0.1980315F;
            this.txtCALBELOR.Left = 5.249607F;
            this.txtCALBELOR.Name = "txtCALBELOR";
            this.txtCALBELOR.Style = "font-family: Calibri; font-size: 9.75pt; ddo-char-set: 0";
            this.txtCALBELOR.Text = null;
            this.txtCALBELOR.Top = 1.13189F;
            this.txtCALBELOR.Width = 1.894882F;
            // 
            // txtBSMzustaendig
            // 
            this.txtBSMzustaendig.Height = 0.1980315F;
            this.txtBSMzustaendig.Left = 5.249607F;
            this.txtBSMzustaendig.Name = "txtBSMzustaendig";
            this.txtBSMzustaendig.Style = "font-family: Calibri; font-size: 9.75pt; ddo-char-set: 0";
            this.txtBSMzustaendig.Text = null;
            this.txtBSMzustaendig.Top = 1.329921F;
            this.txtBSMzustaendig.Width = 1.894882F;
            // 
            // txtZeitraum
            // 
            this.txtZeitraum.Height = 0.1980315F;
            this.txtZeitraum.Left = 5.805512F;
            this.txtZeitraum.Name = "txtZeitraum";
            this.txtZeitraum.Style = "font-family: Calibri; font-size: 9.75pt; ddo-char-set: 0";
            this.txtZeitraum.Text = null;
            this.txtZeitraum.Top = 0.6503937F;
            this.txtZeitraum.Width = 1.48189F;
            // 
            // picSkizze
            // 
            this.picSkizze.BackColor = System.Drawing.Color.FromArgb(220, 220, 220);
            this.picSkizze.Height = 1.8563F;
            this.picSkizze.HyperLink = null;
            this.picSkizze.ImageData = null;
            this.picSkizze.Left = 4.191732F;
            this.picSkizze.Name = "picSkizze";
            this.picSkizze.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Stretch;
            this.picSkizze.Top = 1.771654F;
            this.picSkizze.Width = 3.095587F;
            // 
            // txtDatum
            // 
            this.txtDatum.Height = 0.1980315F;
            this.txtDatum.Left = 5.805512F;
            this.txtDatum.Name = "txtDatum";
            this.txtDatum.Style = "font-family: Calibri; font-size: 9.75pt; ddo-char-set: 0";
            this.txtDatum.Text = null;
            this.txtDatum.Top = 0.2566929F;
            this.txtDatum.Width = 1.48189F;
            // 
            // txtMitarbeiter
            // 
            this.txtMitarbeiter.Height = 0.1980315F;
            this.txtMitarbeiter.Left = 1.411024F;
            this.txtMitarbeiter.Name = "txtMitarbeiter";
            this.txtMitarbeiter.Style = "font-family: Calibri; font-size: 9.75pt; ddo-char-set: 0";
            this.txtMitarbeiter.Text = null;
            this.txtMitarbeiter.Top = 0.2566929F;
            this.txtMitarbeiter.Width = 1.082677F;
            // 
            // label23
            // 
            this.label23.Height = 0.1980315F;
            this.label23.HyperLink = null;
            this.label23.Left = 0.4523622F;
            this.label23.Name = "label23";
            this.label23.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: normal; ddo-char-set: 0";
            this.label23.Text = "E-Mail:";
            this.label23.Top = 3.609055F;
            this.label23.Width = 0.5866143F;
            // 
            // txtBaustelleMail
            // 
            this.txtBaustelleMail.Height = 0.1980315F;
            this.txtBaustelleMail.Left = 1.229134F;
            this.txtBaustelleMail.Name = "txtBaustelleMail";
            this.txtBaustelleMail.Style = "font-family: Calibri; font-size: 9.75pt; ddo-char-set: 0";
            this.txtBaustelleMail.Text = null;
            this.txtBaustelleMail.Top = 3.609055F;
            this.txtBaustelleMail.Width = 2.765748F;
            // 
            // lblAngebotanKunde
            // 
            this.lblAngebotanKunde.Height = 0.1968512F;
            this.lblAngebotanKunde.HyperLink = null;
            this.lblAngebotanKunde.Left = 4.191732F;
            this.lblAngebotanKunde.Name = "lblAngebotanKunde";
            this.lblAngebotanKunde.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-decoration: underline; ddo-char-set: 0";
            this.lblAngebotanKunde.Text = "Angebot an Kunde";
            this.lblAngebotanKunde.Top = 1.529134F;
            this.lblAngebotanKunde.Width = 1.344488F;
            // 
            // chxAngebotJA
            // 
            this.chxAngebotJA.Height = 0.1933071F;
            this.chxAngebotJA.Left = 5.643307F;
            this.chxAngebotJA.Name = "chxAngebotJA";
            this.chxAngebotJA.Style = "font-family: Calibri; font-size: 9.75pt; ddo-char-set: 0";
            this.chxAngebotJA.Text = "JA";
            this.chxAngebotJA.Top = 1.532677F;
            this.chxAngebotJA.Width = 0.3444883F;
            // 
            // chxAngebotNEIN
            // 
            this.chxAngebotNEIN.Height = 0.1933071F;
            this.chxAngebotNEIN.Left = 6.086221F;
            this.chxAngebotNEIN.Name = "chxAngebotNEIN";
            this.chxAngebotNEIN.Style = "font-family: Calibri; font-size: 9.75pt; ddo-char-set: 0";
            this.chxAngebotNEIN.Text = "Nein";
            this.chxAngebotNEIN.Top = 1.532677F;
            this.chxAngebotNEIN.Width = 0.5413386F;
            // 
            // chxHeizungsfirma_checked
            // 
            this.chxHeizungsfirma_checked.Height = 0.1933071F;
            this.chxHeizungsfirma_checked.Left = 7.184252F;
            this.chxHeizungsfirma_checked.Name = "chxHeizungsfirma_checked";
            this.chxHeizungsfirma_checked.Style = "font-family: Calibri; font-size: 9.75pt; ddo-char-set: 0";
            this.chxHeizungsfirma_checked.Text = "";
            this.chxHeizungsfirma_checked.Top = 0.9275591F;
            this.chxHeizungsfirma_checked.Width = 0.1763784F;
            // 
            // chxCalbelor_checked
            // 
            this.chxCalbelor_checked.Height = 0.1933071F;
            this.chxCalbelor_checked.Left = 7.184252F;
            this.chxCalbelor_checked.Name = "chxCalbelor_checked";
            this.chxCalbelor_checked.Style = "font-family: Calibri; font-size: 9.75pt; ddo-char-set: 0";
            this.chxCalbelor_checked.Text = "";
            this.chxCalbelor_checked.Top = 1.136614F;
            this.chxCalbelor_checked.Width = 0.1763784F;
            // 
            // chxCalbelor_zustaendig_checked
            // 
            this.chxCalbelor_zustaendig_checked.Height = 0.1933071F;
            this.chxCalbelor_zustaendig_checked.Left = 7.184252F;
            this.chxCalbelor_zustaendig_checked.Name = "chxCalbelor_zustaendig_checked";
            this.chxCalbelor_zustaendig_checked.Style = "font-family: Calibri; font-size: 9.75pt; ddo-char-set: 0";
            this.chxCalbelor_zustaendig_checked.Text = "";
            this.chxCalbelor_zustaendig_checked.Top = 1.329921F;
            this.chxCalbelor_zustaendig_checked.Width = 0.1763784F;
            // 
            // detail
            // 
            this.detail.CanGrow = false;
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape6,
            this.shape5,
            this.shape4,
            this.shape1,
            this.shapeSchornsteinkopf,
            this.label7,
            this.txtDacheindeckung,
            this.label6,
            this.label8,
            this.label9,
            this.txtGrad,
            this.txtSchornsteinkopf,
            this.chxSchalungJA,
            this.chxSchalungNEIN,
            this.label1,
            this.chxAusgebautJA,
            this.chxAusgebautNEIN,
            this.label2,
            this.chxDachfensterJA,
            this.chxDachfensterNEIN,
            this.subSchornstein,
            this.subFeuerstaette1,
            this.subFeuerstaette2,
            this.subFeuerstaette3});
            this.detail.Height = 2.708333F;
            this.detail.Name = "detail";
            // 
            // shape6
            // 
            this.shape6.Height = 1.427166F;
            this.shape6.Left = 5.031497F;
            this.shape6.Name = "shape6";
            this.shape6.RoundingRadius = 9.999999F;
            this.shape6.Top = 1.279528F;
            this.shape6.Width = 2.374803F;
            // 
            // shape5
            // 
            this.shape5.Height = 1.427166F;
            this.shape5.Left = 2.727166F;
            this.shape5.Name = "shape5";
            this.shape5.RoundingRadius = 9.999999F;
            this.shape5.Top = 1.279528F;
            this.shape5.Width = 2.304331F;
            // 
            // shape4
            // 
            this.shape4.Height = 1.427165F;
            this.shape4.Left = 0.3531496F;
            this.shape4.Name = "shape4";
            this.shape4.RoundingRadius = 9.999999F;
            this.shape4.Top = 1.279528F;
            this.shape4.Width = 2.374016F;
            // 
            // shape1
            // 
            this.shape1.Height = 1.230315F;
            this.shape1.Left = 0.3531497F;
            this.shape1.Name = "shape1";
            this.shape1.RoundingRadius = 9.999999F;
            this.shape1.Top = 0.02480316F;
            this.shape1.Width = 3.708268F;
            // 
            // shapeSchornsteinkopf
            // 
            this.shapeSchornsteinkopf.Height = 1.230315F;
            this.shapeSchornsteinkopf.Left = 4.098425F;
            this.shapeSchornsteinkopf.Name = "shapeSchornsteinkopf";
            this.shapeSchornsteinkopf.RoundingRadius = 9.999999F;
            this.shapeSchornsteinkopf.Top = 0.02480315F;
            this.shapeSchornsteinkopf.Width = 3.307874F;
            // 
            // label7
            // 
            this.label7.Height = 0.1980315F;
            this.label7.HyperLink = null;
            this.label7.Left = 4.191732F;
            this.label7.Name = "label7";
            this.label7.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: normal; ddo-char-set: 0";
            this.label7.Text = "Dacheindeckung";
            this.label7.Top = 0.238189F;
            this.label7.Width = 1.082677F;
            // 
            // txtDacheindeckung
            // 
            this.txtDacheindeckung.Height = 0.1980315F;
            this.txtDacheindeckung.Left = 5.397638F;
            this.txtDacheindeckung.Name = "txtDacheindeckung";
            this.txtDacheindeckung.Style = "font-family: Calibri; font-size: 9.75pt; ddo-char-set: 0";
            this.txtDacheindeckung.Text = null;
            this.txtDacheindeckung.Top = 0.238189F;
            this.txtDacheindeckung.Width = 1.796063F;
            // 
            // label6
            // 
            this.label6.Height = 0.1979167F;
            this.label6.HyperLink = null;
            this.label6.Left = 4.191732F;
            this.label6.Name = "label6";
            this.label6.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: bold; text-decoration: none; ddo-char-set: 0";
            this.label6.Text = "Schornsteinkopf";
            this.label6.Top = 0.04803149F;
            this.label6.Width = 1.13189F;
            // 
            // label8
            // 
            this.label8.Height = 0.1980315F;
            this.label8.HyperLink = null;
            this.label8.Left = 4.191732F;
            this.label8.Name = "label8";
            this.label8.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: normal; ddo-char-set: 0";
            this.label8.Text = "Grad:";
            this.label8.Top = 0.4185039F;
            this.label8.Width = 0.5870073F;
            // 
            // label9
            // 
            this.label9.Height = 0.1980315F;
            this.label9.HyperLink = null;
            this.label9.Left = 4.191732F;
            this.label9.Name = "label9";
            this.label9.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: normal; ddo-char-set: 0";
            this.label9.Text = "Schalung";
            this.label9.Top = 0.6295276F;
            this.label9.Width = 0.8118112F;
            // 
            // txtGrad
            // 
            this.txtGrad.Height = 0.1980315F;
            this.txtGrad.Left = 4.829134F;
            this.txtGrad.Name = "txtGrad";
            this.txtGrad.Style = "font-family: Calibri; font-size: 9.75pt; ddo-char-set: 0";
            this.txtGrad.Text = null;
            this.txtGrad.Top = 0.4185039F;
            this.txtGrad.Width = 2.364567F;
            // 
            // txtSchornsteinkopf
            // 
            this.txtSchornsteinkopf.Height = 0.1980315F;
            this.txtSchornsteinkopf.Left = 5.397638F;
            this.txtSchornsteinkopf.Name = "txtSchornsteinkopf";
            this.txtSchornsteinkopf.Style = "font-family: Calibri; font-size: 9.75pt; ddo-char-set: 0";
            this.txtSchornsteinkopf.Text = null;
            this.txtSchornsteinkopf.Top = 0.04803149F;
            this.txtSchornsteinkopf.Width = 1.796063F;
            // 
            // chxSchalungJA
            // 
            this.chxSchalungJA.Height = 0.1933071F;
            this.chxSchalungJA.Left = 5.200788F;
            this.chxSchalungJA.Name = "chxSchalungJA";
            this.chxSchalungJA.Style = "font-family: Calibri; font-size: 9.75pt; ddo-char-set: 0";
            this.chxSchalungJA.Text = "JA";
            this.chxSchalungJA.Top = 0.634252F;
            this.chxSchalungJA.Width = 0.3444883F;
            // 
            // chxSchalungNEIN
            // 
            this.chxSchalungNEIN.Height = 0.1933071F;
            this.chxSchalungNEIN.Left = 5.815748F;
            this.chxSchalungNEIN.Name = "chxSchalungNEIN";
            this.chxSchalungNEIN.Style = "font-family: Calibri; font-size: 9.75pt; ddo-char-set: 0";
            this.chxSchalungNEIN.Text = "Nein";
            this.chxSchalungNEIN.Top = 0.634252F;
            this.chxSchalungNEIN.Width = 0.5413386F;
            // 
            // label1
            // 
            this.label1.Height = 0.1980315F;
            this.label1.HyperLink = null;
            this.label1.Left = 4.191732F;
            this.label1.Name = "label1";
            this.label1.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: normal; ddo-char-set: 0";
            this.label1.Text = "ausgebaut";
            this.label1.Top = 0.8275591F;
            this.label1.Width = 0.8118111F;
            // 
            // chxAusgebautJA
            // 
            this.chxAusgebautJA.Height = 0.1933071F;
            this.chxAusgebautJA.Left = 5.200788F;
            this.chxAusgebautJA.Name = "chxAusgebautJA";
            this.chxAusgebautJA.Style = "font-family: Calibri; font-size: 9.75pt; ddo-char-set: 0";
            this.chxAusgebautJA.Text = "JA";
            this.chxAusgebautJA.Top = 0.8322835F;
            this.chxAusgebautJA.Width = 0.3444883F;
            // 
            // chxAusgebautNEIN
            // 
            this.chxAusgebautNEIN.Height = 0.1933071F;
            this.chxAusgebautNEIN.Left = 5.815748F;
            this.chxAusgebautNEIN.Name = "chxAusgebautNEIN";
            this.chxAusgebautNEIN.Style = "font-family: Calibri; font-size: 9.75pt; ddo-char-set: 0";
            this.chxAusgebautNEIN.Text = "Nein";
            this.chxAusgebautNEIN.Top = 0.8322835F;
            this.chxAusgebautNEIN.Width = 0.5413386F;
            // 
            // label2
            // 
            this.label2.Height = 0.1980315F;
            this.label2.HyperLink = null;
            this.label2.Left = 4.191732F;
            this.label2.Name = "label2";
            this.label2.Style = "font-family: Calibri; font-size: 9.75pt; font-weight: normal; ddo-char-set: 0";
            this.label2.Text = "Dachfenster";
            this.label2.Top = 1.025591F;
            this.label2.Width = 0.8118111F;
            // 
            // chxDachfensterJA
            // 
            this.chxDachfensterJA.Height = 0.1933071F;
            this.chxDachfensterJA.Left = 5.200788F;
            this.chxDachfensterJA.Name = "chxDachfensterJA";
            this.chxDachfensterJA.Style = "font-family: Calibri; font-size: 9.75pt; ddo-char-set: 0";
            this.chxDachfensterJA.Text = "JA";
            this.chxDachfensterJA.Top = 1.030315F;
            this.chxDachfensterJA.Width = 0.3444883F;
            // 
            // chxDachfensterNEIN
            // 
            this.chxDachfensterNEIN.Height = 0.1933071F;
            this.chxDachfensterNEIN.Left = 5.815748F;
            this.chxDachfensterNEIN.Name = "chxDachfensterNEIN";
            this.chxDachfensterNEIN.Style = "font-family: Calibri; font-size: 9.75pt; ddo-char-set: 0";
            this.chxDachfensterNEIN.Text = "Nein";
            this.chxDachfensterNEIN.Top = 1.030315F;
            this.chxDachfensterNEIN.Width = 0.5413386F;
            // 
            // subSchornstein
            // 
            this.subSchornstein.CloseBorder = false;
            this.subSchornstein.Height = 1.149606F;
            this.subSchornstein.Left = 0.3937008F;
            this.subSchornstein.Name = "subSchornstein";
            this.subSchornstein.Report = null;
            this.subSchornstein.ReportName = "subSchornstein";
            this.subSchornstein.Top = 0.04921264F;
            this.subSchornstein.Width = 3.601575F;
            // 
            // subFeuerstaette1
            // 
            this.subFeuerstaette1.CloseBorder = false;
            this.subFeuerstaette1.Height = 1.375197F;
            this.subFeuerstaette1.Left = 0.3937008F;
            this.subFeuerstaette1.Name = "subFeuerstaette1";
            this.subFeuerstaette1.Report = null;
            this.subFeuerstaette1.ReportName = "subFeuerstaette1";
            this.subFeuerstaette1.Top = 1.304331F;
            this.subFeuerstaette1.Width = 2.288189F;
            // 
            // subFeuerstaette2
            // 
            this.subFeuerstaette2.CloseBorder = false;
            this.subFeuerstaette2.Height = 1.375197F;
            this.subFeuerstaette2.Left = 2.755906F;
            this.subFeuerstaette2.Name = "subFeuerstaette2";
            this.subFeuerstaette2.Report = null;
            this.subFeuerstaette2.ReportName = "subFeuerstaette2";
            this.subFeuerstaette2.Top = 1.304331F;
            this.subFeuerstaette2.Width = 2.231102F;
            // 
            // subFeuerstaette3
            // 
            this.subFeuerstaette3.CloseBorder = false;
            this.subFeuerstaette3.Height = 1.375197F;
            this.subFeuerstaette3.Left = 5.044095F;
            this.subFeuerstaette3.Name = "subFeuerstaette3";
            this.subFeuerstaette3.Report = null;
            this.subFeuerstaette3.ReportName = "subFeuerstaette3";
            this.subFeuerstaette3.Top = 1.304331F;
            this.subFeuerstaette3.Width = 2.316535F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // groupHeader1
            // 
            this.groupHeader1.Height = 0F;
            this.groupHeader1.Name = "groupHeader1";
            // 
            // groupFooter1
            // 
            this.groupFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape7,
            this.subFuss});
            this.groupFooter1.Height = 3.8125F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // shape7
            // 
            this.shape7.Height = 3.794488F;
            this.shape7.Left = 0.3531496F;
            this.shape7.Name = "shape7";
            this.shape7.RoundingRadius = 9.999999F;
            this.shape7.Top = 0.02440945F;
            this.shape7.Width = 7.05315F;
            // 
            // subFuss
            // 
            this.subFuss.CloseBorder = false;
            this.subFuss.Height = 3.636615F;
            this.subFuss.Left = 0.3688977F;
            this.subFuss.Name = "subFuss";
            this.subFuss.Report = null;
            this.subFuss.ReportName = "subFuss";
            this.subFuss.Top = 0.07874016F;
            this.subFuss.Width = 7.007479F;
            // 
            // sr_formularMain
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.73504F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.groupHeader1);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.sr_formularMain_FetchData);
            this.ReportStart += new System.EventHandler(this.sr_formularMain_ReportStart);
            this.DataInitialize += new System.EventHandler(this.formularMain_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.chxBaugenehmigungNEIN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblProspekte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBaugenehmigung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxProspektJA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxProspektNEIN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxBaugenehmigungJA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxHZI)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxNAL)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxKT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAnredeHerr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAnredeFrau)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAnredeEheleute)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAnredeFamilie)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAnredeFirma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEigentuemerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEigentuemerStrasse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaustelleTel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEigentuemerTel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEigentuemerHandy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEigentuemerMail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaustelleStrasse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaustelleOrt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEigentuemerOrt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaustelleHandy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtHeizungsFirma)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCALBELOR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBSMzustaendig)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picSkizze)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMitarbeiter)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label23)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBaustelleMail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblAngebotanKunde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAngebotJA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAngebotNEIN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxHeizungsfirma_checked)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxCalbelor_checked)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxCalbelor_zustaendig_checked)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDacheindeckung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGrad)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSchornsteinkopf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSchalungJA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxSchalungNEIN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAusgebautJA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxAusgebautNEIN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxDachfensterJA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chxDachfensterNEIN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
        #endregion
    }
}
