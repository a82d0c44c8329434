/*
 * Lets the user choose catalogue suppliers by clicking logo pictures, and collects the chosen
 * integer ids in a public list that the caller reads after the dialog closes. On load, every
 * logo's MouseClick is routed to one shared handler. That handler tells the logos apart by their
 * designer Tag text and toggles the matching id and its highlight. Each click refreshes a counter
 * label. The next button closes with the list as built, and cancel empties the list before
 * closing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace pro.handwerk.net.Forms.KatalogForms
{
    public partial class frmKatalogAuswahl : Form
    {
        /// <summary>
        /// Only katalogGeklickt adds to this list. A click adds an id only when it is absent and
        /// otherwise removes it, so each id appears at most once.
        /// </summary>
        public List<int> listeLieferantWebid = new List<int>();

        public frmKatalogAuswahl()
        {
            InitializeComponent();
        }

        private void frmKatalogAuswahl_Load(object sender, EventArgs e)
        {
            // All six logos share one handler, which relies on each picture's Tag to know which
            // one was clicked.
            picPelnelix.MouseClick += katalogGeklickt;
            picJeremias.MouseClick += katalogGeklickt;
            picSchiedel.MouseClick += katalogGeklickt;
            picSchraeder.MouseClick += katalogGeklickt;
            picSur.MouseClick += katalogGeklickt;
            picVN.MouseClick += katalogGeklickt;

            this.Text = Language.getString("KATALOGAAUSWAHL");
            // The translated template gets the count as its first format argument, which is 0 at
            // load unless the caller added ids first. The label itself stays hidden until the
            // first click, because the designer sets Visible to false.
            lblAnzahl.Text = String.Format(Language.getString("ANZ_LIEFERANTEN_GEWAEHLT"), listeLieferantWebid.Count.ToString());
        }

        private void katalogGeklickt(object sender, MouseEventArgs e)
        {
            #region Schiedel
            // The sender is cast and its Tag is upper-cased before being compared to fixed names.
            // A Tag that matches no branch changes nothing except revealing the counter.
            if (((SchoPictureBox)sender).Tag.ToString().ToUpper() == "SCHIEDEL")
            {
                // The branch toggles the selection. A first click adds the id and paints the
                // highlight colour, and a second click removes the id and restores a transparent
                // background. For example, clicking this logo twice leaves the list and the
                // counter as they were.
                if (!listeLieferantWebid.Contains(1))
                {
                    listeLieferantWebid.Add(1);
                    picSchiedel.BackColor = System.Drawing.Color.FromArgb(255, 218, 117);
                }
                else
                {
                    listeLieferantWebid.Remove(1);
                    picSchiedel.BackColor = System.Drawing.Color.Transparent;
                }
            }
            #endregion
            #region Jeremias
            else if (((SchoPictureBox)sender).Tag.ToString().ToUpper() == "JEREMIAS")
            {
                // This logo never changes the selection; it only shows a notice that no articles
                // are stored.
                MessageBox.Show(Language.getString("KEINE_ARTIKEL_HINTERLEGT"), Language.getString("HINWEIS"), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }
            #endregion
            #region Schraeder
            else if (((SchoPictureBox)sender).Tag.ToString().ToUpper() == "SCHRAEDER")
            {
                if (!listeLieferantWebid.Contains(3))
                {
                    listeLieferantWebid.Add(3);
                    picSchraeder.BackColor = System.Drawing.Color.FromArgb(255, 218, 117);
                }
                else
                {
                    listeLieferantWebid.Remove(3);
                    picSchraeder.BackColor = System.Drawing.Color.Transparent;
                }
            }
            #endregion
            #region VN
            else if (((SchoPictureBox)sender).Tag.ToString().ToUpper() == "VN")
            {
                if (!listeLieferantWebid.Contains(4))
                {
                    listeLieferantWebid.Add(4);
                    picVN.BackColor = System.Drawing.Color.FromArgb(255, 218, 117);
                }
                else
                {
                    listeLieferantWebid.Remove(4);
                    picVN.BackColor = System.Drawing.Color.Transparent;
                }
            }
            #endregion
            #region Sur
            else if (((SchoPictureBox)sender).Tag.ToString().ToUpper() == "SUR")
            {
                if (!listeLieferantWebid.Contains(5))
                {
                    listeLieferantWebid.Add(5);
                    picSur.BackColor = System.Drawing.Color.FromArgb(255, 218, 117);
                }
                else
                {
                    listeLieferantWebid.Remove(5);
                    picSur.BackColor = System.Drawing.Color.Transparent;
                }
            }
            #endregion
            #region PELNELIX
            else if (((SchoPictureBox)sender).Tag.ToString().ToUpper() == "PELNELIX")
            {
                if (!listeLieferantWebid.Contains(6))
                {
                    listeLieferantWebid.Add(6);
                    picPelnelix.BackColor = System.Drawing.Color.FromArgb(255, 218, 117);
                }
                else
                {
                    listeLieferantWebid.Remove(6);
                    picPelnelix.BackColor = System.Drawing.Color.Transparent;
                }
            }
            #endregion
            #region OnTop
            else if (((SchoPictureBox)sender).Tag.ToString().ToUpper() == "ONTOP")
            {
                if (!listeLieferantWebid.Contains(7))
                {
                    listeLieferantWebid.Add(7);
                    picPelnelix.BackColor = System.Drawing.Color.FromArgb(255, 218, 117);
                }
                else
                {
                    listeLieferantWebid.Remove(7);
                    picPelnelix.BackColor = System.Drawing.Color.Transparent;
                }
            }
            #endregion
            // This runs after every click, including the notice-only one, so the counter appears
            // as soon as any logo has been clicked.
            lblAnzahl.Visible = true;
            lblAnzahl.Text = String.Format(Language.getString("ANZ_LIEFERANTEN_GEWAEHLT"), listeLieferantWebid.Count.ToString());
        }

        private void btnNext_Click(object sender, EventArgs e)
        {
            // The designer sets DialogResult OK on this button, so the caller receives OK together
            // with the list as the user left it.
            this.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // The list is emptied before closing, so a caller that reads it regardless of
            // DialogResult gets no suppliers.
            listeLieferantWebid.Clear();
            
            this.Close();
        }
    }
}
