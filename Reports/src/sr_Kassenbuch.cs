/*
 * Builds a landscape cash-book report with ActiveReports from the rows of an Access query, or from
 * a data reader passed in as DataSource. The engine raises ReportStart, which fills the header and
 * opens the reader, then DataInitialize, which registers one field per query column plus the
 * computed fields. FetchData then runs once per row: it splits each amount into income or expense
 * and derives the VAT, a grouping key and a running balance. ReportEnd closes the connection. The
 * static conn and reader carry the data source between these handlers, while zaehler and the
 * previous row's SaldoTotal carry the balance from row to row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Data.OleDb;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports.Document.Section;

using DDCssLib;

namespace Reports
{
  /// <summary>
  /// sr_Kassenbuch.
  /// </summary>
  public class sr_Kassenbuch : GrapeCity.ActiveReports.SectionReport
  {
    /// <summary>
    /// Counts the rows fetched so far. Zero marks the first row in FetchData, which then starts the
    /// balance from inSaldo; no handler here resets it.
    /// </summary>
    private int zaehler = 0;

    /// <summary>
    /// The start and end dates are not read by any code in this class.
    /// </summary>
    private DateTime inDatumStart = new DateTime(2011, 1, 1);
    private DateTime inDatumEnde = new DateTime(2013, 10, 24);

    /// <summary>
    /// Opening balance added to the first booking.
    /// </summary>
    private double inSaldo = 1000.00;
    /// <summary>
    /// Grouping key: J for year, M for month, T for day.
    /// </summary>
    private string inSortierschluessel = "M";

    /// <summary>
    /// Static, so both fields are shared by every instance of this report; ReportStart sets them,
    /// and FetchData and ReportEnd read them.
    /// </summary>
    static OleDbConnection conn;
    static DbDataReader reader;

    /// <summary>
    /// The layout controls below are created and placed in InitializeComponent; the handlers only
    /// change their values, their visibility and the header height.
    /// </summary>
    private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
    private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
    private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxKassenbuch;
    private GrapeCity.ActiveReports.SectionReportModel.ReportInfo tbxSeite;
    private GrapeCity.ActiveReports.SectionReportModel.Shape shape1;
    private GrapeCity.ActiveReports.SectionReportModel.GroupHeader ghSortMonatoJahr;
    private GrapeCity.ActiveReports.SectionReportModel.GroupFooter gfSortMonatJahr;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxName;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxDatum;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxZeitraum;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxBelegnr;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox tbx_Datum;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxAusgabe;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxEinnahme;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxBuchung;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxKto;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxSaldo;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxSteuersatz;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox tbx_Saldo;
    private GrapeCity.ActiveReports.SectionReportModel.Shape shape2;
    private GrapeCity.ActiveReports.SectionReportModel.Label lblDatum;
    private GrapeCity.ActiveReports.SectionReportModel.Label lblBeleg;
    private GrapeCity.ActiveReports.SectionReportModel.Label lblKontoOderAuszug;
    private GrapeCity.ActiveReports.SectionReportModel.Label lblBuchungstexxt;
    private GrapeCity.ActiveReports.SectionReportModel.Label lblEinnahmen;
    private GrapeCity.ActiveReports.SectionReportModel.Label lblAusgaben;
    private GrapeCity.ActiveReports.SectionReportModel.Label lblSaldo;
    private GrapeCity.ActiveReports.SectionReportModel.Label lblUst;
    private GrapeCity.ActiveReports.SectionReportModel.Label lblSteuersatz;
    private GrapeCity.ActiveReports.SectionReportModel.Shape shape3;
    private GrapeCity.ActiveReports.SectionReportModel.Shape shape4;
    private GrapeCity.ActiveReports.SectionReportModel.Shape shape5;
    private GrapeCity.ActiveReports.SectionReportModel.Label lblGroupSaldo;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox textBox2;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox tbxSaldovortrag;
    private GrapeCity.ActiveReports.SectionReportModel.TextBox tbx_Saldovortrag;
    private GrapeCity.ActiveReports.SectionReportModel.Shape shpGrauerKasten;

    public sr_Kassenbuch()
    {
      // Builds the sections and wires the event handlers; no data is read until the report is run.
      InitializeComponent();
    }

    //Start Report
    private void sr_Kassenbuch_ReportStart(object sender, EventArgs e)
    {
      // current date
      DateTime today = DateTime.Today;

      // Empty settings leave the text boxes as laid out: tbxName stays blank and tbxZeitraum keeps
      // its "Zeitraum:" caption.
      if (Settings.headerName != "")
      {
        tbxName.Value = Settings.headerName.ToString();
      }
      // ToShortDateString follows the current culture, so the printed date format depends on the
      // machine.
      tbxDatum.Value = "Kassenbuch vom " + today.ToShortDateString();
      if (Settings.headerBody != "")
      {
        tbxZeitraum.Value = Settings.headerBody;
      }

      // A data reader handed in as DataSource before Run() stands for the Access query.
      reader = DataSource as DbDataReader;
      if (reader != null)
      {
        return;
      }

      string directory = Settings.DbPath;
      // The Jet 4.0 OLE DB provider opens the Access file found by combining Settings.DbPath with
      // Settings.DbFilename.
      conn = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Path.Combine(directory, Settings.DbFilename));
      OleDbCommand selectCommand = new OleDbCommand(Settings.DbSelect, conn);
      
      // On failure the report still runs but without a reader; DataInitialize will then show
      // a second message.
      try
      {
        conn.Open();
        // The reader must stay open across all FetchData calls, so its connection stays open until
        // ReportEnd.
        reader = selectCommand.ExecuteReader();
      }
      catch (Exception)
      {
        MessageBox.Show("Datenbank konnte nicht geöffnet werden.");
        conn.Close();
      }
    }

    private void sr_Kassenbuch_DataInitialize(object sender, EventArgs e)
    {
      
      // With a null reader, FieldCount throws here, so neither the columns nor the computed fields
      // get registered.
      try
      {
        // Registers one report field per query column before any row is read. The computed fields
        // are added afterwards and must not collide with column names, since FetchData fills them
        // by name.
        for (int i = 0; i < reader.FieldCount; i++)
        {
          Fields.Add(reader.GetName(i));
        }

        Fields.Add("SaldoTotal");
        Fields.Add("USt");
        Fields.Add("posBetrag");
        Fields.Add("negBetrag");

        Fields.Add("sortierDatum");
        Fields.Add("jahr");
        Fields.Add("monat");
        Fields.Add("tag");

      }
      catch (Exception)
      {
        MessageBox.Show("Datenbank konnte nicht geöffnet werden.");
      }
      
      // The opening balance is shown in the page header; FetchData adds the bookings to this same
      // value.
      tbxSaldovortrag.Value = inSaldo;
    }

    //Start Fetch Data
    private void sr_Kassenbuch_FetchData(object sender, FetchEventArgs eArgs)
    {
      // If opening the database failed, reader is never assigned and no rows are fetched.
      if (reader != null)
      {
        // Setting EOF to true ends the detail loop; the engine keeps calling FetchData only while
        // EOF stays false.
        if (!reader.Read())
        {
          eArgs.EOF = true;
        }
        else
        {
          for (int i = 0; i < reader.FieldCount; i++)
          {
            // Copies every column of the current row into the report field of the same name, so
            // the query in Settings.DbSelect must deliver at least Betrag and Steuer for the lines
            // below.
            Fields[reader.GetName(i)].Value = reader[i];
          }

          // Both columns are reset on every row because fields otherwise keep the previous row's
          // value, the same effect the balance relies on below.
          Fields["posBetrag"].Value = "";
          Fields["negBetrag"].Value = "";
          // Zero and negative amounts both land in the expense column as their absolute value, so
          // a zero amount prints as an expense of 0. The other column stays an empty string rather
          // than zero.
          if (Convert.ToDouble(Fields["Betrag"].Value) > 0)
          {
            Fields["posBetrag"].Value = Fields["Betrag"].Value;
          }
          else
          {
            Fields["negBetrag"].Value = Math.Abs(Convert.ToDouble(Fields["Betrag"].Value));
          }

          // Extracts the VAT contained in a gross amount, as a positive value for income and
          // expense alike: Betrag 119 at Steuer 19 gives 119*19/119 = 19.
          Fields["USt"].Value = Math.Abs((Convert.ToDouble(Fields["Betrag"].Value) * Convert.ToDouble(Fields["Steuer"].Value)) / (Convert.ToDouble(Fields["Steuer"].Value) + 100));

          eArgs.EOF = false;

          // Datum must convert to DateTime; a DBNull value throws here. For 24.10.2013 the keys
          // become "2013", "2013-10" and "2013-10-24". These zero-padded strings compare in date
          // order.
          DateTime datum = Convert.ToDateTime(Fields["Datum"].Value);
          Fields["jahr"].Value = datum.Year.ToString();
          Fields["monat"].Value = datum.ToString("yyyy-MM");
          Fields["tag"].Value = datum.ToString("yyyy-MM-dd");

          // Sets the grouping key used by the group header; any key other than J, M or T groups by
          // month. The group footer shows one balance per distinct value of this field.
          switch (inSortierschluessel)
          {
            case "J":
              Fields["sortierDatum"].Value = Fields["jahr"].Value;
              break;
            case "M":
              Fields["sortierDatum"].Value = Fields["monat"].Value;
              break;
            case "T":
              Fields["sortierDatum"].Value = Fields["tag"].Value;
              break;
            default:
              Fields["sortierDatum"].Value = Fields["monat"].Value;
              break;
          }

          // The first row starts from the opening balance; every later row adds its Betrag to the
          // SaldoTotal still held from the previous row. With inSaldo 1000 and amounts +50, -20
          // the column reads 1050, then 1030. Rows must therefore arrive in booking order.
          if (this.zaehler == 0){
            Fields["SaldoTotal"].Value = inSaldo + Convert.ToDouble(Fields["Betrag"].Value);
          }
          else
          {
            Fields["SaldoTotal"].Value = Convert.ToDouble(Fields["Betrag"].Value) + Convert.ToDouble(Fields["SaldoTotal"].Value);
          }
          // Incremented only after the balance is set, so every following row takes the else
          // branch.
          zaehler++;


        }
      }
    }

    /// <summary>
    /// The reader itself is not closed here, only the connection, if one was created.
    /// </summary>
    private void sr_Kassenbuch_ReportEnd(object sender, EventArgs e)
    {
      // Closes the connection that was opened in ReportStart.
      conn?.Close();
    }

    private void pageHeader_Format(object sender, EventArgs e)
    {
      // Only the first page shows the opening balance, so later pages hide it and its grey box and
      // use a shorter header.
      if (this.PageNumber == 1)
      {
        // Page 1 needs the taller header to fit the opening-balance row at top 1.61, below the
        // column captions at about 1.39.
        pageHeader.Height = 1.854166f;
      }
      else
      {
        this.tbxSaldovortrag.Visible = false;
        this.tbx_Saldovortrag.Visible = false;
        this.shpGrauerKasten.Visible = false;
        pageHeader.Height = 1.78f;
      }

    }

    /// <summary>
    /// Only forwards to the base class; the static connection and reader are not released here.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      base.Dispose(disposing);
    }

    /// <summary>
    /// Adds the sections in print order: page header, group header, detail, group footer and page
    /// footer. It then hooks up the four report events. The group header has zero height and only
    /// defines the grouping on sortierDatum. The detail boxes bind by name to the fields registered
    /// in DataInitialize: tbxAusgabe shows negBetrag, tbxEinnahme shows posBetrag, tbxSaldo shows
    /// USt and tbx_Saldo shows SaldoTotal. Output formats are read from this class's resource file.
    /// </summary>
    private void InitializeComponent()
    {
      System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(sr_Kassenbuch));
      this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
      this.shpGrauerKasten = new GrapeCity.ActiveReports.SectionReportModel.Shape();
      this.shape1 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
      this.tbxKassenbuch = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.tbxName = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.tbxDatum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.tbxZeitraum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.shape2 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
      this.lblDatum = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.lblBeleg = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.lblKontoOderAuszug = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.lblBuchungstexxt = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.lblEinnahmen = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.lblAusgaben = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.lblSaldo = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.lblUst = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.lblSteuersatz = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.tbxSaldovortrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.tbx_Saldovortrag = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
      this.shape3 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
      this.tbxBelegnr = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.tbx_Datum = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.tbxAusgabe = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.tbxEinnahme = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.tbxBuchung = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.tbxKto = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.tbxSaldo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.tbxSteuersatz = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.tbx_Saldo = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
      this.tbxSeite = new GrapeCity.ActiveReports.SectionReportModel.ReportInfo();
      this.shape4 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
      this.ghSortMonatoJahr = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
      this.gfSortMonatJahr = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
      this.shape5 = new GrapeCity.ActiveReports.SectionReportModel.Shape();
      this.lblGroupSaldo = new GrapeCity.ActiveReports.SectionReportModel.Label();
      this.textBox2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
      ((System.ComponentModel.ISupportInitialize)(this.tbxKassenbuch)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxName)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxDatum)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxZeitraum)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblDatum)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblBeleg)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblKontoOderAuszug)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblBuchungstexxt)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblEinnahmen)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblAusgaben)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblSaldo)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblUst)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblSteuersatz)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxSaldovortrag)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbx_Saldovortrag)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxBelegnr)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbx_Datum)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxAusgabe)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxEinnahme)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxBuchung)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxKto)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxSaldo)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxSteuersatz)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbx_Saldo)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxSeite)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblGroupSaldo)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
      // 
      // pageHeader
      // 
      this.pageHeader.CanShrink = true;
      this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shpGrauerKasten,
            this.shape1,
            this.tbxKassenbuch,
            this.tbxName,
            this.tbxDatum,
            this.tbxZeitraum,
            this.shape2,
            this.lblDatum,
            this.lblBeleg,
            this.lblKontoOderAuszug,
            this.lblBuchungstexxt,
            this.lblEinnahmen,
            this.lblAusgaben,
            this.lblSaldo,
            this.lblUst,
            this.lblSteuersatz,
            this.tbxSaldovortrag,
            this.tbx_Saldovortrag});
      this.pageHeader.Height = 1.834154F;
      this.pageHeader.Name = "pageHeader";
      this.pageHeader.Format += new System.EventHandler(this.pageHeader_Format);
      // 
      // shpGrauerKasten
      // 
      this.shpGrauerKasten.BackColor = System.Drawing.Color.FromArgb(245, 245, 245);
      this.shpGrauerKasten.Height = 0.2283465F;
      this.shpGrauerKasten.Left = 0F;
      this.shpGrauerKasten.LineColor = System.Drawing.Color.FromArgb(255, 255, 255);
      this.shpGrauerKasten.LineWeight = 0F;
      this.shpGrauerKasten.Name = "shpGrauerKasten";
      this.shpGrauerKasten.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
      this.shpGrauerKasten.Top = 1.593307F;
      this.shpGrauerKasten.Width = 10.62992F;
      // 
      // shape1
      // 
      this.shape1.BackColor = System.Drawing.Color.SteelBlue;
      this.shape1.Height = 0.4374016F;
      this.shape1.Left = -1.210719E-08F;
      this.shape1.LineColor = System.Drawing.Color.White;
      this.shape1.LineWeight = 0F;
      this.shape1.Name = "shape1";
      this.shape1.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
      this.shape1.Top = 0F;
      this.shape1.Width = 10.62992F;
      // 
      // tbxKassenbuch
      // 
      this.tbxKassenbuch.Height = 0.2F;
      this.tbxKassenbuch.Left = 4.585826F;
      this.tbxKassenbuch.Name = "tbxKassenbuch";
      this.tbxKassenbuch.Style = "color: White; font-family: Arial; font-size: 14pt; font-weight: bold; text-align: center";
      this.tbxKassenbuch.Text = "Kassenbuch";
      this.tbxKassenbuch.Top = 0.1187008F;
      this.tbxKassenbuch.Width = 1.458268F;
      // 
      // tbxName
      // 
      this.tbxName.Height = 0.2F;
      this.tbxName.Left = 0.1574803F;
      this.tbxName.Name = "tbxName";
      this.tbxName.Style = "font-size: 9pt; ddo-char-set: 1";
      this.tbxName.Text = null;
      this.tbxName.Top = 0.5102363F;
      this.tbxName.Width = 1.343701F;
      // 
      // tbxDatum
      // 
      this.tbxDatum.Height = 0.2F;
      this.tbxDatum.Left = 0.1574803F;
      this.tbxDatum.Name = "tbxDatum";
      this.tbxDatum.Style = "font-size: 9pt; ddo-char-set: 1";
      this.tbxDatum.Text = null;
      this.tbxDatum.Top = 0.7852364F;
      this.tbxDatum.Width = 2.593701F;
      // 
      // tbxZeitraum
      // 
      this.tbxZeitraum.Height = 0.2F;
      this.tbxZeitraum.Left = 0.1574803F;
      this.tbxZeitraum.Name = "tbxZeitraum";
      this.tbxZeitraum.Style = "font-size: 9pt; ddo-char-set: 1";
      this.tbxZeitraum.Text = "Zeitraum:";
      this.tbxZeitraum.Top = 1.060236F;
      this.tbxZeitraum.Width = 3.73937F;
      // 
      // shape2
      // 
      this.shape2.BackColor = System.Drawing.Color.SteelBlue;
      this.shape2.Height = 0.2582678F;
      this.shape2.Left = 0F;
      this.shape2.LineColor = System.Drawing.Color.FromArgb(255, 255, 255);
      this.shape2.LineWeight = 0F;
      this.shape2.Name = "shape2";
      this.shape2.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
      this.shape2.Top = 1.333071F;
      this.shape2.Width = 10.62992F;
      // 
      // lblDatum
      // 
      this.lblDatum.Height = 0.2F;
      this.lblDatum.HyperLink = null;
      this.lblDatum.Left = 0.6468509F;
      this.lblDatum.Name = "lblDatum";
      this.lblDatum.Style = "color: White; font-size: 9pt; ddo-char-set: 1";
      this.lblDatum.Text = "Datum";
      this.lblDatum.Top = 1.391338F;
      this.lblDatum.Width = 0.5937008F;
      // 
      // lblBeleg
      // 
      this.lblBeleg.Height = 0.2F;
      this.lblBeleg.HyperLink = null;
      this.lblBeleg.Left = 0.1574808F;
      this.lblBeleg.Name = "lblBeleg";
      this.lblBeleg.Style = "color: White; font-size: 9pt; ddo-char-set: 1";
      this.lblBeleg.Text = "Beleg";
      this.lblBeleg.Top = 1.393307F;
      this.lblBeleg.Width = 0.48937F;
      // 
      // lblKontoOderAuszug
      // 
      this.lblKontoOderAuszug.Height = 0.2F;
      this.lblKontoOderAuszug.HyperLink = null;
      this.lblKontoOderAuszug.Left = 1.501182F;
      this.lblKontoOderAuszug.Name = "lblKontoOderAuszug";
      this.lblKontoOderAuszug.Style = "color: White; font-size: 9pt; ddo-char-set: 1";
      this.lblKontoOderAuszug.Text = "Kto- /Auszugsnr.";
      this.lblKontoOderAuszug.Top = 1.391338F;
      this.lblKontoOderAuszug.Width = 1.176772F;
      // 
      // lblBuchungstexxt
      // 
      this.lblBuchungstexxt.Height = 0.2F;
      this.lblBuchungstexxt.HyperLink = null;
      this.lblBuchungstexxt.Left = 2.914961F;
      this.lblBuchungstexxt.Name = "lblBuchungstexxt";
      this.lblBuchungstexxt.Style = "color: White; font-size: 9pt; ddo-char-set: 1";
      this.lblBuchungstexxt.Text = "Buchungstext\r\n";
      this.lblBuchungstexxt.Top = 1.391338F;
      this.lblBuchungstexxt.Width = 1.309843F;
      // 
      // lblEinnahmen
      // 
      this.lblEinnahmen.Height = 0.2F;
      this.lblEinnahmen.HyperLink = null;
      this.lblEinnahmen.Left = 5.829135F;
      this.lblEinnahmen.Name = "lblEinnahmen";
      this.lblEinnahmen.Style = "color: White; font-size: 9pt; text-align: right; ddo-char-set: 1";
      this.lblEinnahmen.Text = "Einnahme";
      this.lblEinnahmen.Top = 1.393307F;
      this.lblEinnahmen.Width = 0.7811021F;
      // 
      // lblAusgaben
      // 
      this.lblAusgaben.Height = 0.2F;
      this.lblAusgaben.HyperLink = null;
      this.lblAusgaben.Left = 6.610238F;
      this.lblAusgaben.Name = "lblAusgaben";
      this.lblAusgaben.Style = "color: White; font-size: 9pt; text-align: right; ddo-char-set: 1";
      this.lblAusgaben.Text = "Ausgabe";
      this.lblAusgaben.Top = 1.391338F;
      this.lblAusgaben.Width = 0.9999993F;
      // 
      // lblSaldo
      // 
      this.lblSaldo.Height = 0.2F;
      this.lblSaldo.HyperLink = null;
      this.lblSaldo.Left = 9.577951F;
      this.lblSaldo.Name = "lblSaldo";
      this.lblSaldo.Style = "color: White; font-size: 9pt; text-align: right; ddo-char-set: 1";
      this.lblSaldo.Text = "Saldo";
      this.lblSaldo.Top = 1.393307F;
      this.lblSaldo.Width = 0.9165348F;
      // 
      // lblUst
      // 
      this.lblUst.Height = 0.2F;
      this.lblUst.HyperLink = null;
      this.lblUst.Left = 8.65118F;
      this.lblUst.Name = "lblUst";
      this.lblUst.Style = "color: White; font-size: 9pt; text-align: right; ddo-char-set: 1";
      this.lblUst.Text = "USt";
      this.lblUst.Top = 1.391338F;
      this.lblUst.Width = 0.8334652F;
      // 
      // lblSteuersatz
      // 
      this.lblSteuersatz.Height = 0.2F;
      this.lblSteuersatz.HyperLink = null;
      this.lblSteuersatz.Left = 7.745278F;
      this.lblSteuersatz.Name = "lblSteuersatz";
      this.lblSteuersatz.Style = "color: White; font-size: 9pt; text-align: right; ddo-char-set: 1";
      this.lblSteuersatz.Text = "Steuersatz";
      this.lblSteuersatz.Top = 1.391338F;
      this.lblSteuersatz.Width = 0.7185035F;
      // 
      // tbxSaldovortrag
      // 
      this.tbxSaldovortrag.Height = 0.2F;
      this.tbxSaldovortrag.Left = 9.494489F;
      this.tbxSaldovortrag.Name = "tbxSaldovortrag";
      this.tbxSaldovortrag.OutputFormat = resources.GetString("tbxSaldovortrag.OutputFormat");
      this.tbxSaldovortrag.Style = "font-size: 9pt; font-weight: bold; text-align: right; ddo-char-set: 1";
      this.tbxSaldovortrag.Text = "textBox1";
      this.tbxSaldovortrag.Top = 1.612992F;
      this.tbxSaldovortrag.Width = 1F;
      // 
      // tbx_Saldovortrag
      // 
      this.tbx_Saldovortrag.Height = 0.1979167F;
      this.tbx_Saldovortrag.Left = 2.914961F;
      this.tbx_Saldovortrag.Name = "tbx_Saldovortrag";
      this.tbx_Saldovortrag.Style = "color: SteelBlue; font-size: 9pt; font-weight: bold; text-align: right; ddo-char-set: 1";
      this.tbx_Saldovortrag.Text = "Saldovortrag:";
      this.tbx_Saldovortrag.Top = 1.612992F;
      this.tbx_Saldovortrag.Width = 2.830709F;
      // 
      // detail
      // 
      this.detail.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape3,
            this.tbxBelegnr,
            this.tbx_Datum,
            this.tbxAusgabe,
            this.tbxEinnahme,
            this.tbxBuchung,
            this.tbxKto,
            this.tbxSaldo,
            this.tbxSteuersatz,
            this.tbx_Saldo});
      this.detail.Height = 0.1978018F;
      this.detail.Name = "detail";
      // 
      // shape3
      // 
      this.shape3.BackColor = System.Drawing.Color.WhiteSmoke;
      this.shape3.Height = 0.2019685F;
      this.shape3.Left = 0F;
      this.shape3.LineColor = System.Drawing.Color.FromArgb(255, 255, 255);
      this.shape3.LineWeight = 0F;
      this.shape3.Name = "shape3";
      this.shape3.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
      this.shape3.Top = 0F;
      this.shape3.Width = 10.62992F;
      // 
      // tbxBelegnr
      // 
      this.tbxBelegnr.DataField = "LfdNr";
      this.tbxBelegnr.Height = 0.1771654F;
      this.tbxBelegnr.Left = 0.1574803F;
      this.tbxBelegnr.Name = "tbxBelegnr";
      this.tbxBelegnr.Style = "font-size: 9pt; ddo-char-set: 1";
      this.tbxBelegnr.Text = "textBox2";
      this.tbxBelegnr.Top = 0.01968504F;
      this.tbxBelegnr.Width = 0.4893701F;
      // 
      // tbx_Datum
      // 
      this.tbx_Datum.DataField = "=Datum.ToShortDateString()";
      this.tbx_Datum.Height = 0.1771654F;
      this.tbx_Datum.Left = 0.6468504F;
      this.tbx_Datum.Name = "tbx_Datum";
      this.tbx_Datum.Style = "font-size: 9pt; ddo-char-set: 1";
      this.tbx_Datum.Text = "textBox2";
      this.tbx_Datum.Top = 0.01968504F;
      this.tbx_Datum.Width = 0.8543308F;
      // 
      // tbxAusgabe
      // 
      this.tbxAusgabe.DataField = "negBetrag";
      this.tbxAusgabe.Height = 0.1771654F;
      this.tbxAusgabe.Left = 6.610237F;
      this.tbxAusgabe.Name = "tbxAusgabe";
      this.tbxAusgabe.OutputFormat = resources.GetString("tbxAusgabe.OutputFormat");
      this.tbxAusgabe.Style = "font-size: 9pt; text-align: right; ddo-char-set: 1";
      this.tbxAusgabe.Text = "textBox2";
      this.tbxAusgabe.Top = 0.01968504F;
      this.tbxAusgabe.Width = 1F;
      // 
      // tbxEinnahme
      // 
      this.tbxEinnahme.DataField = "posBetrag";
      this.tbxEinnahme.Height = 0.1771654F;
      this.tbxEinnahme.Left = 5.745669F;
      this.tbxEinnahme.Name = "tbxEinnahme";
      this.tbxEinnahme.OutputFormat = resources.GetString("tbxEinnahme.OutputFormat");
      this.tbxEinnahme.Style = "font-size: 9pt; text-align: right; ddo-char-set: 1";
      this.tbxEinnahme.Text = "textBox3";
      this.tbxEinnahme.Top = 0.01968504F;
      this.tbxEinnahme.Width = 0.864567F;
      // 
      // tbxBuchung
      // 
      this.tbxBuchung.DataField = "Bezeichnung";
      this.tbxBuchung.Height = 0.1771654F;
      this.tbxBuchung.Left = 2.914961F;
      this.tbxBuchung.Name = "tbxBuchung";
      this.tbxBuchung.Style = "font-size: 9pt; white-space: nowrap; ddo-char-set: 1; ddo-wrap-mode: nowrap";
      this.tbxBuchung.Text = "textBox4";
      this.tbxBuchung.Top = 0.01968504F;
      this.tbxBuchung.Width = 2.830709F;
      // 
      // tbxKto
      // 
      this.tbxKto.DataField = "BuchungsNr";
      this.tbxKto.Height = 0.1771654F;
      this.tbxKto.Left = 1.501181F;
      this.tbxKto.Name = "tbxKto";
      this.tbxKto.Style = "font-size: 9pt; ddo-char-set: 1";
      this.tbxKto.Text = "textBox5";
      this.tbxKto.Top = 0.01968504F;
      this.tbxKto.Width = 1.41378F;
      // 
      // tbxSaldo
      // 
      this.tbxSaldo.DataField = "USt";
      this.tbxSaldo.Height = 0.1771654F;
      this.tbxSaldo.Left = 8.651181F;
      this.tbxSaldo.Name = "tbxSaldo";
      this.tbxSaldo.OutputFormat = resources.GetString("tbxSaldo.OutputFormat");
      this.tbxSaldo.Style = "font-size: 9pt; text-align: right; ddo-char-set: 1";
      this.tbxSaldo.Text = "textBox3";
      this.tbxSaldo.Top = 0.01968504F;
      this.tbxSaldo.Width = 0.8334646F;
      // 
      // tbxSteuersatz
      // 
      this.tbxSteuersatz.DataField = "Steuer";
      this.tbxSteuersatz.Height = 0.1771654F;
      this.tbxSteuersatz.Left = 7.745276F;
      this.tbxSteuersatz.Name = "tbxSteuersatz";
      this.tbxSteuersatz.Style = "font-size: 9pt; text-align: right; ddo-char-set: 1";
      this.tbxSteuersatz.Text = "textBox4";
      this.tbxSteuersatz.Top = 0.01968504F;
      this.tbxSteuersatz.Width = 0.718504F;
      // 
      // tbx_Saldo
      // 
      this.tbx_Saldo.DataField = "SaldoTotal";
      this.tbx_Saldo.Height = 0.1822835F;
      this.tbx_Saldo.Left = 9.577952F;
      this.tbx_Saldo.Name = "tbx_Saldo";
      this.tbx_Saldo.OutputFormat = resources.GetString("tbx_Saldo.OutputFormat");
      this.tbx_Saldo.Style = "font-size: 9pt; text-align: right; ddo-char-set: 1";
      this.tbx_Saldo.SummaryFunc = GrapeCity.ActiveReports.SectionReportModel.SummaryFunc.Var;
      this.tbx_Saldo.Text = "textBox2";
      this.tbx_Saldo.Top = 0.01968504F;
      this.tbx_Saldo.Width = 0.9165363F;
      // 
      // pageFooter
      // 
      this.pageFooter.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.tbxSeite,
            this.shape4});
      this.pageFooter.Height = 0.4062501F;
      this.pageFooter.Name = "pageFooter";
      // 
      // tbxSeite
      // 
      this.tbxSeite.FormatString = "Seite {PageNumber} von {PageCount}";
      this.tbxSeite.Height = 0.2F;
      this.tbxSeite.Left = 7.182678F;
      this.tbxSeite.Name = "tbxSeite";
      this.tbxSeite.Style = "color: DimGray; font-size: 9pt; text-align: right; ddo-char-set: 1";
      this.tbxSeite.Top = 0.1334646F;
      this.tbxSeite.Width = 3.311811F;
      // 
      // shape4
      // 
      this.shape4.BackColor = System.Drawing.Color.SteelBlue;
      this.shape4.Height = 0.07283465F;
      this.shape4.Left = 0F;
      this.shape4.LineColor = System.Drawing.Color.FromArgb(255, 255, 255);
      this.shape4.LineWeight = 0F;
      this.shape4.Name = "shape4";
      this.shape4.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
      this.shape4.Top = 8.940697E-08F;
      this.shape4.Width = 10.62992F;
      // 
      // ghSortMonatoJahr
      // 
      this.ghSortMonatoJahr.ColumnGroupKeepTogether = true;
      this.ghSortMonatoJahr.DataField = "sortierDatum";
      this.ghSortMonatoJahr.GroupKeepTogether = GrapeCity.ActiveReports.SectionReportModel.GroupKeepTogether.All;
      this.ghSortMonatoJahr.Height = 0F;
      this.ghSortMonatoJahr.KeepTogether = true;
      this.ghSortMonatoJahr.Name = "ghSortMonatoJahr";
      this.ghSortMonatoJahr.RepeatStyle = GrapeCity.ActiveReports.SectionReportModel.RepeatStyle.OnPage;
      // 
      // gfSortMonatJahr
      // 
      this.gfSortMonatJahr.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
            this.shape5,
            this.lblGroupSaldo,
            this.textBox2});
      this.gfSortMonatJahr.Height = 0.4894685F;
      this.gfSortMonatJahr.Name = "gfSortMonatJahr";
      // 
      // shape5
      // 
      this.shape5.BackColor = System.Drawing.Color.SteelBlue;
      this.shape5.Height = 0.2362205F;
      this.shape5.Left = 0F;
      this.shape5.LineColor = System.Drawing.Color.FromArgb(255, 255, 255);
      this.shape5.LineWeight = 0F;
      this.shape5.Name = "shape5";
      this.shape5.RoundingRadius = new GrapeCity.ActiveReports.Controls.CornersRadius(9.999999F);
      this.shape5.Top = 0F;
      this.shape5.Width = 10.62992F;
      // 
      // lblGroupSaldo
      // 
      this.lblGroupSaldo.Height = 0.2F;
      this.lblGroupSaldo.HyperLink = null;
      this.lblGroupSaldo.Left = 5.066142F;
      this.lblGroupSaldo.Name = "lblGroupSaldo";
      this.lblGroupSaldo.Style = "color: White; font-size: 9pt; ddo-char-set: 1";
      this.lblGroupSaldo.Text = "Saldo:";
      this.lblGroupSaldo.Top = 0.03622048F;
      this.lblGroupSaldo.Width = 0.6013775F;
      // 
      // textBox2
      // 
      this.textBox2.DataField = "SaldoTotal";
      this.textBox2.Height = 0.2F;
      this.textBox2.Left = 9.577953F;
      this.textBox2.Name = "textBox2";
      this.textBox2.OutputFormat = resources.GetString("textBox2.OutputFormat");
      this.textBox2.Style = "color: White; font-size: 9pt; font-weight: bold; text-align: right; ddo-char-set: 1";
      this.textBox2.SummaryFunc = GrapeCity.ActiveReports.SectionReportModel.SummaryFunc.VarP;
      this.textBox2.SummaryGroup = "ghSortMonatoJahr";
      this.textBox2.Text = "textBox2";
      this.textBox2.Top = 0.03622048F;
      this.textBox2.Width = 0.9165361F;
      // 
      // sr_Kassenbuch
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
      this.Sections.Add(this.ghSortMonatoJahr);
      this.Sections.Add(this.detail);
      this.Sections.Add(this.gfSortMonatJahr);
      this.Sections.Add(this.pageFooter);
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Arial; font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: Black; ddo-char-set: 186", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: italic", "Heading2", "Normal"));
      this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
      this.FetchData += new GrapeCity.ActiveReports.SectionReport.FetchEventHandler(this.sr_Kassenbuch_FetchData);
      this.ReportStart += new System.EventHandler(this.sr_Kassenbuch_ReportStart);
      this.ReportEnd += new System.EventHandler(this.sr_Kassenbuch_ReportEnd);
      this.DataInitialize += new System.EventHandler(this.sr_Kassenbuch_DataInitialize);
      ((System.ComponentModel.ISupportInitialize)(this.tbxKassenbuch)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxName)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxDatum)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxZeitraum)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblDatum)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblBeleg)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblKontoOderAuszug)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblBuchungstexxt)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblEinnahmen)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblAusgaben)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblSaldo)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblUst)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblSteuersatz)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxSaldovortrag)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbx_Saldovortrag)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxBelegnr)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbx_Datum)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxAusgabe)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxEinnahme)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxBuchung)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxKto)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxSaldo)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxSteuersatz)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbx_Saldo)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.tbxSeite)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.lblGroupSaldo)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.textBox2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
    }
  }
}
