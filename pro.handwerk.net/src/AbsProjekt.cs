/*
 * Models a project: it loads itself from a database row, exposes bindable properties that raise
 * change notifications, and carries lists of child records such as images, documents, services,
 * forms, appointments and notes. Values come in through one of two constructors. The regular one
 * reads an optional set of columns and fills in defaults. The import one builds a fresh project
 * from an external row when the BELVAVIK_GEBAEUDE mode is given. The private fields back the
 * properties. KundenId, Kunde, KundenName and setnewKunde together keep the customer id, the
 * cached customer object and the stored customer name in step. Derived values include service
 * totals, the combined address, suggested titles and whether the project's cycle applies this
 * year.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using database;
using System.Data;
using System.Windows.Forms;
using pro.handwerk.net.database;
using System.ComponentModel;

namespace pro.handwerk.net
{
    public class AbsProjekt : Projekt
    {
        #region constructor
        /// <summary>
        /// Parameterless form leaves every field at its initializer: empty address lines, ids 0, no
        /// cached customer and no cycle set beyond the enum's zero value.
        /// </summary>
        public AbsProjekt()
        {
        }

        public void updateFormulare()
        {
        }

        /// <summary>
        /// Loads a project from a query row that may hold only some of the table's columns. Every
        /// column except Id is checked for presence and DBNull and falls back to a default, so a
        /// narrower SELECT still builds a usable object. Id is read without a check, so a row
        /// lacking it throws. Most values go through property setters and raise change
        /// notifications; the three checked flags and the cycle are written to their fields
        /// instead.
        /// </summary>
        public AbsProjekt(DataRow row)
        {
            Id = Convert.ToInt64(row["Id"]);

            // Name
            if (row.Table.Columns.Contains("ProjektName") && !(row["ProjektName"] is DBNull))
            {
                ProjektName = (string)row["ProjektName"];
            }
            else
                ProjektName = "";
            // Kunde
            if (row.Table.Columns.Contains("KundenId") && !(row["KundenId"] is DBNull))
            {
                KundenId = Convert.ToInt64(row["KundenId"]);
            }
            else
                KundenId = 0;

            // Erst nach String parsen
            if (row.Table.Columns.Contains("Datum") && !(row["Datum"] is DBNull))
            {
                // Wenn wir hier direkt das DateTime parsen verliert DBAccess etwas den Überblick und rechnet einige Tage dazu wenn wir es wieder abspeichern
                DatumObject = DateTime.Parse(row["Datum"].ToString());
            }
            else
                DatumObject = DateTime.Now;

            if (row.Table.Columns.Contains("Anschrift1") && !(row["Anschrift1"] is DBNull))
            {
                Anschrift1 = (string)row["Anschrift1"];
            }
            else
                Anschrift1 = "";

            if (row.Table.Columns.Contains("Anschrift2") && !(row["Anschrift2"] is DBNull))
            {
                Anschrift2 = (string)row["Anschrift2"];
            }
            else
                Anschrift2 = "";

            if (row.Table.Columns.Contains("Anschrift3") && !(row["Anschrift3"] is DBNull))
            {
                Anschrift3 = (string)row["Anschrift3"];
            }
            else
                Anschrift3 = "";

            // Rabatt is read as decimal and Zuschlag as double; a missing or NULL column gives 0
            // for either.
            if (row.Table.Columns.Contains("Rabatt") && !(row["Rabatt"] is DBNull))
            {
                Rabatt = Convert.ToDecimal(row["Rabatt"]);
            }
            else
                Rabatt = 0;

            if (row.Table.Columns.Contains("Zuschlag") && !(row["Zuschlag"] is DBNull))
            {
                Zuschlag = Convert.ToDouble(row["Zuschlag"]);
            }
            else
                Zuschlag = 0;


            /*
             * Enum Objekt projektStatus
             * */
            if (row.Table.Columns.Contains("Status") && !(row["Status"] is DBNull))
            {
                // Enum.Parse accepts the member name or its numeric value as text, so the Status
                // column works with either form; text matching no member throws.
                status = (projektStatus)Enum.Parse(typeof(projektStatus), row["Status"].ToString());
            }
            else
                status = projektStatus.Neu;

            if (row.Table.Columns.Contains("KundenName") && !(row["KundenName"] is DBNull))
            {
                KundenName = (string)row["KundenName"];
            }
            else
            {
                // Unlike the other text columns, a missing customer name becomes this fixed text
                // rather than an empty string.
                KundenName = "Kein Name";
            }

            // Bearbeiter
            if (row.Table.Columns.Contains("Bearbeiter") && !(row["Bearbeiter"] is DBNull))
            {
                Bearbeiter = (string)row["Bearbeiter"];
            }
            else
                Bearbeiter = "";

            // ProjektNummer
            if (row.Table.Columns.Contains("ProjektNummer") && !(row["ProjektNummer"] is DBNull))
            {
                ProjektNummer = (string)row["ProjektNummer"];
            }
            else
                ProjektNummer = "";

            // BELVAVIK Spezial -----------
            // Calbelor_Zustaendig_Name
            if (row.Table.Columns.Contains("Calbelor_Zustaendig_Name") && !(row["Calbelor_Zustaendig_Name"] is DBNull))
            {
                Calbelor_Zustaendig_Name = (string)row["Calbelor_Zustaendig_Name"];
            }
            else
                Calbelor_Zustaendig_Name = "";

            // Calbelor_Name
            if (row.Table.Columns.Contains("Calbelor_Name") && !(row["Calbelor_Name"] is DBNull))
            {
                Calbelor_Name = (string)row["Calbelor_Name"];
            }
            else
                Calbelor_Name = "";

            // Heizungsfirma_Name
            if (row.Table.Columns.Contains("Heizungsfirma_Name") && !(row["Heizungsfirma_Name"] is DBNull))
            {
                Heizungsfirma_Name = (string)row["Heizungsfirma_Name"];
            }
            else
                Heizungsfirma_Name = "";

            // Calbelor_Zustaendig_checked
            if (row.Table.Columns.Contains("Calbelor_Zustaendig_checked") && !(row["Calbelor_Zustaendig_checked"] is DBNull))
            {
                // Written to the backing field, not the property, so no change notification fires
                // while loading.
                _calbelor_Zustaendig_checked = Convert.ToBoolean(row["Calbelor_Zustaendig_checked"]);
            }
            else
                _calbelor_Zustaendig_checked = false;

            // Calbelor_checked
            if (row.Table.Columns.Contains("Calbelor_checked") && !(row["Calbelor_checked"] is DBNull))
            {
                _calbelor_checked = Convert.ToBoolean(row["Calbelor_checked"]);
            }
            else
                _calbelor_checked = false;

            // Heizungsfirma_checked
            if (row.Table.Columns.Contains("Heizungsfirma_checked") && !(row["Heizungsfirma_checked"] is DBNull))
            {
                _heizungsfirma_checked = Convert.ToBoolean(row["Heizungsfirma_checked"]);
            }
            else
                _heizungsfirma_checked = false;


            // Lieferant id
            if (row.Table.Columns.Contains("lieferantId") && !(row["lieferantId"] is DBNull))
            {
                lieferantId = Convert.ToInt64(row["lieferantId"]);
            }
            else
                lieferantId = 0;

            if (row.Table.Columns.Contains("Zyklus") && !(row["Zyklus"] is DBNull))
            {
                // The stored text is upper-cased before parsing, so 'jaehrlich' and 'JAEHRLICH'
                // give the same member; text matching no member throws.
                _zyklus = (Zyklen)Enum.Parse(typeof(Zyklen), row["Zyklus"].ToString().ToUpper());
            }
            else
                _zyklus = Zyklen.NICHT_FESTGELEGT;

            if (row.Table.Columns.Contains("BankId") && !(row["BankId"] is DBNull))
            {
                BankId = Convert.ToInt64(row["BankId"]);
            }
            else
                BankId = 0;
        }

        /// <summary>
        /// Import constructor. Only the BELVAVIK_GEBAEUDE mode fills any field; any other mode
        /// leaves the object with its field defaults. Id 0 marks the project as not yet stored.
        /// </summary>
        public AbsProjekt(DataRow row, string mode)
        {
            // The mode text is compared with the enum member's name, so callers pass
            // ImportMode.BELVAVIK_GEBAEUDE.ToString() or the same string.
            if (mode == ImportMode.BELVAVIK_GEBAEUDE.ToString())
            {
                Id = 0;
                if (row.Table.Columns.Contains("InterneNr") && !(row["InterneNr"] is DBNull))
                {
                    // A missing or NULL GrNr counts as an empty string.
                    ProjektName = getProjektNameFromKnr((string)row["InterneNr"], row.Table.Columns.Contains("GrNr") && !(row["GrNr"] is DBNull) ? (string)row["GrNr"] : "");
                }
                else
                    ProjektName = "";
                if (row.Table.Columns.Contains("Sammelnr") && !(row["Sammelnr"] is DBNull))
                {
                    // The Sammelnr value is turned to text and looked up in the import's customer
                    // map, where no match gives 0; if the column is absent, KundenId keeps its
                    // default of 0.
                    KundenId = getKundenIdFromSammelNr((String)row["Sammelnr"].ToString());
                }
                
                DatumObject = DateTime.Now;
                // Street and house number are joined into Anschrift2: GrStr 'Weg' with GrNr '7'
                // gives 'Weg 7', while a missing GrStr with GrNr '7' gives ' 7' with a leading
                // space. Anschrift1 is not set in this path and stays empty.
                if (row.Table.Columns.Contains("GrStr") && !(row["GrStr"] is DBNull))
                {
                    Anschrift2 = (string)row["GrStr"];
                
                }
                else
                    Anschrift2 = "";
                if (row.Table.Columns.Contains("GrNr") && !(row["GrNr"] is DBNull))
                {
                    Anschrift2 = Anschrift2 + " " + (string)row["GrNr"];
                }
                // Read through ToString, so a non-text column also works; without the column
                // Anschrift3 keeps its default empty string.
                if (row.Table.Columns.Contains("grOrt") && !(row["grOrt"] is DBNull))
                {
                    Anschrift3 = row["grOrt"].ToString();
                }


                // An imported project starts as new and has no editor assigned.
                status = projektStatus.Neu;
                Bearbeiter = "";
                // Uses at most the first 5 characters of InterneNr; a missing or NULL InterneNr or
                // GrNr counts as empty. Example: InterneNr "12345X" with GrNr "7" gives "123457".
                string interneNr = row.Table.Columns.Contains("InterneNr") && !(row["InterneNr"] is DBNull) ? (string)row["InterneNr"] : "";
                string grNr = row.Table.Columns.Contains("GrNr") && !(row["GrNr"] is DBNull) ? (string)row["GrNr"] : "";
                ProjektNummer = interneNr.Substring(0, Math.Min(5, interneNr.Length)) + grNr;
            }
        
        }


        /// <summary>
        /// Builds a purely numeric string from the first five characters of interneNr and all of
        /// GrNr. Digits are kept, each letter is replaced by its decimal character code, and other
        /// characters are dropped. Example: 'GG160' with GrNr '2' turns each 'G' into 71, giving
        /// '71' + '71' + '160' + '2' = '71711602'. An interneNr shorter than five characters makes
        /// Substring throw.
        /// </summary>
        private string getProjektNummerByInterneNr(string interneNr, string GrNr)
        {
            string ProjektNummer = "";

            // nur Kunde
            string shortProjektNummer = interneNr.Substring(0, 5);

            // GG160 =  2GG160 

            // Entferne die Buchstaben und wandle sie in Zahlen um
            foreach (char citem in shortProjektNummer)
            {
                if (char.IsNumber(citem))
                    ProjektNummer += citem.ToString();
                else if (char.IsLetter(citem))
                    ProjektNummer += (int)citem;
            }

            // Und jetzt nochmal für die GrNr
            foreach (char citem in GrNr)
            {
                if (char.IsNumber(citem))
                    ProjektNummer += citem.ToString();
                else if (char.IsLetter(citem))
                    ProjektNummer += (int)(citem);
            }


            return ProjektNummer;

        }

        /// <summary>
        /// Looks the customer up in the static map held by the import class; a result of 0 leaves
        /// the project without a customer.
        /// </summary>
        private long getKundenIdFromSammelNr(string sammelnr)
        {
            if (pro.handwerk.net.Klassen.Schnittstellen.BelvaVik.BelvaVikLiegenschaften_Hamburg.dictSammelNrToKunde.ContainsKey(sammelnr))
            {
                return pro.handwerk.net.Klassen.Schnittstellen.BelvaVik.BelvaVikLiegenschaften_Hamburg.dictSammelNrToKunde[sammelnr];
            }

            // Keine passende Kunden ID gefunden!
            return 0;
        }

        /// <summary>
        /// Forms a name from InterneNr. Its first two characters, read as a number, become the
        /// character with that code. Characters three to five follow, then '-' and GrNr. Example:
        /// '65123' with GrNr '7' gives 'A' + '123' + '-7' = 'A123-7'. If the first two characters
        /// are not a number, they are left out.
        /// </summary>
        private string getProjektNameFromKnr(string strInterneNr, string GrNr)
        {
            string name = "";

            // An InterneNr shorter than five characters makes Substring throw. The exception is
            // caught, and the text built up to that point is returned; for example, '651' gives
            // 'A'.
            try
            {
                int number = 0;
                if (int.TryParse(strInterneNr.Substring(0, 2), out number))
                {
                    name = Char.ConvertFromUtf32(number) ;
                }

                name += strInterneNr.Substring(2, 3);
                name = name + "-" + GrNr;
            }
            catch (Exception e)
            {

            }

            return name;

        }
        #endregion constructor

        #region field values
        /// <summary>
        /// No initializer here, so a project built without a row holds the enum's zero value until
        /// a cycle is assigned.
        /// </summary>
        private Zyklen _zyklus;
        private long _bankId = 0;
        private string _anschrift1 = "";
        private string _anschrift2 = "";
        private string _anschrift3 = "";
        private long _kundenId = 0;
        /// <summary>
        /// Cached customer object, filled only by the Kunde setter or setnewKunde and not reloaded
        /// when KundenId alone changes.
        /// </summary>
        private Kunden _kunde = null;
        private string _bearbeiter = "";
        /// <summary>
        /// The three name fields start as null until loaded or set, unlike the address fields,
        /// which start as empty strings.
        /// </summary>
        private string _calbelorZustaendig_Name;
        private string _calbelor_Name;
        private string _heizungsfirma_Name;
        private bool _calbelor_Zustaendig_checked = false;
        private bool _calbelor_checked = false;
        private bool _heizungsfirma_checked = false;

        #endregion field values
        #region database properties

        /// <summary>
        /// String form of the cycle for storage. The setter upper-cases and parses the text, so an
        /// unknown value throws. It raises both notifications even when the value is unchanged,
        /// because ZyklusText reads the same field.
        /// </summary>
        [dbAttribute(createIndex = true)]
        public String Zyklus
        {
            get
            {
                return _zyklus.ToString();
            }
            set
            {
                _zyklus = (Zyklen)Enum.Parse(typeof(Zyklen), value.ToUpper());
                OnPropertyChanged("Zyklus");
                OnPropertyChanged("ZyklusText");
            }
        }

        /// <summary>
        /// Typed access to the same field as Zyklus; it notifies only on a real change and raises
        /// the names that bound controls watch.
        /// </summary>
        public Zyklen ZyklusAsEnum
        {
            get
            {
                return _zyklus;
            }
            set
            {
                if (value != _zyklus)
                {
                    _zyklus = value;
                    OnPropertyChanged("Zyklus");
                    OnPropertyChanged("ZyklusText");
                }
            }
        }

        /// <summary>
        /// Localized label for the cycle, taken from the resource key 'ZYKLUS_' plus the member
        /// name.
        /// </summary>
        [SkipPropertyAttribute]
        public string ZyklusText
        {
            get
            {
                return Language.getString("ZYKLUS_" + _zyklus.ToString());
            }

            // Reverse lookup: compares the label of every enum member with value and keeps the
            // last match. If none matches, the cycle becomes JAEHRLICH. Going through ZyklusAsEnum
            // means no notification fires when the result equals the current cycle.
            set
            {
                Zyklen mine = Zyklen.JAEHRLICH;
                foreach (Zyklen listItem in Enum.GetValues(typeof(Zyklen)))
                {
                    if (Language.getString("ZYKLUS_" + listItem.ToString().ToUpper()) == value)
                    {
                        mine = listItem;
                    }
                }
                ZyklusAsEnum = mine;
            }
        }

        [dbAttribute(createIndex = true)]
        public long BankId
        {
            get
            {
                return _bankId;
            }

            set
            {
                if (value != _bankId)
                {
                    _bankId = value;
                    OnPropertyChanged("BankId");
                }
            }
        }

        /// <summary>
        /// Changing only the id notifies KundenName and Kunde but neither reloads nor clears the
        /// cached _kunde, so Kunde can still hold the previous customer; setnewKunde loads the
        /// matching object.
        /// </summary>
        [dbAttribute(createIndex = true)]
        public long KundenId
        {
            get
            {
                return _kundenId;
            }

            set
            {
                if (value != _kundenId)
                {
                    _kundenId = value;
                    OnPropertyChanged("KundenId");
                    OnPropertyChanged("KundenName");
                    OnPropertyChanged("Kunde");
                }
            }
        }

        /// <summary>
        /// The three name properties and the three checked flags below hold the Calbelor and
        /// heating firm values read in the row constructor; each notifies only on an actual change.
        /// </summary>
        [dbAttribute]
        public string Calbelor_Zustaendig_Name
        {
            get
            {
                return _calbelorZustaendig_Name;
            }

            set
            {
                if (value != _calbelorZustaendig_Name)
                {
                    _calbelorZustaendig_Name = value;
                    OnPropertyChanged("Calbelor_Zustaendig_Name");
                }
            }
        }

        [dbAttribute]
        public string Calbelor_Name
        {
            get
            {
                {
                    return _calbelor_Name;
                }

            }

            set
            {
                if (value != _calbelor_Name)
                {
                    _calbelor_Name = value;
                    OnPropertyChanged("Calbelor_Name");
                }
            }
        }

        [dbAttribute]
        public string Heizungsfirma_Name
        {
            get
            {
                return _heizungsfirma_Name;
            }

            set
            {
                if (value != _heizungsfirma_Name)
                {
                    _heizungsfirma_Name = value;
                    OnPropertyChanged("Heizungsfirma_Name");
                }
            }
        }

        [dbAttribute]
        public bool Calbelor_Zustaendig_checked
        {
            get
            {
                return _calbelor_Zustaendig_checked;
            }

            set
            {
                if (value != _calbelor_Zustaendig_checked)
                {
                    _calbelor_Zustaendig_checked = value;
                    OnPropertyChanged("Calbelor_Zustaendig_checked");
                }
            }
        }

        [dbAttribute]
        public bool Calbelor_checked
        {
            get
            {
                return _calbelor_checked;
            }

            set
            {
                if (value != _calbelor_checked)
                {
                    _calbelor_checked = value;
                    OnPropertyChanged("Calbelor_checked");
                }
            }
        }

        [dbAttribute]
        public bool Heizungsfirma_checked
        {
            get
            {
                return _heizungsfirma_checked;
            }

            set
            {
                if (value != _heizungsfirma_checked)
                {
                    _heizungsfirma_checked = value;
                    OnPropertyChanged("Heizungsfirma_checked");
                }
            }
        }
        /// <summary>
        /// Switches to the customer with the given id. The id is stored and announced first, then
        /// the customer is loaded and assigned through Kunde, whose setter writes the id again and
        /// copies the name into KundenName. If the load returns null while a customer was set, the
        /// setter resets the id to 0.
        /// </summary>
        public void setnewKunde(long id)
        {
            _kundenId = id;
            OnPropertyChanged("KundenId");

            // neu laden
            Kunde = db_load<Kunden>(id);

            OnPropertyChanged("KundenName");
            OnPropertyChanged("Kunde");

        }

        /// <summary>
        /// Stored with the project, so that lists reading only the project table show the customer;
        /// the Kunde setter keeps it in step with the assigned customer.
        /// </summary>
        [dbAttribute]
        public string KundenName { get; set; }

        [SkipPropertyAttribute]
        [saveFirst("KundenId", "Kunde", dontDeleteObjekt = true)]
        public Kunden Kunde
        {
            get
            {
                return _kunde;
            }

            // Assigning a customer copies its Id and Name into the stored values without their own
            // KundenId notification. Assigning null resets the id to 0 but leaves KundenName as it
            // was.
            set
            {
                if (value != _kunde && value != _kunde)
                {
                    _kunde = value;

                    if (_kunde != null)
                    {
                        _kundenId = _kunde.Id;
                        KundenName = _kunde.Name;
                    }
                    else
                    {
                        _kundenId = 0;
                    }
                    OnPropertyChanged("Kunde");
                }
            }
        }

        /// <summary>
        /// Each child list property replaces the whole list on set; the lists start as the empty
        /// instances created by the fields further down.
        /// </summary>
        [SkipPropertyAttribute()]
        [saveAlso()]
        [relationObjekt(typeof(AbsProjekt))]
        public MonitoringList<Bild> Bilder
        {
            get
            {
                return bilder;
            }

            set
            {
                bilder = value;
                OnPropertyChanged("Bilder");
            }
        }

        [SkipPropertyAttribute()]
        [saveAlso()]
        [relationObjekt(typeof(AbsProjekt))]
        public MonitoringList<Dokument> Dokumente
        {
            get
            {
                return dokumente;
            }

            set
            {
                dokumente = value;
                OnPropertyChanged("Dokumente");
            }
        }

        [SkipPropertyAttribute()]
        [saveAlso()]
        [relationObjekt(typeof(AbsProjekt))]
        public MonitoringList<Leistung> Leistungen
        {
            get
            {
                return leistungen;
            }

            set
            {
                leistungen = value;
                OnPropertyChanged("Leistungen");
            }
        }

        /// <summary>
        /// zeigt nur die Leistungen an, die vorrangig sind, keine leistungen aus der interneNr2 -> leistungsverlaufsleistungen
        /// </summary>
        public BindingList<Leistung> LeistungenGebaeude
        {
            get
            {
                // Builds a new snapshot on every call: only services not flagged
                // IstVerlaufLeistung, ordered by Sort. Adding to or removing from the returned
                // list does not change Leistungen.
                return new BindingList<Leistung>(Leistungen.getListe().Where(x => x.IstVerlaufLeistung == false).OrderBy(x => x.Sort).ToList());

            }
        }

        [SkipPropertyAttribute()]
        [saveAlso()]
        [relationObjekt(typeof(AbsProjekt))]
        public MonitoringList<Leistungsverlauf> LeistungsVerlauf
        {
            get
            {
                return leistungsVerlauf;
            }

            set
            {
                leistungsVerlauf = value;
                OnPropertyChanged("LeistungsVerlauf");
            }
        }

        /// <summary>
        /// Largest anzahlDurchfuehrungBerechnen over all services, history ones included; with no
        /// services at all, LINQ Max throws InvalidOperationException.
        /// </summary>
        public int getMaxDurchfuehrung()
        {
            return Leistungen.getListe().Select(x => x.anzahlDurchfuehrungBerechnen).Max();
        }
        /// <summary>
        /// Wenn mindestens eine Leistung zu berechnen ist, dann true
        /// </summary>
        public bool hatLeistungenZuBerechnen
        {
            get
            {
                // Checks every service, including history ones, unlike the totals below, which use
                // LeistungenGebaeude.
                foreach (Leistung itemService in this.Leistungen.getListe())
                {
                    if (itemService.berechnen)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        /// <summary>
        /// alle leistungen der Liste zusammengerechnet outgesamtnetto, ohne steuer
        /// </summary>
        public decimal GesamtLeistungenEuro
        {
            get
            {
                decimal val = 0;
                // Sums over LeistungenGebaeude, so history services are left out; no services
                // gives 0.
                foreach (Leistung item in this.LeistungenGebaeude)
                {
                    val += item.GesamtBetrag;
                }

                return val;
            }
        }

        /// <summary>
        /// alle leistungen der Liste awwerte zusammengerechnet outgesamtnetto, ohne steuer
        /// </summary>
        public decimal GesamtLeistungenAW
        {
            get
            {
                decimal val = 0;
                // Same filter as GesamtLeistungenEuro, but sums GesamtAW.
                foreach (Leistung item in this.LeistungenGebaeude)
                {
                    val += item.GesamtAW;
                }

                return val;
            }
        }

        [SkipPropertyAttribute()]
        [saveAlso()]
        [relationObjekt(typeof(AbsProjekt))]
        public MonitoringList<Formular> Formulare
        {
            get
            {
                return formulare;
            }

            set
            {
                formulare = value;
                OnPropertyChanged("Formulare");
            }
        }

        [SkipPropertyAttribute()]
        [saveAlso()]
        [relationObjekt(typeof(AbsProjekt))]
        public MonitoringList<TerminAbs> Termine
        {
            get
            {
                return termine;
            }

            set
            {
                termine = value;
            }
        }

        /// <summary>
        /// Read from the loaded customer rather than the stored KundenName column. Without a loaded
        /// Kunde it shows a localized placeholder, even when KundenId is set.
        /// </summary>
        [SkipPropertyAttribute()]
        public string Kundenname
        {
            get
            {
                if (Kunde != null)
                {
                    return Kunde.Name;
                }
                else
                {
                    return Language.getString("PROJEKT_KEINKUNDE");
                }
            }
        }

        public string ProjektNameMitId
        {
            get
            {
                // Example: ProjektName 'Bad' with Id 42 gives 'Bad (ID 42)'.
                return ProjektName + " (ID " + Id.ToString() + ")";

            }

        }

        [SkipPropertyAttribute()]
        [saveAlso()]
        [relationObjekt(typeof(AbsProjekt))]
        public MonitoringList<Notiz> Notizen
        {
            get
            {
                return notizen;
            }

            set
            {
                notizen = value;
                OnPropertyChanged("Notizen");
            }
        }

        /// <summary>
        /// gibt eine komplette Anschrift zurück aus den 3 Werten
        /// </summary>
        [SkipPropertyAttribute()]
        public string Anschrift
        {
            get
            {
                // Only outer spaces are trimmed, so an empty middle line leaves a double space:
                // 'A', '', 'C' gives 'A  C'.
                return (Anschrift1 + " " + Anschrift2 + " " + Anschrift3).Trim();
            }
        }

        /// <summary>
        /// Each address line also notifies Anschrift, since the combined address is computed from
        /// all three.
        /// </summary>
        [dbAttribute(isFireBirdVarChar = true, length = 200)]
        public string Anschrift1
        {
            get
            {
                return _anschrift1;
            }

            set
            {
                if (value != _anschrift1)
                {
                    _anschrift1 = value;
                    OnPropertyChanged("Anschrift1");
                    OnPropertyChanged("Anschrift");
                }
            }
        }

        [dbAttribute(isFireBirdVarChar = true, length = 200)]
        public string Anschrift2
        {
            get
            {
                return _anschrift2;
            }
            set
            {
                if (value != _anschrift2)
                {
                    _anschrift2 = value;
                    OnPropertyChanged("Anschrift2");
                    OnPropertyChanged("Anschrift");
                }
            }
        }

        [dbAttribute(isFireBirdVarChar = true, length = 200)]
        public string Anschrift3
        {
            get
            {
                return _anschrift3;
            }

            set
            {
                if (value != _anschrift3)
                {
                    _anschrift3 = value;
                    OnPropertyChanged("Anschrift3");
                    OnPropertyChanged("Anschrift");
                }
            }
        }

        [SkipPropertyAttribute()]
        internal string getVorschlag()
        {
            string titel = "";

            // Requires the customer to be loaded when KundenId is positive, because Kunde and its
            // hauptAnsprechpartner are dereferenced without a null check. Example: name 'K' and
            // town 'O' give 'K - O'; KundenId 0 gives an empty string.
            if (KundenId > 0)
            {
                titel += (Kunde.Name + " - " + Kunde.hauptAnsprechpartner.Ort).Trim();
            }

            return titel;
        }

        internal string getTerminBetreffVorschlag()
        {
            string titel = "";


            // Any attached form makes the subject an installation, otherwise a consultation. An
            // empty ProjektName leaves the text ending in ' - ', for example 'Beratung - '.
            if (this.Formulare.getCount() > 0)
            {
                titel += "Installation - ";
            }
            else
            {
                titel += "Beratung - ";
            }

            if (ProjektName.Length > 0)
            {
                titel += ProjektName;
            }

            return titel;
        }

        [dbAttribute(isFireBirdVarChar = true, length = 80)]
        public string Bearbeiter
        {

            get
            {
                return _bearbeiter;
            }

            set
            {
                if (value != _bearbeiter)
                {
                    _bearbeiter = value;

                    OnPropertyChanged("Bearbeiter");
                }
            }
        }

        /// <summary>
        /// Reads the number straight from the projekte table without building a project object. If
        /// several rows come back, the last one wins; no row or a NULL value gives an empty string.
        /// </summary>
        public static string getProjektNummerById(long id)
        {
            string projektNummer = "";

            // Datensätze auslesen
            DataTable rows = programSettings.dbase.Instance.ExecuteQuery("SELECT Projektnummer FROM `projekte` WHERE Id = '" + id + "'");
            if (rows.Rows.Count > 0)
            {
                foreach (DataRow row in rows.Rows)
                {
                    if (row.Table.Columns.Contains("Projektnummer") && !(row["Projektnummer"] is DBNull))
                    {
                        projektNummer = (string)row["Projektnummer"];
                    }
                    else
                        projektNummer = "";
                }
            }

            return projektNummer;
        }

        /// <summary>
        /// Child lists start empty, so the list getters return null only if null is assigned
        /// through a setter.
        /// </summary>
        private MonitoringList<TerminAbs> termine = new MonitoringList<TerminAbs>();
        private MonitoringList<Bild> bilder = new MonitoringList<Bild>();
        private MonitoringList<Notiz> notizen = new MonitoringList<Notiz>();
        private MonitoringList<Dokument> dokumente = new MonitoringList<Dokument>();
        private MonitoringList<Formular> formulare = new MonitoringList<Formular>();
        private MonitoringList<Leistung> leistungen = new MonitoringList<Leistung>();
        private MonitoringList<Leistungsverlauf> leistungsVerlauf = new MonitoringList<Leistungsverlauf>();
        private Dictionary<string, BindingList<Leistung>> leistungenVerlauf = new Dictionary<string,BindingList<Leistung>>();

        public List<Ausfuehrungstermin> listAusfuehrungen = new List<Ausfuehrungstermin>();

        /// <summary>
        /// Whether the project's cycle applies in the current calendar year, using the local
        /// clock's year, so the answer can change at the turn of the year.
        /// </summary>
        public bool isActive
        {
            get
            {
                // GERADE is active in even years, UNGERADE in odd years and JAEHRLICH in every
                // year; any other cycle, NICHT_FESTGELEGT included, gives false.
                switch (ZyklusAsEnum)
                {
                    case Zyklen.GERADE:
                        if (System.DateTime.Now.Year % 2 != 0)
                        {
                            return false;
                        }
                        else
                            return true;

                    case Zyklen.UNGERADE:
                        if (System.DateTime.Now.Year % 2 == 0)
                        {
                            return false;
                        }
                        else
                            return true;

                    case Zyklen.JAEHRLICH:
                        return true;

                    default:
                        return false;
                }
            }
        }

        #endregion database properties
    }
}
