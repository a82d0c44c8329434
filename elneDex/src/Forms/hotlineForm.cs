using System;
using System.IO;
using System.Windows.Forms;
using elneDex.Klassen;

namespace elneDex.Forms
{
    /// <summary>
    /// A new hotline inquiry about one house: the customer's question with contact data, the
    /// house's XML and the office program's Start.ini go to the hotline (sendHaus).
    /// </summary>
    public class hotlineForm : Form
    {
        private int hausid;
        private string version;
        private string haus;
        private string knr;
        private string xml;
        private string agzessPfad;
        private Label lblHaus;
        private TextBox txtName;
        private TextBox txtTelefon;
        private TextBox txtEmail;
        private TextBox txtFrage;
        private Button btnSenden;
        private Label lblStatus;

        public hotlineForm(int _hausid, string _version, string _haus, string _knr, string _xml, string _agzessPfad, string _name, string _telefon, string _email)
        {
            hausid = _hausid;
            version = _version;
            haus = _haus;
            knr = _knr;
            xml = _xml;
            agzessPfad = _agzessPfad;
            InitializeComponent();
            lblHaus.Text = "Anfrage zu: " + _haus;
            txtName.Text = _name;
            txtTelefon.Text = _telefon;
            txtEmail.Text = _email;
        }

        private void InitializeComponent()
        {
            this.lblHaus = new Label();
            this.txtName = new TextBox();
            this.txtTelefon = new TextBox();
            this.txtEmail = new TextBox();
            this.txtFrage = new TextBox();
            this.btnSenden = new Button();
            this.lblStatus = new Label();
            this.SuspendLayout();
            this.lblHaus.Location = new System.Drawing.Point(12, 12);
            this.lblHaus.Size = new System.Drawing.Size(420, 20);
            int y = 38;
            foreach (var feld in new[] { Tuple.Create("Name", txtName), Tuple.Create("Telefon", txtTelefon), Tuple.Create("E-Mail", txtEmail) })
            {
                this.Controls.Add(new Label { Text = feld.Item1, Location = new System.Drawing.Point(12, y + 3), Size = new System.Drawing.Size(70, 20) });
                feld.Item2.Location = new System.Drawing.Point(90, y);
                feld.Item2.Size = new System.Drawing.Size(342, 20);
                this.Controls.Add(feld.Item2);
                y += 26;
            }
            this.Controls.Add(new Label { Text = "Ihre Frage", Location = new System.Drawing.Point(12, y + 3), Size = new System.Drawing.Size(70, 20) });
            this.txtFrage.Location = new System.Drawing.Point(90, y);
            this.txtFrage.Multiline = true;
            this.txtFrage.Name = "txtFrage";
            this.txtFrage.Size = new System.Drawing.Size(342, 120);
            this.btnSenden.Location = new System.Drawing.Point(90, y + 128);
            this.btnSenden.Name = "btnSenden";
            this.btnSenden.Size = new System.Drawing.Size(342, 23);
            this.btnSenden.Text = "Anfrage senden";
            this.btnSenden.Click += new EventHandler(this.btnSenden_Click);
            this.lblStatus.Location = new System.Drawing.Point(12, y + 158);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Size = new System.Drawing.Size(420, 36);
            this.ClientSize = new System.Drawing.Size(444, y + 200);
            this.Controls.Add(this.lblHaus);
            this.Controls.Add(this.txtFrage);
            this.Controls.Add(this.btnSenden);
            this.Controls.Add(this.lblStatus);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "hotlineForm";
            this.Text = "Hotline - neue Anfrage";
            this.ResumeLayout(false);
        }

        private void btnSenden_Click(object sender, EventArgs e)
        {
            if (txtFrage.Text.Trim().Length == 0)
            {
                MessageBox.Show("Bitte geben Sie Ihre Frage ein.");
                return;
            }
            string startIni = Path.Combine(agzessPfad ?? "", "Start.ini");
            string ini = File.Exists(startIni) ? File.ReadAllText(startIni) : "";
            btnSenden.Enabled = false;
            lblStatus.Text = "Anfrage wird gesendet ...";
            hotline hot = new hotline();
            hot.UploadProgressFinishedChanged += new hotline.UploadhausProgressFinished(hot_UploadProgressFinishedChanged);
            hot.startSend(hausid, version, haus, txtFrage.Text, knr, xml, ini, txtName.Text, txtTelefon.Text, txtEmail.Text, settingsStatic.hotlineUser.user, settingsStatic.hotlineUser.pw);
        }

        /// <summary>result is the server's {Result, Message, Ticket} or the text "Keine Verbindung".</summary>
        private void hot_UploadProgressFinishedChanged(object result)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new hotline.UploadhausProgressFinished(hot_UploadProgressFinishedChanged), result);
                return;
            }
            if (result is string)
            {
                lblStatus.Text = (string)result;
                btnSenden.Enabled = true;
                return;
            }
            string message = (string)result.GetType().GetProperty("Message").GetValue(result, null);
            string ticket = (string)result.GetType().GetProperty("Ticket").GetValue(result, null);
            lblStatus.Text = message + (string.IsNullOrEmpty(ticket) ? "" : "\r\nIhre Ticketnummer: 100" + ticket);
            btnSenden.Enabled = string.IsNullOrEmpty(ticket);
        }
    }
}
