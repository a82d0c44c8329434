/*
 * Prints a stock list from the first table of a DataSet, with one detail row per article showing
 * its number, description, supplier name and article number, stock level, minimum stock, purchase
 * price, retail price and purchase-price stock value. DataInitialize sets the data source, today's
 * date and the title, and registers four calculated fields. FetchData then fills those fields for
 * each record. The footer sums the retail and purchase stock values and counts the rows as running
 * subtotals over the whole report. The title block and the column-heading block repeat on every
 * page.
 */
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Text;

namespace draneTix.Reports.Listen
{
    /// <summary>
    /// Summary description for sr_LagerListe.
    /// </summary>
    public class sr_LagerListe : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// Set only by the DataSet constructor. DataInitialize reads its TableName, so a report
        /// built with the parameterless constructor has no table to read.
        /// </summary>
        private DataTable _dtLagerliste;
        private PageHeader pageHeader;
        private Detail detail;
        private PageFooter pageFooter;
        private GroupHeader ghPositionen;
        private GroupFooter groupFooter1;
        private GroupHeader ghKopf;
        private GroupFooter groupFooter2;
        private TextBox txtListentext;
        private Label label1;
        private Label label4;
        private Label label5;
        private Label label6;
        private Label lblDatum;
        private TextBox txtDate;
        private TextBox txtArtikelNr;
        private TextBox txtBezeichnung;
        private TextBox txtMindestbest;
        private TextBox txtEinzelpreis;
        /// <summary>
        /// Sits in the footer and is bound to Lagersumme; its SubTotal with SummaryRunning.All adds
        /// up every row's retail stock value.
        /// </summary>
        private TextBox txtSummeLager;
        private Line line1;
        private Line line3;
        private Line line4;
        private Line line5;
        /// <summary>
        /// Prints "Seite {PageNumber} von {PageCount}" in the repeating title block.
        /// </summary>
        private ReportInfo tbxSeite;
        private Label label12;
        private Label label13;
        /// <summary>
        /// Has no DataField and uses SummaryFunc.Count, so it shows the running number of detail
        /// rows.
        /// </summary>
        private TextBox txtAnzahlLager;
        private TextBox txtLagerbest;
        private Line line2;
        private TextBox txtGesamtpreis;
        private Label label2;
        private TextBox txtNrLieferant;
        private Label label3;
        private TextBox textBox1;

        private Label label7;
        private TextBox textBox2;
        private Label label8;
        private Label label9;
        private TextBox textBox3;

        /// <summary>
        /// Builds the layout only and leaves the report without a table.
        /// </summary>
        public sr_LagerListe()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }
         
        /// <summary>
        /// The DataSet must hold at least one table; only the first is used.
        /// </summary>
        public sr_LagerListe(DataSet ds) : this()
        {

            _dtLagerliste = ds.Tables[0];

            this.DataSource = _dtLagerliste;

        }

        /// <summary>
        /// Runs once before any record is fetched, so the calculated fields exist before the first
        /// FetchData call.
        /// </summary>
        private void sr_BelegListe_DataInitialize(object sender, EventArgs e)
        {
            this.DataSource = _dtLagerliste;
            
            // Formats the date in the current culture's short pattern when the report runs.
            txtDate.Text = DateTime.Now.ToShortDateString();
            // The table name serves as the report title.
            txtListentext.Text = _dtLagerliste.TableName;

            // These calculated fields are not columns of the table, so they must be registered
            // here before FetchData writes to them.
            this.Fields.Add("GesamtpreisEK");
            this.Fields.Add("Gesamtpreis");

            this.Fields.Add("Lagersumme");
            this.Fields.Add("LagersummeEK");

        }

        private void detail_Format(object sender, EventArgs e)
        {
            

        }

        /// <summary>
        /// Runs for each record after its columns are loaded into Fields, so Ek_preis, Uvp_preis
        /// and Lagerbestand hold the current row's values.
        /// </summary>
        private void sr_BelegListe_FetchData(object sender, GrapeCity.ActiveReports.SectionReport.FetchEventArgs eArgs)
        {

            // Fields are filled only while records remain.
            if (!eArgs.EOF)
            {

                // Purchase-price stock value, set only when both price and stock level are
                // present; e.g. Ek_preis 2.50 × Lagerbestand 4 = GesamtpreisEK 10.00.
                this.Fields["GesamtpreisEK"].Value = null;
                // If either value is DBNull, GesamtpreisEK stays null and the GEK cell of that row
                // prints empty.
                if (this.Fields["Ek_preis"].Value != System.DBNull.Value
                    && this.Fields["Lagerbestand"].Value != System.DBNull.Value)
                {


                    this.Fields["GesamtpreisEK"].Value =
                        ReportHelper.GetDecimalFromObject(this.Fields["Ek_preis"].Value)
                        * ReportHelper.GetDecimalFromObject(this.Fields["Lagerbestand"].Value);



                }



                // Retail-price stock value under the same rule; e.g. Uvp_preis 4.00 × Lagerbestand
                // 4 = 16.00.
                this.Fields["Gesamtpreis"].Value = null;
                if (this.Fields["Uvp_preis"].Value != System.DBNull.Value
                    && this.Fields["Lagerbestand"].Value != System.DBNull.Value)
                {


                    this.Fields["Gesamtpreis"].Value =
                        ReportHelper.GetDecimalFromObject(this.Fields["Uvp_preis"].Value)
                        * ReportHelper.GetDecimalFromObject(this.Fields["Lagerbestand"].Value);



                }

                // Copied into separate fields after both products are computed, because the footer
                // boxes bound to them keep a running subtotal over all rows.
                this.Fields["Lagersumme"].Value = ReportHelper.GetDecimalFromObject(this.Fields["Gesamtpreis"].Value);
                this.Fields["LagersummeEK"].Value = ReportHelper.GetDecimalFromObject(this.Fields["GesamtpreisEK"].Value);
            }
            
        }

        private void ghKopf_Format(object sender, EventArgs e)
        {
            
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the controls and binds each detail box through DataField to a table column or a
        /// calculated field. It places the controls in inches on an 8.5 × 11 page, adds the
        /// sections in print order and attaches the FetchData and DataInitialize handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(sr_LagerListe));
            GrapeCity.ActiveReports.SectionReportModel.Label label14;
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.txtArtikelNr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtBezeichnung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtMindestbest = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtEinzelpreis = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtLagerbest = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line2 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.txtGesamtpreis = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtNrLieferant = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            this.ghPositionen = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.label1 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label6 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.line1 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            label14 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label7 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.txtSummeLager = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line3 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.line4 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.label12 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.label13 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtAnzahlLager = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.ghKopf = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
            this.txtListentext = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.lblDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.txtDate = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.line5 = new GrapeCity.ActiveReports.SectionReportModel.Line();
            this.tbxSeite = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
            this.groupFooter2 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
            this.label8 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.label9 = new GrapeCity.ActiveReports.SectionReportModel.Label();
            this.textBox3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            ((System.ComponentModel.ISupportInitialize)(label14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArtikelNr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBezeichnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMindestbest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEinzelpreis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLagerbest)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGesamtpreis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNrLieferant)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSummeLager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnzahlLager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtListentext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDatum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxSeite)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // label14
            // 
            label14.Height = 0.1980315F;
            label14.HyperLink = null;
            label14.Left = 5.019F;
            label14.Name = "label14";
            label14.Style = "font-size: 9.75pt; font-weight: bold; text-align: right; ddo-char-set: 0";
            label14.Text = "Lagerb.";
            label14.Top = 0.11F;
            label14.Width = 0.738905F;
            // 
            // pageHeader
            // 
            this.pageHeader.Height = 0.4062992F;
            this.pageHeader.Name = "pageHeader";
            // 
            // detail
            // 
            this.detail.CanShrink = true;
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtArtikelNr,
            this.txtBezeichnung,
            this.txtMindestbest,
            this.txtEinzelpreis,
            this.txtLagerbest,
            this.line2,
            this.txtGesamtpreis,
            this.txtNrLieferant,
            this.textBox1,
            this.textBox2});
            this.detail.Height = 0.3062828F;
            this.detail.Name = "detail";
            this.detail.Format += new System.EventHandler(this.detail_Format);
            // 
            // txtArtikelNr
            // 
            this.txtArtikelNr.CanShrink = true;
            this.txtArtikelNr.DataField = "ArtikelNr";
            this.txtArtikelNr.DistinctField = "";
            this.txtArtikelNr.Height = 0.1979167F;
            this.txtArtikelNr.Left = 0.2263779F;
            this.txtArtikelNr.MultiLine = false;
            this.txtArtikelNr.Name = "txtArtikelNr";
            this.txtArtikelNr.Style = "color: Black; font-size: 8.25pt; ddo-char-set: 0";
            this.txtArtikelNr.SummaryGroup = "";
            this.txtArtikelNr.Text = "Artikel-Nr.";
            this.txtArtikelNr.Top = 0.02480321F;
            this.txtArtikelNr.Width = 0.9098426F;
            // 
            // txtBezeichnung
            // 
            this.txtBezeichnung.CanShrink = true;
            this.txtBezeichnung.DataField = "Bezeichnung";
            this.txtBezeichnung.DistinctField = "";
            this.txtBezeichnung.Height = 0.1979167F;
            this.txtBezeichnung.Left = 1.136F;
            this.txtBezeichnung.Name = "txtBezeichnung";
            this.txtBezeichnung.Style = "color: Black; font-size: 8.25pt; ddo-char-set: 0";
            this.txtBezeichnung.SummaryGroup = "";
            this.txtBezeichnung.Text = "Bezeichnung";
            this.txtBezeichnung.Top = 0.025F;
            this.txtBezeichnung.Width = 2.202F;
            // 
            // txtMindestbest
            // 
            this.txtMindestbest.CanShrink = true;
            this.txtMindestbest.DataField = "Mindestbestand";
            this.txtMindestbest.DistinctField = "";
            this.txtMindestbest.Height = 0.1980315F;
            this.txtMindestbest.Left = 5.758F;
            this.txtMindestbest.MultiLine = false;
            this.txtMindestbest.Name = "txtMindestbest";
            this.txtMindestbest.OutputFormat = resources.GetString("txtMindestbest.OutputFormat");
            this.txtMindestbest.Style = "color: Black; font-size: 8.25pt; text-align: right; ddo-char-set: 0";
            this.txtMindestbest.SummaryGroup = "";
            this.txtMindestbest.Text = "Mindestbest.";
            this.txtMindestbest.Top = 0.025F;
            this.txtMindestbest.Width = 0.6339049F;
            // 
            // txtEinzelpreis
            // 
            this.txtEinzelpreis.CanShrink = true;
            this.txtEinzelpreis.DataField = "Uvp_preis";
            this.txtEinzelpreis.DistinctField = "";
            this.txtEinzelpreis.Height = 0.1979167F;
            this.txtEinzelpreis.Left = 6.792F;
            this.txtEinzelpreis.MultiLine = false;
            this.txtEinzelpreis.Name = "txtEinzelpreis";
            this.txtEinzelpreis.OutputFormat = resources.GetString("txtEinzelpreis.OutputFormat");
            this.txtEinzelpreis.Style = "color: Black; font-size: 8.25pt; text-align: right; ddo-char-set: 0";
            this.txtEinzelpreis.SummaryGroup = "";
            this.txtEinzelpreis.Text = "Einzelpreis";
            this.txtEinzelpreis.Top = 0.02400001F;
            this.txtEinzelpreis.Width = 0.4002509F;
            // 
            // txtLagerbest
            // 
            this.txtLagerbest.DataField = "Lagerbestand";
            this.txtLagerbest.DistinctField = "";
            this.txtLagerbest.Height = 0.1980315F;
            this.txtLagerbest.Left = 5.019F;
            this.txtLagerbest.MultiLine = false;
            this.txtLagerbest.Name = "txtLagerbest";
            this.txtLagerbest.OutputFormat = resources.GetString("txtLagerbest.OutputFormat");
            this.txtLagerbest.Style = "color: Black; font-size: 8.25pt; text-align: right; ddo-char-set: 0";
            this.txtLagerbest.SummaryGroup = "";
            this.txtLagerbest.Text = "Lagerbest.";
            this.txtLagerbest.Top = 0.02400001F;
            this.txtLagerbest.Width = 0.738905F;
            // 
            // line2
            // 
            this.line2.Height = 0F;
            this.line2.Left = 0.2260005F;
            this.line2.LineStyle = GrapeCity.ActiveReports.SectionReportModel.LineStyle.Dot;
            this.line2.LineWeight = 1F;
            this.line2.Name = "line2";
            this.line2.Top = 0.254F;
            this.line2.Width = 7.472F;
            this.line2.X1 = 7.698F;
            this.line2.X2 = 0.2260005F;
            this.line2.Y1 = 0.254F;
            this.line2.Y2 = 0.254F;
            // 
            // txtGesamtpreis
            // 
            this.txtGesamtpreis.CanShrink = true;
            this.txtGesamtpreis.DataField = "GesamtpreisEK";
            this.txtGesamtpreis.DistinctField = "";
            this.txtGesamtpreis.Height = 0.1979167F;
            this.txtGesamtpreis.Left = 7.192F;
            this.txtGesamtpreis.MultiLine = false;
            this.txtGesamtpreis.Name = "txtGesamtpreis";
            this.txtGesamtpreis.OutputFormat = resources.GetString("txtGesamtpreis.OutputFormat");
            this.txtGesamtpreis.Style = "color: Black; font-size: 8.25pt; text-align: right; ddo-char-set: 0";
            this.txtGesamtpreis.SummaryGroup = "";
            this.txtGesamtpreis.Text = "Gesamtpreis";
            this.txtGesamtpreis.Top = 0.025F;
            this.txtGesamtpreis.Width = 0.4852509F;
            // 
            // txtNrLieferant
            // 
            this.txtNrLieferant.CanShrink = true;
            this.txtNrLieferant.DataField = "LieferantArtnr";
            this.txtNrLieferant.DistinctField = "";
            this.txtNrLieferant.Height = 0.1979167F;
            this.txtNrLieferant.Left = 4.215904F;
            this.txtNrLieferant.Name = "txtNrLieferant";
            this.txtNrLieferant.Style = "color: Black; font-size: 8.25pt; ddo-char-set: 0";
            this.txtNrLieferant.SummaryGroup = "";
            this.txtNrLieferant.Text = "Nr-Lief.";
            this.txtNrLieferant.Top = 0.0244331F;
            this.txtNrLieferant.Width = 0.8710001F;
            // 
            // textBox1
            // 
            this.textBox1.CanShrink = true;
            this.textBox1.DataField = "LieferantNameZusatz";
            this.textBox1.DistinctField = "";
            this.textBox1.Height = 0.1979167F;
            this.textBox1.Left = 3.337904F;
            this.textBox1.Name = "textBox1";
            this.textBox1.Style = "color: Black; font-size: 8.25pt; ddo-char-set: 0";
            this.textBox1.SummaryGroup = "";
            this.textBox1.Text = "Lieferant";
            this.textBox1.Top = 0.02543311F;
            this.textBox1.Width = 0.8779995F;
            // 
            // pageFooter
            // 
            this.pageFooter.Name = "pageFooter";
            // 
            // ghPositionen
            // 
            this.ghPositionen.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.label1,
            this.label4,
            this.label5,
            this.label6,
            this.line1,
            label14,
            this.label2,
            this.label3,
            this.label7,
            this.label8});
            this.ghPositionen.Height = 0.333574F;
            this.ghPositionen.Name = "ghPositionen";
            this.ghPositionen.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
            // 
            // label1
            // 
            this.label1.Height = 0.1979167F;
            this.label1.HyperLink = null;
            this.label1.Left = 0.226378F;
            this.label1.Name = "label1";
            this.label1.Style = "font-size: 9.75pt; font-weight: bold; ddo-char-set: 0";
            this.label1.Text = "Artikel-Nr.";
            this.label1.Top = 0.1145669F;
            this.label1.Width = 0.9098426F;
            // 
            // label4
            // 
            this.label4.Height = 0.1979167F;
            this.label4.HyperLink = null;
            this.label4.Left = 1.136F;
            this.label4.Name = "label4";
            this.label4.Style = "font-size: 9.75pt; font-weight: bold; ddo-char-set: 0";
            this.label4.Text = "Bezeichnung";
            this.label4.Top = 0.115F;
            this.label4.Width = 2.202F;
            // 
            // label5
            // 
            this.label5.Height = 0.1979167F;
            this.label5.HyperLink = null;
            this.label5.Left = 6.792F;
            this.label5.Name = "label5";
            this.label5.Style = "font-size: 9.75pt; font-weight: bold; text-align: right; ddo-char-set: 0";
            this.label5.Text = "VK";
            this.label5.Top = 0.112F;
            this.label5.Width = 0.4002509F;
            // 
            // label6
            // 
            this.label6.Height = 0.1980315F;
            this.label6.HyperLink = null;
            this.label6.Left = 5.758F;
            this.label6.Name = "label6";
            this.label6.Style = "font-size: 9.75pt; font-weight: bold; text-align: right; ddo-char-set: 0";
            this.label6.Text = "MinBst.";
            this.label6.Top = 0.112F;
            this.label6.Width = 0.6339049F;
            // 
            // line1
            // 
            this.line1.Height = 0F;
            this.line1.Left = 0.2212599F;
            this.line1.LineWeight = 2F;
            this.line1.Name = "line1";
            this.line1.Top = 0.3196851F;
            this.line1.Width = 7.431103F;
            this.line1.X1 = 0.2212599F;
            this.line1.X2 = 7.652363F;
            this.line1.Y1 = 0.3196851F;
            this.line1.Y2 = 0.3196851F;
            // 
            // label2
            // 
            this.label2.Height = 0.1979167F;
            this.label2.HyperLink = null;
            this.label2.Left = 7.192F;
            this.label2.Name = "label2";
            this.label2.Style = "font-size: 9.75pt; font-weight: bold; text-align: right; ddo-char-set: 0";
            this.label2.Text = "GEK";
            this.label2.Top = 0.113F;
            this.label2.Width = 0.4852509F;
            // 
            // label3
            // 
            this.label3.Height = 0.1979167F;
            this.label3.HyperLink = null;
            this.label3.Left = 4.216F;
            this.label3.Name = "label3";
            this.label3.Style = "font-size: 9.75pt; font-weight: bold; ddo-char-set: 0";
            this.label3.Text = "Lief. Artnr";
            this.label3.Top = 0.11F;
            this.label3.Width = 0.8029997F;
            // 
            // label7
            // 
            this.label7.Height = 0.1979167F;
            this.label7.HyperLink = null;
            this.label7.Left = 3.338F;
            this.label7.Name = "label7";
            this.label7.Style = "font-size: 9.75pt; font-weight: bold; ddo-char-set: 0";
            this.label7.Text = "Lief. Name";
            this.label7.Top = 0.111F;
            this.label7.Width = 0.878F;
            // 
            // groupFooter1
            // 
            this.groupFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtSummeLager,
            this.line3,
            this.line4,
            this.label12,
            this.label13,
            this.txtAnzahlLager,
            this.label9,
            this.textBox3});
            this.groupFooter1.Height = 0.708481F;
            this.groupFooter1.Name = "groupFooter1";
            // 
            // txtSummeLager
            // 
            this.txtSummeLager.DataField = "Lagersumme";
            this.txtSummeLager.DistinctField = "";
            this.txtSummeLager.Height = 0.1979167F;
            this.txtSummeLager.Left = 1.854016F;
            this.txtSummeLager.MultiLine = false;
            this.txtSummeLager.Name = "txtSummeLager";
            this.txtSummeLager.OutputFormat = resources.GetString("txtSummeLager.OutputFormat");
            this.txtSummeLager.Style = "color: Black; font-family: Microsoft Sans Serif; font-size: 8.25pt; font-weight: b" +
    "old; text-align: left; white-space: nowrap; ddo-char-set: 0; ddo-font-vertical: " +
    "none; ddo-wrap-mode: nowrap";
            this.txtSummeLager.SummaryGroup = "";
            this.txtSummeLager.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.txtSummeLager.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.txtSummeLager.Text = null;
            this.txtSummeLager.Top = 0.2601811F;
            this.txtSummeLager.Width = 1.478409F;
            // 
            // line3
            // 
            this.line3.Height = 0F;
            this.line3.Left = 0.226378F;
            this.line3.LineWeight = 1F;
            this.line3.Name = "line3";
            this.line3.Top = 0F;
            this.line3.Width = 7.451181F;
            this.line3.X1 = 0.226378F;
            this.line3.X2 = 7.677559F;
            this.line3.Y1 = 0F;
            this.line3.Y2 = 0F;
            // 
            // line4
            // 
            this.line4.Height = 0F;
            this.line4.Left = 0.226378F;
            this.line4.LineWeight = 1F;
            this.line4.Name = "line4";
            this.line4.Top = 0.02440945F;
            this.line4.Width = 7.450788F;
            this.line4.X1 = 0.226378F;
            this.line4.X2 = 7.677166F;
            this.line4.Y1 = 0.02440945F;
            this.line4.Y2 = 0.02440945F;
            // 
            // label12
            // 
            this.label12.Height = 0.1984252F;
            this.label12.HyperLink = null;
            this.label12.Left = 0.221F;
            this.label12.Name = "label12";
            this.label12.Style = "font-family: Microsoft Sans Serif; font-size: 8.25pt; font-weight: bold; ddo-char-" +
    "set: 0";
            this.label12.Text = "Summe Lagerartikel (VK):";
            this.label12.Top = 0.26F;
            this.label12.Width = 1.633016F;
            // 
            // label13
            // 
            this.label13.Height = 0.1984252F;
            this.label13.HyperLink = null;
            this.label13.Left = 0.221F;
            this.label13.Name = "label13";
            this.label13.Style = "font-family: Microsoft Sans Serif; font-size: 8.25pt; font-weight: normal; ddo-cha" +
    "r-set: 0";
            this.label13.Text = "Anzahl:";
            this.label13.Top = 0.458F;
            this.label13.Width = 0.4673229F;
            // 
            // txtAnzahlLager
            // 
            this.txtAnzahlLager.DistinctField = "";
            this.txtAnzahlLager.Height = 0.1979167F;
            this.txtAnzahlLager.Left = 0.6883229F;
            this.txtAnzahlLager.MultiLine = false;
            this.txtAnzahlLager.Name = "txtAnzahlLager";
            this.txtAnzahlLager.OutputFormat = resources.GetString("txtAnzahlLager.OutputFormat");
            this.txtAnzahlLager.Style = "color: Black; font-family: Microsoft Sans Serif; font-size: 8.25pt; font-weight: " +
    "normal; text-align: left; white-space: nowrap; ddo-char-set: 0; ddo-font-vertica" +
    "l: none; ddo-wrap-mode: nowrap";
            this.txtAnzahlLager.SummaryFunc = GrapeCity.ActiveReports.SectionReportModel.SummaryFunc.Count;
            this.txtAnzahlLager.SummaryGroup = "";
            this.txtAnzahlLager.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.txtAnzahlLager.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.txtAnzahlLager.Text = null;
            this.txtAnzahlLager.Top = 0.458F;
            this.txtAnzahlLager.Width = 0.8366143F;
            // 
            // ghKopf
            // 
            this.ghKopf.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.txtListentext,
            this.lblDatum,
            this.txtDate,
            this.line5,
            this.tbxSeite});
            this.ghKopf.Height = 0.4586614F;
            this.ghKopf.Name = "ghKopf";
            this.ghKopf.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
            this.ghKopf.Format += new System.EventHandler(this.ghKopf_Format);
            // 
            // txtListentext
            // 
            this.txtListentext.Height = 0.1968504F;
            this.txtListentext.Left = 0.2259843F;
            this.txtListentext.Name = "txtListentext";
            this.txtListentext.Style = "font-size: 12pt; font-weight: bold; ddo-char-set: 0";
            this.txtListentext.Text = "Listentext";
            this.txtListentext.Top = 0.0003937017F;
            this.txtListentext.Width = 5.043701F;
            // 
            // lblDatum
            // 
            this.lblDatum.Height = 0.1968504F;
            this.lblDatum.HyperLink = null;
            this.lblDatum.Left = 5.487008F;
            this.lblDatum.Name = "lblDatum";
            this.lblDatum.Style = "font-size: 9pt";
            this.lblDatum.Text = "Datum:";
            this.lblDatum.Top = 0F;
            this.lblDatum.Width = 0.5625985F;
            // 
            // txtDate
            // 
            this.txtDate.Height = 0.1968504F;
            this.txtDate.Left = 6.049607F;
            this.txtDate.Name = "txtDate";
            this.txtDate.OutputFormat = resources.GetString("txtDate.OutputFormat");
            this.txtDate.Style = "font-size: 9pt; text-align: left";
            this.txtDate.Text = null;
            this.txtDate.Top = 0.0003937008F;
            this.txtDate.Width = 1.627559F;
            // 
            // line5
            // 
            this.line5.Height = 0F;
            this.line5.Left = 0.2259843F;
            this.line5.LineWeight = 1F;
            this.line5.Name = "line5";
            this.line5.Top = 0.4586614F;
            this.line5.Width = 7.451575F;
            this.line5.X1 = 0.2259843F;
            this.line5.X2 = 7.677559F;
            this.line5.Y1 = 0.4586614F;
            this.line5.Y2 = 0.4586614F;
            // 
            // tbxSeite
            // 
            this.tbxSeite.CanShrink = true;
            this.tbxSeite.FormatString = "Seite {PageNumber} von {PageCount}";
            this.tbxSeite.Height = 0.1480315F;
            this.tbxSeite.Left = 5.487008F;
            this.tbxSeite.Name = "tbxSeite";
            this.tbxSeite.Style = "color: Black; font-size: 9pt; text-align: left; ddo-char-set: 0";
            this.tbxSeite.SummaryGroup = "ghKopf";
            this.tbxSeite.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.Group;
            this.tbxSeite.Top = 0.261811F;
            this.tbxSeite.Width = 2.190158F;
            // 
            // groupFooter2
            // 
            this.groupFooter2.Height = 0F;
            this.groupFooter2.Name = "groupFooter2";
            // 
            // label8
            // 
            this.label8.Height = 0.1979167F;
            this.label8.HyperLink = null;
            this.label8.Left = 6.392F;
            this.label8.Name = "label8";
            this.label8.Style = "font-size: 9.75pt; font-weight: bold; text-align: right; ddo-char-set: 0";
            this.label8.Text = "EK";
            this.label8.Top = 0.11F;
            this.label8.Width = 0.4002509F;
            // 
            // textBox2
            // 
            this.textBox2.CanShrink = true;
            this.textBox2.DataField = "Ek_preis";
            this.textBox2.DistinctField = "";
            this.textBox2.Height = 0.1979167F;
            this.textBox2.Left = 6.392F;
            this.textBox2.MultiLine = false;
            this.textBox2.Name = "textBox2";
            this.textBox2.OutputFormat = resources.GetString("textBox2.OutputFormat");
            this.textBox2.Style = "color: Black; font-size: 8.25pt; text-align: right; ddo-char-set: 0";
            this.textBox2.SummaryGroup = "";
            this.textBox2.Text = "EK";
            this.textBox2.Top = 0.024F;
            this.textBox2.Width = 0.4002509F;
            // 
            // label9
            // 
            this.label9.Height = 0.1984252F;
            this.label9.HyperLink = null;
            this.label9.Left = 0.2209842F;
            this.label9.Name = "label9";
            this.label9.Style = "font-family: Microsoft Sans Serif; font-size: 8.25pt; font-weight: bold; ddo-char-" +
    "set: 0";
            this.label9.Text = "Summe Lagerartikel (EK):";
            this.label9.Top = 0.06181887F;
            this.label9.Width = 1.633016F;
            // 
            // textBox3
            // 
            this.textBox3.DataField = "LagersummeEK";
            this.textBox3.DistinctField = "";
            this.textBox3.Height = 0.1979167F;
            this.textBox3.Left = 1.854F;
            this.textBox3.MultiLine = false;
            this.textBox3.Name = "textBox3";
            this.textBox3.OutputFormat = resources.GetString("textBox3.OutputFormat");
            this.textBox3.Style = "color: Black; font-family: Microsoft Sans Serif; font-size: 8.25pt; font-weight: b" +
    "old; text-align: left; white-space: nowrap; ddo-char-set: 0; ddo-font-vertical: " +
    "none; ddo-wrap-mode: nowrap";
            this.textBox3.SummaryGroup = "";
            this.textBox3.SummaryRunning = GrapeCity.ActiveReports.SectionReportModel.SummaryRunning.All;
            this.textBox3.SummaryType = GrapeCity.ActiveReports.SectionReportModel.SummaryType.SubTotal;
            this.textBox3.Text = null;
            this.textBox3.Top = 0.06200001F;
            this.textBox3.Width = 1.478409F;
            // 
            // sr_LagerListe
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.677166F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.ghKopf);
            this.Sections.Add(this.ghPositionen);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.groupFooter1);
            this.Sections.Add(this.groupFooter2);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font" +
                        "-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: ita" +
                        "lic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.sr_BelegListe_FetchData);
            this.DataInitialize += new System.EventHandler(this.sr_BelegListe_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(label14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtArtikelNr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBezeichnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtMindestbest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtEinzelpreis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtLagerbest)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtGesamtpreis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtNrLieferant)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSummeLager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtAnzahlLager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtListentext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lblDatum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxSeite)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.label9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }
    }
}
