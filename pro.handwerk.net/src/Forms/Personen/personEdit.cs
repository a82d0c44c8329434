// The callers in pro.handwerk.net name personEdit without a using; this line makes the class visible there.
global using pro.handwerk.net.Forms.Personen;
using System;
using System.Linq;
using System.Windows.Forms;
using database;
using pro.handwerk.net.Controls;
using pro.handwerk.net.database;
using pro.handwerk.net.Forms.Tools;
using pro.handwerk.net.Klassen.Helper;

namespace pro.handwerk.net.Forms.Personen
{
    /// <summary>
    /// Edits a customer (number, name, payment data) with its persons and addresses
    /// (AdressBezeichnungen). Without an id a new customer is created.
    /// </summary>
    public partial class personEdit : SchoUserControl, ISchoUserControl, ISchoUserControlReturnId, ISchoUserControlCopyable
    {
        private long kundenId;
        private Kunden kunde;

        public personEdit()
        {
            InitializeComponent();
        }

        public personEdit(long _kundenId)
        {
            InitializeComponent();
            kundenId = _kundenId;
        }

        /// <summary>
        /// Restores the window from the id written by datenZuControl.
        /// </summary>
        public personEdit(string loadFrom)
        {
            InitializeComponent();
            if (!long.TryParse(loadFrom, out kundenId)) { kundenId = 0; }
        }

        #region ISchoUserControl Members
        public string controlType() { return "personEdit"; }
        public string datenZuControl() { return kundenId.ToString(); }
        public bool restoreWindowOnStartup() { return true; }
        public programmTeile ProgrammTeil() { return programmTeile.Kunden; }
        public formOpenMode multiOpen() { return formOpenMode.Tabbed; }
        public string getHeaderText()
        {
            if (kunde != null && !string.IsNullOrEmpty(kunde.Name))
                return Language.getString("KUNDE") + " " + kunde.Name;
            return Language.getString("KUNDE");
        }
        public string getHeaderWindowText() { return Language.getString("KUNDE_BEARBEITEN"); }

        public void formIsClosing(object sender, FormClosingEventArgs e)
        {
            this.Validate();
            if (kunde != null && istGeaendert() && e.Cancel == false)
            {
                confirmForm cf = new confirmForm(confirmIcon.Hand, confirmArt.Aenderungen);
                cf.setText(this.getHeaderText());
                DialogResult dr = cf.ShowDialog();
                if (dr == DialogResult.OK) speichern();
                else if (dr == DialogResult.Cancel) ObjectHelper.resetState(kunde);
                else if (dr == DialogResult.Abort) e.Cancel = true;
            }
        }
        #endregion

        public long primaryKeyOpen() { return kundenId; }

        /// <summary>
        /// Unsaved changes on the customer, one of its links or persons, or the list itself.
        /// </summary>
        private bool istGeaendert()
        {
            return kunde.isModified || kunde.AdressBezeichnungen.isModified
                || kunde.AdressBezeichnungen.getListe().Any(b => b.isModified || (b.PersonObjekt != null && b.PersonObjekt.isModified));
        }

        private void personEdit_Load(object sender, EventArgs e)
        {
            laden();
            this.OnShown(new EventArgs());
        }

        private void laden()
        {
            kunde = kundenId > 0 ? SchoDatabaseObjekt.db_load<Kunden>(kundenId, 3) : null;
            if (kunde == null)
            {
                kundenId = 0;
                kunde = SchoDatabaseObjekt.construct<Kunden>(true);
            }
            // A customer always shows at least one person to type into.
            if (kunde.AdressBezeichnungen.getCount() == 0)
            {
                neuePerson().isModified = false;
                kunde.AdressBezeichnungen.setModified(false);
                kunde.isModified = false;
            }
            ObjectHelper.leereTexte(kunde);
            foreach (var b in kunde.AdressBezeichnungen.getListe())
            {
                ObjectHelper.leereTexte(b);
                ObjectHelper.leereTexte(b.PersonObjekt);
            }
            kundeBindingSource.DataSource = typeof(Kunden);
            kundeBindingSource.DataSource = kunde;
            bezeichnungBindingSource.DataSource = typeof(personBezeichnungKunde);
            bezeichnungBindingSource.DataSource = kunde.AdressBezeichnungen.getListe();
            zeigePerson();
            kunde.modifyStatusChanged -= kunde_modifyStatusChanged;
            kunde.modifyStatusChanged += kunde_modifyStatusChanged;
            kunde_modifyStatusChanged(kunde, kunde.isModified);
        }

        private void kunde_modifyStatusChanged(object sender, bool status)
        {
            needSave = status;
            pictureBox1.Image = status ? Grafik.indicator_red : Grafik.indicator_green;
        }

        private personBezeichnungKunde neuePerson()
        {
            personBezeichnungKunde b = new personBezeichnungKunde();
            b.KundenId = kunde.Id;
            b.PersonObjekt = SchoDatabaseObjekt.construct<Person>(true);
            ObjectHelper.leereTexte(b.PersonObjekt);
            ObjectHelper.leereTexte(b);
            kunde.AdressBezeichnungen.addItem(b, true, false);
            return b;
        }

        /// <summary>
        /// The person fields follow the entry chosen in the list.
        /// </summary>
        private void zeigePerson()
        {
            personBezeichnungKunde b = bezeichnungBindingSource.Current as personBezeichnungKunde;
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
            kunde.isModified = true;
            bezeichnungBindingSource.MoveLast();
        }

        private void btnPersonLoeschen_Click(object sender, EventArgs e)
        {
            personBezeichnungKunde b = bezeichnungBindingSource.Current as personBezeichnungKunde;
            if (b == null) return;
            confirmForm cf = new confirmForm(confirmIcon.Fragezeichen, confirmArt.Loeschen);
            cf.setText(b.PersonName);
            if (cf.ShowDialog() == DialogResult.OK)
            {
                kunde.AdressBezeichnungen.removeItem(b);
                kunde.isModified = true;
            }
        }

        /// <summary>
        /// Saves the customer with its persons. A new customer without a number gets the next one of
        /// the KUNDENNUMMER number range of this year, when one is set up.
        /// </summary>
        private void speichern()
        {
            this.Validate();
            string jahr = DateTime.Now.Year.ToString();
            NrKreise kreis = null;
            if (kunde.Id == 0 && string.IsNullOrEmpty(kunde.Kundennummer))
            {
                kreis = NummernKreise.loadKreisByName("KUNDENNUMMER", jahr);
                if (kreis != null && kreis.naechsteNummer() != "")
                {
                    kunde.Kundennummer = kreis.naechsteNummer();
                }
                else
                {
                    kreis = null;
                }
            }
            SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObject<Kunden>(null, kunde));
            if (kreis != null)
            {
                NummernKreise.setAktuelleBelegNummer("KUNDENNUMMER", kreis.Naechste, DateTime.Now.Year);
            }
            kundenId = kunde.Id;
            ObjectHelper.setNewState(kunde);
            // The persons hang on the links as objects saved first, not as a list, so they are marked
            // saved here.
            foreach (var b in kunde.AdressBezeichnungen.getListe())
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
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            speichern();
        }

        private void btnDiscard_Click(object sender, EventArgs e)
        {
            ObjectHelper.resetState(kunde);
            laden();
        }

        public void CopyToClipboard()
        {
            this.Validate();
            Person p = personBindingSource.Current as Person;
            if (p != null) p.CopyToClipboard();
        }

        public void PasteFromClipboard()
        {
            Person p = personBindingSource.Current as Person;
            Person pFromClip = Person.PasteFromClipboard();
            if (p != null && pFromClip != null)
            {
                SchoDatabaseObjekt.copyFilteredProperties<Person>(ref p, pFromClip);
                personBindingSource.ResetBindings(false);
            }
        }
    }
}
