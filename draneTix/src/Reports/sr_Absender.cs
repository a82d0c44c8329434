/*
 * Fills a letter's header block for printing: logo, sender line, recipient address, and optional
 * barcode, free receipt number and phone lines. DataInitialize registers the calculated recipient
 * fields and sizes the logo from LogoAusdruckKopf. FetchData then reads the DataRow held in aktRow
 * and builds the address and phone text for each record. detail_Format moves the address controls,
 * either by the left margin or to fixed millimetre positions when usePostservice is set. All
 * layout choices come from the static Klassen.PrintJobSettings, and aktRow must be set before the
 * report runs or the recipient block stays empty.
 */
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using draneTix.Classes;
using System.Linq;

namespace draneTix.Reports
{
    public class sr_Absender : GrapeCity.ActiveReports.SectionReport
    {
      /// <summary>
      /// Recipient row read by FetchData. The Empfaenger_Anrede, _Vorname, _Nachname, _Zusatz,
      /// _Strasse, _Plz and _Ort columns are read unconditionally, and the Land_Druck, Telefon,
      /// Telefon2 and Mobil columns only if present.
      /// </summary>
      public DataRow aktRow;
      public string AbsenderZeile = "";
      /// <summary>
      /// Leaves the sender line at its designer text "Ort".
      /// </summary>
      public sr_Absender()
        {
            //
            // Required for Windows Forms Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Puts the given sender text into the one-line sender box, replacing the designer
        /// placeholder.
        /// </summary>
        public sr_Absender(String _absender)
        {
            //
            // Required for Windows Forms Designer support
            //
            InitializeComponent();
            tbAdresszeile.Text = _absender;
        }



        /// <summary>
        /// Runs for each record after DataInitialize has added the empf_* and land_druck fields
        /// that this handler writes.
        /// </summary>
        private void sr_Absender_FetchData(object sender, FetchEventArgs eArgs)
        {
          lblKennung.Text = Klassen.Language.getString("KENNUNG");
          //Logo zuweisen
          if (Fields["Logo"].Value != null)
          {
            // The logo and sender line are hidden only when BriefPapier and anDrucker are both
            // set. If the Logo value is not an Image, the picture is made visible but keeps
            // whatever image it had.
            if (Klassen.PrintJobSettings.BriefPapier && Klassen.PrintJobSettings.anDrucker == true)
            {
              picLogo.Visible = false;
              tbAdresszeile.Visible = false;
            }
            else
            {
              picLogo.Visible = true;
              if (Fields["Logo"].Value is System.Drawing.Image)
              {
                picLogo.Image = (System.Drawing.Image)Fields["Logo"].Value;
              }
            }
          }
          DataRow aktempfRow = this.aktRow;
          if (aktempfRow != null)
          {
            Fields["empf_anrede"].Value = ReportHelper.GetStringTrimmed(aktempfRow["Empfaenger_Anrede"]);
            // First and last name are joined with a space and then trimmed, so a missing first
            // name gives "Meier" rather than " Meier". PLZ and Ort below work the same way.
            Fields["empf_name"].Value = (ReportHelper.GetStringTrimmed(aktempfRow["Empfaenger_Vorname"]) + " " + ReportHelper.GetStringTrimmed(aktempfRow["Empfaenger_Nachname"])).Trim(); // Vorname Nachname
            Fields["empf_zusatz"].Value = ReportHelper.GetStringTrimmed(aktempfRow["Empfaenger_Zusatz"]);
            Fields["empf_strasse"].Value = ReportHelper.GetStringTrimmed(aktempfRow["Empfaenger_Strasse"]);
            Fields["empf_plzort"].Value = (ReportHelper.GetStringTrimmed(aktempfRow["Empfaenger_Plz"]) + " " + ReportHelper.GetStringTrimmed(aktempfRow["Empfaenger_Ort"])).Trim(); // PLZ Ort
            if (aktempfRow.Table.Columns.Contains("Empfaenger_Land_Druck"))
            {
              Fields["land_druck"].Value = ReportHelper.GetStringTrimmed(aktempfRow["Empfaenger_Land_Druck"]);
            }

            // The text is built with +=, so it is cleared first to keep numbers from piling up.
            txtTelefonkomplett.Text = string.Empty;

            string telefondienstlich = "";
            if (aktempfRow.Table.Columns.Contains("Empfaenger_Telefon"))
            {
              telefondienstlich = ReportHelper.GetStringTrimmed(aktempfRow["Empfaenger_Telefon"]);
            }
            string telefonprivat = "";
            if (aktempfRow.Table.Columns.Contains("Empfaenger_Telefon2"))
            {
              telefonprivat = ReportHelper.GetStringTrimmed(aktempfRow["Empfaenger_Telefon2"]);
            }
            string telefonmobil = "";
            if (aktempfRow.Table.Columns.Contains("Empfaenger_Mobil"))
            {
              telefonmobil = ReportHelper.GetStringTrimmed(aktempfRow["Empfaenger_Mobil"]);
            }

            if (!string.IsNullOrEmpty(telefondienstlich))
            {
              txtTelefonkomplett.Text += Klassen.Language.getString("TELEFON") + "\t  " + telefondienstlich + "\n";
            }
            if (!string.IsNullOrEmpty(telefonprivat))
            {
              // Skips a number that is already listed, matched as the number followed by a
              // newline. Example: if Telefon and Telefon2 are both "123", only the TELEFON line is
              // printed.
              if (!txtTelefonkomplett.Text.Contains(telefonprivat + "\n")) // filtern von doppelten Nummern
              {
                txtTelefonkomplett.Text += Klassen.Language.getString("TELEFON2") + "\t  " + telefonprivat + "\n";
              }
            }
            if (!string.IsNullOrEmpty(telefonmobil))
            {
              if (!txtTelefonkomplett.Text.Contains(telefonmobil + "\n")) // filtern von doppelten Nummern
              {
                // The mobile line gets no trailing newline because it is always the last one.
                txtTelefonkomplett.Text += Klassen.Language.getString("MOBIL") + "\t  " + telefonmobil;
              }
            }


            // The address is rebuilt from the calculated fields, and empty parts are skipped so no
            // blank lines appear. The country comes last with no trailing newline.
            tbAdresse.Text = string.Empty;

            string anrede = ReportHelper.GetStringTrimmed(Fields["empf_anrede"].Value);
            string name = ReportHelper.GetStringTrimmed(Fields["empf_name"].Value);
            string zusatz = ReportHelper.GetStringTrimmed(Fields["empf_zusatz"].Value);
            string straße = ReportHelper.GetStringTrimmed(Fields["empf_strasse"].Value);
            string plz_ort = ReportHelper.GetStringTrimmed(Fields["empf_plzort"].Value);
            string land_druck = ReportHelper.GetStringTrimmed(Fields["land_druck"].Value);


            if (!string.IsNullOrEmpty(anrede))
            {
              tbAdresse.Text += anrede + "\n";
            }
            if (!string.IsNullOrEmpty(name))
            {
              tbAdresse.Text += name + "\n";
            }
            if (!string.IsNullOrEmpty(zusatz))
            {
              tbAdresse.Text += zusatz + "\n";
            }
            if (!string.IsNullOrEmpty(straße))
            {
              tbAdresse.Text += straße + "\n";
            }
            if (!string.IsNullOrEmpty(plz_ort))
            {
              tbAdresse.Text += plz_ort + "\n";
            }
            if (!string.IsNullOrEmpty(land_druck))
            {
              tbAdresse.Text += land_druck;
            }

            if (Klassen.PrintJobSettings.BelegnrBarcode)
            {
              barcodeBelegnr.Visible = true;
              // A DBNull barcodetext turns into an empty string, and the next check then hides the
              // barcode.
              barcodeBelegnr.Text = aktempfRow["barcodetext"].ToString();
              if (string.IsNullOrEmpty(barcodeBelegnr.Text))
                barcodeBelegnr.Visible = false;
            }
            else
            {
              barcodeBelegnr.Visible = false;
            }
            // The KENNUNG label is shown or hidden together with the free receipt number. The
            // label's text was set at the top of this handler.
            if (Klassen.PrintJobSettings.freieBelegNr)
            {
              txtFreieBelegnr.Visible = true;
              lblKennung.Visible = true;
              // Requires a "freieBelegNr" column when freieBelegNr is set.
              txtFreieBelegnr.Text = aktempfRow["freieBelegNr"].ToString();
            }
            else
            {
              txtFreieBelegnr.Text = "";
              lblKennung.Visible = false;
            }

            if (Klassen.PrintJobSettings.TelefonAufAusdruck)
              txtTelefonkomplett.Visible = true;
            else
              txtTelefonkomplett.Visible = false;

          }

        }

        /// <summary>
        /// Aligns the barcode, KENNUNG label and phone block with the sender line's current left
        /// edge, and puts the free number directly after the label. Then it moves the address and
        /// sender line to 4.33071 in. The sender line is moved last, so the other controls take its
        /// margin-shifted position, not the new one.
        /// </summary>
        private void PositioniereEmpfaenger()
        {

          barcodeBelegnr.Location = new System.Drawing.PointF(tbAdresszeile.Left, barcodeBelegnr.Location.Y);

          lblKennung.Location = new System.Drawing.PointF(tbAdresszeile.Left, lblKennung.Location.Y);
          txtFreieBelegnr.Location = new System.Drawing.PointF(lblKennung.Location.X + lblKennung.Width, txtFreieBelegnr.Location.Y);


          txtTelefonkomplett.Location = new System.Drawing.PointF(tbAdresszeile.Left, txtTelefonkomplett.Location.Y);
          tbAdresse.Location = new System.Drawing.PointF(4.33071f, tbAdresse.Location.Y);
          tbAdresszeile.Location = new System.Drawing.PointF(4.33071f, tbAdresszeile.Location.Y);
        }

        /// <summary>
        /// Declares the calculated fields that FetchData fills, and places the logo in inches
        /// according to the LogoAusdruckKopf value. Any value other than the four handled here
        /// keeps the designer layout.
        /// </summary>
        private void sr_Absender_DataInitialize(object sender, EventArgs e)
        {
          Fields.Add("empf_anrede");
          Fields.Add("empf_name");
          Fields.Add("empf_zusatz");
          Fields.Add("empf_strasse");
          Fields.Add("empf_plzort");
          Fields.Add("land_druck");


          if (Klassen.PrintJobSettings.LogoAusdruckKopf == "RECHTSOBEN")
          {
            // Recipient on the right uses a smaller logo, 1.759 by 1.205 in.
            if (Klassen.PrintJobSettings.bEmpfaenger_rechts)
            {
              picLogo.Height = 1.759f;
              picLogo.Width = 1.205f;
              picLogo.Left = 5.447f;
              picLogo.Top = 0.024f;
            }
            else
            {
              picLogo.Height = 2.111f;
              picLogo.Width = 2.113f;
              picLogo.Left = 4.638f;
              picLogo.Top = 0f;
            }
          }

          if (Klassen.PrintJobSettings.LogoAusdruckKopf == "RECHTSOBEN_GROSS")
          {
            picLogo.Height = 2.111f;
            picLogo.Width = 3.893f;
            picLogo.Left = 2.92f;
            picLogo.Top = 0f;
          }

          if (Klassen.PrintJobSettings.LogoAusdruckKopf == "LINKSOBEN")
          {

            picLogo.Height = 1.944095f;
            picLogo.Width = 2.112512f;
            picLogo.Left = tbAdresse.Left;
            // Top is set to its own Y, so only the size and left edge change.
            picLogo.Top = picLogo.Location.Y;
          }



          if (Klassen.PrintJobSettings.LogoAusdruckKopf == "OBEN_QUER")
          {
            picLogo.Height = 1.377953f;
            picLogo.Width = 6.813f;
            picLogo.Left = 0f;
            picLogo.Top = 0f;
            // Stretch, unlike the designer's Zoom, fills the full-width band without keeping the
            // aspect ratio.
            picLogo.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Stretch;
          }

        }

        private void detail_Format(object sender, EventArgs e)
        {
          if (!Klassen.PrintJobSettings.usePostservice){
            // MarginLeft in millimetres is turned into inches, first dividing by 10 for
            // centimetres and then by 2.54. Example: 20 mm gives 2 cm, which gives about 0.787 in.
            // That amount is taken off both address controls, which are then clamped at 0.
            float newLeft = ((Klassen.PrintJobSettings.MarginLeft / 10f) / 2.54f);
            tbAdresse.Left -= newLeft;
            tbAdresszeile.Left -= newLeft;

            if (tbAdresse.Left < 0f)
            {
              tbAdresse.Left = 0f;
            }
            if (tbAdresszeile.Left < 0f)
            {
              tbAdresszeile.Left = 0f;
            }

            //positionieren + + +

            if (Klassen.PrintJobSettings.bEmpfaenger_rechts)      // für rechts platzierte Felder 
            {
              PositioniereEmpfaenger();
            }
          }
          else{
              // Postservice layout puts the sender line and address at fixed page positions of 22
              // mm from the left and 48 mm and 68 mm from the top. The print margins are
              // subtracted so the positions refer to the paper edge, and 0.406 in is also
              // subtracted.
              tbAdresszeile.VerticalAlignment = VerticalTextAlignment.Top;

             // Fonts
              Font ft = new Font("Arial", 7f);
              tbAdresszeile.Font = ft;
              tbAdresszeile.Location = new System.Drawing.PointF(Tools.MmToInch(22f) - Tools.MmToInch(Klassen.PrintJobSettings.MarginLeft), Tools.MmToInch(48f) - Tools.MmToInch(Klassen.PrintJobSettings.MarginTop) - 0.406f);
              tbAdresse.VerticalAlignment = VerticalTextAlignment.Top;
              ft = new Font("Arial", 9f);
              tbAdresse.Font = ft;
              tbAdresse.Location = new System.Drawing.PointF(Tools.MmToInch(22f) - Tools.MmToInch(Klassen.PrintJobSettings.MarginLeft), Tools.MmToInch(68f) - Tools.MmToInch(Klassen.PrintJobSettings.MarginTop) - 0.406f);
              

              // Clamps at 0 when MarginLeft is larger than the 22 mm offset.
              if (tbAdresse.Left < 0f)
              {
                tbAdresse.Left = 0f;
              }
              if (tbAdresszeile.Left < 0f)
              {
                tbAdresszeile.Left = 0f;
              }
          }



        }
   

        /// <summary>
        /// Releases nothing of its own and leaves all disposal to the base report.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                
            }
            base.Dispose(disposing);
        }



        #region ActiveReports Designer generated code

        private PageHeader pageHeader = null;
        private Detail detail = null;
        private PageFooter pageFooter = null;
        private TextBox tbAdresszeile;
        private Picture picLogo;
        private TextBox tbAdresse;
        private Barcode barcodeBelegnr;
        private TextBox txtFreieBelegnr;
        private Label lblKennung;
        private TextBox txtTelefonkomplett;

        /// <summary>
        /// Builds the fixed layout, with zero-height page header and footer and a non-growing
        /// detail band 3.73 in high. It also wires the FetchData, DataInitialize and detail Format
        /// handlers. The KENNUNG label and free number start out hidden until FetchData decides.
        /// </summary>
        private void InitializeComponent()
        {
          System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(sr_Absender));
          this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
          this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
          this.picLogo = new GrapeCity.ActiveReports.SectionReportModel.Picture();
          this.tbAdresse = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
          this.tbAdresszeile = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
          this.barcodeBelegnr = new GrapeCity.ActiveReports.SectionReportModel.Barcode();
          this.txtFreieBelegnr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
          this.lblKennung = new GrapeCity.ActiveReports.SectionReportModel.Label();
          this.txtTelefonkomplett = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
          this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
          ((System.ComponentModel.ISupportInitialize)(this.picLogo)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.tbAdresse)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.tbAdresszeile)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.txtFreieBelegnr)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.lblKennung)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.txtTelefonkomplett)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
          // 
          // pageHeader
          // 
          this.pageHeader.CanGrow = false;
          this.pageHeader.Height = 0F;
          this.pageHeader.Name = "pageHeader";
          // 
          // detail
          // 
          this.detail.CanGrow = false;
          this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.picLogo,
            this.tbAdresse,
            this.tbAdresszeile,
            this.barcodeBelegnr,
            this.txtFreieBelegnr,
            this.lblKennung,
            this.txtTelefonkomplett});
          this.detail.Height = 3.730807F;
          this.detail.Name = "detail";
          this.detail.Format += new System.EventHandler(this.detail_Format);
          // 
          // picLogo
          // 
          this.picLogo.Height = 2.11059F;
          this.picLogo.HyperLink = null;
          this.picLogo.ImageData = null;
          this.picLogo.Left = 3.908F;
          this.picLogo.Name = "picLogo";
          this.picLogo.SizeMode = GrapeCity.ActiveReports.SectionReportModel.SizeModes.Zoom;
          this.picLogo.Top = 0F;
          this.picLogo.Width = 2.112512F;
          // 
          // tbAdresse
          // 
          this.tbAdresse.DataField = "";
          this.tbAdresse.DistinctField = "";
          this.tbAdresse.Height = 1.815F;
          this.tbAdresse.Left = 2.384186E-07F;
          this.tbAdresse.Name = "tbAdresse";
          this.tbAdresse.Style = "color: Black; vertical-align: top";
          this.tbAdresse.SummaryGroup = "";
          this.tbAdresse.Text = null;
          this.tbAdresse.Top = 1.575F;
          this.tbAdresse.Width = 3.020866F;
          // 
          // tbAdresszeile
          // 
          this.tbAdresszeile.CanGrow = false;
          this.tbAdresszeile.Height = 0.1968504F;
          this.tbAdresszeile.Left = 2.384186E-07F;
          this.tbAdresszeile.MultiLine = false;
          this.tbAdresszeile.Name = "tbAdresszeile";
          this.tbAdresszeile.Style = "font-size: 6pt; vertical-align: middle; ddo-char-set: 1";
          this.tbAdresszeile.Text = "Ort";
          this.tbAdresszeile.Top = 1.378F;
          this.tbAdresszeile.Width = 4.441F;
          // 
          // barcodeBelegnr
          // 
          this.barcodeBelegnr.CheckSumEnabled = false;
          this.barcodeBelegnr.Font = new System.Drawing.Font("Courier New", 8F);
          this.barcodeBelegnr.Height = 0.2952755F;
          this.barcodeBelegnr.Left = 3.908F;
          this.barcodeBelegnr.Name = "barcodeBelegnr";
          this.barcodeBelegnr.QRCode.Encoding = ((System.Text.Encoding)(resources.GetObject("resource.Encoding")));
          this.barcodeBelegnr.QuietZoneBottom = 0F;
          this.barcodeBelegnr.QuietZoneLeft = 0F;
          this.barcodeBelegnr.QuietZoneRight = 0F;
          this.barcodeBelegnr.QuietZoneTop = 0F;
          this.barcodeBelegnr.Style = GrapeCity.ActiveReports.SectionReportModel.BarCodeStyle.Code39;
          this.barcodeBelegnr.Text = "BARCODE";
          this.barcodeBelegnr.Top = 2.19052F;
          this.barcodeBelegnr.Width = 2.112598F;
          // 
          // txtFreieBelegnr
          // 
          this.txtFreieBelegnr.Height = 0.1771654F;
          this.txtFreieBelegnr.Left = 4.523356F;
          this.txtFreieBelegnr.Name = "txtFreieBelegnr";
          this.txtFreieBelegnr.Style = "font-size: 8.25pt; ddo-char-set: 0; ddo-font-vertical: none";
          this.txtFreieBelegnr.Text = "FreieNr";
          this.txtFreieBelegnr.Top = 2.535007F;
          this.txtFreieBelegnr.Visible = false;
          this.txtFreieBelegnr.Width = 1.497338F;
          // 
          // lblKennung
          // 
          this.lblKennung.Height = 0.1771654F;
          this.lblKennung.HyperLink = null;
          this.lblKennung.Left = 3.908F;
          this.lblKennung.Name = "lblKennung";
          this.lblKennung.Style = "font-size: 8.25pt; ddo-char-set: 0";
          this.lblKennung.Text = "KENNUNG";
          this.lblKennung.Top = 2.535007F;
          this.lblKennung.Visible = false;
          this.lblKennung.Width = 0.6153551F;
          // 
          // txtTelefonkomplett
          // 
          this.txtTelefonkomplett.Height = 0.6770002F;
          this.txtTelefonkomplett.Left = 3.908693F;
          this.txtTelefonkomplett.Name = "txtTelefonkomplett";
          this.txtTelefonkomplett.Style = "font-size: 8.25pt; ddo-char-set: 0; ddo-font-vertical: none";
          this.txtTelefonkomplett.Text = null;
          this.txtTelefonkomplett.Top = 2.71259F;
          this.txtTelefonkomplett.Width = 2.112F;
          // 
          // pageFooter
          // 
          this.pageFooter.Height = 0F;
          this.pageFooter.Name = "pageFooter";
          // 
          // sr_Absender
          // 
          this.PageSettings.PaperHeight = 11F;
          this.PageSettings.PaperWidth = 8.5F;
          this.PrintWidth = 7F;
          this.Sections.Add(this.pageHeader);
          this.Sections.Add(this.detail);
          this.Sections.Add(this.pageFooter);
          this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; " +
                      "font-size: 10pt; color: Black", "Normal"));
          this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
          this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: itali" +
                      "c", "Heading2", "Normal"));
          this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
          this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.sr_Absender_FetchData);
          this.DataInitialize += new System.EventHandler(this.sr_Absender_DataInitialize);
          ((System.ComponentModel.ISupportInitialize)(this.picLogo)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.tbAdresse)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.tbAdresszeile)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.txtFreieBelegnr)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.lblKennung)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.txtTelefonkomplett)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this)).EndInit();

        }

        #endregion

    }
}
