using System;
using System.Linq;
using System.Windows.Forms;
using database;
using pro.handwerk.net.Controls;
using pro.handwerk.net.Klassen.Helper;

namespace pro.handwerk.net
{
    /// <summary>
    /// Edits a supplier (number, name, discount, online access) with its persons and addresses
    /// (PersonLieferant). Without an id a new supplier is created; lieferant holds it for the caller.
    /// </summary>
    public partial class lieferantEdit : SchoUserControl, ISchoUserControl, ISchoUserControlReturnId
    {
        private long lieferantId;
        private bool ausWizard;
        public Lieferant lieferant;

        public lieferantEdit()
        {
            InitializeComponent();
        }

        public lieferantEdit(long _lieferantId)
        {
            InitializeComponent();
            lieferantId = _lieferantId;
        }

        /// <summary>
        /// A new supplier from the product assistant: the window closes after the first save, and the
        /// assistant reads lieferant.
        /// </summary>
        public lieferantEdit(bool fromWizard)
        {
            InitializeComponent();
            ausWizard = fromWizard;
        }

        public lieferantEdit(string loadFrom)
        {
            InitializeComponent();
            if (!long.TryParse(loadFrom, out lieferantId)) { lieferantId = 0; }
        }

        #region ISchoUserControl Members
        public string controlType() { return "lieferantEdit"; }
        public string datenZuControl() { return lieferantId.ToString(); }
        public bool restoreWindowOnStartup() { return !ausWizard; }
        public programmTeile ProgrammTeil() { return programmTeile.Lieferanten; }
        public formOpenMode multiOpen() { return formOpenMode.Tabbed; }
        public string getHeaderText()
        {
            if (lieferant != null && !string.IsNullOrEmpty(lieferant.Name))
                return Language.getString("LIEFERANT") + " " + lieferant.Name;
            return Language.getString("LIEFERANT");
        }
        public string getHeaderWindowText() { return Language.getString("LIEFERANT_BEARBEITEN"); }

        public void formIsClosing(object sender, FormClosingEventArgs e)
        {
            this.Validate();
            if (lieferant != null && istGeaendert() && e.Cancel == false)
            {
                confirmForm cf = new confirmForm(confirmIcon.Hand, confirmArt.Aenderungen);
                cf.setText(this.getHeaderText());
                DialogResult dr = cf.ShowDialog();
                if (dr == DialogResult.OK) speichern();
                else if (dr == DialogResult.Cancel) ObjectHelper.resetState(lieferant);
                else if (dr == DialogResult.Abort) e.Cancel = true;
            }
        }
        #endregion

        public long primaryKeyOpen() { return lieferantId; }

        private bool istGeaendert()
        {
            return lieferant.isModified || lieferant.PersonLieferant.isModified
                || lieferant.PersonLieferant.getListe().Any(b => b.isModified || (b.PersonObjekt != null && b.PersonObjekt.isModified));
        }

        private void lieferantEdit_Load(object sender, EventArgs e)
        {
            laden();
            this.OnShown(new EventArgs());
        }

        private void laden()
        {
            lieferant = lieferantId > 0 ? SchoDatabaseObjekt.db_load<Lieferant>(lieferantId, 3) : null;
            if (lieferant == null)
            {
                lieferantId = 0;
                lieferant = SchoDatabaseObjekt.construct<Lieferant>(true);
            }
            if (lieferant.PersonLieferant.getCount() == 0)
            {
                neuePerson().isModified = false;
                lieferant.PersonLieferant.setModified(false);
                lieferant.isModified = false;
            }
            ObjectHelper.leereTexte(lieferant);
            foreach (var b in lieferant.PersonLieferant.getListe())
            {
                ObjectHelper.leereTexte(b);
                ObjectHelper.leereTexte(b.PersonObjekt);
            }
            lieferantBindingSource.DataSource = typeof(Lieferant);
            lieferantBindingSource.DataSource = lieferant;
            bezeichnungBindingSource.DataSource = typeof(PersonBezeichnungLieferant);
            bezeichnungBindingSource.DataSource = lieferant.PersonLieferant.getListe();
            zeigePerson();
            lieferant.modifyStatusChanged -= lieferant_modifyStatusChanged;
            lieferant.modifyStatusChanged += lieferant_modifyStatusChanged;
            lieferant_modifyStatusChanged(lieferant, lieferant.isModified);
        }

        private void lieferant_modifyStatusChanged(object sender, bool status)
        {
            needSave = status;
            pictureBox1.Image = status ? Grafik.indicator_red : Grafik.indicator_green;
        }

        private PersonBezeichnungLieferant neuePerson()
        {
            PersonBezeichnungLieferant b = new PersonBezeichnungLieferant();
            b.LieferantId = lieferant.Id;
            b.PersonObjekt = SchoDatabaseObjekt.construct<Person>(true);
            ObjectHelper.leereTexte(b.PersonObjekt);
            ObjectHelper.leereTexte(b);
            lieferant.PersonLieferant.addItem(b, true, false);
            return b;
        }

        private void zeigePerson()
        {
            PersonBezeichnungLieferant b = bezeichnungBindingSource.Current as PersonBezeichnungLieferant;
            personBindingSource.DataSource = typeof(Person);
            if (b != null && b.PersonObjekt != null)
            {
                personBindingSource.DataSource = b.PersonObjekt;
            }
            this.txtPlz.ortplztxtbox.DataBindings.Clear();
            this.txtOrt.ortplztxtbox.DataBindings.Clear();
            this.txtPlz.ortplztxtbox.DataBindings.Add(new Binding("Text", this.personBindingSource, "Plz", true));
            this.txtOrt.ortplztxtbox.DataBindings.Add(new Binding("Text", this.personBindingSource, "Ort", true));
        }

        private void bezeichnungBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            zeigePerson();
        }

        private void txtPlz_WahlGetroffen(string ort, string plz)
        {
            Person p = personBindingSource.Current as Person;
            if (p != null)
            {
                p.Plz = plz;
                p.Ort = ort;
            }
        }

        private void btnPersonNeu_Click(object sender, EventArgs e)
        {
            this.Validate();
            neuePerson();
            lieferant.isModified = true;
            bezeichnungBindingSource.MoveLast();
        }

        private void btnPersonLoeschen_Click(object sender, EventArgs e)
        {
            PersonBezeichnungLieferant b = bezeichnungBindingSource.Current as PersonBezeichnungLieferant;
            if (b == null) return;
            confirmForm cf = new confirmForm(confirmIcon.Fragezeichen, confirmArt.Loeschen);
            cf.setText(b.PersonName);
            if (cf.ShowDialog() == DialogResult.OK)
            {
                lieferant.PersonLieferant.removeItem(b);
                lieferant.isModified = true;
            }
        }

        /// <summary>
        /// A supplier is saved only with a name.
        /// </summary>
        private bool speichern()
        {
            this.Validate();
            if (string.IsNullOrEmpty(lieferant.Name))
            {
                MessageBox.Show(Language.getString("LIEFERANT_NAME_FEHLT"), Language.getString("HINWEIS"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObject<Lieferant>(null, lieferant));
            lieferantId = lieferant.Id;
            ObjectHelper.setNewState(lieferant);
            // The persons hang on the links as objects saved first, not as a list, so they are marked
            // saved here.
            foreach (var b in lieferant.PersonLieferant.getListe())
            {
                if (b.PersonObjekt != null) SchoDatabaseObjekt.setNewObjectStatus(b.PersonObjekt);
            }
            if (this.Parent is TabPage)
            {
                ((TabPage)this.Parent).Text = this.getHeaderText();
            }
            else if (this.FindForm() != null)
            {
                this.FindForm().Text = this.getHeaderText();
            }
            return true;
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (speichern() && ausWizard && this.FindForm() != null)
            {
                this.FindForm().Close();
            }
        }

        private void btnDiscard_Click(object sender, EventArgs e)
        {
            ObjectHelper.resetState(lieferant);
            laden();
        }
    }
}
