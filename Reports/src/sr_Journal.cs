/*
 * Prints an ActiveReports journal of bookings in landscape, with one detail line per row and the
 * rows grouped by booking month. The constructor builds the layout, and ReportStart fills the
 * header texts and then binds a data source. That source is either data handed in before Run() or
 * a reader over an Access query. The query comes from Settings, and ReportEnd closes the
 * connection behind it.
 */
using System;

namespace Reports
{
	/// <summary>
	/// Summary description for sr_Journal.
	/// </summary>
	public class sr_Journal : GrapeCity.ActiveReports.SectionReport
	{
		/// <summary>
		/// Static, so every instance of this report shares one connection and one reader; whichever
		/// ReportStart ran last holds them.
		/// </summary>
		private static System.Data.OleDb.OleDbConnection conn;
		/// <summary>
		/// Assigned only when ReportStart queries the database itself; nothing here closes it
		/// directly, as ReportEnd relies on closing conn.
		/// </summary>
		private static System.Data.OleDb.OleDbDataReader reader;
		/// <summary>
		/// Builds the report layout; a failure while building it is caught and not rethrown.
		/// </summary>
		public sr_Journal()
		{
            //
            // Required for Windows Form Designer support
            //
            try
            {
                InitializeComponent();
            }
            catch (Exception exp)
            {
                // Only a generic message is shown, so the instance is still returned, with its
                // controls possibly only partly set up.
                System.Windows.Forms.MessageBox.Show("Exception");
            }           
        }

		/// <summary>
		/// Runs before any row is read, so the header texts and the data source are set here.
		/// </summary>
		private void sr_Journal_ReportStart(object sender, System.EventArgs e)
		{
            // Today's date is the print date in the header, separate from the booking period
            // parsed below.
            DateTime dt = DateTime.Today;

            this.tbxName.Text = Reports.Settings.headerName;
            // The short date format follows the current culture.
            this.tbxJournalVom.Text = "Journal vom " + dt.ToShortDateString();
            try
            {
                // The period comes from Settings.headerBody as in sr_kontensaldenuebersicht:
                // "name,x,yyyyMMdd,yyyyMMdd". On another format the designer text stays.
                string[] split = Settings.headerBody.Split(',');
                // Characters 0–3 give the year, 4–5 the month and 6–7 the day; Convert.ToInt32
                // turns a slice such as "03" into 3.
                _inDatumStart = new DateTime(Convert.ToInt32(split[2].Substring(0, 4)), Convert.ToInt32(split[2].Substring(4, 2)), Convert.ToInt32(split[2].Substring(6, 2)));
                // If this line throws after the start date parsed, _inDatumStart keeps the new
                // value while tbxZeitraum keeps its designer text.
                _inDatumEnde = new DateTime(Convert.ToInt32(split[3].Substring(0, 4)), Convert.ToInt32(split[3].Substring(4, 2)), Convert.ToInt32(split[3].Substring(6, 2)));
                this.tbxZeitraum.Text = "Buchungen vom " + _inDatumStart.ToShortDateString() + " bis " + _inDatumEnde.ToShortDateString();
            }
            catch (Exception)
            {
            }

            // Data handed in as DataSource before Run() stands for the Access query.
            if (this.DataSource != null)
            {
                // Returning here leaves conn as the last run stored it, so ReportEnd's
                // null-conditional close acts on that connection or on nothing.
                return;
            }

            try
            {
                // Path.Combine joins the directory in DbPath with DbFilename, adding a separator
                // if needed.
                string strDbPath = Settings.DbPath;
                // The Jet 4.0 provider needs a 32-bit process.
                conn = new System.Data.OleDb.OleDbConnection(
                            @"Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" +
                                System.IO.Path.Combine(strDbPath, Settings.DbFilename));
                System.Data.OleDb.OleDbCommand cmd =
                    new System.Data.OleDb.OleDbCommand(Settings.DbSelect, conn);

                // The connection must be open before ExecuteReader is called on the command.
                conn.Open();

                reader =
                    cmd.ExecuteReader();

                // The reader is forward-only and stays open while the report reads it, so rows
                // print in the order Settings.DbSelect returns them. The month group starts a new
                // group whenever the month changes between consecutive rows.
                this.DataSource = reader;
            }
            catch (Exception exp)
            {
                // Any failure (missing file, missing provider, bad SQL) ends here and is not
                // rethrown, so DataSource stays unset.
                System.Windows.Forms.MessageBox.Show("Verbindung zur Datenbank nicht möglich");
                conn.Close();
            }
		}
		/// <summary>
		/// Runs after the last row has been read.
		/// </summary>
		private void sr_Journal_ReportEnd(object sender, System.EventArgs e)
		{
            // Closing the connection also ends the reader bound as data source, so this must not
            // run before all rows are read.
            conn?.Close();
		}

		/// <summary>
		/// Only the base is disposed; the static conn and reader are left to ReportEnd.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			base.Dispose(disposing);
		}

        #region ActiveReport Designer generated code
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
		private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
		private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxJournal;
		/// <summary>
		/// The month group header has height 0, so it prints nothing itself, and gfJournal's grey
		/// bar closes each month.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ghJournal;
		private GrapeCity.ActiveReports.SectionReportModel.GroupFooter gfJournal;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape2;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblBeleg;
		private GrapeCity.ActiveReports.SectionReportModel.Label lblDatum;
		private GrapeCity.ActiveReports.SectionReportModel.Label label1;
		private GrapeCity.ActiveReports.SectionReportModel.Label label2;
		private GrapeCity.ActiveReports.SectionReportModel.Label label3;
		private GrapeCity.ActiveReports.SectionReportModel.Label label4;
		private GrapeCity.ActiveReports.SectionReportModel.Label label5;
		private GrapeCity.ActiveReports.SectionReportModel.Label label6;
		private GrapeCity.ActiveReports.SectionReportModel.Label label7;
		private GrapeCity.ActiveReports.SectionReportModel.Label label8;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape3;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxBeleg;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox tbx_Datum;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxRechnungsnr;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxVorgang;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxKonto;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxBetrag;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxGegenkonto;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxUstProzent;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxNettobetrag;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape4;
		private GrapeCity.ActiveReports.SectionReportModel.ReportInfo tbxSeite;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shape6;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxJournalVom;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxZeitraum;
		private GrapeCity.ActiveReports.SectionReportModel.Shape shpGrauerKasten;
		/// <summary>
		/// Caption "Journalnummer" placed beside textBox2, which shows the JournalNr field in the
		/// page header.
		/// </summary>
		private GrapeCity.ActiveReports.SectionReportModel.TextBox tbx_Saldovortrag;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxSaldovortrag;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxName;
		private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
        /// <summary>
        /// These two dates only fill the period line in the header; ReportStart reads them from
        /// Settings.headerBody, and the rows come from Settings.DbSelect without them.
        /// </summary>
        private DateTime _inDatumStart = new DateTime(2011, 1, 1);

        private DateTime _inDatumEnde = new DateTime(2013, 10, 24);

		/// <summary>
		/// Adds the sections in order: page header, month group header, detail, group footer, page
		/// footer. Detail boxes bind to BelegNr, BeDat, RgNr, Vorgang, ZahlKto, Betrag, GegenKto,
		/// UstSatz, UstBetrag and NettoBetrag, so the data source must supply these column names.
		/// The group key is only the month number of BeDat, so a row of the same month in another
		/// year that directly follows stays in the same group. ReportStart and ReportEnd are wired
		/// here.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(sr_Journal));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.tbxJournal = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbxJournalVom = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbxZeitraum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbxName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.shape2 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.lblDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.shpGrauerKasten = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbx_Saldovortrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblBeleg = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.shape3 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.tbxBeleg = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbx_Datum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbxRechnungsnr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbxVorgang = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbxKonto = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbxBetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbxGegenkonto = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbxUstProzent = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbxNettobetrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.shape4 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            this.tbxSeite = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.ghJournal = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.tbxSaldovortrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.gfJournal = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.shape6 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
            ((System.ComponentModel.ISupportInitialize)(this.tbxJournal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxJournalVom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxZeitraum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbx_Saldovortrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBeleg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxBeleg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbx_Datum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxRechnungsnr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxVorgang)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxKonto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxBetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxGegenkonto)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxUstProzent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxNettobetrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxSeite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxSaldovortrag)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape1,
            this.tbxJournal,
            this.tbxJournalVom,
            this.tbxZeitraum,
            this.tbxName,
            this.shape2,
            this.lblDatum,
            this.label2,
            this.label6,
            this.label1,
            this.label3,
            this.label4,
            this.label8,
            this.label5,
            this.label7,
            this.shpGrauerKasten,
            this.textBox2,
            this.tbx_Saldovortrag,
            this.lblBeleg});
            this.pageHeader.Height = 1.586942F;
            this.pageHeader.Name = "pageHeader";
            // 
            // shape1
            // 
            this.shape1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.shape1.Height = 0.4374016F;
            this.shape1.Left = 1.907349E-06F;
            this.shape1.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.shape1.LineWeight = 0F;
            this.shape1.Name = "shape1";
            this.shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null);
            this.shape1.Top = 0F;
            this.shape1.Width = 10.62992F;
            // 
            // tbxJournal
            // 
            this.tbxJournal.Height = 0.2F;
            this.tbxJournal.Left = 4.585827F;
            this.tbxJournal.Name = "tbxJournal";
            this.tbxJournal.Style = "color: White; font-family: Arial; font-size: 14pt; font-weight: bold; text-align:" +
    " center";
            this.tbxJournal.Text = "Journal";
            this.tbxJournal.Top = 0.1187008F;
            this.tbxJournal.Width = 1.458268F;
            // 
            // tbxJournalVom
            // 
            this.tbxJournalVom.Height = 0.2F;
            this.tbxJournalVom.Left = 6.130315F;
            this.tbxJournalVom.Name = "tbxJournalVom";
            this.tbxJournalVom.Style = "font-size: 9pt; text-align: right";
            this.tbxJournalVom.Text = "Journal vom ..";
            this.tbxJournalVom.Top = 0.7834646F;
            this.tbxJournalVom.Width = 4.364567F;
            // 
            // tbxZeitraum
            // 
            this.tbxZeitraum.Height = 0.2F;
            this.tbxZeitraum.Left = 0.115748F;
            this.tbxZeitraum.Name = "tbxZeitraum";
            this.tbxZeitraum.Style = "font-size: 9pt; text-align: left";
            this.tbxZeitraum.Text = "Buchungszeitraum: ";
            this.tbxZeitraum.Top = 0.7834646F;
            this.tbxZeitraum.Width = 3.979134F;
            // 
            // tbxName
            // 
            this.tbxName.Height = 0.2F;
            this.tbxName.Left = 0.1157479F;
            this.tbxName.Name = "tbxName";
            this.tbxName.Style = "font-weight: bold; text-align: left";
            this.tbxName.Text = "textBox2";
            this.tbxName.Top = 0.5834646F;
            this.tbxName.Width = 4.470079F;
            // 
            // shape2
            // 
            this.shape2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.shape2.Height = 0.3019685F;
            this.shape2.Left = 0F;
            this.shape2.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.shape2.LineWeight = 0F;
            this.shape2.Name = "shape2";
            this.shape2.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null);
            this.shape2.Top = 1.064567F;
            this.shape2.Width = 10.62992F;
            // 
            // lblDatum
            // 
            this.lblDatum.Height = 0.2F;
            this.lblDatum.HyperLink = null;
            this.lblDatum.Left = 0.6468505F;
            this.lblDatum.Name = "lblDatum";
            this.lblDatum.Style = "color: White";
            this.lblDatum.Text = "Datum";
            this.lblDatum.Top = 1.105905F;
            this.lblDatum.Width = 0.5937008F;
            // 
            // label2
            // 
            this.label2.Height = 0.2F;
            this.label2.HyperLink = null;
            this.label2.Left = 1.40748F;
            this.label2.Name = "label2";
            this.label2.Style = "color: White";
            this.label2.Text = "Rechnungsnr.";
            this.label2.Top = 1.105905F;
            this.label2.Width = 1.020866F;
            // 
            // label6
            // 
            this.label6.Height = 0.2F;
            this.label6.HyperLink = null;
            this.label6.Left = 2.428347F;
            this.label6.Name = "label6";
            this.label6.Style = "color: White";
            this.label6.Text = "Vorgang\r\n";
            this.label6.Top = 1.105905F;
            this.label6.Width = 2.709449F;
            // 
            // label1
            // 
            this.label1.Height = 0.2F;
            this.label1.HyperLink = null;
            this.label1.Left = 6.044095F;
            this.label1.Name = "label1";
            this.label1.Style = "color: White";
            this.label1.Text = "Konto";
            this.label1.Top = 1.105905F;
            this.label1.Width = 0.5968504F;
            // 
            // label3
            // 
            this.label3.Height = 0.2F;
            this.label3.HyperLink = null;
            this.label3.Left = 6.484646F;
            this.label3.Name = "label3";
            this.label3.Style = "color: White; text-align: right";
            this.label3.Text = "Betrag\r\n";
            this.label3.Top = 1.105905F;
            this.label3.Width = 0.8334648F;
            // 
            // label4
            // 
            this.label4.Height = 0.2F;
            this.label4.HyperLink = null;
            this.label4.Left = 7.431497F;
            this.label4.Name = "label4";
            this.label4.Style = "color: White; text-align: right";
            this.label4.Text = "Gegenkonto\r\n";
            this.label4.Top = 1.105905F;
            this.label4.Width = 0.8232279F;
            // 
            // label8
            // 
            this.label8.Height = 0.2F;
            this.label8.HyperLink = null;
            this.label8.Left = 8.326379F;
            this.label8.Name = "label8";
            this.label8.Style = "color: White; text-align: right";
            this.label8.Text = "USt\r\n";
            this.label8.Top = 1.105905F;
            this.label8.Width = 0.3858251F;
            // 
            // label5
            // 
            this.label5.Height = 0.2F;
            this.label5.HyperLink = null;
            this.label5.Left = 8.963387F;
            this.label5.Name = "label5";
            this.label5.Style = "color: White; text-align: right";
            this.label5.Text = "USt\r\n";
            this.label5.Top = 1.105905F;
            this.label5.Width = 0.5212602F;
            // 
            // label7
            // 
            this.label7.Height = 0.2F;
            this.label7.HyperLink = null;
            this.label7.Left = 9.484647F;
            this.label7.Name = "label7";
            this.label7.Style = "color: White; text-align: right";
            this.label7.Text = "Netto";
            this.label7.Top = 1.105905F;
            this.label7.Width = 1.010237F;
            // 
            // shpGrauerKasten
            // 
            this.shpGrauerKasten.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.shpGrauerKasten.Height = 0.2283465F;
            this.shpGrauerKasten.Left = 0F;
            this.shpGrauerKasten.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.shpGrauerKasten.LineWeight = 0F;
            this.shpGrauerKasten.Name = "shpGrauerKasten";
            this.shpGrauerKasten.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null);
            this.shpGrauerKasten.Top = 1.366536F;
            this.shpGrauerKasten.Width = 10.62992F;
            // 
            // textBox2
            // 
            this.textBox2.DataField = "JournalNr";
            this.textBox2.Height = 0.2F;
            this.textBox2.Left = 1.407478F;
            this.textBox2.Name = "textBox2";
            this.textBox2.Style = "color: SteelBlue; font-weight: bold";
            this.textBox2.Text = "textBox2";
            this.textBox2.Top = 1.397014F;
            this.textBox2.Width = 1F;
            // 
            // tbx_Saldovortrag
            // 
            this.tbx_Saldovortrag.Height = 0.1979167F;
            this.tbx_Saldovortrag.Left = 0.1574784F;
            this.tbx_Saldovortrag.Name = "tbx_Saldovortrag";
            this.tbx_Saldovortrag.Style = "color: SteelBlue; font-weight: bold; text-align: left";
            this.tbx_Saldovortrag.Text = "Journalnummer";
            this.tbx_Saldovortrag.Top = 1.397014F;
            this.tbx_Saldovortrag.Width = 1.142914F;
            // 
            // lblBeleg
            // 
            this.lblBeleg.Height = 0.2F;
            this.lblBeleg.HyperLink = null;
            this.lblBeleg.Left = 0.1574803F;
            this.lblBeleg.Name = "lblBeleg";
            this.lblBeleg.Style = "color: White";
            this.lblBeleg.Text = "Beleg";
            this.lblBeleg.Top = 1.105905F;
            this.lblBeleg.Width = 0.48937F;
            // 
            // detail
            // 
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape3,
            this.tbxBeleg,
            this.tbx_Datum,
            this.tbxRechnungsnr,
            this.tbxVorgang,
            this.tbxKonto,
            this.tbxBetrag,
            this.tbxGegenkonto,
            this.tbxUstProzent,
            this.textBox1,
            this.tbxNettobetrag});
            this.detail.Height = 0.1841372F;
            this.detail.Name = "detail";
            // 
            // shape3
            // 
            this.shape3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.shape3.Height = 0.1968504F;
            this.shape3.Left = 0F;
            this.shape3.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.shape3.LineWeight = 0F;
            this.shape3.Name = "shape3";
            this.shape3.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null);
            this.shape3.Top = 0F;
            this.shape3.Width = 10.62992F;
            // 
            // tbxBeleg
            // 
            this.tbxBeleg.DataField = "BelegNr";
            this.tbxBeleg.Height = 0.1574803F;
            this.tbxBeleg.Left = 0.1574803F;
            this.tbxBeleg.Name = "tbxBeleg";
            this.tbxBeleg.Style = "font-size: 9pt";
            this.tbxBeleg.Text = "textBox2";
            this.tbxBeleg.Top = 0.01574803F;
            this.tbxBeleg.Width = 0.4893701F;
            // 
            // tbx_Datum
            // 
            this.tbx_Datum.DataField = "=BeDat.ToShortDateString()";
            this.tbx_Datum.Height = 0.1574803F;
            this.tbx_Datum.Left = 0.6468504F;
            this.tbx_Datum.Name = "tbx_Datum";
            this.tbx_Datum.Style = "font-size: 9pt";
            this.tbx_Datum.Text = "textBox2";
            this.tbx_Datum.Top = 0.01574803F;
            this.tbx_Datum.Width = 0.76063F;
            // 
            // tbxRechnungsnr
            // 
            this.tbxRechnungsnr.DataField = "RgNr";
            this.tbxRechnungsnr.Height = 0.1574803F;
            this.tbxRechnungsnr.Left = 1.40748F;
            this.tbxRechnungsnr.Name = "tbxRechnungsnr";
            this.tbxRechnungsnr.Style = "font-size: 9pt";
            this.tbxRechnungsnr.Text = "textBox5";
            this.tbxRechnungsnr.Top = 0.01574803F;
            this.tbxRechnungsnr.Width = 1.020866F;
            // 
            // tbxVorgang
            // 
            this.tbxVorgang.DataField = "Vorgang";
            this.tbxVorgang.Height = 0.1574803F;
            this.tbxVorgang.Left = 2.386614F;
            this.tbxVorgang.Name = "tbxVorgang";
            this.tbxVorgang.Style = "font-size: 9pt";
            this.tbxVorgang.Text = "textBox1";
            this.tbxVorgang.Top = 0.01574803F;
            this.tbxVorgang.Width = 3.65748F;
            // 
            // tbxKonto
            // 
            this.tbxKonto.DataField = "ZahlKto";
            this.tbxKonto.Height = 0.1574803F;
            this.tbxKonto.Left = 6.044095F;
            this.tbxKonto.Name = "tbxKonto";
            this.tbxKonto.Style = "font-size: 9pt";
            this.tbxKonto.Text = "textBox1";
            this.tbxKonto.Top = 0.01574803F;
            this.tbxKonto.Width = 0.4405512F;
            // 
            // tbxBetrag
            // 
            this.tbxBetrag.DataField = "Betrag";
            this.tbxBetrag.Height = 0.1574803F;
            this.tbxBetrag.Left = 6.484646F;
            this.tbxBetrag.Name = "tbxBetrag";
            this.tbxBetrag.OutputFormat = resources.GetString("tbxBetrag.OutputFormat");
            this.tbxBetrag.Style = "font-size: 9pt; text-align: right";
            this.tbxBetrag.Text = "textBox1";
            this.tbxBetrag.Top = 0.01574803F;
            this.tbxBetrag.Width = 0.8334646F;
            // 
            // tbxGegenkonto
            // 
            this.tbxGegenkonto.DataField = "GegenKto";
            this.tbxGegenkonto.Height = 0.1574803F;
            this.tbxGegenkonto.Left = 7.369292F;
            this.tbxGegenkonto.Name = "tbxGegenkonto";
            this.tbxGegenkonto.Style = "font-size: 9pt; text-align: right";
            this.tbxGegenkonto.Text = "textBox1";
            this.tbxGegenkonto.Top = 0.01574803F;
            this.tbxGegenkonto.Width = 0.8854331F;
            // 
            // tbxUstProzent
            // 
            this.tbxUstProzent.DataField = "UstSatz";
            this.tbxUstProzent.Height = 0.1574803F;
            this.tbxUstProzent.Left = 8.326378F;
            this.tbxUstProzent.Name = "tbxUstProzent";
            this.tbxUstProzent.OutputFormat = resources.GetString("tbxUstProzent.OutputFormat");
            this.tbxUstProzent.Style = "font-size: 9pt; text-align: right";
            this.tbxUstProzent.Text = "textBox1";
            this.tbxUstProzent.Top = 0.01574803F;
            this.tbxUstProzent.Width = 0.3858268F;
            // 
            // textBox1
            // 
            this.textBox1.DataField = "UstBetrag";
            this.textBox1.Height = 0.1574803F;
            this.textBox1.Left = 8.765354F;
            this.textBox1.Name = "textBox1";
            this.textBox1.OutputFormat = resources.GetString("textBox1.OutputFormat");
            this.textBox1.Style = "font-size: 9pt; text-align: right";
            this.textBox1.Text = "textBox1";
            this.textBox1.Top = 0.01574803F;
            this.textBox1.Width = 0.7192913F;
            // 
            // tbxNettobetrag
            // 
            this.tbxNettobetrag.DataField = "NettoBetrag";
            this.tbxNettobetrag.Height = 0.1574803F;
            this.tbxNettobetrag.Left = 9.484646F;
            this.tbxNettobetrag.Name = "tbxNettobetrag";
            this.tbxNettobetrag.OutputFormat = resources.GetString("tbxNettobetrag.OutputFormat");
            this.tbxNettobetrag.Style = "font-size: 9pt; text-align: right";
            this.tbxNettobetrag.Text = "textBox2";
            this.tbxNettobetrag.Top = 0.01574803F;
            this.tbxNettobetrag.Width = 1.010236F;
            // 
            // pageFooter
            // 
            this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape4,
            this.tbxSeite});
            this.pageFooter.Height = 0.3334644F;
            this.pageFooter.Name = "pageFooter";
            // 
            // shape4
            // 
            this.shape4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(130)))), ((int)(((byte)(180)))));
            this.shape4.Height = 0.07283465F;
            this.shape4.Left = 1.907349E-06F;
            this.shape4.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.shape4.LineWeight = 0F;
            this.shape4.Name = "shape4";
            this.shape4.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null);
            this.shape4.Top = 0F;
            this.shape4.Width = 10.62992F;
            // 
            // tbxSeite
            // 
            this.tbxSeite.FormatString = "Seite {PageNumber} von {PageCount}";
            this.tbxSeite.Height = 0.2F;
            this.tbxSeite.Left = 8.578347F;
            this.tbxSeite.Name = "tbxSeite";
            this.tbxSeite.Style = "color: DimGray; text-align: right";
            this.tbxSeite.Top = 0.1334645F;
            this.tbxSeite.Width = 1.916142F;
            // 
            // ghJournal
            // 
            this.ghJournal.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.tbxSaldovortrag});
            this.ghJournal.DataField = "=BeDat.Month.ToString()";
            this.ghJournal.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.FirstDetail;
            this.ghJournal.Height = 0F;
            this.ghJournal.KeepTogether = true;
            this.ghJournal.Name = "ghJournal";
            this.ghJournal.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
            // 
            // tbxSaldovortrag
            // 
            this.tbxSaldovortrag.Height = 0.2F;
            this.tbxSaldovortrag.Left = 6.737004F;
            this.tbxSaldovortrag.Name = "tbxSaldovortrag";
            this.tbxSaldovortrag.OutputFormat = resources.GetString("tbxSaldovortrag.OutputFormat");
            this.tbxSaldovortrag.Style = "font-weight: bold; text-align: left";
            this.tbxSaldovortrag.Text = "textBox1";
            this.tbxSaldovortrag.Top = 0.2582677F;
            this.tbxSaldovortrag.Width = 0F;
            // 
            // gfJournal
            // 
            this.gfJournal.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape6});
            this.gfJournal.Height = 0.2604167F;
            this.gfJournal.Name = "gfJournal";
            // 
            // shape6
            // 
            this.shape6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(245)))), ((int)(((byte)(245)))), ((int)(((byte)(245)))));
            this.shape6.Height = 0.2362205F;
            this.shape6.Left = 0F;
            this.shape6.LineColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.shape6.LineWeight = 0F;
            this.shape6.Name = "shape6";
            this.shape6.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F, null, null, null);
            this.shape6.Top = 0F;
            this.shape6.Width = 10.62992F;
            // 
            // sr_Journal
            // 
            this.MasterReport = false;
            this.PageSettings.Margins.Bottom = 0.3937008F;
            this.PageSettings.Margins.Left = 0.3937008F;
            this.PageSettings.Margins.Right = 0.3937008F;
            this.PageSettings.Margins.Top = 0.3937008F;
            this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 10.62992F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.ghJournal);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.gfJournal);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; fo" +
            "nt-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: i" +
            "talic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.sr_Journal_ReportStart);
            this.ReportEnd += new System.EventHandler(this.sr_Journal_ReportEnd);
            ((System.ComponentModel.ISupportInitialize)(this.tbxJournal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxJournalVom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxZeitraum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbx_Saldovortrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblBeleg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxBeleg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbx_Datum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxRechnungsnr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxVorgang)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxKonto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxBetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxGegenkonto)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxUstProzent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxNettobetrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxSeite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxSaldovortrag)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}
        
        #endregion
  
	}
}
