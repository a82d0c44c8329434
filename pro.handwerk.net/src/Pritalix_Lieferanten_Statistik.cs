/*
 * A plain holder of public fields that ties a Lieferant and a Projekt to a location, several Beleg
 * records, a decimal value and two payment dates kept as strings.
 */
using System.Collections.Generic;

namespace pro.handwerk.net
{
    public class Pritalix_Lieferanten_Statistik
    {
        public Lieferant lieferant;
        public Projekt projekt;
        public string standort;
        public List<Beleg> listBelege_Vorjahr;
        public Beleg beleg_Vorjahr;
        public Beleg beleg_Aktuell;
        public Beleg beleg_Umgewandelt;
        public decimal Post2Prozent;
        public string datumBezahltKunde;
        public string datumBezahltPritalix;
    }
}
