using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using TelvaLio.Classes;
using TelvaLio.Classes.Helper;

namespace TelvaLio.UserControls
{
    /// <summary>
    /// One envelope in the KuvertForm: the logo (local PNG copy) and its name with the surcharge.
    /// A click raises UmschlagGewaehlt.
    /// </summary>
    public class BriefumschlagUserControl : UserControl
    {
        private readonly PictureBox _bild = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom, Cursor = Cursors.Hand };
        private readonly Label _text = new Label { Dock = DockStyle.Bottom, Height = 34, TextAlign = ContentAlignment.MiddleCenter };

        public Umschlag UmschlagObj { get; private set; }

        public event EventHandler<BriefumschlagEventArgs> UmschlagGewaehlt;

        public bool IsSelected
        {
            get { return BackColor == Color.LightSteelBlue; }
            set { BackColor = value ? Color.LightSteelBlue : Color.White; }
        }

        public BriefumschlagUserControl(Umschlag umschlag)
        {
            UmschlagObj = umschlag;
            Size = new Size(220, 150);
            Padding = new Padding(4);
            IsSelected = false;
            _text.Text = umschlag.AnzeigenameInklPreis;
            if (File.Exists(umschlag.LocalFilenamePNG))
            {
                using (Image img = Image.FromFile(umschlag.LocalFilenamePNG))
                    _bild.Image = new Bitmap(img);
            }
            _bild.Click += (s, e) => OnClick(e);
            _text.Click += (s, e) => OnClick(e);
            Controls.Add(_bild);
            Controls.Add(_text);
        }

        protected override void OnClick(EventArgs e)
        {
            base.OnClick(e);
            UmschlagGewaehlt?.Invoke(this, new BriefumschlagEventArgs(this));
        }
    }
}
