namespace pro.handwerk.net
{
    partial class mainForm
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

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            this.panelMainMenu = new pro.handwerk.net.SchoPanel();
            this.menuMain = new System.Windows.Forms.MenuStrip();
            this.menuStammdaten = new System.Windows.Forms.ToolStripMenuItem();
            this.menuKunden = new System.Windows.Forms.ToolStripMenuItem();
            this.menuKundengruppen = new System.Windows.Forms.ToolStripMenuItem();
            this.menuLieferanten = new System.Windows.Forms.ToolStripMenuItem();
            this.menuMitarbeiter = new System.Windows.Forms.ToolStripMenuItem();
            this.menuProjekteTop = new System.Windows.Forms.ToolStripMenuItem();
            this.menuProjekte = new System.Windows.Forms.ToolStripMenuItem();
            this.menuTermine = new System.Windows.Forms.ToolStripMenuItem();
            this.menuBelegeTop = new System.Windows.Forms.ToolStripMenuItem();
            this.menuBelegNeu = new System.Windows.Forms.ToolStripMenuItem();
            this.menuBelegliste = new System.Windows.Forms.ToolStripMenuItem();
            this.menuBestellungen = new System.Windows.Forms.ToolStripMenuItem();
            this.menuArtikelTop = new System.Windows.Forms.ToolStripMenuItem();
            this.menuArtikel = new System.Windows.Forms.ToolStripMenuItem();
            this.menuLager = new System.Windows.Forms.ToolStripMenuItem();
            this.menuKategorien = new System.Windows.Forms.ToolStripMenuItem();
            this.menuKategorieview = new System.Windows.Forms.ToolStripMenuItem();
            this.menuLzListe = new System.Windows.Forms.ToolStripMenuItem();
            this.menuLzEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSchiedel = new System.Windows.Forms.ToolStripMenuItem();
            this.menuBuchhaltungTop = new System.Windows.Forms.ToolStripMenuItem();
            this.menuBuchhaltung = new System.Windows.Forms.ToolStripMenuItem();
            this.menuNummernkreise = new System.Windows.Forms.ToolStripMenuItem();
            this.menuExtras = new System.Windows.Forms.ToolStripMenuItem();
            this.menuSync = new System.Windows.Forms.ToolStripMenuItem();
            this.menuLayoutSpeichern = new System.Windows.Forms.ToolStripMenuItem();
            this.menuLayoutLaden = new System.Windows.Forms.ToolStripMenuItem();
            this.menuLayoutLoeschen = new System.Windows.Forms.ToolStripMenuItem();
            this.menuBeenden = new System.Windows.Forms.ToolStripMenuItem();
            this.pnlWindows = new pro.handwerk.net.SchoPanel();
            this.windowList = new pro.handwerk.net.Forms.windowList.windowList();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.panelMainMenu.SuspendLayout();
            this.menuMain.SuspendLayout();
            this.pnlWindows.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelMainMenu
            // 
            this.panelMainMenu.Controls.Add(this.menuMain);
            this.panelMainMenu.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelMainMenu.Location = new System.Drawing.Point(0, 0);
            this.panelMainMenu.Name = "panelMainMenu";
            this.panelMainMenu.Size = new System.Drawing.Size(1008, 28);
            this.panelMainMenu.TabIndex = 0;
            // 
            // menuMain
            // 
            this.menuMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.menuMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuStammdaten,
            this.menuProjekteTop,
            this.menuBelegeTop,
            this.menuArtikelTop,
            this.menuBuchhaltungTop,
            this.menuExtras});
            this.menuMain.Location = new System.Drawing.Point(0, 0);
            this.menuMain.Name = "menuMain";
            this.menuMain.Size = new System.Drawing.Size(1008, 28);
            this.menuMain.TabIndex = 0;
            // 
            // menuStammdaten
            // 
            this.menuStammdaten.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuKunden,
            this.menuKundengruppen,
            this.menuLieferanten,
            this.menuMitarbeiter});
            this.menuStammdaten.Name = "menuStammdaten";
            this.menuStammdaten.Text = "STAMMDATEN";
            // 
            // menuKunden
            // 
            this.menuKunden.Name = "menuKunden";
            this.menuKunden.Text = "KUNDEN";
            this.menuKunden.Tag = "kundenliste";
            this.menuKunden.Click += new System.EventHandler(this.menuScreen_Click);
            // 
            // menuKundengruppen
            // 
            this.menuKundengruppen.Name = "menuKundengruppen";
            this.menuKundengruppen.Text = "KUNDENGRUPPEN";
            this.menuKundengruppen.Tag = "kundengruppeListe";
            this.menuKundengruppen.Click += new System.EventHandler(this.menuScreen_Click);
            // 
            // menuLieferanten
            // 
            this.menuLieferanten.Name = "menuLieferanten";
            this.menuLieferanten.Text = "LIEFERANTEN";
            this.menuLieferanten.Tag = "lieferantenListe";
            this.menuLieferanten.Click += new System.EventHandler(this.menuScreen_Click);
            // 
            // menuMitarbeiter
            // 
            this.menuMitarbeiter.Name = "menuMitarbeiter";
            this.menuMitarbeiter.Text = "MITARBEITER";
            this.menuMitarbeiter.Tag = "mitarbeiterListe";
            this.menuMitarbeiter.Click += new System.EventHandler(this.menuScreen_Click);
            // 
            // menuProjekteTop
            // 
            this.menuProjekteTop.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuProjekte,
            this.menuTermine});
            this.menuProjekteTop.Name = "menuProjekteTop";
            this.menuProjekteTop.Text = "PROJEKTE";
            // 
            // menuProjekte
            // 
            this.menuProjekte.Name = "menuProjekte";
            this.menuProjekte.Text = "PROJEKTLISTE";
            this.menuProjekte.Tag = "projektliste";
            this.menuProjekte.Click += new System.EventHandler(this.menuScreen_Click);
            // 
            // menuTermine
            // 
            this.menuTermine.Name = "menuTermine";
            this.menuTermine.Text = "TERMINE";
            this.menuTermine.Tag = "TerminPlaner";
            this.menuTermine.Click += new System.EventHandler(this.menuScreen_Click);
            // 
            // menuBelegeTop
            // 
            this.menuBelegeTop.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuBelegNeu,
            this.menuBelegliste,
            this.menuBestellungen});
            this.menuBelegeTop.Name = "menuBelegeTop";
            this.menuBelegeTop.Text = "BELEGE";
            // 
            // menuBelegNeu
            // 
            this.menuBelegNeu.Name = "menuBelegNeu";
            this.menuBelegNeu.Text = "BELEG";
            this.menuBelegNeu.Tag = "belege";
            this.menuBelegNeu.Click += new System.EventHandler(this.menuScreen_Click);
            // 
            // menuBelegliste
            // 
            this.menuBelegliste.Name = "menuBelegliste";
            this.menuBelegliste.Text = "BELEGLISTE";
            this.menuBelegliste.Tag = "belegliste";
            this.menuBelegliste.Click += new System.EventHandler(this.menuScreen_Click);
            // 
            // menuBestellungen
            // 
            this.menuBestellungen.Name = "menuBestellungen";
            this.menuBestellungen.Text = "BESTELLUNGEN";
            this.menuBestellungen.Tag = "orders";
            this.menuBestellungen.Click += new System.EventHandler(this.menuScreen_Click);
            // 
            // menuArtikelTop
            // 
            this.menuArtikelTop.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuArtikel,
            this.menuLager,
            this.menuKategorien,
            this.menuKategorieview,
            this.menuLzListe,
            this.menuLzEdit,
            this.menuSchiedel});
            this.menuArtikelTop.Name = "menuArtikelTop";
            this.menuArtikelTop.Text = "ARTIKEL";
            // 
            // menuArtikel
            // 
            this.menuArtikel.Name = "menuArtikel";
            this.menuArtikel.Text = "ARTIKEL";
            this.menuArtikel.Tag = "artikelliste";
            this.menuArtikel.Click += new System.EventHandler(this.menuScreen_Click);
            // 
            // menuLager
            // 
            this.menuLager.Name = "menuLager";
            this.menuLager.Text = "LAGER";
            this.menuLager.Tag = "lagerliste";
            this.menuLager.Click += new System.EventHandler(this.menuScreen_Click);
            // 
            // menuKategorien
            // 
            this.menuKategorien.Name = "menuKategorien";
            this.menuKategorien.Text = "KATEGORIEN";
            this.menuKategorien.Tag = "kategorieListe";
            this.menuKategorien.Click += new System.EventHandler(this.menuScreen_Click);
            // 
            // menuKategorieview
            // 
            this.menuKategorieview.Name = "menuKategorieview";
            this.menuKategorieview.Text = "KATEGORIEUEBERSICHT";
            this.menuKategorieview.Tag = "kategorieview";
            this.menuKategorieview.Click += new System.EventHandler(this.menuScreen_Click);
            // 
            // menuLzListe
            // 
            this.menuLzListe.Name = "menuLzListe";
            this.menuLzListe.Text = "LEGIERUNGSZUSCHLAEGE";
            this.menuLzListe.Tag = "lzListe";
            this.menuLzListe.Click += new System.EventHandler(this.menuScreen_Click);
            // 
            // menuLzEdit
            // 
            this.menuLzEdit.Name = "menuLzEdit";
            this.menuLzEdit.Text = "LEGIERUNGSZUSCHLAEGE_ANPASSEN";
            this.menuLzEdit.Tag = "lzEdit";
            this.menuLzEdit.Click += new System.EventHandler(this.menuScreen_Click);
            // 
            // menuSchiedel
            // 
            this.menuSchiedel.Name = "menuSchiedel";
            this.menuSchiedel.Text = "SCHIEDEL";
            this.menuSchiedel.Tag = "schiedel";
            this.menuSchiedel.Click += new System.EventHandler(this.menuScreen_Click);
            // 
            // menuBuchhaltungTop
            // 
            this.menuBuchhaltungTop.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuBuchhaltung,
            this.menuNummernkreise});
            this.menuBuchhaltungTop.Name = "menuBuchhaltungTop";
            this.menuBuchhaltungTop.Text = "BUCHHALTUNG";
            // 
            // menuBuchhaltung
            // 
            this.menuBuchhaltung.Name = "menuBuchhaltung";
            this.menuBuchhaltung.Text = "BUCHHALTUNG_VERWALTEN";
            this.menuBuchhaltung.Tag = "buchhaltungverwalten";
            this.menuBuchhaltung.Click += new System.EventHandler(this.menuScreen_Click);
            // 
            // menuNummernkreise
            // 
            this.menuNummernkreise.Name = "menuNummernkreise";
            this.menuNummernkreise.Text = "NUMMERNKREISE";
            this.menuNummernkreise.Click += new System.EventHandler(this.menuNummernkreise_Click);
            // 
            // menuExtras
            // 
            this.menuExtras.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuSync,
            this.menuLayoutSpeichern,
            this.menuLayoutLaden,
            this.menuLayoutLoeschen,
            this.menuBeenden});
            this.menuExtras.Name = "menuExtras";
            this.menuExtras.Text = "PROGRAMM";
            // 
            // menuSync
            // 
            this.menuSync.Name = "menuSync";
            this.menuSync.Text = "SYNCHRONISIEREN";
            this.menuSync.Tag = "syncForm";
            this.menuSync.Click += new System.EventHandler(this.menuScreen_Click);
            // 
            // menuLayoutSpeichern
            // 
            this.menuLayoutSpeichern.Name = "menuLayoutSpeichern";
            this.menuLayoutSpeichern.Text = "LAYOUT_SPEICHERN";
            this.menuLayoutSpeichern.Click += new System.EventHandler(this.menuLayoutSpeichern_Click);
            // 
            // menuLayoutLaden
            // 
            this.menuLayoutLaden.Name = "menuLayoutLaden";
            this.menuLayoutLaden.Text = "LAYOUT_LADEN";
            // 
            // menuLayoutLoeschen
            // 
            this.menuLayoutLoeschen.Name = "menuLayoutLoeschen";
            this.menuLayoutLoeschen.Text = "LAYOUT_LOESCHEN";
            // 
            // menuBeenden
            // 
            this.menuBeenden.Name = "menuBeenden";
            this.menuBeenden.Text = "BEENDEN";
            this.menuBeenden.Click += new System.EventHandler(this.menuBeenden_Click);
            // 
            // pnlWindows
            // 
            this.pnlWindows.Controls.Add(this.windowList);
            this.pnlWindows.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlWindows.Location = new System.Drawing.Point(0, 28);
            this.pnlWindows.Name = "pnlWindows";
            this.pnlWindows.Size = new System.Drawing.Size(200, 679);
            this.pnlWindows.TabIndex = 1;
            // 
            // windowList
            // 
            this.windowList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.windowList.Location = new System.Drawing.Point(0, 0);
            this.windowList.Name = "windowList";
            this.windowList.Size = new System.Drawing.Size(200, 679);
            this.windowList.TabIndex = 0;
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblStatus});
            this.statusStrip.Location = new System.Drawing.Point(0, 707);
            this.statusStrip.Name = "statusStrip";
            this.statusStrip.Size = new System.Drawing.Size(1008, 22);
            this.statusStrip.TabIndex = 2;
            // 
            // lblStatus
            // 
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(0, 17);
            // 
            // mainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.pnlWindows);
            this.Controls.Add(this.statusStrip);
            this.Controls.Add(this.panelMainMenu);
            this.MainMenuStrip = this.menuMain;
            this.Name = "mainForm";
            this.Shown += new System.EventHandler(this.mainForm_Shown);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.mainForm_FormClosing);
            this.panelMainMenu.ResumeLayout(false);
            this.panelMainMenu.PerformLayout();
            this.menuMain.ResumeLayout(false);
            this.menuMain.PerformLayout();
            this.pnlWindows.ResumeLayout(false);
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public pro.handwerk.net.SchoPanel panelMainMenu;
        private System.Windows.Forms.MenuStrip menuMain;
        private System.Windows.Forms.ToolStripMenuItem menuStammdaten;
        private System.Windows.Forms.ToolStripMenuItem menuKunden;
        private System.Windows.Forms.ToolStripMenuItem menuKundengruppen;
        private System.Windows.Forms.ToolStripMenuItem menuLieferanten;
        private System.Windows.Forms.ToolStripMenuItem menuMitarbeiter;
        private System.Windows.Forms.ToolStripMenuItem menuProjekteTop;
        private System.Windows.Forms.ToolStripMenuItem menuProjekte;
        private System.Windows.Forms.ToolStripMenuItem menuTermine;
        private System.Windows.Forms.ToolStripMenuItem menuBelegeTop;
        private System.Windows.Forms.ToolStripMenuItem menuBelegNeu;
        private System.Windows.Forms.ToolStripMenuItem menuBelegliste;
        private System.Windows.Forms.ToolStripMenuItem menuBestellungen;
        private System.Windows.Forms.ToolStripMenuItem menuArtikelTop;
        private System.Windows.Forms.ToolStripMenuItem menuArtikel;
        private System.Windows.Forms.ToolStripMenuItem menuLager;
        private System.Windows.Forms.ToolStripMenuItem menuKategorien;
        private System.Windows.Forms.ToolStripMenuItem menuKategorieview;
        private System.Windows.Forms.ToolStripMenuItem menuLzListe;
        private System.Windows.Forms.ToolStripMenuItem menuLzEdit;
        private System.Windows.Forms.ToolStripMenuItem menuSchiedel;
        private System.Windows.Forms.ToolStripMenuItem menuBuchhaltungTop;
        private System.Windows.Forms.ToolStripMenuItem menuBuchhaltung;
        private System.Windows.Forms.ToolStripMenuItem menuNummernkreise;
        private System.Windows.Forms.ToolStripMenuItem menuExtras;
        private System.Windows.Forms.ToolStripMenuItem menuSync;
        private System.Windows.Forms.ToolStripMenuItem menuLayoutSpeichern;
        private System.Windows.Forms.ToolStripMenuItem menuLayoutLaden;
        private System.Windows.Forms.ToolStripMenuItem menuLayoutLoeschen;
        private System.Windows.Forms.ToolStripMenuItem menuBeenden;
        public pro.handwerk.net.SchoPanel pnlWindows;
        private pro.handwerk.net.Forms.windowList.windowList windowList;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel lblStatus;
    }
}
