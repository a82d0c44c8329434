using System.ComponentModel;
using database;

namespace pro.handwerk.net.Klassen.Helper
{
    /// <summary>
    /// Sammelt die Positionen für die aus der Artikelliste übernommenen Katalogartikel.
    /// </summary>
    public class belegPositionHelper
    {
        public BindingList<BelegPosition> listePositionen = new BindingList<BelegPosition>();

        /// <summary>
        /// Lädt den Artikel aus dem Katalog und hängt ihn als neue Position an die Liste an.
        /// </summary>
        public void Add(string artikelId, long katalogId)
        {
            if (string.IsNullOrEmpty(artikelId) || katalogId <= 0)
                return;

            queryInfo qinfo = new queryInfo();
            qinfo.addQueryType(typeof(Artikel), new queryGenerator(typeof(Artikel), 0, "", "", 1, "SELECT * FROM `" + katalogId.ToString() + programSettings.DatenbankTrenner + SchoDatabaseObjekt.construct<Artikel>(true).databaseName + "` WHERE Artikel_ID = @Artikel_ID"));
            qinfo.qinfo[typeof(Artikel)].Parameters.Add(new databaseParameter("@Artikel_ID", artikelId));

            MonitoringList<Artikel> liste = SchoDatabaseObjekt.db_load_list<Artikel>(qinfo);
            if (liste.getCount() > 0)
            {
                Artikel a = liste.getListe()[0];
                if (a.KatalogId == 0)
                    a.KatalogId = katalogId;
                BelegPosition pos = new BelegPosition();
                pos.FromArtikel(a);
                listePositionen.Add(pos);
            }
        }
    }
}
