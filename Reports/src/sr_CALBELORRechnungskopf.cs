/*
 * Prints an invoice letterhead as an ActiveReports section report: the name, titles and address on
 * the left, an optional logo in the middle, and the tax number and contact rows on the right. At
 * DataInitialize, each public property of the held Anschrift becomes a report field named
 * "CALBELOR" plus the property name, and the text boxes bind to these fields by DataField.
 * ReportStart picks the logo from the three public flags, so callers must set those flags before
 * the report runs. Detail BeforePrint then hides empty rows and moves the ones below them up.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Resources;
using Reports.Classes;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;

namespace Reports
{
	public class sr_CALBELORRechnungskopf : GrapeCity.ActiveReports.SectionReport
	{
        private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
        private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
        private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxTitel;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxTitel2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxStrasse;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxOrt;
        private GrapeCity.ActiveReports.SectionReportModel.Picture picLogo;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxTel;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxTelefon1;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxTelefon2;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxSteuerNummer;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxFax;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxFaxnummer;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxEmailtext;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxEmail;
        private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxHomepage;

        /// <summary>
        /// Used as is by the parameterless constructor, so every field then comes from a default
        /// Anschrift.
        /// </summary>
        private Anschrift anschrift = new Anschrift();

        /// <summary>
        /// These flags are strings compared against "0", "1" and "Wahr" in ReportStart, not
        /// booleans.
        /// </summary>
        public string MitCALBELORLogo = "0";
        public string GTIMitglied = "0";
        public string Innungsmitglied = "0";

        public sr_CALBELORRechnungskopf()
		{
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        public sr_CALBELORRechnungskopf(Anschrift anschrift)
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            this.anschrift = anschrift;
        }


        private void sr_CALBELORRechnungskopf_DataInitialize(object sender, EventArgs e)
        {
            foreach (PropertyInfo info in anschrift.GetType().GetProperties())
            {
                // Field names are "CALBELOR" plus the property name, and they must match the
                // DataField strings set in InitializeComponent (e.g. "CALBELORName"). Renaming a
                // property on Anschrift leaves its text box empty without any error.
                Fields.Add("CALBELOR" + info.Name);
                // Values are read with no index arguments, once per property.
                Fields["CALBELOR" + info.Name].Value = info.GetValue(anschrift, null);
            }
        }

        private void detail_BeforePrint(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(anschrift.Titel2))
            {
                // Moves Strasse into the slot Titel2 leaves free: 0.3937009 + 0.1771654 =
                // 0.5708663, and Ort follows at about 0.7480316.
                tbxStrasse.Top = tbxTitel.Top + tbxTitel.Height;
                tbxOrt.Top = tbxStrasse.Top + tbxStrasse.Height;
                tbxTitel2.Visible = false;
            }

            if (string.IsNullOrEmpty(anschrift.Telefon2))
            {
                // Moves Fax up to the former Telefon2 row (0.2559055 + 0.1771653 = 0.4330708),
                // with Email near 0.6102 and Homepage near 0.7874. This runs before the Fax check,
                // so the rows move even when Fax is then hidden.
                tbxFax.Top = tbxTelefon1.Top + tbxTelefon1.Height;
                tbxFaxnummer.Top = tbxFax.Top;
                tbxEmail.Top = tbxFax.Top + tbxFax.Height;
                tbxEmailtext.Top = tbxFax.Top + tbxFax.Height;
                tbxHomepage.Top = tbxEmail.Top + tbxEmail.Height;
                tbxTelefon2.Visible = false;
            }

            if (string.IsNullOrEmpty(anschrift.Fax))
            {
                // Hides the label and the number but moves nothing up, so Email and Homepage keep
                // their current Top.
                tbxFax.Visible = false;
                tbxFaxnummer.Visible = false;
            }
        }

        private void sr_CALBELORRechnungskopf_ReportStart(object sender, EventArgs e)
        {
            if (MitCALBELORLogo != "0")
            {
                // A set path that does not exist on disk shows no logo; the membership images are
                // used only when no path is given at all.
                if (anschrift.LogoFirma != null && anschrift.LogoFirma != "")
                {
                    if (File.Exists(anschrift.LogoFirma))
                    {
                        picLogo.Image = new Bitmap(anschrift.LogoFirma);
                    }
                }
                else
                {
                    // GTI membership takes precedence; Innungsmitglied is checked only when
                    // GTIMitglied is not "1".
                    if (GTIMitglied == "1")
                    {
                        picLogo.Image = Properties.Resources.gti_ev;
                    }
                    else if (Innungsmitglied == "Wahr")
                    {
                        picLogo.Image = Properties.Resources.ZIV600;
                    }
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }

        #region ActiveReport Designer generated code
        /// <summary>
        /// The DataField strings here must equal "CALBELOR" plus an Anschrift property name.
        /// Because detail.CanGrow is false, the section stays 1.181102 inches high whatever the
        /// content.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(sr_CALBELORRechnungskopf));
            this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
            this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
            this.textBox1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbxTitel = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbxTitel2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbxStrasse = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbxOrt = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.picLogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
            this.tbxTel = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbxTelefon1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbxTelefon2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbxSteuerNummer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbxFax = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbxFaxnummer = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbxEmailtext = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbxEmail = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.tbxHomepage = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
            this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxTitel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxTitel2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxStrasse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxOrt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxTel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxTelefon1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxTelefon2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxSteuerNummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxFax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxFaxnummer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEmailtext)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEmail)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxHomepage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            // 
            // pageHeader
            // 
            this.pageHeader.Height = 0F;
            this.pageHeader.Name = "pageHeader";
            // 
            // detail
            // 
            this.detail.CanGrow = false;
            this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.textBox1,
            this.tbxTitel,
            this.tbxTitel2,
            this.tbxStrasse,
            this.tbxOrt,
            this.picLogo,
            this.tbxTel,
            this.tbxTelefon1,
            this.tbxTelefon2,
            this.tbxSteuerNummer,
            this.tbxFax,
            this.tbxFaxnummer,
            this.tbxEmailtext,
            this.tbxEmail,
            this.tbxHomepage});
            this.detail.Height = 1.181102F;
            this.detail.Name = "detail";
            this.detail.BeforePrint += new System.EventHandler(this.detail_BeforePrint);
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
            this.tbxTitel.Top = 0.3937009F;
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
            this.tbxStrasse.Top = 0.7480315F;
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
            this.tbxOrt.Top = 0.9251969F;
            this.tbxOrt.Width = 3.149606F;
            // 
            // picLogo
            // 
            this.picLogo.Height = 1.102362F;
            this.picLogo.ImageData = null;
            this.picLogo.Left = 3.196457F;
            this.picLogo.Name = "picLogo";
            this.picLogo.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
            this.picLogo.Top = 0.07874016F;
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
            this.tbxTel.Top = 0.2559055F;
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
            this.tbxTelefon1.Top = 0.2559055F;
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
            this.tbxTelefon2.Top = 0.4330709F;
            this.tbxTelefon2.Width = 2.427953F;
            // 
            // tbxSteuerNummer
            // 
            this.tbxSteuerNummer.CanGrow = false;
            this.tbxSteuerNummer.DataField = "CALBELORSteuerNr";
            this.tbxSteuerNummer.Height = 0.1771654F;
            this.tbxSteuerNummer.Left = 4.343701F;
            this.tbxSteuerNummer.MultiLine = false;
            this.tbxSteuerNummer.Name = "tbxSteuerNummer";
            this.tbxSteuerNummer.Style = "font-size: 9pt; vertical-align: middle";
            this.tbxSteuerNummer.Text = null;
            this.tbxSteuerNummer.Top = 0.07874016F;
            this.tbxSteuerNummer.Width = 2.742914F;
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
            this.tbxFax.Top = 0.6102362F;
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
            this.tbxFaxnummer.Top = 0.6102362F;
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
            this.tbxEmailtext.Top = 0.7874016F;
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
            this.tbxEmail.Top = 0.7874016F;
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
            this.tbxHomepage.Top = 0.9645669F;
            this.tbxHomepage.Width = 2.742914F;
            // 
            // pageFooter
            // 
            this.pageFooter.Height = 0F;
            this.pageFooter.Name = "pageFooter";
            // 
            // sr_CALBELORRechnungskopf
            // 
            this.MasterReport = false;
            this.PageSettings.PaperHeight = 11F;
            this.PageSettings.PaperWidth = 8.5F;
            this.PrintWidth = 7.145783F;
            this.Sections.Add(this.pageHeader);
            this.Sections.Add(this.detail);
            this.Sections.Add(this.pageFooter);
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
            this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
            this.ReportStart += new System.EventHandler(this.sr_CALBELORRechnungskopf_ReportStart);
            this.DataInitialize += new System.EventHandler(this.sr_CALBELORRechnungskopf_DataInitialize);
            ((System.ComponentModel.ISupportInitialize)(this.textBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxTitel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxTitel2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxStrasse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxOrt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxTel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxTelefon1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxTelefon2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxSteuerNummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxFax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxFaxnummer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEmailtext)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxEmail)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tbxHomepage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
        }
        #endregion
    }
}
