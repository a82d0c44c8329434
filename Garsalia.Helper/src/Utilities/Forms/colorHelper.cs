using System.Drawing;
using System.Globalization;
using System.Text.RegularExpressions;

namespace Garsalia.Utilities.Forms
{
    /// <summary>Colours written as hex text ("d5d5d5" or "#D5D5D5").</summary>
    public static class colorHelper
    {
        public static readonly Regex isHex = new Regex("^#?[0-9a-fA-F]{6}$");

        public static Color ConvertHexToColor(string hex)
        {
            int rgb = int.Parse(hex.TrimStart('#'), NumberStyles.HexNumber);
            return Color.FromArgb((rgb >> 16) & 0xFF, (rgb >> 8) & 0xFF, rgb & 0xFF);
        }

        public static string ConvertColorToHex(Color color)
        {
            return "#" + color.R.ToString("X2") + color.G.ToString("X2") + color.B.ToString("X2");
        }

        /// <summary>Perceived brightness of the colour, 0 (black) to 255 (white).</summary>
        public static double CalculateLume(string hex)
        {
            Color c = ConvertHexToColor(hex);
            return 0.299 * c.R + 0.587 * c.G + 0.114 * c.B;
        }
    }
}
