/*
 * Lays out an ActiveReports section report that prints one detail line per row of the given
 * DataTable, binding six text boxes to its columns pos, artikelnr, bezeichnung, anzahl, euro and
 * gp. Header and footer have zero height, so only the 0.25-inch detail rows take space.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing.Printing;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.SectionReportModel;

namespace draneTix.Reports
{
    public class sr_Abschnitt : SectionReport
    {
        private DataTable _dtArtikel;

        private PageHeader pageHeader;
        private Detail detail;
        private PageFooter pageFooter;
        private TextBox tbPosition;
        private TextBox tbArtikelnummer;
        private TextBox tbBezeichnung;
        private TextBox tbAnzahl;
        private TextBox tbEP;
        private TextBox tbGP;

        public sr_Abschnitt(DataTable dtArtikel)
        {
            // The controls and their DataField bindings are built first, and are then resolved
            // against this table's column names once it becomes the DataSource.
            InitializeComponent();
            _dtArtikel   = dtArtikel;
            DataSource   = dtArtikel;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
            }

            base.Dispose(disposing);
        }

        // NOTE: The following procedure is required by the ActiveReports Designer
        // It can be modified using the ActiveReports Designer.
        // Do not modify it using the code editor.
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(sr_Abschnitt));
            pageHeader = new PageHeader();
            detail     = new Detail();
            tbPosition      = new TextBox();
            tbArtikelnummer = new TextBox();
            tbBezeichnung   = new TextBox();
            tbAnzahl        = new TextBox();
            tbEP   = new TextBox();
            tbGP   = new TextBox();
            pageFooter = new PageFooter();
            ((System.ComponentModel.ISupportInitialize)(tbPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tbArtikelnummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tbBezeichnung)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tbAnzahl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tbEP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(tbGP)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();

            this.pageHeader.Height = 0F;
            this.pageHeader.Name = "pageHeader";

            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.tbPosition,
            this.tbArtikelnummer,
            this.tbBezeichnung,
            this.tbAnzahl,
            this.tbEP,
            this.tbGP});
            this.detail.Height = 0.25F;
            this.detail.Name = "detail";

            this.tbPosition.DataField = "pos";
            this.tbPosition.Height = 0.1979167F;
            this.tbPosition.Left = 0.135F;
            this.tbPosition.Name = "tbPosition";
            this.tbPosition.Text = "Pos";
            this.tbPosition.Top = 0.022F;
            this.tbPosition.Width = 0.313F;

            this.tbArtikelnummer.DataField = "artikelnr";
            this.tbArtikelnummer.Height = 0.2F;
            this.tbArtikelnummer.Left = 0.448F;
            this.tbArtikelnummer.Name = "tbArtikelnummer";
            this.tbArtikelnummer.Text = "Artnr";
            this.tbArtikelnummer.Top = 0.02F;
            this.tbArtikelnummer.Width = 1.574F;

            this.tbBezeichnung.DataField = "bezeichnung";
            this.tbBezeichnung.Height = 0.2F;
            this.tbBezeichnung.Left = 2.022F;
            this.tbBezeichnung.Name = "tbBezeichnung";
            this.tbBezeichnung.Text = "Bezeichnung";
            this.tbBezeichnung.Top = 0.02F;
            this.tbBezeichnung.Width = 2.647F;

            this.tbAnzahl.DataField = "anzahl";
            this.tbAnzahl.Height = 0.2F;
            this.tbAnzahl.Left = 4.669F;
            this.tbAnzahl.Name = "tbAnzahl";
            this.tbAnzahl.Text = "Anz";
            this.tbAnzahl.Top = 0.02F;
            this.tbAnzahl.Width = 0.2810001F;

            this.tbEP.DataField = "euro";
            this.tbEP.Height = 0.2F;
            this.tbEP.Left = 4.95F;
            this.tbEP.Name = "tbEP";
            this.tbEP.Text = "EP";
            this.tbEP.Top = 0.02F;
            this.tbEP.Width = 1F;

            this.tbGP.DataField = "gp";
            this.tbGP.Height = 0.2F;
            this.tbGP.Left = 5.95F;
            this.tbGP.Name = "tbGP";
            this.tbGP.Text = "GP";
            this.tbGP.Top = 0.02F;
            this.tbGP.Width = 0.9860001F;

            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";

            this.MasterReport      = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth  = 8.5F;
            this.PrintWidth        = 7.019001F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-w" +
            "eight: normal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-styl" +
            "e: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            
            ((System.ComponentModel.ISupportInitialize)(tbPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tbArtikelnummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tbBezeichnung)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tbAnzahl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tbEP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(tbGP)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
    }
}
