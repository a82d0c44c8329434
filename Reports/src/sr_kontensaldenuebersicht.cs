/*
 * Produces an ActiveReports account-balance listing from a data reader. The reader is either
 * handed in as DataSource or opened from a Jet database through OLE DB. ReportStart sets the
 * header texts and obtains the reader. DataInitialize then reads the name and date range from
 * Settings.headerBody and registers one report field per reader column plus seven computed fields.
 * FetchData reads one row per call, fills the fields, derives the balance and the classification,
 * and adds to the Bilanz/GuV totals. ReportEnd closes the connection. The connection and reader
 * are static, so every instance shares them.
 */
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Document.Section;
using GrapeCity.ActiveReports.SectionReportModel;
using System;
using System.Data.Common;
using System.Data.OleDb;
using System.IO;
using System.Drawing;
using System.Windows.Forms;


namespace Reports
{
    public partial class sr_kontensaldenuebersicht : GrapeCity.ActiveReports.SectionReport
    {
        /// <summary>
        /// Opened only when no reader was supplied as DataSource; ReportEnd closes it.
        /// </summary>
        private static OleDbConnection conn;

        /// <summary>
        /// Set in ReportStart and read by DataInitialize and FetchData, so those two events depend
        /// on ReportStart having assigned it.
        /// </summary>
        private static DbDataReader _FibuDataReader;

        // Initial Buchungsdatum
        static DateTime _inDatumStart 	= new DateTime(2011, 1, 1);
        /// <summary>
        /// Defaults for the header text in ReportStart. DataInitialize overwrites these static
        /// values, so a later report instance starts from the previous run's dates.
        /// </summary>
        static DateTime _inDatumEnde 	= new DateTime(2013, 10, 24);

        public sr_kontensaldenuebersicht()
        {
            InitializeComponent();
        }


        // Read Sql-Statement from external Objekt, connect to database (outout)
        private void sr_kontensaldenuebersicht_ReportStart(object sender, EventArgs e)
        {
            DateTime ausgabeDatum 	 = DateTime.Today;
            // tbxZeitraum is replaced in DataInitialize when the date parsing there succeeds.
            tbxJournalVom.Text       = "Übersicht vom  " + ausgabeDatum.ToShortDateString();
            tbxZeitraum.Text         = "Buchungszeitraum " + _inDatumStart.ToShortDateString() + " bis " + _inDatumEnde.ToShortDateString();

            // A data reader handed in as DataSource before Run() stands for the Access query.
            _FibuDataReader = DataSource as DbDataReader;
            if (_FibuDataReader != null)
            {
                // A supplied reader skips opening a connection, and conn keeps whatever value it
                // already had.
                return;
            }

            string path              = Settings.DbPath;
            conn                     = new OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + Path.Combine(path, Settings.DbFilename));
            OleDbCommand SelectFibu	 = new OleDbCommand(Settings.DbSelect, conn);

            try
            {
                conn.Open();
                _FibuDataReader = SelectFibu.ExecuteReader();                                                                                   // serviere Daten zum lesen
            }
            catch (Exception)
            {
                MessageBox.Show("Datenbank konnte nicht geöffnet werden.");
                // After a failure the reader stays null, so DataInitialize shows its own message
                // and FetchData reads nothing.
                conn.Close();
            }
        }


        String[] split;

        string[] splitString(string satz)
        {
            // Splits at every comma without trimming, so "Name, 20110101" yields " 20110101",
            // whose first four characters " 201" still convert to the year 201.
            string[] split = satz.Split(',');  // string name, long datum, datum start, datum ende
            return split;
        }


        // Database connection, Fields Listing
        private void sr_kontensaldenuebersicht_DataInitialize(object sender, EventArgs e)
        {
            // Play with string
            split = splitString(Settings.headerBody);
            try
            {
                // get Datum Filter: [2] als Anfangsdatum, [3] als Endedatum (jeweils JJJJMMTT)
                tbxName.Text        = split[0];
                // Each date must start with yyyyMMdd digits; "20110101" becomes 2011, 01, 01. Too
                // few parts or bad digits jump to the catch, which leaves the earlier dates and
                // tbxZeitraum text in place. tbxName has already been set by then.
                _inDatumStart       = new DateTime(Convert.ToInt32(split[2].Substring(0, 4)), Convert.ToInt32(split[2].Substring(4, 2)), Convert.ToInt32(split[2].Substring(6, 2)));
                _inDatumEnde        = new DateTime(Convert.ToInt32(split[3].Substring(0, 4)), Convert.ToInt32(split[3].Substring(4, 2)), Convert.ToInt32(split[3].Substring(6, 2)));
                tbxZeitraum.Text    = "Buchungen vom " + _inDatumStart.ToShortDateString() + " bis " + _inDatumEnde.ToShortDateString();


            }
            catch (Exception)
            {
                MessageBox.Show("Übergabe der Headerparameter in der Klasse Settings fehlgeschlagen. \n Falsches Format?");
            }

            try
            {
                // Field names come from the reader, and FetchData expects Hauptkonto, GuV, EBSoll,
                // Soll, EBHaben and Haben among them.
                for (int i = 0; i < _FibuDataReader.FieldCount; i++)
                {
                    this.Fields.Add(_FibuDataReader.GetName(i));
                }
                this.Fields.Add("SaldoTotal");                  // Kontostand
                this.Fields.Add("BilanzKonto");                 // Abgeschlossene (1-4) Hauptkonten fuer Bilanz/GUV
                this.Fields.Add("GUVKonto");
                // These four hold running totals that accumulate across rows and are shown in the
                // Bilanz and GuV boxes of groupFooter1.
                this.Fields.Add("BilanzSoll");
                this.Fields.Add("BilanzHaben");
                this.Fields.Add("GuVSoll");
                this.Fields.Add("GuVHaben");
            }
            catch (Exception)
            {
                MessageBox.Show("Datenbank wurde nicht geöffnet/ DataReader hat keine Daten");
            }
        }

        // Data Filter		
        private void sr_kontensaldenuebersicht_FetchData(object sender, FetchEventArgs eArgs)
        {
            if (_FibuDataReader != null)
            {
                // Everything is made visible again on each row, because a preceding "H" row hides
                // these boxes.
                this.tbxKontonr.Visible         = true;
                this.tbxEBWerteSoll.Visible     = true;
                this.tbxEBWerteHaben.Visible    = true;
                this.tbxSoll.Visible            = true;
                this.tbxHaben.Visible           = true;
                this.tbxBezeichnung.Font        = new Font(this.tbxBezeichnung.Font, FontStyle.Regular);
                this.tbxSaldo.Visible           = true;
                this.tbxBilanz.Visible          = true;
                this.tbxGUV.Visible             = true;
                this.tbxUST.Visible             = true;

                // Read Database entries
                if (_FibuDataReader.Read()) 
                {
                    for (int i = 0; i < _FibuDataReader.FieldCount; i++)
                    {
                        Fields[_FibuDataReader.GetName(i)].Value = _FibuDataReader[i];
                    }

                    // A row marked "H" prints only its bold description, but the balance and
                    // totals below are still computed for it.
                    if (Fields["Hauptkonto"].Value.ToString() == "H") 
                    {
                        this.tbxBezeichnung.Font    = new Font(this.tbxBezeichnung.Font, FontStyle.Bold);
                        this.tbxKontonr.Visible     = false;
                        this.tbxEBWerteSoll.Visible = false;
                        this.tbxEBWerteHaben.Visible = false;
                        this.tbxSoll.Visible        = false;
                        this.tbxHaben.Visible       = false;
                        this.tbxSaldo.Visible       = false; 
                        this.tbxBilanz.Visible      = false;
                        this.tbxGUV.Visible         = false;
                        this.tbxUST.Visible         = false;
                    }



                    // Saldo fuer Kontenblatt
                    Fields["SaldoTotal"].Value = (Convert.ToDouble(Fields["EBSoll"].Value) + Convert.ToDouble(Fields["Soll"].Value) - Convert.ToDouble(Fields["EBHaben"].Value) - Convert.ToDouble(Fields["Haben"].Value));
 
                    // Bilanz/GUV Extrakt, GUV(1,2) Bilanz(3,4) (EB ausgenommen)
                    switch (Fields["GuV"].Value.ToString())
                    {
                        // The balance computed above is EBSoll + Soll − EBHaben − Haben, for
                        // example 100 + 50 − 0 − 30 = 120. Codes 1 and 2 mark income-statement
                        // accounts, and codes 3 and 4 mark balance-sheet accounts.
                        case "1":
                            Fields["GUVKonto"].Value = "Erlös";
                            Fields["BilanzKonto"].Value = "-";
                            break;
                        case "2":
                            Fields["GUVKonto"].Value = "Aufw.";
                            Fields["BilanzKonto"].Value = "-";
                            break;
                        case "3":
                            Fields["GUVKonto"].Value = "-";
                            Fields["BilanzKonto"].Value = "Akt.";
                            break;
                        case "4":
                            Fields["GUVKonto"].Value = "-";
                            Fields["BilanzKonto"].Value = "Pass";
                            break;
                    }

                    switch (Fields["GuV"].Value.ToString())
                    {
                        case "1":
                        case "2":
                            Fields["GuVSoll"].Value     = Convert.ToDouble(Fields["GuVSoll"].Value) + Math.Abs(Convert.ToDouble(Fields["Soll"].Value));
                            Fields["GuVHaben"].Value    = Convert.ToDouble(Fields["GuVHaben"].Value) + Math.Abs(Convert.ToDouble(Fields["Haben"].Value));
                            break;

                        case "3":
                        case "4":
                            Fields["BilanzSoll"].Value  = Convert.ToDouble(Fields["BilanzSoll"].Value) + Math.Abs(Convert.ToDouble(Fields["Soll"].Value));
                            Fields["BilanzHaben"].Value = Convert.ToDouble(Fields["BilanzHaben"].Value) + Math.Abs(Convert.ToDouble(Fields["Haben"].Value));
                            break;
                    }
                            

                    // EOF false tells the engine that a record is ready to print.
                    eArgs.EOF = false;
                }
                else
                {
                    // Once Read returns false, the report stops requesting rows.
                    eArgs.EOF = true; // no more records to read
                }
            }
        }

        // Close data connection
        private void sr_kontensaldenuebersicht_ReportEnd(object sender, EventArgs e)
        {
            // The null-conditional call covers a run where a supplied reader meant no connection
            // was ever created.
            conn?.Close();
        }
        protected override void Dispose(bool disposing)
        {
            base.Dispose(disposing);
        }
    }
}
