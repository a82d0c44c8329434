using database;
using pro.handwerk.net.database;
using pro.handwerk.net.Klassen.Helper;

namespace pro.handwerk.net.Klassen.Settings
{
    /// <summary>
    /// Singleton Klasse zur Verwaltung der gesamten Firmenstammdaten
    /// </summary>
    public class FirmenStamm
    {
        /// <summary>
        /// Singelton
        /// </summary>
        private static FirmenStamm _instance;

        /// <summary>
        /// Stammdaten: enthält alle Daten aus der Tabelle programData
        /// </summary>
        public programData ProgramData;

        /// <summary>
        /// Stammdaten: enthält alle Daten aus der Tabelle printData
        /// </summary>
        public PrintData PrintData;

        /// <summary>
        /// Stammdaten: enthält alle Daten aus der Tabelle StammBankDaten mit dem Feld UseForLastschrift=1
        /// </summary>
        public StammBankDaten lastschriftKonto;

        /// <summary>
        /// Stammdaten: enthält alle Daten aus der Tabelle MailVorlagen mit dem Feld standard=1
        /// </summary>
        public Mailvorlage mailVorlage;


        /// <summary>
        /// Rückgabe des aktuellen Objekts sofern vorhanden. Im Falle kein Objekt vorhanden ist wird eins erzeugt
        /// </summary>
        public static FirmenStamm Instance
        {
            get
            {

                // Created lazily on first access. That first access runs all the database loads in
                // the constructor.
                if (_instance == null)
                {
                    _instance = new FirmenStamm();
                }
                return _instance;
            }
        }

        /// <summary>
        /// Konstruktor. Füllt die Objekte
        /// </summary>
        private FirmenStamm()
        {
            // Loads master and print data, then the direct-debit account, then the default mail
            // template.
            fillData();
            getLastschriftKonto();
            getMailVorlage();
        }

        public void getMailVorlage()
        {
            queryInfo qinfo = new queryInfo();
            queryGenerator gen = new queryGenerator(typeof(Mailvorlage), 0);
            qinfo.qinfo.Add(typeof(Mailvorlage), gen);
            qinfo.updateWhereString(typeof(Mailvorlage), " WHERE Standard=1");
            MonitoringList<Mailvorlage> tmp = SchoDatabaseObjekt.db_load_list<Mailvorlage>(qinfo,null,99,0);
            // Only the first template with Standard=1 is used. With none, mailVorlage is set to
            // null.
            if (tmp.getCount() > 0)
            {
                this.mailVorlage = tmp.getListe()[0];
            }
            else
            {
                this.mailVorlage = null;
            }
        }

        /// <summary>
        /// Initialisierung/Aktualisierung Stammdaten programData und printData
        /// </summary>
        public void fillData()
        {

            // A refresh through this method reloads only programData and printData. The
            // direct-debit account and mail template need their own calls.
            this.ProgramData = programData.getprogramData();
            this.PrintData = getPrintData();


        }
        /// <summary>
        /// Rückgabe der Drucker-Stammdaten
        /// </summary>
        /// <returns></returns>
        public static PrintData getPrintData()
        {
            queryInfo qi = new queryInfo();
            queryGenerator gen = new queryGenerator(typeof(PrintData), 0);
            gen.noEvents = true;
            qi.addQueryType(typeof(PrintData), gen);
            PrintData myPrintData = SchoDatabaseObjekt.db_load<PrintData>(1, 99, qi);
            // When no print data can be loaded, a new record is constructed and saved, so later
            // loads find it.
            if (myPrintData == null)
            {
                myPrintData = SchoDatabaseObjekt.construct<PrintData>(true);
                SchoDatabaseObjekt.db_save(SchoDatabaseObjekt.db_saveObject<PrintData>(null, myPrintData), true);
                ObjectHelper.setNewState(myPrintData);
            }
            return myPrintData;
        }

        /// <summary>
        /// Rückgabe eines Objektes für die Lastschrift-Stammdaten, es wird nach UseForLastschrift=1 gefiltert
        /// </summary>
        public void getLastschriftKonto()
        {
            queryInfo qinfo = new queryInfo();
            queryGenerator gen = new queryGenerator(typeof(StammBankDaten), 0);
            qinfo.qinfo.Add(typeof(StammBankDaten), gen);
            qinfo.updateWhereString(typeof(StammBankDaten), " WHERE UseForLastschrift=1");
            MonitoringList<StammBankDaten> tmp = SchoDatabaseObjekt.db_load_list<StammBankDaten>(qinfo, null, 99, 0);
            // With no account marked UseForLastschrift=1, lastschriftKonto keeps its previous
            // value, which is null on the first load.
            if (tmp.getCount() > 0)
            {
                this.lastschriftKonto = tmp.getListe()[0];
            }
        }
    }
}
