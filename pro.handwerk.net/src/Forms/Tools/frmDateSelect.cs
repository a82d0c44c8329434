/*
 * Lets the user pick a date range, document types and one of five mutually exclusive filter
 * options, runs a matching query against the Belege tables and hands the result to the print
 * dialog. The constructor fills the type list and translates the option captions, and Load presets
 * the range to the current month. On WEITER, btnNext_Click picks one of three query builders. Each
 * builder writes the formatted range into _strFrom and _strTo before querying, and btnNext_Click
 * then reads those fields to build the period text. The CheckedChanged handlers keep at most one
 * option ticked and preselect the type that option uses.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using database;
using draneTix;

namespace pro.handwerk.net.Forms.Tools
{
    public partial class frmDateSelect : Form
    {
        /// <summary>
        /// Range bounds as the last query builder formatted them: the culture's short date for
        /// MySQL, or yyyy-MM-dd for SQLite. They stay empty until a builder has run.
        /// </summary>
        private String _strFrom = "", _strTo = "";
        /// <summary>
        /// Chosen by the caller. When true, the list offers every Belegarten value except MAHNUNG.
        /// Otherwise it offers only RECHNUNG.
        /// </summary>
        private bool _bAlle;
        /// <summary>
        /// Document ids used only by the manual-sum option. btnNext_Click passes a new list built
        /// from these ids, so the stored list survives repeated clicks.
        /// </summary>
        private List<long> _belegIds;

        /// <summary>
        /// Stores the caller's settings before fillListbox runs, because fillListbox reads _bAlle
        /// to decide which rows to add.
        /// </summary>
        public frmDateSelect(bool bAlle, List<long> ids)
        {
            InitializeComponent();

            this._bAlle = bAlle;
            this._belegIds = ids;
            // The ListBox is owner-drawn, so its items stay blank unless this handler is attached.
            // FormClosing detaches it again.
            listbBelegarten.DrawItem += new DrawItemEventHandler(listbBelegarten_DrawItem);
            fillListbox();

            // Each caption set in the designer is a language key that Language.getString replaces
            // with the translated text.
            chxStorno.Text = Language.getString(chxStorno.Text);
            chxNichtGeliefert.Text = Language.getString(chxNichtGeliefert.Text);
            chxLieferscheinOR.Text = Language.getString(chxLieferscheinOR.Text);
            chxMwSt.Text = Language.getString(chxMwSt.Text);
            chxSum.Text = Language.getString(chxSum.Text);
        }

        /// <summary>
        /// Presets the range to the whole current month. For a 30-day month this gives day 1 to day
        /// 30, because DaysInMonth supplies the last day.
        /// </summary>
        private void frmDateSelect_Load(object sender, EventArgs e)
        {
            dtpFrom.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            dtpTo.Value = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month));
        }

        /// <summary>
        /// Draws each item as black text from the BelegartDisplay column, with a custom orange
        /// background when the item is selected.
        /// </summary>
        void listbBelegarten_DrawItem(object sender, DrawItemEventArgs e)
        {
            // An index of -1 arrives when the list has no items, so there is nothing to draw.
            if (e.Index < 0) return;

            // DrawBackground uses the system highlight colour while the Selected bit is set.
            // Clearing that bit with XOR and passing the orange BackColor makes DrawBackground
            // paint the orange instead.
            if ((e.State & DrawItemState.Selected)==DrawItemState.Selected)            
                e = new DrawItemEventArgs(e.Graphics, e.Font, e.Bounds, e.Index, e.State ^ DrawItemState.Selected, e.ForeColor, Color.FromArgb(243, 143, 25));
                        
            e.DrawBackground();
            e.Graphics.DrawString(((DataRowView)listbBelegarten.Items[e.Index])["BelegartDisplay"].ToString(), e.Font, Brushes.Black, e.Bounds, StringFormat.GenericDefault);
            e.DrawFocusRectangle();
        }

        /// <summary>
        /// Binds the list to a two-column table. BelegartName holds the enum name and is the value
        /// that queries and getIndexInListbox match against; BelegartDisplay holds the translated
        /// caption for the key "BELEGART_" plus the upper-cased name.
        /// </summary>
        private void fillListbox()
        {
            listbBelegarten.ValueMember = "BelegartName";
            listbBelegarten.DisplayMember = "BelegartDisplay";
            DataTable dt = new DataTable();
            dt.Columns.Add("BelegartName");
            dt.Columns.Add("BelegartDisplay");

            if (_bAlle)
            {
                foreach (Belegarten type in Enum.GetValues(typeof(Belegarten)))
                    if (type != Belegarten.MAHNUNG)
                        dt.Rows.Add(type, Language.getString("BELEGART_" + type.ToString().ToUpper()));
            }
            else
            {
                dt.Rows.Add(Belegarten.RECHNUNG, Language.getString("BELEGART_" + Belegarten.RECHNUNG.ToString().ToUpper()));
            }

            // Binding a DataSource selects the first row by default. Resetting SelectedItem
            // afterwards leaves nothing selected, so the user has to choose.
            listbBelegarten.DataSource = dt;
            listbBelegarten.SelectedItem = null;
        }

        /// <summary>
        /// Runs only when the From calendar drop-down closes. It stops the To picker from going
        /// earlier than the chosen start.
        /// </summary>
        private void dtpFrom_CloseUp(object sender, EventArgs e)
        {
            dtpTo.MinDate = dtpFrom.Value;
        }

        /// <summary>
        /// The MwSt or the plain query runs first. If the manual-sum box is ticked, its result
        /// replaces that table. The handlers keep the options exclusive, so normally only one of
        /// these builders matters.
        /// </summary>
        private void btnNext_Click(object sender, EventArgs e)
        {
            DataSet dsBuchungen = new DataSet();
            DataTable dtBuchungen = new DataTable();
            String strHeadline = "";
            String strClass = "BELEG_LISTE";

            if (chxMwSt.Checked)
            {
                dtBuchungen = fuelleMwStBuchungen();
                strHeadline = "MwStausweisung";
            }
            else
            {
                dtBuchungen = fuelleBuchungen();
            }
            if (chxSum.Checked)
            {
                dtBuchungen = fuelleSumBuchungen(new List<long>(_belegIds));
                strHeadline = "Summenausweisung";
                strClass = "BELEG_LISTE_MANUELL";
            }

            // An empty table also reaches this point when a builder has already shown its own
            // "nothing selected" message.
            if (dtBuchungen.Rows.Count == 0)
            {
                MessageBox.Show("Es wurden keine Belege für die aktuelle Selektion gefunden.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);                
                return;
            }

            dsBuchungen.Tables.Add(dtBuchungen);
            // Whatever name the builder gave the table (the MwSt builder uses BelegGruppen), the
            // report always finds it under Buchungen.
            dtBuchungen.TableName = "Buchungen";

            DataTable dtInfos = new DataTable("Sonstiges");
            dtInfos.Columns.Add(new DataColumn("Listentext", typeof(String)));
            dtInfos.Columns.Add(new DataColumn("Firmenversion", typeof(String)));
            dtInfos.Columns.Add(new DataColumn("mitStornos", typeof(bool)));
            dtInfos.Columns.Add(new DataColumn("mitZahlunsgeingaengen", typeof(bool)));
            dtInfos.Columns.Add(new DataColumn("Zeitraum", typeof(String)));
            dtInfos.Columns.Add(new DataColumn("Info", typeof(String)));

            DataRow dr = dtInfos.NewRow();
            dr["Listentext"] = Language.getString("BELEGLISTE");
            dr["mitZahlunsgeingaengen"] = false;
            dr["Firmenversion"] = programSettings.firmenVersion;
            dr["Info"] = strHeadline;
            // This parses the strings the builder just stored. It is reached only when rows were
            // found, so a builder has run and the fields are no longer empty.
            dr["Zeitraum"] = Convert.ToDateTime(_strFrom).ToShortDateString() + " - " + Convert.ToDateTime(_strTo).ToShortDateString();
            dtInfos.Rows.Add(dr);

            dsBuchungen.Tables.Add(dtInfos);

            // strClass picks the report layout. BELEG_LISTE_MANUELL is used only when the
            // manual-sum option is ticked.
            frmPrintDialog frmPrint = new frmPrintDialog(dsBuchungen, strClass, Language.CurrentLanguageID);
            frmPrint.ShowDialog();            
        }

        /// <summary>
        /// Builds a MySQL-syntax query over Belege with customer and supplier joins, grouped per
        /// document and sorted by the Aussendienst column.
        /// </summary>
        private DataTable fuelleSumBuchungen(List<long> ids)
        {
            DataTable dt = new DataTable("Buchungen");
            _strFrom = dtpFrom.Value.ToShortDateString();
            _strTo = dtpTo.Value.ToShortDateString();

            if (ids.Count > 0)
            {
                String strQuery = "";
                strQuery = @"SELECT a.Id, a.BelegNr, a.BelegArt, a.KundenId, a.BelegDatum, a.Empfaenger_Vorname, 
                    a.Empfaenger_Nachname, a.Gesamtpreis_brutto, a.Gesamtpreis_netto, a.gebucht, a.storno, a.Geliefert, a.LieferantId,a.Aussendienst AS Vertreter,
                    a.Standort_Zeile1,a.Standort_Zeile2,a.Standort_Zeile3,b.Kundennummer,c.Matchcode FROM Belege AS a                 
                    LEFT JOIN kunden AS b ON a.KundenId = b.Id
                    LEFT JOIN lieferanten AS c ON a.LieferantId = c.Id            
                      WHERE (";
                // With exactly one id, the filter uses only the date range, not the id. The
                // STR_TO_DATE pattern expects dd.mm.yyyy, so the culture's short date has to match
                // that layout.
                if (ids.Count == 1)
                {
                    strQuery += @" ((STR_TO_DATE(a.BelegDatum, '%d.%m.%Y') BETWEEN STR_TO_DATE('" + _strFrom + @"', '%d.%m.%Y') AND STR_TO_DATE('" + _strTo + @"', '%d.%m.%Y')))";
                }
                int count = 0;
                // With two or more ids, the filter uses only the ids and no date. For ids 5 and 9
                // this gives "( a.Id = '5' OR  a.Id = '9')".
                if (ids.Count > 1)
                {
                    foreach (long id in ids)
                    {
                        count += 1;
                        strQuery += " a.Id = '" + id + "'";                        
                        if (count < ids.Count)                  
                            strQuery += " OR ";                        
                    }                   
                }

                strQuery += ") GROUP BY a.Id";
                strQuery += " ORDER BY a.Aussendienst";
                                
                dt = global::database.SchoDatabaseObjekt.loadQuery(strQuery, null);
            }
            else
            {
                // With no ids, the method returns an empty table. btnNext_Click then also reports
                // that no documents were found.
                MessageBox.Show("Es wurden keine Belege ausgewählt.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // This empties the list passed in, which is a copy, so the list handed to the
            // constructor keeps its ids.
            ids.Clear();
            return dt;
        }

        /// <summary>
        /// Returns the documents of the selected types dated inside the range, optionally narrowed
        /// by one of the three status options. Without a selected type it shows a message and
        /// returns an empty table.
        /// </summary>
        private DataTable fuelleBuchungen()
        {
            DataTable dt = new DataTable("Buchungen");

            if (listbBelegarten.SelectedItems.Count > 0)
            {
                // Each database needs its own date format. Any other dbsystem value leaves
                // _strFrom, _strTo and strQuery unchanged.
                if (programSettings.dbase.dbsystem == databaseSystem.MYSQL)
                {
                    _strFrom = dtpFrom.Value.ToShortDateString();
                    _strTo = dtpTo.Value.ToShortDateString();
                }
                else if (programSettings.dbase.dbsystem == databaseSystem.SQLITE)
                {
                    _strFrom = dtpFrom.Value.ToString("yyyy-MM-dd");
                    _strTo = dtpTo.Value.ToString("yyyy-MM-dd");
                }

                List<String> arrl = new List<string>();
                foreach (DataRowView row in listbBelegarten.SelectedItems)
                    arrl.Add(row["BelegartName"].ToString());

                String strQuery = "";
                if (programSettings.dbase.dbsystem == databaseSystem.MYSQL)
                {
                    // The PRITALIX company version adds a join to adressen_bezeichnung, which
                    // supplies the Kunde column, and also selects two Standort lines.
                    if (programSettings.firmenVersion == "PRITALIX")
                    {
                        strQuery = @"SELECT a.Id,a.KundenId, a.BelegNr, a.BelegArt, a.KundenId, a.BelegDatum, a.Empfaenger_Vorname, 
                    a.Empfaenger_Nachname, a.Gesamtpreis_brutto, a.Gesamtpreis_netto, a.gebucht, a.storno, a.Geliefert, a.LieferantId, a.Standort_Zeile2, a.Standort_Zeile3,
                    b.Kundennummer,c.Matchcode,d.Bezeichnung AS Kunde FROM Belege AS a                 
                    LEFT JOIN kunden AS b ON a.KundenId = b.Id
                    LEFT JOIN lieferanten AS c ON a.LieferantId = c.Id
                    LEFT JOIN adressen_bezeichnung AS d ON a.KundenId = d.KundenId
                    WHERE ((STR_TO_DATE(BelegDatum, '%d.%m.%Y') 
                    BETWEEN STR_TO_DATE('" + _strFrom + @"', '%d.%m.%Y') AND STR_TO_DATE('" + _strTo + @"', '%d.%m.%Y'))) AND (";
                    }
                    else
                    {
                        strQuery = @"SELECT a.Id, a.BelegNr, a.BelegArt, a.KundenId, a.BelegDatum, a.Empfaenger_Vorname, 
                    a.Empfaenger_Nachname, a.Gesamtpreis_brutto, a.Gesamtpreis_netto, a.gebucht, a.storno, a.Geliefert, a.LieferantId,
                    b.Kundennummer,c.Matchcode FROM Belege AS a                 
                    LEFT JOIN kunden AS b ON a.KundenId = b.Id
                    LEFT JOIN lieferanten AS c ON a.LieferantId = c.Id
                    WHERE ((STR_TO_DATE(BelegDatum, '%d.%m.%Y') 
                    BETWEEN STR_TO_DATE('" + _strFrom + @"', '%d.%m.%Y') AND STR_TO_DATE('" + _strTo + @"', '%d.%m.%Y'))) AND (";
                    }
                }
                else if (programSettings.dbase.dbsystem == databaseSystem.SQLITE)
                {
                    // SQLite has no STR_TO_DATE. The CTE rebuilds BelegDatum from dd.mm.yyyy into
                    // yyyy-mm-dd, taking characters 7 to 10 as the year, 4 and 5 as the month and
                    // 1 and 2 as the day, so that datetime can compare it with the range.
                    strQuery = @"WITH RealBeleg AS
                        (
						               SELECT a.Id, a.BelegNr, a.BelegArt, a.KundenId, a.BelegDatum, a.Empfaenger_Vorname,
                           a.Empfaenger_Nachname, a.Gesamtpreis_brutto, a.Gesamtpreis_netto, a.gebucht, a.storno, a.Geliefert, a.RechnungsId,
                           datetime((substr(BelegDatum, 7, 4) || '-' || substr(BelegDatum, 4, 2) || '-' || substr(BelegDatum, 1, 2))) AS myBelegDatum,                           
                           b.Kundennummer FROM Belege AS a 
                           LEFT JOIN kunden AS b ON a.KundenId = b.Id  
                        ) 
                     SELECT * from RealBeleg WHERE ((myBelegDatum BETWEEN datetime('" + _strFrom + @"') AND datetime('" + _strTo + @"')) AND ";
                }

                // Both opening fragments end inside an open parenthesis, which the final ") GROUP
                // BY Id" closes. With RECHNUNG and ANGEBOT selected, this step appends "(BelegArt
                // = 'RECHNUNG' OR BelegArt = 'ANGEBOT')".
                strQuery += "(";
                int zaehler = 0;
                foreach (String strTemp in arrl)
                {
                    zaehler += 1;
                    strQuery += "BelegArt = '" + strTemp + "'";

                    if (zaehler < arrl.Count)
                    {
                        strQuery += " OR ";
                    }
                }
                strQuery += ")";

                // Only the first ticked option applies, checked in this order: not delivered,
                // storno, delivery note without invoice.
                if (chxNichtGeliefert.Checked)
                {
                    strQuery += " AND Geliefert = 0";
                }
                else if (chxStorno.Checked)
                {
                    strQuery += " AND STORNO = 1";
                }
                else if (chxLieferscheinOR.Checked)
                {
                    strQuery += " AND RechnungsId ='0'";
                }

                strQuery += ") GROUP BY Id";

                dt = global::database.SchoDatabaseObjekt.loadQuery(strQuery, null);
            }
            else
            {
                MessageBox.Show("Es wurde keine Belegart ausgewählt.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            return dt;
        }

        /// <summary>
        /// Sums item prices times quantities per document group and tax rate, but only for booked,
        /// non-cancelled invoices with rate 7 or 19. For example, items 2×10 and 1×5 at 19 % in one
        /// group give Posi_Summe 25.
        /// </summary>
        private DataTable fuelleMwStBuchungen() 
        {            
            DataTable dt = new DataTable("BelegGruppen");

            // A selected type is required here, even though the query filters on BelegArt
            // 'Rechnung' and does not use the selection.
            if (listbBelegarten.SelectedItems.Count > 0)
            {
                if (programSettings.dbase.dbsystem == databaseSystem.MYSQL)
                {
                    _strFrom = dtpFrom.Value.ToShortDateString();
                    _strTo = dtpTo.Value.ToShortDateString();
                }
                else if (programSettings.dbase.dbsystem == databaseSystem.SQLITE)
                {
                    _strFrom = dtpFrom.Value.ToString("yyyy-MM-dd");
                    _strTo = dtpTo.Value.ToString("yyyy-MM-dd");
                }

                List<String> arrl = new List<string>();
                foreach (DataRowView row in listbBelegarten.SelectedItems)
                    arrl.Add(row["BelegartName"].ToString());

                String strQuery = "";
                // Stays null for MySQL, where the dates are written into the text. Only the SQLite
                // branch passes named parameters.
                List<databaseParameter> parameter = null;
                if (programSettings.dbase.dbsystem == databaseSystem.MYSQL)
                {
                    strQuery = @"SELECT a.Id, a.BelegGruppeId,a.Menge,a.GesamtPreis,a.Steuersatz,SUM(a.GesamtPreis*a.Menge) AS Posi_Summe,b.Beleg_id,
                      c.BelegNr,c.BelegArt,c.BelegDatum,c.Empfaenger_Vorname,c.Empfaenger_Nachname,c.Gesamtpreis_brutto, c.Gesamtpreis_netto,c.KundenId,c.Geliefert,c.storno,c.gebucht,c.LieferantId,d.Kundennummer,d.Matchcode
                         FROM beleg_position AS a
                          LEFT JOIN beleg_gruppe AS b ON a.BelegGruppeId = b.Id
                            LEFT JOIN belege AS c ON b.Beleg_id = c.Id
                              LEFT JOIN kunden AS d ON c.KundenId = d.Id
                                WHERE c.BelegArt = 'Rechnung' AND c.Storno = 0 AND c.Gebucht = 1 AND(a.Steuersatz = 7.00000 OR a.Steuersatz = 19.00000) AND (STR_TO_DATE(c.BelegDatum, '%d.%m.%Y') 
                                       BETWEEN STR_TO_DATE('" + _strFrom + @"', '%d.%m.%Y') AND STR_TO_DATE('" + _strTo + @"', '%d.%m.%Y'))GROUP BY BelegGruppeId,Steuersatz";
                }                
                else if (programSettings.dbase.dbsystem == databaseSystem.SQLITE)
                {
                    // The same query. BelegDatum is rebuilt as an ISO date as in fuelleBuchungen,
                    // and NOCASE matches the BelegArt as MySQL's collation does.
                    strQuery = @"SELECT a.Id, a.BelegGruppeId,a.Menge,a.GesamtPreis,a.Steuersatz,SUM(a.GesamtPreis*a.Menge) AS Posi_Summe,b.Beleg_id,
                      c.BelegNr,c.BelegArt,c.BelegDatum,c.Empfaenger_Vorname,c.Empfaenger_Nachname,c.Gesamtpreis_brutto, c.Gesamtpreis_netto,c.KundenId,c.Geliefert,c.storno,c.gebucht,c.LieferantId,d.Kundennummer,d.Matchcode
                         FROM beleg_position AS a
                          LEFT JOIN beleg_gruppe AS b ON a.BelegGruppeId = b.Id
                            LEFT JOIN belege AS c ON b.Beleg_id = c.Id
                              LEFT JOIN kunden AS d ON c.KundenId = d.Id
                                WHERE c.BelegArt = 'Rechnung' COLLATE NOCASE AND c.Storno = 0 AND c.Gebucht = 1 AND(a.Steuersatz = 7.00000 OR a.Steuersatz = 19.00000) AND (datetime(substr(c.BelegDatum, 7, 4) || '-' || substr(c.BelegDatum, 4, 2) || '-' || substr(c.BelegDatum, 1, 2))
                                       BETWEEN datetime(@von) AND datetime(@bis))GROUP BY BelegGruppeId,Steuersatz";
                    parameter = new List<databaseParameter> { new databaseParameter("@von", _strFrom), new databaseParameter("@bis", _strTo) };
                }

                dt = global::database.SchoDatabaseObjekt.loadQuery(strQuery, parameter);
            }
            else
            {
                MessageBox.Show("Es wurde keine Belegart ausgewählt.", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            return dt;
        }

        /// <summary>
        /// An overload without parameters that returns an empty table named BelegGruppen with no
        /// columns.
        /// </summary>
        private DataTable fuelleSumBuchungen() 
        {
            DataTable dt = new DataTable("BelegGruppen");            
            return dt;
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Removes the handler attached in the constructor.
        /// </summary>
        private void frmDateSelect_FormClosing(object sender, FormClosingEventArgs e)
        {
            listbBelegarten.DrawItem -= new DrawItemEventHandler(listbBelegarten_DrawItem);
        }

        /// <summary>
        /// Ticking one option unticks the other four. Those handlers do nothing when their box
        /// becomes unticked, so the changes do not cascade.
        /// </summary>
        private void chxStorno_CheckedChanged(object sender, EventArgs e)
        {
            if (chxStorno.Checked)
            {
                chxNichtGeliefert.Checked = false;
                chxLieferscheinOR.Checked = false;
                chxMwSt.Checked = false;
                chxSum.Checked = false;
                
                // In a multi-select list, setting an index adds to the existing selection. Setting
                // -1 first clears everything, so only the preset type stays selected.
                listbBelegarten.SelectedIndex = -1;
                // If the type is not in the list, for example when _bAlle is false,
                // getIndexInListbox returns -1 and nothing stays selected.
                listbBelegarten.SelectedIndex = getIndexInListbox((DataTable)listbBelegarten.DataSource, Belegarten.RECHNUNG);
            }
        }

        private void chxNichtGeliefert_CheckedChanged(object sender, EventArgs e)
        {
            if (chxNichtGeliefert.Checked)
            {
                chxStorno.Checked = false;
                chxLieferscheinOR.Checked = false;
                chxMwSt.Checked = false;
                chxSum.Checked = false;

                listbBelegarten.SelectedIndex = -1;
                listbBelegarten.SelectedIndex = getIndexInListbox((DataTable)listbBelegarten.DataSource, Belegarten.LIEFERSCHEIN);
            }
        }

        private void chxLieferscheinOR_CheckedChanged(object sender, EventArgs e)
        {
            if (chxLieferscheinOR.Checked)
            {
                chxStorno.Checked = false;
                chxNichtGeliefert.Checked = false;
                chxMwSt.Checked = false;
                chxSum.Checked = false;

                listbBelegarten.SelectedIndex = -1;
                listbBelegarten.SelectedIndex = getIndexInListbox((System.Data.DataTable)listbBelegarten.DataSource, Belegarten.LIEFERSCHEIN);
            }
        }        

        /// <summary>
        /// Finds the row position whose BelegartName equals the upper-cased enum name. Because the
        /// list is bound to this table without sorting, that position is also the ListBox index.
        /// </summary>
        private int getIndexInListbox(System.Data.DataTable dt, Belegarten art)
        {
            var myIndex = dt.AsEnumerable()
             .Select((row, index) => new { row, index })
             .Where(x => x.row.Field<String>("BelegartName") == art.ToString().ToUpper());

            if (myIndex.Any())
            {
                return myIndex.First().index;
            }

            // -1 means no match. Assigning -1 to SelectedIndex deselects all items.
            return -1;
        }

        private void chxMwSt_CheckedChanged(object sender, EventArgs e)
        {
            if (chxMwSt.Checked)
            {
                chxStorno.Checked = false;
                chxNichtGeliefert.Checked = false;
                chxLieferscheinOR.Checked = false;
                chxSum.Checked = false;

                listbBelegarten.SelectedIndex = -1;
                listbBelegarten.SelectedIndex = getIndexInListbox((DataTable)listbBelegarten.DataSource, Belegarten.RECHNUNG);
            }
        }

        private void chxSum_CheckedChanged(object sender, EventArgs e)
        {
            if (chxSum.Checked)
            {
                chxStorno.Checked = false;
                chxNichtGeliefert.Checked = false;
                chxLieferscheinOR.Checked = false;
                chxMwSt.Checked = false;

                listbBelegarten.SelectedIndex = -1;
                // The manual-sum option preselects ANGEBOT, although fuelleSumBuchungen filters by
                // the stored ids and the date range and ignores the type selection.
                listbBelegarten.SelectedIndex = getIndexInListbox((System.Data.DataTable)listbBelegarten.DataSource, Belegarten.ANGEBOT);
            }
        }
    }
}
