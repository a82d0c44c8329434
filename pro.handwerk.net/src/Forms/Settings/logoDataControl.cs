/*
 * Lets the user pick, preview, clear, save or discard two images, a logo and a signature, that are
 * stored as bytes on the shared programData record. On load, the control fetches that record,
 * subscribes to its modify-status event to drive the indicator picture, and draws both images
 * scaled to their boxes. Picking a file runs it through FitWH with 1200 by 1200, stores the bytes
 * on the record, then redraws the preview. Nothing is written until save runs, either from the
 * save button or from checkForChanges.
 */
using pro.handwerk.net.database;
using pro.handwerk.net.Klassen.Helper;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Windows.Forms;

namespace pro.handwerk.net.Forms.Settings
{
    public partial class logoDataControl : UserControl, IEventMenuControl
    {
        /// <summary>
        /// Null until Load runs, and every other method dereferences it, so they all assume Load
        /// has fired.
        /// </summary>
        programData prog;

        public logoDataControl()
        {
            InitializeComponent();
        }
		
		/// <summary>
		/// Returns true when the caller may go on and false to stop. If prog is modified, OK saves
		/// and returns true, Cancel resets prog and returns true, and Abort returns false. Any
		/// other answer returns true without saving or resetting.
		/// </summary>
		public bool checkForChanges()
        {
            bool result = true;
            if(prog.isModified)
            {
                DialogResult erg = closingHelper.askForSave(prog, "", null, confirmIcon.Hand, confirmArt.Aenderungen);
                if(erg == DialogResult.OK)
                {
                    save();
                }
                if(erg == DialogResult.Cancel)
                {
                    ObjectHelper.resetState(prog);
                    return true;
                }
                if(erg == DialogResult.Abort)
                {
                    return false;
                }
            }

            return result;
        }

        void save()
        {
            global::database.SchoDatabaseObjekt.db_save(global::database.SchoDatabaseObjekt.db_saveObject<programData>((global::database.queryInfo)null, prog, "", null, false, ""), true);
            // Called only after db_save returns, so the new state is recorded after the write.
            ObjectHelper.setNewState(prog);
        }

        private void logoDataControl_Load(object sender, EventArgs e)
        {
            prog = database.programData.getprogramData();

            // Subscribed before setImages, so later edits to Logo or Unterschrift switch the
            // indicator.
            prog.modifyStatusChanged += prog_modifyStatusChanged;

            setImages();
        }

        /// <summary>
        /// True shows the red indicator and false the green one. The neutral image from the
        /// designer stays until the first event.
        /// </summary>
        void prog_modifyStatusChanged(object sender, bool status)
        {
            if(status == true)
            {
                pictureBox1.Image = Grafik.indicator_red;
            }
            else
            {
                pictureBox1.Image = Grafik.indicator_green;
            }
        }

        /// <summary>
        /// A stored image is scaled to the box's current Width and Height, and a null one shows the
        /// NoImage placeholder. Called on load and after discard so the previews match prog.
        /// </summary>
        private void setImages()
        {
            if (prog.LogoImage != null)
            {
                pbLogo.Image = imageHelper.imageFunctions.FitWH(prog.LogoImage, pbLogo.Width, pbLogo.Height);
            }
            else
            {
                pbLogo.Image = Grafik.NoImage;
            }

            if (prog.UnterschriftImage != null)
            {
                pbUnterschrift.Image = imageHelper.imageFunctions.FitWH(prog.UnterschriftImage, pbUnterschrift.Width, pbUnterschrift.Height);
            }
            else
            {
                pbUnterschrift.Image = Grafik.NoImage;
            }
        }

        private void schoButton2_Click(object sender, EventArgs e)
        {
            ladeUnterschrift();
        }

        private void schoButton1_Click(object sender, EventArgs e)
        {
            ladeLogo();
        }

        private void schoButton3_Click(object sender, EventArgs e)
        {
            save();
        }

        private void schoButton4_Click(object sender, EventArgs e)
        {
            // Resetting before setImages makes the redraw show the restored images, not the
            // discarded ones.
            ObjectHelper.resetState(prog);
            setImages();
        }

        private void pbUnterschrift_Click(object sender, EventArgs e)
        {
            ladeUnterschrift();
        }

        private void ladeUnterschrift()
        {
            openFileDialog1.Filter = "Image files (*.jpg, *.png, *.bmp)|*.jpg; *.png; *.bmp;|All files (*.*)|*.*";
            openFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
            openFileDialog1.Title = Language.getString("DATEI_AUSWAEHLEN");
            openFileDialog1.FileName = "";

            // A cancelled dialog leaves prog and the preview untouched.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {

                try
                {
                    // A file that cannot be read as an image throws, and the empty catch swallows
                    // it, leaving prog.Unterschrift as it was.
                    Image img = imageHelper.imageFunctions.FitWH(Image.FromFile(openFileDialog1.FileName), 1200, 1200);
                    prog.Unterschrift = imageHelper.imageFunctions.imageToByteArray(img, null);
                }
                catch (Exception)
                {
                    /// Keine gültige Bilddatei angegeben
                }

                // This checks prog.Unterschrift, not whether loading worked, so after a failed
                // load it redraws the signature that was already stored.
                if(prog.Unterschrift != null)
                {
                    pbUnterschrift.Image = imageHelper.imageFunctions.FitWH(prog.UnterschriftImage, pbUnterschrift.Width, pbUnterschrift.Height);
                }
            }
        }

        private void pbLogo_Click(object sender, EventArgs e)
        {
            ladeLogo();
        }

        private void ladeLogo()
        {
            openFileDialog1.Filter = "Image files (*.jpg, *.png, *.bmp)|*.jpg; *.png; *.bmp;|All files (*.*)|*.*";
            openFileDialog1.InitialDirectory = Environment.GetFolderPath(Environment.SpecialFolder.MyPictures);
            openFileDialog1.Title = Language.getString("DATEI_AUSWAEHLEN");
            openFileDialog1.FileName = "";

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {

                try
                {
                    // Same flow as ladeUnterschrift, applied to prog.Logo.
                    Image img = imageHelper.imageFunctions.FitWH(Image.FromFile(openFileDialog1.FileName), 1200, 1200);
                    prog.Logo = imageHelper.imageFunctions.imageToByteArray(img, null);
                }
                catch (Exception)
                {
                    /// Keine gültige Bilddatei angegeben
                }

                if (prog.Logo != null)
                {
                    pbLogo.Image = imageHelper.imageFunctions.FitWH(prog.LogoImage, pbLogo.Width, pbLogo.Height);
                }
            }
        }

        private void schoButton5_Click(object sender, EventArgs e)
        {
            pbLogo.Image = null;
            // Only the bytes on prog are cleared; the database changes on save, and discard
            // restores the old logo.
            prog.Logo = null;
            pbLogo.Image = Grafik.NoImage;
        }

        private void schoButton6_Click(object sender, EventArgs e)
        {
            pbUnterschrift.Image = null;
            // Same as the logo clear button, applied to the signature.
            prog.Unterschrift = null;
            pbUnterschrift.Image = Grafik.NoImage;
        }
    }
}
