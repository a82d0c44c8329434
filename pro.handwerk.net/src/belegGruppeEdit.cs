/*
 * Edits one document section (a BelegGruppe) and its positions through two binding sources: one
 * bound to the group's own fields, the other feeding the position grid from the group's posListe.
 * The constructor takes the group, reads the customer id from its parent Beleg and may preset a
 * surcharge; Load then binds both sources and subscribes to the list's changes so labels and
 * colors refresh. Grid edits are normalised in CellValidating or DataError, totals are recomputed
 * in CellEndEdit, and orderGrid renumbers positions top to bottom. Articles arrive by a catalog
 * drag, by typing an article number, or through addArtikelToBeleggruppe, which adds customer
 * category discounts and merges duplicates. The host editor (belegEdit or belegEditSizable)
 * supplies key handling and the selected catalog and categories, so most handlers need the control
 * placed inside one.
 */
using database;
using pro.handwerk.net.Controls;
using pro.handwerk.net.database;
using pro.handwerk.net.Klassen;
using pro.handwerk.net.Klassen.Helper;
using pro.handwerk.net.Klassen.Settings;
using pro.handwerk.net.Properties;
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace pro.handwerk.net
{
    /// <summary>
    /// Editor for one BelegGruppe. It shows the group's positions in a grid, adds catalog articles
    /// with customer category discounts, and renumbers positions after they are moved, removed or
    /// edited.
    /// </summary>
    public class belegGruppeEdit : SchoUserControl
    {
        /// <summary>
        /// Backing field set by the constructor. The public setter only swaps this reference; the
        /// binding sources and the ListChanged subscription made in Load keep working on whatever
        /// group was present at that time.
        /// </summary>
        private BelegGruppe belegGruppe = null;
        public BelegGruppe BelegGruppe
        {
            get
            {
                return belegGruppe;
            }
            set
            {
                belegGruppe = value;
            }
        }
        /// <summary>
        /// Customer id read from the parent Beleg in the constructor and put into every
        /// customer-discount query as KundenId. It stays 0 when the group has no parent.
        /// </summary>
        public Int64 kundenid;
        /// <summary>
        /// Customer surcharge factor used only when a catalog article is dropped onto the grid, and
        /// only if it is above 0. Nothing in this class assigns it, so it stays 0 unless a caller
        /// sets it.
        /// </summary>
        public decimal kundenZuschlag;
       
        private IContainer components;
        private CheckBox chxBerechnen;
        private SchoTextBox txtRabatt;
        private SchoTextBox txtBezeichnung;
        private transparentLabel transparentLabel6;
        private transparentLabel transparentLabel5;        
        private transparentLabel transparentLabel11;
        private BindingSource belegGruppeBindingSource;
        private BindingSource belegPositionBindingSource;
        private Panel panel1;
        public DataGridView dgvBelegposition;
        private SchoPanel pnlMain;
        /// <summary>
        /// Row index of the last drag started from a position column, recorded in CellMouseDown.
        /// </summary>
        private int rowIndexFromMouseDown;
        /// <summary>
        /// Row last handed to DoDragDrop. It is kept between clicks and is only replaced when a
        /// click lands on an existing row.
        /// </summary>
        private DataGridViewRow rw;
        private SchoPanel schoPanel2;
        private SchoPictureBox schoPictureBox1;
        private transparentLabel transparentLabel8;
        private SchoTextBox schoTextBox2;
        private RichTextBox richTextBox1;
        private RichTextBox richTextBox2;
        private CheckBox chxAlternativAbschnitt;
        private transparentLabel transparentLabel3;
        private transparentLabel lblGewicht;
        private transparentLabel lblLaenge;
        private SchoTextBox schoTextBox1;
        private languageTooltip languageTooltip1;
        private SchoTabControl schoTabControl1;
        private TabPage tabPage1;
        private TabPage tabPage2;
        private SchoPanel schoPanel1;
        private SchoPictureBox btnExpandZusatz;
        private SchoPictureBox pbClearZusatz;
        private SchoPanel schoPanel3;
        private SchoPictureBox pbClearBeschreibung;
        private SchoPictureBox btnExpandAusschreib;
        private CheckBox chxZuschlag_aktiv;
        private CheckBox chxUmbruch;
        private RichTextBox rtbBeschreibung;
        private RichTextBox rtbZusatzbezeichnung;
        private ToolTip tipBelegPos;
        private transparentLabel lblPosInfo;
        private DataGridViewTextBoxColumn colPosition;
        private DataGridViewTextBoxColumn colFreie_Posnr;
        private DataGridViewTextBoxColumn colArtikelNr;
        private DataGridViewTextBoxColumn colBezeichnung;
        private DataGridViewTextBoxColumn colMenge;
        private DataGridViewTextBoxColumn Laenge;
        private DataGridViewTextBoxColumn Durchfuehrung;
        private DataGridViewTextBoxColumn colEinzelNetto;
        private DataGridViewTextBoxColumn colRabatt;
        private DataGridViewTextBoxColumn ZusatzRabatt;
        private DataGridViewTextBoxColumn colSummeNetto;
        private DataGridViewTextBoxColumn colMwSt;
        private DataGridViewTextBoxColumn colEinheit;
        private DataGridViewCheckBoxColumn Alternativ;
        private TabPage tpAbschnittsOptionen;
        private CheckBox chxLZ_ZusatzAktiv;
        private CheckBox chxOnlyListenPreis;

        /// <summary>
        /// The document editor this section sits in: belegEditSizable or the older belegEdit.
        /// </summary>
        private Control hostEditor
        {
            // Walks up the parent chain until it meets one of the two editor types. It returns
            // null when there is none, for example before the control has been placed on a form.
            get
            {
                Control c = this.Parent;
                while (c != null && !(c is belegEditSizable) && !(c is belegEdit))
                    c = c.Parent;
                return c;
            }
        }

        /// <summary>
        /// Catalog list of the host editor, which supplies gewaehlterKatalog, gewaehlteKategorieId
        /// and gewaehlteParentKatId to the article lookup, the discount queries and the picture
        /// preview. Both branches cast and dereference, so with no host editor this throws a
        /// NullReferenceException.
        /// </summary>
        private artikelListeScrollen hostArtikelListe
        {
            get { return hostEditor is belegEdit ? ((belegEdit)hostEditor).artikelListe : ((belegEditSizable)hostEditor).artikelListe; }
        }

        /// <summary>
        /// The host's getCommandKey result is returned unchanged, so the host alone decides whether
        /// a key counts as handled. Like hostArtikelListe, this needs a host editor in the parent
        /// chain.
        /// </summary>
        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            // Key handling is passed to the document editor that hosts this section. The same
            // editor gives the catalog and category selection in the handlers below.
            return hostEditor is belegEdit ? ((belegEdit)hostEditor).getCommandKey(ref msg, keyData) : ((belegEditSizable)hostEditor).getCommandKey(ref msg, keyData);
        }

        public belegGruppeEdit(BelegGruppe belegGr)
        {
            // Creates the grid and its columns. formatDatagridView looks those columns up by name,
            // so it has to run after this call.
            InitializeComponent();
            belegGruppe = belegGr;
            // Column styling and header translation run once here. updateLanguage builds its keys
            // from the current header texts, so calling this again would translate texts that are
            // already translated.
            formatDatagridView();
            // Without a parent Beleg, kundenid stays 0, and the discount queries then look for
            // entries under customer 0.
            if (belegGruppe.parent != null)
            {
                // The parent is cast to Beleg, so a parent of any other type throws an
                // InvalidCastException here.
                kundenid = ((Beleg)belegGruppe.parent).KundenId;
            }
            // A new, untouched group with Id 0 starts with the firm's default surcharge when that
            // default is above 0. The value is rounded to two places with midpoints to even.
            // Loaded groups keep their stored value.
            if (belegGruppe.Id == 0 && FirmenStamm.Instance.ProgramData.Zuschlag > 0 && !belegGruppe.BelegPositionen.isModified)
            {
                this.BelegGruppe.Zuschlag = Math.Round(FirmenStamm.Instance.ProgramData.Zuschlag, 2);
            }
            // The initial panel color comes from the group.
            // chxAlternativAbschnitt_CheckStateChanged recolors it when the alternative flag
            // changes.
            pnlMain.BackColor = belegGruppe.HintergrundFarbe;
        }

        /// <summary>
        /// The whole setup sits in a try with an empty catch. An exception, such as a column name
        /// that cannot be found, quietly skips every step after it, and Shown is still raised in
        /// finally.
        /// </summary>
        private void belegGruppe_Load(object sender, EventArgs e)
        {
            try
            {
                // This runs after formatDatagridView, so the right alignment that method gave the
                // numeric headers is replaced here and every header ends up left-aligned.
                foreach (var item in dgvBelegposition.Columns)
                {
                    ((DataGridViewColumn)item).HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleLeft;
                }

                // Up to this point the binding sources point only at the types set in
                // InitializeComponent. From here on every bound text box and checkbox reads and
                // writes this group.
                this.belegGruppeBindingSource.DataSource = this.belegGruppe;
                // The grid rows come from posListe, and ListChanged on that same list drives the
                // label and color refresh wired below.
                this.belegPositionBindingSource.DataSource = this.belegGruppe.posListe;                
                // No new row: Mono's grid adds two empty positions as soon as the cursor enters it
                // and ends the program when the cursor leaves it again (Tab, a click), typed or not.
                dgvBelegposition.AllowUserToAddRows = false;

                // Removing the handler before adding it keeps a repeated Load from subscribing
                // twice.
                belegGruppe.posListe.ListChanged -= posListe_ListChanged;
                belegGruppe.posListe.ListChanged += posListe_ListChanged;

                // Starts with no selected cell or row. DragEnter only sets the Move effect while
                // SelectedRows is not empty.
                dgvBelegposition.ClearSelection();

                // For this firmenVersion the price header shows the translated "AW" key, the two
                // discount columns are hidden, and the Durchfuehrung and Laenge columns are shown
                // read-only. The header text set here replaces the one updateLanguage set earlier.
                if (programSettings.firmenVersion == "PRITALIX")
                {
                    dgvBelegposition.Columns["colEinzelNetto"].HeaderText = Language.getString("AW");
                    dgvBelegposition.Columns["colEinzelNetto"].AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
                    dgvBelegposition.Columns["colRabatt"].Visible = false;
                    dgvBelegposition.Columns["ZusatzRabatt"].Visible = false;
                    dgvBelegposition.Columns["Durchfuehrung"].Visible = true;
                    dgvBelegposition.Columns["Durchfuehrung"].ReadOnly = true;
                    dgvBelegposition.Columns["Laenge"].Visible = true;
                    dgvBelegposition.Columns["Laenge"].ReadOnly = true;
                }

                // The rows exist only once the grid is bound, so comparison and manual-calculation
                // colors can be applied no earlier than this.
                colorPosis();
                // These three checkbox texts hold language keys from InitializeComponent and are
                // translated in place, so a second Load would look up the translated text as a
                // key. chxOnlyListenPreis uses a fixed key instead and gives the same text each
                // time.
                chxZuschlag_aktiv.Text = Language.getString(chxZuschlag_aktiv.Text);
                chxUmbruch.Text = Language.getString(chxUmbruch.Text);
                chxLZ_ZusatzAktiv.Text = Language.getString(chxLZ_ZusatzAktiv.Text);
                chxOnlyListenPreis.Text = Language.getString("NUR_LISTENPREIS_DRUCKEN");
                // The section options tab exists only for one firmenVersion. It is removed for all
                // others.
                if(programSettings.firmenVersion != "PELNELIX")
                {
                    // Removing the page also takes chxLZ_ZusatzAktiv and chxOnlyListenPreis out of
                    // view for every other firmenVersion.
                    schoTabControl1.TabPages.Remove(tpAbschnittsOptionen);
                }
                
            }
            catch (Exception)
            {
            }
            finally
            {
                // Shown is raised in finally, so it happens even when setup above throws.
                this.OnShown(new EventArgs());
            }
        }

        private void posListe_ListChanged(object sender,ListChangedEventArgs e)
        {
            // The weight and length labels are bound to these properties, so they must be told to
            // refresh whenever the position list changes. Mono's binding source passes no property
            // change of its one object on, so the section's fields (sums included) are read again.
            belegGruppe.raisePropertyChanged("Abschnitts_Laenge");
            belegGruppe.raisePropertyChanged("Abschnitts_Gewicht");
            belegGruppeBindingSource.ResetBindings(false);
            // Colors are reapplied after every list change, because colorPosis finds rows by
            // BelegSortierung and numbers can shift when positions are added or removed.
            colorPosis();
        }

        /// <summary>
        /// Colors come from programSettings.Instance and are read once, when the control is built.
        /// A later change to those settings does not reach an existing grid.
        /// </summary>
        private void formatDatagridView()
        {
            dgvBelegposition.GridColor = Color.FromArgb(255, 240, 240, 240);
            dgvBelegposition.CellBorderStyle = DataGridViewCellBorderStyle.None;
            dgvBelegposition.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dgvBelegposition.AlternatingRowsDefaultCellStyle.SelectionBackColor = programSettings.Instance.gridSelectColor;
            dgvBelegposition.DefaultCellStyle.SelectionBackColor = programSettings.Instance.gridSelectColor;
          
            dgvBelegposition.AlternatingRowsDefaultCellStyle.SelectionForeColor = programSettings.Instance.gridSelectForeColor;
            dgvBelegposition.DefaultCellStyle.SelectionForeColor = programSettings.Instance.gridSelectForeColor;
          
            dgvBelegposition.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            dgvBelegposition.ColumnHeadersDefaultCellStyle.BackColor = programSettings.Instance.gridHeaderColor;
            dgvBelegposition.ColumnHeadersDefaultCellStyle.ForeColor = programSettings.Instance.gridHeaderForeColor;
            dgvBelegposition.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            // A fixed header height of 20 pixels with resizing disabled replaces the AutoSize
            // header mode set in InitializeComponent.
            dgvBelegposition.ColumnHeadersHeight = 20;
            dgvBelegposition.EnableHeadersVisualStyles = false;

            dgvBelegposition.DefaultCellStyle.BackColor = programSettings.Instance.gridViewBackColor;
            dgvBelegposition.DefaultCellStyle.ForeColor = programSettings.Instance.gridForeColor;
           
            dgvBelegposition.AlternatingRowsDefaultCellStyle.BackColor = programSettings.Instance.gridViewBackColor2;
            dgvBelegposition.AlternatingRowsDefaultCellStyle.ForeColor = programSettings.Instance.gridForeColor2;

            dgvBelegposition.BackgroundColor = Color.FromArgb(255, 220, 220, 220);

            dgvBelegposition.Columns["colMenge"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvBelegposition.Columns["colEinzelNetto"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvBelegposition.Columns["colMwSt"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvBelegposition.Columns["colRabatt"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
            dgvBelegposition.Columns["colSummeNetto"].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
          
            // This runs while the headers still hold their InitializeComponent texts, which
            // updateLanguage needs to build its translation keys.
            updateLanguage();                      

            // These widths replace the ones set in InitializeComponent. colBezeichnung in Fill
            // mode takes the remaining width, and colArtikelNr in AllCells mode sizes itself to
            // its content, so only fixed-mode columns keep the widths given here.
            dgvBelegposition.Columns["colPosition"].Width = 24;
            dgvBelegposition.Columns["colArtikelNr"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            dgvBelegposition.Columns["colBezeichnung"].AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            dgvBelegposition.Columns["colMenge"].Width = 45;
            dgvBelegposition.Columns["colEinzelNetto"].Width = 80;
            dgvBelegposition.Columns["colRabatt"].Width = 45;
            dgvBelegposition.Columns["ZusatzRabatt"].Width = 50;
            dgvBelegposition.Columns["colSummeNetto"].Width = 55;
            dgvBelegposition.Columns["colMwSt"].Width = 45;
            dgvBelegposition.Columns["colEinheit"].Width = 33;
            dgvBelegposition.Columns["Alternativ"].Width = 24;
            // For this firmenVersion, the article, price, tax and position columns cannot be
            // edited in the grid.
            if (programSettings.firmenVersion == "PELNELIX")
            {
                dgvBelegposition.Columns["colArtikelNr"].ReadOnly = true;
                dgvBelegposition.Columns["colBezeichnung"].ReadOnly = true;
                dgvBelegposition.Columns["colEinzelNetto"].ReadOnly = true;
                dgvBelegposition.Columns["colSummeNetto"].ReadOnly = true;
                dgvBelegposition.Columns["colMwSt"].ReadOnly = true;
                dgvBelegposition.Columns["colPosition"].ReadOnly = true;                
            }
        }

        /// <summary>
        /// The translation key is formed from the current header text ("DGV_" plus the upper-case
        /// text), so this only works on the designer header texts. Running it a second time would
        /// look up keys built from already translated headers.
        /// </summary>
        private void updateLanguage()
        {
            // In design mode the headers keep their raw texts, so the translation lookup is not
            // run there.
            if (!programSettings.Instance.designMode)
            {
                foreach (DataGridViewColumn column in dgvBelegposition.Columns)
                {
                    try
                    {
                        // For this firmenVersion the net sum column gets its own key instead of
                        // one built from its header text.
                        if (programSettings.firmenVersion == "PELNELIX" && column.Name == "colSummeNetto")
                        {
                            column.HeaderText = Language.getString("DGV_SUMMEGP");
                        }
                        else
                        {
                            // A header "Menge" becomes the key "DGV_MENGE", and "SummeNetto"
                            // becomes "DGV_SUMMENETTO".
                            column.HeaderText = Language.getString("DGV_" + column.HeaderText.ToUpper());
                        }
                    }
                    catch (Exception)
                    {
                        // Only the column that failed gets this text. The loop goes on with the
                        // next column.
                        column.HeaderText = "Language Error";
                    }
                }
            }
        }

        /// <summary>
        /// Recomputes the line total of one row from its bound cell values. Each input goes through
        /// getDecimal, so it is rounded before it is used. Only Rabatt is applied; ZusatzRabatt
        /// does not enter this formula.
        /// </summary>
        private void calculateRow(int rowIndex)
        {
            decimal einzelpreis = getDecimal(dgvBelegposition.Rows[rowIndex].Cells["colEinzelNetto"].Value);
            decimal mwst = getDecimal(dgvBelegposition.Rows[rowIndex].Cells["colMwSt"].Value);
            decimal menge = getDecimal(dgvBelegposition.Rows[rowIndex].Cells["colMenge"].Value);
            decimal rabatt = getDecimal(dgvBelegposition.Rows[rowIndex].Cells["colRabatt"].Value);
            // A row without a bound position, such as an empty grid line, is left unchanged.
            BelegPosition p = dgvBelegposition.Rows[rowIndex].DataBoundItem as BelegPosition;
            if (p != null)
            {
                // Swiss rounding applies when the firmenVersion is "CH" or the Rappen option is
                // on, the same test that getDecimal uses.
                if (programSettings.firmenVersion == "CH" || pro.handwerk.net.Klassen.Settings.Konfiguration.Instance.Rappen)
                {
                    p.GesamtPreis = pro.handwerk.net.Klassen.Helper.schweizHelper.SwissCommercialRound((menge * (einzelpreis - (einzelpreis * rabatt / 100))));
                }
                else
                {
                    // Total = Menge × (price − price × Rabatt / 100). For Menge 3, price 10.00 and
                    // Rabatt 15, that is 3 × (10 − 1.5) = 25.5, kept to four places away from
                    // zero.
                    p.GesamtPreis = Math.Round((menge * (einzelpreis - (einzelpreis * rabatt / 100))), 4, MidpointRounding.AwayFromZero);
                }
            }
        }

        /// <summary>
        /// Numbering rule: a normal position gets the number shown in the previous grid row plus
        /// one, and the first row gets 1. Alternative positions keep their number, and the row
        /// after one counts on from it. Rows with an alternative numbered 3 followed by a normal
        /// row give 4. An unreadable previous value counts as 0, so the next row gets 1. Any
        /// exception leaves the row's number unchanged.
        /// </summary>
        private void calculatePos(int rowIndex)
        {
            try
            {
                if (dgvBelegposition.Rows[rowIndex].DataBoundItem != null)
                {
                    BelegPosition p = dgvBelegposition.Rows[rowIndex].DataBoundItem as BelegPosition;
                    if (p != null && !p.Alternativpos)
                    {
                        if (rowIndex > 0)
                        {
                            // The previous number is read from the grid cell, not from the
                            // previous position object, so when orderGrid walks down the rows each
                            // row builds on what the row above displays.
                            p.BelegSortierung = getLong(dgvBelegposition.Rows[rowIndex - 1].Cells["colPosition"].Value) + 1;
                        }
                        else
                        {                            
                            p.BelegSortierung = 1;
                        }
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// A position with a comparison result gets the comparison color on its price cell.
        /// Otherwise the first cell shows whether the position was calculated by hand or has
        /// details. Any exception ends the pass for the remaining rows.
        /// </summary>
        private void colorPosis()
        {
            try
            {
                foreach (DataGridViewRow row in dgvBelegposition.Rows)
                {
                    BelegPosition p = row.DataBoundItem as BelegPosition;
                    if (p != null)
                    {
                        // A position with a comparison result never reaches the manual-calculation
                        // branch below, so its first cell is neither highlighted nor reset there.
                        if (!string.IsNullOrEmpty(p.Positionsvergleich))
                        {
                            if (p.Positionsvergleich == BelegPositionVergleich.GLEICH.ToString())
                            {
                                // The row is located by BelegSortierung - 1, so this assumes the
                                // sort numbers match the grid order starting at 1. An index
                                // outside the grid throws, and the catch then ends the loop,
                                // leaving the remaining rows unstyled.
                                dgvBelegposition.Rows[(int)p.BelegSortierung - 1].Cells["colEinzelNetto"].Style.BackColor = programSettings.Instance.colorGleich;
                            }
                            else if (p.Positionsvergleich == BelegPositionVergleich.MEHR.ToString())
                            {
                                dgvBelegposition.Rows[(int)p.BelegSortierung - 1].Cells["colEinzelNetto"].Style.BackColor = programSettings.Instance.colorMehr;
                            }
                            else if (p.Positionsvergleich == BelegPositionVergleich.NICHT_VORHANDEN.ToString())
                            {
                                dgvBelegposition.Rows[(int)p.BelegSortierung - 1].Cells["colEinzelNetto"].Style.BackColor = programSettings.Instance.colorNicht_Vorhanden;
                            }
                            else if (p.Positionsvergleich == BelegPositionVergleich.WENIGER.ToString())
                            {
                                dgvBelegposition.Rows[(int)p.BelegSortierung - 1].Cells["colEinzelNetto"].Style.BackColor = programSettings.Instance.colorWeniger;
                            }
                        }
                        else if (p.ManuellBerechnet || !string.IsNullOrEmpty(p.Pos_Details))
                        {
                            // Highlights the first column, the automatic position number, for
                            // positions calculated by hand or carrying Pos_Details.
                            row.Cells[0].Style.BackColor = Color.FromArgb(247, 220, 153);
                        }
                        else
                        {
                            // Copies the second cell's color onto the first. This removes an
                            // earlier highlight once a position is no longer manually calculated
                            // and has no details.
                            row.Cells[0].Style.BackColor = row.Cells[1].Style.BackColor;
                        }
                    }
                }
            }
            catch (Exception)
            { }
        }

        private void txtRabatt_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Null or unparsable input becomes 0. Parsing uses the current culture. With Swiss
        /// rounding enabled the value goes through SwissCommercialRound. Otherwise it is rounded to
        /// four places away from zero, so 1.23455 becomes 1.2346.
        /// </summary>
        private decimal getDecimal(object value)
        {
            decimal result;
            result = 0m;
            // TryParse works on ToString of the boxed value in the current culture. A decimal cell
            // value therefore round-trips, and text such as "abc" fails and gives 0.
            if (value != null && !decimal.TryParse(value.ToString(), out result))
            {
                result = 0m;
            }
            if (programSettings.firmenVersion == "CH" || pro.handwerk.net.Klassen.Settings.Konfiguration.Instance.Rappen)
            {
                return pro.handwerk.net.Klassen.Helper.schweizHelper.SwissCommercialRound(result);
            }
            return Math.Round(result, 4, MidpointRounding.AwayFromZero);
        }

        /// <summary>
        /// Null or non-integer text gives 0. Because long.TryParse takes whole numbers only, "12"
        /// gives 12, while "3.5" or a value with group separators gives 0.
        /// </summary>
        private Int64 getLong(object value)
        {
            long result = 0;
            if (value != null && !long.TryParse(value.ToString(), out result))
            {
                result = 0L;
            }
            return result;
        }

        /// <summary>
        /// Doubles single quotes so a value stays inside a quoted SQL literal. Null is returned as
        /// null, which string concatenation turns into an empty string.
        /// </summary>
        private static string escapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        private void checkBox1_CheckStateChanged(object sender, EventArgs e)
        {
            // Commits MitBerechnen right away instead of waiting for the checkbox to lose focus.
            this.Validate();
        }

        /// <summary>
        /// Returns only the first match. It returns null for an empty number, for a catalog id of 0
        /// or less, and when nothing matches. The table name is built from the catalog id, the
        /// separator and the Artikel table name.
        /// </summary>
        private Artikel getArtikelByNummer(string artikelnummer, long katalog)
        {
            // Both conditions are checked before any query is built. A negative or zero catalog id
            // never reaches the database.
            if (!string.IsNullOrEmpty(artikelnummer) && katalog > 0)
            {
                queryInfo qinfo = new queryInfo();
                // The article number is sent as the @ArtikelNr parameter. Only the catalog id, a
                // number, and configured names go into the table name itself.
                qinfo.addQueryType(typeof(Artikel), new queryGenerator(typeof(Artikel), 0, "", "", 1, "SELECT * FROM `" + katalog.ToString() + programSettings.DatenbankTrenner + SchoDatabaseObjekt.construct<Artikel>(true).databaseName + "` WHERE ArtikelNr = @ArtikelNr"));
                // The parameter list is cleared first, so @ArtikelNr is the only parameter bound
                // to this query.
                qinfo.qinfo[typeof(Artikel)].Parameters.Clear();
                qinfo.qinfo[typeof(Artikel)].Parameters.Add(new databaseParameter("@ArtikelNr", artikelnummer));

                // All matching rows are loaded. When the same number appears more than once in a
                // catalog, the first row in the result wins.
                MonitoringList<Artikel> liste = SchoDatabaseObjekt.db_load_list<Artikel>(qinfo);
                if (liste.getCount() > 0)
                {
                    return liste.getListe()[0];
                }
                return null;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Returns the last non-zero number in grid order, not the largest. Numbers 1, 2, 0 give 2,
        /// and numbers 3, 1 give 1. New positions are numbered from this value plus one.
        /// </summary>
        private Int64 getLastPosition()
        {
            Int64 pos = 0;
            foreach (DataGridViewRow dRow in dgvBelegposition.Rows)
            {
                Int64 posi = getLong(dRow.Cells["colPosition"].Value);
                if (posi != 0)
                {
                    pos = posi;
                }
            }
            return pos;
        }

        /// <summary>
        /// Typed text is normalised before it is committed. The position column becomes a whole
        /// number, with non-numeric text becoming "0". The numeric columns go through getDecimal,
        /// so they are rounded the same way as everywhere else in this control.
        /// </summary>
        private void dgvBelegposition_CellValidating(object sender, DataGridViewCellValidatingEventArgs e)
        {
            normalisiere(e.ColumnIndex, e.FormattedValue);
        }

        /// <returns>Whether the column is one that is normalised.</returns>
        private bool normalisiere(int spalte, object text)
        {
            // Outside edit mode there is no editing text to rewrite, so nothing is changed and
            // false is returned.
            if (dgvBelegposition.EditingControl != null)
            {
                if (spalte == dgvBelegposition.Columns["colPosition"].Index)
                {
                    long value = getLong(text);
                    // Rewriting the editor text during validation makes the grid commit the
                    // cleaned value. A typed "abc" in the position column is committed as 0.
                    dgvBelegposition.EditingControl.Text = value.ToString();
                    return true;
                }

                if (spalte == dgvBelegposition.Columns["colMenge"].Index ||
                    spalte == dgvBelegposition.Columns["colEinzelNetto"].Index ||
                    spalte == dgvBelegposition.Columns["colRabatt"].Index ||
                    spalte == dgvBelegposition.Columns["ZusatzRabatt"].Index ||
                    spalte == dgvBelegposition.Columns["colSummeNetto"].Index ||
                    spalte == dgvBelegposition.Columns["colMwSt"].Index)
                {
                    decimal value = getDecimal(text);
                    // The rounded value is written back in the current culture. In a culture with
                    // a comma as the decimal separator, "1,234567" becomes "1,2346", or goes
                    // through Swiss rounding when that is enabled.
                    dgvBelegposition.EditingControl.Text = value.ToString();
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Mono parses the typed text before it raises CellValidating, so a text that is no number
        /// ends here instead: a column that CellValidating normalises is normalised the same way, and
        /// the edit is committed.
        /// </summary>
        private void dgvBelegposition_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            // The text is taken from the editing control, because the failed value is not usable
            // here. Columns that are not normalised are left alone, so their edit is not ended
            // here.
            if (normalisiere(e.ColumnIndex, dgvBelegposition.EditingControl?.Text)) dgvBelegposition.EndEdit();
        }

        /// <summary>
        /// Decides by the current cell, not by the event's column index. A value change fires this
        /// branch only while the current cell is in that column.
        /// </summary>
        private void dgvBelegposition_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            //Artikelsuche anhand Artikelnr
            if (dgvBelegposition.CurrentCell != null)
            {
                // Only the article number column triggers the catalog lookup and the discount
                // query below.
                if (dgvBelegposition.CurrentCell.ColumnIndex == dgvBelegposition.Columns["colArtikelNr"].Index)
                {
                    if (dgvBelegposition.CurrentCell.Value != null)
                    {
                        // CurrentRow is used together with CurrentCell, so the position changed is
                        // the one in the row that has focus.
                        BelegPosition pos = dgvBelegposition.CurrentRow.DataBoundItem as BelegPosition;
                        if (pos != null)
                        {
                            // The lookup uses the catalog currently selected in the host's article
                            // list, not the catalog the position came from.
                            Artikel a = getArtikelByNummer(dgvBelegposition.CurrentCell.Value.ToString(), hostArtikelListe.gewaehlterKatalog);

                            // A known article number fills the line from the catalog, resets Menge
                            // to 1 and sets GesamtPreis to the list price. An unknown or cleared
                            // number empties Artikel_ID, so the line becomes free text.
                            if (a != null)
                            {
                                pos.Artikel_ID = a.Artikel_ID;
                                pos.ArtikelNr = a.ArtikelNr;
                                pos.Bezeichnung = a.Bezeichnung;
                                // The tax rate is taken from the article's Mwsatz through
                                // Convert.ToDecimal.
                                pos.Steuersatz = Convert.ToDecimal(a.Mwsatz);
                                pos.EinzelPreis = a.Uvp_preis;
                                pos.Menge = 1;
                                pos.KatalogId = a.KatalogId;
                                pos.Gewicht = a.Gewicht;
                                pos.Laenge = a.Laenge;
                                pos.Werkstoff = a.Werkstoff;
                                // GesamtPreis is set to the list price for the reset quantity of
                                // 1. The discounts read below are not folded into it by this
                                // handler.
                                pos.GesamtPreis = a.Uvp_preis;
                                pos.Einheit = a.Einheit_artikel;
                                pos.Einheit_gewicht = a.Einheit_gewicht;
                                pos.Einheit_laenge = a.Einheit_laenge;
                                if (string.IsNullOrEmpty(pos.Einheit))
                                {
                                    pos.Einheit = "Stk.";
                                }

                                // Catalog and categories are those selected in the host list at
                                // the moment of the edit.
                                long katalogid = hostArtikelListe.gewaehlterKatalog;
                                long kategorieid = hostArtikelListe.gewaehlteKategorieId;
                                long katParentid = hostArtikelListe.gewaehlteParentKatId;

                                //Artikel Kategoriepreis
                                string strRabatt = "SELECT b.Rabatt1,b.Rabatt2,c.ParentId FROM `" + katalogid.ToString() + programSettings.DatenbankTrenner + "artikel_kategorien` AS a LEFT JOIN `" + katalogid.ToString() + programSettings.DatenbankTrenner + "kategoriekundenrabatt` AS b ON a.KategorieId = b. KategorieId LEFT JOIN `" + katalogid.ToString() + programSettings.DatenbankTrenner + "kategorien` AS c ON a.KategorieId = c.Id WHERE a.Artikel_ID = '" + escapeSql(pos.Artikel_ID) + "' AND b.KundenId='" + this.kundenid.ToString() + "' AND a.KategorieId ='" + katParentid.ToString() + "' ORDER BY ParentId LIMIT 0,1";
                                DataTable dtRabatt = programSettings.dbase.Instance.ExecuteQuery(strRabatt);
                                if (dtRabatt.Rows.Count == 0)//Wenn keine Rabatte gefunden werden
                                {
                                    // Second try with the selected category itself, for when the
                                    // parent category has no entry for this customer.
                                    strRabatt = "SELECT b.Rabatt1,b.Rabatt2,c.ParentId FROM `" + katalogid.ToString() + programSettings.DatenbankTrenner + "artikel_kategorien` AS a LEFT JOIN `" + katalogid.ToString() + programSettings.DatenbankTrenner + "kategoriekundenrabatt` AS b ON a.KategorieId = b. KategorieId LEFT JOIN `" + katalogid.ToString() + programSettings.DatenbankTrenner + "kategorien` AS c ON a.KategorieId = c.Id WHERE a.Artikel_ID = '" + escapeSql(pos.Artikel_ID) + "' AND b.KundenId='" + this.kundenid.ToString() + "' AND a.KategorieId ='" + kategorieid.ToString() + "' ORDER BY ParentId LIMIT 0,1";
                                    dtRabatt = programSettings.dbase.Instance.ExecuteQuery(strRabatt);
                                }
                                // Only non-null values replace the position's discounts. A row
                                // without Rabatt1 or Rabatt2 leaves the existing value in place.
                                if (dtRabatt.Rows.Count > 0)
                                {
                                    try
                                    {
                                        DataRow r = dtRabatt.Rows[0];
                                        if (r.Table.Columns.Contains("Rabatt1") && !(r["Rabatt1"] is DBNull))
                                        {
                                            pos.Rabatt = Convert.ToDecimal(r["Rabatt1"]);
                                        }
                                        if (r.Table.Columns.Contains("Rabatt2") && !(r["Rabatt2"] is DBNull))
                                        {
                                            // Rabatt2 from the category table goes into the
                                            // position's ZusatzRabatt column.
                                            pos.ZusatzRabatt = Convert.ToDecimal(r["Rabatt2"]);
                                        }
                                    }
                                    catch (Exception ex)
                                    {

                                    }
                                }
                            }
                            else
                            {
                                pos.Artikel_ID = string.Empty;
                            }
                        }
                    }
                    else
                    {
                        BelegPosition pos = dgvBelegposition.CurrentRow.DataBoundItem as BelegPosition;
                        if (pos != null)
                        {
                            pos.Artikel_ID = string.Empty;
                        }
                    }
                }

                // Only fires while the current cell is in the description column and holds a
                // value.
                if (dgvBelegposition.CurrentCell.ColumnIndex == dgvBelegposition.Columns["colBezeichnung"].Index && dgvBelegposition.CurrentCell.Value != null)
                {
                    BelegPosition pos = dgvBelegposition.CurrentRow.DataBoundItem as BelegPosition;
                    // A free-text line, with no Artikel_ID, gets "Stk." as its unit when it has
                    // none.
                    if (string.IsNullOrEmpty(pos.Artikel_ID) && string.IsNullOrEmpty(pos.Einheit))
                    {
                        pos.Einheit = "Stk.";
                    }
                }

                if (dgvBelegposition.CurrentCell != null)
                {
                    if (dgvBelegposition.CurrentCell.ColumnIndex == dgvBelegposition.Columns["colRabatt"].Index ||
                        dgvBelegposition.CurrentCell.ColumnIndex == dgvBelegposition.Columns["ZusatzRabatt"].Index)
                    {
                        if (dgvBelegposition.CurrentCell.Value != null)
                        {
                            // The cell value is unboxed as decimal. The highlight is set when a
                            // discount is above 0, and this handler does not remove it again.
                            if ((decimal)dgvBelegposition.CurrentCell.Value > 0)
                            {
                                // Same orange that addArtikelToBeleggruppe uses for discounted
                                // cells.
                                dgvBelegposition.CurrentCell.Style.BackColor = Color.FromArgb(243, 143, 25);
                            }
                        }
                    }
                }
            }
        }

        private void clearSel(BelegPosition p)
        {
        }

        /// <summary>
        /// Handles two kinds of drop: an Artikel from the catalog, which is loaded again and added,
        /// or a DataGridViewRow from this grid, which is moved within the list.
        /// </summary>
        private void dgvBelegposition_DragDrop(object sender, DragEventArgs e)
        {
            string artnr = "";
            Collection<BelegPosition> belegListe = this.belegGruppe.BelegPositionen.getListe();
            object droppedObj = null;
            // A catalog drag carries an Artikel. A drag started from the position columns in
            // CellMouseDown carries the DataGridViewRow and takes the reorder branch.
            droppedObj = e.Data.GetData(typeof(Artikel));
            if (droppedObj == null)
            {
                long last_sort = BelegGruppe.BelegPositionen.getCount();                    
                droppedObj = e.Data.GetData(typeof(DataGridViewRow));
                if (droppedObj is DataGridViewRow)
                {
                    // While the list is being reordered, these handlers are detached so that
                    // Remove and Insert do not start orderGrid or colorPosis halfway through the
                    // move. They are attached again in the finally block, which also runs on the
                    // early return when source and target match.
                    dgvBelegposition.RowsAdded -= new DataGridViewRowsAddedEventHandler(this.dgvBelegposition_RowsAdded);
                    dgvBelegposition.RowsRemoved -= new DataGridViewRowsRemovedEventHandler(this.dgvBelegposition_RowsRemoved);

                    dgvBelegposition.CellEndEdit -= dgvBelegposition_CellEndEdit;
                    this.belegGruppe.posListe.ListChanged -= posListe_ListChanged;

                    // Drop coordinates arrive in screen coordinates and are turned into grid
                    // coordinates before the hit test.
                    Point clientPoint = dgvBelegposition.PointToClient(new Point(e.X, e.Y));
                    // HitTest gives -1 both below the last row and on the column header, so a drop
                    // on the header also moves the position to the end.
                    int dropTargetRow = this.dgvBelegposition.HitTest(clientPoint.X, clientPoint.Y).RowIndex;


                    BelegPosition p = (BelegPosition)((DataGridViewRow)droppedObj).DataBoundItem;
                    try
                    {
                        if (p != null)
                        {
                            if (dropTargetRow > -1)
                            {
                                BelegPosition targetItem = (BelegPosition)dgvBelegposition.Rows[dropTargetRow].DataBoundItem;
                                // The move is made in BelegPositionen.getListe(), not in the grid,
                                // so the target row is mapped to a list index through its bound
                                // item.
                                int srcIndex = this.belegGruppe.BelegPositionen.getListe().IndexOf(p);
                                int dstIndex = this.belegGruppe.BelegPositionen.getListe().IndexOf(targetItem);
                                // A row whose bound item is not in the list, such as the new-row
                                // line with a null DataBoundItem, gives -1. Such a drop appends at
                                // the end.
                                if (dstIndex == -1)
                                {
                                    dstIndex = this.belegGruppe.BelegPositionen.getCount();
                                }
                                if (dstIndex == srcIndex)
                                {
                                    return;
                                }
                                // Because p is removed before it is reinserted, everything after
                                // srcIndex shifts down by one. For [A,B,C,D,E], dragging B (1)
                                // onto D (3) gives [A,C,D,B,E], so B lands after D. Dragging D (3)
                                // onto B (1) gives [A,D,B,C,E], so D lands before B.
                                this.belegGruppe.BelegPositionen.getListe().Remove(p);
                                if (dstIndex < 0)
                                {
                                    dstIndex = 0;
                                }
                                // After the removal the count is one smaller. A target index past
                                // the last item becomes an append. With five items, moving index 1
                                // onto index 4 reinserts at 4, the new end.
                                if (dstIndex > this.belegGruppe.BelegPositionen.getCount() - 1)
                                {
                                    dstIndex = this.belegGruppe.BelegPositionen.getCount();
                                }
                                this.belegGruppe.BelegPositionen.getListe().Insert(dstIndex, p);
                            }
                            else
                            {
                                // A drop below the last row, where the hit test gives -1, moves
                                // the position to the end.
                                this.belegGruppe.BelegPositionen.getListe().Remove(p);
                                // After Remove the count is one smaller, so inserting at the count
                                // appends. With five items, dropping index 0 here removes it (four
                                // left) and reinserts it at 4, the end.
                                this.belegGruppe.BelegPositionen.getListe().Insert(this.belegGruppe.BelegPositionen.getCount(), p);
                            }

                            // After the move, all positions are renumbered from their new grid
                            // order.
                            orderGrid();
                        }
                    }
                    finally
                    {
                        dgvBelegposition.CellEndEdit += dgvBelegposition_CellEndEdit;
                        this.belegGruppe.posListe.ListChanged += posListe_ListChanged;
                        dgvBelegposition.RowsAdded += new DataGridViewRowsAddedEventHandler(this.dgvBelegposition_RowsAdded);
                        dgvBelegposition.RowsRemoved += new DataGridViewRowsRemovedEventHandler(this.dgvBelegposition_RowsRemoved);
                    }

                    if (p != null)
                    {
                        clearSel(p);
                    }
                }
                // Row drags end here and never reach the article loading below.
                return;
            }
            // A drop carrying neither type leaves artnr empty and katalogID at 0, and the lookup
            // below still runs with those values.
            long katalogID = 0;
            if (droppedObj is Artikel)
            {
                artnr = ((Artikel)droppedObj).Artikel_ID;
                katalogID = ((Artikel)droppedObj).KatalogId;
            }
            queryInfo info = new queryInfo();
            queryGenerator qgen = new queryGenerator(typeof(Artikel), 0, "", "", 1, null);
            info.qinfo.Add(typeof(Artikel), qgen);
            // The article is loaded again from its own catalog table by Artikel_ID, so the
            // position is built from the stored record rather than from the dragged object.
            qgen.databaseName = katalogID.ToString() + programSettings.DatenbankTrenner + SchoDatabaseObjekt.construct<Artikel>(true).databaseName;
            // Artikel_ID is placed inside a quoted literal, so it is escaped first.
            info.updateWhereString(typeof(Artikel), " WHERE Artikel_ID='" + escapeSql(artnr) + "'");

            Artikel artikel = SchoDatabaseObjekt.db_load<Artikel>(0, 99, info);

            // A fresh position is constructed and filled from the stored article.
            BelegPosition pos = SchoDatabaseObjekt.construct<BelegPosition>(true);
            pos.FromArtikel(artikel);
            // The customer surcharge is applied as a factor on the unit price, rounded to two
            // places away from zero. For example, 3.33 × 1.15 = 3.8295 becomes 3.83.
            if (this.kundenZuschlag > 0)
            {
                // The factor is stored on the position as well, so the catalog comparison text in
                // showToolTip can show it and multiply by it.
                pos.Faktor = kundenZuschlag;
                pos.EinzelPreis = Math.Round((pos.EinzelPreis * pos.Faktor), 2, MidpointRounding.AwayFromZero);
            }

            // For order documents with the supplier-number option set and a supplier number on the
            // article, the supplier number and the purchase price are used. This replaces any
            // factored price set just above.
            if((Beleg)this.belegGruppe.parent != null && ((Beleg)this.belegGruppe.parent).BelegArtAsEnum == Belegarten.BESTELLUNG 
                && pro.handwerk.net.Klassen.Settings.Konfiguration.Instance.LieferantArtnrBestellung && !string.IsNullOrEmpty(artikel.LieferantArtnr))
            {
                pos.ArtikelNr = artikel.LieferantArtnr;
                pos.EinzelPreis = artikel.Ek_preis;
            }
            // Both drop and programmatic adds go through the same method, which applies discounts,
            // merges duplicates and numbers the new line.
            addArtikelToBeleggruppe(pos);
        }
               

        /// <summary>
        /// Adds a position to this group. It is refused when the group's Bezeichnung equals the
        /// translated LZ_NETTO_ABSCHNITT text, so the check depends on the current language.
        /// </summary>
        public void addArtikelToBeleggruppe(BelegPosition pos)
        {
            if (this.belegGruppe.Bezeichnung != Language.getString("LZ_NETTO_ABSCHNITT"))
            {
                // A null position is ignored without any message.
                if (pos != null)
                {
                    // The catalog is read before Validate. With no catalog selected (0) the simple
                    // branch at the end is taken.
                    long katalogid = hostArtikelListe.gewaehlterKatalog;
                    // Commits pending edits in bound controls before the position list and the
                    // group texts are read.
                    this.Validate();
                    bool final = true;
                    // The next number is the last non-zero grid number plus one. If the last
                    // numbered row shows 4, the new line gets 5.
                    long pos_sort = this.getLastPosition();
                    pos_sort++;
                    // Both ids are reset so the position is stored as a new record belonging to
                    // this group.
                    pos.BelegGruppeId = 0;
                    pos.Id = 0;
                    long kategorieid = hostArtikelListe.gewaehlteKategorieId;
                    long katParentid = hostArtikelListe.gewaehlteParentKatId;

                    if (katalogid > 0)
                    {
                        // The prompt appears only when the group is not the translated freight
                        // group, the catalog has at least one customer-category discount row, and
                        // no category is selected. Only DialogResult.Abort cancels the add. Any
                        // other result continues.
                        if (this.belegGruppe.Bezeichnung != Language.getString("FRACHTKOSTEN") && programSettings.dbase.Instance.ExecuteQuery("SELECT Id FROM `" + katalogid.ToString() + programSettings.DatenbankTrenner + SchoDatabaseObjekt.construct<KategorieKundenRabatt>(true).databaseName + "`").Rows.Count > 0 && kategorieid == 0)
                        {
                            // Yes/no prompt naming the article number. Its result is checked only
                            // against Abort.
                            confirmForm confirm = new confirmForm(confirmIcon.Hinweis, confirmArt.JaNeinFrage);
                            confirm.setText(string.Format(Language.getString("HINWEIS_KEIN_SYSTEM_GEWAEHLT"), pos.ArtikelNr));
                            DialogResult result = confirm.ShowDialog();
                            if (result == DialogResult.Abort)
                            {
                                final = false;
                            }
                        }

                        if (final)
                        {                            
                            // Duplicates are searched in BelegPositionen, the same list the new
                            // position is added to below.
                            Collection<BelegPosition> bPosis = belegGruppe.BelegPositionen.getListe();
                            BelegPosition alreadyInList;
                            // Duplicate rule: an article whose number does not end in "KDW" merges
                            // into an existing line only if both Artikel_ID and EinzelPreis match.
                            // The same article at 12.50 added twice becomes one line, while a
                            // second price makes a second line. "KDW" articles merge on Artikel_ID
                            // alone.
                            if (!pos.ArtikelNr.EndsWith("KDW"))
                            {
                                alreadyInList = bPosis.FirstOrDefault(i => i.Artikel_ID == pos.Artikel_ID && i.EinzelPreis == pos.EinzelPreis );
                            }
                            else
                            {
                                alreadyInList = bPosis.FirstOrDefault(i => i.Artikel_ID == pos.Artikel_ID);
                            }
                            decimal rabatt1 = 0;
                            decimal rabatt2 = 0;
                            //entscheidet ob präfabriziert oder EW
                            bool Klemmbaender = true;
                            //entscheidet ob KlRabatt prozentual
                            bool KlemmbaenderProzentual = false;
                            //Wenn Prozent gibt value ein
                            decimal KlemmbaenderProz = 85;

                            //Artikel Kategoriepreis
                            string strRabatt = "SELECT c.Kurztext, c.Langtext, b.Rabatt1,b.Rabatt2, " +
                                               "b.Klemmbaender, b.KlemmbaenderProzentual, b.KlemmbaenderProz, " +
                                               "c.ParentId FROM `" + katalogid.ToString() + programSettings.DatenbankTrenner +
                                               "artikel_kategorien` AS a LEFT JOIN `" + katalogid.ToString() + programSettings.DatenbankTrenner +
                                               "kategoriekundenrabatt` AS b ON a.KategorieId = b. KategorieId LEFT JOIN `" +
                                               katalogid.ToString() + programSettings.DatenbankTrenner + "kategorien` AS c ON a.KategorieId = c.Id WHERE a.Artikel_ID = '" +
                                               escapeSql(pos.Artikel_ID) + "' AND b.KundenId='" + this.kundenid.ToString() +
                                               "' AND a.KategorieId ='" + katParentid.ToString() + "' ORDER BY ParentId LIMIT 0,1";
                            DataTable dtRabatt = programSettings.dbase.Instance.ExecuteQuery(strRabatt);
                            // If the parent category has no entry for this customer, the lookup is
                            // repeated with the selected category itself.
                            if (dtRabatt.Rows.Count == 0)//Wenn keine Rabatte gefunden werden
                            {
                                // The ids are concatenated without ToString here, which gives the
                                // same text as the first query.
                                strRabatt = "SELECT c.Kurztext, c.Langtext, b.Rabatt1,b.Rabatt2, " +
                                                "b.Klemmbaender, b.KlemmbaenderProzentual, b.KlemmbaenderProz, " +
                                                "c.ParentId FROM `" + katalogid + programSettings.DatenbankTrenner + "artikel_kategorien` AS a " +
                                                "LEFT JOIN `" + katalogid + programSettings.DatenbankTrenner + "kategoriekundenrabatt` AS b " +
                                                "ON a.KategorieId = b. KategorieId LEFT JOIN `" + katalogid + programSettings.DatenbankTrenner + "kategorien` AS " +
                                                "c ON a.KategorieId = c.Id WHERE a.Artikel_ID = '" + escapeSql(pos.Artikel_ID) + "' AND " +
                                                "b.KundenId='" + kundenid + "' AND a.KategorieId ='" + kategorieid + 
                                                "' ORDER BY ParentId LIMIT 0,1";
                                dtRabatt = programSettings.dbase.Instance.ExecuteQuery(strRabatt);
                            }
                            // Only non-null columns overwrite the defaults. Without a row, the
                            // discounts stay 0, Klemmbaender stays true, KlemmbaenderProzentual
                            // stays false and KlemmbaenderProz stays 85. A conversion failure
                            // keeps whatever was read before it.
                            if (dtRabatt.Rows.Count > 0)
                            {
                                try
                                {
                                    DataRow r = dtRabatt.Rows[0];
                                    if (r.Table.Columns.Contains("Rabatt1") && !(r["Rabatt1"] is DBNull))
                                    {
                                        rabatt1 = Convert.ToDecimal(r["Rabatt1"]);
                                    }
                                    if (r.Table.Columns.Contains("Rabatt2") && !(r["Rabatt2"] is DBNull))
                                    {
                                        rabatt2 = Convert.ToDecimal(r["Rabatt2"]);
                                    }
                                    if (r.Table.Columns.Contains("Klemmbaender") && !(r["Klemmbaender"] is DBNull))
                                    {
                                        Klemmbaender = Convert.ToBoolean(r["Klemmbaender"]);
                                    }
                                    if (r.Table.Columns.Contains("KlemmbaenderProzentual") && !(r["KlemmbaenderProzentual"] is DBNull))
                                    {
                                        KlemmbaenderProzentual = Convert.ToBoolean(r["KlemmbaenderProzentual"]);
                                    }
                                    if (r.Table.Columns.Contains("KlemmbaenderProz") && !(r["KlemmbaenderProz"] is DBNull))
                                    {
                                        KlemmbaenderProz = Convert.ToDecimal(r["KlemmbaenderProz"]);
                                    }
                                }
                                catch (Exception ex)
                                {

                                }
                            }
                            //Falls vom Artikel eine Rabattierung übergeben wird
                            if (pos.Rabatt > 0)
                            {
                                rabatt1 = pos.Rabatt;                                
                            }
                            if (pos.ZusatzRabatt > 0)
                            {
                                rabatt2 = pos.ZusatzRabatt;
                            }
                            // For "KDW" articles the first discount is set regardless of the
                            // incoming discount. With Klemmbaender false it is 100. With
                            // Klemmbaender and KlemmbaenderProzentual both true it is
                            // KlemmbaenderProz. Otherwise it is left as computed above.
                            if (pos.ArtikelNr.EndsWith("KDW"))
                            {
                                //KD.W. Artikel muss rabattiert sein
                                if (!Klemmbaender)
                                {
                                    rabatt1 = 100;
                                }
                                else if (Klemmbaender && KlemmbaenderProzentual)
                                {
                                    rabatt1 = KlemmbaenderProz;
                                }
                            }
                            // The group label is taken from the category's Kurztext, falling back
                            // to its Name. There are three attempts: the article within the
                            // selected category, any article in that category, and then the
                            // category row alone.
                            string kundenBelegGruppenbezeichnung;

                            // The name lookup uses the selected category, not its parent as the
                            // discount query does. With no category selected (0) this and the next
                            // query find no row.
                            strRabatt = "SELECT c.Name, c.Kurztext FROM `" + katalogid.ToString() + programSettings.DatenbankTrenner +
                                "artikel_kategorien` AS a LEFT JOIN `" + katalogid.ToString() + programSettings.DatenbankTrenner +
                                "kategorien` AS c ON a.KategorieId = c.Id WHERE a.Artikel_ID = '" +
                                escapeSql(pos.Artikel_ID) + "' AND c.Id =" + kategorieid + " ORDER BY ParentId LIMIT 0,1";
                            kundenBelegGruppenbezeichnung = "";
                            dtRabatt = programSettings.dbase.Instance.ExecuteQuery(strRabatt);
                            if (dtRabatt.Rows.Count == 0)
                            {
                                //try name if artikel_id not in kategorie
                                strRabatt = "SELECT c.Name, c.Kurztext FROM `" + katalogid.ToString() + programSettings.DatenbankTrenner +
                                    "artikel_kategorien` AS a LEFT JOIN `" + katalogid.ToString() + programSettings.DatenbankTrenner +
                                    "kategorien` AS c ON a.KategorieId = c.Id WHERE " +
                                    "c.Id =" + kategorieid + " ORDER BY ParentId LIMIT 0,1";
                                // Second try without the article condition. The join still goes
                                // through artikel_kategorien, so the category must hold at least
                                // one article.
                                dtRabatt = programSettings.dbase.Instance.ExecuteQuery(strRabatt);
                            }
                            if (dtRabatt.Rows.Count == 0)
                            {
                                // Last try reads the category row alone, so a category without
                                // articles still yields a name.
                                strRabatt = "SELECT a.Name, a.Kurztext FROM `" + katalogid.ToString() + programSettings.DatenbankTrenner +
                                    "kategorien` AS a  WHERE " +
                                    "a.Id = " + kategorieid + " ORDER BY ParentId LIMIT 0 , 1";
                                dtRabatt = programSettings.dbase.Instance.ExecuteQuery(strRabatt);
                            }
                            if (dtRabatt.Rows.Count > 0)
                            {
                                DataRow r = dtRabatt.Rows[0];
                                if (r.Table.Columns.Contains("Kurztext") && !(r["Kurztext"] is DBNull))
                                {
                                    // Kurztext wins when it is present and not empty. Name is used
                                    // only as the fallback.
                                    kundenBelegGruppenbezeichnung = (string)r["Kurztext"];
                                }
                                if (String.IsNullOrEmpty(kundenBelegGruppenbezeichnung) &&
                                    r.Table.Columns.Contains("Name") && !(r["Name"] is DBNull))
                                {
                                    kundenBelegGruppenbezeichnung = (string)r["Name"];
                                }
                                // Existing group texts are never overwritten here. Bezeichnung and
                                // Beschreibung are filled only while they are empty. For this
                                // firmenVersion only Bezeichnung is filled.
                                if (programSettings.firmenVersion == "PELDAFEN")
                                {
                                    if (String.IsNullOrEmpty(this.belegGruppe.Bezeichnung))
                                    {
                                        // For this version Bezeichnung is filled from the category
                                        // Name, not from Kurztext.
                                        this.belegGruppe.Bezeichnung = (string)r["Name"];
                                    }
                                }
                                else
                                {
                                    if (String.IsNullOrEmpty(this.belegGruppe.Beschreibung))
                                    {
                                        // Beschreibung gets Kurztext, or Name when Kurztext is
                                        // empty, and only while Beschreibung is still empty.
                                        this.belegGruppe.Beschreibung = kundenBelegGruppenbezeichnung;
                                    }
                                    if (String.IsNullOrEmpty(this.belegGruppe.Bezeichnung))
                                    {
                                        this.belegGruppe.Bezeichnung = (string)r["Name"];
                                    }
                                }
                            }
                            // The group surcharge comes from the parent of the parent category, or
                            // from the parent category itself if that has no parent row. A
                            // category with a KatalogId gets 0. A null KatalogId reads as an empty
                            // string, so the surcharge is then chosen by the category name.
                            if (programSettings.firmenVersion == "PELNELIX")
                            {
                                // Reads the category one level above the selected parent category.
                                // The join to kataloge brings in that category's catalog entry.
                                string sql = @"SELECT a.Id,a.KatalogId, a.Name,b.Webid " +
                                                       "FROM `" + katalogid + programSettings.DatenbankTrenner + "kategorien` AS a " +
                                                       "LEFT JOIN kataloge AS b " +
                                                       "ON a.KatalogId = b.Id " +
                                                       "WHERE a.Id " +
                                                       "IN(SELECT c.ParentId " +
                                                       "FROM `" + katalogid + programSettings.DatenbankTrenner + @"kategorien` AS c " +
                                                       "WHERE c.Id = '" + katParentid + "')";
                                DataTable pelnelixKategorie = programSettings.dbase.Instance.ExecuteQuery(sql);
                                //falls pelnelix Zuschlag nur bei Untersystem sonst von oben
                                if (pelnelixKategorie.Rows.Count == 0)
                                {
                                    // Fallback to the parent category itself when it has no parent
                                    // row.
                                    sql = "SELECT Id, Name, KatalogId FROM `" + katalogid + programSettings.DatenbankTrenner + "kategorien` WHERE Id  = '" + katParentid + "'";
                                    pelnelixKategorie = programSettings.dbase.Instance.ExecuteQuery(sql);
                                }
                                if (pelnelixKategorie.Rows.Count > 0)
                                {
                                    DataRow r = pelnelixKategorie.Rows[0];
                                    if (r.Table.Columns.Contains("Name") && !(r["Name"] is DBNull))
                                    {
                                        if (r["KatalogId"].ToString().Length > 0)
                                        {
                                            this.BelegGruppe.Zuschlag = 0;
                                        }
                                        else
                                        {
                                            // The surcharge is chosen by the exact category name.
                                            // Any name that getPelnelixZuschlag does not list gets
                                            // the general surcharge.
                                            this.BelegGruppe.Zuschlag = getPelnelixZuschlag((string)r["Name"]);
                                        }
                                    }
                                }
                            }
                            // A new line gets both discounts and the next sort number. A merged
                            // line gets the added quantity (Menge 2 plus 1 gives 3), and its
                            // discounts and Werkstoff are replaced by the new values.
                            if (alreadyInList == null)
                            {
                                pos.Rabatt = rabatt1;
                                pos.ZusatzRabatt = rabatt2;
                               
                                pos.BelegSortierung = pos_sort;
                                // Only a new line receives pos_sort. A merged line keeps its
                                // existing number.
                                this.belegGruppe.BelegPositionen.addItem(pos, true, false);
                            }
                            else
                            {
                                alreadyInList.Menge += pos.Menge;
                                alreadyInList.Rabatt = rabatt1;
                                alreadyInList.ZusatzRabatt = rabatt2;
                                // Werkstoff of a merged line follows the most recent add.
                                alreadyInList.Werkstoff = pos.Werkstoff;
                            }
                            // The grid row is located by BelegSortierung - 1, so the cell found
                            // depends on sort numbers matching row order.
                            BelegPosition shownPos = alreadyInList ?? pos;
                            if (shownPos.Rabatt > 0)
                            {
                                dgvBelegposition.Rows[(int)shownPos.BelegSortierung - 1].Cells["colRabatt"].Style.BackColor = Color.FromArgb(243, 143, 25);
                            }
                            if (shownPos.ZusatzRabatt > 0)
                            {
                                dgvBelegposition.Rows[(int)shownPos.BelegSortierung - 1].Cells["ZusatzRabatt"].Style.BackColor = Color.FromArgb(243, 143, 25);
                            }

                            // Weight and length are recomputed before the binding reset below, so
                            // the labels show the new sums right away.
                            belegGruppe.ErrechneAbschnittsGewicht();
                            belegGruppe.ErrechneAbschnittsLaenge();
                            if (programSettings.firmenVersion == "PELNELIX")
                            {
                                // The stainless steel surcharge is recomputed only for this
                                // firmenVersion.
                                belegGruppe.ErrechneEdelstahlzuschlag();
                            }
                            // Switching the DataSource to the type and back makes every control
                            // bound to the group read its properties again, including the
                            // recomputed weight and length.
                            this.belegGruppeBindingSource.DataSource = typeof(BelegGruppe);
                            this.belegGruppeBindingSource.DataSource = this.belegGruppe;
                        }

                    }
                    else
                    {
                        // Without a catalog the position is added as it came in: no discount
                        // lookup, no duplicate merge, no new sort number and no weight or length
                        // recalculation.
                        this.belegGruppe.BelegPositionen.addItem(pos, true, false);
                        this.belegGruppeBindingSource.DataSource = typeof(BelegGruppe);
                        this.belegGruppeBindingSource.DataSource = this.belegGruppe;
                    }
                }
            }
            else
            {
                // Refused adds only show this warning. The position is dropped.
                MessageBox.Show(Language.getString("HINWEIS_LZ_ABSCHNITT"), "", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Returns the general surcharge unless the category name matches one of the listed systems
        /// and that system's own value is above 0. A system value of 0 falls back to the general
        /// one. Math.Round here rounds midpoints to even, so 12.345 becomes 12.34 and 12.355
        /// becomes 12.36.
        /// </summary>
        public decimal getPelnelixZuschlag(string kat)
        {
            // The general surcharge is the starting value, so a name not listed below, or a system
            // value of 0, ends up returning it.
            decimal zuschlag = Math.Round(FirmenStamm.Instance.ProgramData.Zuschlag, 2);
            // Names must match exactly, case included. For "Schachtsystem" with Zuschlag_S 0 and a
            // general 12.5, the result is 12.5, while Zuschlag_S 8 gives 8.
            switch (kat)
            {
                case "Doppelwandiges System":
                    if (FirmenStamm.Instance.ProgramData.Zuschlag_DW > 0)
                    {
                        zuschlag = Math.Round(FirmenStamm.Instance.ProgramData.Zuschlag_DW, 2);
                    }
                    break;
                case "Einwandiges System":
                    if (FirmenStamm.Instance.ProgramData.Zuschlag_EW > 0)
                    {
                        zuschlag = Math.Round(FirmenStamm.Instance.ProgramData.Zuschlag_EW, 2);
                    }
                    break;
                case "Kunststoffsystem":
                    if (FirmenStamm.Instance.ProgramData.Zuschlag_KS > 0)
                    {
                        zuschlag = Math.Round(FirmenStamm.Instance.ProgramData.Zuschlag_KS, 2);
                    }
                    break;
                case "Schachtsystem":
                    if (FirmenStamm.Instance.ProgramData.Zuschlag_S > 0)
                    {
                        zuschlag = Math.Round(FirmenStamm.Instance.ProgramData.Zuschlag_S, 2);
                    }
                    break;
                case "Verbindungsleitung Rauchrohr":
                    if (FirmenStamm.Instance.ProgramData.Zuschlag_VR > 0)
                    {
                        zuschlag = Math.Round(FirmenStamm.Instance.ProgramData.Zuschlag_VR, 2);
                    }
                    break;
                default:
                    zuschlag = Math.Round(FirmenStamm.Instance.ProgramData.Zuschlag, 2);
                    break;
            }

            return zuschlag;
        }

        private void dgvBelegposition_DragOver(object sender, DragEventArgs e)
        {
            // Copy is allowed for any dragged data on every move, so both catalog articles and row
            // drags can be dropped.
            e.Effect = DragDropEffects.Copy;
        }

        private void dgvBelegposition_KeyDown(object sender, KeyEventArgs e)
        {
            // Delete needs a position in the grid and at least one selected cell. Every selected
            // cell adds its row, and each entry is confirmed separately before it is removed.
            if (e.KeyCode == Keys.Delete)
            {
                if (this.dgvBelegposition.Rows.Count > 0 && this.dgvBelegposition.SelectedCells.Count > 0)
                {
                    List<DataGridViewRow> selRows = new List<DataGridViewRow>();
                    foreach (DataGridViewCell cell in this.dgvBelegposition.SelectedCells)
                    {
                        // A row is added once for each of its selected cells, so a row with three
                        // selected cells appears three times in the list.
                        selRows.Add(this.dgvBelegposition.Rows[cell.RowIndex]);
                    }
                    if (selRows.Count > 0)
                    {
                        foreach (DataGridViewRow item in selRows)
                        {
                            if (item.DataBoundItem != null)
                            {
                                // Each entry triggers its own confirmation, and only an OK result
                                // removes the position.
                                if (closingHelper.confirm(this, Language.getString("CONFIRM_POS_LOESCHEN"), confirmIcon.Fragezeichen, confirmArt.JaNeinFrage) == DialogResult.OK)
                                {
                                    BelegPosition p = (BelegPosition)item.DataBoundItem;
                                    // Renumbering after this removal is left to
                                    // dgvBelegposition_RowsRemoved, which runs it only while the
                                    // group is modified. loeschen calls orderGrid itself instead.
                                    this.belegGruppe.BelegPositionen.removeItem(p);
                                }
                            }
                        }
                    }
                }
            }
        }
     
        /// <summary>
        /// Renumbers the positions after a row removal, but only while the group counts as
        /// modified.
        /// </summary>
        private void dgvBelegposition_RowsRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
        {
            // Unlike loeschen, this handler renumbers only when the group reports a modification.
            if (belegGruppe.isModified)
            {
                orderGrid();
            }
            Console.WriteLine("dgvBelegposition_RowsRemoved ausgelöst");
        }

        private void dgvBelegposition_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
        }

        /// <summary>
        /// Walks the rows top to bottom, because each row's number is derived from the row above
        /// it. Running this in any other order would read stale numbers.
        /// </summary>
        private void orderGrid()
        {
            Console.WriteLine("orderGrid ausgelöst");
            // Every grid row is passed in, and calculatePos skips rows without a bound position.
            foreach (DataGridViewRow dRow in dgvBelegposition.Rows)
            {
                this.calculatePos(dRow.Index);
            }
        }

        /// <summary>
        /// Only digits, control keys and punctuation get through, which includes the separators and
        /// the minus sign.
        /// </summary>
        private void txtRabatt_KeyPress(object sender, KeyPressEventArgs e)
        {
            // A plus sign counts as a math symbol, not punctuation, so "+" is rejected, while "-",
            // "," and "." are accepted.
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && !char.IsPunctuation(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        private void txtRabatt_MouseClick(object sender, MouseEventArgs e)
        {
            // Selecting all on click lets the next keystroke replace the whole value.
            this.txtRabatt.SelectAll();
        }

        private void txtRabatt_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the grid. The box then validates, its text is reformatted as
            // N2, and its OnValidation binding writes the value to the group.
            if (e.KeyCode == Keys.Return)
            {
                dgvBelegposition.Focus();
            }
        }

        /// <summary>
        /// For a position without a comparison result, this returns without changing the info
        /// label.
        /// </summary>
        private void showToolTip(int rowIndex)
        {
            // A negative row index, the header, hides the picture panel, not the info label.
            if (rowIndex < 0)
            {
                this.schoPanel2.Visible = false;
                return;
            }
            string txt = "";
            // The row must exist, so rowIndex has to be below the grid's row count.
            DataGridViewRow row = dgvBelegposition.Rows[rowIndex];
            BelegPosition p = null;
            if (row.DataBoundItem != null)
            {
                p = (BelegPosition)row.DataBoundItem;
                
                if (p != null)
                {
                    if (string.IsNullOrEmpty(p.Positionsvergleich))
                    {
                        return;
                    }
                    if (p.Positionsvergleich == BelegPositionVergleich.GLEICH.ToString())
                    {
                        // The info text is a fixed German sentence, not looked up through
                        // Language.
                        txt = "Der Preis entspricht den eigenen Gebühren.";
                        lblPosInfo.BackColor = programSettings.Instance.colorGleich;
                    }
                    else if (p.Positionsvergleich == BelegPositionVergleich.NICHT_VORHANDEN.ToString())
                    {
                        txt = string.Format("Die Gebühr {0} ist nicht im aktuellen Leistungskatalog hinterlegt", p.ArtikelNr);
                        lblPosInfo.BackColor = programSettings.Instance.colorNicht_Vorhanden;
                    }
                    else if (programSettings.LeistungskatalogPritalix.ContainsKey(p.ArtikelNr))
                    {
                        // Catalog price = Uvp_preis × AWFaktor × the position's Faktor, rounded to
                        // two places away from zero. For example, 40 × 1.2 × 1.1 = 52.80.
                        decimal preis = Math.Round((programSettings.LeistungskatalogPritalix[p.ArtikelNr].Uvp_preis * FirmenStamm.Instance.ProgramData.AWFaktor * p.Faktor), 2, MidpointRounding.AwayFromZero);
                        if (p.Positionsvergleich == BelegPositionVergleich.WENIGER.ToString())
                        {
                            lblPosInfo.BackColor = programSettings.Instance.colorWeniger;
                            txt = string.Format("Betrag zu gering: Preis lt. Leistungskatalog inklusive Zuschlag von {0}: {1} Euro", p.Faktor, preis.ToString());
                        }
                        if (p.Positionsvergleich == BelegPositionVergleich.MEHR.ToString())
                        {
                            lblPosInfo.BackColor = programSettings.Instance.colorMehr;
                            txt = string.Format("Betrag zu hoch: Preis lt. Leistungskatalog inklusive Zuschlag von {0}: {1} Euro", p.Faktor, preis.ToString());
                        }
                    }
                    if (!string.IsNullOrEmpty(txt))
                    {
                        lblPosInfo.Text = txt;
                        lblPosInfo.Visible = true;
                    }
                }
            }
        }

        /// <summary>
        /// Over the price column, for one firmenVersion, the comparison info is shown. Over the
        /// article number and description columns the article picture is shown. Over any other
        /// column the picture is hidden.
        /// </summary>
        private void dgvBelegposition_CellMouseMove(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.ColumnIndex > -1)
            {
                // This branch is tested first, so for that version the price column never shows a
                // picture.
                if (programSettings.firmenVersion == "PRITALIX" && dgvBelegposition.Columns[e.ColumnIndex].Name == "colEinzelNetto")
                {
                    showToolTip(e.RowIndex);
                }
                else if (dgvBelegposition.Columns[e.ColumnIndex].Name == "colArtikelNr" || dgvBelegposition.Columns[e.ColumnIndex].Name == "colBezeichnung")
                {
                    // The header row of the picture columns hides the picture panel.
                    if (e.RowIndex < 0)
                    {
                        this.schoPanel2.Visible = false;
                        return;
                    }
                    DataGridViewRow row = dgvBelegposition.Rows[e.RowIndex];
                    BelegPosition p = null;
                    if (row.DataBoundItem != null)
                    {
                        p = (BelegPosition)row.DataBoundItem;
                    }
                    else
                    {
                        this.schoPanel2.Visible = false;
                    }
                    if (p != null)
                    {
                        if (p.img != null)
                        {
                            this.schoPanel2.Visible = true;
                            schoPictureBox1.Image = p.img;
                        }
                        else
                        {
                            this.schoPanel2.Visible = false;
                            //ArtikelBild suchen und in pos bild einsetzen
                            Artikel a = getArtikelByNummer(p.ArtikelNr, hostArtikelListe.gewaehlterKatalog);

                            if (a != null)
                            {
                                MonitoringList<ArtikelToBild> bprops = a.getArtikelBilder();
                                System.Drawing.Image img = null;
                                if (bprops.getCount() > 0)
                                {
                                    // Only the first picture linked to the article is used.
                                    ArtikelToBild prop = bprops.liste[0];
                                    img = prop.Bild;
                                }
                                if (img != null)
                                {
                                    // The picture is scaled to the picture box and cached on the
                                    // position, so the catalog is queried only until a picture is
                                    // found. Positions whose article has no picture are looked up
                                    // again on every mouse move.
                                    p.img = imageHelper.imageFunctions.FitWH(img, this.schoPictureBox1.Width, this.schoPictureBox1.Height);
                                    this.schoPanel2.Visible = true;
                                    schoPictureBox1.Image = p.img;
                                }
                            }
                        }
                    }
                }
                else
                {
                    this.schoPanel2.Visible = false;
                }
            }
        }

        /// <summary>
        /// Unparsable text becomes 0 and is shown as N2 (0.00) instead of staying in the box.
        /// </summary>
        private void txtRabatt_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            decimal result;
            result = 0m;
            SchoTextBox st = (SchoTextBox)sender;
            if (!decimal.TryParse(st.Text, out result))
            {
                result = 0m;
            }
            // Reformatted in the current culture. With a comma as the decimal separator, "1.234,5"
            // becomes "1.234,50" and "x" becomes "0,00".
            st.Text = result.ToString("N2");
        }

        /// <summary>
        /// Same parse-and-format rule as txtRabatt_Validating, applied to the box bound to the
        /// group's Rabatt2.
        /// </summary>
        private void schoTextBox1_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            decimal result;
            result = 0m;
            SchoTextBox st = (SchoTextBox)sender;
            if (!decimal.TryParse(st.Text, out result))
            {
                result = 0m;
            }
            st.Text = result.ToString("N2");
        }

        /// <summary>
        /// Same parse-and-format rule, applied to the box bound to the group's Zuschlag.
        /// </summary>
        private void schoTextBox2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            decimal result;
            result = 0m;
            SchoTextBox st = (SchoTextBox)sender;
            if (!decimal.TryParse(st.Text, out result))
            {
                result = 0m;
            }
            st.Text = result.ToString("N2");
        }


        /// <summary>
        /// A left click in either position column selects that row and starts a row drag.
        /// DoDragDrop returns only after the drop has finished. Clicks in other columns switch the
        /// grid to cell selection.
        /// </summary>
        private void dgvBelegposition_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
        {
            if ((dgvBelegposition.Columns[e.ColumnIndex].Name == "colPosition" || 
                dgvBelegposition.Columns[e.ColumnIndex].Name == "colFreie_Posnr") && e.Button == MouseButtons.Left)
            {
                Console.WriteLine("dgvBelegposition_CellMouseDown ausgelöst");
                dgvBelegposition.ClearSelection();

                foreach (DataGridViewRow r in dgvBelegposition.Rows)
                {
                    if (r.Index == e.RowIndex)
                    {
                        // Only the clicked row stays selected, so SelectedRows holds just this row
                        // when DragEnter checks it.
                        r.Selected = true;
                        rw = r;
                        rowIndexFromMouseDown = e.RowIndex;
                    }
                    else
                    {
                        r.Selected = false;
                    }
                }

                if (rw != null)
                {
                    // The row itself is the drag data that DragDrop tests for with
                    // typeof(DataGridViewRow).
                    dgvBelegposition.DoDragDrop(rw, DragDropEffects.Copy);
                }
            }
            else
            {
                // This is the only place that changes SelectionMode. Once it has run, the grid
                // stays in cell selection.
                dgvBelegposition.SelectionMode = DataGridViewSelectionMode.CellSelect;
            }

        }

        private void dgvBelegposition_DragEnter(object sender, DragEventArgs e)
        {
            // DragOver sets Copy on every move, which replaces this Move effect, and the row drag
            // allows only Copy.
            if (dgvBelegposition.SelectedRows.Count > 0)
            {
                e.Effect = DragDropEffects.Move;
            }
        }

        /// <summary>
        /// In any mode other than FullRowSelect or CellSelect, such as the grid's default
        /// row-header mode before the first click outside the position columns, the list comes back
        /// empty.
        /// </summary>
        public List<BelegPosition> getSelectedRows()
        {
            List<BelegPosition> posis = new List<BelegPosition>();
            // What is returned depends on the selection mode. In cell selection, each row is
            // returned once, however many of its cells are selected.
            if (dgvBelegposition.SelectionMode == DataGridViewSelectionMode.FullRowSelect)
            {
                foreach (DataGridViewRow row in dgvBelegposition.SelectedRows)
                {
                    // A row without a bound item adds null to the list.
                    posis.Add((BelegPosition)row.DataBoundItem);
                    
                }
            }
            if (dgvBelegposition.SelectionMode == DataGridViewSelectionMode.CellSelect)
            {
                // Distinct on OwningRow collapses a row with several selected cells into one
                // entry.
                foreach (var row in dgvBelegposition.SelectedCells.Cast<DataGridViewCell>().Select(cell => cell.OwningRow).Distinct())
                {
                    posis.Add((BelegPosition)row.DataBoundItem);
                }
            }
            return posis;
        }

        private void dgvBelegposition_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only clicks on the checkbox content of the Alternativ column are handled. Other
            // column clicks pass through.
            int index = this.dgvBelegposition.Columns["Alternativ"].Index;
            if (e.ColumnIndex == index)
            {
                BelegPosition pos = (BelegPosition)this.dgvBelegposition.Rows[e.RowIndex].DataBoundItem;
                if (pos != null)
                {
                    // Toggles the flag on the bound position directly, instead of waiting for the
                    // checkbox cell to commit.
                    pos.Alternativpos = (!pos.Alternativpos);
                }
            }
        }

        private void dgvBelegposition_CellContentDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // Header double-clicks (row -1) and other columns are ignored.
            if(e.ColumnIndex == dgvBelegposition.Columns["colBezeichnung"].Index && e.RowIndex > -1)
            {
                BelegPosition pos = (BelegPosition)this.dgvBelegposition.Rows[e.RowIndex].DataBoundItem;
                if (pos != null)
                {
                    // The dialog edits the bound position directly and is disposed when it closes.
                    using (frmEditFormArtikel efa = new frmEditFormArtikel(pos))
                    {
                        efa.ShowDialog();
                    }
                    // Its price or amount may have changed (also through the price calculation): the total as a cell edit computes it.
                    calculateRow(e.RowIndex);
                }
            }
        }

        private void chxAlternativAbschnitt_CheckStateChanged(object sender, EventArgs e)
        {
            // Validate pushes the checkbox into BelegGruppe.Alternativ first, so HintergrundFarbe
            // already reflects the new state when it is read below. Alternativ clears MitBerechnen:
            // Mono's binding source passes that on to its box only when read again.
            this.Validate();
            belegGruppeBindingSource.ResetBindings(false);
            pnlMain.BackColor = belegGruppe.HintergrundFarbe;
            richTextBox1.BackColor = belegGruppe.HintergrundFarbe;
            richTextBox2.BackColor = belegGruppe.HintergrundFarbe;
            lblGewicht.BackColor = belegGruppe.HintergrundFarbe;
            // Text color is set back to the system window text color on every switch, whatever the
            // new background.
            lblGewicht.ForeColor = SystemColors.WindowText;
            lblLaenge.BackColor = belegGruppe.HintergrundFarbe;
            lblLaenge.ForeColor = SystemColors.WindowText;
        }

        private void btnExpandZusatz_Click(object sender, EventArgs e)
        {
            this.btnExpandZusatz.Focus();

            // ReturnText is preloaded with the current text. Only an OK result writes the edited
            // text back, and any other result leaves it unchanged.
            using (frmEditForm efa = new frmEditForm(Language.getString("ZUSATZTXT"), "ZUSATZ_AENDERN"))
            {
                efa.ReturnText = belegGruppe.Zusatzbezeichnung;
                if (efa.ShowDialog() == DialogResult.OK)
                {
                    belegGruppe.Zusatzbezeichnung = efa.ReturnText;
                }
            }
        }

        private void btnExpandAusschreib_Click(object sender, EventArgs e)
        {
            this.btnExpandAusschreib.Focus();
            // Same pattern for the description: only an OK result replaces Beschreibung.
            using (frmEditForm efa = new frmEditForm(Language.getString("AUSSCHREIBUNGSTXT"), "AUSSCHTXT_AENDERN"))
            {
                efa.ReturnText = belegGruppe.Beschreibung;
                if (efa.ShowDialog() == DialogResult.OK)
                {
                    belegGruppe.Beschreibung = efa.ReturnText;
                }
            }
        }


        private void pbClearBeschreibung_Click(object sender, EventArgs e)
        {
            belegGruppe.Beschreibung = string.Empty;
        }

        private void pbClearZusatz_Click(object sender, EventArgs e)
        {
            belegGruppe.Zusatzbezeichnung = string.Empty;
        }

        /// <summary>
        /// After confirmation, clears the unit or the free position number on every position in the
        /// grid.
        /// </summary>
        private void dgvBelegposition_ColumnHeaderMouseDoubleClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if(dgvBelegposition.Columns[e.ColumnIndex].Name == "colEinheit")
            {                
                if(MessageBox.Show(Language.getString("ARTIKEL_EINHEIT_LEEREN"),"",MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // Only positions that appear as grid rows are cleared.
                    foreach (var item in dgvBelegposition.Rows)
                    {
                        BelegPosition p = ((DataGridViewRow)item).DataBoundItem as BelegPosition;
                        if(p != null)
                        {
                            p.Einheit = "";
                        }
                    }
                }
            }
            if (dgvBelegposition.Columns[e.ColumnIndex].Name == "colFreie_Posnr")
            {
                if (MessageBox.Show(Language.getString("POSITIONSNUMMERN_LEEREN"), "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    foreach (var item in dgvBelegposition.Rows)
                    {
                        BelegPosition p = ((DataGridViewRow)item).DataBoundItem as BelegPosition;
                        if (p != null)
                        {
                            p.Freie_Posnr = "";
                        }
                    }
                }
            }
        }

        private void dgvBelegposition_CellMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                // A new menu is built on each right-click.
                ContextMenuStrip contextMenu = new ContextMenuStrip();
                // On the header (row -1) the delete entry is left out and only the position input
                // toggle is offered.
                if (e.RowIndex >= 0)
                {
                    BelegPosition cur = (BelegPosition)dgvBelegposition.Rows[e.RowIndex].DataBoundItem;
                    if (cur != null)
                    {
                        ToolStripMenuItem miDelete = new ToolStripMenuItem(Language.getString("ARTIKEL_LOESCHEN"));
                        miDelete.Image = Resources.deletecross;
                        miDelete.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                        miDelete.Checked = false;
                        miDelete.Click += new EventHandler(loeschen);
                        // The position travels in Tag to loeschen, which reads it back from the
                        // clicked menu item.
                        miDelete.Tag = cur;
                        contextMenu.Items.Add(miDelete);
                    }
                }
                ToolStripMenuItem miFreiePoseingabe;
                // The label names the action the click will take: enabling free entry while the
                // automatic column is visible, disabling it otherwise.
                if (this.dgvBelegposition.Columns["colPosition"].Visible)                
                {
                    miFreiePoseingabe = new ToolStripMenuItem(Language.getString("MANUELLE_POS_EINGABE_AKTIVIEREN"));
                }
                else
                {
                    miFreiePoseingabe = new ToolStripMenuItem(Language.getString("MANUELLE_POS_EINGABE_DEAKTIVIEREN"));
                }
                
                miFreiePoseingabe.Image = Resources.sortblack;
                miFreiePoseingabe.DisplayStyle = ToolStripItemDisplayStyle.ImageAndText;
                miFreiePoseingabe.Checked = false;
                miFreiePoseingabe.Click += new EventHandler(showOrHidePoseingabe);
                contextMenu.Items.Add(miFreiePoseingabe);

                contextMenu.Show(this.dgvBelegposition, new Point(e.X, e.Y));                
            }
        }

        /// <summary>
        /// Only one of the two position columns is visible at a time: the automatic BelegSortierung
        /// or the free number.
        /// </summary>
        private void showOrHidePoseingabe(object sender, EventArgs e)
        {
            if (this.dgvBelegposition.Columns["colPosition"].Visible)
            {
                this.dgvBelegposition.Columns["colPosition"].Visible = false;
                this.dgvBelegposition.Columns["colFreie_Posnr"].Visible = true;
            }
            else
            {
                this.dgvBelegposition.Columns["colFreie_Posnr"].Visible = false;
                this.dgvBelegposition.Columns["colPosition"].Visible = true;
            }
        }

        /// <summary>
        /// After a removal, the remaining positions are renumbered so the numbers close up.
        /// </summary>
        private void loeschen(object sender, EventArgs e)
        {
            ToolStripMenuItem o = sender as ToolStripMenuItem;
            // The Tag set in the context menu carries the position to delete.
            BelegPosition pos = (BelegPosition)o.Tag;
            if (pos != null)
            {
                if (MessageBox.Show(string.Format(Language.getString("POSITION_LOESCHEN"), pos.ArtikelNr), "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    belegGruppe.BelegPositionen.removeItem(pos);
                    // Renumbering here runs whether or not the group counts as modified.
                    orderGrid();
                }
            }
        }

        /// <summary>
        /// Recomputes the edited row's total (GesamtPreis) and renumbers the positions after a cell
        /// edit while the group is modified, so an edited position number is recalculated from row
        /// order.
        /// </summary>
        private void dgvBelegposition_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            Console.WriteLine("dgvBelegposition_CellEndEdit ausgelöst");
            calculateRow(e.RowIndex);
            // Numbers are rebuilt only while the group is modified, so a freshly loaded, untouched
            // group keeps its stored numbering.
            if (belegGruppe.isModified)
            {
                orderGrid();
            }

        }

        private void rtb_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                RichTextBox rtb = sender as RichTextBox;
                // The extra context menu is added on right-click, just before the rich text box
                // would show its own menu.
                rtfHelper.ExtendWithContextMenu(rtb);
            }
        }

        private void dgvBelegposition_CellMouseLeave(object sender, DataGridViewCellEventArgs e)
        {
            // Leaving the price column hides the comparison info that CellMouseMove showed for
            // this firmenVersion.
            if(programSettings.firmenVersion == "PRITALIX" && dgvBelegposition.Columns[e.ColumnIndex].Name == "colEinzelNetto")
            {
                lblPosInfo.Visible = false;
            }
        }

        private void chxZuschlag_aktiv_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void chxLZ_ZusatzAktiv_CheckedChanged(object sender, EventArgs e)
        {
            // If the group refuses the option, the box is unchecked with the handler detached.
            // Otherwise the unchecking would call enableLegZusatz again and repeat the message.
            if(!belegGruppe.enableLegZusatz())
            {                
                MessageBox.Show(Language.getString("HINWEIS_ZUSATZ_LZ_DISABLED"), Language.getString("HINWEIS"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                chxLZ_ZusatzAktiv.CheckedChanged -= chxLZ_ZusatzAktiv_CheckedChanged;
                chxLZ_ZusatzAktiv.Checked = false;
                
                chxLZ_ZusatzAktiv.CheckedChanged += chxLZ_ZusatzAktiv_CheckedChanged;
            }
        }

        private void abschnittsSummenValidated(object sender, EventArgs e)
        {
            // Mono's binding source passes no property change of its one object on: the section's
            // rebate and end sum text is read again once a rebate or surcharge box has its value.
            belegGruppeBindingSource.ResetBindings(false);
        }

        private void schoTextBox2_TextChanged(object sender, EventArgs e)
        {
            
        }

        private void schoTextBox2_ModifiedChanged(object sender, EventArgs e)
        {
            
        }

        protected override void Dispose(bool disposing)
        {
            // The components container holds both binding sources and tipBelegPos. The child
            // controls are disposed by the base class.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and binds each group field to its control through
        /// belegGruppeBindingSource. The three number boxes use N2 and write on validation. The
        /// grid columns bind position properties, with AutoGenerateColumns off. Texts such as
        /// "UMBR" or "BERECHNEN" are language keys translated later. All event handlers of this
        /// control are wired here, and under Mono the double-click handler is also hooked to
        /// CellDoubleClick.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            DataGridViewCellStyle dataGridViewCellStyle = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle3 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle4 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle7 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle8 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle9 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle10 = new DataGridViewCellStyle();
            pnlMain = new SchoPanel();
            chxUmbruch = new CheckBox();
            belegGruppeBindingSource = new BindingSource(components);
            chxZuschlag_aktiv = new CheckBox();
            schoTabControl1 = new SchoTabControl();
            tabPage1 = new TabPage();
            schoPanel1 = new SchoPanel();
            lblPosInfo = new transparentLabel();
            rtbZusatzbezeichnung = new RichTextBox();
            btnExpandZusatz = new SchoPictureBox();
            pbClearZusatz = new SchoPictureBox();
            tabPage2 = new TabPage();
            schoPanel3 = new SchoPanel();
            rtbBeschreibung = new RichTextBox();
            pbClearBeschreibung = new SchoPictureBox();
            btnExpandAusschreib = new SchoPictureBox();
            tpAbschnittsOptionen = new TabPage();
            chxOnlyListenPreis = new CheckBox();
            chxLZ_ZusatzAktiv = new CheckBox();
            lblGewicht = new transparentLabel();
            lblLaenge = new transparentLabel();
            chxAlternativAbschnitt = new CheckBox();
            transparentLabel3 = new transparentLabel();
            richTextBox2 = new RichTextBox();
            transparentLabel8 = new transparentLabel();
            richTextBox1 = new RichTextBox();
            schoTextBox2 = new SchoTextBox();
            schoTextBox1 = new SchoTextBox();
            transparentLabel5 = new transparentLabel();
            transparentLabel6 = new transparentLabel();
            txtBezeichnung = new SchoTextBox();
            panel1 = new Panel();
            schoPanel2 = new SchoPanel();
            schoPictureBox1 = new SchoPictureBox();
            dgvBelegposition = new DataGridView();
            colPosition = new DataGridViewTextBoxColumn();
            colFreie_Posnr = new DataGridViewTextBoxColumn();
            colArtikelNr = new DataGridViewTextBoxColumn();
            colBezeichnung = new DataGridViewTextBoxColumn();
            colMenge = new DataGridViewTextBoxColumn();
            Laenge = new DataGridViewTextBoxColumn();
            Durchfuehrung = new DataGridViewTextBoxColumn();
            colEinzelNetto = new DataGridViewTextBoxColumn();
            colRabatt = new DataGridViewTextBoxColumn();
            ZusatzRabatt = new DataGridViewTextBoxColumn();
            colSummeNetto = new DataGridViewTextBoxColumn();
            colMwSt = new DataGridViewTextBoxColumn();
            colEinheit = new DataGridViewTextBoxColumn();
            Alternativ = new DataGridViewCheckBoxColumn();
            belegPositionBindingSource = new BindingSource(components);
            txtRabatt = new SchoTextBox();
            chxBerechnen = new CheckBox();
            transparentLabel11 = new transparentLabel();
            languageTooltip1 = new languageTooltip();
            tipBelegPos = new ToolTip(components);
            pnlMain.SuspendLayout();
            ((ISupportInitialize)belegGruppeBindingSource).BeginInit();
            schoTabControl1.SuspendLayout();
            tabPage1.SuspendLayout();
            schoPanel1.SuspendLayout();
            ((ISupportInitialize)btnExpandZusatz).BeginInit();
            ((ISupportInitialize)pbClearZusatz).BeginInit();
            tabPage2.SuspendLayout();
            schoPanel3.SuspendLayout();
            ((ISupportInitialize)pbClearBeschreibung).BeginInit();
            ((ISupportInitialize)btnExpandAusschreib).BeginInit();
            tpAbschnittsOptionen.SuspendLayout();
            panel1.SuspendLayout();
            schoPanel2.SuspendLayout();
            ((ISupportInitialize)schoPictureBox1).BeginInit();
            ((ISupportInitialize)dgvBelegposition).BeginInit();
            ((ISupportInitialize)belegPositionBindingSource).BeginInit();
            SuspendLayout();
            // 
            // pnlMain
            // 
            pnlMain.BackColor = Color.White;
            pnlMain.Controls.Add(chxUmbruch);
            pnlMain.Controls.Add(chxZuschlag_aktiv);
            pnlMain.Controls.Add(schoTabControl1);
            pnlMain.Controls.Add(lblGewicht);
            pnlMain.Controls.Add(lblLaenge);
            pnlMain.Controls.Add(chxAlternativAbschnitt);
            pnlMain.Controls.Add(transparentLabel3);
            pnlMain.Controls.Add(richTextBox2);
            pnlMain.Controls.Add(transparentLabel8);
            pnlMain.Controls.Add(richTextBox1);
            pnlMain.Controls.Add(schoTextBox2);
            pnlMain.Controls.Add(schoTextBox1);
            pnlMain.Controls.Add(transparentLabel5);
            pnlMain.Controls.Add(transparentLabel6);
            pnlMain.Controls.Add(txtBezeichnung);
            pnlMain.Controls.Add(panel1);           
            pnlMain.Controls.Add(txtRabatt);
            pnlMain.Controls.Add(chxBerechnen);
            pnlMain.Controls.Add(transparentLabel11);
            pnlMain.Dock = DockStyle.Fill;
            pnlMain.Location = new Point(0, 0);
            pnlMain.Name = "pnlMain";
            pnlMain.Size = new Size(850, 269);
            pnlMain.TabIndex = 93;
            pnlMain.UACAffected = true;
            // 
            // chxUmbruch
            // 
            chxUmbruch.CheckAlign = ContentAlignment.MiddleRight;
            chxUmbruch.DataBindings.Add(new Binding("Checked", belegGruppeBindingSource, "Umbruch", true));
            chxUmbruch.Font = new Font("Microsoft Sans Serif", 6F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chxUmbruch.Location = new Point(154, 74);
            chxUmbruch.Name = "chxUmbruch";
            chxUmbruch.Size = new Size(53, 16);
            chxUmbruch.TabIndex = 115;
            chxUmbruch.Text = "UMBR";
            chxUmbruch.TextAlign = ContentAlignment.MiddleRight;
            chxUmbruch.UseVisualStyleBackColor = true;
            // 
            // belegGruppeBindingSource
            // 
            belegGruppeBindingSource.DataSource = typeof(BelegGruppe);
            // 
            // chxZuschlag_aktiv
            // 
            chxZuschlag_aktiv.CheckAlign = ContentAlignment.MiddleRight;
            chxZuschlag_aktiv.DataBindings.Add(new Binding("Checked", belegGruppeBindingSource, "Zuschlag_aktiv", true));
            chxZuschlag_aktiv.Font = new Font("Microsoft Sans Serif", 6F, FontStyle.Regular, GraphicsUnit.Point, 0);
            chxZuschlag_aktiv.Location = new Point(158, 58);
            chxZuschlag_aktiv.Name = "chxZuschlag_aktiv";
            chxZuschlag_aktiv.Size = new Size(49, 16);
            chxZuschlag_aktiv.TabIndex = 114;
            chxZuschlag_aktiv.Text = "LSVA";
            chxZuschlag_aktiv.TextAlign = ContentAlignment.MiddleRight;
            chxZuschlag_aktiv.UseVisualStyleBackColor = true;
            chxZuschlag_aktiv.CheckedChanged += chxZuschlag_aktiv_CheckedChanged;
            // 
            // schoTabControl1
            // 
            schoTabControl1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            schoTabControl1.closeAble = false;
            schoTabControl1.Controls.Add(tabPage1);
            schoTabControl1.Controls.Add(tabPage2);
            schoTabControl1.Controls.Add(tpAbschnittsOptionen);
            schoTabControl1.ItemSize = new Size(58, 18);
            schoTabControl1.Location = new Point(424, 1);
            schoTabControl1.Multiline = true;
            schoTabControl1.Name = "schoTabControl1";
            schoTabControl1.SelectedIndex = 0;
            schoTabControl1.Size = new Size(418, 93);
            schoTabControl1.SizeMode = TabSizeMode.FillToRight;
            schoTabControl1.TabIndex = 111;
            schoTabControl1.translate = true;
            // 
            // tabPage1
            // 
            tabPage1.Controls.Add(schoPanel1);
            tabPage1.Font = new Font("Microsoft Sans Serif", 3.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tabPage1.Location = new Point(4, 22);
            tabPage1.Name = "tabPage1";
            tabPage1.Padding = new Padding(3);
            tabPage1.Size = new Size(410, 67);
            tabPage1.TabIndex = 0;
            tabPage1.Text = "ZUSATZBEZEICHNUNG";
            tabPage1.UseVisualStyleBackColor = true;
            // 
            // schoPanel1
            // 
            schoPanel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            schoPanel1.BackColor = Color.WhiteSmoke;
            schoPanel1.Controls.Add(lblPosInfo);
            schoPanel1.Controls.Add(rtbZusatzbezeichnung);
            schoPanel1.Controls.Add(btnExpandZusatz);
            schoPanel1.Controls.Add(pbClearZusatz);
            schoPanel1.Location = new Point(3, 3);
            schoPanel1.Name = "schoPanel1";
            schoPanel1.Size = new Size(411, 63);
            schoPanel1.TabIndex = 0;
            schoPanel1.UACAffected = true;
            // 
            // lblPosInfo
            // 
            lblPosInfo.BackColor = Color.Silver;
            lblPosInfo.ClickThrough = false;
            lblPosInfo.Dock = DockStyle.Fill;
            lblPosInfo.Font = new Font("Microsoft Sans Serif", 9F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblPosInfo.ForeColor = Color.FromArgb(60, 60, 60);
            lblPosInfo.Location = new Point(0, 0);
            lblPosInfo.Name = "lblPosInfo";
            lblPosInfo.NoTranslate = false;
            lblPosInfo.OverWriteEnabled = false;
            lblPosInfo.Size = new Size(411, 63);
            lblPosInfo.TabIndex = 117;
            lblPosInfo.TextAlign = ContentAlignment.MiddleCenter;
            lblPosInfo.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            lblPosInfo.Visible = false;
            // 
            // rtbZusatzbezeichnung
            // 
            rtbZusatzbezeichnung.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            rtbZusatzbezeichnung.BorderStyle = BorderStyle.None;
            rtbZusatzbezeichnung.DataBindings.Add(new Binding("Text", belegGruppeBindingSource, "Zusatzbezeichnung", true));
            rtbZusatzbezeichnung.Font = new Font("Microsoft Sans Serif", 8.25F);
            rtbZusatzbezeichnung.Location = new Point(3, 1);
            rtbZusatzbezeichnung.Name = "rtbZusatzbezeichnung";
            rtbZusatzbezeichnung.ScrollBars = RichTextBoxScrollBars.Vertical;
            rtbZusatzbezeichnung.Size = new Size(378, 59);
            rtbZusatzbezeichnung.TabIndex = 116;
            rtbZusatzbezeichnung.Text = "";
            rtbZusatzbezeichnung.MouseDown += rtb_MouseDown;
            // 
            // btnExpandZusatz
            // 
            btnExpandZusatz.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnExpandZusatz.BackgroundImage = Grafik.edit_klein;
            btnExpandZusatz.BackgroundImageLayout = ImageLayout.Stretch;
            btnExpandZusatz.Cursor = Cursors.Hand;
            btnExpandZusatz.DialogResult = DialogResult.None;
            btnExpandZusatz.Location = new Point(387, 3);
            btnExpandZusatz.Name = "btnExpandZusatz";
            btnExpandZusatz.Size = new Size(20, 20);
            btnExpandZusatz.TabIndex = 113;
            btnExpandZusatz.TabStop = false;
            languageTooltip1.SetToolTip(btnExpandZusatz, "TT_EDIT_ZUATZ");
            btnExpandZusatz.UACAffected = true;
            btnExpandZusatz.Click += btnExpandZusatz_Click;
            // 
            // pbClearZusatz
            // 
            pbClearZusatz.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            pbClearZusatz.BackgroundImageLayout = ImageLayout.Stretch;
            pbClearZusatz.Cursor = Cursors.Hand;
            pbClearZusatz.DialogResult = DialogResult.None;
            pbClearZusatz.Image = Grafik.closetab;
            pbClearZusatz.Location = new Point(387, 24);
            pbClearZusatz.Name = "pbClearZusatz";
            pbClearZusatz.Size = new Size(20, 20);
            pbClearZusatz.TabIndex = 111;
            pbClearZusatz.TabStop = false;
            languageTooltip1.SetToolTip(pbClearZusatz, "ZUSATZ_LEEREN");
            pbClearZusatz.UACAffected = true;
            pbClearZusatz.Click += pbClearZusatz_Click;
            // 
            // tabPage2
            // 
            tabPage2.Controls.Add(schoPanel3);
            tabPage2.Font = new Font("Microsoft Sans Serif", 6F, FontStyle.Regular, GraphicsUnit.Point, 0);
            tabPage2.Location = new Point(4, 22);
            tabPage2.Name = "tabPage2";
            tabPage2.Padding = new Padding(3);
            tabPage2.Size = new Size(410, 67);
            tabPage2.TabIndex = 1;
            tabPage2.Text = "AUSSCHREIBUNGSTEXT";
            tabPage2.UseVisualStyleBackColor = true;
            // 
            // schoPanel3
            // 
            schoPanel3.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            schoPanel3.BackColor = Color.WhiteSmoke;
            schoPanel3.Controls.Add(rtbBeschreibung);
            schoPanel3.Controls.Add(pbClearBeschreibung);
            schoPanel3.Controls.Add(btnExpandAusschreib);
            schoPanel3.Location = new Point(3, 3);
            schoPanel3.Name = "schoPanel3";
            schoPanel3.Size = new Size(411, 63);
            schoPanel3.TabIndex = 0;
            schoPanel3.UACAffected = true;
            // 
            // rtbBeschreibung
            // 
            rtbBeschreibung.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            rtbBeschreibung.BorderStyle = BorderStyle.None;
            rtbBeschreibung.DataBindings.Add(new Binding("Text", belegGruppeBindingSource, "Beschreibung", true));
            rtbBeschreibung.Font = new Font("Microsoft Sans Serif", 8.25F);
            rtbBeschreibung.Location = new Point(3, 1);
            rtbBeschreibung.Name = "rtbBeschreibung";
            rtbBeschreibung.ScrollBars = RichTextBoxScrollBars.Vertical;
            rtbBeschreibung.Size = new Size(378, 59);
            rtbBeschreibung.TabIndex = 115;
            rtbBeschreibung.Text = "";
            rtbBeschreibung.MouseDown += rtb_MouseDown;
            // 
            // pbClearBeschreibung
            // 
            pbClearBeschreibung.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            pbClearBeschreibung.BackgroundImageLayout = ImageLayout.Stretch;
            pbClearBeschreibung.Cursor = Cursors.Hand;
            pbClearBeschreibung.DialogResult = DialogResult.None;
            pbClearBeschreibung.Image = Grafik.closetab;
            pbClearBeschreibung.Location = new Point(387, 24);
            pbClearBeschreibung.Name = "pbClearBeschreibung";
            pbClearBeschreibung.Size = new Size(20, 20);
            pbClearBeschreibung.TabIndex = 114;
            pbClearBeschreibung.TabStop = false;
            languageTooltip1.SetToolTip(pbClearBeschreibung, "AUSSCHREIB_LEEREN");
            pbClearBeschreibung.UACAffected = true;
            pbClearBeschreibung.Click += pbClearBeschreibung_Click;
            // 
            // btnExpandAusschreib
            // 
            btnExpandAusschreib.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            btnExpandAusschreib.BackgroundImage = Grafik.edit_klein;
            btnExpandAusschreib.BackgroundImageLayout = ImageLayout.Stretch;
            btnExpandAusschreib.Cursor = Cursors.Hand;
            btnExpandAusschreib.DialogResult = DialogResult.None;
            btnExpandAusschreib.Location = new Point(387, 3);
            btnExpandAusschreib.Name = "btnExpandAusschreib";
            btnExpandAusschreib.Size = new Size(20, 20);
            btnExpandAusschreib.TabIndex = 113;
            btnExpandAusschreib.TabStop = false;
            languageTooltip1.SetToolTip(btnExpandAusschreib, "TT_EDIT_AUSSTXT");
            btnExpandAusschreib.UACAffected = true;
            btnExpandAusschreib.Click += btnExpandAusschreib_Click;
            // 
            // tpAbschnittsOptionen
            // 
            tpAbschnittsOptionen.Controls.Add(chxOnlyListenPreis);
            tpAbschnittsOptionen.Controls.Add(chxLZ_ZusatzAktiv);
            tpAbschnittsOptionen.Location = new Point(4, 22);
            tpAbschnittsOptionen.Name = "tpAbschnittsOptionen";
            tpAbschnittsOptionen.Padding = new Padding(3);
            tpAbschnittsOptionen.Size = new Size(410, 67);
            tpAbschnittsOptionen.TabIndex = 2;
            tpAbschnittsOptionen.Text = "ABSCHNITTSOPTIONEN";
            tpAbschnittsOptionen.UseVisualStyleBackColor = true;
            // 
            // chxOnlyListenPreis
            // 
            chxOnlyListenPreis.AutoSize = true;
            chxOnlyListenPreis.DataBindings.Add(new Binding("Checked", belegGruppeBindingSource, "NurWortListenpreis", true));
            chxOnlyListenPreis.Location = new Point(6, 29);
            chxOnlyListenPreis.Name = "chxOnlyListenPreis";
            chxOnlyListenPreis.Size = new Size(185, 17);
            chxOnlyListenPreis.TabIndex = 1;
            chxOnlyListenPreis.Text = "NUR_LISTENPREIS_DRUCKEN";
            chxOnlyListenPreis.UseVisualStyleBackColor = true;
            // 
            // chxLZ_ZusatzAktiv
            // 
            chxLZ_ZusatzAktiv.AutoSize = true;
            chxLZ_ZusatzAktiv.DataBindings.Add(new Binding("Checked", belegGruppeBindingSource, "LegZusatz", true));
            chxLZ_ZusatzAktiv.Location = new Point(6, 6);
            chxLZ_ZusatzAktiv.Name = "chxLZ_ZusatzAktiv";
            chxLZ_ZusatzAktiv.Size = new Size(96, 17);
            chxLZ_ZusatzAktiv.TabIndex = 0;
            chxLZ_ZusatzAktiv.Text = "LEG_ZUSATZ";
            chxLZ_ZusatzAktiv.UseVisualStyleBackColor = true;
            chxLZ_ZusatzAktiv.CheckedChanged += chxLZ_ZusatzAktiv_CheckedChanged;
            // 
            // lblGewicht
            // 
            lblGewicht.AutoSize = true;
            lblGewicht.ClickThrough = false;
            lblGewicht.DataBindings.Add(new Binding("Text", belegGruppeBindingSource, "Abschnitts_Gewicht", true));
            lblGewicht.Font = new Font("Courier New", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblGewicht.ForeColor = Color.FromArgb(60, 60, 60);
            lblGewicht.Location = new Point(217, 13);
            lblGewicht.Name = "lblGewicht";
            lblGewicht.NoTranslate = false;
            lblGewicht.OverWriteEnabled = false;
            lblGewicht.Size = new Size(56, 14);
            lblGewicht.TabIndex = 106;
            lblGewicht.Text = "GEWICHT";
            lblGewicht.TextAlign = ContentAlignment.MiddleRight;
            lblGewicht.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // lblLaenge
            // 
            lblLaenge.AutoSize = true;
            lblLaenge.ClickThrough = false;
            lblLaenge.DataBindings.Add(new Binding("Text", belegGruppeBindingSource, "Abschnitts_Laenge", true));
            lblLaenge.Font = new Font("Courier New", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblLaenge.ForeColor = Color.FromArgb(60, 60, 60);
            lblLaenge.Location = new Point(217, 28);
            lblLaenge.Name = "lblLaenge";
            lblLaenge.NoTranslate = false;
            lblLaenge.OverWriteEnabled = false;
            lblLaenge.Size = new Size(49, 14);
            lblLaenge.TabIndex = 105;
            lblLaenge.Text = "LAENGE";
            lblLaenge.TextAlign = ContentAlignment.MiddleRight;
            lblLaenge.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;

            // 
            // chxAlternativAbschnitt
            // 
            chxAlternativAbschnitt.AutoSize = true;
            chxAlternativAbschnitt.DataBindings.Add(new Binding("Checked", belegGruppeBindingSource, "Alternativ", true));
            chxAlternativAbschnitt.Location = new Point(392, 7);
            chxAlternativAbschnitt.Name = "chxAlternativAbschnitt";
            chxAlternativAbschnitt.Size = new Size(15, 14);
            chxAlternativAbschnitt.TabIndex = 101;
            chxAlternativAbschnitt.UseVisualStyleBackColor = true;
            chxAlternativAbschnitt.CheckStateChanged += chxAlternativAbschnitt_CheckStateChanged;
            // 
            // transparentLabel3
            // 
            transparentLabel3.AutoSize = true;
            transparentLabel3.ClickThrough = false;
            transparentLabel3.Location = new Point(299, 7);
            transparentLabel3.Name = "transparentLabel3";
            transparentLabel3.NoTranslate = false;
            transparentLabel3.OverWriteEnabled = false;
            transparentLabel3.Size = new Size(87, 13);
            transparentLabel3.TabIndex = 102;
            transparentLabel3.Text = "ALTERNATIV_K";
            transparentLabel3.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // richTextBox2
            // 
            richTextBox2.BackColor = SystemColors.Control;
            richTextBox2.BorderStyle = BorderStyle.None;
            richTextBox2.DataBindings.Add(new Binding("Text", belegGruppeBindingSource, "GruppenInfo", true));
            richTextBox2.Font = new Font("Courier New", 8F);
            richTextBox2.Location = new Point(319, 44);
            richTextBox2.Name = "richTextBox2";
            richTextBox2.ReadOnly = true;
            richTextBox2.ScrollBars = RichTextBoxScrollBars.None;
            richTextBox2.Size = new Size(103, 46);
            richTextBox2.TabIndex = 98;
            richTextBox2.Text = "";
            // 
            // transparentLabel8
            // 
            transparentLabel8.AutoSize = true;
            transparentLabel8.ClickThrough = false;
            transparentLabel8.Location = new Point(0, 66);
            transparentLabel8.Name = "transparentLabel8";
            transparentLabel8.NoTranslate = false;
            transparentLabel8.OverWriteEnabled = false;
            transparentLabel8.Size = new Size(79, 13);
            transparentLabel8.TabIndex = 96;
            transparentLabel8.Text = "TZ_PROZENT";
            transparentLabel8.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            languageTooltip1.SetToolTip(transparentLabel8, "TT_TZ");
            // 
            // richTextBox1
            // 
            richTextBox1.BackColor = SystemColors.Control;
            richTextBox1.BorderStyle = BorderStyle.None;
            richTextBox1.DataBindings.Add(new Binding("Text", belegGruppeBindingSource, "GruppenInfoLabels", true));
            richTextBox1.Font = new Font("Courier New", 8F);
            richTextBox1.Location = new Point(214, 44);
            richTextBox1.Name = "richTextBox1";
            richTextBox1.ReadOnly = true;
            richTextBox1.ScrollBars = RichTextBoxScrollBars.None;
            richTextBox1.Size = new Size(103, 46);
            richTextBox1.TabIndex = 94;
            richTextBox1.Text = "";
            richTextBox1.WordWrap = false;
            // 
            // schoTextBox2
            // 
            schoTextBox2.BackColor = Color.FromArgb(255, 255, 255);
            schoTextBox2.DataBindings.Add(new Binding("Text", belegGruppeBindingSource, "Zuschlag", true, DataSourceUpdateMode.OnValidation, null, "N2"));
            schoTextBox2.Location = new Point(97, 63);
            schoTextBox2.Name = "schoTextBox2";
            schoTextBox2.Size = new Size(56, 20);
            schoTextBox2.TabIndex = 97;
            schoTextBox2.UACAffected = true;
            schoTextBox2.ModifiedChanged += schoTextBox2_ModifiedChanged;
            schoTextBox2.TextChanged += schoTextBox2_TextChanged;
            schoTextBox2.Validating += schoTextBox2_Validating;
            schoTextBox2.Validated += abschnittsSummenValidated;
            // 
            // schoTextBox1
            // 
            schoTextBox1.BackColor = Color.FromArgb(255, 255, 255);
            schoTextBox1.DataBindings.Add(new Binding("Text", belegGruppeBindingSource, "Rabatt2", true, DataSourceUpdateMode.OnValidation, null, "N2"));
            schoTextBox1.Location = new Point(159, 37);
            schoTextBox1.Name = "schoTextBox1";
            schoTextBox1.Size = new Size(52, 20);
            schoTextBox1.TabIndex = 94;
            schoTextBox1.UACAffected = true;
            schoTextBox1.Validating += schoTextBox1_Validating;
            schoTextBox1.Validated += abschnittsSummenValidated;
            // 
            // transparentLabel5
            // 
            transparentLabel5.AutoSize = true;
            transparentLabel5.ClickThrough = false;
            transparentLabel5.Location = new Point(0, 14);
            transparentLabel5.Name = "transparentLabel5";
            transparentLabel5.NoTranslate = false;
            transparentLabel5.OverWriteEnabled = false;
            transparentLabel5.Size = new Size(148, 13);
            transparentLabel5.TabIndex = 81;
            transparentLabel5.Text = "BELEG_GR_BEZEICHNUNG";
            transparentLabel5.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // transparentLabel6
            // 
            transparentLabel6.AutoSize = true;
            transparentLabel6.ClickThrough = false;
            transparentLabel6.Location = new Point(0, 40);
            transparentLabel6.Name = "transparentLabel6";
            transparentLabel6.NoTranslate = false;
            transparentLabel6.OverWriteEnabled = false;
            transparentLabel6.Size = new Size(120, 13);
            transparentLabel6.TabIndex = 80;
            transparentLabel6.Text = "BELEG_GR_RABATTE";
            transparentLabel6.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // txtBezeichnung
            // 
            txtBezeichnung.BackColor = Color.FromArgb(255, 255, 255);
            txtBezeichnung.DataBindings.Add(new Binding("Text", belegGruppeBindingSource, "Bezeichnung", true));
            txtBezeichnung.Location = new Point(97, 11);
            txtBezeichnung.Name = "txtBezeichnung";
            txtBezeichnung.Size = new Size(114, 20);
            txtBezeichnung.TabIndex = 79;
            txtBezeichnung.UACAffected = true;
            // 
            // panel1
            // 
            panel1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            panel1.BackColor = Color.Silver;
            panel1.Controls.Add(schoPanel2);
            panel1.Controls.Add(dgvBelegposition);
            panel1.Location = new Point(2, 96);
            panel1.Name = "panel1";
            panel1.Padding = new Padding(1);
            panel1.Size = new Size(845, 170);
            panel1.TabIndex = 88;
            // 
            // schoPanel2
            // 
            schoPanel2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            schoPanel2.BackColor = Color.Silver;
            schoPanel2.Controls.Add(schoPictureBox1);
            schoPanel2.Location = new Point(628, 28);
            schoPanel2.Name = "schoPanel2";
            schoPanel2.Padding = new Padding(1);
            schoPanel2.Size = new Size(201, 129);
            schoPanel2.TabIndex = 93;
            schoPanel2.UACAffected = true;
            schoPanel2.Visible = false;
            // 
            // schoPictureBox1
            // 
            schoPictureBox1.BackColor = Color.White;
            schoPictureBox1.BackgroundImageLayout = ImageLayout.Stretch;
            schoPictureBox1.DialogResult = DialogResult.None;
            schoPictureBox1.Dock = DockStyle.Fill;
            schoPictureBox1.Location = new Point(1, 1);
            schoPictureBox1.Name = "schoPictureBox1";
            schoPictureBox1.Size = new Size(199, 127);
            schoPictureBox1.SizeMode = PictureBoxSizeMode.CenterImage;
            schoPictureBox1.TabIndex = 0;
            schoPictureBox1.TabStop = false;
            schoPictureBox1.UACAffected = true;
            // 
            // dgvBelegposition
            // 
            dgvBelegposition.AllowDrop = true;
            dgvBelegposition.AllowUserToDeleteRows = false;
            dgvBelegposition.AllowUserToResizeRows = false;
            dgvBelegposition.AutoGenerateColumns = false;
            dgvBelegposition.BackgroundColor = Color.White;
            dgvBelegposition.BorderStyle = BorderStyle.None;
            dgvBelegposition.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvBelegposition.Columns.AddRange(new DataGridViewColumn[] {
            colPosition,
            colFreie_Posnr,
            colArtikelNr,
            colBezeichnung,
            colMenge,
            Laenge,
            Durchfuehrung,
            colEinzelNetto,
            colRabatt,
            ZusatzRabatt,
            colSummeNetto,
            colMwSt,
            colEinheit,
            Alternativ});
            dgvBelegposition.DataSource = belegPositionBindingSource;
            dgvBelegposition.Dock = DockStyle.Fill;
            dgvBelegposition.EditMode = DataGridViewEditMode.EditOnKeystroke;
            dgvBelegposition.Location = new Point(1, 1);
            dgvBelegposition.Name = "dgvBelegposition";
            dgvBelegposition.RowHeadersVisible = false;
            dgvBelegposition.Size = new Size(843, 168);
            dgvBelegposition.TabIndex = 0;
            dgvBelegposition.CellContentClick += dgvBelegposition_CellContentClick;
            dgvBelegposition.CellContentDoubleClick += dgvBelegposition_CellContentDoubleClick;
            // Mono's grid raises no CellContentDoubleClick: under Mono a double-click on the cell opens it.
            if (Type.GetType("Mono.Runtime") != null) dgvBelegposition.CellDoubleClick += dgvBelegposition_CellContentDoubleClick;
            dgvBelegposition.CellEndEdit += dgvBelegposition_CellEndEdit;
            dgvBelegposition.CellMouseClick += dgvBelegposition_CellMouseClick;
            dgvBelegposition.CellMouseDown += dgvBelegposition_CellMouseDown;
            dgvBelegposition.CellMouseLeave += dgvBelegposition_CellMouseLeave;
            dgvBelegposition.CellMouseMove += dgvBelegposition_CellMouseMove;
            dgvBelegposition.CellValidating += dgvBelegposition_CellValidating;
            dgvBelegposition.CellValueChanged += dgvBelegposition_CellValueChanged;
            dgvBelegposition.DataError += dgvBelegposition_DataError;
            dgvBelegposition.ColumnHeaderMouseDoubleClick += dgvBelegposition_ColumnHeaderMouseDoubleClick;
            dgvBelegposition.RowsAdded += dgvBelegposition_RowsAdded;
            dgvBelegposition.RowsRemoved += dgvBelegposition_RowsRemoved;
            dgvBelegposition.DragDrop += dgvBelegposition_DragDrop;
            dgvBelegposition.DragEnter += dgvBelegposition_DragEnter;
            dgvBelegposition.DragOver += dgvBelegposition_DragOver;
            dgvBelegposition.KeyDown += dgvBelegposition_KeyDown;
            // 
            // colPosition
            // 
            colPosition.DataPropertyName = "BelegSortierung";
            dataGridViewCellStyle.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle.Format = "N0";
            colPosition.DefaultCellStyle = dataGridViewCellStyle;
            colPosition.HeaderText = "Pos";
            colPosition.Name = "colPosition";
            colPosition.Width = 50;
            // 
            // colFreie_Posnr
            // 
            colFreie_Posnr.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            colFreie_Posnr.DataPropertyName = "Freie_Posnr";
            colFreie_Posnr.HeaderText = "Pos";
            colFreie_Posnr.Name = "colFreie_Posnr";
            colFreie_Posnr.Visible = false;
            // 
            // colArtikelNr
            // 
            colArtikelNr.DataPropertyName = "ArtikelNr";
            dataGridViewCellStyle2.Alignment = DataGridViewContentAlignment.MiddleLeft;
            colArtikelNr.DefaultCellStyle = dataGridViewCellStyle2;
            colArtikelNr.HeaderText = "ArtikelNr";
            colArtikelNr.Name = "colArtikelNr";
            colArtikelNr.Width = 72;
            // 
            // colBezeichnung
            // 
            colBezeichnung.DataPropertyName = "Bezeichnung";
            dataGridViewCellStyle3.Alignment = DataGridViewContentAlignment.MiddleLeft;
            colBezeichnung.DefaultCellStyle = dataGridViewCellStyle3;
            colBezeichnung.HeaderText = "Bezeichnung";
            colBezeichnung.Name = "colBezeichnung";
            colBezeichnung.Width = 225;
            // 
            // colMenge
            // 
            colMenge.DataPropertyName = "Menge";
            dataGridViewCellStyle4.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.Format = "N2";
            colMenge.DefaultCellStyle = dataGridViewCellStyle4;
            colMenge.HeaderText = "Menge";
            colMenge.Name = "colMenge";
            colMenge.Width = 65;
            // 
            // Laenge
            // 
            Laenge.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            Laenge.DataPropertyName = "Laenge";
            dataGridViewCellStyle5.Format = "N0";
            Laenge.DefaultCellStyle = dataGridViewCellStyle5;
            Laenge.HeaderText = "Laenge";
            Laenge.Name = "Laenge";
            Laenge.Visible = false;
            // 
            // Durchfuehrung
            // 
            Durchfuehrung.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            Durchfuehrung.DataPropertyName = "Durchfuehrung";
            Durchfuehrung.HeaderText = "Dur";
            Durchfuehrung.Name = "Durchfuehrung";
            Durchfuehrung.Visible = false;
            // 
            // colEinzelNetto
            // 
            colEinzelNetto.DataPropertyName = "EinzelPreis";
            dataGridViewCellStyle6.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle6.Format = "N2";
            colEinzelNetto.DefaultCellStyle = dataGridViewCellStyle6;
            colEinzelNetto.HeaderText = "Netto";
            colEinzelNetto.Name = "colEinzelNetto";
            colEinzelNetto.Width = 58;
            // 
            // colRabatt
            // 
            colRabatt.DataPropertyName = "Rabatt";
            dataGridViewCellStyle7.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.Format = "N2";
            colRabatt.DefaultCellStyle = dataGridViewCellStyle7;
            colRabatt.HeaderText = "Rabatt";
            colRabatt.Name = "colRabatt";
            colRabatt.Width = 64;
            // 
            // ZusatzRabatt
            // 
            ZusatzRabatt.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            ZusatzRabatt.DataPropertyName = "ZusatzRabatt";
            dataGridViewCellStyle8.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.Format = "N2";
            ZusatzRabatt.DefaultCellStyle = dataGridViewCellStyle8;
            ZusatzRabatt.HeaderText = "ZusatzRabatt";
            ZusatzRabatt.Name = "ZusatzRabatt";
            ZusatzRabatt.Width = 96;
            // 
            // colSummeNetto
            // 
            colSummeNetto.AutoSizeMode = DataGridViewAutoSizeColumnMode.ColumnHeader;
            colSummeNetto.DataPropertyName = "PreisPosition_ohneMwSt";
            dataGridViewCellStyle9.Alignment = DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            colSummeNetto.DefaultCellStyle = dataGridViewCellStyle9;
            colSummeNetto.HeaderText = "SummeNetto";
            colSummeNetto.Name = "colSummeNetto";
            colSummeNetto.ReadOnly = true;
            colSummeNetto.Width = 93;
            // 
            // colMwSt
            // 
            colMwSt.DataPropertyName = "Steuersatz";
            dataGridViewCellStyle10.Alignment = DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.Format = "N2";
            colMwSt.DefaultCellStyle = dataGridViewCellStyle10;
            colMwSt.HeaderText = "MwSt";
            colMwSt.Name = "colMwSt";
            colMwSt.Width = 59;
            // 
            // colEinheit
            // 
            colEinheit.DataPropertyName = "Einheit";
            colEinheit.HeaderText = "Einheit";
            colEinheit.Name = "colEinheit";
            colEinheit.Width = 64;
            // 
            // Alternativ
            // 
            Alternativ.DataPropertyName = "Alternativpos";
            Alternativ.HeaderText = "alt.";
            Alternativ.Name = "Alternativ";
            Alternativ.Width = 27;
            // 
            // belegPositionBindingSource
            // 
            belegPositionBindingSource.DataSource = typeof(BelegPosition);
            // 
            // txtRabatt
            // 
            txtRabatt.BackColor = Color.FromArgb(255, 255, 255);
            txtRabatt.DataBindings.Add(new Binding("Text", belegGruppeBindingSource, "Rabatt", true, DataSourceUpdateMode.OnValidation, null, "N2"));
            txtRabatt.Location = new Point(97, 37);
            txtRabatt.Name = "txtRabatt";
            txtRabatt.Size = new Size(56, 20);
            txtRabatt.TabIndex = 82;
            txtRabatt.UACAffected = true;
            txtRabatt.MouseClick += txtRabatt_MouseClick;
            txtRabatt.KeyDown += txtRabatt_KeyDown;
            txtRabatt.KeyPress += txtRabatt_KeyPress;
            txtRabatt.Leave += txtRabatt_Leave;
            txtRabatt.Validating += txtRabatt_Validating;
            txtRabatt.Validated += abschnittsSummenValidated;
            // 
            // chxBerechnen
            // 
            chxBerechnen.AutoSize = true;
            chxBerechnen.DataBindings.Add(new Binding("Checked", belegGruppeBindingSource, "MitBerechnen", true));
            chxBerechnen.Location = new Point(392, 25);
            chxBerechnen.Name = "chxBerechnen";
            chxBerechnen.Size = new Size(15, 14);
            chxBerechnen.TabIndex = 86;
            chxBerechnen.UseVisualStyleBackColor = true;
            chxBerechnen.CheckStateChanged += checkBox1_CheckStateChanged;
            // 
            // transparentLabel11
            // 
            transparentLabel11.AutoSize = true;
            transparentLabel11.ClickThrough = false;
            transparentLabel11.Location = new Point(299, 25);
            transparentLabel11.Name = "transparentLabel11";
            transparentLabel11.NoTranslate = false;
            transparentLabel11.OverWriteEnabled = false;
            transparentLabel11.Size = new Size(74, 13);
            transparentLabel11.TabIndex = 87;
            transparentLabel11.Text = "BERECHNEN";
            transparentLabel11.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // belegGruppeEdit
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(240, 240, 240);
            Controls.Add(pnlMain);
            MinimumSize = new Size(700, 50);
            Name = "belegGruppeEdit";
            Size = new Size(850, 269);
            Load += belegGruppe_Load;
            pnlMain.ResumeLayout(false);
            pnlMain.PerformLayout();
            ((ISupportInitialize)belegGruppeBindingSource).EndInit();
            schoTabControl1.ResumeLayout(false);
            tabPage1.ResumeLayout(false);
            schoPanel1.ResumeLayout(false);
            ((ISupportInitialize)btnExpandZusatz).EndInit();
            ((ISupportInitialize)pbClearZusatz).EndInit();
            tabPage2.ResumeLayout(false);
            schoPanel3.ResumeLayout(false);
            ((ISupportInitialize)pbClearBeschreibung).EndInit();
            ((ISupportInitialize)btnExpandAusschreib).EndInit();
            tpAbschnittsOptionen.ResumeLayout(false);
            tpAbschnittsOptionen.PerformLayout();
            panel1.ResumeLayout(false);
            schoPanel2.ResumeLayout(false);
            ((ISupportInitialize)schoPictureBox1).EndInit();
            ((ISupportInitialize)dgvBelegposition).EndInit();
            ((ISupportInitialize)belegPositionBindingSource).EndInit();
            ResumeLayout(false);
        }
    }
}
