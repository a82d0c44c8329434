using System.Collections.Generic;

namespace pro.handwerk.net.Klassen.Schnittstellen.BelvaVik
{
    /// <summary>
    /// The collective numbers (Sammelnr) of the Hamburg property import and the customer each belongs
    /// to; AbsProjekt looks customers up here when it builds a building from an import row.
    /// </summary>
    public static class BelvaVikLiegenschaften_Hamburg
    {
        public static Dictionary<string, long> dictSammelNrToKunde = new Dictionary<string, long>();
    }
}
