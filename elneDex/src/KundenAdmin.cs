using System;
using System.Windows.Forms;

namespace elneDex
{
    /// <summary>Customer administration of the portal for its admin: edit, save, delete, send access data, choose.</summary>
    public class KundenAdmin : KundenWahl
    {
        public KundenAdmin()
        {
            this.Name = "KundenAdmin";
            this.Text = "Kundenverwaltung";
            this.grid.ReadOnly = false;
            this.buttons.Controls.Add(knopf("Speichern", btnSpeichern_Click));
            this.buttons.Controls.Add(knopf("Löschen", btnLoeschen_Click));
            this.buttons.Controls.Add(knopf("Zugang senden", btnZugang_Click));
        }

        private void btnSpeichern_Click(object sender, EventArgs e)
        {
            grid.EndEdit();
            if (gewaehlt() != null) MessageBox.Show(com.saveKunde(gewaehlt()));
            laden();
        }

        private void btnLoeschen_Click(object sender, EventArgs e)
        {
            if (gewaehlt() != null && MessageBox.Show("Kunde löschen?", "Kunden", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                com.deleteUser(gewaehlt().Id);
                laden();
            }
        }

        private void btnZugang_Click(object sender, EventArgs e)
        {
            if (gewaehlt() != null) MessageBox.Show(com.sendZugang(gewaehlt().Id.ToString()));
        }
    }
}
