using System;
using System.Collections.Generic;
using database;
using pro.handwerk.net.database;

namespace pro.handwerk.net.Klassen.Helper
{
    /// <summary>
    /// Puts saved orders (documents of type BESTELLUNG) on the order list (table of Bestellungen).
    /// </summary>
    public class BestellungenHelper
    {
        /// <summary>
        /// "SUCCESS" when the document was added, "FAILED_ALREADY_IN" when it is on the list already,
        /// "FAILED_NOT_FOUND" when there is no such document.
        /// </summary>
        public string addBelegToBestellungen(long belegId)
        {
            Beleg beleg = SchoDatabaseObjekt.db_load<Beleg>(belegId, DatabaseLoadLevel.normal, null);
            if (beleg == null) return "FAILED_NOT_FOUND";
            List<databaseParameter> p = new List<databaseParameter> { new databaseParameter("@BelegId", belegId) };
            if (SchoDatabaseObjekt.loadQuery("SELECT Id FROM `" + SchoDatabaseObjekt.construct<Bestellungen>(true).databaseName + "` WHERE BelegId = @BelegId", p).Rows.Count > 0)
                return "FAILED_ALREADY_IN";
            Bestellungen b = SchoDatabaseObjekt.construct<Bestellungen>(true);
            b.BelegId = belegId;
            b.BestellNr = beleg.BelegNr;
            b.Datum = DateTime.Now.ToShortDateString();
            SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObject<Bestellungen>(null, b), true);
            return "SUCCESS";
        }
    }
}
