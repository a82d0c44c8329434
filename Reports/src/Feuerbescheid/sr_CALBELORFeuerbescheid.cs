/*
 * Lays out an address block from an Anschrift object: name, title lines, street and town on the
 * left, a logo beside them, and phone, fax, email and homepage on the right. The caller passes the
 * Anschrift to the constructor and may set the three flag strings before the report runs.
 * ReportStart picks the logo from those flags. DataInitialize copies every Anschrift property into
 * a report field that the text boxes bind to. Detail BeforePrint then moves rows up or hides them
 * when Titel2, Telefon2 or Fax are empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.SectionReportModel;
using Reports.Classes;

namespace Reports.Feuerbescheid
{
    public class sr_CALBELORFeuerbescheid : GrapeCity.ActiveReports.SectionReport
    {
        private PageHeader pageHeader;
        private Detail detail;
        private PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxTitel;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxTitel2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxStrasse;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxOrt;
        private Picture picLogo;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxTel;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxTelefon1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxTelefon2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxFax;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxFaxnummer;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxEmailtext;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxEmail;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxHomepage;

        /// <summary>
        /// The parameterless constructor keeps this empty instance, so every bound field gets that
        /// object's default property values.
        /// </summary>
        Anschrift anschrift = new Anschrift();
        /// <summary>
        /// A logo is chosen only when this holds any value other than "0".
        /// </summary>
        public string MitCALBELORLogo = "0";
        public string GTIMitglied = "0";
        /// <summary>
        /// Only the exact string "Wahr" selects the ZIV600 logo here, unlike GTIMitglied, which is
        /// compared with "1".
        /// </summary>
        public string Innungsmitglied = "0";

        public sr_CALBELORFeuerbescheid()
        {
            InitializeComponent();
        }

        public sr_CALBELORFeuerbescheid(Anschrift anschrift)
		{
            InitializeComponent();
            this.anschrift = anschrift;
        }

        private void sr_CALBELORFeuerbescheid_ReportStart(object sender, EventArgs e)
        {
            if (MitCALBELORLogo != "0")
            {
                // A set LogoFirma path wins over both resource logos; if the path is set but the
                // file is missing, no logo is shown and the fallbacks are not tried.
                if (!string.IsNullOrEmpty(anschrift.LogoFirma))
                {
                    if (File.Exists(anschrift.LogoFirma))
                    {
                        this.picLogo.Image = new Bitmap(anschrift.LogoFirma);
                    }
                }
                else
                {
                    // GTIMitglied is checked first, so when both flags are set the gti_ev logo is
                    // used.
                    if (GTIMitglied == "1")
                    {
                        this.picLogo.Image = Properties.Resources.gti_ev;
                    }
                    else if (Innungsmitglied == "Wahr")
                    {
                        this.picLogo.Image = Properties.Resources.ZIV600;
                    }
                }
            }
        }

        private void detail_BeforePrint(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(anschrift.Titel2))
            {
                // Street moves into the empty Titel2 row, for example 0.3937 + 0.1772 = 0.5709,
                // which is Titel2's own Top, and Ort follows at 0.7480.
                this.tbxStrasse.Top = this.tbxTitel.Top + this.tbxTitel.Height;
                this.tbxOrt.Top = this.tbxStrasse.Top + this.tbxStrasse.Height;
                this.tbxTitel2.Visible = false;
            }
            if (string.IsNullOrEmpty(anschrift.Telefon2))
            {
                // Fax moves up to 0.2559 + 0.1772 = 0.4331, then email to 0.6102 and homepage to
                // 0.7874. Homepage reads tbxEmail.Top, so it must be set after that line.
                this.tbxFax.Top = this.tbxTelefon1.Top + this.tbxTelefon1.Height;
                this.tbxFaxnummer.Top = this.tbxFax.Top;
                this.tbxEmail.Top = this.tbxFax.Top + this.tbxFax.Height;
                this.tbxEmailtext.Top = this.tbxFax.Top + this.tbxFax.Height;
                this.tbxHomepage.Top = this.tbxEmail.Top + this.tbxEmail.Height;
                this.tbxTelefon2.Visible = false;
            }
            if (string.IsNullOrEmpty(anschrift.Fax))
            {
                this.tbxFax.Visible = false;
                this.tbxFaxnummer.Visible = false;
            }
        }

        private void sr_CALBELORFeuerbescheid_DataInitialize(object sender, EventArgs e)
        {
            // Each property of anschrift becomes a field named "CALBELOR" plus the property name, which
            // is what the designer DataFields such as "CALBELORName" bind to, so renaming a property
            // unbinds its text box.
            foreach (System.Reflection.PropertyInfo info in anschrift.GetType().GetProperties())
            {
                Fields.Add("CALBELOR" + info.Name);
                // Values are read once at data initialization, so later changes to anschrift do
                // not reach the report.
                Fields["CALBELOR" + info.Name].Value = info.GetValue(anschrift, null);
            }
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code

        /// <summary>
        /// Besides building the controls, this subscribes the ReportStart, DataInitialize and
        /// detail BeforePrint handlers; without those lines none of the logic above runs.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(sr_CALBELORFeuerbescheid));
            this.pageHeader = new PageHeader();
            this.detail = new Detail();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbxTitel = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbxTitel2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbxStrasse = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbxOrt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.picLogo = new Picture();
            this.tbxTel = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbxTelefon1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbxTelefon2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbxFax = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbxFaxnummer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbxEmailtext = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbxEmail = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbxHomepage = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageFooter = new PageFooter();
            ((ISupportInitialize)(this.textBox1)).BeginInit();
            ((ISupportInitialize)(this.tbxTitel)).BeginInit();
            ((ISupportInitialize)(this.tbxTitel2)).BeginInit();
            ((ISupportInitialize)(this.tbxStrasse)).BeginInit();
            ((ISupportInitialize)(this.tbxOrt)).BeginInit();
            ((ISupportInitialize)(this.picLogo)).BeginInit();
            ((ISupportInitialize)(this.tbxTel)).BeginInit();
            ((ISupportInitialize)(this.tbxTelefon1)).BeginInit();
            ((ISupportInitialize)(this.tbxTelefon2)).BeginInit();
            ((ISupportInitialize)(this.tbxFax)).BeginInit();
            ((ISupportInitialize)(this.tbxFaxnummer)).BeginInit();
            ((ISupportInitialize)(this.tbxEmailtext)).BeginInit();
            ((ISupportInitialize)(this.tbxEmail)).BeginInit();
            ((ISupportInitialize)(this.tbxHomepage)).BeginInit();
            ((ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Height = 0F;
            this.pageHeader.Name = "pageHeader";
            // 
            // detail
            // 
            this.detail.CanShrink = true;
            this.detail.Controls.AddRange(new ARControl[] {
            this.textBox1,
            this.tbxTitel,
            this.tbxTitel2,
            this.tbxStrasse,
            this.tbxOrt,
            this.picLogo,
            this.tbxTel,
            this.tbxTelefon1,
            this.tbxTelefon2,
            this.tbxFax,
            this.tbxFaxnummer,
            this.tbxEmailtext,
            this.tbxEmail,
            this.tbxHomepage});
            this.detail.Height = 1.181102F;
            this.detail.Name = "detail";
            this.detail.BeforePrint += new EventHandler(this.detail_BeforePrint);
            // 
            // textBox1
            // 
            this.textBox1.CanGrow = false;
            this.textBox1.DataField = "CALBELORName";
            this.textBox1.Height = 0.3149606F;
            this.textBox1.Left = 0F;
            this.textBox1.MultiLine = false;
            this.textBox1.Name = "textBox1";
            this.textBox1.ShrinkToFit = true;
            this.textBox1.Style = "font-size: 16pt; vertical-align: middle; ddo-shrink-to-fit: true";
            this.textBox1.Text = "Name";
            this.textBox1.Top = 0.07874016F;
            this.textBox1.Width = 3.149606F;
            // 
            // tbxTitel
            // 
            this.tbxTitel.CanGrow = false;
            this.tbxTitel.DataField = "CALBELORTitel";
            this.tbxTitel.Height = 0.1771654F;
            this.tbxTitel.Left = 0F;
            this.tbxTitel.MultiLine = false;
            this.tbxTitel.Name = "tbxTitel";
            this.tbxTitel.ShrinkToFit = true;
            this.tbxTitel.Style = "font-size: 9pt; vertical-align: middle; ddo-shrink-to-fit: true";
            this.tbxTitel.Text = "Titel";
            this.tbxTitel.Top = 0.3937008F;
            this.tbxTitel.Width = 3.149606F;
            // 
            // tbxTitel2
            // 
            this.tbxTitel2.CanGrow = false;
            this.tbxTitel2.DataField = "CALBELORTitel2";
            this.tbxTitel2.Height = 0.1771653F;
            this.tbxTitel2.Left = 0F;
            this.tbxTitel2.MultiLine = false;
            this.tbxTitel2.Name = "tbxTitel2";
            this.tbxTitel2.ShrinkToFit = true;
            this.tbxTitel2.Style = "font-size: 9pt; vertical-align: middle; ddo-shrink-to-fit: true";
            this.tbxTitel2.Text = null;
            this.tbxTitel2.Top = 0.5708662F;
            this.tbxTitel2.Width = 3.149606F;
            // 
            // tbxStrasse
            // 
            this.tbxStrasse.CanGrow = false;
            this.tbxStrasse.DataField = "CALBELORStrasse";
            this.tbxStrasse.Height = 0.1771653F;
            this.tbxStrasse.Left = 0F;
            this.tbxStrasse.MultiLine = false;
            this.tbxStrasse.Name = "tbxStrasse";
            this.tbxStrasse.Style = "font-size: 10pt; vertical-align: middle";
            this.tbxStrasse.Text = "Strasse";
            this.tbxStrasse.Top = 0.7480311F;
            this.tbxStrasse.Width = 3.149606F;
            // 
            // tbxOrt
            // 
            this.tbxOrt.CanGrow = false;
            this.tbxOrt.DataField = "CALBELORPlzOrt";
            this.tbxOrt.Height = 0.1771653F;
            this.tbxOrt.Left = 0F;
            this.tbxOrt.MultiLine = false;
            this.tbxOrt.Name = "tbxOrt";
            this.tbxOrt.Style = "font-size: 10pt; vertical-align: middle";
            this.tbxOrt.Text = "Ort";
            this.tbxOrt.Top = 0.9251971F;
            this.tbxOrt.Width = 3.149606F;
            // 
            // picLogo
            // 
            this.picLogo.Height = 1.102362F;
            this.picLogo.HyperLink = null;
            this.picLogo.ImageData = null;
            this.picLogo.Left = 3.196457F;
            this.picLogo.Name = "picLogo";
            this.picLogo.SizeMode = SizeModes.Zoom;
            this.picLogo.Top = 0.07874002F;
            this.picLogo.Width = 1.102362F;
            // 
            // tbxTel
            // 
            this.tbxTel.CanGrow = false;
            this.tbxTel.Height = 0.1771654F;
            this.tbxTel.Left = 4.343701F;
            this.tbxTel.MultiLine = false;
            this.tbxTel.Name = "tbxTel";
            this.tbxTel.Style = "font-size: 9pt; vertical-align: middle";
            this.tbxTel.Text = "Tel.:";
            this.tbxTel.Top = 0.2559053F;
            this.tbxTel.Width = 0.3149606F;
            // 
            // tbxTelefon1
            // 
            this.tbxTelefon1.CanGrow = false;
            this.tbxTelefon1.DataField = "CALBELORTelefon1";
            this.tbxTelefon1.Height = 0.1771653F;
            this.tbxTelefon1.Left = 4.658661F;
            this.tbxTelefon1.MultiLine = false;
            this.tbxTelefon1.Name = "tbxTelefon1";
            this.tbxTelefon1.Style = "font-size: 9pt; vertical-align: middle";
            this.tbxTelefon1.Text = null;
            this.tbxTelefon1.Top = 0.2559053F;
            this.tbxTelefon1.Width = 2.427953F;
            // 
            // tbxTelefon2
            // 
            this.tbxTelefon2.CanGrow = false;
            this.tbxTelefon2.DataField = "CALBELORTelefon2";
            this.tbxTelefon2.Height = 0.1771653F;
            this.tbxTelefon2.Left = 4.658662F;
            this.tbxTelefon2.MultiLine = false;
            this.tbxTelefon2.Name = "tbxTelefon2";
            this.tbxTelefon2.Style = "font-size: 9pt; vertical-align: middle";
            this.tbxTelefon2.Text = null;
            this.tbxTelefon2.Top = 0.4330707F;
            this.tbxTelefon2.Width = 2.427953F;
            // 
            // tbxFax
            // 
            this.tbxFax.CanGrow = false;
            this.tbxFax.Height = 0.1771653F;
            this.tbxFax.Left = 4.343701F;
            this.tbxFax.MultiLine = false;
            this.tbxFax.Name = "tbxFax";
            this.tbxFax.Style = "font-size: 9pt; vertical-align: middle";
            this.tbxFax.Text = "Fax:";
            this.tbxFax.Top = 0.6102361F;
            this.tbxFax.Width = 0.3149606F;
            // 
            // tbxFaxnummer
            // 
            this.tbxFaxnummer.CanGrow = false;
            this.tbxFaxnummer.DataField = "CALBELORFax";
            this.tbxFaxnummer.Height = 0.1771653F;
            this.tbxFaxnummer.Left = 4.658661F;
            this.tbxFaxnummer.MultiLine = false;
            this.tbxFaxnummer.Name = "tbxFaxnummer";
            this.tbxFaxnummer.Style = "font-size: 9pt; vertical-align: middle";
            this.tbxFaxnummer.Text = null;
            this.tbxFaxnummer.Top = 0.6102361F;
            this.tbxFaxnummer.Width = 2.427953F;
            // 
            // tbxEmailtext
            // 
            this.tbxEmailtext.CanGrow = false;
            this.tbxEmailtext.DataField = "CALBELOREmail";
            this.tbxEmailtext.Height = 0.1771653F;
            this.tbxEmailtext.Left = 4.72441F;
            this.tbxEmailtext.MultiLine = false;
            this.tbxEmailtext.Name = "tbxEmailtext";
            this.tbxEmailtext.ShrinkToFit = true;
            this.tbxEmailtext.Style = "font-size: 9pt; vertical-align: middle; ddo-shrink-to-fit: true";
            this.tbxEmailtext.Text = null;
            this.tbxEmailtext.Top = 0.7874011F;
            this.tbxEmailtext.Width = 2.362205F;
            // 
            // tbxEmail
            // 
            this.tbxEmail.CanGrow = false;
            this.tbxEmail.Height = 0.1771653F;
            this.tbxEmail.Left = 4.343701F;
            this.tbxEmail.MultiLine = false;
            this.tbxEmail.Name = "tbxEmail";
            this.tbxEmail.Style = "font-size: 9pt; vertical-align: middle";
            this.tbxEmail.Text = "EMail:";
            this.tbxEmail.Top = 0.7874011F;
            this.tbxEmail.Width = 0.3937007F;
            // 
            // tbxHomepage
            // 
            this.tbxHomepage.CanGrow = false;
            this.tbxHomepage.DataField = "CALBELORHomepage";
            this.tbxHomepage.Height = 0.1771653F;
            this.tbxHomepage.Left = 4.343701F;
            this.tbxHomepage.MultiLine = false;
            this.tbxHomepage.Name = "tbxHomepage";
            this.tbxHomepage.ShrinkToFit = true;
            this.tbxHomepage.Style = "font-size: 9pt; vertical-align: middle; ddo-shrink-to-fit: true";
            this.tbxHomepage.Text = null;
            this.tbxHomepage.Top = 0.9645664F;
            this.tbxHomepage.Width = 2.742914F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // sr_CALBELORFeuerbescheid
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.690551F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new EventHandler(this.sr_CALBELORFeuerbescheid_ReportStart);
            this.DataInitialize += new EventHandler(this.sr_CALBELORFeuerbescheid_DataInitialize);
            ((ISupportInitialize)(this.textBox1)).EndInit();
            ((ISupportInitialize)(this.tbxTitel)).EndInit();
            ((ISupportInitialize)(this.tbxTitel2)).EndInit();
            ((ISupportInitialize)(this.tbxStrasse)).EndInit();
            ((ISupportInitialize)(this.tbxOrt)).EndInit();
            ((ISupportInitialize)(this.picLogo)).EndInit();
            ((ISupportInitialize)(this.tbxTel)).EndInit();
            ((ISupportInitialize)(this.tbxTelefon1)).EndInit();
            ((ISupportInitialize)(this.tbxTelefon2)).EndInit();
            ((ISupportInitialize)(this.tbxFax)).EndInit();
            ((ISupportInitialize)(this.tbxFaxnummer)).EndInit();
            ((ISupportInitialize)(this.tbxEmailtext)).EndInit();
            ((ISupportInitialize)(this.tbxEmail)).EndInit();
            ((ISupportInitialize)(this.tbxHomepage)).EndInit();
            ((ISupportInitialize)(this)).EndInit();
        }

        #endregion
	}
}
