using System;
using System.Windows.Forms;
using pro.handwerk.net.database;

namespace pro.handwerk.net.Forms.Projekt
{
    /// <summary>
    /// Zeigt einen Leistungsverlauf (Eingangsrechnung): die Leistungen und die Ausführungstermine.
    /// Eine Leistung kann in die Leistungen des Gebäudes gezogen werden.
    /// </summary>
    public partial class leistungsVergleichControl : UserControl
    {
        private Leistungsverlauf _verlauf;

        public Leistungsverlauf verlauf
        {
            get { return _verlauf; }
            set
            {
                _verlauf = value;
                leistungenBindingSource.DataSource = _verlauf != null ? (object)_verlauf.Leistungen.getListe() : typeof(Leistung);
                termineBindingSource.DataSource = _verlauf != null ? (object)_verlauf.Ausfuehrungstermine.getListe() : typeof(Ausfuehrungstermin);
            }
        }

        /// <summary>
        /// Ampel (abgerechnet / offen) bei den Ausführungsterminen
        /// </summary>
        public bool showImages
        {
            get { return colStatus.Visible; }
            set { colStatus.Visible = value; }
        }

        public leistungsVergleichControl(Leistungsverlauf _lv)
        {
            InitializeComponent();
            verlauf = _lv;
        }

        private void dgvTermine_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            if (e.ColumnIndex == colStatus.Index && e.RowIndex >= 0)
            {
                Ausfuehrungstermin t = dgvTermine.Rows[e.RowIndex].DataBoundItem as Ausfuehrungstermin;
                if (t != null)
                    e.Value = t.Abgerechnet ? Grafik.indicator_green : Grafik.indicator_red;
            }
        }

        private System.Drawing.Rectangle dragBox = System.Drawing.Rectangle.Empty;

        private void dgvVerlaufLeistungen_MouseDown(object sender, MouseEventArgs e)
        {
            System.Drawing.Size d = SystemInformation.DragSize;
            dragBox = dgvVerlaufLeistungen.HitTest(e.X, e.Y).RowIndex >= 0
                ? new System.Drawing.Rectangle(e.X - d.Width / 2, e.Y - d.Height / 2, d.Width, d.Height)
                : System.Drawing.Rectangle.Empty;
        }

        private void dgvVerlaufLeistungen_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && dragBox != System.Drawing.Rectangle.Empty && !dragBox.Contains(e.X, e.Y))
            {
                Leistung l = dgvVerlaufLeistungen.CurrentRow != null ? dgvVerlaufLeistungen.CurrentRow.DataBoundItem as Leistung : null;
                dragBox = System.Drawing.Rectangle.Empty;
                if (l != null)
                    dgvVerlaufLeistungen.DoDragDrop(l, DragDropEffects.Copy);
            }
        }
    }
}
