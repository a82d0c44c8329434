using System;
using System.Collections.Generic;
using System.Windows.Forms;
using database;
using pro.handwerk.net.Controls;
using pro.handwerk.net.Klassen.Helper;

namespace pro.handwerk.net
{
    /// <summary>
    /// Edits a category of a catalogue (table "&lt;katalogId&gt;_kategorien") with its parent category.
    /// After saving, returnKategorieId and returnParentId hold the category and its parent for the
    /// caller.
    /// </summary>
    public partial class kategorieEdit : SchoUserControl, ISchoUserControl, ISchoUserControlReturnId
    {
        public long returnKategorieId = 0;
        public long returnParentId = 0;

        private long kategorieId;
        private long katalogId;
        private long lieferantId;
        private bool ausWizard;
        private string katalogName;
        private Kategorie kategorie;

        public kategorieEdit(long _kategorieId, long _katalogId, long _lieferantId, bool fromWizard = false, string _katalogName = "")
        {
            InitializeComponent();
            kategorieId = _kategorieId;
            katalogId = _katalogId;
            lieferantId = _lieferantId;
            ausWizard = fromWizard;
            katalogName = _katalogName;
        }

        #region ISchoUserControl Members
        public string controlType() { return "kategorieEdit"; }
        public string datenZuControl() { return ""; }
        public bool restoreWindowOnStartup() { return false; }
        public programmTeile ProgrammTeil() { return programmTeile.Artikel; }
        public formOpenMode multiOpen() { return formOpenMode.Tabbed; }
        public string getHeaderText()
        {
            string text = Language.getString("KATEGORIE_BEARBEITEN");
            if (kategorie != null && !string.IsNullOrEmpty(kategorie.Name)) text += " " + kategorie.Name;
            return string.IsNullOrEmpty(katalogName) ? text : text + " (" + katalogName + ")";
        }
        public string getHeaderWindowText() { return Language.getString("KATEGORIE_BEARBEITEN"); }

        public void formIsClosing(object sender, FormClosingEventArgs e)
        {
            this.Validate();
            if (kategorie != null && kategorie.isModified && e.Cancel == false)
            {
                confirmForm cf = new confirmForm(confirmIcon.Hand, confirmArt.Aenderungen);
                cf.setText(this.getHeaderText());
                DialogResult dr = cf.ShowDialog();
                if (dr == DialogResult.OK) speichern();
                else if (dr == DialogResult.Abort) e.Cancel = true;
            }
        }
        #endregion

        public long primaryKeyOpen() { return kategorieId; }

        private queryInfo tabelle()
        {
            queryGenerator qg = new queryGenerator(typeof(Kategorie), 0, "Sortierung, Name", "", 1);
            qg.databaseName = katalogId.ToString() + programSettings.DatenbankTrenner + SchoDatabaseObjekt.construct<Kategorie>(true).databaseName;
            queryInfo qi = new queryInfo();
            qi.addQueryType(typeof(Kategorie), qg);
            return qi;
        }

        private void kategorieEdit_Load(object sender, EventArgs e)
        {
            kategorie = kategorieId > 0 ? SchoDatabaseObjekt.db_load<Kategorie>(kategorieId, DatabaseLoadLevel.normal, tabelle()) : null;
            if (kategorie == null)
            {
                kategorie = SchoDatabaseObjekt.construct<Kategorie>(true);
                kategorie.KatalogId = katalogId;
                kategorie.LieferantId = lieferantId;
                kategorie.isModified = false;
            }
            // The parent can be any other category of the catalogue, or none (0).
            List<ComboboxItem> eltern = new List<ComboboxItem> { new ComboboxItem("-", 0L) };
            foreach (Kategorie k in SchoDatabaseObjekt.db_load_list<Kategorie>(tabelle(), null, DatabaseLoadLevel.normal).getListe())
            {
                if (k.Id != kategorie.Id) eltern.Add(new ComboboxItem(k.Name, k.Id));
            }
            cmbParent.DataSource = eltern;
            cmbParent.SelectedIndex = Math.Max(0, eltern.FindIndex(c => (long)c.Value == kategorie.ParentId));
            ObjectHelper.leereTexte(kategorie);
            kategorieBindingSource.DataSource = kategorie;
            kategorie.modifyStatusChanged += kategorie_modifyStatusChanged;
            kategorie_modifyStatusChanged(kategorie, kategorie.isModified);
            this.OnShown(new EventArgs());
        }

        private void kategorie_modifyStatusChanged(object sender, bool status)
        {
            needSave = status;
            pictureBox1.Image = status ? Grafik.indicator_red : Grafik.indicator_green;
        }

        private void cmbParent_SelectionChangeCommitted(object sender, EventArgs e)
        {
            kategorie.ParentId = (long)((ComboboxItem)cmbParent.SelectedItem).Value;
        }

        private bool speichern()
        {
            this.Validate();
            if (string.IsNullOrEmpty(kategorie.Name))
            {
                MessageBox.Show(Language.getString("KATEGORIE_NAME_FEHLT"), Language.getString("HINWEIS"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObject<Kategorie>(tabelle(), kategorie), true);
            ObjectHelper.setNewState(kategorie);
            kategorieId = kategorie.Id;
            returnKategorieId = kategorie.Id;
            returnParentId = kategorie.ParentId;
            if (this.Parent is TabPage) ((TabPage)this.Parent).Text = getHeaderText();
            return true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // From the product assistant the window closes after saving, so the assistant can go on.
            if (speichern() && ausWizard && this.FindForm() != null)
            {
                this.FindForm().Close();
            }
        }

        private void btnDiscard_Click(object sender, EventArgs e)
        {
            ObjectHelper.resetState(kategorie);
            cmbParent.SelectedIndex = Math.Max(0, ((List<ComboboxItem>)cmbParent.DataSource).FindIndex(c => (long)c.Value == kategorie.ParentId));
        }
    }
}
