/*
 * Maps a system number and a diameter to a decimal percentage. Seven private builders each return
 * a fresh list of lzHelperObject entries. fillPelnelixLZ stores these once in the shared
 * programSettings.listeLZ_PROZ dictionary, keyed by system number, and later calls leave it
 * unchanged. getProzentSatzSystem then reads that dictionary by exact key and exact diameter,
 * returning 0 for anything not listed. isDoppelwandig answers from its own fixed list and needs no
 * filling beforehand.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace pro.handwerk.net.Klassen.Helper
{
    /// <summary>
    /// Percentage tables for chimney systems, keyed by system number and diameter. fillPelnelixLZ
    /// must run before getProzentSatzSystem, which otherwise reads a null dictionary.
    /// </summary>
    public static class pelnelixHelper
    {
        /// <summary>
        /// The same seven system numbers that fillPelnelixLZ registers; a number added to one list
        /// needs adding to the other.
        /// </summary>
        public static bool isDoppelwandig(int sysnr)
            => new List<int>() { 1200, 1250, 2200, 2250, 1500, 2500, 4300 }.Contains(sysnr);

        /// <summary>
        /// Fourteen diameters from 80 to 500, with rates rising from 36 to 48; the 1250, 2200 and
        /// 2250 builders hold the same diameters and rates under their own Sysnr.
        /// </summary>
        private static List<lzHelperObject> getliste1200()
            => new List<lzHelperObject>()
            {
                new lzHelperObject() { Sysnr=1200, Durchmesser=80, Prozentsatz=36 },
                new lzHelperObject() { Sysnr=1200, Durchmesser=100, Prozentsatz=39 },
                new lzHelperObject() { Sysnr=1200, Durchmesser=113, Prozentsatz=41 },
                new lzHelperObject() { Sysnr=1200, Durchmesser=130, Prozentsatz=42 },
                new lzHelperObject() { Sysnr=1200, Durchmesser=150, Prozentsatz=43 },
                new lzHelperObject() { Sysnr=1200, Durchmesser=160, Prozentsatz=43.5m },
                new lzHelperObject() { Sysnr=1200, Durchmesser=180, Prozentsatz=44 },
                new lzHelperObject() { Sysnr=1200, Durchmesser=200, Prozentsatz=44.5m },
                new lzHelperObject() { Sysnr=1200, Durchmesser=250, Prozentsatz=45.5m },
                new lzHelperObject() { Sysnr=1200, Durchmesser=300, Prozentsatz=46 },
                new lzHelperObject() { Sysnr=1200, Durchmesser=350, Prozentsatz=46.5m },
                new lzHelperObject() { Sysnr=1200, Durchmesser=400, Prozentsatz=47 },
                new lzHelperObject() { Sysnr=1200, Durchmesser=450, Prozentsatz=47.5m },
                new lzHelperObject() { Sysnr=1200, Durchmesser=500, Prozentsatz=48 }
            };

        private static List<lzHelperObject> getliste1250()
            => new List<lzHelperObject>()
            {
                new lzHelperObject() { Sysnr=1250, Durchmesser=80, Prozentsatz=36 },
                new lzHelperObject() { Sysnr=1250, Durchmesser=100, Prozentsatz=39 },
                new lzHelperObject() { Sysnr=1250, Durchmesser=113, Prozentsatz=41 },
                new lzHelperObject() { Sysnr=1250, Durchmesser=130, Prozentsatz=42 },
                new lzHelperObject() { Sysnr=1250, Durchmesser=150, Prozentsatz=43 },
                new lzHelperObject() { Sysnr=1250, Durchmesser=160, Prozentsatz=43.5m },
                new lzHelperObject() { Sysnr=1250, Durchmesser=180, Prozentsatz=44 },
                new lzHelperObject() { Sysnr=1250, Durchmesser=200, Prozentsatz=44.5m },
                new lzHelperObject() { Sysnr=1250, Durchmesser=250, Prozentsatz=45.5m },
                new lzHelperObject() { Sysnr=1250, Durchmesser=300, Prozentsatz=46 },
                new lzHelperObject() { Sysnr=1250, Durchmesser=350, Prozentsatz=46.5m },
                new lzHelperObject() { Sysnr=1250, Durchmesser=400, Prozentsatz=47 },
                new lzHelperObject() { Sysnr=1250, Durchmesser=450, Prozentsatz=47.5m },
                new lzHelperObject() { Sysnr=1250, Durchmesser=500, Prozentsatz=48 }
            };

        private static List<lzHelperObject> getliste2200()
            => new List<lzHelperObject>()
            {
                new lzHelperObject() { Sysnr=2200, Durchmesser=80, Prozentsatz=36 },
                new lzHelperObject() { Sysnr=2200, Durchmesser=100, Prozentsatz=39 },
                new lzHelperObject() { Sysnr=2200, Durchmesser=113, Prozentsatz=41 },
                new lzHelperObject() { Sysnr=2200, Durchmesser=130, Prozentsatz=42 },
                new lzHelperObject() { Sysnr=2200, Durchmesser=150, Prozentsatz=43 },
                new lzHelperObject() { Sysnr=2200, Durchmesser=160, Prozentsatz=43.5m },
                new lzHelperObject() { Sysnr=2200, Durchmesser=180, Prozentsatz=44 },
                new lzHelperObject() { Sysnr=2200, Durchmesser=200, Prozentsatz=44.5m },
                new lzHelperObject() { Sysnr=2200, Durchmesser=250, Prozentsatz=45.5m },
                new lzHelperObject() { Sysnr=2200, Durchmesser=300, Prozentsatz=46 },
                new lzHelperObject() { Sysnr=2200, Durchmesser=350, Prozentsatz=46.5m },
                new lzHelperObject() { Sysnr=2200, Durchmesser=400, Prozentsatz=47 },
                new lzHelperObject() { Sysnr=2200, Durchmesser=450, Prozentsatz=47.5m },
                new lzHelperObject() { Sysnr=2200, Durchmesser=500, Prozentsatz=48 }
            };

        private static List<lzHelperObject> getliste2250()
            => new List<lzHelperObject>()
            {
                new lzHelperObject() { Sysnr=2250, Durchmesser=80, Prozentsatz=36 },
                new lzHelperObject() { Sysnr=2250, Durchmesser=100, Prozentsatz=39 },
                new lzHelperObject() { Sysnr=2250, Durchmesser=113, Prozentsatz=41 },
                new lzHelperObject() { Sysnr=2250, Durchmesser=130, Prozentsatz=42 },
                new lzHelperObject() { Sysnr=2250, Durchmesser=150, Prozentsatz=43 },
                new lzHelperObject() { Sysnr=2250, Durchmesser=160, Prozentsatz=43.5m },
                new lzHelperObject() { Sysnr=2250, Durchmesser=180, Prozentsatz=44 },
                new lzHelperObject() { Sysnr=2250, Durchmesser=200, Prozentsatz=44.5m },
                new lzHelperObject() { Sysnr=2250, Durchmesser=250, Prozentsatz=45.5m },
                new lzHelperObject() { Sysnr=2250, Durchmesser=300, Prozentsatz=46 },
                new lzHelperObject() { Sysnr=2250, Durchmesser=350, Prozentsatz=46.5m },
                new lzHelperObject() { Sysnr=2250, Durchmesser=400, Prozentsatz=47 },
                new lzHelperObject() { Sysnr=2250, Durchmesser=450, Prozentsatz=47.5m },
                new lzHelperObject() { Sysnr=2250, Durchmesser=500, Prozentsatz=48 }
            };

        /// <summary>
        /// Twelve diameters from 113 to 500, with rates from 35 to 45.5. There is no entry for 80
        /// or 100, so those diameters look up as 0 for every key holding this list; getliste2500
        /// has the same values.
        /// </summary>
        private static List<lzHelperObject> getliste1500()
            => new List<lzHelperObject>()
            {
                new lzHelperObject() { Sysnr=1500, Durchmesser=113, Prozentsatz=35 },
                new lzHelperObject() { Sysnr=1500, Durchmesser=130, Prozentsatz=36 },
                new lzHelperObject() { Sysnr=1500, Durchmesser=150, Prozentsatz=37.5m },
                new lzHelperObject() { Sysnr=1500, Durchmesser=160, Prozentsatz=38 },
                new lzHelperObject() { Sysnr=1500, Durchmesser=180, Prozentsatz=39 },
                new lzHelperObject() { Sysnr=1500, Durchmesser=200, Prozentsatz=40 },
                new lzHelperObject() { Sysnr=1500, Durchmesser=250, Prozentsatz=42 },
                new lzHelperObject() { Sysnr=1500, Durchmesser=300, Prozentsatz=43 },
                new lzHelperObject() { Sysnr=1500, Durchmesser=350, Prozentsatz=44 },
                new lzHelperObject() { Sysnr=1500, Durchmesser=400, Prozentsatz=44.5m },
                new lzHelperObject() { Sysnr=1500, Durchmesser=450, Prozentsatz=45 },
                new lzHelperObject() { Sysnr=1500, Durchmesser=500, Prozentsatz=45.5m }
            };

        private static List<lzHelperObject> getliste2500()
            => new List<lzHelperObject>()
            {
                new lzHelperObject() { Sysnr=2500, Durchmesser=113, Prozentsatz=35 },
                new lzHelperObject() { Sysnr=2500, Durchmesser=130, Prozentsatz=36 },
                new lzHelperObject() { Sysnr=2500, Durchmesser=150, Prozentsatz=37.5m },
                new lzHelperObject() { Sysnr=2500, Durchmesser=160, Prozentsatz=38 },
                new lzHelperObject() { Sysnr=2500, Durchmesser=180, Prozentsatz=39 },
                new lzHelperObject() { Sysnr=2500, Durchmesser=200, Prozentsatz=40 },
                new lzHelperObject() { Sysnr=2500, Durchmesser=250, Prozentsatz=42 },
                new lzHelperObject() { Sysnr=2500, Durchmesser=300, Prozentsatz=43 },
                new lzHelperObject() { Sysnr=2500, Durchmesser=350, Prozentsatz=44 },
                new lzHelperObject() { Sysnr=2500, Durchmesser=400, Prozentsatz=44.5m },
                new lzHelperObject() { Sysnr=2500, Durchmesser=450, Prozentsatz=45 },
                new lzHelperObject() { Sysnr=2500, Durchmesser=500, Prozentsatz=45.5m }
            };

        /// <summary>
        /// Twelve diameters from 80 to 500 without 113 and 160, so getProzentSatzSystem(4300, 113)
        /// returns 0, while system 1200 has 41 for that diameter.
        /// </summary>
        private static List<lzHelperObject> getliste4300()
            => new List<lzHelperObject>()
            {
                new lzHelperObject() { Sysnr=4300, Durchmesser=80, Prozentsatz=36 },
                new lzHelperObject() { Sysnr=4300, Durchmesser=100, Prozentsatz=38.5m },
                new lzHelperObject() { Sysnr=4300, Durchmesser=130, Prozentsatz=40.5m },
                new lzHelperObject() { Sysnr=4300, Durchmesser=150, Prozentsatz=41 },
                new lzHelperObject() { Sysnr=4300, Durchmesser=180, Prozentsatz=43 },
                new lzHelperObject() { Sysnr=4300, Durchmesser=200, Prozentsatz=43.5m },
                new lzHelperObject() { Sysnr=4300, Durchmesser=250, Prozentsatz=45 },
                new lzHelperObject() { Sysnr=4300, Durchmesser=300, Prozentsatz=45.5m },
                new lzHelperObject() { Sysnr=4300, Durchmesser=350, Prozentsatz=44 },
                new lzHelperObject() { Sysnr=4300, Durchmesser=400, Prozentsatz=44.5m },
                new lzHelperObject() { Sysnr=4300, Durchmesser=450, Prozentsatz=45 },
                new lzHelperObject() { Sysnr=4300, Durchmesser=500, Prozentsatz=45.5m }
            };

        /// <summary>
        /// Finds the list stored under sysnr and returns the Prozentsatz of the first entry whose
        /// Durchmesser equals durchmesser exactly; the entry's own Sysnr is never compared. There
        /// is no interpolation: (1200, 160) gives 43.5, (1200, 155) gives 0, and an unknown system
        /// such as 3000 also gives 0. Every stored rate is above 0, so a result of 0 means not
        /// found.
        /// </summary>
        public static decimal getProzentSatzSystem(int sysnr, int durchmesser)
        {
            if (programSettings.listeLZ_PROZ.ContainsKey(sysnr))
            {
                // FirstOrDefault yields null when no diameter matches, and the next line turns
                // that into 0; a duplicated diameter would return the first listed rate.
                var fitem = programSettings.listeLZ_PROZ[sysnr].FirstOrDefault(x=>x.Durchmesser==durchmesser);
                if(fitem != null) return fitem.Prozentsatz;

                return 0;
            }

            return 0;
        }


        public static void fillPelnelixLZ()
        {

            // Fills only once: while the dictionary exists it is kept as it is, so a rebuild needs
            // listeLZ_PROZ set back to null first.
            if (programSettings.listeLZ_PROZ != null) return;

            // Keys 1200, 1250 and 4300 get their own builder's list. Keys 2200 and 2250 each get a
            // separate getliste2200 list, and keys 1500 and 2500 each get a separate getliste1500
            // list. Lookups ignore Sysnr, so the key alone decides which rates apply.
            programSettings.listeLZ_PROZ = new Dictionary<int, List<lzHelperObject>>
            {
                { 1200, getliste1200() },
                { 1250, getliste1250() },
                { 2200, getliste2200() },
                { 2250, getliste2200() },
                { 1500, getliste1500() },
                { 2500, getliste1500() },
                { 4300, getliste4300() }
            };
        }
    }
}
