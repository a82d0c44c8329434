/*
 * Extends Status with display data for one entry: a background color derived from the "betrag"
 * entry of the inherited meta dictionary, a fixed detail icon, and an icon chosen from the
 * inherited vorgang string. The color is worked out on the first read and kept in a field, so
 * later changes to meta do not change it.
 */
using System;
using IxroTec;
using System.Drawing;

namespace WelretixAgzess
{
    public class AgzessStatus : Status
    {

        /// <summary>
        /// Opaque black marks "not yet computed"; the first Color read overwrites it with white or
        /// a tint, so the block below runs at most once per instance.
        /// </summary>
        private Color _color = Color.FromArgb(255, 0, 0, 0);

        public AgzessStatus():base() {
        }

        public Color Color
        {
            get
            {

                try {
                    if (_color == Color.FromArgb(255, 0, 0, 0))
                    {
                        _color = Color.FromArgb(255, 255, 255, 255);
                        if (this.meta != null)
                        {
                            if (this.meta.ContainsKey("betrag"))
                            {
                                float f = 0;
                                // The value is turned into text and parsed as a float; if parsing
                                // fails, f stays 0 and the color stays white. For example "12.5"
                                // gives the 242,255,230 tint, "-3" gives 255,248,248, and "0"
                                // leaves white.
                                if (!float.TryParse(this.meta["betrag"].ToString(), out f))
                                {
                                    f = 0;
                                }
                                if (f > 0)
                                {
                                    _color = Color.FromArgb(255, 242, 255, 230);
                                }

                                if (f < 0)
                                {
                                    _color = Color.FromArgb(255, 255, 248, 248);
                                }
                            }
                        }
                    }
                    return _color;
                }
                catch(Exception e) {
                    // White is returned on any exception, such as a null "betrag" value. Because
                    // _color was already set to white before the lookup, later reads also return
                    // white without retrying.
                    return Color.FromArgb(255, 255, 255, 255);
                }
            }
        }

        public Image Detail
        {
            get {
                return WelretixAgzess.Properties.Resources.info_klein;
            }
        }

        public Image Image
        {
            get
            {
                // A null or unlisted vorgang falls to the empty image. Some operations share an
                // icon: "bankkosten" uses the mahnung icon, and "stornoaufhebung" uses the storno
                // bill icon.
                switch (this.vorgang)
                {
                    case "mahnung":
                        return Properties.Resources.mahnung;
                    case "storno_mahnung":
                        return Properties.Resources.storno_mahnung;
                    case "bankkosten":
                        return Properties.Resources.mahnung;
                    case "storno":
                        return Properties.Resources.bill_storno;
                    case "stornoaufhebung":
                        return Properties.Resources.bill_storno;
                    case "sepa-lastschrift":
                        return Properties.Resources.sepa;
                    case "ueberweisung":
                        return Properties.Resources.ueberweisung;
                    case "umsatz_ohne_beleg":
                        return Properties.Resources.umsatz;
                    case "zahlung":
                        return Properties.Resources.bar;
                    case "rechnung":
                        return Properties.Resources.bill;
                    case "storno_ueberweisung":
                        return Properties.Resources.ueberweisung_storno;
                    case "storno_sepa-lastschrift":
                        return Properties.Resources.sepa_storno;
                    default:
                        return Properties.Resources.empty;
                }
            }
        }

    }
}
