using System;

namespace pro.handwerk.net.Klassen.Helper
{
    /// <summary>
    /// Wochengrenzen (Montag bis Sonntag)
    /// </summary>
    public static class datumHelper
    {
        /// <summary>Montag der Woche, 00:00 Uhr</summary>
        public static DateTime GetFirstDayOfWeek(DateTime datum)
        {
            int diff = ((int)datum.DayOfWeek + 6) % 7;
            return datum.Date.AddDays(-diff);
        }

        /// <summary>Sonntag der Woche, 23:59:59 Uhr</summary>
        public static DateTime GetLastDayOfWeek(DateTime datum)
        {
            return GetFirstDayOfWeek(datum).AddDays(7).AddSeconds(-1);
        }
    }
}
