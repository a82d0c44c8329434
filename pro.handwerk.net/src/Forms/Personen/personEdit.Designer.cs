using System.Windows.Forms;

namespace pro.handwerk.net.Forms.Personen
{
    partial class personEdit
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.kundeBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.bezeichnungBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.personBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.languageTooltip1 = new languageTooltip();
            this.grpKunde = new SchoGroupBox();
            this.lblKundennummer = new transparentLabel();
            this.txtKundennummer = new SchoTextBox();
            this.lblName = new transparentLabel();
            this.txtName = new SchoTextBox();
            this.lblMatchcode = new transparentLabel();
            this.txtMatchcode = new SchoTextBox();
            this.lblDebitorenNr = new transparentLabel();
            this.txtDebitorenNr = new SchoTextBox();
            this.lblZahlart = new transparentLabel();
            this.txtZahlart = new SchoTextBox();
            this.lblFaktor = new transparentLabel();
            this.txtFaktor = new SchoTextBox();
            this.grpPersonen = new SchoGroupBox();
            this.lstPersonen = new System.Windows.Forms.ListBox();
            this.btnPersonNeu = new SchoPictureBox();
            this.btnPersonLoeschen = new SchoPictureBox();
            this.grpPerson = new SchoGroupBox();
            this.lblBezeichnung = new transparentLabel();
            this.txtBezeichnung = new SchoTextBox();
            this.lblAnrede = new transparentLabel();
            this.txtAnrede = new SchoTextBox();
            this.lblVorname = new transparentLabel();
            this.txtVorname = new SchoTextBox();
            this.lblNachname = new transparentLabel();
            this.txtNachname = new SchoTextBox();
            this.lblZusatz = new transparentLabel();
            this.txtZusatz = new SchoTextBox();
            this.lblStrasse = new transparentLabel();
            this.txtStrasse = new SchoTextBox();
            this.lblPlz = new transparentLabel();
            this.txtPlz = new ortplzbox.plzbox();
            this.lblOrt = new transparentLabel();
            this.txtOrt = new ortplzbox.plzbox();
            this.lblLand = new transparentLabel();
            this.txtLand = new SchoTextBox();
            this.lblTelefon = new transparentLabel();
            this.txtTelefon = new SchoTextBox();
            this.lblMobil = new transparentLabel();
            this.txtMobil = new SchoTextBox();
            this.lblTelefax = new transparentLabel();
            this.txtFax = new SchoTextBox();
            this.lblEmail = new transparentLabel();
            this.txtEmail = new SchoTextBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnSave = new SchoButton();
            this.btnDiscard = new SchoButton();
            ((System.ComponentModel.ISupportInitialize)(this.kundeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bezeichnungBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.personBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPersonNeu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPersonLoeschen)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.grpKunde.SuspendLayout();
            this.grpPersonen.SuspendLayout();
            this.grpPerson.SuspendLayout();
            this.SuspendLayout();
            // 
            // kundeBindingSource
            // 
            // 
            // bezeichnungBindingSource
            // 
            this.bezeichnungBindingSource.CurrentChanged += new System.EventHandler(this.bezeichnungBindingSource_CurrentChanged);
            // 
            // personBindingSource
            // 
            // 
            // languageTooltip1
            // 
            // 
            // grpKunde
            // 
            this.grpKunde.Location = new System.Drawing.Point(5, 5);
            this.grpKunde.Size = new System.Drawing.Size(360, 200);
            this.grpKunde.Text = "KUNDE_DATEN";
            this.grpKunde.Name = "grpKunde";
            // 
            // lblKundennummer
            // 
            this.lblKundennummer.AutoSize = false;
            this.lblKundennummer.Location = new System.Drawing.Point(10, 24);
            this.lblKundennummer.Size = new System.Drawing.Size(110, 18);
            this.lblKundennummer.Text = "KUNDENNUMMER";
            this.lblKundennummer.Name = "lblKundennummer";
            // 
            // txtKundennummer
            // 
            this.txtKundennummer.Location = new System.Drawing.Point(125, 22);
            this.txtKundennummer.Size = new System.Drawing.Size(225, 20);
            this.txtKundennummer.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.kundeBindingSource, "Kundennummer", true));
            this.txtKundennummer.Name = "txtKundennummer";
            // 
            // lblName
            // 
            this.lblName.AutoSize = false;
            this.lblName.Location = new System.Drawing.Point(10, 52);
            this.lblName.Size = new System.Drawing.Size(110, 18);
            this.lblName.Text = "KUNDE_NAME";
            this.lblName.Name = "lblName";
            // 
            // txtName
            // 
            this.txtName.Location = new System.Drawing.Point(125, 50);
            this.txtName.Size = new System.Drawing.Size(225, 20);
            this.txtName.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.kundeBindingSource, "Name", true));
            this.txtName.Name = "txtName";
            // 
            // lblMatchcode
            // 
            this.lblMatchcode.AutoSize = false;
            this.lblMatchcode.Location = new System.Drawing.Point(10, 80);
            this.lblMatchcode.Size = new System.Drawing.Size(110, 18);
            this.lblMatchcode.Text = "KUNDE_MATCHCODE";
            this.lblMatchcode.Name = "lblMatchcode";
            // 
            // txtMatchcode
            // 
            this.txtMatchcode.Location = new System.Drawing.Point(125, 78);
            this.txtMatchcode.Size = new System.Drawing.Size(225, 20);
            this.txtMatchcode.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.kundeBindingSource, "Matchcode", true));
            this.txtMatchcode.Name = "txtMatchcode";
            // 
            // lblDebitorenNr
            // 
            this.lblDebitorenNr.AutoSize = false;
            this.lblDebitorenNr.Location = new System.Drawing.Point(10, 108);
            this.lblDebitorenNr.Size = new System.Drawing.Size(110, 18);
            this.lblDebitorenNr.Text = "KUNDE_DEBITORENNR";
            this.lblDebitorenNr.Name = "lblDebitorenNr";
            // 
            // txtDebitorenNr
            // 
            this.txtDebitorenNr.Location = new System.Drawing.Point(125, 106);
            this.txtDebitorenNr.Size = new System.Drawing.Size(225, 20);
            this.txtDebitorenNr.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.kundeBindingSource, "DebitorenNr", true));
            this.txtDebitorenNr.Name = "txtDebitorenNr";
            // 
            // lblZahlart
            // 
            this.lblZahlart.AutoSize = false;
            this.lblZahlart.Location = new System.Drawing.Point(10, 136);
            this.lblZahlart.Size = new System.Drawing.Size(110, 18);
            this.lblZahlart.Text = "ZAHLART";
            this.lblZahlart.Name = "lblZahlart";
            // 
            // txtZahlart
            // 
            this.txtZahlart.Location = new System.Drawing.Point(125, 134);
            this.txtZahlart.Size = new System.Drawing.Size(225, 20);
            this.txtZahlart.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.kundeBindingSource, "Zahlart", true));
            this.txtZahlart.Name = "txtZahlart";
            // 
            // lblFaktor
            // 
            this.lblFaktor.AutoSize = false;
            this.lblFaktor.Location = new System.Drawing.Point(10, 164);
            this.lblFaktor.Size = new System.Drawing.Size(110, 18);
            this.lblFaktor.Text = "FAKTOR";
            this.lblFaktor.Name = "lblFaktor";
            // 
            // txtFaktor
            // 
            this.txtFaktor.Location = new System.Drawing.Point(125, 162);
            this.txtFaktor.Size = new System.Drawing.Size(225, 20);
            this.txtFaktor.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.kundeBindingSource, "Faktor", true));
            this.txtFaktor.Name = "txtFaktor";
            // 
            // grpPersonen
            // 
            this.grpPersonen.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.grpPersonen.Location = new System.Drawing.Point(5, 210);
            this.grpPersonen.Size = new System.Drawing.Size(360, 220);
            this.grpPersonen.Text = "PERSONEN_ADRESSEN";
            this.grpPersonen.Name = "grpPersonen";
            // 
            // lstPersonen
            // 
            this.lstPersonen.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right));
            this.lstPersonen.DataSource = this.bezeichnungBindingSource;
            this.lstPersonen.DisplayMember = "PersonName";
            this.lstPersonen.IntegralHeight = false;
            this.lstPersonen.Location = new System.Drawing.Point(10, 20);
            this.lstPersonen.Size = new System.Drawing.Size(290, 190);
            this.lstPersonen.Name = "lstPersonen";
            // 
            // btnPersonNeu
            // 
            this.btnPersonNeu.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnPersonNeu.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPersonNeu.Image = Grafik.add;
            this.btnPersonNeu.Location = new System.Drawing.Point(310, 20);
            this.btnPersonNeu.Size = new System.Drawing.Size(40, 40);
            this.btnPersonNeu.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnPersonNeu.TabStop = false;
            this.languageTooltip1.SetToolTip(this.btnPersonNeu, "TT_BTN_ADD");
            this.btnPersonNeu.Click += new System.EventHandler(this.btnPersonNeu_Click);
            this.btnPersonNeu.Name = "btnPersonNeu";
            // 
            // btnPersonLoeschen
            // 
            this.btnPersonLoeschen.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right));
            this.btnPersonLoeschen.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnPersonLoeschen.Image = Grafik.delete;
            this.btnPersonLoeschen.Location = new System.Drawing.Point(310, 66);
            this.btnPersonLoeschen.Size = new System.Drawing.Size(40, 40);
            this.btnPersonLoeschen.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
            this.btnPersonLoeschen.TabStop = false;
            this.languageTooltip1.SetToolTip(this.btnPersonLoeschen, "TT_BTN_DELETE");
            this.btnPersonLoeschen.Click += new System.EventHandler(this.btnPersonLoeschen_Click);
            this.btnPersonLoeschen.Name = "btnPersonLoeschen";
            // 
            // grpPerson
            // 
            this.grpPerson.Location = new System.Drawing.Point(370, 5);
            this.grpPerson.Size = new System.Drawing.Size(380, 425);
            this.grpPerson.Text = "ADRESSE";
            this.grpPerson.Name = "grpPerson";
            // 
            // lblBezeichnung
            // 
            this.lblBezeichnung.AutoSize = false;
            this.lblBezeichnung.Location = new System.Drawing.Point(10, 24);
            this.lblBezeichnung.Size = new System.Drawing.Size(110, 18);
            this.lblBezeichnung.Text = "BEZEICHNUNG";
            this.lblBezeichnung.Name = "lblBezeichnung";
            // 
            // txtBezeichnung
            // 
            this.txtBezeichnung.Location = new System.Drawing.Point(125, 22);
            this.txtBezeichnung.Size = new System.Drawing.Size(245, 20);
            this.txtBezeichnung.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.bezeichnungBindingSource, "Bezeichnung", true));
            this.txtBezeichnung.Name = "txtBezeichnung";
            // 
            // lblAnrede
            // 
            this.lblAnrede.AutoSize = false;
            this.lblAnrede.Location = new System.Drawing.Point(10, 54);
            this.lblAnrede.Size = new System.Drawing.Size(110, 18);
            this.lblAnrede.Text = "ADR_ANREDE";
            this.lblAnrede.Name = "lblAnrede";
            // 
            // txtAnrede
            // 
            this.txtAnrede.Location = new System.Drawing.Point(125, 52);
            this.txtAnrede.Size = new System.Drawing.Size(245, 20);
            this.txtAnrede.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.personBindingSource, "Anrede", true));
            this.txtAnrede.Name = "txtAnrede";
            // 
            // lblVorname
            // 
            this.lblVorname.AutoSize = false;
            this.lblVorname.Location = new System.Drawing.Point(10, 84);
            this.lblVorname.Size = new System.Drawing.Size(110, 18);
            this.lblVorname.Text = "ADR_VORNAME";
            this.lblVorname.Name = "lblVorname";
            // 
            // txtVorname
            // 
            this.txtVorname.Location = new System.Drawing.Point(125, 82);
            this.txtVorname.Size = new System.Drawing.Size(245, 20);
            this.txtVorname.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.personBindingSource, "Vorname", true));
            this.txtVorname.Name = "txtVorname";
            // 
            // lblNachname
            // 
            this.lblNachname.AutoSize = false;
            this.lblNachname.Location = new System.Drawing.Point(10, 114);
            this.lblNachname.Size = new System.Drawing.Size(110, 18);
            this.lblNachname.Text = "ADR_NACHNAME";
            this.lblNachname.Name = "lblNachname";
            // 
            // txtNachname
            // 
            this.txtNachname.Location = new System.Drawing.Point(125, 112);
            this.txtNachname.Size = new System.Drawing.Size(245, 20);
            this.txtNachname.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.personBindingSource, "Nachname", true));
            this.txtNachname.Name = "txtNachname";
            // 
            // lblZusatz
            // 
            this.lblZusatz.AutoSize = false;
            this.lblZusatz.Location = new System.Drawing.Point(10, 144);
            this.lblZusatz.Size = new System.Drawing.Size(110, 18);
            this.lblZusatz.Text = "ADR_ZUSATZ";
            this.lblZusatz.Name = "lblZusatz";
            // 
            // txtZusatz
            // 
            this.txtZusatz.Location = new System.Drawing.Point(125, 142);
            this.txtZusatz.Size = new System.Drawing.Size(245, 20);
            this.txtZusatz.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.personBindingSource, "Zusatz", true));
            this.txtZusatz.Name = "txtZusatz";
            // 
            // lblStrasse
            // 
            this.lblStrasse.AutoSize = false;
            this.lblStrasse.Location = new System.Drawing.Point(10, 174);
            this.lblStrasse.Size = new System.Drawing.Size(110, 18);
            this.lblStrasse.Text = "ADR_STRASSE";
            this.lblStrasse.Name = "lblStrasse";
            // 
            // txtStrasse
            // 
            this.txtStrasse.Location = new System.Drawing.Point(125, 172);
            this.txtStrasse.Size = new System.Drawing.Size(245, 20);
            this.txtStrasse.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.personBindingSource, "Strasse", true));
            this.txtStrasse.Name = "txtStrasse";
            // 
            // lblPlz
            // 
            this.lblPlz.AutoSize = false;
            this.lblPlz.Location = new System.Drawing.Point(10, 204);
            this.lblPlz.Size = new System.Drawing.Size(110, 18);
            this.lblPlz.Text = "ADR_PLZ";
            this.lblPlz.Name = "lblPlz";
            // 
            // txtPlz
            // 
            this.txtPlz.AutoCompleteSize = new System.Drawing.Size(0, 0);
            ((System.Windows.Forms.Control)this.txtPlz).Location = new System.Drawing.Point(125, 202);
            ((System.Windows.Forms.Control)this.txtPlz).Size = new System.Drawing.Size(245, 22);
            this.txtPlz.text = "";
            this.txtPlz.WahlGetroffen += new ortplzbox.plzbox.wahlGetroffenEventHandler(this.txtPlz_WahlGetroffen);
            this.txtPlz.Name = "txtPlz";
            // 
            // lblOrt
            // 
            this.lblOrt.AutoSize = false;
            this.lblOrt.Location = new System.Drawing.Point(10, 234);
            this.lblOrt.Size = new System.Drawing.Size(110, 18);
            this.lblOrt.Text = "ADR_ORT";
            this.lblOrt.Name = "lblOrt";
            // 
            // txtOrt
            // 
            this.txtOrt.AutoCompleteSize = new System.Drawing.Size(0, 0);
            ((System.Windows.Forms.Control)this.txtOrt).Location = new System.Drawing.Point(125, 232);
            ((System.Windows.Forms.Control)this.txtOrt).Size = new System.Drawing.Size(245, 22);
            this.txtOrt.text = "";
            this.txtOrt.WahlGetroffen += new ortplzbox.plzbox.wahlGetroffenEventHandler(this.txtPlz_WahlGetroffen);
            this.txtOrt.Name = "txtOrt";
            // 
            // lblLand
            // 
            this.lblLand.AutoSize = false;
            this.lblLand.Location = new System.Drawing.Point(10, 264);
            this.lblLand.Size = new System.Drawing.Size(110, 18);
            this.lblLand.Text = "ADR_LAND";
            this.lblLand.Name = "lblLand";
            // 
            // txtLand
            // 
            this.txtLand.Location = new System.Drawing.Point(125, 262);
            this.txtLand.Size = new System.Drawing.Size(245, 20);
            this.txtLand.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.personBindingSource, "Land", true));
            this.txtLand.Name = "txtLand";
            // 
            // lblTelefon
            // 
            this.lblTelefon.AutoSize = false;
            this.lblTelefon.Location = new System.Drawing.Point(10, 294);
            this.lblTelefon.Size = new System.Drawing.Size(110, 18);
            this.lblTelefon.Text = "ADR_TELEFON";
            this.lblTelefon.Name = "lblTelefon";
            // 
            // txtTelefon
            // 
            this.txtTelefon.Location = new System.Drawing.Point(125, 292);
            this.txtTelefon.Size = new System.Drawing.Size(245, 20);
            this.txtTelefon.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.personBindingSource, "Telefon", true));
            this.txtTelefon.Name = "txtTelefon";
            // 
            // lblMobil
            // 
            this.lblMobil.AutoSize = false;
            this.lblMobil.Location = new System.Drawing.Point(10, 324);
            this.lblMobil.Size = new System.Drawing.Size(110, 18);
            this.lblMobil.Text = "ADR_MOBIL";
            this.lblMobil.Name = "lblMobil";
            // 
            // txtMobil
            // 
            this.txtMobil.Location = new System.Drawing.Point(125, 322);
            this.txtMobil.Size = new System.Drawing.Size(245, 20);
            this.txtMobil.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.personBindingSource, "Mobil", true));
            this.txtMobil.Name = "txtMobil";
            // 
            // lblTelefax
            // 
            this.lblTelefax.AutoSize = false;
            this.lblTelefax.Location = new System.Drawing.Point(10, 354);
            this.lblTelefax.Size = new System.Drawing.Size(110, 18);
            this.lblTelefax.Text = "ADR_TELEFAX";
            this.lblTelefax.Name = "lblTelefax";
            // 
            // txtFax
            // 
            this.txtFax.Location = new System.Drawing.Point(125, 352);
            this.txtFax.Size = new System.Drawing.Size(245, 20);
            this.txtFax.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.personBindingSource, "Fax", true));
            this.txtFax.Name = "txtFax";
            // 
            // lblEmail
            // 
            this.lblEmail.AutoSize = false;
            this.lblEmail.Location = new System.Drawing.Point(10, 384);
            this.lblEmail.Size = new System.Drawing.Size(110, 18);
            this.lblEmail.Text = "ADR_EMAIL";
            this.lblEmail.Name = "lblEmail";
            // 
            // txtEmail
            // 
            this.txtEmail.Location = new System.Drawing.Point(125, 382);
            this.txtEmail.Size = new System.Drawing.Size(245, 20);
            this.txtEmail.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.personBindingSource, "Email", true));
            this.txtEmail.Name = "txtEmail";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left));
            this.pictureBox1.Location = new System.Drawing.Point(10, 442);
            this.pictureBox1.Size = new System.Drawing.Size(16, 16);
            this.pictureBox1.Name = "pictureBox1";
            // 
            // btnSave
            // 
            this.btnSave.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnSave.Location = new System.Drawing.Point(528, 437);
            this.btnSave.Size = new System.Drawing.Size(108, 26);
            this.btnSave.Text = "SPEICHERN";
            this.btnSave.UseVisualStyleBackColor = true;
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            this.btnSave.Name = "btnSave";
            // 
            // btnDiscard
            // 
            this.btnDiscard.Anchor = ((System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right));
            this.btnDiscard.Location = new System.Drawing.Point(642, 437);
            this.btnDiscard.Size = new System.Drawing.Size(108, 26);
            this.btnDiscard.Text = "VERWERFEN";
            this.btnDiscard.UseVisualStyleBackColor = true;
            this.btnDiscard.Click += new System.EventHandler(this.btnDiscard_Click);
            this.btnDiscard.Name = "btnDiscard";
            // 
            // grpKunde (children)
            // 
            this.grpKunde.Controls.Add(this.lblKundennummer);
            this.grpKunde.Controls.Add(this.txtKundennummer);
            this.grpKunde.Controls.Add(this.lblName);
            this.grpKunde.Controls.Add(this.txtName);
            this.grpKunde.Controls.Add(this.lblMatchcode);
            this.grpKunde.Controls.Add(this.txtMatchcode);
            this.grpKunde.Controls.Add(this.lblDebitorenNr);
            this.grpKunde.Controls.Add(this.txtDebitorenNr);
            this.grpKunde.Controls.Add(this.lblZahlart);
            this.grpKunde.Controls.Add(this.txtZahlart);
            this.grpKunde.Controls.Add(this.lblFaktor);
            this.grpKunde.Controls.Add(this.txtFaktor);
            // 
            // grpPersonen (children)
            // 
            this.grpPersonen.Controls.Add(this.lstPersonen);
            this.grpPersonen.Controls.Add(this.btnPersonNeu);
            this.grpPersonen.Controls.Add(this.btnPersonLoeschen);
            // 
            // grpPerson (children)
            // 
            this.grpPerson.Controls.Add(this.lblBezeichnung);
            this.grpPerson.Controls.Add(this.txtBezeichnung);
            this.grpPerson.Controls.Add(this.lblAnrede);
            this.grpPerson.Controls.Add(this.txtAnrede);
            this.grpPerson.Controls.Add(this.lblVorname);
            this.grpPerson.Controls.Add(this.txtVorname);
            this.grpPerson.Controls.Add(this.lblNachname);
            this.grpPerson.Controls.Add(this.txtNachname);
            this.grpPerson.Controls.Add(this.lblZusatz);
            this.grpPerson.Controls.Add(this.txtZusatz);
            this.grpPerson.Controls.Add(this.lblStrasse);
            this.grpPerson.Controls.Add(this.txtStrasse);
            this.grpPerson.Controls.Add(this.lblPlz);
            this.grpPerson.Controls.Add(this.txtPlz);
            this.grpPerson.Controls.Add(this.lblOrt);
            this.grpPerson.Controls.Add(this.txtOrt);
            this.grpPerson.Controls.Add(this.lblLand);
            this.grpPerson.Controls.Add(this.txtLand);
            this.grpPerson.Controls.Add(this.lblTelefon);
            this.grpPerson.Controls.Add(this.txtTelefon);
            this.grpPerson.Controls.Add(this.lblMobil);
            this.grpPerson.Controls.Add(this.txtMobil);
            this.grpPerson.Controls.Add(this.lblTelefax);
            this.grpPerson.Controls.Add(this.txtFax);
            this.grpPerson.Controls.Add(this.lblEmail);
            this.grpPerson.Controls.Add(this.txtEmail);
            // 
            // personEdit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.grpKunde);
            this.Controls.Add(this.grpPersonen);
            this.Controls.Add(this.grpPerson);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.btnSave);
            this.Controls.Add(this.btnDiscard);
            this.MinimumSize = new System.Drawing.Size(760, 470);
            this.Size = new System.Drawing.Size(760, 470);
            this.Load += new System.EventHandler(this.personEdit_Load);
            this.Name = "personEdit";
            ((System.ComponentModel.ISupportInitialize)(this.kundeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bezeichnungBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.personBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPersonNeu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPersonLoeschen)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.grpKunde.ResumeLayout(false);
            this.grpKunde.PerformLayout();
            this.grpPersonen.ResumeLayout(false);
            this.grpPersonen.PerformLayout();
            this.grpPerson.ResumeLayout(false);
            this.grpPerson.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.BindingSource kundeBindingSource;
        private System.Windows.Forms.BindingSource bezeichnungBindingSource;
        private System.Windows.Forms.BindingSource personBindingSource;
        private languageTooltip languageTooltip1;
        private SchoGroupBox grpKunde;
        private transparentLabel lblKundennummer;
        private SchoTextBox txtKundennummer;
        private transparentLabel lblName;
        private SchoTextBox txtName;
        private transparentLabel lblMatchcode;
        private SchoTextBox txtMatchcode;
        private transparentLabel lblDebitorenNr;
        private SchoTextBox txtDebitorenNr;
        private transparentLabel lblZahlart;
        private SchoTextBox txtZahlart;
        private transparentLabel lblFaktor;
        private SchoTextBox txtFaktor;
        private SchoGroupBox grpPersonen;
        private System.Windows.Forms.ListBox lstPersonen;
        private SchoPictureBox btnPersonNeu;
        private SchoPictureBox btnPersonLoeschen;
        private SchoGroupBox grpPerson;
        private transparentLabel lblBezeichnung;
        private SchoTextBox txtBezeichnung;
        private transparentLabel lblAnrede;
        private SchoTextBox txtAnrede;
        private transparentLabel lblVorname;
        private SchoTextBox txtVorname;
        private transparentLabel lblNachname;
        private SchoTextBox txtNachname;
        private transparentLabel lblZusatz;
        private SchoTextBox txtZusatz;
        private transparentLabel lblStrasse;
        private SchoTextBox txtStrasse;
        private transparentLabel lblPlz;
        private ortplzbox.plzbox txtPlz;
        private transparentLabel lblOrt;
        private ortplzbox.plzbox txtOrt;
        private transparentLabel lblLand;
        private SchoTextBox txtLand;
        private transparentLabel lblTelefon;
        private SchoTextBox txtTelefon;
        private transparentLabel lblMobil;
        private SchoTextBox txtMobil;
        private transparentLabel lblTelefax;
        private SchoTextBox txtFax;
        private transparentLabel lblEmail;
        private SchoTextBox txtEmail;
        private System.Windows.Forms.PictureBox pictureBox1;
        private SchoButton btnSave;
        private SchoButton btnDiscard;
    }
}
