using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using elneDex.Klassen;

namespace elneDex.Forms
{
    /// <summary>The postal print jobs of one year (dexEasy.db in jahresPfad): list, count, delete.</summary>
    public class frmMaxPrintVerwaltung : Form
    {
        private DataGridView grid;
        private Label lblAnzahl;

        public frmMaxPrintVerwaltung(string jahresPfad)
        {
            db.Instance.databasePath = jahresPfad;
            db.Instance.connectionString = "Data Source=" + Path.Combine(jahresPfad, "dexEasy.db");
            this.grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 32 };
            Button loeschen = new Button { Text = "Löschen", AutoSize = true };
            loeschen.Click += btnLoeschen_Click;
            lblAnzahl = new Label { AutoSize = true };
            buttons.Controls.Add(loeschen);
            buttons.Controls.Add(lblAnzahl);
            this.Controls.Add(this.grid);
            this.Controls.Add(buttons);
            this.ClientSize = new System.Drawing.Size(900, 420);
            this.Name = "frmMaxPrintVerwaltung";
            this.Text = "DexEasy - verschickte Briefe";
            this.Load += (s, e) => laden();
        }

        private void laden()
        {
            if (!File.Exists(Path.Combine(db.Instance.databasePath, "dexEasy.db"))) return;
            grid.DataSource = db.Instance.loadAuftraegeList("", "id DESC", "");
            lblAnzahl.Text = db.Instance.zaehleAuftrag("") + " Briefe";
        }

        private void btnLoeschen_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in grid.SelectedRows)
                db.Instance.deleteAuftraege(new maxPrintInfoDoc { Id = Convert.ToInt32(((DataRowView)row.DataBoundItem)["id"]) });
            laden();
        }
    }
}
