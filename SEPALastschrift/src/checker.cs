/*
 * Wraps the program's database work around the single shared DatabaseAccess instance. It reads,
 * saves, updates and deletes debits (Lastschrift), reads and stores orders (AuftragHeader plus
 * AuftragBody positions), and books collected debits out in a separate bookkeeping database.
 * Because the instance is shared, the register methods first point it at the register file with
 * the parameterless setPathAndFile. The three-argument overload points it at the bookkeeping
 * database and has to succeed before LastschriftAusbuchen runs. The SEPAFormat setting decides
 * which due-date windows and sequence types apply, and changing an order's dates rebuilds and
 * saves its SEPA XML.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace SEPALastschrift
{
    /// <summary>
    /// Holds no state of its own: which database a call reaches depends only on which
    /// setPathAndFile overload last ran against the shared DatabaseAccess instance.
    /// </summary>
    [System.Runtime.InteropServices.Guid("11d2f130-fd7d-4ae8-94d1-ca99a2b1f269")]
    class checker
    {
        #region DB
        /// <summary>
        /// Every register method calls this before querying, because the three-argument overload
        /// below points the shared DatabaseAccess instance at the bookkeeping database instead. Calling
        /// it switches the instance back to the register file and resets the password.
        /// </summary>
        public void setPathAndFile()
        {
            // Clears any password left behind by the bookkeeping overload, since the register file
            // is opened with an empty one.
            DatabaseAccess.Instance.setDatabasePass("");
            DatabaseAccess.Instance.setDatabaseName(settings.strFilename);
            // An empty settings.strAppPath falls back to the executable's folder, so the register
            // file is looked up and created next to the program.
            string sPfad = string.IsNullOrEmpty(settings.strAppPath) ? Application.StartupPath : settings.strAppPath;
            DatabaseAccess.Instance.setDatabasePath(sPfad);

            // When the register file is missing, a copy is written from the embedded Lastschrift
            // resource; an exception from that write is swallowed and the method returns with the
            // path already set.
            if (!File.Exists(Path.Combine(sPfad, settings.strFilename)))
            {
                try
                {
                    File.WriteAllBytes(Path.Combine(sPfad, settings.strFilename), Properties.Resources.Lastschrift);
                }
                catch (Exception)
                {
                }
            }
        }

        /// <summary>
        /// Counts open debits (Erledigt=false) that are overdue or fall due soon and returns that
        /// count as a string; the dates are sent as short-date strings of the current culture.
        /// </summary>
        public string checkOffeneLastschriften()
        {
            string sSql=string.Empty;

            string sNow;
            string sNow1;
            string sNow3;
            string sNow6;
            string sNow14;

            // Example: with today as day D, @HEUTE is D, @NOW1 is D+1, @NOW3 is D+3, @NOW6 is D+6
            // and @THEN14 is D+14.
            sNow = System.DateTime.Now.ToShortDateString();
            sNow1 =System.DateTime.Now.AddDays(1).ToShortDateString();
            sNow3 = System.DateTime.Now.AddDays(3).ToShortDateString();
            sNow6 = System.DateTime.Now.AddDays(6).ToShortDateString();
            sNow14 = System.DateTime.Now.AddDays(14).ToShortDateString();

            List<SqlParameter> sqlParameter = new List<SqlParameter>();

            // In format 3 one window serves every sequence type: due from tomorrow up to 14 days
            // ahead, or due today or earlier; a debit due in 10 days counts, one due in 20 days
            // does not.
            if (SEPA3Format()) //alles seit dem 01.06.2014 ist einheitlich
            {
                sSql = @"SELECT FaelligkeitsDatum,Sequenztyp FROM Lastschrift WHERE Erledigt=false AND 
                                                                                  ((FaelligkeitsDatum BETWEEN @NOW1 AND @THEN14) OR 
                                                                                   FaelligkeitsDatum<=@HEUTE)";
                // Parameters are added in the order their placeholders occur in the statement.
                sqlParameter.Add( new SqlParameter("@NOW1",sNow1));
                sqlParameter.Add(new SqlParameter("@THEN14", sNow14));
                sqlParameter.Add(new SqlParameter("@HEUTE", sNow));

            }
            else               //bis zum 30.05.2014 Unterscheidung zwischen erst- und folgelastschrift
            {
                // Otherwise FRST debits count only from 6 days ahead and RCUR debits from 3 days
                // ahead, both up to 14 days, while anything due today or earlier counts whatever
                // its type; an RCUR debit due in 4 days counts, a FRST debit due in 4 days does
                // not.
                sSql = @"SELECT FaelligkeitsDatum,Sequenztyp FROM Lastschrift WHERE Erledigt=false AND 
                                                                                  (((FaelligkeitsDatum BETWEEN @NOW6 AND @THEN14) AND SequenzTyp='FRST') OR 
                                                                                   ((FaelligkeitsDatum BETWEEN @NOW3 AND @THEN14) AND SequenzTyp='RCUR') OR 
                                                                                   FaelligkeitsDatum<=@HEUTE)";
                // Parameters follow the order of the placeholders in the statement, with @THEN14
                // added once for each of its two occurrences.
                sqlParameter.Add(new SqlParameter("@NOW6", sNow6));
                sqlParameter.Add(new SqlParameter("@THEN14",  sNow14));
                sqlParameter.Add(new SqlParameter("@NOW3",sNow3));
                sqlParameter.Add(new SqlParameter("@THEN14",  sNow14));
                sqlParameter.Add(new SqlParameter("@HEUTE",  sNow));
            }

            // The switch to the register file happens right before the query, so the shared
            // instance cannot still point at the bookkeeping database.
            setPathAndFile();
            DataTable dt = DatabaseAccess.Instance.ExecuteQuery(sSql,sqlParameter);

            // Only the number of rows is used; the selected columns are never read.
            return dt.Rows.Count.ToString();
        }

        /// <summary>
        /// True only when the stored SEPAFormat setting is exactly 3; any other value selects the
        /// rules that tell FRST and RCUR apart.
        /// </summary>
        private bool SEPA3Format()
        {
            if (Properties.Settings.Default.SEPAFormat == 3) return true;
            return false;
        }
        /// <summary>
        /// Picks the sequence type for a new debit of a mandate. In format 3 it is always RCUR and
        /// the database is not touched; otherwise RCUR when any debit row, done or open, already
        /// carries this MandatID, and FRST for the mandate's first one. A null id is matched as an
        /// empty string.
        /// </summary>
        public string checkSequenz(string sMandatId)
        {
            if (SEPA3Format()) return "RCUR";
            string sSequence = "";

            List<SqlParameter> sqlParameter = new List<SqlParameter>();
            sqlParameter.Add(new SqlParameter("@MandatId", sMandatId ?? string.Empty));

            setPathAndFile();
            if (DatabaseAccess.Instance.ExecuteQuery("SELECT * FROM Lastschrift WHERE MandatID=@MandatId", sqlParameter).Rows.Count > 0)
                sSequence = "RCUR";
            else
                sSequence = "FRST";
            return sSequence;
        }

        /// <summary>
        /// Adds the AusgebuchtAm date column and an index on it to AuftragHeader when the column is
        /// missing, which getAuftraege and changeAusgebuchtAmDatum rely on; once the column exists,
        /// calling it again changes nothing.
        /// </summary>
        public void CheckAuftragHeader()
        {
            //neue Spalte wird eingefügt!
            setPathAndFile();
            // Only the column set of the result is inspected, so a single row is enough.
            DataTable dt=DatabaseAccess.Instance.ExecuteQuery("SELECT TOP 1 * FROM AuftragHeader");
            dt.Locale = CultureInfo.InvariantCulture;
            if (!dt.Columns.Contains("AusgebuchtAm"))
            {
                //Spalte sowie Index sind noch nicht vorhanden
                DatabaseAccess.Instance.ExecuteQuery("ALTER TABLE [AuftragHeader] ADD COLUMN AusgebuchtAm DATE");
                // The index takes the column's name and is created only together with the column.
                DatabaseAccess.Instance.ExecuteQuery("CREATE INDEX AusgebuchtAm ON AuftragHeader(AusgebuchtAm ASC)");
            }
        }
        
        /// <summary>
        /// Returns how many debits carry this mandate and customer identification, or -1 when the
        /// count query returns no row at all; null arguments are matched as empty strings.
        /// </summary>
        internal int checkKundenIdentifikation(string sKdId,string sMandatId)
        {
            List<SqlParameter> sqlParameter = new List<SqlParameter>();
            sqlParameter.Add(new SqlParameter("@MandatId", sMandatId ?? string.Empty));
            sqlParameter.Add(new SqlParameter("@KundenId", sKdId ?? string.Empty));

            setPathAndFile();
            DataTable dt = DatabaseAccess.Instance.ExecuteQuery("SELECT COUNT(LastschriftID) AS Zaehler FROM Lastschrift WHERE MandatID=@MandatId AND Kundenidentifikation=@KundenId", sqlParameter);
            int nZaehler=-1;
            if (dt.Rows.Count > 0)
                nZaehler = Convert.ToInt32(dt.Rows[0]["Zaehler"]);
            return nZaehler;
        }
        /// <summary>
        /// Deletes every debit with this mandate and customer identification pair, whether done or
        /// open, and discards the affected count.
        /// </summary>
        internal void deleteLastschrift(string sKdId, string sMandatId)
        {
            List<SqlParameter> sqlParameter = new List<SqlParameter>();
            sqlParameter.Add(new SqlParameter("@MandatId", sMandatId ?? string.Empty));
            sqlParameter.Add(new SqlParameter("@KundenId", sKdId ?? string.Empty));

            setPathAndFile();
            DatabaseAccess.Instance.ExecuteNonQuery("DELETE * FROM Lastschrift WHERE MandatID=@MandatId AND Kundenidentifikation=@KundenId", sqlParameter);
        }

        /// <summary>
        /// Deletes the one debit with this id and returns the affected row count, 0 when none
        /// matched; the int id is written straight into the statement text.
        /// </summary>
        internal int deleteLastschrift(int lastid)
        {
            setPathAndFile();
            return DatabaseAccess.Instance.ExecuteNonQuery("DELETE * FROM Lastschrift WHERE LastschriftId=" + lastid.ToString());
        }

        /// <summary>
        /// Inserts a new debit from lst. Unlike updateLastschrift, the dates are passed as they are
        /// rather than as short-date strings, and Sequenztyp and Erledigt are written only here.
        /// </summary>
        internal int saveLastschrift(Lastschrift lst)
        {
            string sSql = @"INSERT INTO [Lastschrift] 
                                     ([Kundenidentifikation],[MandatId],[MandatDatum],[KundenIBAN],[KundenBIC],[KundenName],
                                      [KundenNameOptional],[Verwendungszweck],[LastschriftDatum],[FaelligkeitsDatum],
                                      [Sequenztyp],[Erledigt],[Betrag]) 
                              VALUES (@KundenId,@Mandatid,@MandatDatum,@Kundeniban,@Kundenbic,@Kundenname,
                                      @Kundennameoptional,@Verwendungszweck,@LastschriftDatum,@FaelligDatum,
                                      @Sequenztyp,@Erledigt,@Betrag)";

            List<SqlParameter> sqlParameter = new List<SqlParameter>();
            sqlParameter.Add(new SqlParameter("@KundenId", lst.Kundenidentifikation));
            sqlParameter.Add(new SqlParameter("@Mandatid",  lst.Mandatid));
            sqlParameter.Add(new SqlParameter("@MandatDatum",  lst.Mandatdatum));
            sqlParameter.Add(new SqlParameter("@Kundeniban",  lst.Kundeniban));
            sqlParameter.Add(new SqlParameter("@Kundenbic",  lst.Kundenbic));
            sqlParameter.Add(new SqlParameter("@Kundenname",  lst.Kundenname));
            sqlParameter.Add(new SqlParameter("@Kundennameoptional", lst.Kundennameoptional));
            sqlParameter.Add(new SqlParameter("@Verwendungszweck",  lst.Verwendungszweck));
            sqlParameter.Add(new SqlParameter("@LastschriftDatum",  lst.Lastschriftdatum));
            sqlParameter.Add(new SqlParameter("@FaelligDatum",  lst.Faelligkeitsdatum));
            sqlParameter.Add(new SqlParameter("@Sequenztyp",  lst.Sequenztyp));
            sqlParameter.Add(new SqlParameter("@Erledigt",  lst.Erledigt));
            // Betrag goes in as two-decimal text of the current culture, so 12.5 becomes "12.50",
            // or "12,50" where the decimal separator is a comma.
            sqlParameter.Add(new SqlParameter("@Betrag",  lst.Betrag.ToString("0.00")));

            setPathAndFile();
            // Uses the same true flag with which saveAuftrag obtains the new AuftragId, and hands
            // the result to the caller unchanged.
            return DatabaseAccess.Instance.ExecuteNonQuery(sSql,sqlParameter,true);
        }

        /// <summary>
        /// Rewrites all editable fields of the debit with lst.Id, but only while it is still open.
        /// Erledigt is read first, and 0 is returned without writing when the row is missing or
        /// already done; otherwise the affected count comes back. Sequenztyp and Erledigt are never
        /// changed here.
        /// </summary>
        internal int updateLastschrift(Lastschrift lst)
        {
            int nAnzahl = 0;

            string sSelectSql= "SELECT Erledigt FROM [Lastschrift] WHERE LastschriftId=" + lst.Id.ToString();

            string sSql = @"UPDATE [Lastschrift] SET 
                                      [Kundenidentifikation]=@KundenId,
                                      [MandatId]=@Mandatid,
                                      [MandatDatum]=@MandatDatum,
                                      [KundenIBAN]=@Kundeniban,
                                      [KundenBIC]=@Kundenbic,
                                      [KundenName]=@Kundenname,
                                      [KundenNameOptional]=@Kundennameoptional,
                                      [Verwendungszweck]=@Verwendungszweck,
                                      [LastschriftDatum]=@LastschriftDatum,
                                      [FaelligkeitsDatum]=@FaelligDatum,
                                      [Betrag]=@Betrag WHERE LastschriftID=" + lst.Id.ToString();

            // Dates are sent as short-date strings of the current culture, unlike saveLastschrift,
            // which passes them unconverted.
            List<SqlParameter> sqlParameter = new List<SqlParameter>();
            sqlParameter.Add(new SqlParameter("@KundenId",  lst.Kundenidentifikation));
            sqlParameter.Add(new SqlParameter("@Mandatid",  lst.Mandatid));
            sqlParameter.Add(new SqlParameter("@MandatDatum",  lst.Mandatdatum.ToShortDateString()));
            sqlParameter.Add(new SqlParameter("@Kundeniban",  lst.Kundeniban));
            sqlParameter.Add(new SqlParameter("@Kundenbic",  lst.Kundenbic));
            sqlParameter.Add(new SqlParameter("@Kundenname",  lst.Kundenname));
            sqlParameter.Add(new SqlParameter("@Kundennameoptional", lst.Kundennameoptional));
            sqlParameter.Add(new SqlParameter("@Verwendungszweck",  lst.Verwendungszweck));
            sqlParameter.Add(new SqlParameter("@LastschriftDatum", lst.Lastschriftdatum.ToShortDateString()));
            sqlParameter.Add(new SqlParameter("@FaelligDatum",  lst.Faelligkeitsdatum.ToShortDateString()));
            sqlParameter.Add(new SqlParameter("@Betrag",  lst.Betrag.ToString("0.00")));
            // The register file must be selected before the Erledigt check, because both the check
            // and the update run on the shared instance.
            setPathAndFile();
            DataTable dt = DatabaseAccess.Instance.ExecuteQuery(sSelectSql);
            if (dt.Rows.Count > 0)
            {
                // saveAuftrag marks a debit done once it is stored in an order; such a row is left
                // untouched and nAnzahl stays 0.
                if (!Convert.ToBoolean(dt.Rows[0]["Erledigt"]))
                    nAnzahl = DatabaseAccess.Instance.ExecuteNonQuery(sSql,sqlParameter);
            }
            return nAnzahl;
        }


        /// <summary>
        /// Uses the same open-only guard and return value as updateLastschrift, but changes only
        /// the debit date, due date and amount.
        /// </summary>
        internal int updateShortLastschrift(Lastschrift lst)
        {
            int nAnzahl = 0;

            string sSelectSql = "SELECT Erledigt FROM [Lastschrift] WHERE LastschriftId=" + lst.Id.ToString();
            string sSql = @"UPDATE [Lastschrift] SET 
                                      [LastschriftDatum]=@LastschriftDatum,
                                      [FaelligkeitsDatum]=@FaelligDatum,
                                      [Betrag]=@Betrag WHERE LastschriftID=" + lst.Id.ToString();

            List<SqlParameter> sqlParameter = new List<SqlParameter>();
            sqlParameter.Add(new SqlParameter("@LastschriftDatum", lst.Lastschriftdatum.ToShortDateString()));
            sqlParameter.Add(new SqlParameter("@FaelligDatum", lst.Faelligkeitsdatum.ToShortDateString()));
            sqlParameter.Add(new SqlParameter("@Betrag", lst.Betrag.ToString("0.00")));
            setPathAndFile();
            DataTable dt = DatabaseAccess.Instance.ExecuteQuery(sSelectSql);
            if (dt.Rows.Count > 0)
            {
                if (!Convert.ToBoolean(dt.Rows[0]["Erledigt"]))
                    nAnzahl = DatabaseAccess.Instance.ExecuteNonQuery(sSql, sqlParameter);
            }
            return nAnzahl;
        }
        
        /// <summary>
        /// Applies the same windows as checkOffeneLastschriften, but returns the distinct due dates
        /// joined by semicolons instead of a count. Two dates give "d1;d2", and nothing open in the
        /// window gives an empty string.
        /// </summary>
        public string checkOffeneTermine()
        {
            string sSql = string.Empty;
            string sDatum = "";
            string sNow;
            string sNow1;
            string sNow3;
            string sNow6;
            string sNow14;

            sNow = System.DateTime.Now.ToShortDateString();
            sNow1 = System.DateTime.Now.AddDays(1).ToShortDateString();
            sNow3 = System.DateTime.Now.AddDays(3).ToShortDateString();
            sNow6 = System.DateTime.Now.AddDays(6).ToShortDateString();
            sNow14 = System.DateTime.Now.AddDays(14).ToShortDateString();

            List<SqlParameter> sqlParameter = new List<SqlParameter>();

            if (SEPA3Format()) //alles seit dem 01.06.2014 ist einheitlich
            {
                sSql = @"SELECT FaelligkeitsDatum FROM Lastschrift WHERE Erledigt=false AND 
                                                                         ((FaelligkeitsDatum BETWEEN @NOW1 AND @THEN14)  OR 
                                                                         FaelligkeitsDatum<=@HEUTE) GROUP BY FaelligkeitsDatum";
                sqlParameter.Add(new SqlParameter("@NOW1",  sNow1));
                sqlParameter.Add(new SqlParameter("@THEN14",  sNow14));
                sqlParameter.Add(new SqlParameter("@HEUTE", sNow));
            }
            else               //bis zum 30.05.2014 Unterscheidung zwischen erst- und folgelastschrift
            {
                sSql = @"SELECT FaelligkeitsDatum FROM Lastschrift WHERE Erledigt=false AND 
                                                                        (((FaelligkeitsDatum BETWEEN @NOW6 AND @THEN14) AND SequenzTyp='FRST') OR 
                                                                         ((FaelligkeitsDatum BETWEEN @NOW3 AND @THEN14) AND SequenzTyp='RCUR') OR 
                                                                         FaelligkeitsDatum<=@HEUTE) GROUP BY FaelligkeitsDatum";
                sqlParameter.Add(new SqlParameter("@NOW6", sNow6));
                sqlParameter.Add(new SqlParameter("@THEN14",  sNow14));
                sqlParameter.Add(new SqlParameter("@NOW3",sNow3));
                sqlParameter.Add(new SqlParameter("@THEN14",  sNow14));
                sqlParameter.Add(new SqlParameter("@HEUTE",  sNow));
            }
            setPathAndFile();
            DataTable dt = DatabaseAccess.Instance.ExecuteQuery(sSql, sqlParameter);
            if (dt.Rows.Count > 0)
            {
                foreach (DataRow dr in dt.Rows)
                {
                    // Each value becomes text through ToString, so its format follows the stored
                    // type and the current culture.
                    sDatum += dr["FaelligkeitsDatum"].ToString() + ";";
                }
            }
            // Drops the trailing separator; the guard is needed because Substring with length -1
            // on an empty string would throw.
            if(!string.IsNullOrEmpty(sDatum)) sDatum = sDatum.Substring(0,sDatum.Length-1);

            return sDatum;
        }

        /// <summary>
        /// True only when the count query returns a row whose count is above zero, that is, when a
        /// debit with this id exists.
        /// </summary>
        internal bool checkVorhanden(int lastid)
        {
            bool bVorhanden = false;
            setPathAndFile();

            DataTable dt = DatabaseAccess.Instance.ExecuteQuery("SELECT COUNT(LastschriftID) AS Zaehler FROM Lastschrift WHERE LastschriftID=" + lastid.ToString());
            if (dt.Rows.Count > 0 && Convert.ToInt32(dt.Rows[0]["Zaehler"]) > 0)
                bVorhanden = true;
            return bVorhanden;
        }

        /// <summary>
        /// True only for an existing debit marked done. A missing id also gives false, so only
        /// checkVorhanden tells a missing debit from an open one.
        /// </summary>
        internal bool checkErledigt(int lastid)
        {
            bool bErledigt = false;
            setPathAndFile();
            DataTable dt = DatabaseAccess.Instance.ExecuteQuery("SELECT Erledigt FROM Lastschrift WHERE LastschriftID=" + lastid.ToString());
            if (dt.Rows.Count > 0)
            {
                if (Convert.ToBoolean(dt.Rows[0]["Erledigt"]))
                    bErledigt = true;
                else
                    bErledigt = false;
            }
            else
                bErledigt = false;
            return bErledigt;
        }

        /// <summary>
        /// Sets an order's booked-out date and, when a row changed, rebuilds the order's XML
        /// through updateAuftragSQL. It does not call setPathAndFile first, so the update goes to
        /// whatever database the shared instance currently points at.
        /// </summary>
        internal int changeAusgebuchtAmDatum(string sDatum, int nAuftragID, bool bSEPAFormat3)
        {
            string sSql = "UPDATE AuftragHeader SET AusgebuchtAm=@AusgebuchtAm WHERE AuftragId=" + nAuftragID.ToString();

            List<SqlParameter> sqlParameter = new List<SqlParameter>();
            sqlParameter.Add(new SqlParameter("@AusgebuchtAm", sDatum));
            
            int nAnzahl = DatabaseAccess.Instance.ExecuteNonQuery(sSql, sqlParameter);
            // When no header matched, for example an unknown AuftragId, nothing is rebuilt and 0
            // is returned.
            if (nAnzahl > 0)
            {
                updateAuftragSQL(nAuftragID,sDatum,bSEPAFormat3);
            }
            return nAnzahl;
        }
        /// <summary>
        /// Works like changeAusgebuchtAmDatum for the execution date; updateAuftragSQL then rereads
        /// AusfuehrungsDatum from the header, so the new date appears in the regenerated document.
        /// </summary>
        internal int changeAbbuchungsDatum(string sDatum, int nAuftragID, bool bSEPAFormat3)
        {
            string sSql ="UPDATE AuftragHeader SET AusfuehrungsDatum=@AusfuehrungsDatum WHERE AuftragId=" + nAuftragID.ToString();

            List<SqlParameter> sqlParameter = new List<SqlParameter>();
            sqlParameter.Add(new SqlParameter("@AusfuehrungsDatum", sDatum));
            
            int nAnzahl = DatabaseAccess.Instance.ExecuteNonQuery(sSql, sqlParameter);
            if (nAnzahl > 0)
            {
                updateAuftragSQL(nAuftragID, sDatum, bSEPAFormat3);
            }
            return nAnzahl;
        }

        /// <summary>
        /// Regenerates an order's SEPA document from its stored rows. It reads the header, builds a
        /// SEPA_XML from its payee, sequence type, execution date, IBAN, BIC and GlaeubigerID, and
        /// adds one debtor per AuftragBody row. It then stores the XML text in XMLInhalt and saves
        /// it as a file. Nothing is written when the order is missing or no position could be
        /// added.
        /// </summary>
        private void updateAuftragSQL(int nAuftragID, string sDatum,bool bSEPAFormat3)
        {
            bool bWasChanged = false;
            string sExecutionTimeStamp = string.Empty;
            // Switches to the register file after the caller's header update, so both the header
            // read and the XML write below go to the register file.
            setPathAndFile();
            DataTable dt = DatabaseAccess.Instance.ExecuteQuery("SELECT * FROM AuftragHeader WHERE AuftragID=" + nAuftragID.ToString());

            if (dt.Rows.Count > 0)
            {
                // A fresh timestamp is taken on every rebuild and handed to SEPA_XML.
                sExecutionTimeStamp = System.DateTime.Now.ToString("yyyyMMddhhmmss");
                SEPA_XML sepa_xml = new SEPA_XML(dt.Rows[0]["Auftraggeber"].ToString(), "Lastschrift", dt.Rows[0]["SequenzTyp"].ToString(), dt.Rows[0]["AusfuehrungsDatum"].ToString(), dt.Rows[0]["Auftraggeber"].ToString(), dt.Rows[0]["AuftraggeberIBAN"].ToString(), dt.Rows[0]["AuftraggeberBIC"].ToString(), dt.Rows[0]["GlaeubigerID"].ToString(), bSEPAFormat3, sExecutionTimeStamp);
                DataTable dtKd = DatabaseAccess.Instance.ExecuteQuery("SELECT * FROM AuftragBody WHERE AuftragID=" + nAuftragID.ToString());
                foreach (DataRow dr in dtKd.Rows)
                {
                    try
                    {
                        // The amount is parsed from its text in the current culture and passed on
                        // with two decimals, so 12.5 becomes "12.50". A row that fails to parse or
                        // add is reported in a message box and skipped, and the loop moves on to
                        // the next row.
                        decimal nBetrag = Convert.ToDecimal(dr["betrag"].ToString());
                        sepa_xml.addDebtor(dr["Kundenidentifikation"].ToString(), nBetrag.ToString("0.00"), dr["MandatId"].ToString(), dr["MandatDatum"].ToString(), dr["KundenBIC"].ToString(), dr["KundenName"].ToString(), dr["KundenIBAN"].ToString(), dr["KundenNameOptional"].ToString(), dr["Verwendungszweck"].ToString());
                        // Set as soon as one position went in, so the document is saved even if
                        // other rows failed.
                        bWasChanged = true;
                    }
                    catch (Exception e)
                    {
                        MessageBox.Show("Lastschrift konnte nicht aktualisiert werden!\n" + e.InnerException);
                    }
                }
                if (bWasChanged)
                {
                    string sSql = "UPDATE AuftragHeader SET XMLInhalt=@Inhalt WHERE AuftragId=" + nAuftragID.ToString();

                    List<SqlParameter> sqlParameter = new List<SqlParameter>();
                    sqlParameter.Add(new SqlParameter("@Inhalt", sepa_xml.getXMLString()));

                    int nAnzahl = DatabaseAccess.Instance.ExecuteNonQuery(sSql, sqlParameter);

                    // Uses settings.strAppPath directly, without the startup-folder fallback of
                    // setPathAndFile, and creates the Lastschriften folder on first use.
                    string sFullPath = Path.Combine(settings.strAppPath, "Lastschriften");
                    if (!Directory.Exists(sFullPath))
                        Directory.CreateDirectory(sFullPath);

                    // The file name comes from the header row read at the start, so each rebuild
                    // writes to the same name.
                    sepa_xml.saveDoc(Path.Combine(sFullPath, dt.Rows[0]["XMLName"].ToString()));
                }
            }
        }

        /// <summary>
        /// Given a debit id, finds the newest order containing it (highest AuftragID) and returns
        /// that order's other debit ids in ascending order, joined by semicolons. Debit 7 in an
        /// order with debits 5, 7 and 9 gives "5;9". The result is empty when the debit is in no
        /// order, the order id is 0, or it is the only position.
        /// </summary>
        internal string checkLastschriftenZuAuftrag(string sLastschriftID)
        {
            string sLastschriften="";
            string sAuftragId = "";

            List<SqlParameter> sqlParameter = new List<SqlParameter>();
            sqlParameter.Add(new SqlParameter("@LastschriftId", sLastschriftID ?? string.Empty));

            setPathAndFile();
            DataTable dt = DatabaseAccess.Instance.ExecuteQuery("SELECT AuftragId FROM AuftragBody WHERE LastschriftID=@LastschriftId ORDER BY AuftragID DESC", sqlParameter);
            if (dt.Rows.Count > 0)
            {
                sAuftragId = dt.Rows[0]["AuftragId"].ToString();
                // An order id of 0 is treated as no order.
                if (Convert.ToInt32(sAuftragId) != 0)
                {
                    DataTable dtLast = DatabaseAccess.Instance.ExecuteQuery("SELECT LastschriftId FROM AuftragBody WHERE AuftragID=" + sAuftragId +" ORDER BY LastschriftId");
                    if (dtLast.Rows.Count > 0)
                    {
                        foreach (DataRow dr in dtLast.Rows)
                        {
                            // The comparison is on text, so the given id is left out only when its
                            // string form matches exactly: "7" is excluded, " 7" is not.
                            if (dr["LastschriftId"].ToString() != sLastschriftID)
                            {
                                sLastschriften = sLastschriften + dr["LastschriftId"].ToString() + ";";
                            }
                        }
                        if (!String.IsNullOrEmpty(sLastschriften))
                        {
                            sLastschriften = sLastschriften.Substring(0, sLastschriften.Length - 1);
                        }
                    }
                }
            }
            return sLastschriften;
        }
        
        /// <summary>
        /// Sums Betrag over an order's positions and returns 0 when SUM yields DBNull, as it does
        /// for an order with no positions. The cast unboxes, so it succeeds only when the provider
        /// returns the sum as a decimal.
        /// </summary>
        internal decimal GetAuftragSumme(string sAuftragId)
        {
            List<SqlParameter> sqlParameter = new List<SqlParameter>();
            sqlParameter.Add(new SqlParameter("@AuftragId", sAuftragId ?? string.Empty));

            setPathAndFile();
            DataTable dt = DatabaseAccess.Instance.ExecuteQuery("SELECT SUM(Betrag) AS Summe FROM AuftragBody WHERE AuftragID=@AuftragId", sqlParameter);
            if (dt.Rows.Count > 0 && dt.Rows[0]["Summe"] != DBNull.Value)
                return (decimal)dt.Rows[0]["Summe"];
            else
                return (decimal)0;
        }
        #endregion

        #region Formulare
        /// <summary>
        /// All open debits, earliest due date first (FormLastschrift).
        /// </summary>
        internal DataTable getLastschriften()
        {
            setPathAndFile();
            return DatabaseAccess.Instance.ExecuteQuery("SELECT * FROM Lastschrift WHERE Erledigt=false ORDER BY FaelligkeitsDatum");
        }

        /// <summary>
        /// The orders, newest first; with bNurOffene only those not yet booked out.
        /// </summary>
        internal DataTable getAuftraege(bool bNurOffene)
        {
            setPathAndFile();
            // The open-only filter tests AusgebuchtAm IS NULL, which needs the column that
            // CheckAuftragHeader adds.
            return DatabaseAccess.Instance.ExecuteQuery("SELECT * FROM AuftragHeader" + (bNurOffene ? " WHERE AusgebuchtAm IS NULL" : "") + " ORDER BY AuftragId DESC");
        }

        /// <summary>
        /// Returns one order's positions sorted by the Position value saveAuftrag stored.
        /// </summary>
        internal DataTable getAuftragBody(int nAuftragID)
        {
            setPathAndFile();
            List<SqlParameter> sqlParameter = new List<SqlParameter>();
            sqlParameter.Add(new SqlParameter("@AuftragId", nAuftragID));
            return DatabaseAccess.Instance.ExecuteQuery("SELECT * FROM AuftragBody WHERE AuftragID=@AuftragId ORDER BY Position", sqlParameter);
        }

        /// <summary>
        /// Stores an order with its positions and marks their debits as done. Returns the new AuftragId.
        /// </summary>
        internal int saveAuftrag(AuftragHeader header, List<AuftragBody> positionen)
        {
            string sSql = @"INSERT INTO [AuftragHeader]
                                     ([Auftraggeber],[Bezahlungsinformation],[Sequenztyp],[Erstelldatum],[Ausfuehrungsdatum],[Glaeubigername],
                                      [AuftraggeberIBAN],[AuftraggeberBIC],[GlaeubigerID],[MessageID],[XMLName],[XMLInhalt],[Kopiert])
                              VALUES (@Auftraggeber,@Bezahlungsinformation,@Sequenztyp,@Erstelldatum,@Ausfuehrungsdatum,@Glaeubigername,
                                      @Iban,@Bic,@GlaeubigerId,@MessageId,@XMLName,@XMLInhalt,@Kopiert)";

            List<SqlParameter> sqlParameter = new List<SqlParameter>();
            sqlParameter.Add(new SqlParameter("@Auftraggeber", header.Auftraggeber));
            sqlParameter.Add(new SqlParameter("@Bezahlungsinformation", header.Bezahlungsinformation));
            sqlParameter.Add(new SqlParameter("@Sequenztyp", header.Sequenztyp));
            sqlParameter.Add(new SqlParameter("@Erstelldatum", header.Erstelldatum));
            sqlParameter.Add(new SqlParameter("@Ausfuehrungsdatum", header.Ausfuehrungsdatum));
            sqlParameter.Add(new SqlParameter("@Glaeubigername", header.Glaeubigername));
            sqlParameter.Add(new SqlParameter("@Iban", header.Auftraggeberiban));
            sqlParameter.Add(new SqlParameter("@Bic", header.Auftraggeberbic));
            sqlParameter.Add(new SqlParameter("@GlaeubigerId", header.Glaeubigerid));
            sqlParameter.Add(new SqlParameter("@MessageId", header.Messageid));
            sqlParameter.Add(new SqlParameter("@XMLName", header.Xmlname));
            sqlParameter.Add(new SqlParameter("@XMLInhalt", header.Xmlinhalt));
            sqlParameter.Add(new SqlParameter("@Kopiert", header.Kopiert));

            setPathAndFile();
            // The header is inserted first because every position row needs the new AuftragId.
            int nAuftragID = DatabaseAccess.Instance.ExecuteNonQuery(sSql, sqlParameter, true);

            // For each position, the body row is inserted and then its debit is marked done. After
            // that, getLastschriften and the open-debit checks no longer list the debit and
            // updateLastschrift refuses to change it. An empty list stores only the header.
            foreach (AuftragBody b in positionen)
            {
                sSql = @"INSERT INTO [AuftragBody]
                                ([AuftragId],[LastschriftId],[Position],[Kundenidentifikation],[Betrag],[MandatId],[MandatDatum],
                                 [KundenIBAN],[KundenBIC],[KundenName],[KundenNameOptional],[Verwendungszweck])
                         VALUES (@AuftragId,@LastschriftId,@Position,@KundenId,@Betrag,@MandatId,@MandatDatum,
                                 @Kundeniban,@Kundenbic,@Kundenname,@Kundennameoptional,@Verwendungszweck)";
                sqlParameter = new List<SqlParameter>();
                sqlParameter.Add(new SqlParameter("@AuftragId", nAuftragID));
                sqlParameter.Add(new SqlParameter("@LastschriftId", b.Lastschriftid));
                sqlParameter.Add(new SqlParameter("@Position", b.Position));
                sqlParameter.Add(new SqlParameter("@KundenId", b.Kundeninformation));
                // The amount uses the same two-decimal text as saveLastschrift.
                sqlParameter.Add(new SqlParameter("@Betrag", b.Betrag.ToString("0.00")));
                sqlParameter.Add(new SqlParameter("@MandatId", b.Mandatid));
                sqlParameter.Add(new SqlParameter("@MandatDatum", b.Mandatdatum));
                sqlParameter.Add(new SqlParameter("@Kundeniban", b.Kundeniban));
                sqlParameter.Add(new SqlParameter("@Kundenbic", b.Kundenbic));
                sqlParameter.Add(new SqlParameter("@Kundenname", b.Kundenname));
                sqlParameter.Add(new SqlParameter("@Kundennameoptional", b.Kundennameoptional));
                sqlParameter.Add(new SqlParameter("@Verwendungszweck", b.Verwendungszweck));
                DatabaseAccess.Instance.ExecuteNonQuery(sSql, sqlParameter);
                DatabaseAccess.Instance.ExecuteNonQuery("UPDATE [Lastschrift] SET Erledigt=true WHERE LastschriftID=@LastschriftId",
                    new List<SqlParameter> { new SqlParameter("@LastschriftId", b.Lastschriftid) });
            }
            return nAuftragID;
        }
        #endregion

        #region Sammellastschrift ausbuchen
        /// <summary>
        ///     sDBBuchPath: Pfad der Buchführungsdatenbank inkl. Laufwerk
        ///     sDBBuchFile: Name der Buchführungsdatenbank
        /// </summary>
        /// <param name="sDBBuchPath"></param>
        /// <param name="sDBBuchFile"></param>
        /// <returns></returns>
        internal bool setPathAndFile(string sDBBuchPath, string sDBBuchFile, string sDBBuchPass)
        {

            // Returns false and leaves the shared instance unchanged when the bookkeeping file
            // does not exist; otherwise points the instance at it with its password. Any register
            // method switches back through the parameterless overload, so this must be called
            // again right before LastschriftAusbuchen.
            if (!File.Exists(System.IO.Path.Combine(sDBBuchPath, sDBBuchFile))) return false;

            DatabaseAccess.Instance.setDatabasePath(sDBBuchPath);
            DatabaseAccess.Instance.setDatabaseName(sDBBuchFile);
            DatabaseAccess.Instance.setDatabasePass(sDBBuchPass);
            return true;
        }

        /// <summary>
        /// Records an incoming payment in the bookkeeping table OpBuch, setting date, mark and
        /// two-decimal amount on every row with this LastschriftId. It runs against whatever
        /// database is current, so the three-argument setPathAndFile must have returned true just
        /// before. Returns the affected count, 0 when nothing matches.
        /// </summary>
        internal int LastschriftAusbuchen(string sLastschriftID, string sDatum, string sKennzeichen, decimal nBetrag)
        {
            int nAnzahl=0;

            string sSql = "UPDATE OpBuch SET EingangsDatum=@Datum,Kennzeichen=@Kennzeichen,EingangsBetrag=@Betrag WHERE LastschriftId=@LastschriftId";

            List<SqlParameter> sqlParameter = new List<SqlParameter>();
            sqlParameter.Add(new SqlParameter("@Datum", sDatum));
            sqlParameter.Add(new SqlParameter("@Kennzeichen", sKennzeichen));
            sqlParameter.Add(new SqlParameter("@Betrag", nBetrag.ToString("0.00")));
            sqlParameter.Add(new SqlParameter("@LastschriftId", sLastschriftID ?? string.Empty));

            nAnzahl = DatabaseAccess.Instance.ExecuteNonQuery(sSql, sqlParameter);

            return nAnzahl;
        }
        #endregion
    }
}
