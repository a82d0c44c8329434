/*
 * Shows projects in a paged, read-only grid with free-text search, a status filter, sortable
 * column headers and an import of electronic invoice XML files read through the ZUGFeRD library.
 * Load only hooks the host form's Shown event; Shown builds the query generator nav, registers it
 * in info, fills the filter box and runs startSuche. startSuche writes SQL, count query and
 * parameters into nav, and fillListe then loads the current page and rebinds the grid. Page
 * buttons and header clicks change nav.Page or nav.order. The import resolves the invoice's
 * building to a project and opens its editor. The PRITALIX firm version changes the ordering,
 * headers and editor form.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using database;
using debugHelper;
using pro.handwerk.net.Controls;
using pro.handwerk.net.Klassen.Helper;
using s2industries.ZUGFeRD;

namespace pro.handwerk.net.Forms.Projekt
{
  public partial class projektListePritalix : SchoUserControl, ISchoUserControl
  {



    /// <summary>
    /// Rows of the page currently shown; fillListe replaces it on every reload and updateLabel
    /// reads its row count.
    /// </summary>
    MonitoringList<AbsProjekt> datenliste = new MonitoringList<AbsProjekt>();
    /// <summary>
    /// Holds the query generators by type; nav is registered here for AbsProjekt, and db_load_list
    /// reads its query from this object.
    /// </summary>
    queryInfo info = new queryInfo();
    /// <summary>
    /// Created only in myForm_Shown, so members that run earlier must check it for null, as
    /// datenZuControl does.
    /// </summary>
    queryGenerator nav;

    /// <summary>
    /// Grid-relative point of the last mouse press, the origin against which MouseMove measures a
    /// drag.
    /// </summary>
    Point dragStart;

    public projektListePritalix()
    {
      InitializeComponent();
    }


    /// <summary>
    /// Read once in myForm_Shown to maximize the host form after the first load.
    /// </summary>
    private bool maximized;
    public projektListePritalix(bool _maximized)
    {
      InitializeComponent();
      maximized = _maximized;
    }

    public projektListePritalix(string fromLastWindows)
    {
      InitializeComponent();
      try
      {

        Convert.ToInt32(fromLastWindows);

      }
      catch (Exception)
      {


      }
    }

    private void projektListe_Load(object sender, EventArgs e)
    {

      // The query generator depends on pagingGridView1.rowsZahl, so setup waits until the host
      // form is shown.
      FindForm().Shown += new EventHandler(myForm_Shown);
      // Kept subscribed until formIsClosing removes the handler.
      MonitorActions.instance.InsertOrDeleteHappen +=new EventHandler<InsertOrDeleteEventArgs>(instance_InsertOrDeleteHappen);


      ActiveControl = txtSuche;
        OnShown(new EventArgs());
    }

    void instance_InsertOrDeleteHappen(object sender, InsertOrDeleteEventArgs e)
    {
      // Only changes to the table behind AbsProjekt trigger a reload.
      if (e.Datenbank == SchoDatabaseObjekt.construct<AbsProjekt>().databaseName )
      {
        fillListe();        
      }
    }

    private void myForm_Shown(object sender, EventArgs e)
    {
      System.Windows.Forms.Application.DoEvents();
      // Page size starts as the number of rows that fit the grid and follows it through
      // fitRowsCountChanged.
      nav = new queryGenerator(typeof(AbsProjekt), pagingGridView1.rowsZahl);
      // Default order is newest first by SortDatum; the PRITALIX branch below overrides it.
      if (programSettings.dbase.dbsystem == databaseSystem.MYSQL)
        nav.order = " SortDatum DESC";
      if (programSettings.dbase.dbsystem == databaseSystem.SQLITE)
        nav.order = "SortDatum DESC";

      // Orders by the project name in three pieces: the first character, the next three, then
      // everything from the sixth on, so the fifth character takes no part in the order.
      if (programSettings.firmenVersion == "PRITALIX")
      {
        if (programSettings.dbase.dbsystem == databaseSystem.MYSQL)
          nav.order = "SUBSTRING(Projektname, 1, 1),SUBSTRING(Projektname, 2, 3),SUBSTRING(Projektname, 6)";
        else if (programSettings.dbase.dbsystem == databaseSystem.SQLITE)
          nav.order = "substr(Projektname, 1, 1),substr(Projektname, 2, 3),substr(Projektname, 6)";
      }

      info.addQueryType(typeof(AbsProjekt), nav);

      // Must run before startSuche, which casts cbFilter.SelectedItem and would find no item in an
      // empty box.
      fillFilter();
      startSuche();


      // pageChanged is attached only after the first search, so a page change set during that
      // search reaches no handler here. Removing before adding keeps a single subscription if
      // Shown fires again.
      nav.pageChanged -= new queryGenerator.OnPageChanged(q_pageChanged);
      nav.pageChanged += new queryGenerator.OnPageChanged(q_pageChanged);


      
      pagingGridView1.fitRowsCountChanged -= pagingGridView1_fitRowsCountChanged;
      pagingGridView1.fitRowsCountChanged += pagingGridView1_fitRowsCountChanged;

      // Maximizing happens after the first load, using the flag from the bool constructor.
      if (maximized)
      {
        

        FindForm().WindowState = FormWindowState.Maximized;
      }
    }

    /// <summary>
    /// When the grid's visible row count changes, the page size follows it and the current page is
    /// reloaded.
    /// </summary>
    void pagingGridView1_fitRowsCountChanged()
    {
      nav.PerPage = pagingGridView1.rowsZahl;
      fillListe();
    }

   

    private void fillListe()
    {

      debugHelper.debugHelp.debug("------------- FILLLISTE -------------");

      // Detached while the list reloads and attached again at the end, so filter changes made
      // meanwhile do not start a search.
      cbFilter.SelectedValueChanged -= cbFilter_SelectedValueChanged;
      if (programSettings.firmenVersion == "PRITALIX")
      {
        pagingGridView1.Columns["projektNameDataGridViewTextBoxColumn"].HeaderText = Language.getString("KEHRBUCHNUMMER");
      }

      // Runs the query stored in info and nav for the current page.
      datenliste = SchoDatabaseObjekt.db_load_list<AbsProjekt>(info, null);      

      // The grid fills its width by weight, so the name, date and status-image columns are taken
      // out of the fill and given fixed widths of 200, 65 and 38 pixels.
      pagingGridView1.Columns[0].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
      pagingGridView1.Columns[2].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
      pagingGridView1.Columns[4].AutoSizeMode = DataGridViewAutoSizeColumnMode.None;

      pagingGridView1.Columns[2].Width = 65;
      pagingGridView1.Columns[4].Width = 38;
      pagingGridView1.Columns[0].Width = 200;

      // Setting null first makes the grid rebind even when the new list is the same object.
      pagingGridView1.DataSource = null;
      pagingGridView1.DataSource = datenliste.getListe();

      updateLabel();
      cbFilter.SelectedValueChanged += cbFilter_SelectedValueChanged;
    }

    /// <summary>
    /// Filter choices are one "ALLE" entry plus one entry per projektStatus value, with the enum
    /// name as value and the text from the language key PROJEKTSTATUS_ plus that name in capitals.
    /// </summary>
    private void fillFilter()
    {
      cbFilter.SelectedValueChanged -= cbFilter_SelectedValueChanged;

      ComboboxItem cb = new pro.handwerk.net.Klassen.Helper.ComboboxItem(Language.getString("ALLE_PROJEKTE"),"ALLE");
      cbFilter.Items.Add(cb);
      // Selecting the first entry while the handler is detached picks "all projects" without
      // starting a search.
      cbFilter.SelectedIndex = 0;

      foreach (projektStatus sta in System.Enum.GetValues(typeof(projektStatus)))
      {
        ComboboxItem cb1 = new pro.handwerk.net.Klassen.Helper.ComboboxItem(Language.getString("PROJEKTSTATUS_" + sta.ToString().ToUpper()), sta.ToString());
        cbFilter.Items.Add(cb1);
      }

      cbFilter.SelectedValueChanged += cbFilter_SelectedValueChanged;
    }

    private void updateLabel()
    {
      lblSeiteVon.Text = nav.Page.ToString();
      lblSeiteBis.Text = nav.Last.ToString();
      // First row number shown, for example 41 with 20 rows per page on page 3.
      lblVon.Text = ((nav.PerPage * (nav.Page - 1)) + 1).ToString();
      // Reduces to PerPage*(Page-1) plus the rows loaded; with 20 per page, page 3 and 7 rows this
      // gives 47, and an empty first page gives 0 against a start of 1.
      lblBis.Text = ((nav.PerPage * (nav.Page - 1) + nav.PerPage) - nav.PerPage + datenliste.liste.Count).ToString();

    }
    /// <summary>
    /// Reload path for the page buttons, which only set nav.Page.
    /// </summary>
    private void q_pageChanged(object sender, Int32 page)
    {
      fillListe();
    }

    /// <summary>
    /// No reload here; it is left to nav's pageChanged event, handled by q_pageChanged.
    /// </summary>
    private void btnNext_Click(object sender, EventArgs e)
    {
      nav.Page++;
    }

    private void btnPrevious_Click(object sender, EventArgs e)
    {
      nav.Page--;
    }

    private void btnFirst_Click(object sender, EventArgs e)
    {
      nav.Page = 1;
    }

    private void btnLast_Click(object sender, EventArgs e)
    {
      nav.Page = nav.Last;
    }

    /// <summary>
    /// PRITALIX uses its own edit form; a new project opens with no id.
    /// </summary>
    private void btnAdd_Click(object sender, EventArgs e)
    {
      if (programSettings.firmenVersion == "PRITALIX")
      {
        projektEditPritalix pe = null;
        pe = new projektEditPritalix();

        formHelper.openForm("", null, null, pe);
      }
      else
      {
        projektEdit pe = null;
        pe = new projektEdit();
        formHelper.openForm("", null, null, pe);
      }
    }

    private void btnDelete_Click(object sender, EventArgs e)
    {
      AbsProjekt p = getSelected();
      if (p != null)
      {
        if (confirmDelete(p) == DialogResult.OK)
        {

          // The object returned by db_delete is saved, and then the project's state is reset and
          // the list reloaded.
          SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_delete(null, p), true);
          ObjectHelper.setNewState(p);
          fillListe();
        }
      }
    }

    /// <summary>
    /// Asks with the project name; only OK deletes.
    /// </summary>
    private DialogResult confirmDelete(AbsProjekt p)
    {
      confirmForm cc = new confirmForm(confirmIcon.Fragezeichen, confirmArt.Loeschen);
      cc.setText(p.ProjektName);
      return cc.ShowDialog();
    }

    private void btnEdit_Click(object sender, EventArgs e)
    {

      edit();
    }

    /// <summary>
    /// Returns the bound project of the selected row, or null when no row is selected or any
    /// exception occurs. With MultiSelect off, at most one row is selected.
    /// </summary>
    AbsProjekt getSelected()
    {
      AbsProjekt p = null;
      try
      {

        foreach (DataGridViewRow r in pagingGridView1.SelectedRows)
        {
          p = (AbsProjekt)r.DataBoundItem;
        }
      }
      catch (Exception)
      {        
        
      }
      return p;
    }


    /// <summary>
    /// Opens the matching editor for the selected project by its id; with no selection nothing
    /// happens.
    /// </summary>
    private void edit()
    {
      AbsProjekt p = getSelected();      
      if (p != null)
      {
        if (programSettings.firmenVersion == "PRITALIX")
        {
          projektEditPritalix pe = null;
          pe = new projektEditPritalix(p.Id.ToString(), true);
          formHelper.openForm("", null, null, pe);
        }
        else 
        {
          projektEdit pe = null;
          pe = new projektEdit(p.Id.ToString());
          formHelper.openForm("", null, null, pe);
        }
      }
    }

    private void btnSearch_Click(object sender, EventArgs e)
    {
      startSuche();
    }

    /// <summary>
    /// Resets page, search text and status filter, with the filter handler detached so only the
    /// final startSuche runs a search.
    /// </summary>
    private void btnSucheLoeschen_Click(object sender, EventArgs e)
    {
      nav.Page = 1;
      txtSuche.Text = "";

      cbFilter.SelectedValueChanged -= cbFilter_SelectedValueChanged;
      cbFilter.SelectedIndex = 0;
      cbFilter.SelectedValueChanged += cbFilter_SelectedValueChanged;

      startSuche();
    }

    private void txtSuche_KeyUp(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Return)
      {
        startSuche();
      }
    }

    /// <summary>
    /// Rebuilds the data query, count query and search parameters in nav from the search box and
    /// status filter, and reloads from page 1.
    /// </summary>
    private void startSuche()
    {
      nav.Page = 1;

      List<string> oder = new List<string>();
      List<string> und = new List<string>();
      List<databaseParameter> para = new List<databaseParameter>();

      // Either "ALLE" or a projektStatus name, as fillFilter stores them; the value is written
      // into the SQL text as it stands.
      string status = ((ComboboxItem)cbFilter.SelectedItem).Value.ToString();

      string andstatus = "";

      if (status.ToLower() != "alle")
      {
        andstatus = " Status = '" + status + "' ";
        und.Add(andstatus);
      }

      string query = "";
      // With MySQL the query selects only project ids; vor and nach below add the full rows. With
      // SQLite it selects the rows and customer name directly.
      if (programSettings.dbase.dbsystem == databaseSystem.MYSQL)
        query = "SELECT a.Id FROM PROJEKTE AS a LEFT JOIN KUNDEN AS b ON a.KundenId = b.Id";
      else
        query = "SELECT a.*,b.name AS KundenName FROM PROJEKTE AS a LEFT JOIN KUNDEN AS b ON a.KundenId = b.Id";

      // Used as it stands when the search box is empty, with only the status condition appended.
      string countQuery = "SELECT COUNT(ID) as anzahl FROM PROJEKTE";


      string suche = txtSuche.Text.Trim();
      suche = suche.Replace("'", "'");
      string count = "";
      // A non-empty search matches the text anywhere in the customer and project text fields, and
      // only at the start of the date.
      if (suche.Length > 0)
      {
        // The generator registered in myForm_Shown, used here for its table name and primary key.
        queryGenerator q = info.qinfo[typeof(AbsProjekt)];
        // bedingungen in alle textfelder einbauen
        oder.Add("b.Name LIKE @name");
        oder.Add("b.Matchcode LIKE @matchcode");
        oder.Add("b.Kundennummer LIKE @kundennummer");
        oder.Add("a.ProjektName LIKE @projektname");
        oder.Add("a.anschrift1 LIKE @anschrift1");
        oder.Add("a.anschrift2 LIKE @anschrift2");
        oder.Add("a.anschrift3 LIKE @anschrift3");
        oder.Add("a.Bearbeiter LIKE @Bearbeiter");        
        oder.Add("a.Datum LIKE @Datum");

        para.Add(new databaseParameter("@name", "%" + suche + "%"));
        para.Add(new databaseParameter("@matchcode", "%" + suche + "%"));
        para.Add(new databaseParameter("@kundennummer", "%" + suche + "%"));
        para.Add(new databaseParameter("@projektname", "%" + suche + "%"));
        para.Add(new databaseParameter("@anschrift1", "%" + suche + "%"));
        para.Add(new databaseParameter("@anschrift2", "%" + suche + "%"));
        para.Add(new databaseParameter("@anschrift3", "%" + suche + "%"));
        para.Add(new databaseParameter("@Bearbeiter", "%" + suche + "%"));
        para.Add(new databaseParameter("@Datum", suche + "%"));


        if (programSettings.dbase.dbsystem == databaseSystem.MYSQL)
        {
          countQuery = "SELECT count(a." + q.primaryKey + ") AS anzahl FROM " + q.databaseName + " AS a LEFT JOIN kunden AS b ON a.KundenId = b.Id ";
        }
        else
        {
          // bei SQLite muss ein zweistufiges countQuery gebildet werden
          // erst selektieren wie die WHERE Abfrage für die Datenabfrage aussieht
          // auf diese Datenabfrage wird dann ein SELECT COUNT gesetzt  ( count(a." + q.primaryKey + ") AS countAll FROM
          // Danach kommt ein GROUPED BY. Dadurch wird verhindert das bei Joins mehrfache Zeilen zurückkommen
          countQuery = "SELECT count (countAll) AS anzahl FROM (SELECT count(a." + q.primaryKey + ") AS countAll FROM " + q.databaseName + " AS a LEFT JOIN kunden AS b ON a.KundenId = b.Id ";
          // Closes the subselect opened in the SQLite count query, after the WHERE clause is
          // appended.
          count = " GROUP BY a." + q.primaryKey + ") as dab"; ;
        }

      }

      string wo = "";

      if (oder.Count > 0)
      {
        if (andstatus.Length > 0)
        {
          andstatus = " AND " + andstatus;
        }
        // Because AND binds tighter than OR, the status is repeated after each OR term. For
        // example A and B with status X give "WHERE A AND Status='X' OR B AND Status='X'", so
        // every match must also have that status.
        wo = " WHERE " + string.Join(andstatus + " OR ", oder.ToArray()) + andstatus;
      }
      else if (andstatus.Length > 0)
      {
        // Without search text the status condition alone filters.
        wo = " WHERE " + andstatus;
      }

      query += wo;
      countQuery += wo;
      countQuery += count;

      // Parameters are replaced only when a search text produced some.
      if (para.Count > 0)
      {
        nav.Parameters.Clear();
        nav.Parameters.AddRange(para);
      }

      // For MySQL, vor and nach select the full project row and customer name for each id from the
      // id query, joined on a.Id=q.Id.
      if (programSettings.dbase.dbsystem == databaseSystem.MYSQL)
      {
        nav.vor = "SELECT a.*,b.name AS KundenName FROM (";
        nav.nach = ") q JOIN PROJEKTE AS a ON a.Id=q.Id LEFT JOIN KUNDEN AS b ON a.KundenId = b.Id";
        nav.Query = query;
      }
      else
      {
        nav.Query = query;
      }
      
      // The count query sets the page total behind nav.Last and the last-page button.
      nav.countQueryString = countQuery;

      fillListe();
    }

    /// <summary>
    /// Returns the current page as text, or an empty string before myForm_Shown has created nav.
    /// </summary>
    string ISchoUserControl.datenZuControl()
    {
      if (nav != null)
        return nav.Page.ToString();
      else
        return "";
    }

    public bool restoreWindowOnStartup()
    {
      return true;
    }

    public programmTeile ProgrammTeil()
    {
      return programmTeile.Projekte;
    }

    public string controlType()
    {
      return "projektliste";
    }

    public string getHeaderText()
    {
      if (programSettings.firmenVersion == "PRITALIX")
      {
          return Language.getString("GEBAEUDELISTE");
      }

      return Language.getString("PROJEKTLISTE");
    }


    /// <summary>
    /// Unique open mode for this list.
    /// </summary>
    formOpenMode ISchoUserControl.multiOpen()
    {
      return formOpenMode.Unique;
    }

    public string getHeaderWindowText()
    {
      if (programSettings.firmenVersion == "PRITALIX")
      {
        return Language.getString("GEBAEUDELISTE");
      }

      return Language.getString("PROJEKTLISTE");
    }

    /// <summary>
    /// Removes the handler attached in Load, so a closed list no longer reloads on inserts and
    /// deletes.
    /// </summary>
    public void formIsClosing(object sender, FormClosingEventArgs e) 
    {
      MonitorActions.instance.InsertOrDeleteHappen -= new EventHandler<InsertOrDeleteEventArgs>(instance_InsertOrDeleteHappen);
    }

    private void pagingGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
    {
      edit();
    }

    private void txtSuche_KeyUp_1(object sender, KeyEventArgs e)
    {
      if (e.KeyCode == Keys.Return)
      {
        startSuche();
      }
    }

    /// <summary>
    /// A drag starts only with the left button held and once the pointer has moved at least the
    /// system double-click size in either direction from dragStart; the selected project is then
    /// dragged as a copy.
    /// </summary>
    private void pagingGridView1_MouseMove(object sender, MouseEventArgs e)
    {
      if (e.Button == MouseButtons.Left)
      {
        Size dragSize = SystemInformation.DoubleClickSize;
        if (Math.Abs(e.X - dragStart.X) >= dragSize.Width ||
            Math.Abs(e.Y - dragStart.Y) >= dragSize.Height)
        {

          AbsProjekt p = getSelected();
          if (p != null)
          {
            pagingGridView1.DoDragDrop(p, DragDropEffects.Copy);

          }
        }
      }
    }

    private void btnFilter_Click(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Opens the cycle selection dialog with getZyklus as its callback.
    /// </summary>
    private void btnGebauedeliste_Click(object sender, EventArgs e)
    {
      pro.handwerk.net.Forms.Lieferant.frmZykluswahl f = new pro.handwerk.net.Forms.Lieferant.frmZykluswahl(getZyklus);
      f.ShowDialog();
    }

    /// <summary>
    /// Passes the chosen cycle on to Pritalix_Helper.getListeFromGebaeude.
    /// </summary>
    private void getZyklus(Zyklen z, string jahr)
    {
        Pritalix_Helper.getListeFromGebaeude(z);
    }
    
    private void cbFilter_SelectedIndexChanged(object sender, EventArgs e)
    {
    }

    /// <summary>
    /// Any filter change hides the filter panel and searches again from page 1.
    /// </summary>
    private void cbFilter_SelectedValueChanged(object sender, EventArgs e)
    {
      pnlFilter.Visible = false;
      startSuche();
    }

    private void pagingGridView1_CellMouseDown(object sender, DataGridViewCellMouseEventArgs e)
    {
     
    }

    /// <summary>
    /// Records where the press happened so MouseMove can tell a drag from a click.
    /// </summary>
    private void pagingGridView1_MouseDown(object sender, MouseEventArgs e)
    {
      dragStart = e.Location;
    }

    private void pagingGridView1_ColumnHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
    {
      ChangeOrder(e.ColumnIndex);
    }
    /// <summary>
    /// Maps the clicked header's text to an ORDER BY expression, stores it in nav.order and
    /// searches again. Each branch compares against the header text, so it depends on the texts set
    /// in the designer or by fillListe.
    /// </summary>
    private void ChangeOrder(int index)
    {
      string fieldName = pagingGridView1.Columns[index].HeaderText;

      // Matches only when the header text equals this literal. Sorting by this column is always
      // ascending, by the same three-part name order as in myForm_Shown.
      if (fieldName.Equals("Kehrbuchnummer"))
      {
        if (programSettings.dbase.dbsystem == databaseSystem.MYSQL)
          fieldName = "SUBSTRING(Projektname, 1, 1),SUBSTRING(Projektname, 2, 3),SUBSTRING(Projektname, 6)";
        else if (programSettings.dbase.dbsystem == databaseSystem.SQLITE)
          fieldName = "substr(Projektname, 1, 1),substr(Projektname, 2, 3),substr(Projektname, 6)";
      } 
      else if (fieldName.Equals(Language.getString("DGV_STATUS")))
      {
        // Toggle used for each column below. If the current order already names this column, DESC
        // is appended; if the current order contains DESC, it is removed. So "Anschrift3" becomes
        // "Anschrift3 DESC" and back, and a column clicked after any DESC order starts ascending.
        // The status light is sorted by the hidden status column's data field.
        fieldName = pagingGridView1.Columns[index] == StatusImage ? colStatus.DataPropertyName : pagingGridView1.Columns[index].DataPropertyName;
        if (nav.order.Contains(fieldName))
        {
          fieldName = fieldName + " DESC";
        }

        if (nav.order.Contains("DESC"))
        {
          fieldName = fieldName.Replace("DESC", "");
        }
      }
      else if (fieldName.Equals(Language.getString("DGV_ANSCHRIFT")))
      {
        // Address clicks sort by Anschrift3.
        fieldName = "Anschrift3";
        if (nav.order.Contains(fieldName))
        {
          fieldName = fieldName + " DESC";
        }

        if (nav.order.Contains("DESC"))
        {
          fieldName = fieldName.Replace("DESC", "");
        }
      }
      else if (fieldName.Equals(Language.getString("DGV_KUNDE")))
      {
        // Customer clicks sort by customer id, not by the shown name.
        fieldName = "KundenId";
        if (nav.order.Contains(fieldName))
        {
          fieldName = fieldName + " DESC";
        }

        if (nav.order.Contains("DESC"))
        {
          fieldName = fieldName.Replace("DESC", "");
        }
      }

      else if (fieldName.Equals(Language.getString("DGV_DATUM")))
      {
        // Example of the toggle: with MySQL, if nav.order is " SortDatum DESC", "SortDatum" is
        // found and DESC is added, then removed because the order contains DESC, giving "SortDatum
        // " ascending; the next click gives "SortDatum DESC".
        if (programSettings.dbase.dbsystem == databaseSystem.MYSQL)
          fieldName = "SortDatum";
        else if (programSettings.dbase.dbsystem == databaseSystem.SQLITE)
          fieldName = " SortDatum";

        if (nav.order.Contains(fieldName))
        {
          fieldName = fieldName + " DESC";
        }

        if (nav.order.Contains("DESC"))
        {
          fieldName = fieldName.Replace("DESC", "");
        }
      }
      else
      {
        // Headers not handled above sort by their column's data field.
        fieldName = pagingGridView1.Columns[index].DataPropertyName;
      }
      // The order is replaced, not appended, so only one sort key applies at a time.
      nav.order = fieldName;
      startSuche();

    }

    private void btnImport_Click(object sender, EventArgs e)
    {
      getProjectFromFile();
    }

    /// <summary>
    /// The dialog accepts XML files only; cancelling does nothing.
    /// </summary>
    private void getProjectFromFile()
    {
      OpenFileDialog fd = new OpenFileDialog();
      fd.Filter = "XML-Dateien(*.xml)|*.xml";
      if (fd.ShowDialog() == DialogResult.OK){        
        string f = fd.FileName;
        getProjectFromXML(f);
     }
    }

    /// <summary>
    /// Prüft ob eine RE NR zum Projekt bereits vorhanden ist. Wenn diese vorhanden ist, wird eine Msgbox ausgegeben
    /// </summary>
    /// <param name="projektid">long ProjektID</param>
    /// <param name="freieBelegNr">string RE NR</param>
    public void findProjektRechnungen(long projektid, string freieBelegNr)
    {
      // Looks for invoices of the project with the same free invoice number and only shows a
      // notice when one exists; nothing is returned.
      string query = "";
      List<databaseParameter> parameterList = new List<databaseParameter>();

      if (freieBelegNr.Length > 0)
      {
        query = "SELECT Id FROM `belege` WHERE ProjekteId=@ProjekteId AND freieBelegNr=@freieBelegNr";
        parameterList.Add(new databaseParameter("@ProjekteId", projektid));
        parameterList.Add(new databaseParameter("@freieBelegNr", freieBelegNr));
      }

      DataTable dt = SchoDatabaseObjekt.loadQuery(query, parameterList);
      if (dt.Rows.Count > 0)
      {
        MessageBox.Show("Hinweis: Rechnungsnummer bereits vorhanden!");
      }

    }
    /// <summary>
    /// Returns the id of the project for a building, or 0 when none or several are found. A
    /// non-empty Kehrbuchnummer is matched against ProjektName, otherwise street and place must
    /// match Anschrift2 and Anschrift3 exactly.
    /// </summary>
    public long findProjekt(string strasse, string ort, string kehrbuchnummer)
    {
      long projektid = 0;

      string query = "";
      int stelle = 0;
      int nullen = 3;

      List<databaseParameter> parameterList = new List<databaseParameter>();

      if (kehrbuchnummer.Length > 0)
      {
        query = "SELECT Id FROM `projekte` WHERE ProjektName=@Kehrbuchnummer";
        parameterList.Add(new databaseParameter("@Kehrbuchnummer", kehrbuchnummer));
      }
      else
      {
        query = "SELECT Id FROM `projekte` WHERE Anschrift2=@Anschrift2 AND Anschrift3=@Anschrift3";
        parameterList.Add(new databaseParameter("@Anschrift2", strasse));
        parameterList.Add(new databaseParameter("@Anschrift3", ort));
      }


      DataTable dt = SchoDatabaseObjekt.loadQuery(query, parameterList);
      // On no match, whichever lookup was used, a second lookup tries the address with the house
      // number zero-padded.
      if (dt.Rows.Count == 0)
      {
        Strasse_Hnr sh = new Strasse_Hnr();
        sh = ObjectHelper.GetStrasse(strasse);

        // Each letter in the house number widens the padding by one, so "12" becomes "012" and
        // "7a" becomes "007a".
        stelle = System.Text.RegularExpressions.Regex.Matches(sh.hausnummer, "[a-zA-Z]").Count;
        if (stelle > 0)
          nullen = nullen + stelle;

        query = "SELECT Id FROM `projekte` WHERE Anschrift2=@Anschrift2 AND Anschrift3=@Anschrift3";
        parameterList.Clear();
        parameterList.Add(new databaseParameter("@Anschrift2", sh.strasse + " " + sh.hausnummer.PadLeft(nullen, '0')));
        parameterList.Add(new databaseParameter("@Anschrift3", ort));
        dt = SchoDatabaseObjekt.loadQuery(query, parameterList);
        // Exactly one match decides the project; an id that does not parse gives 0.
        if (dt.Rows.Count == 1)
        {
          if (long.TryParse(dt.Rows[0]["Id"].ToString(), out projektid))
            return projektid;
          else
            return 0;
        }
        else if (dt.Rows.Count > 1)
        {
          // Several matches load the street into the search box and run a search, so the list
          // shows the candidates while the method returns 0.
          txtSuche.Text = sh.strasse;
          this.startSuche();          
        }
      }

      // Reached after a single first-lookup match, or after a second lookup that found no rows,
      // which leaves 0.
      if (dt.Rows.Count == 1)
      {
        if (long.TryParse(dt.Rows[0]["Id"].ToString(), out projektid))
          return projektid;
        else
          return 0;

      }

      return 0;
    }

    /// <summary>
    /// Reads an invoice XML, shows its attached PDF if there is one, works out the building from
    /// the notes and the buyer id, and opens that building's project in the PRITALIX editor with
    /// the invoice.
    /// </summary>
    private void getProjectFromXML(string path)
    {
      InvoiceDescriptor xRechnung = null;

      xRechnung = XHelper.getFromXML(path);

      // A file that XHelper cannot read gives null, and the method then does nothing.
      if (xRechnung != null)
      {
        string strasse = "", ort = "", kehrbuchnummer = "", fRENR = "";
        int stelle = 0;
        int nullen = 3;
        
        if (xRechnung.InvoiceNo != null) fRENR = xRechnung.InvoiceNo;
        // Everything else runs only when the invoice has notes; note 1 holds the street and note 2
        // the place.
        if (xRechnung.Notes.Count > 0)
        {
          if (xRechnung.Notes.Count > 1 && xRechnung.Notes[1] != null) strasse = xRechnung.Notes[1].Content.ToString();
          if (xRechnung.Notes.Count > 2 && xRechnung.Notes[2] != null) ort = xRechnung.Notes[2].Content.ToString();

          if (xRechnung.AdditionalReferencedDocuments != null)
          {
            if (xRechnung.AdditionalReferencedDocuments.Count > 0)
            {
              byte[] pdf = xRechnung.AdditionalReferencedDocuments[0].AttachmentBinaryObject;

              // The first attachment is written next to the XML with a .pdf extension, replacing
              // any file there, and opened with its associated program.
              if (pdf != null && xRechnung.AdditionalReferencedDocuments[0].Filename != null && xRechnung.AdditionalReferencedDocuments[0].Filename.Contains("pdf"))
              {
                path = Path.ChangeExtension(path, ".pdf");
                File.WriteAllBytes(path, pdf);
                System.Diagnostics.Process.Start(path);
              }
              else
              {
                MessageBox.Show("Kein PDF hinterlegt.");
              }
            }
          }

          if (xRechnung.Buyer.ID != null)
          {
            int teil = 1;
            string leitweg = xRechnung.Buyer.ID.ToString();
            if (!leitweg.Contains('-'))
            {

              MessageBox.Show("Ungültige Leitweg ID (" + leitweg + ") hinterlegt.");

            }
            else
            {
              // The Leitweg ID is split at dashes. "K1-12a-7" gives the Kehrbuchnummer
              // "K1/012a-7". "K1-5 2" gives "K1/005-2" from the text after the space, and "K1-5"
              // gives "K1/005".
              string[] ausgabe = leitweg.Split('-');
              string[] OrtTeil2 = ausgabe[1].Split(' ');

              // Letters in the building number widen the zero padding, as in findProjekt.
              stelle = System.Text.RegularExpressions.Regex.Matches(OrtTeil2[0], "[a-zA-Z]").Count;
              if (stelle > 0)
                nullen = nullen + stelle;

              string gebaeudenr = OrtTeil2[0].PadLeft(nullen, '0');

              if (ausgabe.Length > 2)
              {
                kehrbuchnummer = ausgabe[0] + "/" + gebaeudenr + "-" + ausgabe[2];
              }
              else if(teil < OrtTeil2.Length)
              {
                kehrbuchnummer = ausgabe[0] + "/" + gebaeudenr + "-" + OrtTeil2[1];
              }
              else
              {
                kehrbuchnummer = ausgabe[0] + "/" + gebaeudenr;
              }
            }
          }

          // The lookup needs at least one of street, place or Kehrbuchnummer.
          if (!string.IsNullOrEmpty(strasse) || !string.IsNullOrEmpty(ort) || !string.IsNullOrEmpty(kehrbuchnummer))
          {
            long projektid = findProjekt(strasse, ort, kehrbuchnummer);
            if (projektid > 0)
            {
              findProjektRechnungen(projektid, fRENR);
              projektEditPritalix p = null;
              // The editor gets the project id and the invoice descriptor, opens with this
              // control's form and is brought to the front.
              p = new projektEditPritalix(projektid.ToString(), xRechnung, true, true);
              formHelper.openForm("", FindForm(), null, p);
              p.BringToFront();
            }
            else
            {
              MessageBox.Show("Fehler beim Ermitteln der Liegenschaft. Eventuell konnte die Suche bereits eingeschränkt werden. Gebäudestandort lt. Datei:" + Environment.NewLine + Environment.NewLine + "Straße: " +
                strasse + Environment.NewLine + "Ort: " + ort + Environment.NewLine + "Kehrbuchnummer: " + kehrbuchnummer, "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
          }
          else
          {
            MessageBox.Show("Kein Standort in der Datei gefunden. Import nicht möglich.", "Hinweis", MessageBoxButtons.OK, MessageBoxIcon.Information);            
          }

        }
      }

    }

    private void pagingGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
    {

    }

    /// <summary>
    /// Only the first dropped file is imported.
    /// </summary>
    private void pagingGridView1_DragDrop(object sender, DragEventArgs e)
    {

      if (e.Data.GetDataPresent(DataFormats.FileDrop) == true)
      {
        string[] dndfiles = (string[])e.Data.GetData(DataFormats.FileDrop);
        getProjectFromXML(dndfiles[0].ToString());
      }
    }

    /// <summary>
    /// File drops are accepted; any other data is refused.
    /// </summary>
    private void pagingGridView1_DragEnter(object sender, DragEventArgs e)
    {
      if (e.Data.GetDataPresent(DataFormats.FileDrop))
      {
        e.Effect = DragDropEffects.All;
      }
      else
      {
        e.Effect = DragDropEffects.None;
      }
    }

  }
}
