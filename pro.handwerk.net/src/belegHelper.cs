/*
 * Builds new Beleg objects and returns them without saving them. A Beleg can be copied under
 * another type from an existing one. An invoice can be made from a list of delivery notes, or
 * rebuilt from an incoming invoice for a chosen customer. Invoices, incoming invoices and a
 * withholding invoice can also be built from project services or a supplier. Each builder resets
 * Id, BelegNr, dates, payment and booking flags so the result is a fresh record. Groups and
 * positions are re-created with zeroed ids. Text handling runs through TexteUebernehmen, a modal
 * dialog, and setStandardTexte, a database lookup, so the copying methods can block on user input.
 * The changed event is raised only by addBelegToVorlagen and ItemRemoved.
 */
using database;
using pro.handwerk.net.Klassen.Settings;
using pro.handwerk.net.database;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace pro.handwerk.net {
    /// <summary>
    /// Stateless apart from the changed event, so one instance can serve several callers.
    /// </summary>
    public class belegHelper {
        /// <summary>
        /// Starts with an empty delegate, so onChanged can call Invoke without a null check even
        /// when nobody has subscribed.
        /// </summary>
        public event EventHandler changed = delegate { };

        /// <summary>
        /// Copies alterBeleg into a new Beleg of type belegart, for example an offer into an
        /// invoice or an invoice into a credit note. Header fields are reset, texts are taken over,
        /// replaced or cleared depending on the user's dialog choice, stock flags are derived from
        /// old and new type, and every group and position is copied as a new object.
        /// _LieferscheinIds replaces the copied list only when it is not null.
        /// </summary>
        public Beleg changeBeleg(Beleg alterBeleg, string belegart, List<long> _LieferscheinIds = null) {
            // copyNew supplies the starting field values; everything set below overrides what it
            // carried over.
            Beleg neuerBeleg = SchoDatabaseObjekt.copyNew(alterBeleg);

            // Dates are stored as short date strings in the current culture.
            neuerBeleg.BelegDatum = DateTime.Now.ToShortDateString();
            neuerBeleg.Id = 0;
            neuerBeleg.BelegNr = "0";
            neuerBeleg.BelegArt = belegart;
            neuerBeleg.VorlagenName = "";
            // Payment due date is today plus the configured number of days, e.g. 14 days gives
            // today + 14.
            neuerBeleg.ZahlungsFristDatum = DateTime.Now.AddDays(Konfiguration.Instance.TageZahlungsfrist).ToShortDateString();
            neuerBeleg.Bearbeiter = programSettings.Instance.MitarbeiterName;
            neuerBeleg.BelegJahr = DateTime.Now.Year;
            neuerBeleg.BelegSkontoId = 0;
            neuerBeleg.BelegZahlartId = 0;
            neuerBeleg.Bezahlt = false;
            // Payment type is taken straight from the old Beleg, and setStandardTexte below runs
            // after this assignment and after BelegArt was set, so it looks up texts for the new
            // type and this payment type.
            neuerBeleg.Zahlart = alterBeleg.Zahlart;
            if(_LieferscheinIds!=null) {
                neuerBeleg.LieferscheinIds = _LieferscheinIds;
            }
            // For this firm version a credit note keeps the number of the document it was made
            // from in freieBelegNr; belegart is upper-cased here, so any casing of the type name
            // matches.
            if(programSettings.firmenVersion == "PRITALIX" && belegart.ToUpper() == "GUTSCHRIFT") {
                neuerBeleg.freieBelegNr = alterBeleg.BelegNr;
            }
            // In this firm version the text dialog appears for every target type; in all others it
            // is skipped for BESTELLUNG and LAGERENTNAHME.
            if(programSettings.firmenVersion == "FENNEVOBOLD") {
                // The dialog is shown only when the old Beleg has a plain-text head or foot; if
                // both are empty the texts stay as copyNew left them.
                if(!string.IsNullOrEmpty(alterBeleg.Vortext_as_Text) || !string.IsNullOrEmpty(alterBeleg.Fusstext_as_Text)) {
                    string neu = TexteUebernehmen();
                    if(neu == "einfuegen") {
                        neuerBeleg.Vortext = alterBeleg.Vortext;
                        neuerBeleg.Fusstext = alterBeleg.Fusstext;
                    } else if(neu == "standard") {
                        setStandardTexte(neuerBeleg.BelegArt, neuerBeleg.Zahlart, neuerBeleg);
                    } else {
                        neuerBeleg.Fusstext = "";
                        neuerBeleg.Vortext = "";
                    }
                }
            } else {
                // For orders and stock withdrawals no dialog is shown, so their texts stay as
                // copyNew left them.
                if(belegart != Belegarten.BESTELLUNG.ToString()) {
                    if(belegart != Belegarten.LAGERENTNAHME.ToString()) {
                        if(!string.IsNullOrEmpty(alterBeleg.Vortext_as_Text) || !string.IsNullOrEmpty(alterBeleg.Fusstext_as_Text)) {
                            string neu = TexteUebernehmen();
                            if(neu == "einfuegen") {
                                neuerBeleg.Vortext = alterBeleg.Vortext;
                                neuerBeleg.Fusstext = alterBeleg.Fusstext;
                            } else if(neu == "standard") {
                                setStandardTexte(neuerBeleg.BelegArt, neuerBeleg.Zahlart, neuerBeleg);
                            } else {
                                neuerBeleg.Fusstext = "";
                                neuerBeleg.Vortext = "";
                            }
                        }
                    }
                }
            }

            // A copy is never booked or cancelled, whatever the source was.
            neuerBeleg.Gebucht = false;
            neuerBeleg.Storno = false;

            // beim erstellen einer Rechnung oder Gutschrift aus einem Beleg wird das Lagerbuchung auf false gesetzt
            if(alterBeleg.BelegArtAsEnum == Belegarten.RECHNUNG ||
                alterBeleg.BelegArtAsEnum == Belegarten.ABSCHLAGSRECHNUNG || alterBeleg.BelegArtAsEnum == Belegarten.TEILRECHNUNG ||
                alterBeleg.BelegArtAsEnum == Belegarten.SCHLUSSRECHNUNG) {
                // A credit note made from a stock-booked invoice type starts with LagerGebucht
                // false. LagerKorrektur set here is overwritten by the next block anyway.
                if(neuerBeleg.BelegArtAsEnum == Belegarten.GUTSCHRIFT && alterBeleg.LagerGebucht) {
                    neuerBeleg.LagerGebucht = false;
                    neuerBeleg.LagerKorrektur = false;
                }
            }

            // LagerKorrektur is inherited only when the type changes and the target is not a
            // credit note. Angebot to Rechnung copies the old value; Rechnung to Rechnung or
            // anything to Gutschrift gives false.
            if(neuerBeleg.BelegArtAsEnum != alterBeleg.BelegArtAsEnum  && neuerBeleg.BelegArtAsEnum != Belegarten.GUTSCHRIFT) {
                neuerBeleg.LagerKorrektur = alterBeleg.LagerKorrektur;
            } else {
                neuerBeleg.LagerKorrektur = false;
            }

            //die Gruppen müssen explizit kopiert werden, da der Referenztyp sonst der gleiche ist.
            foreach (BelegGruppe grp in alterBeleg.BelegGruppen.getListe()) {
                // Each group is rebuilt as a new object with Id and Beleg_id 0, so saving creates
                // new rows instead of updating the old group.
                BelegGruppe ngrp = new BelegGruppe();
                ngrp.copyFilteredProperties(grp, false, true);
                ngrp.Beleg_id = 0;
                ngrp.Id = 0;
                neuerBeleg.BelegGruppen.addItem(ngrp, true);

                foreach (BelegPosition pos in grp.BelegPositionen.getListe()) {
                    BelegPosition newpos = new BelegPosition();
                    newpos.copyFilteredProperties(pos, false, true);
                    newpos.BelegGruppeId = 0;
                    newpos.Id = 0;

                    // Credit notes negate each unit price, e.g. 25.00 becomes -25.00. This
                    // comparison is case-sensitive against the enum name, unlike the ToUpper check
                    // above.
                    if (belegart==Belegarten.GUTSCHRIFT.ToString()) {
                    newpos.EinzelPreis = newpos.EinzelPreis *-1;
                    }

                    if (programSettings.firmenVersion == "CH") {
                        // Only for the CH version and only when the target is an invoice: the
                        // position text is cut at the first line break, e.g. "Schraube\nlanger
                        // Text" becomes "Schraube". Text without a line break is kept whole.
                        if (belegart == Belegarten.RECHNUNG.ToString() && pos.Bezeichnung.Contains("\n")) // NUR bei Rechnung die Langtexte raus nehmen
                        {
                            newpos.Bezeichnung = pos.Bezeichnung.Substring(0, pos.Bezeichnung.IndexOf("\n")); // Langtext raus nehmen
                        }
                    }

                    ngrp.BelegPositionen.addItem(newpos, true);
                }
            }

            return neuerBeleg;
        }
        /// <summary>
        /// Fills the head and foot text of beleg from the BelegStandardBaustein table. It first
        /// looks for an entry matching type and payment type, then for one of that type with no
        /// payment type. If neither exists, both texts and their plain-text forms are cleared. The
        /// payment type in the first query comes from beleg.ZahlartAsEnum.
        /// </summary>
        private void setStandardTexte(string belegart,string zahlart,Beleg beleg) {
            queryInfo q = new queryInfo();
            queryGenerator qGen = new queryGenerator(typeof(database.BelegStandardBaustein), 0, "", "", 1);
            // Single quotes in the type name are doubled so the value stays inside the SQL string
            // literal.
            qGen.WhereString = "WHERE BelegArt='" + (belegart ?? "").Replace("'", "''") + "' AND Zahlart='"+beleg.ZahlartAsEnum.ToString()+"'";
            qGen.noEvents = true;
            q.addQueryType(typeof(database.BelegStandardBaustein), qGen);
            database.BelegStandardBaustein belegstandardbaustein = SchoDatabaseObjekt.db_load<database.BelegStandardBaustein>(0, 99, q);

            // A null result means no entry for this type and payment type pair, so the query is
            // rebuilt for entries whose Zahlart is NULL or empty.
            if (belegstandardbaustein == null) {
                qGen.WhereString = "WHERE BelegArt = '" + beleg.BelegArtAsEnum + "' AND (Zahlart IS NULL OR Zahlart ='')";
                q.addQueryType(typeof(database.BelegStandardBaustein), qGen);
                belegstandardbaustein = SchoDatabaseObjekt.db_load<database.BelegStandardBaustein>(0, 99, q);
            }

            // Only Vortext and Fusstext are taken from the entry; the plain-text fields are
            // cleared only when nothing was found at all.
            if (belegstandardbaustein != null) {
                beleg.Vortext = belegstandardbaustein.Kopf;
                beleg.Fusstext = belegstandardbaustein.Fuss;
            } else {
                beleg.Vortext = "";
                beleg.Vortext_as_Text = "";
                beleg.Fusstext = "";
                beleg.Fusstext_as_Text = "";
            }
        }

        /// <summary>
        /// Rebuilds an incoming invoice as an outgoing invoice for gewaehlterKunde and
        /// gewaehltesProjekt. Prices are multiplied by faktor, and each position is marked against
        /// the price catalog. RechnungsId stores IdEingangsrechnung, linking the new invoice to its
        /// source.
        /// </summary>
        public Beleg changeBelegEingangsrechnung(Beleg alterBeleg, Kunden gewaehlterKunde, AbsProjekt gewaehltesProjekt, long IdEingangsrechnung, decimal faktor) {
            Beleg neuerBeleg = SchoDatabaseObjekt.copyNew(alterBeleg);
            
            neuerBeleg.BelegDatum = DateTime.Now.ToShortDateString();
            neuerBeleg.Id = 0;
            neuerBeleg.BelegNr = "0";
            // The target type is always RECHNUNG, regardless of alterBeleg's type.
            neuerBeleg.BelegArt = Belegarten.RECHNUNG.ToString();
            neuerBeleg.VorlagenName = "";
            neuerBeleg.ZahlungsFristDatum = DateTime.Now.AddDays(Konfiguration.Instance.TageZahlungsfrist).ToShortDateString();
            neuerBeleg.Bearbeiter = programSettings.Instance.MitarbeiterName;
            neuerBeleg.BelegJahr = DateTime.Now.Year;
            neuerBeleg.BelegSkontoId = 0;
            neuerBeleg.BelegZahlartId = 0;
            neuerBeleg.Bezahlt = false;
            neuerBeleg.KundenId = gewaehlterKunde.Id;
            neuerBeleg.ProjekteId = gewaehltesProjekt.Id;
            neuerBeleg.RechnungsId = IdEingangsrechnung;

            // The customer is reloaded by Id so its person list and payment type come from the
            // database rather than from the passed object.
            gewaehlterKunde = database.Kunden.load(gewaehlterKunde.Id, 99, null);

            // Recipient fields and the payment type come from the first person of the customer.
            // Without any person, the values carried over by copyNew stay.
            if (gewaehlterKunde.personenListe.Count > 0) {
                neuerBeleg.Empfaenger_Anrede = gewaehlterKunde.personenListe[0].Anrede;
                neuerBeleg.Empfaenger_Vorname = gewaehlterKunde.personenListe[0].Vorname;
                neuerBeleg.Empfaenger_Nachname = gewaehlterKunde.personenListe[0].Nachname;
                neuerBeleg.Empfaenger_Zusatz = gewaehlterKunde.personenListe[0].Zusatz;
                neuerBeleg.Empfaenger_Strasse = gewaehlterKunde.personenListe[0].Strasse;
                neuerBeleg.Empfaenger_Plz = gewaehlterKunde.personenListe[0].Plz;
                neuerBeleg.Empfaenger_Ort = gewaehlterKunde.personenListe[0].Ort;
                neuerBeleg.Empfaenger_Land = gewaehlterKunde.personenListe[0].Land;
                neuerBeleg.Empfaenger_Steuernummer = gewaehlterKunde.personenListe[0].Steuernummer;
                neuerBeleg.Empfaenger_UId = gewaehlterKunde.personenListe[0].UId;
                neuerBeleg.Empfaenger_Email = gewaehlterKunde.personenListe[0].Email;
                neuerBeleg.Empfaenger_Telefon = gewaehlterKunde.personenListe[0].Telefon;
                neuerBeleg.Empfaenger_Telefon2 = gewaehlterKunde.personenListe[0].Telefon2;
                neuerBeleg.Empfaenger_Mobil = gewaehlterKunde.personenListe[0].Mobil;
                neuerBeleg.Aussendienst = gewaehlterKunde.personenListe[0].Aussendienst;
                neuerBeleg.Zahlart = gewaehlterKunde.Zahlart;
            }
            
            
            neuerBeleg.Standort_Zeile1 = alterBeleg.Standort_Zeile1;
            neuerBeleg.Standort_Zeile2 = alterBeleg.Standort_Zeile2;
            neuerBeleg.Standort_Zeile3 = alterBeleg.Standort_Zeile3;
            neuerBeleg.Standort_Zeile4 = alterBeleg.Standort_Zeile4;
            // Location lines are kept from the source while delivery address lines are always
            // emptied.
            neuerBeleg.Lieferanschrift1 = "";
            neuerBeleg.Lieferanschrift2 = "";
            neuerBeleg.Lieferanschrift3 = "";
            neuerBeleg.Lieferanschrift4 = "";            

            // Same text dialog as in changeBeleg, offered here for every call where the source has
            // head or foot text.
            if(!string.IsNullOrEmpty(alterBeleg.Vortext_as_Text) || !string.IsNullOrEmpty(alterBeleg.Fusstext_as_Text)) {
                string neu = TexteUebernehmen();
                if(neu == "einfuegen") {
                    neuerBeleg.Vortext = alterBeleg.Vortext;
                    neuerBeleg.Fusstext = alterBeleg.Fusstext;
                } else if(neu == "standard") {
                    setStandardTexte(neuerBeleg.BelegArt, neuerBeleg.Zahlart, neuerBeleg);
                } else {
                    neuerBeleg.Fusstext = "";
                    neuerBeleg.Vortext = "";
                }
            }
            
            neuerBeleg.Gebucht = false;
            neuerBeleg.Storno = false;

            //die Gruppen müssen explizit kopiert werden, da der Referenztyp sonst der gleiche ist.
            foreach (BelegGruppe grp in alterBeleg.BelegGruppen.getListe()) {
                // Groups and positions are re-created with zeroed ids, as in changeBeleg.
                BelegGruppe ngrp = new BelegGruppe();
                ngrp.copyFilteredProperties(grp, false, true);
                ngrp.Beleg_id = 0;
                ngrp.Id = 0;
                neuerBeleg.BelegGruppen.addItem(ngrp, true);

                foreach (BelegPosition pos in grp.BelegPositionen.getListe()) {
                    BelegPosition newpos = new BelegPosition();
                    newpos.copyFilteredProperties(pos, false, true);
                    newpos.BelegGruppeId = 0;
                    newpos.Id = 0;

                    // Positions whose article number is a key of the catalog get a comparison
                    // flag; all others are marked NICHT_VORHANDEN. The lookup uses ArtikelNr as it
                    // stands, without upper-casing.
                    if (programSettings.LeistungskatalogPritalix.ContainsKey(newpos.ArtikelNr)) {
                        // Both sides are multiplied by faktor, so for a positive faktor this
                        // compares EinzelPreis with catalog UVP times AWFaktor. Example: UVP 10,
                        // AWFaktor 1.2 gives 12; a price of 13 is MEHR, 12 is GLEICH, 11 is
                        // WENIGER. With faktor 0 both sides are 0 and the result is GLEICH; a
                        // negative faktor swaps MEHR and WENIGER.
                        if(newpos.EinzelPreis*faktor == programSettings.LeistungskatalogPritalix[newpos.ArtikelNr].Uvp_preis * FirmenStamm.Instance.ProgramData.AWFaktor * faktor) {
                            Console.WriteLine(newpos.EinzelPreis.ToString() + " / " + (programSettings.LeistungskatalogPritalix[newpos.ArtikelNr].Uvp_preis * faktor).ToString() +"");
                            newpos.Positionsvergleich = BelegPositionVergleich.GLEICH.ToString();
                        } else if (newpos.EinzelPreis*faktor > programSettings.LeistungskatalogPritalix[newpos.ArtikelNr].Uvp_preis * FirmenStamm.Instance.ProgramData.AWFaktor * faktor) {
                            Console.WriteLine(newpos.EinzelPreis.ToString() + " / " + (programSettings.LeistungskatalogPritalix[newpos.ArtikelNr].Uvp_preis * faktor) + "");
                            newpos.Positionsvergleich = BelegPositionVergleich.MEHR.ToString();
                        } else if (newpos.EinzelPreis*faktor < programSettings.LeistungskatalogPritalix[newpos.ArtikelNr].Uvp_preis * FirmenStamm.Instance.ProgramData.AWFaktor * faktor) {
                            Console.WriteLine(newpos.EinzelPreis.ToString() + " / " + (programSettings.LeistungskatalogPritalix[newpos.ArtikelNr].Uvp_preis * faktor) + "");
                            newpos.Positionsvergleich = BelegPositionVergleich.WENIGER.ToString();                            
                        }
                    } else {
                        newpos.Positionsvergleich = BelegPositionVergleich.NICHT_VORHANDEN.ToString();                        
                    }
                    // The flag above uses the price before scaling, then the factor is stored and
                    // the price scaled.
                    newpos.Faktor = faktor;
                    // Scaled price rounded to cents, halves away from zero: 13.00 * 0.905 = 11.765
                    // becomes 11.77.
                    newpos.EinzelPreis = Math.Round(newpos.EinzelPreis * faktor, 2, MidpointRounding.AwayFromZero);

                    ngrp.BelegPositionen.addItem(newpos, true);
                }
            }
            // Marks the result as changed so it is treated as unsaved.
            neuerBeleg.isModified = true;
            return neuerBeleg;
        }

        /// <summary>
        /// Erzeugt eine Rechnung für mehrere Lieferscheine.
        /// </summary>
        /// <param name="lieferscheine">Die Lieferscheine aus der Liste, in Reihenfolge ihres Erstelldatums!</param>
        /// <returns>Die neue Rechnung</returns>
        public Beleg RechnungFromLieferscheinliste(List<Beleg> lieferscheine, bool zusammenfassen) {
            // An empty list yields null, so callers must check before using the result.
            if (lieferscheine.Count <= 0) return null;
            // Header data such as customer and addresses come from the first delivery note; per
            // the summary, the list is expected in creation order, so this is the oldest.
            Beleg neuerBeleg = SchoDatabaseObjekt.copyNew(lieferscheine[0]);

            neuerBeleg.BelegDatum = DateTime.Now.ToShortDateString();
            neuerBeleg.Id = 0;
            neuerBeleg.BelegNr = "0";
            neuerBeleg.BelegArt = Belegarten.RECHNUNG.ToString();
            neuerBeleg.VorlagenName = "";
            neuerBeleg.ZahlungsFristDatum = DateTime.Now.AddDays(Konfiguration.Instance.TageZahlungsfrist).ToShortDateString();
            neuerBeleg.Bearbeiter = programSettings.Instance.MitarbeiterName;
            neuerBeleg.BelegJahr = DateTime.Now.Year;
            neuerBeleg.BelegSkontoId = 0;
            neuerBeleg.BelegZahlartId = 0;
            neuerBeleg.Bezahlt = false;
            // The groups copied with the header are removed so only the groups built below remain.
            neuerBeleg.BelegGruppen.getListe().Clear();

            // With zusammenfassen, all positions go into one group whose extra description lists
            // each delivery note number on its own line. Otherwise each source group becomes its
            // own group named after its delivery note.
            if(zusammenfassen) {
                BelegGruppe grp = new BelegGruppe();
                grp.Bezeichnung = Language.getString("PRODUKTE");
                grp.Zusatzbezeichnung = "Aus Lieferscheinen:\n";
                // cnt numbers positions across all delivery notes in list order, e.g. notes with 2
                // and 3 positions give sort numbers 1 to 5.
                int cnt = 0;
                foreach (Beleg ls in lieferscheine) {
                    foreach(var belgrp in ls.BelegGruppen.getListe()) {
                        foreach (var pos in belgrp.BelegPositionen.getListe()) {
                            cnt++;
                            pos.Id = 0;
                            pos.BelegGruppeId = 0;
                            pos.BelegSortierung = cnt;
                            // The position objects from the delivery notes are added themselves,
                            // with Id and group id reset to 0 and only the sort number changed.
                            grp.BelegPositionen.addItemSilent(pos);
                        }
                    }
                    // The number is appended after the note's positions, one line per delivery
                    // note, even if it had no positions.
                    grp.Zusatzbezeichnung += ls.BelegNr + "\n";
                }
                neuerBeleg.BelegGruppen.addItemSilent(grp);
            } else {
                foreach (Beleg ls in lieferscheine) {
                    foreach (var belgrp in ls.BelegGruppen.getListe()) {
                        // The group header is copied from the source group and given zero ids; its
                        // positions are then added one by one, keeping their own sort numbers.
                        var ngrp = SchoDatabaseObjekt.copyNew(belgrp);
                        ngrp.Bezeichnung = "Aus Lieferschein " + ls.BelegNr;
                        ngrp.Id = 0;
                        ngrp.Beleg_id = 0;
                        foreach (var pos in belgrp.BelegPositionen.getListe()) {
                            // Positions are reset to Id 0 so saving inserts them under the new
                            // group.
                            pos.Id = 0;
                            pos.BelegGruppeId = 0;
                            ngrp.BelegPositionen.addItemSilent(pos);
                        }
                        neuerBeleg.BelegGruppen.addItemSilent(ngrp);
                    }
                }
            }

            neuerBeleg.Gebucht = false;
            neuerBeleg.Storno = false;
            // kein mal WIEDER buchen wir haben den LG zum Lieferschein doch schon
            // der Kunde hat die Ware ja! Auch nicht in der Rechnung abziehen.
            neuerBeleg.LagerGebucht = true;
            // LagerGebucht true and LagerKorrektur false mean the invoice neither books stock
            // again nor corrects it; the delivery note already did.
            neuerBeleg.LagerKorrektur = false;

            return neuerBeleg;
        }

        /// <summary>
        /// Builds an invoice for a project from its services marked for billing. Header fields come
        /// from the project, its bank link and customer. The head and foot texts are looked up
        /// after the payment type is known, and one group gets a position per billable service.
        /// RechnungsNr goes into freieBelegNr and BelegJahr is taken as given rather than from
        /// today's date.
        /// </summary>
        public Beleg createBelegFromLeistungen(AbsProjekt projekt, string RechnungsNr, int BelegJahr) {
            Beleg neuerBeleg = SchoDatabaseObjekt.construct<Beleg>(true);

            neuerBeleg.BelegDatum = DateTime.Now.ToShortDateString();
            neuerBeleg.Id = 0;
            neuerBeleg.BelegNr = "0";
            neuerBeleg.freieBelegNr = RechnungsNr;
            neuerBeleg.BelegArt = Belegarten.RECHNUNG.ToString();
            neuerBeleg.VorlagenName = "";
            neuerBeleg.ZahlungsFristDatum = DateTime.Now.AddDays(Konfiguration.Instance.TageZahlungsfrist).ToShortDateString();
            neuerBeleg.Bearbeiter = programSettings.Instance.MitarbeiterName;
            neuerBeleg.BelegJahr = BelegJahr;
            neuerBeleg.BelegSkontoId = 0;
            neuerBeleg.BelegZahlartId = 0;
            neuerBeleg.Bezahlt = false;
            neuerBeleg.LieferantId = projekt.lieferantId;

            // With a bank link the record is loaded by Id through a parameterized query; if none
            // is found the customer's direct-debit account is used instead.
            if (projekt.BankId > 0) {
                MonitoringList<Bankverbindung> bankverbList = null;
                queryInfo qi = new queryInfo();
                queryGenerator qg = new queryGenerator(typeof(Bankverbindung), 0, "", "", 1);
                qg.databaseName = SchoDatabaseObjekt.construct<Bankverbindung>(true).databaseName;
                qg.Query = "SELECT * FROM " + qg.databaseName + " WHERE Id=@BankId";
                qg.Parameters.Clear();
                qg.Parameters.Add(new global::database.databaseParameter("@BankId", projekt.BankId));
                qi.qinfo.Add(typeof(Bankverbindung), qg);
                bankverbList = SchoDatabaseObjekt.db_load_list<Bankverbindung>(qi, null, 1, 0, null);
                if (bankverbList.getCount() > 0) {
                    neuerBeleg.Iban = bankverbList.getListe()[0].Iban;
                    neuerBeleg.BIC = bankverbList.getListe()[0].Bic;
                    neuerBeleg.Bankname = bankverbList.getListe()[0].Bankname;
                } else {
                    // If the customer or its account is missing, the access throws; the user sees
                    // a message and the invoice is still built without bank data.
                    try {
                        neuerBeleg.Iban = projekt.Kunde.lastschriftKonto.Iban;
                        neuerBeleg.BIC = projekt.Kunde.lastschriftKonto.Bic;
                        neuerBeleg.Bankname = projekt.Kunde.lastschriftKonto.Bankname;
                    } catch {
                        MessageBox.Show("Bitte zuerst Kontodaten bei dem Kunden hinterlegen");
                    }

                }
            }

            neuerBeleg.KundenId = projekt.KundenId;
            neuerBeleg.ProjekteId = projekt.Id;

            // The heading is written only when executions exist; the dates themselves are appended
            // further down.
            if (projekt.listAusfuehrungen.Count > 0) {
                neuerBeleg.ZusatzFeld2 = "Ausführungstermine:" + Environment.NewLine;
            }

            if (!string.IsNullOrEmpty(projekt.ProjektNummer)) {
                neuerBeleg.ZusatzFeld3 = projekt.ProjektNummer;
            }
            if (!string.IsNullOrEmpty(projekt.ProjektName)) {
                neuerBeleg.ZusatzFeld4 = projekt.ProjektName;
            }

            // A project bank link means direct debit, otherwise bank transfer, and this decides
            // which standard texts are found.
            if (projekt.BankId > 0) {
                neuerBeleg.Zahlart = "LASTSCHRIFT";
            } else {
                neuerBeleg.Zahlart = "UEBERWEISUNG";
            }

            // Runs after Zahlart is set, so it picks the texts for that payment type.
            setStandardTexte(neuerBeleg.BelegArt, neuerBeleg.Zahlart,neuerBeleg);

            foreach (Ausfuehrungstermin at in projekt.listAusfuehrungen) {
                neuerBeleg.ZusatzFeld2 += at.DatumVerlauf + Environment.NewLine;
            }

            // Customer is loaded again by the project's KundenId; a null result skips the
            // recipient block and the customer factor below.
            database.Kunden kunde = SchoDatabaseObjekt.db_load<database.Kunden>(projekt.KundenId, 99, null);
            if (kunde != null && kunde.personenListe.Count > 0) {
                neuerBeleg.Empfaenger_Anrede = kunde.personenListe[0].Anrede;
                neuerBeleg.Empfaenger_Vorname = kunde.personenListe[0].Vorname;
                neuerBeleg.Empfaenger_Nachname = kunde.personenListe[0].Nachname;
                neuerBeleg.Empfaenger_Zusatz = kunde.personenListe[0].Zusatz;
                neuerBeleg.Empfaenger_Strasse = kunde.personenListe[0].Strasse;
                neuerBeleg.Empfaenger_Plz = kunde.personenListe[0].Plz;
                neuerBeleg.Empfaenger_Ort = kunde.personenListe[0].Ort;
                neuerBeleg.Empfaenger_Land = kunde.personenListe[0].Land;
                neuerBeleg.Empfaenger_Steuernummer = kunde.personenListe[0].Steuernummer;
                neuerBeleg.Empfaenger_UId = kunde.personenListe[0].UId;
                neuerBeleg.Empfaenger_Email = kunde.personenListe[0].Email;
                neuerBeleg.Empfaenger_Telefon = kunde.personenListe[0].Telefon;
                neuerBeleg.Empfaenger_Telefon2 = kunde.personenListe[0].Telefon2;
                neuerBeleg.Empfaenger_Mobil = kunde.personenListe[0].Mobil;
                neuerBeleg.Aussendienst = kunde.personenListe[0].Aussendienst;
            }

            neuerBeleg.Standort_Zeile1 = projekt.Anschrift1;
            neuerBeleg.Standort_Zeile2 = projekt.Anschrift2;
            neuerBeleg.Standort_Zeile3 = projekt.Anschrift3;
            neuerBeleg.Lieferanschrift1 = "";
            neuerBeleg.Lieferanschrift2 = "";
            neuerBeleg.Lieferanschrift3 = "";
            neuerBeleg.Lieferanschrift4 = "";
            neuerBeleg.Gebucht = false;
            neuerBeleg.Storno = false;

            BelegGruppe neueBelegGruppe = SchoDatabaseObjekt.construct<BelegGruppe>(true);
            neueBelegGruppe.Beleg_id = 0;
            neueBelegGruppe.Id = 0;
            neuerBeleg.BelegGruppen.addItem(neueBelegGruppe, true);

            // Sort numbers count only billed services, so skipped ones leave no gaps: services 1,
            // 3 and 4 billed become positions 1, 2, 3.
            int BelegSortierung = 0;
            foreach (Leistung lst in projekt.Leistungen.getListe()) {
                if (lst.berechnen) {
                    Artikel gewaehlterArtikel = null;

                    // Catalog keys are looked up upper-cased; a missing article leaves the unit
                    // unset and the service's own article number in place.
                    if (programSettings.LeistungskatalogPritalix.ContainsKey(lst.ArtikelNr.ToUpper())) {
                        gewaehlterArtikel = programSettings.LeistungskatalogPritalix[lst.ArtikelNr.ToUpper()];
                    }

                    BelegSortierung++;
                    BelegPosition pos = SchoDatabaseObjekt.construct<BelegPosition>(true);
                    pos.BelegGruppeId = 0;
                    pos.Id = 0;

                    pos.Menge = lst.Anzahl;
                    pos.Bezeichnung = lst.Bezeichnung;
                    if (gewaehlterArtikel != null) {
                        pos.Einheit = gewaehlterArtikel.Einheit_artikel;
                    }
                    if (lst.anzahlDurchfuehrungBerechnen > 0) {
                        pos.Durchfuehrung = lst.anzahlDurchfuehrungBerechnen;
                    }
                    pos.BelegSortierung = BelegSortierung;
                    // When the article is in the catalog, the position shows its Matchcode and
                    // Artikel_ID gets the catalog's ArtikelNr.
                    pos.ArtikelNr = lst.ArtikelNr;
                    if (gewaehlterArtikel != null) {
                        pos.ArtikelNr = gewaehlterArtikel.Matchcode;
                        pos.Artikel_ID = gewaehlterArtikel.ArtikelNr;
                    }
                    // A customer factor above 0 wins; zero, a negative value or a missing customer
                    // falls back to the company AW factor.
                    if(kunde!=null && kunde.Faktor > 0) {
                        pos.Faktor = kunde.Faktor;
                    } else {
                        pos.Faktor = FirmenStamm.Instance.ProgramData.AWFaktor;
                    }
                    pos.EinzelPreis = lst.AW;
                    // Laenge carries the service's own Faktor value, separate from the price
                    // factor in Faktor.
                    pos.Laenge = lst.Faktor;
                    // For services split into several executions only the share being billed is
                    // charged: AW 30, Durchfuehrung 4 and anzahlDurchfuehrungBerechnen 2 give 30 /
                    // 4 * 2 = 15.00, rounded to cents. With Durchfuehrung 1 or less the full AW
                    // stays.
                    if (lst.Durchfuehrung > 1) {
                        pos.EinzelPreis = Math.Round(pos.EinzelPreis / lst.Durchfuehrung * (decimal)lst.anzahlDurchfuehrungBerechnen, 2, MidpointRounding.AwayFromZero);
                    }

                    neueBelegGruppe.BelegPositionen.addItem(pos, true);
                }
            }
            neuerBeleg.isModified = true;
            return neuerBeleg;
        }

        /// <summary>
        /// Builds an incoming invoice, already marked as booked, from one service record lv. The
        /// own company is the recipient, every service in lv becomes one position with the incoming
        /// AW factor, and mwst becomes each position's tax rate.
        /// </summary>
        public Beleg createEingangsrechnungFromLeistungen(long projektId, long lieferantId, long kundenId, Leistungsverlauf lv, decimal mwst, string anschrift2, string anschrift3, int belegjahr) {
            Beleg neuerBeleg = SchoDatabaseObjekt.construct<Beleg>(true);

            // Document date is the date of the service record, while the due date still counts
            // from today.
            neuerBeleg.BelegDatum = lv.Datum;
            neuerBeleg.Id = 0;
            neuerBeleg.BelegNr = "0";
            neuerBeleg.Standort_Zeile2 = anschrift2;
            neuerBeleg.Standort_Zeile3 = anschrift3;
            if (!string.IsNullOrEmpty(lv.RechnungsNr)) {
                neuerBeleg.freieBelegNr = lv.RechnungsNr;
            }
            neuerBeleg.BelegArt = Belegarten.EINGANGSRECHNUNG.ToString();
            neuerBeleg.VorlagenName = "";
            neuerBeleg.ZahlungsFristDatum = DateTime.Now.AddDays(Konfiguration.Instance.TageZahlungsfrist).ToShortDateString();
            // No editor is set for incoming invoices.
            neuerBeleg.Bearbeiter = "";
            neuerBeleg.BelegJahr = belegjahr;
            neuerBeleg.BelegSkontoId = 0;
            neuerBeleg.BelegZahlartId = 0;
            neuerBeleg.Bezahlt = false;
            neuerBeleg.KundenId = kundenId;
            neuerBeleg.LieferantId = lieferantId;
            neuerBeleg.ProjekteId = projektId;

            // The heading is always written here, even when lv has no execution dates.
            neuerBeleg.ZusatzFeld2 = "Ausführungstermine:" + Environment.NewLine;

            if(lv.Ausfuehrungstermine.getCount()>0) {
                foreach (Ausfuehrungstermin at in lv.Ausfuehrungstermine.getListe()) {
                    neuerBeleg.ZusatzFeld2 += at.DatumVerlauf + Environment.NewLine;
                }
            }

            // Recipient is the own company from the master data, with the salutation fixed to
            // "Firma".
            neuerBeleg.Empfaenger_Anrede = "Firma";
            neuerBeleg.Empfaenger_Vorname = FirmenStamm.Instance.ProgramData.Name;
            neuerBeleg.Empfaenger_Nachname = FirmenStamm.Instance.ProgramData.Zusatz;
            neuerBeleg.Empfaenger_Strasse = FirmenStamm.Instance.ProgramData.Strasse;
            neuerBeleg.Empfaenger_Plz = FirmenStamm.Instance.ProgramData.Plz;
            neuerBeleg.Empfaenger_Ort = FirmenStamm.Instance.ProgramData.Ort;
            neuerBeleg.Empfaenger_Steuernummer = FirmenStamm.Instance.ProgramData.Steuernummer;

            neuerBeleg.Zahlart = Zahlarten.UEBERWEISUNG.ToString();
            // Unlike the other builders, this one returns a Beleg that is already marked as
            // booked.
            neuerBeleg.Gebucht = true;
            neuerBeleg.Storno = false;

            BelegGruppe neueBelegGruppe = SchoDatabaseObjekt.construct<BelegGruppe>(true);
            neueBelegGruppe.Beleg_id = 0;
            neueBelegGruppe.Id = 0;
            neuerBeleg.BelegGruppen.addItem(neueBelegGruppe, true);

            int BelegSortierung = 0;
            // Every service is taken over; there is no filter on berechnen here, unlike
            // createBelegFromLeistungen.
            foreach (Leistung lst in lv.Leistungen.getListe()) {
                    BelegSortierung++;
                    BelegPosition pos = SchoDatabaseObjekt.construct<BelegPosition>(true);
                    pos.BelegGruppeId = 0;
                    pos.Id = 0;

                    pos.Menge = lst.Anzahl;
                    pos.Bezeichnung = lst.Bezeichnung;
                    pos.Einheit = "AW";
                    pos.Durchfuehrung = lst.Durchfuehrung;
                    pos.BelegSortierung = BelegSortierung;
                    pos.ArtikelNr = lst.ArtikelNr;
                        // IN DER EINGANGSRECHNUNG IMMER FAKTOR HANDWERK / Handwerksbetrieb sonst steuerbefreit / Endkunde
                    pos.Faktor = FirmenStamm.Instance.ProgramData.AWFaktorEingang;
                    pos.EinzelPreis = lst.AW;
                    pos.Laenge = lst.Faktor;
                    // All positions share the single tax rate passed in.
                    pos.Steuersatz = mwst;

                    neueBelegGruppe.BelegPositionen.addItem(pos, true);
            }
            neuerBeleg.isModified = true;
            return neuerBeleg;
        }

        /// <summary>
        /// Builds an invoice to a supplier with one group and one position that charges betrag as a
        /// withholding for belegJahr. The supplier number goes into ZusatzFeld4, and the recipient
        /// fields come from the supplier's first person when one exists.
        /// </summary>
        public Beleg createEinbehaltsRechnung(Lieferant lieferant, decimal betrag,  int belegJahr ) {
            Beleg neuerBeleg = SchoDatabaseObjekt.construct<Beleg>(true);

            neuerBeleg.BelegDatum = DateTime.Now.ToShortDateString();
            neuerBeleg.Id = 0;
            neuerBeleg.BelegNr = "0";
            
            neuerBeleg.BelegArt = Belegarten.RECHNUNG.ToString();
            neuerBeleg.VorlagenName = "";
            neuerBeleg.ZahlungsFristDatum = DateTime.Now.AddDays(Konfiguration.Instance.TageZahlungsfrist).ToShortDateString();
            neuerBeleg.Bearbeiter = programSettings.Instance.MitarbeiterName;
            neuerBeleg.BelegJahr = belegJahr;
            neuerBeleg.BelegSkontoId = 0;
            neuerBeleg.BelegZahlartId = 0;
            neuerBeleg.Bezahlt = false;
            neuerBeleg.LieferantId = lieferant.Id;
            neuerBeleg.ZusatzFeld4 = lieferant.Lieferantennummer;
            
            if (lieferant.personenListe.Count > 0) {
                neuerBeleg.Empfaenger_Anrede = lieferant.personenListe[0].Anrede;
                neuerBeleg.Empfaenger_Vorname = lieferant.personenListe[0].Vorname;
                neuerBeleg.Empfaenger_Nachname = lieferant.personenListe[0].Nachname;               
                neuerBeleg.Empfaenger_Strasse = lieferant.personenListe[0].Strasse;
                neuerBeleg.Empfaenger_Plz = lieferant.personenListe[0].Plz;
                neuerBeleg.Empfaenger_Ort = lieferant.personenListe[0].Ort;
                neuerBeleg.Empfaenger_Steuernummer = lieferant.personenListe[0].Steuernummer;
                neuerBeleg.Empfaenger_UId = lieferant.personenListe[0].UId;
            }

            neuerBeleg.Zahlart = Zahlarten.UEBERWEISUNG.ToString();
            neuerBeleg.Gebucht = false;
            neuerBeleg.Storno = false;

            BelegGruppe neueBelegGruppe = SchoDatabaseObjekt.construct<BelegGruppe>(true);
            neueBelegGruppe.Beleg_id = 0;
            neueBelegGruppe.Id = 0;
            neueBelegGruppe.Bezeichnung = "Verwaltungsgebühr";
            neuerBeleg.BelegGruppen.addItem(neueBelegGruppe, true);


            // The only position: quantity 1 at unit price betrag, its text built from BelegJahr.
            BelegPosition pos = SchoDatabaseObjekt.construct<BelegPosition>(true);
            pos.BelegGruppeId = 0;
            pos.Id = 0;

            pos.Menge = 1;
            pos.Bezeichnung = string.Format("Einbehalt für das Jahr {0}",neuerBeleg.BelegJahr);
            pos.Einheit = "Euro";
            pos.BelegSortierung = 1;
            pos.ArtikelNr = "Verwaltungsgebühr";
            pos.Faktor =0;//Freistellung
            pos.EinzelPreis = betrag;
            // Laenge and tax rate are set to zero, so the position carries the amount without tax.
            pos.Laenge = 0m;
            pos.Steuersatz = 0m;
           
            neueBelegGruppe.BelegPositionen.addItem(pos, true);
            
            neuerBeleg.isModified = true;
            return neuerBeleg;
        }

        /// <summary>
        /// Shows the modal text dialog and turns its result into the keys the callers compare: OK
        /// gives "einfuegen", Cancel gives "standard", and every other result gives "nichts", which
        /// makes the callers clear both texts.
        /// </summary>
        private string TexteUebernehmen() {
            Controls.confirmForm dialog = new Controls.confirmForm(confirmIcon.Hand, confirmArt.TexteEinfuegen);
            string s = Language.getString("CONFIRMINFO_TEXTE_ZURUECKSETZEN");

            dialog.setText(s);
            dialog.setButton_Speichern_Text("CONFIRM_EINFUEGEN");
            dialog.setButton_Zuruecksetzen_Text("CONFIRM_STANDARDTEXT");
            dialog.setButton_Abbrechen_Text("CONFIRM_NICHT_UEBERNEHMEN");

            // Blocks until the user closes the dialog, so callers must run on the UI thread.
            DialogResult res = dialog.ShowDialog();
            if (res == DialogResult.OK) {
                return "einfuegen";
            }

            else if (res == DialogResult.Cancel) {
                return "standard";
            }
            return "nichts";
        }

        /// <summary>
        /// Asks for a template name and returns a new Vorlagen carrying only that name. Cancel
        /// returns null without raising changed; any other close raises changed before returning.
        /// </summary>
        public database.Vorlagen addBelegToVorlagen(Beleg beleg) {
            database.Vorlagen v = new database.Vorlagen();
            Controls.selectTextForm f = new Controls.selectTextForm(Language.getString("EINGABE_VORLAGENNAME"));
            f.ShowDialog();
            // The entered text is read before the cancel check, so it is read even when the dialog
            // was cancelled.
            v.Name = f.getTextfromTXT();
            if (f.res == DialogResult.Cancel) {
                return null;
            }

            onChanged(new EventArgs());
            return v;
        }
        /// <summary>
        /// Lets outside code raise changed after removing an item.
        /// </summary>
        public void ItemRemoved() {
            onChanged(new EventArgs());
        }

        /// <summary>
        /// Passes this helper as sender to every subscriber.
        /// </summary>
        private void onChanged(EventArgs e) {
            changed.Invoke(this, e);
        }
    }
}
