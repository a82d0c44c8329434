using System.Drawing;
using System.Windows.Forms;
using TelvaLio.Classes;

namespace TelvaLio.UserControls
{
    /// <summary>
    /// One flyer in the FlyerForm: its preview image and a check box that adds it to the letters.
    /// Clicking the image toggles the choice too.
    /// </summary>
    public class FlyerChoice : UserControl
    {
        private readonly PictureBox _bild = new PictureBox { Location = new Point(0, 0), Size = new Size(160, 226), SizeMode = PictureBoxSizeMode.Zoom, BorderStyle = BorderStyle.FixedSingle, Cursor = Cursors.Hand };
        private readonly CheckBox _auswahl = new CheckBox { Location = new Point(0, 230), Size = new Size(160, 20) };

        public Flyer FlyerObj { get; private set; }

        public bool IsSelected
        {
            get { return _auswahl.Checked; }
            set { _auswahl.Checked = value; }
        }

        public FlyerChoice(int x, Flyer flyer)
        {
            FlyerObj = flyer;
            Location = new Point(x, 0);
            Size = new Size(160, 252);
            _auswahl.Text = flyer.pdfname;
            _bild.Click += (s, e) => IsSelected = !IsSelected;
            Controls.Add(_bild);
            Controls.Add(_auswahl);
        }

        public void SetImage(Image image)
        {
            _bild.Image = image;
        }
    }
}
