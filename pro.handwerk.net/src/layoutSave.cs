/*
 * Asks for a layout name and returns it in filename with DialogResult OK. The name is first
 * cleaned by formManager.replaceFilename. If that layout already exists, the first save attempt
 * only shows a notice and arms the overwrite flag, and a second attempt confirms. Editing the text
 * clears the flag, so a changed name is checked anew. Enter and the save button run the same
 * check.
 */
using System;
using System.Windows.Forms;

namespace pro.handwerk.net
{
    public partial class layoutSave : Form
    {
        /// <summary>
        /// Set only just before DialogResult becomes OK; read it after the dialog closes.
        /// </summary>
        public string filename;
        private bool overwrite;

        public layoutSave()
        {
            InitializeComponent();
            // A plain Form: its caption is looked up here, as the dialogs of the first start do.
            this.Text = Language.getString(this.Text);
            // Multiline is on while the height is set to 30, and MinimumSize keeps that height
            // once single-line is restored.
            txtSuche.Multiline = true;
            txtSuche.MinimumSize = new System.Drawing.Size(0, 30);
            txtSuche.Size = new System.Drawing.Size(txtSuche.Size.Width, 30);
            txtSuche.Multiline = false;
        }

        private void layoutSave_Load(object sender, EventArgs e)
        {
            this.ActiveControl = this.txtSuche;
        }

        private void saveLayout(bool close=false)
        {
            if (txtSuche.Text.Length>0)
            {
                txtSuche.Text = formManager.Instance.replaceFilename(txtSuche.Text);
                // Example: layout X exists. The first press shows the notice and sets overwrite,
                // and a second press with the text unchanged returns OK.
                if(!formManager.Instance.checkLayoutExists(txtSuche.Text))
                {
                    filename = txtSuche.Text;
                    this.DialogResult = DialogResult.OK;
                }else
                {
                    if (!overwrite)
                    {
                        // None keeps the modal dialog open.
                        DialogResult = DialogResult.None;
                        transparentLabel1.Text = Language.getString("DATEI_VORHANDEN_NOCHMAL_KLICKEN");
                        overwrite = true;
                    }
                    else
                    {
                        filename = txtSuche.Text;
                        DialogResult = DialogResult.OK;
                    }
                }
            }
            else
            {
                DialogResult = DialogResult.None;
                transparentLabel1.Text = Language.getString("NAME_EINGEBEN");
            }
        }

        private void layoutNameTextChanged(object sender, EventArgs e)
        {
            overwrite = false;
        }

        private void sucheKeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                saveLayout(true);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            saveLayout(false);
        }
    }
}
