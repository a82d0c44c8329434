/*
 * Rounds to the nearest 0.05, with halves going upward: 1.025 gives 1.05 and 1.024 gives 1.
 */
using System;

namespace pro.handwerk.net.Klassen.Helper
{
    public static class schweizHelper
    {
        public static decimal SwissCommercialRound(decimal value)
        {
            return Math.Floor(value * 20 + 0.5M) / 20;
        }
    }
}
