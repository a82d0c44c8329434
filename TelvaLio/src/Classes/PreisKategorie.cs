/*
 * Lists four price categories, each tagged through the Enum attribute with a display text and a
 * one-letter internal code.
 */
using TelvaLio.Classes.Helper;

namespace TelvaLio.Classes
{
    public enum PreisKategorie
    {
        [Enum(Text = "standard", InternalText = "s")]
        STANDARD,
        [Enum(Text = "kompakt", InternalText = "k")]
        KOMPAKT,
        [Enum(Text = "gross", InternalText = "g")]
        GROSS,
        [Enum(Text = "paket", InternalText = "p")]
        PAKET
    }
}
