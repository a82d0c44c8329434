/*
 * Prints a footer block of four gray text columns or one stretched logo picture. The constructor
 * fills the four texts. On each FetchData, the static PrintJobSettings flags decide which of these
 * controls are visible.
 */
using System;
using System.Collections.Generic;
using System.Data;
using GrapeCity.ActiveReports.SectionReportModel;

namespace draneTix.Reports
{
    public class sr_footer : GrapeCity.ActiveReports.SectionReport
    {
        public System.Data.DataRow aktRow;
        private PageHeader pageHeader;
        private Detail detail;
        private PageFooter pageFooter;
        private TextBox txtFuss1;
        private TextBox txtFuss2;
        private TextBox txtFuss3;
        private TextBox txtFuss4;
        private Picture picFusslogo;

        /// <summary>
        /// Assigned to the picture only in logo mode, and only when non-null. Otherwise the picture
        /// keeps its existing image, which starts as null.
        /// </summary>
        public System.Drawing.Image _img = null; 
        /// <summary>
        /// InitializeComponent must run first because it creates the text boxes. The passed texts
        /// then replace their designer placeholder text.
        /// </summary>
        public sr_footer(string fuss1, string fuss2, string fuss3, string fuss4)
        {
            InitializeComponent();

            txtFuss1.Text = fuss1;
            txtFuss2.Text = fuss2;
            txtFuss3.Text = fuss3;
            txtFuss4.Text = fuss4;
        }


        private void sr_footer_DataInitialize(object sender, EventArgs e)
        {
        }


        private void sr_footer_FetchData(object sender, GrapeCity.ActiveReports.SectionReport.FetchEventArgs eArgs)
        {
            // When both BriefPapier and anDrucker are set, every footer control is hidden.
            if (draneTix.Klassen.PrintJobSettings.BriefPapier
                && draneTix.Klassen.PrintJobSettings.anDrucker)
            {
                txtFuss1.Visible = false;
                txtFuss2.Visible = false;
                txtFuss3.Visible = false;
                txtFuss4.Visible = false;
                picFusslogo.Visible = false;
            }
            else
            {
                // Logo mode shows the picture instead of the texts. The text branch below never
                // touches picFusslogo, so it keeps whatever visibility it last had.
                if (draneTix.Klassen.PrintJobSettings.bFussLogo)
                {
                    picFusslogo.Visible = true;
                    txtFuss1.Visible = false;
                    txtFuss2.Visible = false;
                    txtFuss3.Visible = false;
                    txtFuss4.Visible = false;
                    if (_img != null) picFusslogo.Image = _img;
                }
                else
                {
                    txtFuss1.Visible = true;
                    txtFuss2.Visible = true;
                    txtFuss3.Visible = true;
                    txtFuss4.Visible = true;
                }
            }

        
        }

        #region ActiveReports Designer generated code



        private void sr_footer_ReportStart(object sender, EventArgs e)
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
        /// The four text boxes are each 1.732 wide, at lefts 0, 1.791, 3.584 and 5.383. They end at
        /// 5.383 + 1.732 = 7.115, the same width as the logo.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(sr_footer));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.picFusslogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.txtFuss1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtFuss2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtFuss3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.txtFuss4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            ((System.ComponentModel.ISupportInitialize)(this.picFusslogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFuss1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFuss2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFuss3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFuss4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Height = 0.21875F;
            this.pageHeader.Name = "pageHeader";
            // 
            // detail
            // 
            this.detail.CanShrink = true;
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.picFusslogo,
            this.txtFuss1,
            this.txtFuss2,
            this.txtFuss3,
            this.txtFuss4});
            this.detail.Height = 1.364583F;
            this.detail.Name = "detail";
            // 
            // picFusslogo
            // 
            this.picFusslogo.Height = 0.74F;
            this.picFusslogo.ImageData = null;
            this.picFusslogo.Left = 0F;
            this.picFusslogo.Name = "picFusslogo";
            this.picFusslogo.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Stretch;
            this.picFusslogo.Top = 0F;
            this.picFusslogo.Width = 7.115F;
            // 
            // txtFuss1
            // 
            this.txtFuss1.CanShrink = true;
            this.txtFuss1.Height = 0.6496063F;
            this.txtFuss1.Left = 0F;
            this.txtFuss1.Name = "txtFuss1";
            this.txtFuss1.Style = "color: Gray; font-size: 6.5pt";
            this.txtFuss1.Text = "textBox1";
            this.txtFuss1.Top = 0F;
            this.txtFuss1.Width = 1.732283F;
            // 
            // txtFuss2
            // 
            this.txtFuss2.CanShrink = true;
            this.txtFuss2.Height = 0.6496062F;
            this.txtFuss2.Left = 1.791F;
            this.txtFuss2.Name = "txtFuss2";
            this.txtFuss2.Style = "color: Gray; font-size: 6.5pt";
            this.txtFuss2.Text = "textBox1";
            this.txtFuss2.Top = 0F;
            this.txtFuss2.Width = 1.732283F;
            // 
            // txtFuss3
            // 
            this.txtFuss3.CanShrink = true;
            this.txtFuss3.Height = 0.6496062F;
            this.txtFuss3.Left = 3.584F;
            this.txtFuss3.Name = "txtFuss3";
            this.txtFuss3.Style = "color: Gray; font-size: 6.5pt";
            this.txtFuss3.Text = "textBox1";
            this.txtFuss3.Top = 0F;
            this.txtFuss3.Width = 1.732283F;
            // 
            // txtFuss4
            // 
            this.txtFuss4.CanShrink = true;
            this.txtFuss4.Height = 0.6496062F;
            this.txtFuss4.Left = 5.383F;
            this.txtFuss4.Name = "txtFuss4";
            this.txtFuss4.Style = "color: Gray; font-size: 6.5pt";
            this.txtFuss4.Text = "textBox1";
            this.txtFuss4.Top = 0F;
            this.txtFuss4.Width = 1.732283F;
            // 
            // pageFooter
            // 
            this.pageFooter.Name = "pageFooter";
            // 
            // sr_footer
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.178232F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font" +
                        "-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font" +
                        "-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.sr_footer_FetchData);
            this.ReportStart += new System.EventHandler(this.sr_footer_ReportStart);
            this.DataInitialize += new System.EventHandler(this.sr_footer_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.picFusslogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFuss1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFuss2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFuss3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtFuss4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion
    }
}
