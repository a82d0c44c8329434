// Stand-in for the library's unit code enum: UN/ECE Recommendation 20 codes as they stand in BilledQuantity/@unitCode.
namespace s2industries.ZUGFeRD
{
    /// <summary>
    /// Unit codes by their Rec. 20 name; a code not listed here reads as Unknown.
    /// </summary>
    public enum QuantityCodes
    {
        Unknown,
        C62, // one (unit)
        H87, // piece
        NAR, // number of articles
        SET, // set
        LS,  // lump sum
        HUR, // hour
        MIN, // minute
        DAY, // day
        MTR, // metre
        MTK, // square metre
        MTQ, // cubic metre
        KGM, // kilogram
        LTR  // litre
    }
}
