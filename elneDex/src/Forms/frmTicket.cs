using System;
using System.ComponentModel;
using System.Text;
using System.Windows.Forms;
using elneDex.Klassen;

namespace elneDex.Forms
{
    /// <summary>
    /// One hotline ticket (getTicket) with its messages (getTicketTexte); hotlineMyTickets embeds it
    /// and waits for ticketLoaded.
    /// </summary>
    public class frmTicket : Form
    {
        public delegate void ticketLoadedCallback();
        public event ticketLoadedCallback ticketLoaded;

        public anfrage anfrage;
        private string user;
        private string pw;
        private int ticketid;
        private bool setRead;
        private Label lblKopf;
        private TextBox txtVerlauf;

        public frmTicket(string _user, string _pw, int _ticketid, bool _setRead)
        {
            user = _user;
            pw = _pw;
            ticketid = _ticketid;
            setRead = _setRead;
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblKopf = new Label();
            this.txtVerlauf = new TextBox();
            this.SuspendLayout();
            this.lblKopf.Dock = DockStyle.Top;
            this.lblKopf.Height = 48;
            this.lblKopf.Text = "Ticket wird geladen ...";
            this.txtVerlauf.Dock = DockStyle.Fill;
            this.txtVerlauf.Multiline = true;
            this.txtVerlauf.ReadOnly = true;
            this.txtVerlauf.ScrollBars = ScrollBars.Vertical;
            this.Controls.Add(this.txtVerlauf);
            this.Controls.Add(this.lblKopf);
            this.Dock = DockStyle.Fill;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "frmTicket";
            this.Text = "Ticket";
            this.Load += new EventHandler(this.frmTicket_Load);
            this.ResumeLayout(false);
        }

        private void frmTicket_Load(object sender, EventArgs e)
        {
            loadAnfrage();
        }

        public void loadAnfrage()
        {
            hotline hot = new hotline();
            hot.getTicketFinishedCallback += new hotline.getTicketFinished(hot_getTicketFinishedCallback);
            hot.getTicket(user, pw, ticketid);
        }

        private void hot_getTicketFinishedCallback(anfrage result)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new hotline.getTicketFinished(hot_getTicketFinishedCallback), result);
                return;
            }
            if (result == null)
            {
                lblKopf.Text = "Ticket konnte nicht geladen werden.";
                return;
            }
            anfrage = result;
            lblKopf.Text = "Ticket 100" + result.Ticketid + " vom " + result.Datum + " - " + result.StatusText + "\r\n" + result.Name + " " + result.Telefon + " " + result.Email;
            hotline hot = new hotline();
            hot.getTicketTextFinishedCallback += new hotline.getTicketTextFinished(hot_getTicketTextFinishedCallback);
            hot.getTicketText(user, pw, ticketid, setRead);
        }

        private void hot_getTicketTextFinishedCallback(BindingList<anfrageTexte> texte)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new hotline.getTicketTextFinished(hot_getTicketTextFinishedCallback), texte);
                return;
            }
            anfrage.Texte = texte ?? new BindingList<anfrageTexte>();
            StringBuilder sb = new StringBuilder();
            foreach (anfrageTexte t in anfrage.Texte)
                sb.Append(t.Datum + "  " + t.User + ":\r\n" + t.Text + "\r\n\r\n");
            txtVerlauf.Text = sb.ToString();
            ticketLoaded?.Invoke();
        }
    }
}
