using System;
using System.Windows.Forms;
using pro.handwerk.net.Klassen.Helper;

namespace pro.handwerk.net
{
    /// <summary>
    /// Asks for a user name and a password given twice. Password is the form Mitarbeiter.kennwort
    /// stores (the MD5 hash, which Login compares), PasswordKlar the password as typed. On its own in
    /// a window (first administrator) it closes the window; as an overlay on a screen (the employee
    /// editor) it asks for the password only and removes itself from the screen, which then reads
    /// IsSaved and Password.
    /// </summary>
    public partial class CredentialEdit : UserControl
    {
        private readonly bool overlay;

        public string User { get; set; }
        public string Password { get; private set; }
        public string PasswordKlar { get; private set; }
        public bool IsSaved { get; private set; }

        public CredentialEdit() : this(false)
        {
        }

        public CredentialEdit(bool overlay)
        {
            InitializeComponent();
            this.overlay = overlay;
            foreach (Control c in new Control[] { lblTitel, lblUser, lblPass, lblPass2, btnSave, btnCancel })
            {
                c.Text = Language.getString(c.Text);
            }
            txtUser.Text = "Admin";
            if (overlay)
            {
                BorderStyle = BorderStyle.FixedSingle;
                lblUser.Visible = txtUser.Visible = false;
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (!overlay && txtUser.Text.Trim().Length == 0)
            {
                zeigeFehler("BENUTZERNAME_FEHLT");
                return;
            }
            if (txtPass.Text.Length == 0 || txtPass.Text != txtPass2.Text)
            {
                zeigeFehler("PASSWORT_UNGLEICH");
                return;
            }
            User = txtUser.Text.Trim();
            PasswordKlar = txtPass.Text;
            Password = SecurityHelper.CalculateMD5Hash(PasswordKlar);
            IsSaved = true;
            schliessen();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            IsSaved = false;
            Password = PasswordKlar = null;
            schliessen();
        }

        private void zeigeFehler(string key)
        {
            lblFehler.Text = Language.getString(key);
            lblFehler.Visible = true;
        }

        private void schliessen()
        {
            if (overlay)
            {
                if (Parent != null) Parent.Controls.Remove(this);
            }
            else if (FindForm() != null)
            {
                FindForm().Close();
            }
        }
    }
}
