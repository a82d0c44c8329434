/*
 * Holds a major.minor version as two bytes, filled from text, from a decimal or from two bytes,
 * and orders versions by Major and then Minor. The >= and <= operators are the negations of < and
 * >, so all four agree on one ordering. Only == and != check for null; the ordering operators read
 * both operands' properties directly.
 */
using System;
using System.Globalization;

namespace Garsalia.Helper
{
    public class TinyVersion
    {
        public byte Minor { get; set; }
        public byte Major { get; set; }


        /// <summary>
        /// Expects at least two dot-separated parts, each 0 to 255; extra parts are ignored, so
        /// "3.7.1" gives 3.7.
        /// </summary>
        public TinyVersion(string version)
        {
            // RemoveEmptyEntries drops blank pieces, so "3..7" still splits into 3 and 7.
            string[] values = version.Split(new string[] { "." }, StringSplitOptions.RemoveEmptyEntries);
            Major = byte.Parse(values[0]);
            Minor = byte.Parse(values[1]);
        }

        /// <summary>
        /// Splits the decimal's text on a comma, so the digits after it become Minor as written:
        /// 1,50 gives 1.50, not 1.5.
        /// </summary>
        public TinyVersion(decimal version)
        {
            // A decimal keeps its scale in text, so 2.0m gives "2,0" and Minor 0, while 2m gives
            // "2", leaves one entry, and makes values[1] throw.
            string[] values = version.ToString(new NumberFormatInfo { NumberDecimalSeparator = "," }).Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
            Major = byte.Parse(values[0]);
            Minor = byte.Parse(values[1]);
        }
        public TinyVersion(byte major, byte minor)
        {
            Major = major;
            Minor = minor;
        }

        public override string ToString()
        {
            // The output uses a dot, so the string constructor can read it back: 3.7 gives "3.7".
            return Major.ToString() + "." + Minor.ToString();
        }

        #region overloaded operator
        /// <summary>
        /// Major decides first; Minor only breaks a tie, so 1.9 is below 2.0.
        /// </summary>
        public static bool operator <(TinyVersion ver1, TinyVersion ver2)
        {
            return ver1.Major < ver2.Major ||
                  (ver1.Major == ver2.Major) &&
                  (ver1.Minor < ver2.Minor);
        }

        public static bool operator >=(TinyVersion ver1, TinyVersion ver2)
        {
            return !(ver1 < ver2);
        }

        public static bool operator >(TinyVersion ver1, TinyVersion ver2)
        {
            return ver1.Major > ver2.Major ||
                   (ver1.Major == ver2.Major) &&
                   (ver1.Minor > ver2.Minor);
        }

        public static bool operator <=(TinyVersion ver1, TinyVersion ver2)
        {
            return !(ver1 > ver2);
        }

        public static bool operator ==(TinyVersion ver1, TinyVersion ver2)
        {
            // Two identical references are equal here, including two nulls, before any property is
            // read.
            if (ReferenceEquals(ver1, ver2)) return true;
            // Exactly one null operand makes the versions unequal without dereferencing it.
            if (ReferenceEquals(ver1, null) || ReferenceEquals(ver2, null)) return false;
            return (ver1.Major == ver2.Major) &&
                   (ver1.Minor == ver2.Minor);
        }
        public static bool operator !=(TinyVersion ver1, TinyVersion ver2)
        {
            return !(ver1 == ver2);
        }
        #endregion
    }
}
