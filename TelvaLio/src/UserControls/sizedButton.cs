using System.Drawing;
using System.Windows.Forms;

namespace TelvaLio.UserControls
{
    /// <summary>
    /// Button that draws sizedImage scaled to its height, less sizedMargin on each side, at its left
    /// or (PositionRight) right edge. The designers leave room for it with Padding and TextAlign.
    /// </summary>
    public class sizedButton : Button
    {
        private Image _sizedImage;
        private int _sizedMargin;
        private bool _positionRight;

        public Image sizedImage
        {
            get { return _sizedImage; }
            set { _sizedImage = value; Invalidate(); }
        }

        public int sizedMargin
        {
            get { return _sizedMargin; }
            set { _sizedMargin = value; Invalidate(); }
        }

        public bool PositionRight
        {
            get { return _positionRight; }
            set { _positionRight = value; Invalidate(); }
        }

        protected override void OnPaint(PaintEventArgs pevent)
        {
            base.OnPaint(pevent);

            int side = Height - 2 * _sizedMargin;
            if (_sizedImage == null || side <= 0) { return; }

            int x = _positionRight ? Width - _sizedMargin - side : _sizedMargin;
            pevent.Graphics.DrawImage(_sizedImage, new Rectangle(x, _sizedMargin, side, side));
        }
    }
}
