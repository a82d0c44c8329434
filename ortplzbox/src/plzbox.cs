using System;
using System.Drawing;
using System.Windows.Forms;

namespace ortplzbox {
    /// <summary>
    /// Textbox fuer Postleitzahl und Ort. Beim Tippen zeigt sie die passenden Orte in einer autoCompleteBox
    /// unter sich an; die Wahl eines Ortes meldet sie mit WahlGetroffen(ort, plz).
    /// </summary>
    public partial class plzbox : UserControl {
        public delegate void wahlGetroffenEventHandler(string ort, string plz);

        /// <summary>
        /// Ein Ort wurde in der Vorschlagsliste gewaehlt
        /// </summary>
        public event wahlGetroffenEventHandler WahlGetroffen;

        private autoCompleteBox box;        //Die angezeigte Vorschlagsliste, null wenn keine offen ist

        /// <summary>
        /// Groesse der Vorschlagsliste. Breite 0 nimmt die Breite der plzbox, Hoehe 0 die Standardhoehe
        /// </summary>
        public Size AutoCompleteSize { get; set; }

        /// <summary>
        /// Der Text der Textbox
        /// </summary>
        public string text {
            get { return ortplztxtbox.Text; }
            set { ortplztxtbox.Text = value; }
        }

        public plzbox() {
            InitializeComponent();
        }

        /// <summary>
        /// Wird von der autoCompleteBox gerufen, wenn ein Ort gewaehlt wurde
        /// </summary>
        internal void raiseWahl(string ort, string plz) {
            if (WahlGetroffen != null) {
                WahlGetroffen(ort, plz);
                //Der Handler schreibt in die gebundene Datenquelle (auch den Wert der anderen Box), alle an sie gebundenen Controls lesen neu
                foreach (Binding b in ortplztxtbox.DataBindings) {
                    foreach (Binding gebunden in b.BindingManagerBase.Bindings) { gebunden.ReadValue(); }
                }
            } else {
                //Ohne Handler steht der Ort in der Box
                ortplztxtbox.Text = ort;
            }
        }

        /// <summary>
        /// Entfernt die Vorschlagsliste
        /// </summary>
        internal void removeBox() {
            if (box != null) {
                autoCompleteBox b = box;
                box = null;
                if (b.Parent != null) {
                    b.Parent.Controls.Remove(b);
                }
                b.Dispose();
            }
        }

        /// <summary>
        /// Zeigt die Vorschlagsliste unter der plzbox auf dem Formular an, falls es Vorschlaege gibt
        /// </summary>
        private void showBox() {
            Control ziel = FindForm();
            if (ziel == null) { ziel = Parent; }
            if (ziel == null) { return; }

            autoCompleteBox b = new autoCompleteBox(ortplztxtbox.Text, this);
            if (!b.checkDa()) {
                b.Dispose();
                return;
            }
            b.Size = new Size(AutoCompleteSize.Width > 0 ? AutoCompleteSize.Width : Width, AutoCompleteSize.Height > 0 ? AutoCompleteSize.Height : 150);
            b.Location = ziel.PointToClient(PointToScreen(new Point(0, Height)));
            box = b;
            ziel.Controls.Add(b);
            b.BringToFront();
        }

        private void ortplztxtbox_TextChanged(object sender, EventArgs e) {
            //Nur Eingaben des Nutzers suchen, nicht gesetzte oder gebundene Werte
            if (!ortplztxtbox.Focused) { return; }

            if (box == null) {
                showBox();
            } else {
                box.reset(ortplztxtbox.Text);
                if (!box.checkDa()) { removeBox(); }
            }
        }

        private void ortplztxtbox_KeyDown(object sender, KeyEventArgs e) {
            if (box == null) { return; }

            switch (e.KeyCode) {
                case Keys.Down: box.selectDown(); break;
                case Keys.Up: box.selectUp(); break;
                case Keys.PageDown: box.selectDown(true); break;
                case Keys.PageUp: box.selectUp(true); break;
                case Keys.Enter: box.raiseClick(); break;
                case Keys.Escape: removeBox(); break;
                default: return;
            }
            e.Handled = true;
            e.SuppressKeyPress = true;
        }

        private void ortplztxtbox_Leave(object sender, EventArgs e) {
            removeBox();
        }
    }
}
