using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;

using DexDataHandler;
using DexDataModel;

using IxroTec;
using System.IO;

namespace WelretixAgzess {
    /// <summary>
    /// Holds no connection of its own: every method reads and replaces the static MainSettings
    /// objects, so two instances of this class share and overwrite one current database setup. The
    /// instance keeps only erg and the stopwatch list.
    /// </summary>
    public class agzess {
        /// <summary>
        /// GetBuchhaltung overwrites this on each load with the full SELECT text it ran. No other
        /// method here assigns it.
        /// </summary>
        public string erg = "";
        /// <summary>
        /// Returns true only when OPBuch has at least one row and no row has OpBuchStatus above 0.
        /// An empty table returns false. Example: three rows that all have status 0 give true, and
        /// adding one row with status 3 makes it false. The method also leaves MainSettings set up
        /// for this path with BUCHHALTUNG.MDB selected, and UpdateRechnungsStatusAlle and
        /// UpdateRechnungsStatus depend on that.
        /// </summary>
        public bool IsFirstTime(string pfad) {
            // This setup sequence is repeated throughout the class: new settings holding the
            // folder, a new db object with dbsystem set, both createInstance calls, then the MDB
            // name. Any later query that does not repeat it uses whatever this sequence leaves in
            // MainSettings.
            MainSettings.dbsettings = new dbsettings();
            MainSettings.dbsettings.strDatabasePath = pfad;
            MainSettings.theDatabase = new db();
            MainSettings.theDatabase.dbsystem = databaseSystem.Act_Office_DB;

            MainSettings.theDatabase.createInstance(MainSettings.dbsettings);
            MainSettings.theDatabase.createInstance2(MainSettings.dbsettings);
            // The MDB name is assigned after both createInstance calls and before the first query,
            // in the same order as the other setup blocks in this class.
            MainSettings.dbsettings.strAdressDatabase = "BUCHHALTUNG.MDB";

            // gibt es überhaupt Buchhaltungs-Zahlensätze?
            string sql = "SELECT count(BuchNr) AS anzahl FROM OPBuch";
            System.Data.DataTable dataTable = MainSettings.theDatabase.Instance.ExecuteQuery(sql);
            // The aggregate returns exactly one row. Its value is converted to int, so zero
            // bookkeeping rows stop the check at this point.
            int anzahl = Convert.ToInt32(dataTable.Rows[0]["anzahl"]);
            if (anzahl == 0) return false;

            // gibt mindestens einen Rechnungsstatus > 0
            string sql2 = "SELECT RgNr FROM OPBuch WHERE OpBuchStatus>0";
            System.Data.DataTable dataTable2 = MainSettings.theDatabase.Instance.ExecuteQuery(sql2);
            // A single row with a status above 0 is enough to return false. Its contents are not
            // examined.
            if (dataTable2.Rows.Count > 0) return false;

            return true;
        }

        /// <summary>
        /// Sets OpBuchStatus to 3 on every OPBuch row, because the statement has no WHERE clause.
        /// The method does no setup of its own, so MainSettings.theDatabase must already exist. On
        /// failure it adds the message and the SQL under the keys "error" and "sql". Dictionary.Add
        /// throws if the caller's dictionary already holds either key, and that exception then
        /// escapes from inside the catch block.
        /// </summary>
        public void UpdateRechnungsStatusAlle(ref Dictionary<string, string> errors) {
            string sql = "";
            try {
                MainSettings.dbsettings.strAdressDatabase = "BUCHHALTUNG.MDB";
                sql = "UPDATE OPBuch SET OpBuchStatus = 3";
                MainSettings.theDatabase.Instance.ExecuteNonQuery(sql);
            } catch (Exception e) {
                errors.Add("error", e.Message);
                errors.Add("sql", sql);
            }
        }

        /// <summary>
        /// Stores the dunning date and cost for one invoice in the column pair chosen by mahnstufe.
        /// Example: mahnstufe 2 builds "UPDATE OPBuch SET MahnDat2 = ?,Kosten2 = ? WHERE RgNr = ?",
        /// with the date, the amount and the invoice number as parameters. Returns "ok", or the
        /// exception message when setup or the update fails.
        /// </summary>
        public string saveMahnung(string pfad, string rnr, decimal mahnbetrag, int mahnstufe, string mahndatum, decimal opbetrag, decimal gesamtkosten, long serverid) {
            string sql = "";
            // Helper.toDate runs before the try block, so an exception it throws reaches the
            // caller and is not returned as a message.
            mahndatum = Helper.toDate(mahndatum);
            StringBuilder builder1 = new StringBuilder();
            try {
                List<databaseParameter> myParameters = new List<databaseParameter>();
                MainSettings.dbsettings = new dbsettings();
                MainSettings.dbsettings.strDatabasePath = pfad;
                MainSettings.theDatabase = new db();
                MainSettings.theDatabase.dbsystem = databaseSystem.Act_Office_DB;

                MainSettings.theDatabase.createInstance(MainSettings.dbsettings);
                MainSettings.theDatabase.createInstance2(MainSettings.dbsettings);
                MainSettings.dbsettings.strAdressDatabase = "BUCHHALTUNG.MDB";

                builder1.Append("UPDATE OPBuch SET ");
                // The three checks compare against distinct values, so at most one column pair is
                // added. Parameters are added in the same order as their ? placeholders: date,
                // then amount, then RgNr last.
                if (mahnstufe == 1) {
                    builder1.Append("MahnDat1 = ?,");
                    builder1.Append("Kosten1 = ?");
                    myParameters.Add(new databaseParameter("MahnDat1", mahndatum));
                    myParameters.Add(new databaseParameter("Kosten1", mahnbetrag));
                }
                if (mahnstufe == 2) {
                    builder1.Append("MahnDat2 = ?,");
                    builder1.Append("Kosten2 = ?");
                    myParameters.Add(new databaseParameter("MahnDat2", mahndatum));
                    myParameters.Add(new databaseParameter("Kosten2", mahnbetrag));
                }
                if (mahnstufe == 3) {
                    builder1.Append("MahnDat3 = ?,");
                    builder1.Append("Kosten3 = ?");
                    myParameters.Add(new databaseParameter("MahnDat3", mahndatum));
                    myParameters.Add(new databaseParameter("Kosten3", mahnbetrag));
                }
                builder1.Append(" WHERE RgNr = ?");
                myParameters.Add(new databaseParameter("RgNr", rnr));

                sql = builder1.ToString();

                MainSettings.theDatabase.Instance.ExecuteNonQuery(sql, myParameters);
                return "ok";
            } catch (Exception e) {
                return e.Message;
            }
        }

        /// <summary>
        /// Writes one status value to every listed invoice in a single UPDATE. Like
        /// UpdateRechnungsStatusAlle, it relies on an earlier setup and reports failures under the
        /// "error" and "sql" keys, which must not already be present.
        /// </summary>
        public void UpdateRechnungsStatus(List<string> rechnungsnummer, int status, ref Dictionary<string, string> errors) {
            string sql = "";
            try {
                MainSettings.dbsettings.strAdressDatabase = "BUCHHALTUNG.MDB";
                // Each number is escaped and then quoted. Example: ["R1", "O'B"] becomes
                // 'R1','O''B'. An empty list produces '' and so matches only rows whose RgNr is an
                // empty string.
                string ids = "'" + string.Join("','", rechnungsnummer.Select(EscapeSql).ToArray()) + "'";
                // status is an int, so concatenating it adds only digits and a possible minus
                // sign. Only the invoice numbers go through EscapeSql.
                sql = "UPDATE OPBuch SET OpBuchStatus = " + status + " WHERE RgNr IN (" + ids + ")";
                MainSettings.theDatabase.Instance.ExecuteNonQuery(sql);
            } catch (Exception e) {
                errors.Add("error", e.Message);
                errors.Add("sql", sql);
            }

        }

        /// <summary>
        /// Returns the number of documents built and replaces liste with them. fehler is appended
        /// to and never cleared. It throws only when the folder does not exist. Any other exception
        /// that reaches the outer catch shows two message boxes and returns 0, leaving liste as the
        /// caller passed it. Lookups run once, before the per-row loop, and are keyed by RgNr or
        /// InterneNr, so each OPBuch row is joined in memory and not queried again.
        /// </summary>
        public int loadData(string pfad, ref Dictionary<string, Dokument> liste, ref BindingList<WelretixError> fehler) {
            int anzahl = 0;
            // Path.Combine with a single argument returns pfad unchanged, so this tests the folder
            // itself.
            if (System.IO.Directory.Exists(System.IO.Path.Combine(pfad))) {

                MainSettings.dbsettings = new dbsettings();
                MainSettings.dbsettings.strDatabasePath = pfad;
                MainSettings.theDatabase = new db();
                MainSettings.theDatabase.dbsystem = databaseSystem.Act_Office_DB;

                MainSettings.theDatabase.createInstance(MainSettings.dbsettings);
                MainSettings.theDatabase.createInstance2(MainSettings.dbsettings);

                try {
                    // Documents collect here and are handed to liste only after the loop finishes,
                    // so a failure before that point leaves the caller's dictionary untouched.
                    Dictionary<string, Dokument> e = new Dictionary<string, Dokument>();
                    // 1 Sender holen

                    startW("calbelor", "Lade CALBELOR");
                    // Each load is wrapped in a startW/stopW pair with a matching id. The ids
                    // serve only to pair the timings.
                    CALBELOR hoheitsCALBELOR = GetCalbelor();
                    stopW("calbelor");
                    startW("bsmextra", "Lade CALBELOR Extra");
                    // The list comes back ordered by CALBELORNr. The per-row fallback below relies
                    // on that order when it takes element 0.
                    BindingList<CALBELORDatenExtra> hoheitsCALBELORListe = GetCalbelorExtraListe();
                    stopW("bsmextra");
                    // 2 Erlöskonten holen
                    Dictionary<int, Leistung> erloesKonten = GetErloeskonten();
                    // 3 Buchhaltung holen
                    startW("buchhaltung", "Lade Buchhaltung");
                    Dictionary<string, List<string>> verweisListe = new Dictionary<string, List<string>>();
                    Dictionary<string, List<IxroTec.Zahlung>> zahlungen = new Dictionary<string, List<IxroTec.Zahlung>>();
                    // GetBuchhaltung creates a zahlungen entry for every RgNr it returns,
                    // including rows with no payments. The lookup near the end of the loop depends
                    // on this.
                    BindingList<OpBuch> listBuch = GetBuchhaltung(ref verweisListe, ref zahlungen);
                    stopW("buchhaltung");

                    // Rechnungsummern und Interne Nummern sortiert anlegen
                    startW("rnr", "Sortiere Rechnungsnummern");
                    // Throws on a duplicate RgNr. The outer catch then stops the whole load, so no
                    // document is built.
                    List<string> rechnungsnummern = GetRechnungsNummernFromBuchhaltungsliste(listBuch);
                    stopW("rnr");
                    startW("intnr", "Sortiere Internenummern");
                    // Distinct internal numbers, in first-seen order, that restrict the Mieter and
                    // Grunddaten queries.
                    List<string> interneNummern = GetInterneNummernFromBuchhaltungsliste(listBuch);
                    stopW("intnr");

                    // 4 Rechnungskopf holen
                    startW("rkopf", "Lade Rechnungskopf");
                    // Keyed by Nr. GetRechnungen throws when BUCH.MDB holds the same Nr twice,
                    // which also stops the whole load.
                    Dictionary<string, RKopf> listRechnungen = GetRechnungen(rechnungsnummern);
                    stopW("rkopf");
                    // 5 Mieterdaten holen
                    startW("mieterdaten", "Lade mieterdaten");
                    Dictionary<string, BindingList<Mieter>> listMieterdaten = GetMieter(interneNummern);
                    stopW("mieterdaten");
                    // 6 Grunddaten holen
                    startW("grunddaten", "Lade grunddaten");
                    Dictionary<string, BindingList<Grunddaten>> listGrunddaten = GetGrunddaten(interneNummern);
                    stopW("grunddaten");
                    // 7 Rechnungspositionen holen
                    startW("positionen", "Lade positionen");
                    // Each invoice's list is in ascending Pos order. The section building below
                    // depends on that order.
                    Dictionary<string, BindingList<RPos>> listPositionen = GetRechnungsPositionen(rechnungsnummern);
                    stopW("positionen");

                    int cnt = 0;
                    int max = listBuch.Count;
                    // max, the number of bookkeeping rows, appears only in the label of this
                    // timing.
                    startW("gesamtdoku", "Erstelle Dokumente " + max.ToString());
                    // Each row has its own try, so one failing invoice is printed to the console
                    // and skipped while the rest are still built.
                    foreach (OpBuch buch in listBuch) {
                        try {
                            cnt++;

                            // Absender laden
                            Absender absender = null;
                            Empfaenger empfaenger = null;

                            RKopf rechnungskopf = null;
                            Grunddaten grunddaten = null;

                            // BAFA rows, rows with an empty InterneNr and rows with no Grunddaten
                            // match get a blank Grunddaten with RgEmpf "2". Otherwise the first
                            // Grunddaten row for the internal number is used.
                            if (buch.KdNr != "BAFA" && buch.InterneNr != "" && listGrunddaten.ContainsKey(buch.InterneNr)) {
                                grunddaten = listGrunddaten[buch.InterneNr][0];
                            } else {
                                grunddaten = new Grunddaten();
                                grunddaten.RgEmpf = "2";
                            }

                            // RechnungsDaten holen
                            if (listRechnungen.ContainsKey(buch.RgNr)) {
                                rechnungskopf = listRechnungen[buch.RgNr];
                            } else {
                                // An invoice with no RKopf still produces a document. It uses an
                                // empty head whose SNr and CALBELORKopfID are 0, and its title,
                                // VAT rate and Hoheitlich flag keep the RKopf defaults.
                                Console.WriteLine("Es fehlt: " + buch.RgNr);
                                rechnungskopf = new RKopf();
                                rechnungskopf.SNr = 0;
                                rechnungskopf.CALBELORKopfID = 0;
                            }

                            if (rechnungskopf != null && rechnungskopf.Hoheitlich) { //hoheitlich
                                // The matching sender row is looked up by CALBELORKopfID. The loop does
                                // not stop, so if several rows match, the last one wins.
                                foreach (CALBELORDatenExtra item in hoheitsCALBELORListe) {
                                    if (item.CALBELORNr == rechnungskopf.CALBELORKopfID) {
                                        // GetStrasse returns the street text unchanged, and the
                                        // country is always "DE" for senders built in this branch.
                                        Adresse sender_adr = new Adresse(item.Plz, item.OrtOhnePlz, GetStrasse(item.Strasse), "DE");
                                        absender = new Absender(0, item.Name, "", sender_adr, item.Telefon1, item.Telefon2, item.Bank1, item.IBAN, item.Titel, item.EMail);
                                    }
                                }
                                // With no CALBELORKopfID match, the first extra row (the lowest
                                // CALBELORNr) is used. If the list is empty, absender stays null
                                // and the document receives null as its sender.
                                if (absender == null) {
                                    if (hoheitsCALBELORListe.Count > 0) {
                                        CALBELORDatenExtra item = hoheitsCALBELORListe[0];
                                        Adresse sender_adr = new Adresse(item.Plz, item.OrtOhnePlz, GetStrasse(item.Strasse), "DE");
                                        absender = new Absender(0, item.Name, "", sender_adr, item.Telefon1, item.Telefon2, item.Bank1, item.IBAN, item.Titel, item.EMail);
                                    }
                                }

                            } else {
                                // Other invoices take the sender from CALBELOR. GetCalbelor keeps the last
                                // row of that table.
                                Adresse sender_adr = new Adresse(hoheitsCALBELOR.Plz, hoheitsCALBELOR.OrtOhnePlz, GetStrasse(hoheitsCALBELOR.Strasse), "DE");
                                absender = new Absender(0, hoheitsCALBELOR.Name, "", sender_adr, hoheitsCALBELOR.Telefon1, hoheitsCALBELOR.Telefon2, hoheitsCALBELOR.Bank1, hoheitsCALBELOR.IBAN, hoheitsCALBELOR.Titel, hoheitsCALBELOR.EMail);
                            }

                            // Empfaenger laden
                            Adresse empfaenger_adr = new Adresse(buch.Plz, buch.OrtOhnePlz, GetStrasse(buch.Strasse), GetLand(buch.Ort));

                            // The recipient address takes its country from GetLand(buch.Ort). A
                            // DebitorenNr below 1 on the bookkeeping row falls back to the
                            // Grunddaten number. Example: DebitorenNr 0 on a BAFA row takes the
                            // number from the blank Grunddaten created above.
                            if (buch.DebitorenNr < 1) {
                                empfaenger = new Empfaenger(grunddaten.DebitorenNr, buch.Anrede, buch.Name.Trim(), buch.Zusatz, empfaenger_adr, buch.Telefon, buch.Mobil, buch.Email);

                            } else {
                                empfaenger = new Empfaenger(buch.DebitorenNr, buch.Anrede, buch.Name.Trim(), buch.Zusatz, empfaenger_adr, buch.Telefon, buch.Mobil, buch.Email);
                            }

                            // A recipient is flagged when the postcode, place or name has fewer
                            // than 3 characters or the street has fewer than 4. Example: a street
                            // "Weg" (3 characters) is flagged, while "Weg 1" passes.
                            if (empfaenger.Adresse.Postleitzahl.Length < 3 || empfaenger.Adresse.Strasse.Length < 4 || empfaenger.Adresse.Ort.Length < 3 || empfaenger.Name.Length < 3) {
                                WelretixError err = new WelretixError("Adresse", buch.InterneNr, buch);
                                // AutoKorrekt does not reassign empfaenger. Its result is kept in
                                // err.KorrigierterEmpfaenger, and every flagged recipient is added
                                // to fehler whether or not the correction succeeded.
                                AutoKorrekt(ref empfaenger, ref err);
                                fehler.Add(err);
                            }

                            // Verweise
                            string verweis = "";
                            if (verweisListe.ContainsKey(buch.RgNr)) {
                                // Multiple references for one invoice are joined with commas and
                                // no spaces.
                                verweis = string.Join(",", verweisListe[buch.RgNr].ToArray());
                            }

                            // Grundstücksangaben
                            string grundstueck = "";
                            string leistungsempfaenger = "";

                            try {
                                if (listGrunddaten.ContainsKey(buch.InterneNr)) {
                                    // Produces grOrt, a line break, then GrStr and GrNr separated
                                    // by a space. Trim removes only the outer whitespace, so an
                                    // empty place still leaves the line break in front of the
                                    // street.
                                    grundstueck = (listGrunddaten[buch.InterneNr][0].grOrt + Environment.NewLine + listGrunddaten[buch.InterneNr][0].GrStr + " " + listGrunddaten[buch.InterneNr][0].GrNr).Trim();
                                    // Only invoice numbers beginning with J, K, F or S receive the
                                    // Leistungsempfaenger text. If any step in this block throws,
                                    // whatever it had already assigned is kept and the rest stays
                                    // empty.
                                    if (buch.RgNr.StartsWith("J") || buch.RgNr.StartsWith("K") || buch.RgNr.StartsWith("F") || buch.RgNr.StartsWith("S")) {
                                        leistungsempfaenger = listGrunddaten[buch.InterneNr][0].Leistungsempfaenger.Trim();
                                    }

                                }
                            } catch (Exception e2) {
                            }

                            // Every document is created with "POST" and with the empty string from
                            // loadPdf. The date fields pass through Helper.toDate first.
                            Dokument dok = new Dokument(buch.BearbJahr, rechnungskopf.RgBezeichnung, leistungsempfaenger, grundstueck, rechnungskopf.Hoheitlich,
                                Helper.toDate(buch.Zahlungsfrist), buch.RgNr, buch.InterneNr, Helper.toDate(buch.LetztesMahndatum), buch.Mahnstufe, Helper.toDate(buch.SkontoDatum), buch.SkontoProzent, buch.MahnBetrag, buch.Zahlungseingang, buch.OpBetrag, buch.GesamtKosten, Helper.toDate(buch.InkassoDatum),
                                buch.AkteId.ToString(), verweis, empfaenger, absender, "POST", loadPdf(), Helper.toDate(buch.RgDatum));

                            // Felder laden
                            BindingList<IxroTec.Abschnitt> abschnitte = new BindingList<IxroTec.Abschnitt>();
                            BindingList<RPos> positionen = new BindingList<RPos>();
                            // An invoice with no positions keeps the empty list, gets no sections
                            // and is therefore not added to the result.
                            if (listPositionen.ContainsKey(buch.RgNr)) {
                                positionen = listPositionen[buch.RgNr];
                            }

                            // footerfeld marks that the last row was a footer, so the next service
                            // row opens a new section. Example: the sequence header H, service L1,
                            // footer F, service L2 gives section 1 with H (sort 1), L1 (2) and F
                            // (3), and then a new "Gebäudepositionen" section with L2 at sort 1.
                            bool footerfeld = false;
                            int pozcnt = 1;
                            foreach (RPos pos in positionen) {
                                // Rows with no text code and a zero amount are skipped before
                                // pozcnt is incremented, so they do not use up a sort number.
                                if (pos.Textkz.Trim() == "" && pos.Betrag == 0) {
                                    // falscher Abschnitt
                                    continue;
                                }
                                IxroTec.Abschnitt abschnitt = null;
                                if (pos.IstLeistung) {
                                    // The non-short-circuit | evaluates both operands, which has
                                    // no side effect here. A service row opens a new section only
                                    // when none exists yet or a footer came just before it. That
                                    // section is always created with number 1 and the title
                                    // "Gebäudepositionen".
                                    if (abschnitte.Count == 0 | footerfeld) {  //abschnitt 1 fehlt noch
                                        abschnitt = new IxroTec.Abschnitt(1, "", "Gebäudepositionen");
                                        pozcnt = 1;
                                        abschnitte.Add(abschnitt);
                                        footerfeld = false;
                                    }
                                    abschnitt = abschnitte[abschnitte.Count - 1];
                                    abschnitt.addPosition(getPosFromRpos(pos, rechnungskopf, pozcnt, erloesKonten));
                                }
                                // A header row always opens a new section numbered after the
                                // current count, with the header text as title and the header
                                // itself as position 1.
                                if (pos.IstHeader) {
                                    abschnitt = new IxroTec.Abschnitt(abschnitte.Count + 1, "", pos.TextBez);
                                    pozcnt = 1;
                                    abschnitt.addPosition(getPosFromRpos(pos, rechnungskopf, pozcnt, erloesKonten));
                                    abschnitte.Add(abschnitt);
                                    footerfeld = false;
                                }
                                // A footer closes the current section by setting footerfeld. If no
                                // section exists yet, the footer row is dropped but still advances
                                // pozcnt.
                                if (pos.IstFooter) {
                                    footerfeld = true;
                                    if (abschnitte.Count > 0) {
                                        abschnitt = abschnitte[abschnitte.Count - 1];
                                        abschnitt.addPosition(getPosFromRpos(pos, rechnungskopf, pozcnt, erloesKonten));
                                    }
                                }
                                // pozcnt is the sort value within the current section. It resets
                                // to 1 when a section opens and then increases by one for each row
                                // that was not skipped.
                                pozcnt++;
                            }
                            // posfelder
                            foreach (IxroTec.Abschnitt abschn in abschnitte) {
                                dok.addAbschnitt(abschn);
                            }

                            // zahlungen
                            foreach (IxroTec.Zahlung zahlung in zahlungen[dok.Rechnungsnummer]) {
                                dok.addZahlung(zahlung);
                            }

                            // Only documents with at least one section are returned. This also
                            // removes invoices whose positions were all skipped.
                            if (dok.Abschnitte.Count > 0) {
                                e.Add(dok.Rechnungsnummer, dok);
                            }
                        } catch (Exception e1) {
                            Console.WriteLine("FEHLER BEIM LADEN");
                            Console.WriteLine(e1.Message);
                        }
                    }

                    anzahl = e.Count;

                    stopW("gesamtdoku");
                    // The result is assigned only at this point, after every row has been
                    // processed.
                    liste = e;
                    // Clearing the locals drops the references to the lookup tables once the
                    // documents are built.
                    listBuch = null;
                    rechnungsnummern = null;
                    interneNummern = null;
                    listRechnungen = null;
                    listMieterdaten = null;
                    listGrunddaten = null;

                } catch (Exception e) {
                    Console.WriteLine("FEHLER BEIM LADEN");
                    Console.WriteLine(e.Message);
                    // Shows the literal "error" first and the exception message second. anzahl
                    // keeps its earlier value, which is 0 unless the failure came after the count
                    // was taken.
                    System.Windows.Forms.MessageBox.Show("error"); System.Windows.Forms.MessageBox.Show(e.Message);
                }
            } else {
                // A missing folder is the one failure that reaches the caller as an exception.
                throw new Exception("Die Datenbank konnte nicht gefunden werden");
            }

            return anzahl;
        }

        /// <summary>
        /// Reverses one dunning step. It clears the date to '' and the cost to 0 in the column pair
        /// for mahnstufe, then appends a remark line. Returns "ok", the update's exception message,
        /// or "fehler" when the invoice is not found or the lookup fails; the last two cases are
        /// logged through WelretixService.LogErrors.
        /// </summary>
        internal string saveMahnungStorno(string datenPfad, string rnr, decimal mahnbetrag, string mahndatum, int mahnstufe, int mahnstufe_neu, string mahndatum_neu, long serverid) {

            try {
                // This lookup runs before this method's own setup, so it uses whatever database
                // MainSettings already holds. If none exists, it throws into the outer catch and
                // "fehler" is returned.
                var buchung = GetBuchhaltungByRechnungsnummer(rnr);
                if(buchung != null) {
                    string sql = "";
                    string eintrag = "";
                    List<databaseParameter> myParameters = new List<databaseParameter>();

                    mahndatum = Helper.toDate(mahndatum);
                    StringBuilder sb = new StringBuilder();
                    try {
                        MainSettings.dbsettings = new dbsettings();
                        MainSettings.dbsettings.strDatabasePath = datenPfad;
                        MainSettings.theDatabase = new db();
                        MainSettings.theDatabase.dbsystem = databaseSystem.Act_Office_DB;

                        MainSettings.theDatabase.createInstance(MainSettings.dbsettings);
                        MainSettings.theDatabase.createInstance2(MainSettings.dbsettings);
                        MainSettings.dbsettings.strAdressDatabase = "BUCHHALTUNG.MDB";

                        sb.Append("UPDATE OPBuch SET ");
                        if (mahnstufe == 1) {
                            // The values are literals inside the SQL. Each fragment ends with a
                            // comma because the Bemerkungen assignment always follows.
                            sb.Append("MahnDat1 = '',");
                            sb.Append("Kosten1 = 0,");
                        }
                        if (mahnstufe == 2) {
                            sb.Append("MahnDat2 = '',");
                            sb.Append("Kosten2 = 0,");
                        }
                        if (mahnstufe == 3) {
                            sb.Append("MahnDat3 = '',");
                            sb.Append("Kosten3 = 0,");

                        }
                        // n2 formats with two decimals in the current culture. Example: mahnbetrag
                        // 5 and mahnstufe 2 give "Mahnung storniert 5.00 Mahnstufe: 2 Datum: "
                        // followed by the normalised date, or "5,00" under a German culture.
                        eintrag = "Mahnung storniert " + mahnbetrag.ToString("n2") +
                            " Mahnstufe: " + mahnstufe +
                            " Datum: " + mahndatum + Environment.NewLine;
                        // The remark is appended to the existing Bemerkungen text, not written
                        // over it.
                        sb.Append("Bemerkungen = Bemerkungen + ?");
                        myParameters.Add(new databaseParameter("Bankkosten", eintrag));

                        sb.Append(" WHERE RgNr = ?");
                        myParameters.Add(new databaseParameter("RgNr", rnr));

                        sql = sb.ToString();
                        MainSettings.theDatabase.Instance.ExecuteNonQuery(sql, myParameters);
                        return "ok";
                    } catch (Exception e) {
                        return e.Message;
                    }
                } else {
                    // Both failure paths return "fehler" and write a log entry. The caller cannot
                    // tell them apart from the return value.
                    WelretixService ms = new WelretixService(datenPfad);
                    ms.LogErrors("MahnStorno", "Rechnung nicht gefunden die zu Mahnungs-Storno passt", rnr + " - " + mahnstufe);
                    return "fehler";
                }

            } catch(Exception e) {
                WelretixService ms = new WelretixService(datenPfad);
                ms.LogErrors("MahnStorno", "Fehler beim Schreiben der Storno für " + rnr, "");
                return "fehler";
            }
        }

        /// <summary>
        /// Adds bankkosten to the Bankkosten column and appends a remark. A negative amount lowers
        /// the column and is recorded as "entfernt", and zero or more is recorded as "hinzugefügt".
        /// Returns "ok" or the exception message.
        /// </summary>
        internal string saveBankkosten(string datenPfad, string rnr, decimal bankkosten, string bankdatum, string sepaid, long serverid) {
            string sql = "";
            List<databaseParameter> myParameters = new List<databaseParameter>();

            StringBuilder sb = new StringBuilder();
            try {
                MainSettings.dbsettings = new dbsettings();
                MainSettings.dbsettings.strDatabasePath = datenPfad;
                MainSettings.theDatabase = new db();
                MainSettings.theDatabase.dbsystem = databaseSystem.Act_Office_DB;

                MainSettings.theDatabase.createInstance(MainSettings.dbsettings);
                MainSettings.theDatabase.createInstance2(MainSettings.dbsettings);
                MainSettings.dbsettings.strAdressDatabase = "BUCHHALTUNG.MDB";

                sb.Append("UPDATE OPBuch SET ");
                sb.Append("Bankkosten = Bankkosten + ?,");
                // The amount is passed as text with any period replaced by a comma. Example: under
                // a culture that formats 12.5m as "12.5", the value sent is "12,5".
                myParameters.Add(new databaseParameter("Bankkosten", bankkosten.ToString().Replace(".", ",")));


                sb.Append(" Bemerkungen = Bemerkungen + ?");
                if(bankkosten < 0) {
                    myParameters.Add(new databaseParameter("Bemerkungen", "Bankkosten entfernt " + bankdatum + " " + bankkosten.ToString("n2") + Environment.NewLine));

                } else {
                    myParameters.Add(new databaseParameter("Bemerkungen", "Bankkosten hinzugefügt " + bankdatum + " " + bankkosten.ToString("n2") + Environment.NewLine));

                }

                // There are three ? placeholders, and the three parameters are added in the same
                // order: amount, remark, invoice number.
                sb.Append(" WHERE RgNr = ?");
                myParameters.Add(new databaseParameter("Bemerkungen", rnr));

                sql = sb.ToString();

                MainSettings.theDatabase.Instance.ExecuteNonQuery(sql, myParameters);

                return "ok";
            } catch (Exception e) {
                return e.Message;
            }
        }

        /// <summary>
        /// Works in three steps on a copy of the recipient. First it fills a short postcode or
        /// place by finding a "postcode place" text in another field. Next it fills a short street
        /// from a field that looks like a street with a number. Last it fills a short name from
        /// Anrede or Zusatz. The copy is stored in error.KorrigierterEmpfaenger, and IstVerbessert
        /// stays true only if the copy passes the same length checks as loadData.
        /// </summary>
        private void AutoKorrekt(ref Empfaenger empfaenger, ref WelretixError error) {
            bool hatVertauscht = false;
            // The patterns are tested against the original empfaenger, but every change goes to
            // verbessert.
            Empfaenger verbessert = (Empfaenger)empfaenger.Clone();
            error.IstVerbessert = true;

            if (empfaenger.Adresse.Postleitzahl.Length < 3 || empfaenger.Adresse.Ort.Length < 3) {
                // Group 1 is either 5 to 10 digits or 2 digits, a hyphen and 3 digits with
                // optional spaces around the hyphen. Group 2 is everything after the following
                // space. Example: "12345 Xstadt" gives "12345" and "Xstadt", and "12 - 345 Y"
                // gives "12 - 345" and "Y".
                Regex finderPlzOrt = new Regex("([0-9]{5,10}|[0-9]{2} ?- ?[0-9]{3}) (.*)");

                string tausche = "";
                // The fields are tried in the order Anrede, Zusatz, Name, Strasse. Only the first
                // match is moved, and its field is emptied in the copy.
                if (finderPlzOrt.IsMatch(empfaenger.Anrede)) {
                    tausche = verbessert.Anrede;
                    verbessert.Anrede = "";
                    hatVertauscht = true;
                } else if (finderPlzOrt.IsMatch(empfaenger.Zusatz)) {
                    tausche = verbessert.Zusatz;
                    verbessert.Zusatz = "";
                    hatVertauscht = true;

                } else if (finderPlzOrt.IsMatch(empfaenger.Name)) {
                    tausche = verbessert.Name;
                    verbessert.Name = "";
                    hatVertauscht = true;

                } else if (finderPlzOrt.IsMatch(empfaenger.Adresse.Strasse)) {
                    tausche = verbessert.Adresse.Strasse;
                    verbessert.Adresse.Strasse = "";
                    hatVertauscht = true;

                }

                // tausche is still empty when no field matched, so place and postcode stay as they
                // were.
                if (tausche.Length > 0) {
                    Match plzOrtSplitter = finderPlzOrt.Match(tausche);
                    if (plzOrtSplitter != null) {
                        try {
                            verbessert.Adresse.Ort = plzOrtSplitter.Groups[2].Value;
                            verbessert.Adresse.Postleitzahl = plzOrtSplitter.Groups[1].Value;
                        } catch (Exception) {
                        }
                    }
                }
            }

            // This step runs only for a street shorter than 3 characters. The final check requires
            // 4, so a 3-character street does not change here and keeps the entry unimproved.
            if (empfaenger.Adresse.Strasse.Length < 3) {
                // The first pattern matches any text with digits after a non-digit, such as "Weg
                // 5". The second matches 1 to 4 leading digits followed by at least two more
                // characters that start and end with a non-digit, such as "5 Weg".
                Regex finderStrasseAnfang = new Regex(@".*[^0-9]([0-9]+)");
                Regex finderStrasseEnde = new Regex(@"(^[0-9]{1,4})[^0-9].*[^0-9]");

                if (finderStrasseAnfang.IsMatch(empfaenger.Anrede) || finderStrasseEnde.IsMatch(empfaenger.Anrede)) {
                    verbessert.Adresse.Strasse = verbessert.Anrede;
                    verbessert.Anrede = "";

                } else if (finderStrasseAnfang.IsMatch(empfaenger.Zusatz) || finderStrasseEnde.IsMatch(empfaenger.Zusatz)) {
                    verbessert.Adresse.Strasse = verbessert.Zusatz;
                    verbessert.Zusatz = "";
                } else if (finderStrasseAnfang.IsMatch(empfaenger.Name) || finderStrasseEnde.IsMatch(empfaenger.Name)) {
                    verbessert.Adresse.Strasse = verbessert.Name;
                    verbessert.Name = "";
                } else if ((hatVertauscht = finderStrasseEnde.IsMatch(empfaenger.Adresse.Ort))) {
                    verbessert.Adresse.Strasse = verbessert.Adresse.Ort;
                    verbessert.Adresse.Ort = "";
                }
            }

            // This step tests the copy, so a name that was emptied by the earlier steps is
            // refilled from Anrede first and then from Zusatz.
            if (verbessert.Name.Length < 3) {
                if (verbessert.Anrede.Length > 0) {
                    verbessert.Name = verbessert.Anrede;
                    verbessert.Anrede = "";
                } else if (verbessert.Zusatz.Length > 0) {
                    verbessert.Name = verbessert.Zusatz;
                    verbessert.Zusatz = "";
                }
            }

            // Speichern
            error.KorrigierterEmpfaenger = verbessert;
            // These are the same four limits that loadData uses to flag the recipient, so
            // IstVerbessert means the copy would no longer be flagged.
            if (error.KorrigierterEmpfaenger.Adresse.Postleitzahl.Length < 3 || error.KorrigierterEmpfaenger.Adresse.Strasse.Length < 4 || error.KorrigierterEmpfaenger.Adresse.Ort.Length < 3 || error.KorrigierterEmpfaenger.Name.Length < 3) {

                error.IstVerbessert = false;
            }
        }

        /// <summary>
        /// Updates one OPBuch row, chosen by OpBuchId, for a payment slot: "eingang", "teil1" to
        /// "teil4", or "eingang_abziehen". Every call also appends rechnungsbemerkung to
        /// Bemerkungen and overwrites Kennzeichen. Any other wo value changes only those two
        /// columns. There is no catch, so exceptions go to the caller.
        /// </summary>
        private void saveToBuchhaltung(string wo, decimal betrag, string datum, long opbuchid, string kennzeichen, string datenPfad, string rechnungsbemerkung) {
            var sb = new StringBuilder();
            List<databaseParameter> myParameters = new List<databaseParameter>();
            MainSettings.dbsettings = new dbsettings();
            MainSettings.dbsettings.strDatabasePath = datenPfad;
            MainSettings.theDatabase = new db();
            MainSettings.theDatabase.dbsystem = databaseSystem.Act_Office_DB;

            MainSettings.theDatabase.createInstance(MainSettings.dbsettings);
            MainSettings.theDatabase.createInstance2(MainSettings.dbsettings);
            MainSettings.dbsettings.strAdressDatabase = "BUCHHALTUNG.MDB";
           
            datum = Helper.toDate(datum);
            // The value 01.01.1800 from Helper.toDate is written as an empty string.
            if (datum == "01.01.1800") {
                datum = "";
            }

            sb.Append("UPDATE OPBuch SET ");
            if (wo == "eingang") {
                // The incoming-payment date is stored in the Helper.toReverseDate form, with
                // 1800.01.01 mapped to "". The partial-payment dates below keep the Helper.toDate
                // form.
                string reversedatum = Helper.toReverseDate(datum);
                if (reversedatum == "1800.01.01") {
                    reversedatum = "";
                }

                sb.Append(" EingangsBetrag=?,");
                sb.Append(" EingangsDatum=?,");
                myParameters.Add(new databaseParameter("EingangsBetrag", betrag));
                myParameters.Add(new databaseParameter("EingangsDatum", reversedatum));
            }
            if (wo == "teil1") {
                sb.Append(" TeilBetrag1=?,");
                sb.Append(" TeilDat1=?,");
                myParameters.Add(new databaseParameter("TeilBetrag1", betrag));
                myParameters.Add(new databaseParameter("TeilDat1", datum));
            }
            if (wo == "teil2") {
                sb.Append(" TeilBetrag2=?,");
                sb.Append(" TeilDat2=?,");
                myParameters.Add(new databaseParameter("TeilBetrag2", betrag));
                myParameters.Add(new databaseParameter("TeilDat2", datum));
            }
            if (wo == "teil3") {
                sb.Append(" TeilBetrag3=?,");
                sb.Append(" TeilDat3=?,");
                myParameters.Add(new databaseParameter("TeilBetrag3", betrag));
                myParameters.Add(new databaseParameter("TeilDat3", datum));
            }
            if (wo == "teil4") {
                sb.Append(" TeilBetrag4=?,");
                sb.Append(" TeilDat4=?,");
                myParameters.Add(new databaseParameter("TeilBetrag4", betrag));
                myParameters.Add(new databaseParameter("TeilDat4", datum));
            }
            // The amount is subtracted from EingangsBetrag, and the stored date is not changed.
            if (wo == "eingang_abziehen") {
                sb.Append(" EingangsBetrag = EingangsBetrag - ?,");
                myParameters.Add(new databaseParameter("EingangsBetrag", betrag));
            }

            // The fragments before this one all end with a comma, and Kennzeichen comes last
            // without one, so every branch yields valid SET syntax.
            sb.Append(" Bemerkungen = Bemerkungen + ?,");
            myParameters.Add(new databaseParameter("Bemerkungen", rechnungsbemerkung + Environment.NewLine));

            sb.Append(" Kennzeichen = ?");
            myParameters.Add(new databaseParameter("Kennzeichen", kennzeichen));

            sb.Append(" WHERE OpBuchId = ?");
            myParameters.Add(new databaseParameter("OpBuchId", opbuchid));

            string sql = sb.ToString();
            MainSettings.theDatabase.Instance.ExecuteNonQuery(sql, myParameters);
        }

        /// <summary>
        /// Derives the flag string from the row's amounts after a change. The checks run in order,
        /// and the first one that sets done wins, except the zero-payment check, which runs
        /// regardless. Example: Zahlungseingang 50, OpBetrag 60, MahnBetrag 10 and a current flag
        /// containing "L" give "GZL". Zahlungseingang 40 with OpBetrag 100 gives "T".
        /// Zahlungseingang 0 gives "" even when status is "bezahlt".
        /// </summary>
        public string getKennzeichen(OpBuch buch, string status) {
            bool done = false;
            string kennzeichen = "";
            string addkz = "";

            bool isLastschrift = false;
            // Contains finds an "L" anywhere in the current flag. It is re-added only when the new
            // flag is not empty.
            if (buch.Kennzeichen.Contains("L")) {
                addkz = "L";
                isLastschrift = true;
            }

            if (status == "bezahlt") {
                kennzeichen = "G";
                done = true;

            }
            // This check does not test done, so zero payment overrides the "G" set for "bezahlt".
            if (buch.Zahlungseingang == 0) {
                kennzeichen = "";
                done = true;
            }
            if (!done && buch.Zahlungseingang == (buch.OpBetrag - buch.MahnBetrag)) {
                kennzeichen = "GZ";
                done = true;
            }
            if (!done && buch.OpBetrag == 0) {
                kennzeichen = "G";
                done = true;
            }
            // Any positive OpBetrag that reaches this point gives "T", whether or not there are
            // partial payments.
            if (!done && buch.OpBetrag > 0) {
                if (buch.HatTeilzahlungen)
                    kennzeichen = "T";
                else
                    kennzeichen = "T";
                done = true;
            }
            if (!done && buch.OpBetrag < 0) { kennzeichen = "GZ"; }
            // The suffix goes on after the choice, so "" never becomes "L".
            if (kennzeichen != "") kennzeichen += addkz;
            return kennzeichen;
        }

        /// <summary>
        /// Reverses one received payment for an invoice. Pass one looks for a slot with the same
        /// absolute amount and the same date, in the order TeilBetrag1 to TeilBetrag4 and then
        /// EingangsBetrag. Pass two tries the same slots by amount alone. If neither pass finds a
        /// slot, the amount is subtracted from EingangsBetrag when Zahlungseingang covers it, and
        /// otherwise the miss is logged. Each success is one saveToBuchhaltung call. The method
        /// returns "" in every case.
        /// </summary>
        internal string saveStornoUeberweisung(string datenPfad, string rnr, decimal eingangsbetrag, string eingangsdatum, string sepaid, string status) {
            try {
                List<databaseParameter> myParameters = new List<databaseParameter>();
                string stornomerkmal = "";
                eingangsdatum = Helper.toDate(eingangsdatum);
                if (eingangsdatum == "01.01.1800") {
                    eingangsdatum = "";
                }
                // A non-empty sepaid marks the remark as a SEPA direct debit reversal, and
                // anything else as a bank transfer reversal.
                if (sepaid != null && sepaid.Length > 0) {
                    stornomerkmal = "Sepa-Lastschrift Storno ";
                } else {
                    stornomerkmal = "Überweisung Storno ";
                }

                // As in saveMahnungStorno, the lookup uses whatever database MainSettings held
                // before this call. saveToBuchhaltung sets up its own database afterwards.
                OpBuch buchung = GetBuchhaltungByRechnungsnummer(rnr);
                if (buchung != null) {
                    bool done = false;

                    // Math.Abs lets a negative reversal amount match a positive stored amount.
                    // Example: eingangsbetrag -40 matches a TeilBetrag1 of 40 when TeilDat1 equals
                    // the normalised date.
                    if (!done && buchung.TeilBetrag1 == Math.Abs(eingangsbetrag) && buchung.TeilDat1 == Helper.toDate(eingangsdatum)) {
                        buchung.TeilBetrag1 = 0;
                        buchung.TeilDat1 = "";
                        // getKennzeichen runs after the matched slot has been cleared in memory,
                        // so the flag is worked out from the row without that payment.
                        saveToBuchhaltung("teil1", 0, "", buchung.OpBuchId, getKennzeichen(buchung, status), datenPfad, stornomerkmal + "Teilzahlung 1 am " + DateTime.Now.ToShortDateString());
                        done = true;
                    }
                    if (!done && buchung.TeilBetrag2 == Math.Abs(eingangsbetrag) && buchung.TeilDat2 == Helper.toDate(eingangsdatum)) {
                        buchung.TeilBetrag2 = 0;
                        buchung.TeilDat2 = "";
                        saveToBuchhaltung("teil2", 0, "", buchung.OpBuchId, getKennzeichen(buchung, status), datenPfad, stornomerkmal + "Teilzahlung 2 am " + DateTime.Now.ToShortDateString());
                        done = true;
                    }
                    if (!done && buchung.TeilBetrag3 == Math.Abs(eingangsbetrag) && buchung.TeilDat3 == Helper.toDate(eingangsdatum)) {
                        buchung.TeilBetrag3 = 0;
                        buchung.TeilDat3 = "";
                        saveToBuchhaltung("teil3", 0, "", buchung.OpBuchId, getKennzeichen(buchung, status), datenPfad, stornomerkmal + "Teilzahlung 3 am " + DateTime.Now.ToShortDateString());
                        done = true;
                    }
                    if (!done && buchung.TeilBetrag4 == Math.Abs(eingangsbetrag) && buchung.TeilDat4 == Helper.toDate(eingangsdatum)) {
                        buchung.TeilBetrag4 = 0;
                        buchung.TeilDat4 = "";
                        saveToBuchhaltung("teil4", 0, "", buchung.OpBuchId, getKennzeichen(buchung, status), datenPfad, stornomerkmal + "Teilzahlung 4 am " + DateTime.Now.ToShortDateString());
                        done = true;
                    }
                    if (!done && buchung.EingangsBetrag == Math.Abs(eingangsbetrag) && Helper.toDate(buchung.EingangsDatum) == Helper.toDate(eingangsdatum)) {
                        buchung.EingangsBetrag = 0;
                        buchung.EingangsDatum = "";
                        saveToBuchhaltung("eingang", 0, "", buchung.OpBuchId, getKennzeichen(buchung, status), datenPfad, stornomerkmal + "des Eingangs am " + DateTime.Now.ToShortDateString());
                        done = true;
                    }

                    // The second pass is reached only when no amount and date pair matched. It
                    // takes the first slot with the same absolute amount and ignores the date.
                    if (!done) {
                        if (!done && buchung.TeilBetrag1 == Math.Abs(eingangsbetrag)) {
                            buchung.TeilBetrag1 = 0;
                            buchung.TeilDat1 = "";
                            saveToBuchhaltung("teil1", 0, "", buchung.OpBuchId, getKennzeichen(buchung, status), datenPfad, stornomerkmal + "Teilzahlung 1 am " + DateTime.Now.ToShortDateString());
                            done = true;
                        }
                        if (!done && buchung.TeilBetrag2 == Math.Abs(eingangsbetrag)) {
                            buchung.TeilBetrag2 = 0;
                            buchung.TeilDat2 = "";
                            saveToBuchhaltung("teil2", 0, "", buchung.OpBuchId, getKennzeichen(buchung, status), datenPfad, stornomerkmal + "Teilzahlung 2 am " + DateTime.Now.ToShortDateString());
                            done = true;
                        }
                        if (!done && buchung.TeilBetrag3 == Math.Abs(eingangsbetrag)) {
                            buchung.TeilBetrag3 = 0;
                            buchung.TeilDat3 = "";
                            saveToBuchhaltung("teil3", 0, "", buchung.OpBuchId, getKennzeichen(buchung, status), datenPfad, stornomerkmal + "Teilzahlung 3 am " + DateTime.Now.ToShortDateString());
                            done = true;
                        }
                        if (!done && buchung.TeilBetrag4 == Math.Abs(eingangsbetrag)) {
                            buchung.TeilBetrag4 = 0;
                            buchung.TeilDat4 = "";
                            saveToBuchhaltung("teil4", 0, "", buchung.OpBuchId, getKennzeichen(buchung, status), datenPfad, stornomerkmal + "Teilzahlung 4 am " + DateTime.Now.ToShortDateString());
                            done = true;
                        }
                        if (!done && buchung.EingangsBetrag == Math.Abs(eingangsbetrag)) {
                            buchung.EingangsBetrag = 0;
                            buchung.EingangsDatum = "";
                            saveToBuchhaltung("eingang", 0, "", buchung.OpBuchId, getKennzeichen(buchung, status), datenPfad, stornomerkmal + "des Eingangs am " + DateTime.Now.ToShortDateString());
                            done = true;
                        }
                        // Example: Zahlungseingang 100 and a reversal of -30 with no matching slot
                        // subtract 30 from EingangsBetrag. A reversal larger than Zahlungseingang
                        // is only logged.
                        if (!done && buchung.Zahlungseingang >= Math.Abs(eingangsbetrag)) {
                            buchung.EingangsBetrag = buchung.EingangsBetrag - eingangsbetrag;
                            saveToBuchhaltung("eingang_abziehen", Math.Abs(eingangsbetrag), "", buchung.OpBuchId, getKennzeichen(buchung, status), datenPfad, stornomerkmal + "Abzug am " + DateTime.Now.ToShortDateString());
                            done = true;
                        } else {
                            WelretixService ms = new WelretixService(datenPfad);
                            ms.LogErrors("Storno", "Kein Zahlungseingang gefunden der zur Storno passt", buchung.RgNr + " - " + eingangsbetrag + " - " + eingangsdatum);
                        }
                    }

                } else {
                    WelretixService ms = new WelretixService(datenPfad);
                    ms.LogErrors("Storno", "Rechnung nicht gefunden die zur Storno passt", rnr + " - " + eingangsbetrag + " - " + eingangsdatum);
                }
                // Success, a logged miss and an exception all return "", so the caller cannot tell
                // them apart from the return value.
                return "";
            } catch (Exception e) {
                WelretixService ms = new WelretixService(datenPfad);
                ms.LogErrors("Storno", "Fehler bei Stornierung", rnr + " - " + eingangsbetrag + " - " + eingangsdatum);
                return "";
            }
        }

        /// <summary>
        /// Records the normalised eingangsdatum as AusgebuchtAm on the AuftragHeader row of
        /// LASTSCHRIFT.MDB that matches sepaid. Returns "ok" or the exception message.
        /// </summary>
        internal string SepaErledigt(string datenPfad, long sepaid, string eingangsdatum) {
            string sql = "";
            eingangsdatum = Helper.toDate(eingangsdatum);
            StringBuilder sb = new StringBuilder();
            try {
                MainSettings.dbsettings = new dbsettings();
                MainSettings.dbsettings.strDatabasePath = datenPfad;
                MainSettings.theDatabase = new db();
                MainSettings.theDatabase.dbsystem = databaseSystem.Act_Office_DB;

                MainSettings.theDatabase.createInstance(MainSettings.dbsettings);
                MainSettings.theDatabase.createInstance2(MainSettings.dbsettings);
                MainSettings.dbsettings.strAdressDatabase = "LASTSCHRIFT.MDB";

                sb.Append("UPDATE `AuftragHeader` SET `AusgebuchtAm`=?");
                sb.Append(" WHERE `AuftragId`=?");
                List<databaseParameter> myParameter = new List<databaseParameter>();

                databaseParameter myParameteriD = new databaseParameter("AusgebuchtAm", eingangsdatum);

                databaseParameter myParameteriD2 = new databaseParameter("AuftragId", sepaid);
                myParameter.Add(myParameteriD);
                myParameter.Add(myParameteriD2);

                sql = sb.ToString();
                MainSettings.theDatabase.Instance.ExecuteNonQuery(sql, myParameter);

                return "ok";
            } catch (Exception e) {
                return e.Message;
            }

        }

        /// <summary>
        /// Sets up MainSettings for datenPfad and returns GetSepaAuftragById's result, which is
        /// null when the order or its lines are missing. It has no catch, so setup or query errors
        /// reach the caller.
        /// </summary>
        internal SepaAuftrag loadSepaAuftrag(long sepaid, string datenPfad, int bearbeitungsjahr) {
            SepaAuftrag sepaAuftrag = null;
            MainSettings.dbsettings = new dbsettings();
            MainSettings.dbsettings.strDatabasePath = datenPfad;
            MainSettings.theDatabase = new db();
            MainSettings.theDatabase.dbsystem = databaseSystem.Act_Office_DB;

            MainSettings.theDatabase.createInstance(MainSettings.dbsettings);
            MainSettings.theDatabase.createInstance2(MainSettings.dbsettings);

            sepaAuftrag = GetSepaAuftragById(sepaid);

            return sepaAuftrag;
        }

        /// <summary>
        /// Reads the order header, then sums its AuftragBody lines into one SepaAuftrag. Example:
        /// lines of 10.00 and 25.50 give a total of 35.50 and two SepaInfo entries.
        /// </summary>
        private SepaAuftrag GetSepaAuftragById(long sepaid) {
            SepaAuftrag erg = null;
            MainSettings.dbsettings.strAdressDatabase = "LASTSCHRIFT.MDB";
            var sql = "SELECT AuftragId,ErstellDatum,AusfuehrungsDatum,XMLInhalt,SepaLastschriftId FROM AuftragHeader WHERE AuftragId=?";
            List<databaseParameter> myParameter = new List<databaseParameter>();

            databaseParameter myParameteriD = new databaseParameter("AuftragId", sepaid);

            myParameter.Add(myParameteriD);



            var tabelle = MainSettings.theDatabase.Instance.ExecuteQuery(sql, myParameter);
            SepaAuftragHeader myAuftrag = null;
            // If several headers share the id, the last one read is used.
            foreach (DataRow row in tabelle.Rows) {
                myAuftrag = new SepaAuftragHeader(row);
            }

            decimal sum = 0;
            BindingList<SepaInfo> conteninformationen = new BindingList<SepaInfo>();
            if (myAuftrag != null) {
                sql = "SELECT * FROM AuftragBody WHERE AuftragId=?";
                // The body query reuses the same parameter list, which still holds only AuftragId.
                tabelle = MainSettings.theDatabase.Instance.ExecuteQuery(sql, myParameter);
                foreach (DataRow row in tabelle.Rows) {
                    SepaAuftragBody body = new SepaAuftragBody(row);
                    SepaInfo info = new SepaInfo(body.Kundenidentifikation, body.MandatID, body.Betrag, body.KundenName, body.Verwendungszweck);
                    sum += body.Betrag;
                    conteninformationen.Add(info);
                }
            }
            // No lines, or no header, gives null. The header cannot be null here, because lines
            // are read only when a header was found.
            if (conteninformationen.Count > 0) {
                erg = new SepaAuftrag(myAuftrag.SepaLastschriftId, sepaid + "",
                    myAuftrag.AusfuehrungsDatum.ToShortDateString(),
                    myAuftrag.ErstellDatum.ToShortDateString(),
                    sum, conteninformationen.ToList());
            }

            return erg;
        }

        /// <summary>
        /// Sets Storniert on the invoice: rueck 0 writes true and any other value writes false.
        /// Returns "ok", "Rechnungsnummer nicht gefunden" when the lookup finds nothing, or the
        /// exception message. The lookup runs on the database MainSettings held before this call.
        /// </summary>
        internal string saveStorno(string pfad, string rnr, int rueck) {
            string sql = "";
            StringBuilder sb = new StringBuilder();
            try {
                List<databaseParameter> myParameters = new List<databaseParameter>();
                OpBuch buchung = GetBuchhaltungByRechnungsnummer(rnr);
                if (buchung != null) {
                    MainSettings.dbsettings = new dbsettings();
                    MainSettings.dbsettings.strDatabasePath = pfad;
                    MainSettings.theDatabase = new db();
                    MainSettings.theDatabase.dbsystem = databaseSystem.Act_Office_DB;

                    MainSettings.theDatabase.createInstance(MainSettings.dbsettings);
                    MainSettings.theDatabase.createInstance2(MainSettings.dbsettings);
                    MainSettings.dbsettings.strAdressDatabase = "BUCHHALTUNG.MDB";

                    sb.Append("UPDATE OPBuch SET ");
                    sb.Append(" Storniert=? ");

                    if (rueck == 0) {
                        myParameters.Add(new databaseParameter("Storniert", true));
                    } else {
                        myParameters.Add(new databaseParameter("Storniert", false));
                    }

                    sb.Append(" WHERE RgNr = ?");
                    myParameters.Add(new databaseParameter("RgNr", rnr));

                    sql = sb.ToString();
                    MainSettings.theDatabase.Instance.ExecuteNonQuery(sql, myParameters);

                    return "ok";
                }
                return "Rechnungsnummer nicht gefunden";
            } catch (Exception e) {
                return e.Message;
            }
        }

        /// <summary>
        /// Sets OpBuchStatus to 4 on every row whose payments sum above 0.00. Like the other status
        /// methods, it relies on an earlier setup and writes failures under the "error" and "sql"
        /// keys.
        /// </summary>
        internal void UpdateRechnungsStatusMitZahlung(ref Dictionary<string, string> statusError) {
            string sql = "";
            try {
                MainSettings.dbsettings.strAdressDatabase = "BUCHHALTUNG.MDB";
                // Iif turns a null Eingangsbetrag into 0 before the sum. Example: Eingangsbetrag
                // null and Teilbetrag1 20 with the other partial amounts 0 gives 20, so the row is
                // updated.
                sql = "UPDATE OPBuch SET OpBuchStatus = 4 WHERE (Iif(IsNull(Eingangsbetrag), 0, Eingangsbetrag) + Teilbetrag1 + Teilbetrag2 + Teilbetrag3 + Teilbetrag4)>0.00";
                MainSettings.theDatabase.Instance.ExecuteNonQuery(sql);
            } catch (Exception e) {
                statusError.Add("error", e.Message);
                statusError.Add("sql", sql);
            }
        }

        /// <summary>
        /// Books one incoming payment and picks the Kennzeichen. Full or over payment with no
        /// earlier incoming amount goes to EingangsBetrag. Payment equal to OpBetrag minus
        /// MahnBetrag also goes there with "GZ". Anything else goes into the first empty TeilBetrag
        /// slot, or is added to EingangsBetrag when all four slots are taken. Returns "ok",
        /// "Rechnungsnummer nicht gefunden" or the exception message. The lookup runs on the
        /// database MainSettings held before this call.
        /// </summary>
        internal string saveZuweisung(string pfad, string rnr, decimal eingangsbetrag, string eingangsdatum, string sepaid, string status) {
            string sql = "";
            string addkz = "";
            string bemerkung = "";
            // A non-empty sepaid adds "L" to every Kennzeichen written here and selects the SEPA
            // remark text.
            if (sepaid != null && !string.IsNullOrEmpty(sepaid)) {
                addkz = "L";
            }

            eingangsdatum = Helper.toDate(eingangsdatum);
            StringBuilder sb = new StringBuilder();
            try {
                List<databaseParameter> myParameters = new List<databaseParameter>();
                OpBuch buchung = GetBuchhaltungByRechnungsnummer(rnr);
                if (buchung != null) {
                    MainSettings.dbsettings = new dbsettings();
                    MainSettings.dbsettings.strDatabasePath = pfad;
                    MainSettings.theDatabase = new db();
                    MainSettings.theDatabase.dbsystem = databaseSystem.Act_Office_DB;

                    MainSettings.theDatabase.createInstance(MainSettings.dbsettings);
                    MainSettings.theDatabase.createInstance2(MainSettings.dbsettings);
                    MainSettings.dbsettings.strAdressDatabase = "BUCHHALTUNG.MDB";

                    sb.Append("UPDATE OPBuch SET ");
                    bool fullpaid = false;
                    // fullpaid makes every branch write "G" plus the suffix, except the OpBetrag
                    // minus MahnBetrag branch.
                    if (status != null && status == "bezahlt") {
                        fullpaid = true;
                    }
                    // Both branches add the same flag, so an exact payment with no earlier
                    // incoming amount always gets "G". The incoming date in this branch and the
                    // next two is stored in the Helper.toReverseDate form.
                    if (eingangsbetrag == buchung.OpBetrag && buchung.EingangsBetrag == 0) {
                        sb.Append(" Kennzeichen=?,");
                        sb.Append(" EingangsBetrag=?,");
                        sb.Append(" EingangsDatum=?");
                        if (fullpaid) {
                            myParameters.Add(new databaseParameter("Kennzeichen", "G" + addkz));
                        } else {
                            myParameters.Add(new databaseParameter("Kennzeichen", "G" + addkz));
                        }
                        myParameters.Add(new databaseParameter("EingangsBetrag", eingangsbetrag.ToString().Replace(".", ",")));
                        myParameters.Add(new databaseParameter("EingangsDatum", Helper.toReverseDate(eingangsdatum)));
                    } else if (eingangsbetrag > buchung.OpBetrag && buchung.EingangsBetrag == 0) {
                        sb.Append(" Kennzeichen=?,");
                        sb.Append(" EingangsBetrag=?,");
                        sb.Append(" EingangsDatum=?");
                        if (fullpaid) {
                            myParameters.Add(new databaseParameter("Kennzeichen", "G" + addkz));
                        } else {
                            myParameters.Add(new databaseParameter("Kennzeichen", "GZ" + addkz));
                        }
                        myParameters.Add(new databaseParameter("EingangsBetrag", eingangsbetrag.ToString().Replace(".", ",")));
                        myParameters.Add(new databaseParameter("EingangsDatum", Helper.toReverseDate(eingangsdatum)));
                    } else if (eingangsbetrag == buchung.OpBetrag - buchung.MahnBetrag && buchung.EingangsBetrag == 0) {
                        // nur wg automaisierung
                        sb.Append(" Kennzeichen=?,");
                        sb.Append(" EingangsBetrag=?,");
                        sb.Append(" EingangsDatum=?");
                        // Example: OpBetrag 100, MahnBetrag 5, no earlier incoming amount and a
                        // payment of 95 reach this branch and get "GZ". With MahnBetrag 0, the
                        // first branch catches the same payment instead.
                        myParameters.Add(new databaseParameter("Kennzeichen", "GZ" + addkz));
                        myParameters.Add(new databaseParameter("EingangsBetrag", eingangsbetrag.ToString().Replace(".", ",")));
                        myParameters.Add(new databaseParameter("EingangsDatum", Helper.toReverseDate(eingangsdatum)));

                    } else {
                        // The slots are filled in order 1 to 4. A slot counts as free when its
                        // amount is 0. Example: OpBetrag 100, a payment of 30 and TeilBetrag1 0
                        // write 30 to TeilBetrag1 with "T".
                        if (buchung.TeilBetrag1 == 0) {
                            sb.Append(" Kennzeichen=?,");
                            sb.Append(" TeilBetrag1=?,");
                            sb.Append(" TeilDat1=?");
                            if (fullpaid) {
                                myParameters.Add(new databaseParameter("Kennzeichen", "G" + addkz));
                            } else {
                                // The three comparisons cover every possible value, so exactly one
                                // Kennzeichen parameter is added and the placeholder count
                                // matches.
                                if (eingangsbetrag == buchung.OpBetrag) {
                                    myParameters.Add(new databaseParameter("Kennzeichen", "G" + addkz));
                                } else if (eingangsbetrag > buchung.OpBetrag) {
                                    myParameters.Add(new databaseParameter("Kennzeichen", "GZ" + addkz));
                                } else if (eingangsbetrag < buchung.OpBetrag) {
                                    myParameters.Add(new databaseParameter("Kennzeichen", "T" + addkz));
                                }
                            }

                            myParameters.Add(new databaseParameter("TeilBetrag1", eingangsbetrag.ToString().Replace(".", ",")));
                            myParameters.Add(new databaseParameter("TeilDat1", eingangsdatum));
                        } else if (buchung.TeilBetrag2 == 0) {
                            sb.Append(" Kennzeichen=?,");
                            sb.Append(" TeilBetrag2=?,");
                            sb.Append(" TeilDat2=?");
                            if (fullpaid) {
                                myParameters.Add(new databaseParameter("Kennzeichen", "G" + addkz));
                            } else {
                                if (eingangsbetrag == buchung.OpBetrag) {
                                    myParameters.Add(new databaseParameter("Kennzeichen", "G" + addkz));
                                } else if (eingangsbetrag > buchung.OpBetrag) {
                                    myParameters.Add(new databaseParameter("Kennzeichen", "GZ" + addkz));
                                } else if (eingangsbetrag < buchung.OpBetrag) {
                                    myParameters.Add(new databaseParameter("Kennzeichen", "T" + addkz));
                                }
                            }

                            myParameters.Add(new databaseParameter("TeilBetrag2", eingangsbetrag.ToString().Replace(".", ",")));
                            myParameters.Add(new databaseParameter("TeilDat2", eingangsdatum));
                        } else if (buchung.TeilBetrag3 == 0) {
                            sb.Append(" Kennzeichen=?,");
                            sb.Append(" TeilBetrag3=?,");
                            sb.Append(" TeilDat3=?");
                            if (fullpaid) {
                                myParameters.Add(new databaseParameter("Kennzeichen", "G" + addkz));
                            } else {
                                if (eingangsbetrag == buchung.OpBetrag) {
                                    myParameters.Add(new databaseParameter("Kennzeichen", "G" + addkz));
                                } else if (eingangsbetrag > buchung.OpBetrag) {
                                    myParameters.Add(new databaseParameter("Kennzeichen", "GZ" + addkz));
                                } else if (eingangsbetrag < buchung.OpBetrag) {
                                    myParameters.Add(new databaseParameter("Kennzeichen", "T" + addkz));
                                }
                            }
                            myParameters.Add(new databaseParameter("TeilBetrag3", eingangsbetrag.ToString().Replace(".", ",")));
                            myParameters.Add(new databaseParameter("TeilDat3", eingangsdatum));
                        } else if (buchung.TeilBetrag4 == 0) {
                            sb.Append(" Kennzeichen=?,");
                            sb.Append(" TeilBetrag4=?,");
                            sb.Append(" TeilDat4=?");
                            if (fullpaid) {
                                myParameters.Add(new databaseParameter("Kennzeichen", "G" + addkz));
                            } else {
                                if (eingangsbetrag == buchung.OpBetrag) {
                                    myParameters.Add(new databaseParameter("Kennzeichen", "G" + addkz));
                                } else if (eingangsbetrag > buchung.OpBetrag) {
                                    myParameters.Add(new databaseParameter("Kennzeichen", "GZ" + addkz));
                                } else if (eingangsbetrag < buchung.OpBetrag) {
                                    myParameters.Add(new databaseParameter("Kennzeichen", "T" + addkz));
                                }
                            }
                            myParameters.Add(new databaseParameter("TeilBetrag4", eingangsbetrag.ToString().Replace(".", ",")));
                            myParameters.Add(new databaseParameter("TeilDat4", eingangsdatum));
                        } else {
                            // With all four slots used, the payment is added to the stored
                            // EingangsBetrag. Example: 60 already stored and a payment of 40 write
                            // 100.
                            sb.Append(" Kennzeichen=?,");
                            sb.Append(" EingangsBetrag=?,");
                            sb.Append(" EingangsDatum=?");
                            if (fullpaid) {
                                myParameters.Add(new databaseParameter("Kennzeichen", "G" + addkz));
                            } else {
                                if (eingangsbetrag == buchung.OpBetrag) {
                                    myParameters.Add(new databaseParameter("Kennzeichen", "G" + addkz));
                                } else if (eingangsbetrag > buchung.OpBetrag) {
                                    myParameters.Add(new databaseParameter("Kennzeichen", "GZ" + addkz));
                                } else if (eingangsbetrag < buchung.OpBetrag) {
                                    myParameters.Add(new databaseParameter("Kennzeichen", "T" + addkz));
                                }
                            }
                            myParameters.Add(new databaseParameter("EingangsBetrag", (eingangsbetrag + buchung.EingangsBetrag).ToString().Replace(".", ",")));
                            myParameters.Add(new databaseParameter("EingangsDatum", eingangsdatum));
                        }
                    }
                    // The remark records date, amount and, for SEPA, the sepaid, and ends with a
                    // line break so that later remarks start on a new line.
                    if (addkz == "L") {
                        bemerkung = "Sepa Eingang Welretix " + eingangsdatum + " - " + eingangsbetrag + " - " + sepaid + Environment.NewLine;
                    } else {
                        bemerkung = "Überweisung Eingang Welretix " + eingangsdatum + " - " + eingangsbetrag + Environment.NewLine;
                    }
                    // Every SET branch above ends without a comma, so this fragment brings its
                    // own.
                    sb.Append(", Bemerkungen = Bemerkungen + ?");
                    myParameters.Add(new databaseParameter("Bemerkungen", bemerkung));
                    sb.Append(" WHERE RgNr = ?");
                    myParameters.Add(new databaseParameter("RgNr", rnr));

                    sql = sb.ToString();
                    MainSettings.theDatabase.Instance.ExecuteNonQuery(sql, myParameters);

                    return "ok";
                }
                return "Rechnungsnummer nicht gefunden";
            } catch (Exception e) {
                return e.Message;
            }
        }

        /// <summary>
        /// Replays every OnlineProtokoll row with Status 0 by calling SetAuftragStatus with the
        /// row's ServerId. It marks each success through UpdateLocalLog. It stops at the first
        /// result other than "ok" and returns "fehler"; rows confirmed before that stay marked.
        /// </summary>
        internal string CheckOffeneAuftraege(string pfad) {
            MainSettings.dbsettings = new dbsettings();
            MainSettings.dbsettings.strDatabasePath = pfad;
            MainSettings.theDatabase = new db();
            MainSettings.theDatabase.dbsystem = databaseSystem.Act_Office_DB;
            MainSettings.theDatabase.createInstance(MainSettings.dbsettings);
            MainSettings.theDatabase.createInstance2(MainSettings.dbsettings);
            MainSettings.dbsettings.strAdressDatabase = WelretixService.LogDb;

            string sql = "SELECT * FROM OnlineProtokoll WHERE Status = 0";
            var ds = MainSettings.theDatabase.Instance2.ExecuteQuery(sql);
            // The connection is closed before the loop. UpdateLocalLog rebuilds MainSettings for
            // every row it marks.
            MainSettings.theDatabase.Instance2.closeDb();
            if (ds.Rows.Count > 0) {
                WelretixService mr = new WelretixService(pfad);
                foreach (DataRow dr in ds.Rows) {
                    long id = Convert.ToInt64(dr["ID"]);
                    long serverid = Convert.ToInt64(dr["ServerId"]);
                    int status = Convert.ToInt32(dr["Status"]);
                    // status is read from the row, but only the fixed values 1 and true are sent
                    // to the server.
                    string m = mr.SetAuftragStatus(serverid, 1, true);
                    if (m != "ok") {
                        return "fehler";
                    } else {
                        UpdateLocalLog(serverid, pfad, id);
                    }
                }
            }
            return "ok";
        }

        /// <summary>
        /// Resends queued Senden rows that have Status 0 and fewer than 15 attempts. A success sets
        /// Status to 1. A failure increases Versuche and stops the loop, returning "fehler" without
        /// trying the remaining rows.
        /// </summary>
        internal string CheckOffeneAuftraegeZuSenden(string pfad) {
            MainSettings.dbsettings = new dbsettings();
            MainSettings.dbsettings.strDatabasePath = pfad;
            MainSettings.theDatabase = new db();
            MainSettings.theDatabase.dbsystem = databaseSystem.Act_Office_DB;
            MainSettings.theDatabase.createInstance(MainSettings.dbsettings);
            MainSettings.theDatabase.createInstance2(MainSettings.dbsettings);
            MainSettings.dbsettings.strAdressDatabase = WelretixService.LogDb;


            // Example: a row at Versuche 14 that fails again reaches 15 and is no longer selected.
            string sql = "SELECT * FROM `Senden` WHERE Status = 0 AND Versuche < 15";

            var ds = MainSettings.theDatabase.Instance2.ExecuteQuery(sql);

            MainSettings.theDatabase.Instance2.closeDb();
            if (ds.Rows.Count > 0) {
                WelretixService mr = new WelretixService(pfad);
                foreach (DataRow dr in ds.Rows) {
                    long id = Convert.ToInt64(dr["ID"]);
                    string data_raw = dr["Metadaten"].ToString();
                    string data_meta = dr["Auftrag"].ToString();
                    string method = dr["Method"].ToString();

                    // The Auftrag column goes in as the first argument and the Metadaten column as
                    // the second, with Method third.
                    string m = mr.ResendAuftrag(data_meta, data_raw, method);
                    if (m != "ok") {
                        UpdateLocalLogSendenVersuch(id, pfad, 1);
                        return "fehler";
                    } else {
                        UpdateLocalLogSenden(id, pfad, 1);
                    }
                }
            }
            return "ok";
        }

        /// <summary>
        /// Writes status into the Senden row with this ID. status is an int, so concatenating it
        /// adds only digits. Any exception is swallowed.
        /// </summary>
        internal void UpdateLocalLogSenden(long id, string pfad, int status) {
            try {
                MainSettings.dbsettings = new dbsettings();
                MainSettings.dbsettings.strDatabasePath = pfad;
                MainSettings.theDatabase = new db();
                MainSettings.theDatabase.dbsystem = databaseSystem.Act_Office_DB;

                MainSettings.theDatabase.createInstance(MainSettings.dbsettings);
                MainSettings.theDatabase.createInstance2(MainSettings.dbsettings);
                MainSettings.dbsettings.strAdressDatabase = WelretixService.LogDb;


                StringBuilder sb = new StringBuilder();

                sb.Append("UPDATE `Senden` SET `Status`=" + status + " WHERE ID=?");
                List<databaseParameter> myParameters = new List<databaseParameter>();
                myParameters.Add(new databaseParameter("ID", id));

                string sql = sb.ToString();
                MainSettings.theDatabase.Instance2.ExecuteNonQuery(sql, myParameters);
                MainSettings.theDatabase.Instance2.closeDb();
            } catch (Exception e) {
            }
        }
        /// <summary>
        /// Increases Versuche by one for the given ID. The status parameter is not part of the SQL.
        /// Any exception is swallowed, and the count then stays unchanged.
        /// </summary>
        internal void UpdateLocalLogSendenVersuch(long id, string pfad, int status) {
            try {
                MainSettings.dbsettings = new dbsettings();
                MainSettings.dbsettings.strDatabasePath = pfad;
                MainSettings.theDatabase = new db();
                MainSettings.theDatabase.dbsystem = databaseSystem.Act_Office_DB;

                MainSettings.theDatabase.createInstance(MainSettings.dbsettings);
                MainSettings.theDatabase.createInstance2(MainSettings.dbsettings);
                MainSettings.dbsettings.strAdressDatabase = WelretixService.LogDb;

                StringBuilder sb = new StringBuilder();

                sb.Append("UPDATE `Senden` SET `Versuche`=Versuche+1 WHERE ID=?");
                List<databaseParameter> myParameters = new List<databaseParameter>();
                myParameters.Add(new databaseParameter("ID", id));

                string sql = sb.ToString();
                MainSettings.theDatabase.Instance2.ExecuteNonQuery(sql, myParameters);
                MainSettings.theDatabase.Instance2.closeDb();
            } catch (Exception e) {
            }
        }

        /// <summary>
        /// Sets Status to '1' only where both ID and ServerId match, so a row whose ServerId
        /// changed is left unmarked. Any exception is swallowed.
        /// </summary>
        internal void UpdateLocalLog(long serverid, string pfad, long id) {
            try {
                StringBuilder sb = new StringBuilder();
                sb.Append("UPDATE OnlineProtokoll SET `Status`='1' WHERE ID=? AND ServerId=?");

                List<databaseParameter> myParameters = new List<databaseParameter>();
                myParameters.Add(new databaseParameter("ID", id));
                myParameters.Add(new databaseParameter("ServerId", serverid));

                MainSettings.dbsettings = new dbsettings();
                MainSettings.dbsettings.strDatabasePath = pfad;
                MainSettings.theDatabase = new db();
                MainSettings.theDatabase.dbsystem = databaseSystem.Act_Office_DB;

                MainSettings.theDatabase.createInstance(MainSettings.dbsettings);
                MainSettings.theDatabase.createInstance2(MainSettings.dbsettings);

                MainSettings.dbsettings.strAdressDatabase = WelretixService.LogDb;
                string sql = sb.ToString();
                MainSettings.theDatabase.Instance2.ExecuteNonQuery(sql, myParameters);
                MainSettings.theDatabase.Instance2.closeDb();
            } catch (Exception e) {
            }
        }

        /// <summary>
        /// Queues a job in the Senden table. A row written with status 0 matches the Status filter
        /// of CheckOffeneAuftraegeZuSenden. Any exception is swallowed.
        /// </summary>
        internal void WriteLocalAuftragLog(string pfad, string auftrag, string data, int status, string meldung, string method, bool erledigt) {
            try {
                MainSettings.dbsettings = new dbsettings();
                MainSettings.dbsettings.strDatabasePath = pfad;
                MainSettings.theDatabase = new db();
                MainSettings.theDatabase.dbsystem = databaseSystem.Act_Office_DB;

                MainSettings.theDatabase.createInstance(MainSettings.dbsettings);
                MainSettings.theDatabase.createInstance2(MainSettings.dbsettings);
                MainSettings.dbsettings.strAdressDatabase = WelretixService.LogDb;

                StringBuilder sb = new StringBuilder();
                sb.Append("INSERT INTO  `Senden` (`Auftrag`,`Metadaten`,`Status`,`Meldung`,`Datum`,`Method`) VALUES (?,?,?,?,?,?)");

                List<databaseParameter> myParameters = new List<databaseParameter>();
                myParameters.Add(new databaseParameter("Auftrag", auftrag));
                myParameters.Add(new databaseParameter("Metadaten", data));
                myParameters.Add(new databaseParameter("Status", status));
                myParameters.Add(new databaseParameter("Meldung", meldung));
                // The date is stored as year-month-day text, not as a date value.
                myParameters.Add(new databaseParameter("Datum", DateTime.Now.ToString("yyyy-MM-dd")));
                myParameters.Add(new databaseParameter("Method", method));
                string sql = sb.ToString();
                MainSettings.theDatabase.Instance2.ExecuteNonQuery(sql, myParameters);
            } catch (Exception e) {
            }
        }

        /// <summary>
        /// Adds a job row to OnlineProtokoll together with its ServerId. A row written with status
        /// 0 is picked up by CheckOffeneAuftraege. Any exception is swallowed.
        /// </summary>
        internal void WriteLocalLog(long serverid, string pfad, string auftrag, string data, int status, string meldung) {
            try {
                MainSettings.dbsettings = new dbsettings();
                MainSettings.dbsettings.strDatabasePath = pfad;
                MainSettings.theDatabase = new db();
                MainSettings.theDatabase.dbsystem = databaseSystem.Act_Office_DB;

                MainSettings.theDatabase.createInstance(MainSettings.dbsettings);
                MainSettings.theDatabase.createInstance2(MainSettings.dbsettings);
                MainSettings.dbsettings.strAdressDatabase = WelretixService.LogDb;

                StringBuilder sb = new StringBuilder();
                sb.Append("INSERT INTO  OnlineProtokoll (`Auftrag`,`Metadaten`,`Status`,`Meldung`,`Datum`,`ServerId`) VALUES (?,?,?,?,?,?)");


                List<databaseParameter> myParameters = new List<databaseParameter>();
                myParameters.Add(new databaseParameter("Auftrag", auftrag));
                myParameters.Add(new databaseParameter("Metadaten", data));
                myParameters.Add(new databaseParameter("Status", status));
                myParameters.Add(new databaseParameter("Meldung", meldung));
                myParameters.Add(new databaseParameter("Datum", DateTime.Now.ToString("yyyy-MM-dd")));
                myParameters.Add(new databaseParameter("ServerId", serverid));

                string sql = sb.ToString();
                MainSettings.theDatabase.Instance.ExecuteNonQuery(sql, myParameters);
            } catch (Exception e) {
            }
        }

        /// <summary>
        /// Maps each service number (RNR) in the LEISTUNG table to its row. If a number appears
        /// more than once, the first row read is kept.
        /// </summary>
        private Dictionary<int, Leistung> GetErloeskonten() {
            var erg = new Dictionary<int, Leistung>();
            MainSettings.dbsettings.strAdressDatabase = "STAMM.MDB";
            var sql = "SELECT RNR,ErloesKonto FROM LEISTUNG";
            var tabelle = MainSettings.theDatabase.Instance.ExecuteQuery(sql);
            foreach (DataRow row in tabelle.Rows) {
                Leistung r = new Leistung(row);
                if (!erg.ContainsKey(r.RNR)) {
                    erg.Add(r.RNR, r);
                }
            }
            return erg;
        }

        /// <summary>
        /// Converts one invoice position into a Position. Gross values are rounded to cents half
        /// away from zero. Example, with a MwstSatz of 19 and decimal arithmetic: Betrag 100 and
        /// Anzahl 3 give gesamt 119.00, mwst 19.00, unit net 33.33, unit gross 39.66 and unit VAT
        /// 6.33. AW 4 gives einzel 25.00.
        /// </summary>
        private Position getPosFromRpos(RPos pos, RKopf kopf, int sort, Dictionary<int, Leistung> erloes) {
            string text = pos.LLang;
            decimal menge = pos.Anzahl;
            // For an "FSM" position with quantity 1, a positive Stw value is used as the quantity.
            if (pos.LKurz.Trim() == "FSM" && menge == 1 && pos.Stw > 0) {
                menge = pos.Stw;
            }

            // A quantity of 0 is replaced by a divisor of 1, so the unit price then equals the
            // whole amount.
            decimal myein = 1;
            if (menge != 0) {
                myein = menge;
            }
            // The gross total is rounded, and the VAT is taken as the difference from the net
            // amount, so net plus VAT always equals the rounded gross.
            decimal gesamt = Math.Round(pos.Betrag * (1m + kopf.MwstSatz / 100), 2, MidpointRounding.AwayFromZero);
            decimal mwst = gesamt - (pos.Betrag);
            decimal einzel = 0.00m;
            // einzel stays 0.00 unless AW is positive.
            if (pos.AW > 0) {
                einzel = Math.Round(pos.Betrag / pos.AW, 2, MidpointRounding.AwayFromZero);
            }
            // The unit net price is rounded first and the unit gross is derived from that rounded
            // value, so unit figures can differ from total divided by quantity by a cent.
            decimal einzelpreisnetto = Math.Round(pos.Betrag / myein, 2, MidpointRounding.AwayFromZero);
            decimal myGesBrutto = Math.Round(einzelpreisnetto * (1m + kopf.MwstSatz / 100), 2, MidpointRounding.AwayFromZero);
            decimal myMWST = myGesBrutto - einzelpreisnetto;
            if (string.IsNullOrEmpty(text)) {
                text = pos.TextBez;
            }

            int erloeskontoid = 0;
            // Positions whose service number is not in LEISTUNG get revenue account 0.
            if (erloes.ContainsKey((int)pos.LstNr)) {
                erloeskontoid = erloes[(int)pos.LstNr].ErloesKonto;
            }

            // Decimal values are converted to double for Position. The literal 0.0 arguments are
            // passed as fixed zeros, and sort carries pozcnt from loadData.
            Position p = new Position(pos.LPara, erloeskontoid, text.Trim(), pos.LKurz, (double)menge,
                (double)einzelpreisnetto, (double)myGesBrutto, (double)myMWST,
                0.0, (double)pos.Betrag,
                0.0,
                (double)mwst, (double)gesamt, (double)einzel, (double)kopf.MwstSatz,
                0.0, sort);


            return p;
        }

        /// <summary>
        /// Splits on periods and returns the three parts in reverse order. A two-character first
        /// part is prefixed with "20" before the reversal. Input with fewer than three parts
        /// returns "".
        /// </summary>
        private string ToRealDate(string zahlungsfrist) {
            string datum = "";
            string[] stringArray = zahlungsfrist.Split('.');
            if (stringArray.Count() > 2) {
                if (stringArray[0].Length == 2) {
                    stringArray[0] = "20" + stringArray[0];
                }
                return stringArray[2] + "." + stringArray[1] + "." + stringArray[0];
            }
            return datum;
        }

        /// <summary>
        /// Reads the positions of all listed invoices in one query and groups them by Nr. ORDER BY
        /// Nr,Pos keeps each group in position order. Invoices with no rows get no key.
        /// </summary>
        private Dictionary<string, BindingList<RPos>> GetRechnungsPositionen(List<string> rechnungsnummern) {
            MainSettings.dbsettings.strAdressDatabase = "BUCH.MDB";
            var erg = new Dictionary<string, BindingList<RPos>>();
            var sql = "SELECT * FROM RPos WHERE Nr IN ('" + string.Join("','", rechnungsnummern.Select(EscapeSql)) + "') ORDER BY Nr,Pos";
            var tabelle = MainSettings.theDatabase.Instance.ExecuteQuery(sql);

            foreach (DataRow row in tabelle.Rows) {
                RPos pos = new RPos(row);
                // A quantity of 0 is stored as 1 before grouping, so loadData and getPosFromRpos
                // never see 0 from this source.
                if (pos.Anzahl == 0) { pos.Anzahl = 1; }
                if (erg.ContainsKey(pos.Nr)) {
                    erg[pos.Nr].Add(pos);
                } else {
                    erg.Add(pos.Nr, new BindingList<RPos>());
                    erg[pos.Nr].Add(pos);
                }
            }
            return erg;
        }

        /// <summary>
        /// Returns each InterneNr once, in first-seen order, including an empty one.
        /// </summary>
        private List<string> GetInterneNummernFromBuchhaltungsliste(BindingList<OpBuch> listBuch) {
            var erg = new List<string>();
            foreach (OpBuch buch in listBuch) {
                if (!erg.Contains(buch.InterneNr)) {
                    erg.Add(buch.InterneNr);
                }
            }
            return erg;
        }

        /// <summary>
        /// Returns every RgNr in list order and throws as soon as one repeats, so the result has no
        /// duplicates.
        /// </summary>
        private List<string> GetRechnungsNummernFromBuchhaltungsliste(BindingList<OpBuch> listBuch) {
            var erg = new List<string>();
            foreach (OpBuch buch in listBuch) {
                if (erg.Contains(buch.RgNr)) {
                    throw new Exception("Achtung: Doppelte Rechnungsnummer in BUCHHALTUNG.MDB");
                }
                erg.Add(buch.RgNr);
            }
            return erg;
        }

        /// <summary>
        /// The rows are ordered by CALBELORNr, so index 0 holds the lowest number.
        /// </summary>
        private BindingList<CALBELORDatenExtra> GetCalbelorExtraListe() {
            MainSettings.dbsettings.strAdressDatabase = "STAMM.MDB";
            BindingList<CALBELORDatenExtra> extra = new BindingList<CALBELORDatenExtra>();
            var sql = "SELECT * FROM CALBELORDatenExtra ORDER BY CALBELORNr";
            var tabelle = MainSettings.theDatabase.Instance.ExecuteQuery(sql);
            foreach (DataRow row in tabelle.Rows) {
                extra.Add(new CALBELORDatenExtra(row));
            }
            return extra;
        }

        /// <summary>
        /// With several rows, the last one read wins. An empty table yields a default-constructed
        /// CALBELOR.
        /// </summary>
        private CALBELOR GetCalbelor() {
            MainSettings.dbsettings.strAdressDatabase = "STAMM.MDB";
            CALBELOR calbelor = new CALBELOR();
            var sql = "SELECT * FROM CALBELOR";
            var tabelle = MainSettings.theDatabase.Instance.ExecuteQuery(sql);
            foreach (DataRow row in tabelle.Rows) {
                calbelor = new CALBELOR(row);
            }
            return calbelor;
        }

        /// <summary>
        /// Returns the open OPBuch rows ordered by RgDatum and builds a payment list per RgNr from
        /// the incoming amount and the four partial amounts. Every returned row gets a zahlungen
        /// key, even when it has no payments. verweisListe is not filled here.
        /// </summary>
        private BindingList<OpBuch> GetBuchhaltung(ref Dictionary<string, List<string>> verweisListe, ref Dictionary<string, List<IxroTec.Zahlung>> zahlungen) {
            MainSettings.dbsettings.strAdressDatabase = "BUCHHALTUNG.MDB";
            var erg = new BindingList<OpBuch>();
            var filterListe = new List<string>();
            // A row qualifies when its status is 0 and its Kennzeichen is null or lacks "G", its
            // name is not 'STORNIERT', and Storniert is above -1.
            filterListe.Add("(OpBuchStatus = 0 AND(Kennzeichen NOT LIKE '%G%' OR Kennzeichen Is Null))");
            filterListe.Add("(Name<>'STORNIERT')");
            filterListe.Add("(Storniert > -1)");
            // The open balance must exceed 0.03. Null Bankkosten and Eingangsbetrag count as 0.
            // Example: Brutto 100, Kosten1 5, Eingangsbetrag 50 and all partial amounts 0 leave
            // 55, so the row is loaded. A remaining 0.02 is not.
            filterListe.Add("(Brutto + Kosten1 + Kosten2 + Kosten3 + Iif(IsNull(Bankkosten), 0, Bankkosten) - Iif(IsNull(Eingangsbetrag), 0, Eingangsbetrag) - Teilbetrag1 - Teilbetrag2 - Teilbetrag3 - Teilbetrag4) > 0.03");

            var sql = "SELECT * FROM OPBuch WHERE " + string.Join(" AND ", filterListe.ToArray()) + " ORDER BY RgDatum";
            // The finished SQL is kept in the erg field.
            this.erg = sql;

            var tabelle = MainSettings.theDatabase.Instance.ExecuteQuery(sql);
            foreach (DataRow row in tabelle.Rows) {
                OpBuch buch = new OpBuch(row);
                string realZahlungsfrist = Helper.toDate(buch.Zahlungsfrist);
                // When the payment deadline normalises to the same text as 01.01.1800, it is
                // replaced by RgDatum plus 30 days in short date form.
                if (realZahlungsfrist == (Helper.toDate(new DateTime(1800, 1, 1).ToShortDateString()))) {
                    buch.Zahlungsfrist = (DateTime.Parse(Helper.toDate(buch.RgDatum))).AddDays(30).ToShortDateString();
                }
                if (!zahlungen.ContainsKey(buch.RgNr)) {
                    zahlungen.Add(buch.RgNr, new List<IxroTec.Zahlung>());
                }
                // Only positive amounts become payments. Zero and negative slots are left out of
                // the document.
                if (buch.EingangsBetrag > 0) {
                    zahlungen[buch.RgNr].Add(new IxroTec.Zahlung(buch.EingangsBetrag, Helper.toDate(buch.EingangsDatum)));
                }
                if (buch.TeilBetrag1 > 0) {
                    zahlungen[buch.RgNr].Add(new IxroTec.Zahlung(buch.TeilBetrag1, buch.TeilDat1));
                }
                if (buch.TeilBetrag2 > 0) {
                    zahlungen[buch.RgNr].Add(new IxroTec.Zahlung(buch.TeilBetrag2, buch.TeilDat2));
                }
                if (buch.TeilBetrag3 > 0) {
                    zahlungen[buch.RgNr].Add(new IxroTec.Zahlung(buch.TeilBetrag3, buch.TeilDat3));
                }
                if (buch.TeilBetrag4 > 0) {
                    zahlungen[buch.RgNr].Add(new IxroTec.Zahlung(buch.TeilBetrag4, buch.TeilDat4));
                }
                erg.Add(buch);
            }
            return erg;
        }

        /// <summary>
        /// Returns the last matching row, or null when the invoice is not in OPBuch. It does no
        /// setup and uses the current MainSettings database.
        /// </summary>
        private OpBuch GetBuchhaltungByRechnungsnummer(string rechnungsnummer) {
            OpBuch erg = null;
            MainSettings.dbsettings.strAdressDatabase = "BUCHHALTUNG.MDB";
            var sql = "SELECT * FROM OPBuch WHERE RgNr=?";
            List<databaseParameter> myParameter = new List<databaseParameter>();
            myParameter.Add(new databaseParameter("RgNr", rechnungsnummer));
            var tabelle = MainSettings.theDatabase.Instance.ExecuteQuery(sql, myParameter);
            foreach (DataRow row in tabelle.Rows) {
                erg = new OpBuch(row);
            }
            return erg;
        }

        /// <summary>
        /// Groups Mieter rows from ANLAGEN.MDB by InterneNr in one IN query. Internal numbers with
        /// no tenants get no key.
        /// </summary>
        private Dictionary<string, BindingList<Mieter>> GetMieter(List<string> interneNummern) {
            MainSettings.dbsettings.strAdressDatabase = "ANLAGEN.MDB";
            var dict = new Dictionary<string, BindingList<Mieter>>();
            var filterListe = new List<string>();
            var nameArray = "('" + string.Join("','", interneNummern.Select(EscapeSql).ToArray()) + "')";
            filterListe.Add("InterneNr IN " + nameArray);
            var sql = "SELECT * FROM Mieter WHERE " + string.Join(" AND ", filterListe.ToArray());
            var tabelle = MainSettings.theDatabase.Instance.ExecuteQuery(sql);
            foreach (DataRow row in tabelle.Rows) {
                Mieter m = new Mieter(row);
                if (dict.ContainsKey(m.InterneNr)) {
                    dict[m.InterneNr].Add(m);
                } else {
                    dict.Add(m.InterneNr, new BindingList<Mieter>());
                    dict[m.InterneNr].Add(m);
                }
            }
            return dict;
        }

        /// <summary>
        /// Groups Grunddaten rows from GEBAEUDE.MDB by InterneNr. The query has no ORDER BY, so the
        /// first row that loadData uses is the first row the database returns.
        /// </summary>
        private Dictionary<string, BindingList<Grunddaten>> GetGrunddaten(List<string> interneNummern) {
            MainSettings.dbsettings.strAdressDatabase = "GEBAEUDE.MDB";
            var dict = new Dictionary<string, BindingList<Grunddaten>>();
            var filterListe = new List<string>();
            var nameArray = "('" + string.Join("','", interneNummern.Select(EscapeSql).ToArray()) + "')";
            filterListe.Add("InterneNr IN " + nameArray);
            var sql = "SELECT * FROM Grunddaten WHERE " + string.Join(" AND ", filterListe.ToArray());
            var tabelle = MainSettings.theDatabase.Instance.ExecuteQuery(sql);
            foreach (DataRow row in tabelle.Rows) {
                Grunddaten m = new Grunddaten(row);
                if (dict.ContainsKey(m.InterneNr)) {
                    dict[m.InterneNr].Add(m);
                } else {
                    dict.Add(m.InterneNr, new BindingList<Grunddaten>());
                    dict[m.InterneNr].Add(m);
                }
            }
            return dict;
        }
        #region ElementenHelper

        /// <summary>
        /// Returns the street text unchanged.
        /// </summary>
        private string GetStrasse(string strasse) {
            return strasse;
        }

        /// <summary>
        /// Returns the first run of 1 to 5 digits, or "" when there are none. Example: "abc 12x"
        /// gives "12".
        /// </summary>
        private string GetHnr(string strasse) {
            string erg = "";
            Match m = Regex.Match(strasse, @"([0-9]{1,5})");
            if (m.Success) {
                erg = m.Value.Trim();
            }
            return erg;
        }

        /// <summary>
        /// Every part of the pattern may be empty, so the match always succeeds. Group 1 takes up
        /// to three leading letters or spaces, and the spaces are then removed. Example: "A 1010
        /// Xyz" gives "A", and "12345 Xy" gives "".
        /// </summary>
        private string GetLand(string ort) {
            string erg = "";
            Match m = Regex.Match(ort, @"([a-zA-Z ]{0,3})[\d ]*(.*)");
            if (m.Success) {
                if (m.Groups[1] != null) {
                    erg = m.Groups[1].Value;
                }

            }
            return erg.Replace(" ", "").Trim();
        }

        /// <summary>
        /// Null becomes "" and each single quote is doubled. Example: O'B becomes O''B for use
        /// inside a quoted SQL literal.
        /// </summary>
        private static string EscapeSql(string wert) {
            return (wert ?? "").Replace("'", "''");
        }

        #endregion

        #region rechnung

        /// <summary>
        /// Reads all listed invoice heads in one IN query and keys them by Nr. A repeated Nr
        /// throws, which stops loadData's whole load.
        /// </summary>
        private Dictionary<string, RKopf> GetRechnungen(List<string> RechnungsNummern) {
            MainSettings.dbsettings.strAdressDatabase = "BUCH.MDB";
            var dict = new Dictionary<string, RKopf>();
            var filterListe = new List<string>();
            var nameArray = "('" + string.Join("','", RechnungsNummern.Select(EscapeSql).ToArray()) + "')";
            filterListe.Add("Nr IN " + nameArray);
            var sql = "SELECT * FROM RKopf WHERE " + string.Join(" AND ", filterListe.ToArray());
            var tabelle = MainSettings.theDatabase.Instance.ExecuteQuery(sql);
            foreach (DataRow row in tabelle.Rows) {
                RKopf g = new RKopf(row);
                if (dict.ContainsKey(g.Nr)) {
                    throw new Exception("Achtung: Doppelte Rechnungsnummer in BUCH.MDB");
                }
                dict.Add(g.Nr, g);
            }
            return dict;
        }


        #endregion

        /// <summary>
        /// Always returns "", which is the PDF value every Dokument receives.
        /// </summary>
        private string loadPdf() {
            return "";
        }

        /// <summary>
        /// Decodes the bytes as UTF-8.
        /// </summary>
        public static string ByteArrayToString(byte[] arr) {
            System.Text.UTF8Encoding enc = new System.Text.UTF8Encoding();
            return enc.GetString(arr);
        }

        /// <summary>
        /// The UTF-8 counterpart of ByteArrayToString.
        /// </summary>
        public static byte[] StringToByteArray(string str) {
            byte[] st = System.Text.Encoding.UTF8.GetBytes(str);
            return st;
        }

        /// <summary>
        /// Timings keyed by the ids that loadData passes to startW and stopW.
        /// </summary>
        private Dictionary<string, watch> watchlist = new Dictionary<string, watch>();
        /// <summary>
        /// Starting an id that is already present discards the old timing and starts a new one.
        /// </summary>
        public void startW(string id, string txt) {
            if (watchlist.ContainsKey(id)) {
                watchlist.Remove(id);
            }
            watch w = new watch(id, Stopwatch.StartNew(), new TimeSpan(), txt);
            watchlist.Add(id, w);
        }

        /// <summary>
        /// Stores the elapsed time and writes w back under the same id. Returns "" when the id is
        /// known and "uups" when no startW preceded it.
        /// </summary>
        public string stopW(string id) {
            if (watchlist.ContainsKey(id)) {
                watch w = watchlist[id];
                w.sec.Stop();
                w.stopSec = w.sec.Elapsed;
                watchlist[id] = w;
            } else {
                return "uups";
            }
            return "";
        }
    }
}
