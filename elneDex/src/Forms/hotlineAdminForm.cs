using System;
using System.ComponentModel;
using System.Windows.Forms;
using elneDex.Klassen;

namespace elneDex.Forms
{
    /// <summary>
    /// The hotline's ticket view for the support staff: all open tickets, take one, answer it, and
    /// hand its house XML back to the office program (openXml).
    /// </summary>
    public class hotlineAdminForm : Form
    {
        public string openXml = "";
        private string agzessPfad;
        private DataGridView grid;
        private FlowLayoutPanel buttons;
        private Panel panelTicket;

        public hotlineAdminForm(string _agzessPfad)
        {
            agzessPfad = _agzessPfad;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.grid = new DataGridView { Dock = DockStyle.Top, Height = 200, ReadOnly = true, AllowUserToAddRows = false, MultiSelect = false, SelectionMode = DataGridViewSelectionMode.FullRowSelect };
            this.panelTicket = new Panel { Dock = DockStyle.Fill };
            this.buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 32 };
            knopf("Aktualisieren", (s, e) => laden());
            knopf("Anzeigen", (s, e) => zeigen());
            knopf("Übernehmen", (s, e) => { hotline hot = new hotline(); hot.takeTicket(settingsStatic.hotlineUser.user, settingsStatic.hotlineUser.pw, ticketid(), false); });
            knopf("Antworten", btnAntworten_Click);
            knopf("Haus laden", btnXml_Click);
            this.ClientSize = new System.Drawing.Size(800, 560);
            this.Controls.Add(this.panelTicket);
            this.Controls.Add(this.grid);
            this.Controls.Add(this.buttons);
            this.Name = "hotlineAdminForm";
            this.Text = "Hotline - Tickets";
            this.Load += (s, e) => laden();
        }

        private void knopf(string text, EventHandler click)
        {
            Button b = new Button { Text = text, AutoSize = true };
            b.Click += click;
            buttons.Controls.Add(b);
        }

        private void laden()
        {
            hotline hot = new hotline();
            hot.getTicketsFinishedCallback += liste => BeginInvoke(new Action(() => grid.DataSource = liste));
            // 0 = offene Tickets aller Kunden
            hot.getTickets(settingsStatic.hotlineUser.user, settingsStatic.hotlineUser.pw, 0, 0);
        }

        private int ticketid()
        {
            anfragen a = grid.CurrentRow == null ? null : grid.CurrentRow.DataBoundItem as anfragen;
            return a == null ? 0 : Convert.ToInt32(a.Ticketid);
        }

        private frmTicket ticket()
        {
            return panelTicket.Controls.Count > 0 ? panelTicket.Controls[0] as frmTicket : null;
        }

        private void zeigen()
        {
            foreach (Control c in panelTicket.Controls) c.Dispose();
            frmTicket t = new frmTicket(settingsStatic.hotlineUser.user, settingsStatic.hotlineUser.pw, ticketid(), false) { TopLevel = false };
            panelTicket.Controls.Add(t);
            t.Show();
        }

        private void btnAntworten_Click(object sender, EventArgs e)
        {
            if (ticket() == null || ticket().anfrage == null) return;
            frmTicketAntwort antwort = new frmTicketAntwort(ticket().anfrage, true);
            antwort.ShowDialog();
            if (antwort.antwort.Trim().Length > 0)
            {
                hotline hot = new hotline();
                hot.sendAntwort(settingsStatic.hotlineUser.user, settingsStatic.hotlineUser.pw, antwort.antwort, ticket().anfrage.Ticketid, 1, 0);
                ticket().loadAnfrage();
            }
        }

        private void btnXml_Click(object sender, EventArgs e)
        {
            if (ticket() == null || ticket().anfrage == null) return;
            openXml = ticket().anfrage.Xml;
            Close();
        }
    }
}
