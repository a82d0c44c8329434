using System;
using System.Windows.Forms;
using pro.handwerk.net.Klassen.Settings;
using pro.handwerk.net.Klassen;
using pro.handwerk.net.Klassen.Helper;
using database;
using draneTix;
using draneTix.Klassen;

namespace pro.handwerk.net.Forms.Einstellungen
{
    partial class printSettings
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.schoTabControl1 = new SchoTabControl();
            this.tpTexte = new System.Windows.Forms.TabPage();
            this.chxFuss_Bevorzugen = new System.Windows.Forms.CheckBox();
            this.pbStatus = new System.Windows.Forms.PictureBox();
            this.btnCancelKopfFuss = new SchoButton();
            this.schoGroupBox3 = new SchoGroupBox();
            this.schoTextBox11 = new SchoTextBox();
            this.programmSettingsSource = new System.Windows.Forms.BindingSource(this.components);
            this.schoTextBox12 = new SchoTextBox();
            this.schoTextBox13 = new SchoTextBox();
            this.schoTextBox14 = new SchoTextBox();
            this.schoTextBox15 = new SchoTextBox();
            this.btnSaveKopfFuss = new SchoButton();
            this.schoGroupBox4 = new SchoGroupBox();
            this.schoTextBox16 = new SchoTextBox();
            this.schoTextBox17 = new SchoTextBox();
            this.schoTextBox18 = new SchoTextBox();
            this.schoTextBox19 = new SchoTextBox();
            this.schoTextBox20 = new SchoTextBox();
            this.schoGroupBox2 = new SchoGroupBox();
            this.schoTextBox6 = new SchoTextBox();
            this.schoTextBox7 = new SchoTextBox();
            this.schoTextBox8 = new SchoTextBox();
            this.schoTextBox9 = new SchoTextBox();
            this.schoTextBox10 = new SchoTextBox();
            this.schoGroupBox1 = new SchoGroupBox();
            this.schoTextBox1 = new SchoTextBox();
            this.schoTextBox2 = new SchoTextBox();
            this.schoTextBox5 = new SchoTextBox();
            this.schoTextBox3 = new SchoTextBox();
            this.schoTextBox4 = new SchoTextBox();
            this.schoPanel1 = new SchoPanel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.tpLogoKopf = new System.Windows.Forms.TabPage();
            this.btnClearLogo = new SchoPictureBox();
            this.lblLogoDruck = new transparentLabel();
            this.cmbKopfLogo = new SchoCombobox();
            this.btnCancelLogo = new SchoButton();
            this.btnSaveLogo = new SchoButton();
            this.schoPanel4 = new SchoPanel();
            this.pbLogoKopfAuswahl = new SchoPictureBox();
            this.btnSelectLogo = new SchoButton();
            this.schoPanel2 = new SchoPanel();
            this.pbLogoKopf = new System.Windows.Forms.PictureBox();
            this.pbStatusLogo = new System.Windows.Forms.PictureBox();
            this.tpLogoFuss = new System.Windows.Forms.TabPage();
            this.schoPictureBox1 = new SchoPictureBox();
            this.chxFussBild = new System.Windows.Forms.CheckBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.btnCancel = new SchoButton();
            this.btnSaveFusslogo = new SchoButton();
            this.schoPanel5 = new SchoPanel();
            this.pbLogoFussAuswahl = new SchoPictureBox();
            this.btnSaveLogoFuss = new SchoButton();
            this.schoPanel6 = new SchoPanel();
            this.pbLogoFuss = new System.Windows.Forms.PictureBox();
            this.tpEinstellungen = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chxLEdelaktivieren = new System.Windows.Forms.CheckBox();
            this.chxUmsatsteuerid = new System.Windows.Forms.CheckBox();
            this.chxFirmenname_aus = new System.Windows.Forms.CheckBox();
            this.chxAusschreibungOhnePreis = new System.Windows.Forms.CheckBox();
            this.chxLZprozentual = new System.Windows.Forms.CheckBox();
            this.chxTel_Mail_Ausdruck = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.chxFirmenname = new System.Windows.Forms.CheckBox();
            this.chxMitarbeiterdaten = new System.Windows.Forms.CheckBox();
            this.chxAusdruck_alternativ = new System.Windows.Forms.CheckBox();
            this.chxAusdruckLinien = new System.Windows.Forms.CheckBox();
            this.chxAuftrag_Unterschrift = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.chxSeitenzahlen_aus = new System.Windows.Forms.CheckBox();
            this.chxLZaktivieren = new System.Windows.Forms.CheckBox();
            this.chxEmpfaenger_rechts = new System.Windows.Forms.CheckBox();
            this.chxUnterschrift_Kopf = new System.Windows.Forms.CheckBox();
            this.chxUnterschrift_Fuss = new System.Windows.Forms.CheckBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chxMail = new System.Windows.Forms.CheckBox();
            this.chxDeckblattEnde = new System.Windows.Forms.CheckBox();
            this.chxDeckblattVortext = new System.Windows.Forms.CheckBox();
            this.chxLaengeDrucken = new System.Windows.Forms.CheckBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.chxTelefonnummer = new System.Windows.Forms.CheckBox();
            this.chkBriefpapier = new System.Windows.Forms.CheckBox();
            this.chxGeschaeftsfuehrer = new System.Windows.Forms.CheckBox();
            this.chxDeckblatt = new System.Windows.Forms.CheckBox();
            this.chxFreieBelegNr = new System.Windows.Forms.CheckBox();
            this.chkSeitenumbruch = new System.Windows.Forms.CheckBox();
            this.chkHeaderEveryPage = new System.Windows.Forms.CheckBox();
            this.chxBeschreibungAufJedenAbschnitt = new System.Windows.Forms.CheckBox();
            this.chkArtikelNummer = new System.Windows.Forms.CheckBox();
            this.chxBarcode = new System.Windows.Forms.CheckBox();
            this.chkBelegnrEveryPage = new System.Windows.Forms.CheckBox();
            this.pbStatusSettings = new System.Windows.Forms.PictureBox();
            this.btnCancelSettings = new SchoButton();
            this.btnSaveSettings = new SchoButton();
            this.tpRandeinstellungen = new System.Windows.Forms.TabPage();
            this.chxPostservice = new System.Windows.Forms.CheckBox();
            this.pbStatusRand = new System.Windows.Forms.PictureBox();
            this.btnCancelRand = new SchoButton();
            this.btnSaveRand = new SchoButton();
            this.lblValOben = new System.Windows.Forms.Label();
            this.lblValLinks = new System.Windows.Forms.Label();
            this.trackbOben = new System.Windows.Forms.TrackBar();
            this.trackbLinks = new System.Windows.Forms.TrackBar();
            this.lblLinks = new transparentLabel();
            this.lblOben = new transparentLabel();
            this.schoPanel3 = new SchoPanel();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.chxRappen = new System.Windows.Forms.CheckBox();
            this.schoTabControl1.SuspendLayout();
            this.tpTexte.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbStatus)).BeginInit();
            this.schoGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.programmSettingsSource)).BeginInit();
            this.schoGroupBox4.SuspendLayout();
            this.schoGroupBox2.SuspendLayout();
            this.schoGroupBox1.SuspendLayout();
            this.schoPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tpLogoKopf.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClearLogo)).BeginInit();
            this.schoPanel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogoKopfAuswahl)).BeginInit();
            this.schoPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogoKopf)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStatusLogo)).BeginInit();
            this.tpLogoFuss.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.schoPictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.schoPanel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogoFussAuswahl)).BeginInit();
            this.schoPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbLogoFuss)).BeginInit();
            this.tpEinstellungen.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbStatusSettings)).BeginInit();
            this.tpRandeinstellungen.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbStatusRand)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackbOben)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackbLinks)).BeginInit();
            this.schoPanel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // schoTabControl1
            // 
            this.schoTabControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.schoTabControl1.closeAble = false;
            this.schoTabControl1.Controls.Add(this.tpTexte);
            this.schoTabControl1.Controls.Add(this.tpLogoKopf);
            this.schoTabControl1.Controls.Add(this.tpLogoFuss);
            this.schoTabControl1.Controls.Add(this.tpEinstellungen);
            this.schoTabControl1.Controls.Add(this.tpRandeinstellungen);
            this.schoTabControl1.Location = new System.Drawing.Point(16, 12);
            this.schoTabControl1.Name = "schoTabControl1";
            this.schoTabControl1.SelectedIndex = 0;
            this.schoTabControl1.Size = new System.Drawing.Size(788, 444);
            this.schoTabControl1.TabIndex = 0;
            this.schoTabControl1.translate = true;
            // 
            // tpTexte
            // 
            this.tpTexte.Controls.Add(this.chxFuss_Bevorzugen);
            this.tpTexte.Controls.Add(this.pbStatus);
            this.tpTexte.Controls.Add(this.btnCancelKopfFuss);
            this.tpTexte.Controls.Add(this.schoGroupBox3);
            this.tpTexte.Controls.Add(this.btnSaveKopfFuss);
            this.tpTexte.Controls.Add(this.schoGroupBox4);
            this.tpTexte.Controls.Add(this.schoGroupBox2);
            this.tpTexte.Controls.Add(this.schoGroupBox1);
            this.tpTexte.Controls.Add(this.schoPanel1);
            this.tpTexte.Location = new System.Drawing.Point(4, 22);
            this.tpTexte.Name = "tpTexte";
            this.tpTexte.Padding = new System.Windows.Forms.Padding(3);
            this.tpTexte.Size = new System.Drawing.Size(780, 418);
            this.tpTexte.TabIndex = 0;
            this.tpTexte.Text = "KOPF_FUSS_TEXTE";
            this.tpTexte.UseVisualStyleBackColor = true;
            // 
            // chxFuss_Bevorzugen
            // 
            this.chxFuss_Bevorzugen.AutoSize = true;
            this.chxFuss_Bevorzugen.Location = new System.Drawing.Point(12, 346);
            this.chxFuss_Bevorzugen.Name = "chxFuss_Bevorzugen";
            this.chxFuss_Bevorzugen.Size = new System.Drawing.Size(169, 17);
            this.chxFuss_Bevorzugen.TabIndex = 83;
            this.chxFuss_Bevorzugen.Text = "EINTRAEGE_BEVORZUGEN";
            this.chxFuss_Bevorzugen.UseVisualStyleBackColor = true;
            // 
            // pbStatus
            // 
            this.pbStatus.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbStatus.Image = Grafik.indicator_neutral;
            this.pbStatus.Location = new System.Drawing.Point(489, 381);
            this.pbStatus.Name = "pbStatus";
            this.pbStatus.Size = new System.Drawing.Size(40, 28);
            this.pbStatus.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbStatus.TabIndex = 63;
            this.pbStatus.TabStop = false;
            // 
            // btnCancelKopfFuss
            // 
            this.btnCancelKopfFuss.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancelKopfFuss.Location = new System.Drawing.Point(535, 386);
            this.btnCancelKopfFuss.Name = "btnCancelKopfFuss";
            this.btnCancelKopfFuss.Size = new System.Drawing.Size(113, 23);
            this.btnCancelKopfFuss.TabIndex = 2;
            this.btnCancelKopfFuss.Text = "ABBRECHEN";
            this.btnCancelKopfFuss.UACAffected = true;
            this.btnCancelKopfFuss.UseVisualStyleBackColor = true;
            this.btnCancelKopfFuss.Click += new System.EventHandler(this.btnCancelKopfFuss_Click);
            // 
            // schoGroupBox3
            // 
            this.schoGroupBox3.Controls.Add(this.schoTextBox11);
            this.schoGroupBox3.Controls.Add(this.schoTextBox12);
            this.schoGroupBox3.Controls.Add(this.schoTextBox13);
            this.schoGroupBox3.Controls.Add(this.schoTextBox14);
            this.schoGroupBox3.Controls.Add(this.schoTextBox15);
            this.schoGroupBox3.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.schoGroupBox3.Location = new System.Drawing.Point(269, 176);
            this.schoGroupBox3.Name = "schoGroupBox3";
            this.schoGroupBox3.Size = new System.Drawing.Size(251, 155);
            this.schoGroupBox3.TabIndex = 15;
            this.schoGroupBox3.TabStop = false;
            this.schoGroupBox3.Text = "4";
            this.schoGroupBox3.Translate = false;
            // 
            // schoTextBox11
            // 
            this.schoTextBox11.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.programmSettingsSource, "Fusstext16", true));
            this.schoTextBox11.Location = new System.Drawing.Point(6, 19);
            this.schoTextBox11.Name = "schoTextBox11";
            this.schoTextBox11.Size = new System.Drawing.Size(233, 20);
            this.schoTextBox11.TabIndex = 0;
            this.schoTextBox11.UACAffected = true;
            // 
            // programmSettingsSource
            // 
            this.programmSettingsSource.DataSource = typeof(pro.handwerk.net.database.PrintData);
            // 
            // schoTextBox12
            // 
            this.schoTextBox12.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.programmSettingsSource, "Fusstext17", true));
            this.schoTextBox12.Location = new System.Drawing.Point(6, 45);
            this.schoTextBox12.Name = "schoTextBox12";
            this.schoTextBox12.Size = new System.Drawing.Size(233, 20);
            this.schoTextBox12.TabIndex = 2;
            this.schoTextBox12.UACAffected = true;
            // 
            // schoTextBox13
            // 
            this.schoTextBox13.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.programmSettingsSource, "Fusstext20", true));
            this.schoTextBox13.Location = new System.Drawing.Point(6, 123);
            this.schoTextBox13.Name = "schoTextBox13";
            this.schoTextBox13.Size = new System.Drawing.Size(233, 20);
            this.schoTextBox13.TabIndex = 8;
            this.schoTextBox13.UACAffected = true;
            // 
            // schoTextBox14
            // 
            this.schoTextBox14.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.programmSettingsSource, "Fusstext18", true));
            this.schoTextBox14.Location = new System.Drawing.Point(6, 71);
            this.schoTextBox14.Name = "schoTextBox14";
            this.schoTextBox14.Size = new System.Drawing.Size(233, 20);
            this.schoTextBox14.TabIndex = 4;
            this.schoTextBox14.UACAffected = true;
            // 
            // schoTextBox15
            // 
            this.schoTextBox15.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.programmSettingsSource, "Fusstext19", true));
            this.schoTextBox15.Location = new System.Drawing.Point(6, 97);
            this.schoTextBox15.Name = "schoTextBox15";
            this.schoTextBox15.Size = new System.Drawing.Size(233, 20);
            this.schoTextBox15.TabIndex = 6;
            this.schoTextBox15.UACAffected = true;
            // 
            // btnSaveKopfFuss
            // 
            this.btnSaveKopfFuss.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSaveKopfFuss.Location = new System.Drawing.Point(650, 386);
            this.btnSaveKopfFuss.Name = "btnSaveKopfFuss";
            this.btnSaveKopfFuss.Size = new System.Drawing.Size(113, 23);
            this.btnSaveKopfFuss.TabIndex = 1;
            this.btnSaveKopfFuss.Text = "SPEICHERN";
            this.btnSaveKopfFuss.UACAffected = true;
            this.btnSaveKopfFuss.UseVisualStyleBackColor = true;
            this.btnSaveKopfFuss.Click += new System.EventHandler(this.btnSaveKopfFuss_Click);
            // 
            // schoGroupBox4
            // 
            this.schoGroupBox4.Controls.Add(this.schoTextBox16);
            this.schoGroupBox4.Controls.Add(this.schoTextBox17);
            this.schoGroupBox4.Controls.Add(this.schoTextBox18);
            this.schoGroupBox4.Controls.Add(this.schoTextBox19);
            this.schoGroupBox4.Controls.Add(this.schoTextBox20);
            this.schoGroupBox4.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.schoGroupBox4.Location = new System.Drawing.Point(12, 176);
            this.schoGroupBox4.Name = "schoGroupBox4";
            this.schoGroupBox4.Size = new System.Drawing.Size(251, 155);
            this.schoGroupBox4.TabIndex = 14;
            this.schoGroupBox4.TabStop = false;
            this.schoGroupBox4.Text = "3";
            this.schoGroupBox4.Translate = false;
            // 
            // schoTextBox16
            // 
            this.schoTextBox16.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.programmSettingsSource, "Fusstext11", true));
            this.schoTextBox16.Location = new System.Drawing.Point(6, 19);
            this.schoTextBox16.Name = "schoTextBox16";
            this.schoTextBox16.Size = new System.Drawing.Size(233, 20);
            this.schoTextBox16.TabIndex = 0;
            this.schoTextBox16.UACAffected = true;
            // 
            // schoTextBox17
            // 
            this.schoTextBox17.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.programmSettingsSource, "Fusstext12", true));
            this.schoTextBox17.Location = new System.Drawing.Point(6, 45);
            this.schoTextBox17.Name = "schoTextBox17";
            this.schoTextBox17.Size = new System.Drawing.Size(233, 20);
            this.schoTextBox17.TabIndex = 2;
            this.schoTextBox17.UACAffected = true;
            // 
            // schoTextBox18
            // 
            this.schoTextBox18.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.programmSettingsSource, "Fusstext15", true));
            this.schoTextBox18.Location = new System.Drawing.Point(6, 123);
            this.schoTextBox18.Name = "schoTextBox18";
            this.schoTextBox18.Size = new System.Drawing.Size(233, 20);
            this.schoTextBox18.TabIndex = 8;
            this.schoTextBox18.UACAffected = true;
            // 
            // schoTextBox19
            // 
            this.schoTextBox19.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.programmSettingsSource, "Fusstext13", true));
            this.schoTextBox19.Location = new System.Drawing.Point(6, 71);
            this.schoTextBox19.Name = "schoTextBox19";
            this.schoTextBox19.Size = new System.Drawing.Size(233, 20);
            this.schoTextBox19.TabIndex = 4;
            this.schoTextBox19.UACAffected = true;
            // 
            // schoTextBox20
            // 
            this.schoTextBox20.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.programmSettingsSource, "Fusstext14", true));
            this.schoTextBox20.Location = new System.Drawing.Point(6, 97);
            this.schoTextBox20.Name = "schoTextBox20";
            this.schoTextBox20.Size = new System.Drawing.Size(233, 20);
            this.schoTextBox20.TabIndex = 6;
            this.schoTextBox20.UACAffected = true;
            // 
            // schoGroupBox2
            // 
            this.schoGroupBox2.Controls.Add(this.schoTextBox6);
            this.schoGroupBox2.Controls.Add(this.schoTextBox7);
            this.schoGroupBox2.Controls.Add(this.schoTextBox8);
            this.schoGroupBox2.Controls.Add(this.schoTextBox9);
            this.schoGroupBox2.Controls.Add(this.schoTextBox10);
            this.schoGroupBox2.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.schoGroupBox2.Location = new System.Drawing.Point(269, 9);
            this.schoGroupBox2.Name = "schoGroupBox2";
            this.schoGroupBox2.Size = new System.Drawing.Size(251, 155);
            this.schoGroupBox2.TabIndex = 13;
            this.schoGroupBox2.TabStop = false;
            this.schoGroupBox2.Text = "2";
            this.schoGroupBox2.Translate = false;
            // 
            // schoTextBox6
            // 
            this.schoTextBox6.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.programmSettingsSource, "Fusstext6", true));
            this.schoTextBox6.Location = new System.Drawing.Point(6, 19);
            this.schoTextBox6.Name = "schoTextBox6";
            this.schoTextBox6.Size = new System.Drawing.Size(233, 20);
            this.schoTextBox6.TabIndex = 0;
            this.schoTextBox6.UACAffected = true;
            // 
            // schoTextBox7
            // 
            this.schoTextBox7.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.programmSettingsSource, "Fusstext7", true));
            this.schoTextBox7.Location = new System.Drawing.Point(6, 45);
            this.schoTextBox7.Name = "schoTextBox7";
            this.schoTextBox7.Size = new System.Drawing.Size(233, 20);
            this.schoTextBox7.TabIndex = 2;
            this.schoTextBox7.UACAffected = true;
            // 
            // schoTextBox8
            // 
            this.schoTextBox8.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.programmSettingsSource, "Fusstext10", true));
            this.schoTextBox8.Location = new System.Drawing.Point(6, 123);
            this.schoTextBox8.Name = "schoTextBox8";
            this.schoTextBox8.Size = new System.Drawing.Size(233, 20);
            this.schoTextBox8.TabIndex = 8;
            this.schoTextBox8.UACAffected = true;
            // 
            // schoTextBox9
            // 
            this.schoTextBox9.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.programmSettingsSource, "Fusstext8", true));
            this.schoTextBox9.Location = new System.Drawing.Point(6, 71);
            this.schoTextBox9.Name = "schoTextBox9";
            this.schoTextBox9.Size = new System.Drawing.Size(233, 20);
            this.schoTextBox9.TabIndex = 4;
            this.schoTextBox9.UACAffected = true;
            // 
            // schoTextBox10
            // 
            this.schoTextBox10.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.programmSettingsSource, "Fusstext9", true));
            this.schoTextBox10.Location = new System.Drawing.Point(6, 97);
            this.schoTextBox10.Name = "schoTextBox10";
            this.schoTextBox10.Size = new System.Drawing.Size(233, 20);
            this.schoTextBox10.TabIndex = 6;
            this.schoTextBox10.UACAffected = true;
            // 
            // schoGroupBox1
            // 
            this.schoGroupBox1.Controls.Add(this.schoTextBox1);
            this.schoGroupBox1.Controls.Add(this.schoTextBox2);
            this.schoGroupBox1.Controls.Add(this.schoTextBox5);
            this.schoGroupBox1.Controls.Add(this.schoTextBox3);
            this.schoGroupBox1.Controls.Add(this.schoTextBox4);
            this.schoGroupBox1.ForeColor = System.Drawing.Color.FromArgb(60, 60, 60);
            this.schoGroupBox1.Location = new System.Drawing.Point(12, 9);
            this.schoGroupBox1.Name = "schoGroupBox1";
            this.schoGroupBox1.Size = new System.Drawing.Size(251, 155);
            this.schoGroupBox1.TabIndex = 12;
            this.schoGroupBox1.TabStop = false;
            this.schoGroupBox1.Text = "1";
            this.schoGroupBox1.Translate = false;
            // 
            // schoTextBox1
            // 
            this.schoTextBox1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.programmSettingsSource, "Fusstext1", true));
            this.schoTextBox1.Location = new System.Drawing.Point(6, 19);
            this.schoTextBox1.Name = "schoTextBox1";
            this.schoTextBox1.Size = new System.Drawing.Size(233, 20);
            this.schoTextBox1.TabIndex = 0;
            this.schoTextBox1.UACAffected = true;
            // 
            // schoTextBox2
            // 
            this.schoTextBox2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.programmSettingsSource, "Fusstext2", true));
            this.schoTextBox2.Location = new System.Drawing.Point(6, 45);
            this.schoTextBox2.Name = "schoTextBox2";
            this.schoTextBox2.Size = new System.Drawing.Size(233, 20);
            this.schoTextBox2.TabIndex = 2;
            this.schoTextBox2.UACAffected = true;
            // 
            // schoTextBox5
            // 
            this.schoTextBox5.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.programmSettingsSource, "Fusstext5", true));
            this.schoTextBox5.Location = new System.Drawing.Point(6, 123);
            this.schoTextBox5.Name = "schoTextBox5";
            this.schoTextBox5.Size = new System.Drawing.Size(233, 20);
            this.schoTextBox5.TabIndex = 8;
            this.schoTextBox5.UACAffected = true;
            // 
            // schoTextBox3
            // 
            this.schoTextBox3.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.programmSettingsSource, "Fusstext3", true));
            this.schoTextBox3.Location = new System.Drawing.Point(6, 71);
            this.schoTextBox3.Name = "schoTextBox3";
            this.schoTextBox3.Size = new System.Drawing.Size(233, 20);
            this.schoTextBox3.TabIndex = 4;
            this.schoTextBox3.UACAffected = true;
            // 
            // schoTextBox4
            // 
            this.schoTextBox4.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.programmSettingsSource, "Fusstext4", true));
            this.schoTextBox4.Location = new System.Drawing.Point(6, 97);
            this.schoTextBox4.Name = "schoTextBox4";
            this.schoTextBox4.Size = new System.Drawing.Size(233, 20);
            this.schoTextBox4.TabIndex = 6;
            this.schoTextBox4.UACAffected = true;
            // 
            // schoPanel1
            // 
            this.schoPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.schoPanel1.BackColor = System.Drawing.Color.Gray;
            this.schoPanel1.Controls.Add(this.pictureBox1);
            this.schoPanel1.Location = new System.Drawing.Point(535, 13);
            this.schoPanel1.Name = "schoPanel1";
            this.schoPanel1.Padding = new System.Windows.Forms.Padding(1);
            this.schoPanel1.Size = new System.Drawing.Size(227, 318);
            this.schoPanel1.TabIndex = 11;
            this.schoPanel1.UACAffected = true;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox1.Image = Grafik.fusstexte;
            this.pictureBox1.Location = new System.Drawing.Point(1, 1);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(225, 316);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 10;
            this.pictureBox1.TabStop = false;
            // 
            // tpLogoKopf
            // 
            this.tpLogoKopf.Controls.Add(this.btnClearLogo);
            this.tpLogoKopf.Controls.Add(this.lblLogoDruck);
            this.tpLogoKopf.Controls.Add(this.cmbKopfLogo);
            this.tpLogoKopf.Controls.Add(this.btnCancelLogo);
            this.tpLogoKopf.Controls.Add(this.btnSaveLogo);
            this.tpLogoKopf.Controls.Add(this.schoPanel4);
            this.tpLogoKopf.Controls.Add(this.btnSelectLogo);
            this.tpLogoKopf.Controls.Add(this.schoPanel2);
            this.tpLogoKopf.Controls.Add(this.pbStatusLogo);
            this.tpLogoKopf.Location = new System.Drawing.Point(4, 22);
            this.tpLogoKopf.Name = "tpLogoKopf";
            this.tpLogoKopf.Padding = new System.Windows.Forms.Padding(3);
            this.tpLogoKopf.Size = new System.Drawing.Size(780, 418);
            this.tpLogoKopf.TabIndex = 1;
            this.tpLogoKopf.Text = "LOGO_DRUCK_KOPF";
            this.tpLogoKopf.UseVisualStyleBackColor = true;
            // 
            // btnClearLogo
            // 
            this.btnClearLogo.BackColor = System.Drawing.Color.Transparent;
            this.btnClearLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClearLogo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnClearLogo.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnClearLogo.Image = Grafik.closetab;
            this.btnClearLogo.Location = new System.Drawing.Point(377, 310);
            this.btnClearLogo.Name = "btnClearLogo";
            this.btnClearLogo.Size = new System.Drawing.Size(20, 20);
            this.btnClearLogo.TabIndex = 112;
            this.btnClearLogo.TabStop = false;
            this.btnClearLogo.UACAffected = true;
            this.btnClearLogo.Click += new System.EventHandler(this.btnClearLogo_Click);
            // 
            // lblLogoDruck
            // 
            this.lblLogoDruck.AutoSize = true;
            this.lblLogoDruck.ClickThrough = false;
            this.lblLogoDruck.Location = new System.Drawing.Point(21, 342);
            this.lblLogoDruck.Name = "lblLogoDruck";
            this.lblLogoDruck.NoTranslate = false;
            this.lblLogoDruck.OverWriteEnabled = false;
            this.lblLogoDruck.Size = new System.Drawing.Size(121, 13);
            this.lblLogoDruck.TabIndex = 66;
            this.lblLogoDruck.Text = "WO_LOGO_DRUCKEN";
            this.lblLogoDruck.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // cmbKopfLogo
            // 
            this.cmbKopfLogo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbKopfLogo.FormattingEnabled = true;
            this.cmbKopfLogo.Location = new System.Drawing.Point(233, 336);
            this.cmbKopfLogo.Name = "cmbKopfLogo";
            this.cmbKopfLogo.Size = new System.Drawing.Size(174, 21);
            this.cmbKopfLogo.TabIndex = 65;
            this.cmbKopfLogo.UACAffected = true;
            this.cmbKopfLogo.SelectedValueChanged += new System.EventHandler(this.cmbKopfLogo_SelectedValueChanged);
            // 
            // btnCancelLogo
            // 
            this.btnCancelLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancelLogo.Location = new System.Drawing.Point(535, 386);
            this.btnCancelLogo.Name = "btnCancelLogo";
            this.btnCancelLogo.Size = new System.Drawing.Size(113, 23);
            this.btnCancelLogo.TabIndex = 17;
            this.btnCancelLogo.Text = "ABBRECHEN";
            this.btnCancelLogo.UACAffected = true;
            this.btnCancelLogo.UseVisualStyleBackColor = true;
            this.btnCancelLogo.Click += new System.EventHandler(this.btnCancelLogo_Click);
            // 
            // btnSaveLogo
            // 
            this.btnSaveLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSaveLogo.Location = new System.Drawing.Point(650, 386);
            this.btnSaveLogo.Name = "btnSaveLogo";
            this.btnSaveLogo.Size = new System.Drawing.Size(113, 23);
            this.btnSaveLogo.TabIndex = 16;
            this.btnSaveLogo.Text = "SPEICHERN";
            this.btnSaveLogo.UACAffected = true;
            this.btnSaveLogo.UseVisualStyleBackColor = true;
            this.btnSaveLogo.Click += new System.EventHandler(this.btnSaveLogo_Click);
            // 
            // schoPanel4
            // 
            this.schoPanel4.BackColor = System.Drawing.Color.DarkGray;
            this.schoPanel4.Controls.Add(this.pbLogoKopfAuswahl);
            this.schoPanel4.Location = new System.Drawing.Point(23, 13);
            this.schoPanel4.Name = "schoPanel4";
            this.schoPanel4.Padding = new System.Windows.Forms.Padding(1);
            this.schoPanel4.Size = new System.Drawing.Size(385, 288);
            this.schoPanel4.TabIndex = 15;
            this.schoPanel4.UACAffected = true;
            // 
            // pbLogoKopfAuswahl
            // 
            this.pbLogoKopfAuswahl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbLogoKopfAuswahl.DialogResult = System.Windows.Forms.DialogResult.None;
            this.pbLogoKopfAuswahl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLogoKopfAuswahl.Location = new System.Drawing.Point(1, 1);
            this.pbLogoKopfAuswahl.Name = "pbLogoKopfAuswahl";
            this.pbLogoKopfAuswahl.Size = new System.Drawing.Size(383, 286);
            this.pbLogoKopfAuswahl.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbLogoKopfAuswahl.TabIndex = 13;
            this.pbLogoKopfAuswahl.TabStop = false;
            this.pbLogoKopfAuswahl.UACAffected = true;
            // 
            // btnSelectLogo
            // 
            this.btnSelectLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSelectLogo.Location = new System.Drawing.Point(23, 307);
            this.btnSelectLogo.Name = "btnSelectLogo";
            this.btnSelectLogo.Size = new System.Drawing.Size(353, 23);
            this.btnSelectLogo.TabIndex = 14;
            this.btnSelectLogo.Text = "LOGO_WAEHLEN";
            this.btnSelectLogo.UACAffected = true;
            this.btnSelectLogo.UseVisualStyleBackColor = true;
            this.btnSelectLogo.Click += new System.EventHandler(this.btnSelectLogo_Click);
            // 
            // schoPanel2
            // 
            this.schoPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.schoPanel2.BackColor = System.Drawing.Color.Gray;
            this.schoPanel2.Controls.Add(this.pbLogoKopf);
            this.schoPanel2.Location = new System.Drawing.Point(535, 13);
            this.schoPanel2.Name = "schoPanel2";
            this.schoPanel2.Padding = new System.Windows.Forms.Padding(1);
            this.schoPanel2.Size = new System.Drawing.Size(227, 318);
            this.schoPanel2.TabIndex = 12;
            this.schoPanel2.UACAffected = true;
            // 
            // pbLogoKopf
            // 
            this.pbLogoKopf.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbLogoKopf.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLogoKopf.Image = Grafik.drucklogo;
            this.pbLogoKopf.Location = new System.Drawing.Point(1, 1);
            this.pbLogoKopf.Name = "pbLogoKopf";
            this.pbLogoKopf.Size = new System.Drawing.Size(225, 316);
            this.pbLogoKopf.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbLogoKopf.TabIndex = 10;
            this.pbLogoKopf.TabStop = false;
            // 
            // pbStatusLogo
            // 
            this.pbStatusLogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbStatusLogo.Image = Grafik.indicator_neutral;
            this.pbStatusLogo.Location = new System.Drawing.Point(489, 381);
            this.pbStatusLogo.Name = "pbStatusLogo";
            this.pbStatusLogo.Size = new System.Drawing.Size(40, 28);
            this.pbStatusLogo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbStatusLogo.TabIndex = 64;
            this.pbStatusLogo.TabStop = false;
            // 
            // tpLogoFuss
            // 
            this.tpLogoFuss.Controls.Add(this.schoPictureBox1);
            this.tpLogoFuss.Controls.Add(this.chxFussBild);
            this.tpLogoFuss.Controls.Add(this.pictureBox2);
            this.tpLogoFuss.Controls.Add(this.btnCancel);
            this.tpLogoFuss.Controls.Add(this.btnSaveFusslogo);
            this.tpLogoFuss.Controls.Add(this.schoPanel5);
            this.tpLogoFuss.Controls.Add(this.btnSaveLogoFuss);
            this.tpLogoFuss.Controls.Add(this.schoPanel6);
            this.tpLogoFuss.Location = new System.Drawing.Point(4, 22);
            this.tpLogoFuss.Name = "tpLogoFuss";
            this.tpLogoFuss.Padding = new System.Windows.Forms.Padding(3);
            this.tpLogoFuss.Size = new System.Drawing.Size(780, 418);
            this.tpLogoFuss.TabIndex = 3;
            this.tpLogoFuss.Text = "LOGO_DRUCK_FUSS";
            this.tpLogoFuss.UseVisualStyleBackColor = true;
            // 
            // schoPictureBox1
            // 
            this.schoPictureBox1.BackColor = System.Drawing.Color.Transparent;
            this.schoPictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.schoPictureBox1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.schoPictureBox1.DialogResult = System.Windows.Forms.DialogResult.None;
            this.schoPictureBox1.Image = Grafik.closetab;
            this.schoPictureBox1.Location = new System.Drawing.Point(377, 310);
            this.schoPictureBox1.Name = "schoPictureBox1";
            this.schoPictureBox1.Size = new System.Drawing.Size(20, 20);
            this.schoPictureBox1.TabIndex = 113;
            this.schoPictureBox1.TabStop = false;
            this.schoPictureBox1.UACAffected = true;
            this.schoPictureBox1.Click += new System.EventHandler(this.schoPictureBox1_Click);
            // 
            // chxFussBild
            // 
            this.chxFussBild.AutoSize = true;
            this.chxFussBild.Location = new System.Drawing.Point(24, 337);
            this.chxFussBild.Name = "chxFussBild";
            this.chxFussBild.Size = new System.Drawing.Size(110, 17);
            this.chxFussBild.TabIndex = 73;
            this.chxFussBild.Text = "FUSS_ALS_BILD";
            this.chxFussBild.UseVisualStyleBackColor = true;
            // 
            // pictureBox2
            // 
            this.pictureBox2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox2.Image = Grafik.indicator_neutral;
            this.pictureBox2.Location = new System.Drawing.Point(489, 381);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(40, 28);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 72;
            this.pictureBox2.TabStop = false;
            // 
            // btnCancel
            // 
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancel.Location = new System.Drawing.Point(535, 386);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(113, 23);
            this.btnCancel.TabIndex = 71;
            this.btnCancel.Text = "ABBRECHEN";
            this.btnCancel.UACAffected = true;
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSaveFusslogo
            // 
            this.btnSaveFusslogo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSaveFusslogo.Location = new System.Drawing.Point(650, 386);
            this.btnSaveFusslogo.Name = "btnSaveFusslogo";
            this.btnSaveFusslogo.Size = new System.Drawing.Size(113, 23);
            this.btnSaveFusslogo.TabIndex = 70;
            this.btnSaveFusslogo.Text = "SPEICHERN";
            this.btnSaveFusslogo.UACAffected = true;
            this.btnSaveFusslogo.UseVisualStyleBackColor = true;
            this.btnSaveFusslogo.Click += new System.EventHandler(this.btnSaveFusslogo_Click);
            // 
            // schoPanel5
            // 
            this.schoPanel5.BackColor = System.Drawing.Color.DarkGray;
            this.schoPanel5.Controls.Add(this.pbLogoFussAuswahl);
            this.schoPanel5.Location = new System.Drawing.Point(23, 13);
            this.schoPanel5.Name = "schoPanel5";
            this.schoPanel5.Padding = new System.Windows.Forms.Padding(1);
            this.schoPanel5.Size = new System.Drawing.Size(385, 288);
            this.schoPanel5.TabIndex = 69;
            this.schoPanel5.UACAffected = true;
            // 
            // pbLogoFussAuswahl
            // 
            this.pbLogoFussAuswahl.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbLogoFussAuswahl.DialogResult = System.Windows.Forms.DialogResult.None;
            this.pbLogoFussAuswahl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLogoFussAuswahl.Location = new System.Drawing.Point(1, 1);
            this.pbLogoFussAuswahl.Name = "pbLogoFussAuswahl";
            this.pbLogoFussAuswahl.Size = new System.Drawing.Size(383, 286);
            this.pbLogoFussAuswahl.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbLogoFussAuswahl.TabIndex = 13;
            this.pbLogoFussAuswahl.TabStop = false;
            this.pbLogoFussAuswahl.UACAffected = true;
            // 
            // btnSaveLogoFuss
            // 
            this.btnSaveLogoFuss.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSaveLogoFuss.Location = new System.Drawing.Point(23, 307);
            this.btnSaveLogoFuss.Name = "btnSaveLogoFuss";
            this.btnSaveLogoFuss.Size = new System.Drawing.Size(353, 23);
            this.btnSaveLogoFuss.TabIndex = 68;
            this.btnSaveLogoFuss.Text = "LOGO_WAEHLEN";
            this.btnSaveLogoFuss.UACAffected = true;
            this.btnSaveLogoFuss.UseVisualStyleBackColor = true;
            this.btnSaveLogoFuss.Click += new System.EventHandler(this.btnSaveLogoFuss_Click);
            // 
            // schoPanel6
            // 
            this.schoPanel6.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.schoPanel6.BackColor = System.Drawing.Color.Gray;
            this.schoPanel6.Controls.Add(this.pbLogoFuss);
            this.schoPanel6.Location = new System.Drawing.Point(535, 13);
            this.schoPanel6.Name = "schoPanel6";
            this.schoPanel6.Padding = new System.Windows.Forms.Padding(1);
            this.schoPanel6.Size = new System.Drawing.Size(227, 318);
            this.schoPanel6.TabIndex = 67;
            this.schoPanel6.UACAffected = true;
            // 
            // pbLogoFuss
            // 
            this.pbLogoFuss.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbLogoFuss.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbLogoFuss.Image = Grafik.drucklogoFuss;
            this.pbLogoFuss.Location = new System.Drawing.Point(1, 1);
            this.pbLogoFuss.Name = "pbLogoFuss";
            this.pbLogoFuss.Size = new System.Drawing.Size(225, 316);
            this.pbLogoFuss.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pbLogoFuss.TabIndex = 10;
            this.pbLogoFuss.TabStop = false;
            // 
            // tpEinstellungen
            // 
            this.tpEinstellungen.Controls.Add(this.groupBox2);
            this.tpEinstellungen.Controls.Add(this.groupBox1);
            this.tpEinstellungen.Controls.Add(this.pbStatusSettings);
            this.tpEinstellungen.Controls.Add(this.btnCancelSettings);
            this.tpEinstellungen.Controls.Add(this.btnSaveSettings);
            this.tpEinstellungen.Location = new System.Drawing.Point(4, 22);
            this.tpEinstellungen.Name = "tpEinstellungen";
            this.tpEinstellungen.Padding = new System.Windows.Forms.Padding(3);
            this.tpEinstellungen.Size = new System.Drawing.Size(780, 418);
            this.tpEinstellungen.TabIndex = 4;
            this.tpEinstellungen.Text = "DRUCKOPTIONEN";
            this.tpEinstellungen.UseVisualStyleBackColor = true;
            this.tpEinstellungen.Click += new System.EventHandler(this.tpEinstellungen_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chxLEdelaktivieren);
            this.groupBox2.Controls.Add(this.chxUmsatsteuerid);
            this.groupBox2.Controls.Add(this.chxFirmenname_aus);
            this.groupBox2.Controls.Add(this.chxAusschreibungOhnePreis);
            this.groupBox2.Controls.Add(this.chxLZprozentual);
            this.groupBox2.Controls.Add(this.chxTel_Mail_Ausdruck);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.chxFirmenname);
            this.groupBox2.Controls.Add(this.chxMitarbeiterdaten);
            this.groupBox2.Controls.Add(this.chxAusdruck_alternativ);
            this.groupBox2.Controls.Add(this.chxAusdruckLinien);
            this.groupBox2.Controls.Add(this.chxAuftrag_Unterschrift);
            this.groupBox2.Controls.Add(this.label4);
            this.groupBox2.Controls.Add(this.chxSeitenzahlen_aus);
            this.groupBox2.Controls.Add(this.chxLZaktivieren);
            this.groupBox2.Controls.Add(this.chxEmpfaenger_rechts);
            this.groupBox2.Controls.Add(this.chxUnterschrift_Kopf);
            this.groupBox2.Controls.Add(this.chxUnterschrift_Fuss);
            this.groupBox2.Location = new System.Drawing.Point(406, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(364, 366);
            this.groupBox2.TabIndex = 82;
            this.groupBox2.TabStop = false;
            // 
            // chxLEdelaktivieren
            // 
            this.chxLEdelaktivieren.AutoSize = true;
            this.chxLEdelaktivieren.Location = new System.Drawing.Point(6, 147);
            this.chxLEdelaktivieren.Name = "chxLEdelaktivieren";
            this.chxLEdelaktivieren.Size = new System.Drawing.Size(188, 17);
            this.chxLEdelaktivieren.TabIndex = 99;
            this.chxLEdelaktivieren.Text = "EDEL_ZUSCHLAG_AKTIVIEREN";
            this.chxLEdelaktivieren.UseVisualStyleBackColor = true;
            // 
            // chxUmsatsteuerid
            // 
            this.chxUmsatsteuerid.AutoSize = true;
            this.chxUmsatsteuerid.Location = new System.Drawing.Point(270, 236);
            this.chxUmsatsteuerid.Name = "chxUmsatsteuerid";
            this.chxUmsatsteuerid.Size = new System.Drawing.Size(70, 17);
            this.chxUmsatsteuerid.TabIndex = 98;
            this.chxUmsatsteuerid.Text = "MIT_UID";
            this.chxUmsatsteuerid.UseVisualStyleBackColor = true;
            // 
            // chxFirmenname_aus
            // 
            this.chxFirmenname_aus.AutoSize = true;
            this.chxFirmenname_aus.Location = new System.Drawing.Point(5, 342);
            this.chxFirmenname_aus.Name = "chxFirmenname_aus";
            this.chxFirmenname_aus.Size = new System.Drawing.Size(132, 17);
            this.chxFirmenname_aus.TabIndex = 97;
            this.chxFirmenname_aus.Text = "FIRMENNAME_KOPF";
            this.chxFirmenname_aus.UseVisualStyleBackColor = true;
            // 
            // chxAusschreibungOhnePreis
            // 
            this.chxAusschreibungOhnePreis.AutoSize = true;
            this.chxAusschreibungOhnePreis.Location = new System.Drawing.Point(5, 319);
            this.chxAusschreibungOhnePreis.Name = "chxAusschreibungOhnePreis";
            this.chxAusschreibungOhnePreis.Size = new System.Drawing.Size(169, 17);
            this.chxAusschreibungOhnePreis.TabIndex = 96;
            this.chxAusschreibungOhnePreis.Text = "AUSSCHREIBUNG_OHNE_P";
            this.chxAusschreibungOhnePreis.UseVisualStyleBackColor = true;
            // 
            // chxLZprozentual
            // 
            this.chxLZprozentual.AutoSize = true;
            this.chxLZprozentual.Location = new System.Drawing.Point(28, 192);
            this.chxLZprozentual.Name = "chxLZprozentual";
            this.chxLZprozentual.Size = new System.Drawing.Size(126, 17);
            this.chxLZprozentual.TabIndex = 95;
            this.chxLZprozentual.Text = "LEG_PROZENTUAL";
            this.chxLZprozentual.UseVisualStyleBackColor = true;
            // 
            // chxTel_Mail_Ausdruck
            // 
            this.chxTel_Mail_Ausdruck.AutoSize = true;
            this.chxTel_Mail_Ausdruck.Location = new System.Drawing.Point(5, 296);
            this.chxTel_Mail_Ausdruck.Name = "chxTel_Mail_Ausdruck";
            this.chxTel_Mail_Ausdruck.Size = new System.Drawing.Size(143, 17);
            this.chxTel_Mail_Ausdruck.TabIndex = 93;
            this.chxTel_Mail_Ausdruck.Text = "TEL_MAIL_AUSDRUCK";
            this.chxTel_Mail_Ausdruck.UseVisualStyleBackColor = true;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(2, 250);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(361, 13);
            this.label5.TabIndex = 92;
            this.label5.Text = "___________________________________________________________";
            this.label5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // chxFirmenname
            // 
            this.chxFirmenname.AutoSize = true;
            this.chxFirmenname.Location = new System.Drawing.Point(5, 273);
            this.chxFirmenname.Name = "chxFirmenname";
            this.chxFirmenname.Size = new System.Drawing.Size(163, 17);
            this.chxFirmenname.TabIndex = 91;
            this.chxFirmenname.Text = "FIRMENNAME_ABSENDER";
            this.chxFirmenname.UseVisualStyleBackColor = true;
            // 
            // chxMitarbeiterdaten
            // 
            this.chxMitarbeiterdaten.AutoSize = true;
            this.chxMitarbeiterdaten.Location = new System.Drawing.Point(28, 236);
            this.chxMitarbeiterdaten.Name = "chxMitarbeiterdaten";
            this.chxMitarbeiterdaten.Size = new System.Drawing.Size(207, 17);
            this.chxMitarbeiterdaten.TabIndex = 90;
            this.chxMitarbeiterdaten.Text = "MITARBEITER_DATEN_ABSENDER";
            this.chxMitarbeiterdaten.UseVisualStyleBackColor = true;
            // 
            // chxAusdruck_alternativ
            // 
            this.chxAusdruck_alternativ.AutoSize = true;
            this.chxAusdruck_alternativ.Location = new System.Drawing.Point(5, 216);
            this.chxAusdruck_alternativ.Name = "chxAusdruck_alternativ";
            this.chxAusdruck_alternativ.Size = new System.Drawing.Size(159, 17);
            this.chxAusdruck_alternativ.TabIndex = 89;
            this.chxAusdruck_alternativ.Text = "AUSDRUCK_ALTERNATIV";
            this.chxAusdruck_alternativ.UseVisualStyleBackColor = true;
            // 
            // chxAusdruckLinien
            // 
            this.chxAusdruckLinien.AutoSize = true;
            this.chxAusdruckLinien.Location = new System.Drawing.Point(206, 345);
            this.chxAusdruckLinien.Name = "chxAusdruckLinien";
            this.chxAusdruckLinien.Size = new System.Drawing.Size(134, 17);
            this.chxAusdruckLinien.TabIndex = 88;
            this.chxAusdruckLinien.Text = "AUSDRUCK_LINIERT";
            this.chxAusdruckLinien.UseVisualStyleBackColor = true;
            this.chxAusdruckLinien.Visible = false;
            // 
            // chxAuftrag_Unterschrift
            // 
            this.chxAuftrag_Unterschrift.AutoSize = true;
            this.chxAuftrag_Unterschrift.Location = new System.Drawing.Point(6, 65);
            this.chxAuftrag_Unterschrift.Name = "chxAuftrag_Unterschrift";
            this.chxAuftrag_Unterschrift.Size = new System.Drawing.Size(258, 17);
            this.chxAuftrag_Unterschrift.TabIndex = 87;
            this.chxAuftrag_Unterschrift.Text = "AUFTRAGSBESTAETIGUNG_UNTERSCHRIFT";
            this.chxAuftrag_Unterschrift.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(2, 103);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(361, 13);
            this.label4.TabIndex = 86;
            this.label4.Text = "___________________________________________________________";
            this.label4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // chxSeitenzahlen_aus
            // 
            this.chxSeitenzahlen_aus.AutoSize = true;
            this.chxSeitenzahlen_aus.Location = new System.Drawing.Point(6, 124);
            this.chxSeitenzahlen_aus.Name = "chxSeitenzahlen_aus";
            this.chxSeitenzahlen_aus.Size = new System.Drawing.Size(187, 17);
            this.chxSeitenzahlen_aus.TabIndex = 85;
            this.chxSeitenzahlen_aus.Text = "SEITENZAHLEN_AUSBLENDEN";
            this.chxSeitenzahlen_aus.UseVisualStyleBackColor = true;
            // 
            // chxLZaktivieren
            // 
            this.chxLZaktivieren.AutoSize = true;
            this.chxLZaktivieren.Location = new System.Drawing.Point(6, 169);
            this.chxLZaktivieren.Name = "chxLZaktivieren";
            this.chxLZaktivieren.Size = new System.Drawing.Size(181, 17);
            this.chxLZaktivieren.TabIndex = 74;
            this.chxLZaktivieren.Text = "LEG_ZUSCHLAG_AKTIVIEREN";
            this.chxLZaktivieren.UseVisualStyleBackColor = true;
            this.chxLZaktivieren.CheckedChanged += new System.EventHandler(this.chxLZaktivieren_CheckedChanged);
            // 
            // chxEmpfaenger_rechts
            // 
            this.chxEmpfaenger_rechts.AutoSize = true;
            this.chxEmpfaenger_rechts.Location = new System.Drawing.Point(6, 88);
            this.chxEmpfaenger_rechts.Name = "chxEmpfaenger_rechts";
            this.chxEmpfaenger_rechts.Size = new System.Drawing.Size(150, 17);
            this.chxEmpfaenger_rechts.TabIndex = 84;
            this.chxEmpfaenger_rechts.Text = "EMPFAENGER_RECHTS";
            this.chxEmpfaenger_rechts.UseVisualStyleBackColor = true;
            // 
            // chxUnterschrift_Kopf
            // 
            this.chxUnterschrift_Kopf.AutoSize = true;
            this.chxUnterschrift_Kopf.Location = new System.Drawing.Point(6, 19);
            this.chxUnterschrift_Kopf.Name = "chxUnterschrift_Kopf";
            this.chxUnterschrift_Kopf.Size = new System.Drawing.Size(172, 17);
            this.chxUnterschrift_Kopf.TabIndex = 82;
            this.chxUnterschrift_Kopf.Text = "UNTERSCHRIFT_KOPFTEXT";
            this.chxUnterschrift_Kopf.UseVisualStyleBackColor = true;
            // 
            // chxUnterschrift_Fuss
            // 
            this.chxUnterschrift_Fuss.AutoSize = true;
            this.chxUnterschrift_Fuss.Location = new System.Drawing.Point(6, 42);
            this.chxUnterschrift_Fuss.Name = "chxUnterschrift_Fuss";
            this.chxUnterschrift_Fuss.Size = new System.Drawing.Size(172, 17);
            this.chxUnterschrift_Fuss.TabIndex = 83;
            this.chxUnterschrift_Fuss.Text = "UNTERSCHRIFT_FUSSTEXT";
            this.chxUnterschrift_Fuss.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chxRappen);
            this.groupBox1.Controls.Add(this.chxMail);
            this.groupBox1.Controls.Add(this.chxDeckblattEnde);
            this.groupBox1.Controls.Add(this.chxDeckblattVortext);
            this.groupBox1.Controls.Add(this.chxLaengeDrucken);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.chxTelefonnummer);
            this.groupBox1.Controls.Add(this.chkBriefpapier);
            this.groupBox1.Controls.Add(this.chxGeschaeftsfuehrer);
            this.groupBox1.Controls.Add(this.chxDeckblatt);
            this.groupBox1.Controls.Add(this.chxFreieBelegNr);
            this.groupBox1.Controls.Add(this.chkSeitenumbruch);
            this.groupBox1.Controls.Add(this.chkHeaderEveryPage);
            this.groupBox1.Controls.Add(this.chxBeschreibungAufJedenAbschnitt);
            this.groupBox1.Controls.Add(this.chkArtikelNummer);
            this.groupBox1.Controls.Add(this.chxBarcode);
            this.groupBox1.Controls.Add(this.chkBelegnrEveryPage);
            this.groupBox1.Location = new System.Drawing.Point(19, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(364, 403);
            this.groupBox1.TabIndex = 81;
            this.groupBox1.TabStop = false;
            // 
            // chxMail
            // 
            this.chxMail.AutoSize = true;
            this.chxMail.Location = new System.Drawing.Point(230, 304);
            this.chxMail.Name = "chxMail";
            this.chxMail.Size = new System.Drawing.Size(117, 17);
            this.chxMail.TabIndex = 90;
            this.chxMail.Text = "MAIL_AUSDRUCK";
            this.chxMail.UseVisualStyleBackColor = true;
            // 
            // chxDeckblattEnde
            // 
            this.chxDeckblattEnde.AutoSize = true;
            this.chxDeckblattEnde.Location = new System.Drawing.Point(6, 65);
            this.chxDeckblattEnde.Name = "chxDeckblattEnde";
            this.chxDeckblattEnde.Size = new System.Drawing.Size(147, 17);
            this.chxDeckblattEnde.TabIndex = 89;
            this.chxDeckblattEnde.Text = "DECKBLATT_AM_ENDE";
            this.chxDeckblattEnde.UseVisualStyleBackColor = true;
            // 
            // chxDeckblattVortext
            // 
            this.chxDeckblattVortext.AutoSize = true;
            this.chxDeckblattVortext.Location = new System.Drawing.Point(160, 42);
            this.chxDeckblattVortext.Name = "chxDeckblattVortext";
            this.chxDeckblattVortext.Size = new System.Drawing.Size(146, 17);
            this.chxDeckblattVortext.TabIndex = 88;
            this.chxDeckblattVortext.Text = "VORTEXT_DECKBLATT";
            this.chxDeckblattVortext.UseVisualStyleBackColor = true;
            // 
            // chxLaengeDrucken
            // 
            this.chxLaengeDrucken.AutoSize = true;
            this.chxLaengeDrucken.Location = new System.Drawing.Point(6, 327);
            this.chxLaengeDrucken.Name = "chxLaengeDrucken";
            this.chxLaengeDrucken.Size = new System.Drawing.Size(128, 17);
            this.chxLaengeDrucken.TabIndex = 87;
            this.chxLaengeDrucken.Text = "LAENGE_DRUCKEN";
            this.chxLaengeDrucken.UseVisualStyleBackColor = true;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(1, 339);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(361, 13);
            this.label3.TabIndex = 86;
            this.label3.Text = "___________________________________________________________";
            this.label3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(1, 215);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(361, 13);
            this.label2.TabIndex = 85;
            this.label2.Text = "___________________________________________________________";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(1, 103);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(361, 13);
            this.label1.TabIndex = 84;
            this.label1.Text = "___________________________________________________________";
            this.label1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // chxTelefonnummer
            // 
            this.chxTelefonnummer.AutoSize = true;
            this.chxTelefonnummer.Location = new System.Drawing.Point(6, 304);
            this.chxTelefonnummer.Name = "chxTelefonnummer";
            this.chxTelefonnummer.Size = new System.Drawing.Size(190, 17);
            this.chxTelefonnummer.TabIndex = 81;
            this.chxTelefonnummer.Text = "TELEFONNUMMER_AUSDRUCK";
            this.chxTelefonnummer.UseVisualStyleBackColor = true;
            // 
            // chkBriefpapier
            // 
            this.chkBriefpapier.AutoSize = true;
            this.chkBriefpapier.Location = new System.Drawing.Point(6, 19);
            this.chkBriefpapier.Name = "chkBriefpapier";
            this.chkBriefpapier.Size = new System.Drawing.Size(173, 17);
            this.chkBriefpapier.TabIndex = 69;
            this.chkBriefpapier.Text = "BRIEFPAPIER_VERWENDEN";
            this.chkBriefpapier.UseVisualStyleBackColor = true;
            // 
            // chxGeschaeftsfuehrer
            // 
            this.chxGeschaeftsfuehrer.AutoSize = true;
            this.chxGeschaeftsfuehrer.Location = new System.Drawing.Point(6, 281);
            this.chxGeschaeftsfuehrer.Name = "chxGeschaeftsfuehrer";
            this.chxGeschaeftsfuehrer.Size = new System.Drawing.Size(228, 17);
            this.chxGeschaeftsfuehrer.TabIndex = 80;
            this.chxGeschaeftsfuehrer.Text = "GESCHAEFTSFUEHRER_AUSBLENDEN";
            this.chxGeschaeftsfuehrer.UseVisualStyleBackColor = true;
            // 
            // chxDeckblatt
            // 
            this.chxDeckblatt.AutoSize = true;
            this.chxDeckblatt.Location = new System.Drawing.Point(6, 42);
            this.chxDeckblatt.Name = "chxDeckblatt";
            this.chxDeckblatt.Size = new System.Drawing.Size(148, 17);
            this.chxDeckblatt.TabIndex = 75;
            this.chxDeckblatt.Text = "DECKBLATT_DRUCKEN";
            this.chxDeckblatt.UseVisualStyleBackColor = true;
            this.chxDeckblatt.CheckedChanged += new System.EventHandler(this.chxDeckblatt_CheckedChanged);
            // 
            // chxFreieBelegNr
            // 
            this.chxFreieBelegNr.AutoSize = true;
            this.chxFreieBelegNr.Location = new System.Drawing.Point(6, 197);
            this.chxFreieBelegNr.Name = "chxFreieBelegNr";
            this.chxFreieBelegNr.Size = new System.Drawing.Size(173, 17);
            this.chxFreieBelegNr.TabIndex = 79;
            this.chxFreieBelegNr.Text = "FREIE_BELEGNR_DRUCKEN";
            this.chxFreieBelegNr.UseVisualStyleBackColor = true;
            // 
            // chkSeitenumbruch
            // 
            this.chkSeitenumbruch.AutoSize = true;
            this.chkSeitenumbruch.Location = new System.Drawing.Point(6, 258);
            this.chkSeitenumbruch.Name = "chkSeitenumbruch";
            this.chkSeitenumbruch.Size = new System.Drawing.Size(203, 17);
            this.chkSeitenumbruch.TabIndex = 72;
            this.chkSeitenumbruch.Text = "ANSCHREIBEN_SEITENUMBRUCH";
            this.chkSeitenumbruch.UseVisualStyleBackColor = true;
            // 
            // chkHeaderEveryPage
            // 
            this.chkHeaderEveryPage.AutoSize = true;
            this.chkHeaderEveryPage.Location = new System.Drawing.Point(6, 89);
            this.chkHeaderEveryPage.Name = "chkHeaderEveryPage";
            this.chkHeaderEveryPage.Size = new System.Drawing.Size(218, 17);
            this.chkHeaderEveryPage.TabIndex = 70;
            this.chkHeaderEveryPage.Text = "KOPF_AUF_JEDER_SEITE_DRUCKEN";
            this.chkHeaderEveryPage.UseVisualStyleBackColor = true;
            // 
            // chxBeschreibungAufJedenAbschnitt
            // 
            this.chxBeschreibungAufJedenAbschnitt.AutoSize = true;
            this.chxBeschreibungAufJedenAbschnitt.Location = new System.Drawing.Point(6, 128);
            this.chxBeschreibungAufJedenAbschnitt.Name = "chxBeschreibungAufJedenAbschnitt";
            this.chxBeschreibungAufJedenAbschnitt.Size = new System.Drawing.Size(246, 17);
            this.chxBeschreibungAufJedenAbschnitt.TabIndex = 73;
            this.chxBeschreibungAufJedenAbschnitt.Text = "BESCHREIBUNG_AUF_JEDEN_ABSCHNITT";
            this.chxBeschreibungAufJedenAbschnitt.UseVisualStyleBackColor = true;
            // 
            // chkArtikelNummer
            // 
            this.chkArtikelNummer.AutoSize = true;
            this.chkArtikelNummer.Location = new System.Drawing.Point(6, 235);
            this.chkArtikelNummer.Name = "chkArtikelNummer";
            this.chkArtikelNummer.Size = new System.Drawing.Size(310, 17);
            this.chkArtikelNummer.TabIndex = 71;
            this.chkArtikelNummer.Text = "ARTIKELNUMMER_NUR_BESTELLUNG_LIEFERSCHEIN";
            this.chkArtikelNummer.UseVisualStyleBackColor = true;
            // 
            // chxBarcode
            // 
            this.chxBarcode.AutoSize = true;
            this.chxBarcode.Location = new System.Drawing.Point(6, 174);
            this.chxBarcode.Name = "chxBarcode";
            this.chxBarcode.Size = new System.Drawing.Size(135, 17);
            this.chxBarcode.TabIndex = 76;
            this.chxBarcode.Text = "BELEGNR_BARCODE";
            this.chxBarcode.UseVisualStyleBackColor = true;
            // 
            // chkBelegnrEveryPage
            // 
            this.chkBelegnrEveryPage.AutoSize = true;
            this.chkBelegnrEveryPage.Location = new System.Drawing.Point(6, 151);
            this.chkBelegnrEveryPage.Name = "chkBelegnrEveryPage";
            this.chkBelegnrEveryPage.Size = new System.Drawing.Size(241, 17);
            this.chkBelegnrEveryPage.TabIndex = 77;
            this.chkBelegnrEveryPage.Text = "BELEGNR_AUF_JEDER_SEITE_DRUCKEN";
            this.chkBelegnrEveryPage.UseVisualStyleBackColor = true;
            // 
            // pbStatusSettings
            // 
            this.pbStatusSettings.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbStatusSettings.Image = Grafik.indicator_neutral;
            this.pbStatusSettings.Location = new System.Drawing.Point(489, 381);
            this.pbStatusSettings.Name = "pbStatusSettings";
            this.pbStatusSettings.Size = new System.Drawing.Size(40, 28);
            this.pbStatusSettings.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbStatusSettings.TabIndex = 78;
            this.pbStatusSettings.TabStop = false;
            // 
            // btnCancelSettings
            // 
            this.btnCancelSettings.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancelSettings.Location = new System.Drawing.Point(535, 386);
            this.btnCancelSettings.Name = "btnCancelSettings";
            this.btnCancelSettings.Size = new System.Drawing.Size(113, 23);
            this.btnCancelSettings.TabIndex = 68;
            this.btnCancelSettings.Text = "ABBRECHEN";
            this.btnCancelSettings.UACAffected = true;
            this.btnCancelSettings.UseVisualStyleBackColor = true;
            this.btnCancelSettings.Click += new System.EventHandler(this.btnCancelSettings_Click);
            // 
            // btnSaveSettings
            // 
            this.btnSaveSettings.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSaveSettings.Location = new System.Drawing.Point(650, 386);
            this.btnSaveSettings.Name = "btnSaveSettings";
            this.btnSaveSettings.Size = new System.Drawing.Size(113, 23);
            this.btnSaveSettings.TabIndex = 67;
            this.btnSaveSettings.Text = "SPEICHERN";
            this.btnSaveSettings.UACAffected = true;
            this.btnSaveSettings.UseVisualStyleBackColor = true;
            this.btnSaveSettings.Click += new System.EventHandler(this.btnSaveSettings_Click);
            // 
            // tpRandeinstellungen
            // 
            this.tpRandeinstellungen.Controls.Add(this.chxPostservice);
            this.tpRandeinstellungen.Controls.Add(this.pbStatusRand);
            this.tpRandeinstellungen.Controls.Add(this.btnCancelRand);
            this.tpRandeinstellungen.Controls.Add(this.btnSaveRand);
            this.tpRandeinstellungen.Controls.Add(this.lblValOben);
            this.tpRandeinstellungen.Controls.Add(this.lblValLinks);
            this.tpRandeinstellungen.Controls.Add(this.trackbOben);
            this.tpRandeinstellungen.Controls.Add(this.trackbLinks);
            this.tpRandeinstellungen.Controls.Add(this.lblLinks);
            this.tpRandeinstellungen.Controls.Add(this.lblOben);
            this.tpRandeinstellungen.Controls.Add(this.schoPanel3);
            this.tpRandeinstellungen.Location = new System.Drawing.Point(4, 22);
            this.tpRandeinstellungen.Name = "tpRandeinstellungen";
            this.tpRandeinstellungen.Padding = new System.Windows.Forms.Padding(3);
            this.tpRandeinstellungen.Size = new System.Drawing.Size(780, 418);
            this.tpRandeinstellungen.TabIndex = 2;
            this.tpRandeinstellungen.Text = "RANDEINSTELLUNGEN";
            this.tpRandeinstellungen.UseVisualStyleBackColor = true;
            // 
            // chxPostservice
            // 
            this.chxPostservice.AutoSize = true;
            this.chxPostservice.Location = new System.Drawing.Point(20, 161);
            this.chxPostservice.Name = "chxPostservice";
            this.chxPostservice.Size = new System.Drawing.Size(178, 17);
            this.chxPostservice.TabIndex = 83;
            this.chxPostservice.Text = "POSTSERVICE_VERWENDEN";
            this.chxPostservice.UseVisualStyleBackColor = true;
            this.chxPostservice.Visible = false;
            this.chxPostservice.CheckedChanged += new System.EventHandler(this.chxPostservice_CheckedChanged);
            // 
            // pbStatusRand
            // 
            this.pbStatusRand.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbStatusRand.Image = Grafik.indicator_neutral;
            this.pbStatusRand.Location = new System.Drawing.Point(489, 381);
            this.pbStatusRand.Name = "pbStatusRand";
            this.pbStatusRand.Size = new System.Drawing.Size(40, 28);
            this.pbStatusRand.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pbStatusRand.TabIndex = 81;
            this.pbStatusRand.TabStop = false;
            // 
            // btnCancelRand
            // 
            this.btnCancelRand.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancelRand.Location = new System.Drawing.Point(535, 386);
            this.btnCancelRand.Name = "btnCancelRand";
            this.btnCancelRand.Size = new System.Drawing.Size(113, 23);
            this.btnCancelRand.TabIndex = 80;
            this.btnCancelRand.Text = "ABBRECHEN";
            this.btnCancelRand.UACAffected = true;
            this.btnCancelRand.UseVisualStyleBackColor = true;
            this.btnCancelRand.Click += new System.EventHandler(this.btnCancelRand_Click);
            // 
            // btnSaveRand
            // 
            this.btnSaveRand.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSaveRand.Location = new System.Drawing.Point(650, 386);
            this.btnSaveRand.Name = "btnSaveRand";
            this.btnSaveRand.Size = new System.Drawing.Size(113, 23);
            this.btnSaveRand.TabIndex = 79;
            this.btnSaveRand.Text = "SPEICHERN";
            this.btnSaveRand.UACAffected = true;
            this.btnSaveRand.UseVisualStyleBackColor = true;
            this.btnSaveRand.Click += new System.EventHandler(this.btnSaveRand_Click);
            // 
            // lblValOben
            // 
            this.lblValOben.AutoSize = true;
            this.lblValOben.Location = new System.Drawing.Point(477, 94);
            this.lblValOben.Name = "lblValOben";
            this.lblValOben.Size = new System.Drawing.Size(35, 13);
            this.lblValOben.TabIndex = 21;
            this.lblValOben.Text = "label2";
            // 
            // lblValLinks
            // 
            this.lblValLinks.AutoSize = true;
            this.lblValLinks.Location = new System.Drawing.Point(477, 21);
            this.lblValLinks.Name = "lblValLinks";
            this.lblValLinks.Size = new System.Drawing.Size(35, 13);
            this.lblValLinks.TabIndex = 20;
            this.lblValLinks.Text = "label1";
            // 
            // trackbOben
            // 
            this.trackbOben.BackColor = System.Drawing.Color.White;
            this.trackbOben.Location = new System.Drawing.Point(20, 110);
            this.trackbOben.Maximum = 300;
            this.trackbOben.Name = "trackbOben";
            this.trackbOben.Size = new System.Drawing.Size(492, 45);
            this.trackbOben.TabIndex = 19;
            this.trackbOben.ValueChanged += new System.EventHandler(this.trackbOben_ValueChanged);
            // 
            // trackbLinks
            // 
            this.trackbLinks.BackColor = System.Drawing.Color.White;
            this.trackbLinks.Location = new System.Drawing.Point(20, 37);
            this.trackbLinks.Maximum = 300;
            this.trackbLinks.Name = "trackbLinks";
            this.trackbLinks.Size = new System.Drawing.Size(492, 45);
            this.trackbLinks.TabIndex = 18;
            this.trackbLinks.ValueChanged += new System.EventHandler(this.trackbLinks_ValueChanged);
            // 
            // lblLinks
            // 
            this.lblLinks.AutoSize = true;
            this.lblLinks.ClickThrough = false;
            this.lblLinks.Location = new System.Drawing.Point(17, 21);
            this.lblLinks.Name = "lblLinks";
            this.lblLinks.NoTranslate = false;
            this.lblLinks.OverWriteEnabled = false;
            this.lblLinks.Size = new System.Drawing.Size(75, 13);
            this.lblLinks.TabIndex = 15;
            this.lblLinks.Text = "RAND_LINKS";
            this.lblLinks.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // lblOben
            // 
            this.lblOben.AutoSize = true;
            this.lblOben.ClickThrough = false;
            this.lblOben.Location = new System.Drawing.Point(17, 94);
            this.lblOben.Name = "lblOben";
            this.lblOben.NoTranslate = false;
            this.lblOben.OverWriteEnabled = false;
            this.lblOben.Size = new System.Drawing.Size(74, 13);
            this.lblOben.TabIndex = 14;
            this.lblOben.Text = "RAND_OBEN";
            this.lblOben.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            // 
            // schoPanel3
            // 
            this.schoPanel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.schoPanel3.BackColor = System.Drawing.Color.Gray;
            this.schoPanel3.Controls.Add(this.pictureBox3);
            this.schoPanel3.Location = new System.Drawing.Point(535, 13);
            this.schoPanel3.Name = "schoPanel3";
            this.schoPanel3.Padding = new System.Windows.Forms.Padding(1);
            this.schoPanel3.Size = new System.Drawing.Size(227, 318);
            this.schoPanel3.TabIndex = 13;
            this.schoPanel3.UACAffected = true;
            // 
            // pictureBox3
            // 
            this.pictureBox3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pictureBox3.Image = Grafik.Seitenrand;
            this.pictureBox3.Location = new System.Drawing.Point(1, 1);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(225, 316);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox3.TabIndex = 10;
            this.pictureBox3.TabStop = false;
            // 
            // chxRappen
            // 
            this.chxRappen.AutoSize = true;
            this.chxRappen.Location = new System.Drawing.Point(6, 355);
            this.chxRappen.Name = "chxRappen";
            this.chxRappen.Size = new System.Drawing.Size(138, 17);
            this.chxRappen.TabIndex = 91;
            this.chxRappen.Text = "SCHWEIZ_RUNDUNG";
            this.chxRappen.UseVisualStyleBackColor = true;
            this.chxRappen.Visible = false;
            // 
            // printSettings
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.schoTabControl1);
            this.MaximumSize = new System.Drawing.Size(817, 460);
            this.MinimumSize = new System.Drawing.Size(817, 460);
            this.Name = "printSettings";
            this.Size = new System.Drawing.Size(817, 460);
            this.Load += new System.EventHandler(this.printSettings_Load);
            this.schoTabControl1.ResumeLayout(false);
            this.tpTexte.ResumeLayout(false);
            this.tpTexte.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbStatus)).EndInit();
            this.schoGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.programmSettingsSource)).EndInit();
            this.schoGroupBox4.ResumeLayout(false);
            this.schoGroupBox2.ResumeLayout(false);
            this.schoGroupBox1.ResumeLayout(false);
            this.schoPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tpLogoKopf.ResumeLayout(false);
            this.tpLogoKopf.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnClearLogo)).EndInit();
            this.schoPanel4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbLogoKopfAuswahl)).EndInit();
            this.schoPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbLogoKopf)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbStatusLogo)).EndInit();
            this.tpLogoFuss.ResumeLayout(false);
            this.tpLogoFuss.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.schoPictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.schoPanel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbLogoFussAuswahl)).EndInit();
            this.schoPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbLogoFuss)).EndInit();
            this.tpEinstellungen.ResumeLayout(false);
            this.tpEinstellungen.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbStatusSettings)).EndInit();
            this.tpRandeinstellungen.ResumeLayout(false);
            this.tpRandeinstellungen.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbStatusRand)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackbOben)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.trackbLinks)).EndInit();
            this.schoPanel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            this.ResumeLayout(false);

        }

        private SchoTabControl schoTabControl1;
        private System.Windows.Forms.TabPage tpTexte;
        private System.Windows.Forms.TabPage tpLogoKopf;
        private SchoTextBox schoTextBox5;
        private SchoTextBox schoTextBox4;
        private SchoTextBox schoTextBox3;
        private SchoTextBox schoTextBox2;
        private SchoTextBox schoTextBox1;
        private System.Windows.Forms.TabPage tpRandeinstellungen;
        private SchoButton btnCancelKopfFuss;
        private SchoGroupBox schoGroupBox3;
        private SchoTextBox schoTextBox11;
        private SchoTextBox schoTextBox12;
        private SchoTextBox schoTextBox13;
        private SchoTextBox schoTextBox14;
        private SchoTextBox schoTextBox15;
        private SchoButton btnSaveKopfFuss;
        private SchoGroupBox schoGroupBox4;
        private SchoTextBox schoTextBox16;
        private SchoTextBox schoTextBox17;
        private SchoTextBox schoTextBox18;
        private SchoTextBox schoTextBox19;
        private SchoTextBox schoTextBox20;
        private SchoGroupBox schoGroupBox2;
        private SchoTextBox schoTextBox6;
        private SchoTextBox schoTextBox7;
        private SchoTextBox schoTextBox8;
        private SchoTextBox schoTextBox9;
        private SchoTextBox schoTextBox10;
        private SchoGroupBox schoGroupBox1;
        private SchoPanel schoPanel1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private SchoPanel schoPanel2;
        private System.Windows.Forms.PictureBox pbLogoKopf;
        private SchoPanel schoPanel3;
        private System.Windows.Forms.PictureBox pictureBox3;
        private SchoButton btnSelectLogo;
        private SchoPictureBox pbLogoKopfAuswahl;
        private SchoButton btnCancelLogo;
        private SchoButton btnSaveLogo;
        private SchoPanel schoPanel4;
        private System.Windows.Forms.BindingSource programmSettingsSource;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.TrackBar trackbOben;
        private System.Windows.Forms.TrackBar trackbLinks;
        private transparentLabel lblLinks;
        private transparentLabel lblOben;
        private System.Windows.Forms.Label lblValOben;
        private System.Windows.Forms.Label lblValLinks;
        private System.Windows.Forms.PictureBox pbStatus;
        private System.Windows.Forms.PictureBox pbStatusLogo;
        private System.Windows.Forms.ImageList imageList1;
        private SchoCombobox cmbKopfLogo;
        private transparentLabel lblLogoDruck;
        private System.Windows.Forms.TabPage tpLogoFuss;
        private System.Windows.Forms.PictureBox pictureBox2;
        private SchoButton btnCancel;
        private SchoButton btnSaveFusslogo;
        private SchoPanel schoPanel5;
        private SchoPictureBox pbLogoFussAuswahl;
        private SchoButton btnSaveLogoFuss;
        private SchoPanel schoPanel6;
        private System.Windows.Forms.PictureBox pbLogoFuss;
        private System.Windows.Forms.CheckBox chxFussBild;
        private SchoPictureBox btnClearLogo;
        private SchoPictureBox schoPictureBox1;
        private System.Windows.Forms.TabPage tpEinstellungen;
        private System.Windows.Forms.CheckBox chxGeschaeftsfuehrer;
        private System.Windows.Forms.CheckBox chxFreieBelegNr;
        private System.Windows.Forms.PictureBox pbStatusSettings;
        private System.Windows.Forms.CheckBox chkBelegnrEveryPage;
        private System.Windows.Forms.CheckBox chxBarcode;
        private System.Windows.Forms.CheckBox chxDeckblatt;
        private System.Windows.Forms.CheckBox chxLZaktivieren;
        private System.Windows.Forms.CheckBox chxBeschreibungAufJedenAbschnitt;
        private System.Windows.Forms.CheckBox chkSeitenumbruch;
        private System.Windows.Forms.CheckBox chkArtikelNummer;
        private System.Windows.Forms.CheckBox chkHeaderEveryPage;
        private System.Windows.Forms.CheckBox chkBriefpapier;
        private SchoButton btnCancelSettings;
        private SchoButton btnSaveSettings;
        private System.Windows.Forms.PictureBox pbStatusRand;
        private SchoButton btnCancelRand;
        private SchoButton btnSaveRand;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.CheckBox chxTelefonnummer;
        private System.Windows.Forms.CheckBox chxUnterschrift_Kopf;
        private System.Windows.Forms.CheckBox chxUnterschrift_Fuss;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox chxLaengeDrucken;
        private System.Windows.Forms.CheckBox chxEmpfaenger_rechts;
        private System.Windows.Forms.CheckBox chxSeitenzahlen_aus;
        private System.Windows.Forms.CheckBox chxAuftrag_Unterschrift;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.CheckBox chxAusdruckLinien;
        private System.Windows.Forms.CheckBox chxDeckblattVortext;
        private System.Windows.Forms.CheckBox chxDeckblattEnde;
        private System.Windows.Forms.CheckBox chxAusdruck_alternativ;
        private System.Windows.Forms.CheckBox chxFuss_Bevorzugen;
        private System.Windows.Forms.CheckBox chxMitarbeiterdaten;
        private System.Windows.Forms.CheckBox chxPostservice;
        private System.Windows.Forms.CheckBox chxFirmenname;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.CheckBox chxTel_Mail_Ausdruck;
        private System.Windows.Forms.CheckBox chxLZprozentual;
        private System.Windows.Forms.CheckBox chxAusschreibungOhnePreis;
        private System.Windows.Forms.CheckBox chxMail;
        private System.Windows.Forms.CheckBox chxFirmenname_aus;
        private System.Windows.Forms.CheckBox chxUmsatsteuerid;
        private System.Windows.Forms.CheckBox chxLEdelaktivieren;
        private System.Windows.Forms.CheckBox chxRappen;
    }
}
