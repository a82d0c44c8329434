using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;



namespace ortplzbox {
    /// <summary>
    /// Das AutoComplete Modul für die plzbox. Zeigt als ein extra control Vorschläge an, welche der Nutzer mit der Maus oder
    /// der Tastatur auswählen kann
    /// </summary>
    internal partial class autoCompleteBox : UserControl {
        private List<OrteFuerAutoComplete> orte = new List<OrteFuerAutoComplete>(); //Die Liste an Orten / Plzs, welche zur Auswahl stehen                                               
        private List<OrteFuerAutoComplete> aktOrte = new List<OrteFuerAutoComplete>();  //Die Liste an aktuell angezeigten Orten / Plzs auf der Vorschlagsseite

        private plzbox box;         //Die parent plzbox, welche die Anfrage und den Zähler steuert

        private int selected = -1;     //Welcher Eintrag ist gerade ausgewählt?
        private int inList = 0;        //Wie viele Einträge können aktuell angezeigt werden
        private int perPage = 0;       //Wie viele Einträge passen auf eine volle Seite

        private int page = 1;          //Auf welcher Seite des Vorschlags ist die Liste gerade?
        private int pages = 0;         //Wie viele Seiten gibt es in vorschlagsliste?
        private string suche;        //Wonach wird gerade gesucht

        /// <summary>
        /// Scrolle nach oben in der Vorschlagsliste. Man kann entscheiden, ob diese standard oder 
        /// von anderer Position benutzt werden soll (zb bei SetFirst == 1 vom Beginn)
        /// </summary>
        /// <param name="setfirst">Soll von Anfang gestartet werden (für Pfeil nach unten)</param>
        public void selectUp(Boolean setfirst = false) {

            //Möchte man von Beginn ausgehen?
            if (setfirst) { selected = 0; }

            //Nach oben gehen
            selected = selected - 1;

            //Wenn ohnehin auf der ersten Seite sind, dann abbrechen
            if (selected == -1 && page == 1) {
                //Setze zurück auf das erste Element ohne Scrollen
                selected = 0;
            } else {
                //Prüfungsvariable, ob neu gescrolled werden muss
                Boolean scrolled = false;

                //Wenn über erste Element nach oben gegangen wird
                if (selected < 0) {
                    //Da immer eine Seite zurück geht, springt er falschrum immer
                    //zum letzten Element
                    if (page > 1) {
                        // On a later page, the last entry of the previous page is selected. This
                        // uses the entry count of a full page, and the page change below
                        // redraws it.
                        selected = perPage - 1;
                    } else {
                        // This is reached only on page 1 when nothing was selected. -1 minus one
                        // gives -2, which skips the first check, so selection lands on entry 0 and
                        // the page is clamped back to 1.
                        selected = 0;
                    }
                    //Seite zurückspringen
                    page--;
                    scrolled = true;
                }
                //Seite nicht kleiner als 1
                if (page < 1) { page = 1; }

                //Care Seite scrollen oder neu malen
                if (scrolled) {
                    // The page changed, so the labels must be rebuilt, because updateOrte only
                    // recolours labels that already exist.
                    addOrte();
                } else {
                    updateOrte();
                }
            }
        }

        /// <summary>
        /// Scrolle nach unten in der Vorschlagsliste. Man kann entscheiden, ob diese standard oder 
        /// von anderer Position benutzt werden soll (zb bei SetLast == 1 vom aller letzten)
        /// </summary>
        /// <param name="setlast">Soll zum Ende gescrolled werden</param>
        public void selectDown(Boolean setlast = false) {

            //Nach unten gehen
            selected = selected + 1;
            if (setlast) {
                // Jumping straight to inList forces a move to the first entry of the next page,
                // unless this is the last page.
                selected = inList;
            }

            //Wenn ohnehin auf der letzten Seite sind, dann abbrechen
            if (selected == inList && page == pages) {
                //Setze zurück auf das letzte Element ohne Scrollen
                selected = selected - 1;

            } else {

                //Prüfungsvariable, ob neu gescrolled werden muss
                Boolean scrolled = false;

                //Wenn über letzte Element nach unten gegangen wird
                if (selected == inList) {
                    //Seite vorspringen
                    page++;
                    scrolled = true;
                    // This is entry 0 of the new page, and addOrte recounts inList for it.
                    selected = 0;
                }

                //Seite nicht größer als pages
                if (page > pages) { page = pages; }

                //Care Seite scrollen oder neu malen
                if (scrolled) {
                    addOrte();
                } else {
                    updateOrte();
                }
            }
        }

        /// <summary>
        /// Setzt die Suche und damit die Vorschlagsliste zurück und erstellt sie neu
        /// </summary>
        /// <param name="_suche"></param>
        public void reset(string _suche) {
            suche = _suche;
            selected = -1;
            page = 1;
            // The matches must be computed before addOrte, which only pages through aktOrte.
            aktOrte = getVorschlag(suche);
            addOrte();
        }

        /// <summary>
        /// Konstruktor des AutoComplete Moduls. Es benötigt die Suche und die parents der plzbox
        /// </summary>
        /// <param name="_suche">string mit der Suche</param>
        /// <param name="_box">die rufende plzbox</param>
        public autoCompleteBox(string _suche, plzbox _box) {
            InitializeComponent();
            // A click on the list leaves the focus in the plzbox, whose Leave would dispose the list in the middle of the click
            SetStyle(ControlStyles.Selectable, false);
            // orte refers to the shared list from Globals, not a copy, and that list is loaded on
            // its first access.
            orte = Globals.alleOrte;
            suche = _suche;
            box = _box;
        }

        /// <summary>
        /// Liefert alle möglichen Vorschläge des strings zurück
        /// </summary>
        /// <param name="suche"></param>
        /// <returns></returns>
        private List<OrteFuerAutoComplete> getVorschlag(string suche) {
            List<OrteFuerAutoComplete> vor = new List<OrteFuerAutoComplete>();

            CultureInfo c = CultureInfo.CurrentCulture;


            if (!string.IsNullOrEmpty(suche)) {

                //Wenn Suche mit Zahl beginnt
                if (Char.IsNumber(suche[0])) {

                    //Nur Postleitzahlen angucken, diese müssen mit dem string anfangen
                    foreach (OrteFuerAutoComplete o in orte) {
                        // A leading digit means a postal code search, where only codes starting
                        // with the input match, so "80" matches "80331". Char.IsNumber also
                        // accepts non-ASCII numerals, and such input is searched as a postal code
                        // too.
                        if (o.plz.StartsWith(suche)) {
                            vor.Add(o);
                        }
                    }
                }
                //Beginnt mit einem Buchstaben
                else {
                    //Nur Ortsnamen angucken, diese müssen mit dme string anfangen
                    foreach (OrteFuerAutoComplete o in orte) {
                        // Town names are compared without regard to case by lower-casing both
                        // sides with the current culture, so "mün" finds "München".
                        if (o.name.ToLower().StartsWith(suche.ToLower())) {
                            vor.Add(o);
                        }
                    }
                }
            }
            // Null or empty input gives an empty list, which addOrte shows as no entries and zero
            // pages.
            return vor;
        }

        /// <summary>
        /// Aktualisiert die Labels der Vorschlagsliste. Wird verwendet, wo bereits alle Controls vorhanden sind und nur eine neue
        /// Labelseite gezeichnet werden muss
        /// </summary>
        private void updateOrte() {
            Color temp;

            int j = 0;

            //Ein invisible Label zum vergleichen der Forecolor
            Label l1 = new Label();
            // The default text colour of a fresh label serves as the normal colour to restore.
            Color forecolor = l1.ForeColor;

            // Labels are counted in the order addOrte added them, so j is the page-relative index
            // that selected refers to. The arrow picture boxes are children of labels and are not
            // counted.
            foreach (Control e in this.Controls) {
                if (e is Label) {
                    //Gerade ausgewählt?
                    if (j == selected) {
                        temp = Color.Orange;
                        e.ForeColor = Color.White;
                        e.BackColor = temp;
                    }
                    //Sonst standard Koloration für Backcolor
                    else {

                        //Für schönes Zebra bei jedem 2ten 
                        if (j % 2 == 1) {
                            // Every second row is drawn slightly lighter, matching the zebra
                            // pattern in addOrte.
                            temp = ControlPaint.Light(SystemColors.Control, 0.01f);
                        } else {
                            temp = SystemColors.Control;
                        }
                        e.BackColor = temp;
                        e.ForeColor = forecolor;
                    }
                    j++;
                }
            }
        }

        /// <summary>
        /// Fügt neue Labels hinzu
        /// </summary>
        public void addOrte() {
            this.SuspendLayout();

            // This removes the labels of the previous page together with their arrow buttons.
            Control[] alteControls = new Control[this.Controls.Count];
            this.Controls.CopyTo(alteControls, 0);
            this.Controls.Clear();
            foreach (Control alt in alteControls) {
                alt.Dispose();
            }

            
            //Zähler wie viele eingetragen wurden
            int i = 0;

            //Wo platziert sich das Label vertikal, wieviel abstand ist dazwischen
            int top = 1;
            // The start index von below uses perPage, the number of entries a full page holds.
            // With 4 per page, page 3 starts at match 8.
            int height = 0;

            //Jeder wievielte Eintrag zum anzeigen ist das gerade
            int j = 0;

            //Wo fängt die Liste ab
            int von = (page - 1) * perPage;

            //Sind wir durch die Suche schon hinaus gelaufen, DANN STOP
            Boolean stop = false;

            //Anzahl der angezeigten Einträge neu zählen
            inList = 0;

            //Das letzte Label, um nachher den Knopf anzuheften
            Label lastlabel=null;

            //Erstelle neues Label für jeden Ort in der Vorschlagsliste
            foreach (OrteFuerAutoComplete o in aktOrte) {

                //Wenn in der Vorschlagsliste angefangen werden soll
                if (j >= von && !stop) {


                    //Temporäre Backcolor für wiederholendes Muster
                    Color tempColor;
                    if (i % 2 == 1) {
                        tempColor = ControlPaint.Light(SystemColors.Control, 0.01f);
                    }
                    else {
                        tempColor = SystemColors.Control;
                    }
                    // i counts entries on this page only, so selected is a page-relative index.
                    if (i == selected) {
                        tempColor = Color.Orange;
                    }
                
                    //Soll Label dargestellt werden?
                    if (top + height < this.ClientSize.Height) {
                   
                        //Neues Label
                        Label l = new Label();

                        //Ist das Label selektiert, color
                        if (i == selected) {
                            l.ForeColor = Color.White;
                        }

                        //Click
                        l.Click += new EventHandler(l_Click);
                        l.MouseEnter += new EventHandler(l_MouseEnter);
                        l.MouseLeave += new EventHandler(l_MouseLeave);
                        
                        //Falls zu groß auto ellipsen
                        l.AutoEllipsis = true;
                        l.UseCompatibleTextRendering = true;

                        //Links und mittig
                        l.TextAlign = ContentAlignment.MiddleLeft;

                        //Zebrakoloration
                        l.BackColor = tempColor;

                        //Eintragen
                        l.Text = o.plz + " " + o.name;

                        // The place travels in the Tag, where l_Click, l_MouseLeave and raiseClick
                        // read it.
                        l.Tag = o;

                        // The page colours are stored on the place object so that l_MouseLeave can
                        // restore them after the hover highlight. These are the same objects held
                        // in Globals.alleOrte.
                        o.fcolor = l.ForeColor;
                        o.bcolor = l.BackColor;

                        //Label Sizing und Koordinaten
                        l.Width = this.ClientSize.Width - 2;
                        // A new label sits at Y 0, so this places it at top, 1 pixel inside the
                        // border.
                        l.Location = new Point(1, l.Location.Y + top);
                        top = top + l.Size.Height;
                        this.Controls.Add(l);

                        //Den Scolldown und Upbutton einfügen
                        if (page > 1 && i == 0) {
                            // The up arrow sits on the first label of every page after the first.
                            // It is a square as wide as the label is high, placed 5 pixels from
                            // the label's right edge.
                            PictureBox pu = new PictureBox();
                            pu.SizeMode = PictureBoxSizeMode.StretchImage;
                            pu.Height = l.Height;
                            pu.Width = l.Height;
                            pu.Left = (l.Width - l.Height) - 5;
                            pu.Image = Properties.Resources.up;
                            pu.MouseDown += new MouseEventHandler(p_MouseDown);
                            l.Controls.Add(pu);
                        }

                        //Zähler zum korrekten platzieren
                        height = l.Height;
                        lastlabel = l;

                        //Zu viele Orte im Label? Anzahl wieviele aufgetragen werden könnnen 
                        inList++;
                        i++;

                    } else {
                        //stop = true Schleife abbrechen
                        stop = true;

                        //Den Scolldown und Upbutton einfügen
                        if (lastlabel != null) {
                            // This is reached at the first match that no longer fits, so a down
                            // arrow appears only when more matches follow. stop makes sure it is
                            // added once, and if not even one label fits, no arrow is shown.
                            PictureBox pu = new PictureBox();
                            pu.SizeMode = PictureBoxSizeMode.StretchImage;
                            pu.Height = lastlabel.Height;
                            pu.Width = lastlabel.Height;
                            pu.Left = (lastlabel.Width - lastlabel.Height) - 5;
                            pu.Image = Properties.Resources.down;
                            pu.MouseDown += new MouseEventHandler(p_MouseDownDown);
                            lastlabel.Controls.Add(pu);
                        }
                    }
                }
                // j counts every match, including those before von and those after the page is
                // full.
                j++;
            }

            if (stop || page == 1) { perPage = inList; }

            //Pages berechen, wie viele Seiten sind notwendig mit den eingetragenen Einträgen
            if (aktOrte.Count > 0 && perPage > 0) {
                // Pages are derived from the entry count of a full page, so 45 matches with 20 per
                // page make 3 pages.
                pages = (int)Math.Ceiling((double)aktOrte.Count / (double)perPage);
            } else {
                // No matches, or no room for a label, gives 0 pages.
                pages = 0;
            }
            
            //Zeichne Rechteck
            drawRect();

            this.ResumeLayout();
        }

        /// <summary>
        /// Event für den Mausklick auf dem Up (Pfeil nach oben, scrolling) Button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void p_MouseDown(object sender, MouseEventArgs e) {
            // The up arrow exists only after page 1, so starting from entry 0 and moving up always
            // opens the previous page with its last entry selected.
            selectUp(true);
        }

        /// <summary>
        /// Event für den Mausklick auf dem Down (Pfeil nach unten, scrolling) Button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void p_MouseDownDown(object sender, MouseEventArgs e) {
            // Setting the index past the last entry moves to the next page unless this is the last
            // one.
            selectDown(true);
        }

        /// <summary>
        /// Event fuer das Verlassen eines Listeneintrags mit der Maus
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void l_MouseLeave(object sender, EventArgs e) {

            //HoverEffect aus
            OrteFuerAutoComplete o=null;
            // If the sender's Tag is not a place, o stays null and the colours are left unchanged.
            try{
                o = (OrteFuerAutoComplete)((Label)sender).Tag;
            }catch(Exception){}
                
            if (o != null) {
                ((Label)sender).BackColor = o.bcolor;
                ((Label)sender).ForeColor = o.fcolor;
            }
        }

        /// <summary>
        /// Event fuer das Betreten eines Listeneintrags mit der Maus
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void l_MouseEnter(object sender, EventArgs e) {

            //HoverEffect
            ((Label)sender).BackColor = Color.Orange;
            ((Label)sender).ForeColor = Color.White;

                
        }

        /// <summary>
        /// Prüft ob die suche (also der rufende string aus der Adresstextbox)
        /// Vorschläge zum Verbessern beinhaltet
        /// </summary>
        /// <returns></returns>
        public bool checkDa() {


            CultureInfo c = CultureInfo.CurrentCulture;


            if (!string.IsNullOrEmpty(suche)) {

                //Erstes Zeichen Zahl? Möglicherweise ist es eine Postleitzahl
                if (Char.IsNumber(suche[0])) {

                    //Gehe alle Orte durch, ist PLZ eine Übereinstimmung?
                    foreach (OrteFuerAutoComplete o in orte) {

                        //Prfen
                        if ((o.plz).StartsWith(suche)) {
                            // This uses the same matching as getVorschlag, but it stops at the
                            // first hit in the full list.
                            return true;
                        }
                    }
                }
                //Beginnt mit einem Buchstaben
                else {

                    //Gehe alle Orte durch, ist der Ortname eine Übereinstimmung
                    foreach (OrteFuerAutoComplete o in orte) {

                        //niemals gross und klein Beachten
                        if (o.name.ToLower().StartsWith(suche.ToLower())) {
                            return true;
                        }
                    }
                }
            }

            // A null or empty search gives false.
            return false;
        }

        /// <summary>
        /// Löst den Klick auf einen zu Eintrag in der Vorschlagsliste aus, falls einer ausgewählt ist
        /// </summary>
        public void raiseClick() {
            //Zu beachten: Der Eintrag mit high lighting Color (Orange)

            if (selected > -1) {
                OrteFuerAutoComplete o = null;

                //Den Ort aus dem ausgewählten Label der aktuellen Seite holen
                int j = 0;
                // The selected entry is found by counting labels in the order they were added, the
                // same as in updateOrte.
                foreach (Control c in this.Controls) {
                    if (c is Label) {
                        if (j == selected) {
                            o = c.Tag as OrteFuerAutoComplete;
                        }
                        j++;
                    }
                }

                // Nothing happens if the index lies beyond the labels of this page.
                if (o != null) {
                    // The choice is passed to the plzbox before it removes this box.
                    box.raiseWahl(o.name, o.plz);
                    box.removeBox();
                }
            }
        }

        /// <summary>
        /// Event fuer den standard Mouseklick der Vorschlagsliste
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void l_Click(object sender, EventArgs e) {


            //Den String der im Label eingetragen steht holen
            OrteFuerAutoComplete o = (OrteFuerAutoComplete)((Label)sender).Tag;

            //Übergeben des Ergebnisses
            box.raiseWahl(o.name, o.plz);

            //Autocomplete-Box entfernen
            box.removeBox();
        }
                
        /// <summary>
        /// Aufruf Zeichnen des Rechtecks um die Vorschlagsliste
        /// </summary>
        /// <param name="e"></param>
        protected override void OnPaint(PaintEventArgs e) {
            base.OnPaint(e);
            // Drawing done through CreateGraphics is not kept, so the frame is drawn again on
            // every paint.
            drawRect();
        }

        /// <summary>
        /// Zeichne Rechteck um die Vorschlagsliste zum schönen abgrenzen /sichtbar machen
        /// </summary>
        private void drawRect() {
            using (Graphics g = this.CreateGraphics())
            using (Pen p = new Pen(SystemColors.ControlDark, 1)) {
                Rectangle rect = this.ClientRectangle;
                // DrawRectangle with a 1-pixel pen covers Width + 1 pixels, so one is subtracted to
                // keep the right and bottom edges inside the client area.
                rect.Width = rect.Width - 1;
                rect.Height = rect.Height - 1;
                g.DrawRectangle(p, rect);
            }

        }


        private void autoCompleteBox_Load(object sender, EventArgs e) {
            // The first list is built from the search passed to the constructor. addOrte needs the
            // control's ClientSize to know how many entries fit.
            aktOrte = getVorschlag(suche);
            addOrte();
        }
    }
}
