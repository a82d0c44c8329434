/*
 * A four-step wizard that creates a supplier, then a catalog for it, then a category in that
 * catalog, and finally opens the article list for that category. Each step's group box stays
 * hidden and its picture button disabled until the step before it succeeds. The form grows by that
 * box's height when the box is shown. Child editors are opened through formHelper.openForm, and
 * their Closed handlers store results in the lieferant, katalog and kategorieId fields, which
 * later steps read. The supplier can instead be picked with an embedded lieferantenWahl control,
 * whose removal from Controls is treated as the end of that step.
 */
using pro.handwerk.net.database;
using System;
using System.Windows.Forms;
using System.Drawing;

namespace pro.handwerk.net {
    public partial class frmWizard : System.Windows.Forms.Form {

        /// <summary>
        /// Results of earlier steps that later steps use, so they are only read after the matching
        /// step has succeeded.
        /// </summary>
        Lieferant lieferant;
        Kataloge katalog;
        long kategorieId;
        /// <summary>
        /// Form height saved before a step changes it, so a failed step can restore it.
        /// </summary>
        int oldHeight;
        lieferantenWahl wahl;

        public frmWizard() {
            InitializeComponent();
        }

        private void frmWizard_Load(object sender, EventArgs e) {
            Text = Language.getString("PRODUKT_ASSISTENT");

            // Only step 1 stays visible at first. All three hidden boxes are 91 pixels high, so
            // the form shrinks by 273, and the bottom-anchored buttons move up with it.
            Height = Height - gbKatalog.Height - gbKategorien.Height - gbArtikel.Height;
        }

        private void btnSearchLieferant_Click(object sender, EventArgs e) {

            wahl = new lieferantenWahl();
            wahl.Parent = this;
            // Removing the handler before adding it keeps it attached only once when the search is
            // clicked repeatedly.
            this.ControlRemoved -= wahl_ControlRemoved;
            this.ControlRemoved += wahl_ControlRemoved;
            wahl.Size = new Size(604, 263);
            wahl.Location = new Point(0, 0);
            this.Controls.Add(wahl);
            oldHeight = Height;
            // The form is sized to the 263-pixel picker plus 70, which is 333. The previous height
            // is kept in oldHeight.
            this.Height = wahl.Height + 70;

            wahl.BringToFront();
        }

        private void wahl_ControlRemoved(object sender, ControlEventArgs e) {
            // The handler detaches itself on the first control removal it sees, so each search
            // click is handled once.
            this.ControlRemoved -= wahl_ControlRemoved;
            if (e.Control is lieferantenWahl) {


                long id = ((lieferantenWahl)e.Control).lieferantenid;
                if (id > 0) {
                    lieferant = ((lieferantenWahl)e.Control).lieferant;
                    picCheckLieferant.Visible = true;
                    picKatalog.Enabled = true;
                    jalrolorGroupBox1.Text = Language.getString("SCHRITT1_LIEFERANTANLEGEN");
                    jalrolorGroupBox1.Text += " - (" + lieferant.Name + ")";
                    // Restoring the height first undoes the picker's resize before the catalog box
                    // is added.
                    this.Height = oldHeight;
                    this.Height += gbKatalog.Height;
                    gbKatalog.Visible = true;
                }
                else {
                    this.Height = oldHeight;
                    MessageBox.Show(Language.getString("LIEFERANT_ERSTELLEN_FEHLGESCHLAGEN"), Language.getString("HINWEIS"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
        }

        private void picAddLieferant_Click(object sender, EventArgs e) {
            lieferantEdit x = new lieferantEdit(true);
            x.Closed += new EventHandler(LieferantClosed);
            formHelper.openForm("", null, null, x);
        }

        private void LieferantClosed(object sender, EventArgs e) {
            lieferant = ((lieferantEdit)sender).lieferant;
            // The supplier editor did not resize this form, so the catalog box's height is added
            // to the current height and nothing is restored.
            if (lieferant != null && lieferant.Id > 0) { 
                picCheckLieferant.Visible = true;
                picKatalog.Enabled = true;
                jalrolorGroupBox1.Text = Language.getString("SCHRITT1_LIEFERANTANLEGEN");
                jalrolorGroupBox1.Text += " - (" + lieferant.Name + ")";
                this.Height += gbKatalog.Height;
                gbKatalog.Visible = true;
            }
            else { 
                // A returned supplier without a positive Id is discarded, so it is never used by
                // the catalog step.
                lieferant = null;
                MessageBox.Show(Language.getString("LIEFERANT_ERSTELLEN_FEHLGESCHLAGEN"), Language.getString("HINWEIS"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
        }

        private void picKatalog_Click(object sender, EventArgs e) {
            katalogEdit x = new katalogEdit(0, lieferant.Id);
            // Saved so a failed catalog save can restore the height.
            oldHeight = Height;
            x.Closed += new EventHandler(KatalogClosed);
            formHelper.openForm("", null, null, x);
        }

        private void KatalogClosed(object sender, EventArgs e) {
            katalog = ((katalogEdit)sender).katalog;
            // The step counts as done only when the editor returns a catalog with a positive Id.
            if (katalog.Id > 0) {
                picCheckKatalog.Visible = true;
                picKategorie.Enabled = true;
                gbKatalog.Text = Language.getString("SCHRITT2_KATALOGANLEGEN");
                gbKatalog.Text += " - (" + katalog.KatalogName + ")";
                this.Height += gbKategorien.Height;
                gbKategorien.Visible = true;
            }
            else {
                this.Height = oldHeight;
                MessageBox.Show(Language.getString("FEHLER_KATALOG_ERSTELLEN"));
            } 
        }

        private void picKategorie_Click(object sender, EventArgs e) {
            // The catalog's name is passed along with the ids of the catalog and supplier chosen
            // in earlier steps.
            kategorieEdit x = new kategorieEdit(0, katalog.Id, lieferant.Id, true, katalog.KatalogName);
            oldHeight = Height;
            x.Closed += new EventHandler(KategorieClosed);
            formHelper.openForm("", null, null, x);
        }

        private void KategorieClosed(object sender, EventArgs e) {
            kategorieId = ((kategorieEdit)sender).returnKategorieId;
            if (kategorieId > 0) {
                picCheckKategorie.Visible = true;
                picArtikel.Enabled = true;
                this.Height += gbArtikel.Height;
                gbArtikel.Visible = true;
            }
            else {
                this.Height = oldHeight;
                MessageBox.Show(Language.getString("KEINE_KATEGORIE_GESPEICHERT"));
            }
        }

        private void picArtikel_Click(object sender, EventArgs e) {
            // The article list gets the ids from all three earlier steps, plus the catalog's
            // Webid.
            artikelListeScrollen x = new artikelListeScrollen(katalog.Id, lieferant.Id, katalog.Webid, kategorieId);
            x.Closed += new EventHandler(ArtikelClosed);
            formHelper.openForm("", null, null, x);
        }

        private void ArtikelClosed(object sender, EventArgs e) {
            // Closing the article list by any means marks the step done and enables FERTIG.
            picCheckArtikel.Visible = true;
            btnNext.Enabled = true;
        }

        private void btnNext_Click(object sender, EventArgs e) {
        }

        private void btnCancel_Click(object sender, EventArgs e) {
        }

        private void frmWizard_FormClosing(object sender, FormClosingEventArgs e) {
            Form f = (Form)sender;
            // btnCancel sets DialogResult to Cancel, so closing that way asks for confirmation.
            // Answering No sets e.Cancel and keeps the wizard open.
            if (f.DialogResult == DialogResult.Cancel) {
                if (MessageBox.Show(Language.getString("VORGANG_WIRKLICH_ABBRECHEN"), Language.getString("HINWEIS"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No) {
                    e.Cancel = true;
                }
            }


        }

        private void jalrolorGroupBox1_Enter(object sender, EventArgs e) {

        }
    }
}
