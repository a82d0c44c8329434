/*
 * Builds a SEPA direct debit initiation as an XmlDocument held in memory. The constructor creates
 * the declaration, the root with its namespace, the group header and one payment block with the
 * collecting creditor's data. Each addDebtor call then appends one debit to that block and
 * rewrites the running count and control sum in place. saveDoc or getXMLString hand out the
 * result. Every method works on the shared fields (the document, the level cursor nodes, the
 * counters and the nodes that display them), so the constructor must have finished before any
 * debit is added.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace SEPALastschrift
{
    /// <summary>
    /// Builds a pain.008 direct debit document: pain.008.003.02 when SEPAFormat3 is set, else
    /// pain.008.002.02. It has one PmtInf block that all debits share.
    /// </summary>
    class SEPA_XML
    {
        /// <summary>
        /// The one document every method writes into; saveDoc and getXMLString read it as it stands
        /// when they are called.
        /// </summary>
        private XmlDocument doc;
        private XmlNode root;
        /// <summary>
        /// The lvl fields are cursors, not fixed nodes: each is overwritten whenever an element of
        /// that depth is created. The constructor and addDebtor share them, and addDebtor appends
        /// every debit to lvl2_node. That field must therefore still hold the PmtInf element when
        /// the constructor returns.
        /// </summary>
        private XmlNode lvl1_node;
        private XmlNode lvl2_node;
        private XmlNode lvl3_node;
        private XmlNode lvl4_node;
        private XmlNode lvl5_node;
        private XmlNode lvl6_node;
        private XmlNode lvl7_node;
        private XmlNode lvl8_node;
        private XmlNode lvl9_node;
        private XmlNode lvl10_node;
        private XmlNode lvl11_node;
        private XmlNode lvl12_node;
        /// <summary>
        /// A scratch field reused for every attribute created (xmlns, schemaLocation and the Ccy on
        /// each amount).
        /// </summary>
        private XmlAttribute attribute;
        /// <summary>
        /// Kept so each successful debit can overwrite CtrlSum in place instead of searching the
        /// document for it.
        /// </summary>
        private XmlNode checksum_node;
        /// <summary>
        /// These two fields point at the two NbOfTxs elements (group header and payment block);
        /// both get the same number after every debit.
        /// </summary>
        private XmlNode header_anzahl_Transaktionen_node;
        private XmlNode anzahl_Transaktionen_node;

        /// <summary>
        /// Counts only debits that went through completely; it is the value written into both
        /// NbOfTxs nodes and is checked against the cap in addDebtor.
        /// </summary>
        private int anzahl_Transaktionen;
        /// <summary>
        /// Sum of all accepted amounts, kept as decimal and rounded to two places after each
        /// addition.
        /// </summary>
        private decimal checksum;

        /// <summary>
        /// Builds the header and the single PmtInf skeleton with creditor data and creditor scheme
        /// ID. Any exception only shows a message box and can leave the object partly built.
        /// SequenceType is used only for the older format.
        /// </summary>
        public SEPA_XML(   string HeaderName, 
                            string PaymentInformationIdentification, 
                            string SequenceType, 
                            string RequestedExecutionDate, 
                            string CreditorName, 
                            string CreditorIBAN, 
                            string CreditorAgentBIC, 
                            string CreditorIdentification,
                            bool SEPAFormat3,
                            string msgID
                          )                           //Konstruktor
        {
            try
            {
                // Maps the flag to 3 or 2; only the namespace and the SeqTp branch below depend on
                // it.
                int SEPAFormat = 2;
                if (SEPAFormat3)
                    SEPAFormat = 3;

                // Starting totals of zero are written into both NbOfTxs nodes as "0" further down.
                doc = new XmlDocument();
                anzahl_Transaktionen = 0;
                checksum = 0;
                
                //XML deklaritaion hinzufuegen

                XmlDeclaration XmlDcl = doc.CreateXmlDeclaration("1.0", "UTF-8", null);
                // The declaration goes in before the root, because an XmlDocument accepts the
                // declaration only as its first node.
                doc.AppendChild(XmlDcl); 

                //Document Node mit Attributen hinzufuegen

                root = doc.CreateElement("Document");
                // The namespace and schemaLocation have to match the format chosen above, because
                // the element set below differs between the two.
                if (SEPAFormat == 3)
                {
                    attribute = doc.CreateAttribute("xmlns");                                   
                    attribute.InnerText = "urn:iso:std:iso:20022:tech:xsd:pain.008.003.02";
                    root.Attributes.Append(attribute);
                    // The third argument binds the xsi prefix to the XML Schema instance namespace
                    // for this attribute.
                    attribute = doc.CreateAttribute("xsi", "schemaLocation", "http://www.w3.org/2001/XMLSchema-instance");
                    // The schemaLocation value is a pair separated by a space: the namespace, then
                    // the schema file name.
                    attribute.InnerText = "urn:iso:std:iso:20022:tech:xsd:pain.008.003.02 pain.008.003.02.xsd";
                    root.Attributes.Append(attribute);
                }
                else
                {
                    attribute = doc.CreateAttribute("xmlns");
                    attribute.InnerText = "urn:iso:std:iso:20022:tech:xsd:pain.008.002.02";
                    root.Attributes.Append(attribute);
                    attribute = doc.CreateAttribute("xsi", "schemaLocation", "http://www.w3.org/2001/XMLSchema-instance");
                    attribute.InnerText = "urn:iso:std:iso:20022:tech:xsd:pain.008.002.02 pain.008.002.02.xsd";
                    root.Attributes.Append(attribute);
                }
                // The root is attached only after its attributes are set; all further elements
                // hang below it.
                doc.AppendChild(root);

                //Document Node mit Unternode CstmrDrctDbtInitn hinzufuegen

                lvl1_node = doc.CreateElement("CstmrDrctDbtInitn");
                // The nesting is Document, then CstmrDrctDbtInitn, then GrpHdr and PmtInf as
                // siblings, in that order.
                root.AppendChild(lvl1_node);

                //Unternode GrpHdr hinzufuegen

                lvl2_node = doc.CreateElement("GrpHdr");
                lvl1_node.AppendChild(lvl2_node);

                    //weiter Unternodes GrpHdr hinzufuegen

                lvl3_node = doc.CreateElement("MsgId");

                // The msgID goes in unfiltered and is reused as the tail of PmtInfId below, so
                // both identifiers change together.
                lvl3_node.InnerText = msgID;

                lvl2_node.AppendChild(lvl3_node);

                lvl3_node = doc.CreateElement("CreDtTm");
                // Local time is written with a literal "Z" suffix, so the stamp is not converted
                // to UTC.
                lvl3_node.InnerText = DateTime.Now.ToString("yyyy-MM-dd") + "T" + DateTime.Now.ToString("HH:mm:ss") + ".000Z";
                lvl2_node.AppendChild(lvl3_node);

                // This header count and the PmtInf count below are separate nodes; addDebtor
                // updates both so they stay equal.
                header_anzahl_Transaktionen_node = doc.CreateElement("NbOfTxs");
                // Written as "0" here; the first successful addDebtor overwrites it.
                header_anzahl_Transaktionen_node.InnerText = anzahl_Transaktionen.ToString();
                lvl2_node.AppendChild(header_anzahl_Transaktionen_node);

                lvl3_node = doc.CreateElement("InitgPty");
                lvl3_node.InnerText = "";
                lvl2_node.AppendChild(lvl3_node);
                    lvl4_node = doc.CreateElement("Nm");
                    // The initiating party name passes through KeineUmlaute, so umlauts are
                    // spelled out and other characters dropped.
                    lvl4_node.InnerText = KeineUmlaute(HeaderName);
                    lvl3_node.AppendChild(lvl4_node);

                //Unternode PmtInf hinzufuegen

                lvl2_node = doc.CreateElement("PmtInf");
                lvl1_node.AppendChild(lvl2_node);

                    //weitere Unternodes PmtInf hinzufuegen

                lvl3_node = doc.CreateElement("PmtInfId");
                // Example: identification "Beitrag" and msgID "M1" give "Beitrag-ID-M1".
                lvl3_node.InnerText = PaymentInformationIdentification + "-ID-" + msgID;
                // The identifier is used as given, without KeineUmlaute.
                lvl2_node.AppendChild(lvl3_node);

                lvl3_node = doc.CreateElement("PmtMtd");
                // DD marks the block as direct debit, unlike the TRF of a transfer.
                lvl3_node.InnerText = "DD";
                lvl2_node.AppendChild(lvl3_node);

                anzahl_Transaktionen_node = doc.CreateElement("NbOfTxs");
                // Both NbOfTxs nodes start at "0"; a document saved before any debit still has
                // them at that value.
                anzahl_Transaktionen_node.InnerText = anzahl_Transaktionen.ToString();
                lvl2_node.AppendChild(anzahl_Transaktionen_node);

                // CtrlSum has no text until the first successful debit, so saving an empty
                // document leaves it empty.
                checksum_node = doc.CreateElement("CtrlSum");
                lvl2_node.AppendChild(checksum_node);

                // The service level SEPA and the local instrument CORE are fixed here and apply to
                // every debit in the block.
                lvl3_node = doc.CreateElement("PmtTpInf");
                lvl3_node.InnerText = "";
                lvl2_node.AppendChild(lvl3_node);
                                        lvl4_node = doc.CreateElement("SvcLvl");
                                        lvl4_node.InnerText = "";
                                        lvl3_node.AppendChild(lvl4_node);
                                            lvl5_node = doc.CreateElement("Cd");
                                            lvl5_node.InnerText = "SEPA";
                                            lvl4_node.AppendChild(lvl5_node);
                                        lvl4_node = doc.CreateElement("LclInstrm");
                                        lvl4_node.InnerText = "";
                                        lvl3_node.AppendChild(lvl4_node);
                                            lvl5_node = doc.CreateElement("Cd");
                                            lvl5_node.InnerText = "CORE";
                                            lvl4_node.AppendChild(lvl5_node);
                // Format 3 always writes RCUR and ignores SequenceType, so every debit in this
                // file is marked recurring.
                if(SEPAFormat == 3)
                {
                    lvl4_node = doc.CreateElement("SeqTp");
                    lvl4_node.InnerText = "RCUR";
                    lvl3_node.AppendChild(lvl4_node);
                }
                else
                {
                    lvl4_node = doc.CreateElement("SeqTp");         //Lastschriftart
                    // SequenceType is written verbatim with no check, so whatever string the
                    // caller passes ends up in SeqTp.
                    lvl4_node.InnerText = SequenceType;
                    lvl3_node.AppendChild(lvl4_node);
                }

                // An unparsable RequestedExecutionDate throws here, and the constructor's catch
                // only shows a message, so the creditor elements that follow are not written.
                lvl3_node = doc.CreateElement("ReqdColltnDt");
                // Convert.ToDateTime parses with the current culture; the output is always ISO
                // yyyy-MM-dd.
                lvl3_node.InnerText = String.Format(CultureInfo.InvariantCulture.DateTimeFormat, "{0:yyyy-MM-dd}", Convert.ToDateTime(RequestedExecutionDate));
                lvl2_node.AppendChild(lvl3_node);

                // The creditor, its account and agent sit at PmtInf level and so apply to all
                // debits added later.
                lvl3_node = doc.CreateElement("Cdtr");
                lvl3_node.InnerText = "";
                lvl2_node.AppendChild(lvl3_node);
                                        lvl4_node = doc.CreateElement("Nm");
                                        lvl4_node.InnerText = KeineUmlaute(CreditorName);
                                        lvl3_node.AppendChild(lvl4_node);

                lvl3_node = doc.CreateElement("CdtrAcct");
                lvl3_node.InnerText = "";
                lvl2_node.AppendChild(lvl3_node);
                                        lvl4_node = doc.CreateElement("Id");
                                        lvl4_node.InnerText = "";
                                        lvl3_node.AppendChild(lvl4_node);
                                                                lvl5_node = doc.CreateElement("IBAN");
                                                                // IBAN letters are uppercased but spaces are kept.
                                                                // Example: "de12 3456" becomes "DE12 3456".
                                                                lvl5_node.InnerText = CreditorIBAN.ToUpper();
                                                                lvl4_node.AppendChild(lvl5_node);

                lvl3_node = doc.CreateElement("CdtrAgt");
                lvl3_node.InnerText = "";
                lvl2_node.AppendChild(lvl3_node);
                                        lvl4_node = doc.CreateElement("FinInstnId");
                                        lvl4_node.InnerText = "";
                                        lvl3_node.AppendChild(lvl4_node);
                                                                lvl5_node = doc.CreateElement("BIC");
                                                                // The creditor's BIC is uppercased the same way,
                                                                // with no further check.
                                                                lvl5_node.InnerText = CreditorAgentBIC.ToUpper();
                                                                lvl4_node.AppendChild(lvl5_node);

                lvl3_node = doc.CreateElement("ChrgBr");
                // SLEV is a fixed charge bearer code for the whole block.
                lvl3_node.InnerText = "SLEV";                               
                lvl2_node.AppendChild(lvl3_node);
                
                    // The creditor identifier is written as given, without KeineUmlaute or
                    // ToUpper.
                    lvl3_node = doc.CreateElement("CdtrSchmeId");
                    lvl3_node.InnerText = "";
                    lvl2_node.AppendChild(lvl3_node);
                                            lvl4_node = doc.CreateElement("Id");
                                            lvl4_node.InnerText = "";
                                            lvl3_node.AppendChild(lvl4_node);
                                                                    lvl5_node = doc.CreateElement("PrvtId");
                                                                    lvl5_node.InnerText = "";
                                                                    lvl4_node.AppendChild(lvl5_node);
                                                                                            lvl6_node = doc.CreateElement("Othr");
                                                                                            lvl6_node.InnerText = "";
                                                                                            lvl5_node.AppendChild(lvl6_node);
                                                                                                                    lvl7_node = doc.CreateElement("Id");
                                                                                                                    lvl7_node.InnerText = CreditorIdentification;
                                                                                                                    lvl6_node.AppendChild(lvl7_node);
                                                                                                                    lvl7_node = doc.CreateElement("SchmeNm");
                                                                                                                    lvl7_node.InnerText = "";
                                                                                                                    lvl6_node.AppendChild(lvl7_node);
                                                                                                                                    lvl8_node = doc.CreateElement("Prtry");
                                                                                                                                    lvl8_node.InnerText = "SEPA";
                                                                                                                                    // Prtry is fixed to "SEPA" under SchmeNm; only the
                                                                                                                                    // Id above carries the caller's value.
                                                                                                                                    lvl7_node.AppendChild(lvl8_node);
            }
            catch (Exception e)
            {
                // The constructor still returns normally after this message, so the caller gets an
                // object even when building failed.
                MessageBox.Show("Doc konnte nicht erstellt werden!\nException: " + e.ToString() + "\nInnerException: " + e.InnerException);
            }
        }

        /// <summary>
        /// Appends one DrctDbtTxInf with its mandate data and updates both counts and CtrlSum.
        /// Returns "done", the exception text, or a limit message; nothing is thrown. The cap keeps
        /// NbOfTxs within 7 digits, so at most 9,999,999 entries are accepted.
        /// </summary>
        public string addDebtor(    string DebtorEndToEndId,
                                    string InstructedAmount,
                                    string MandateID,
                                    string DateOfSignature,
                                    bool AmendmentIndicator,
                                    string OriginalCreditorName,
                                    string OriginalCreditorID,
                                    string DebtorBIC,
                                    string DebtorName,
                                    string DebtorAccountIBAN,
                                    string UltimateDebtorName,
                                    string ReasonForPayment

            ) //Diese Funktion fuegt einen neuen Debitor mit allen wichtigen Daten zum XML-Doc
        {
            // These are declared outside the try so the catch can see txNode and remove a
            // half-built debit.
            String errMsg;
            decimal tt;
            XmlNode txNode = null;

            // The cap is checked before anything is created, so a rejected call leaves the
            // document untouched.
            if(anzahl_Transaktionen < 9999999)
            { 
                try
                {
                    //Unternode DrctDbtTxInf hinzufuegen

                    txNode = lvl3_node = doc.CreateElement("DrctDbtTxInf");
                    lvl3_node.InnerText = "";
                    // The debit is attached at once and filled afterwards; a later failure would
                    // leave it half built, which is why the catch detaches it.
                    lvl2_node.AppendChild(lvl3_node);
                    lvl4_node = doc.CreateElement("PmtId");
                    lvl4_node.InnerText = "";
                    lvl3_node.AppendChild(lvl4_node);

                        lvl5_node = doc.CreateElement("EndToEndId");
                        lvl5_node.InnerText = DebtorEndToEndId;
                        lvl4_node.AppendChild(lvl5_node);

                    // Here InstdAmt sits directly in DrctDbtTxInf, with no Amt wrapper around it.
                    lvl4_node = doc.CreateElement("InstdAmt");
                    attribute = doc.CreateAttribute("Ccy");
                    attribute.InnerText = "EUR";
                    lvl4_node.Attributes.Append(attribute);
                    // The amount is written as given apart from the decimal separator. Example:
                    // "7,5" becomes "7.5".
                    lvl4_node.InnerText = InstructedAmount.Replace(',','.');
                    lvl3_node.AppendChild(lvl4_node);

                    //Weitere Unternodes DrctDbtTx hinzufuegen

                    lvl4_node = doc.CreateElement("DrctDbtTx");
                    // DrctDbtTx carries the mandate: id, signature date, amendment flag and, if
                    // set, the amendment details.
                    lvl4_node.InnerText = "";
                    lvl3_node.AppendChild(lvl4_node);
                                            lvl5_node = doc.CreateElement("MndtRltdInf");
                                            lvl5_node.InnerText = "";
                                            lvl4_node.AppendChild(lvl5_node);
                                                                    lvl6_node = doc.CreateElement("MndtId");
                                                                    // Spaces are stripped after KeineUmlaute, which
                                                                    // itself keeps them. Example: "AB 12" becomes
                                                                    // "AB12".
                                                                    lvl6_node.InnerText = KeineUmlaute(MandateID).Replace(" ","");
                                                                    lvl5_node.AppendChild(lvl6_node);
                                                                    lvl6_node = doc.CreateElement("DtOfSgntr");
                                                                    // An unparsable signature date throws into the
                                                                    // catch, which removes the nodes already appended
                                                                    // for this debit.
                                                                    lvl6_node.InnerText = String.Format(CultureInfo.InvariantCulture.DateTimeFormat, "{0:yyyy-MM-dd}", Convert.ToDateTime(DateOfSignature));
                                                                    lvl5_node.AppendChild(lvl6_node);
                                                                    lvl6_node = doc.CreateElement("AmdmntInd");
                                                                    // bool.ToString() gives "True"/"False"; lowercasing
                                                                    // yields "true"/"false" as required for an XML
                                                                    // boolean.
                                                                    lvl6_node.InnerText = AmendmentIndicator.ToString().ToLower();
                                                                    lvl5_node.AppendChild(lvl6_node);
                                                                    // Amendment details are written only when the flag
                                                                    // is set, so OriginalCreditorName and
                                                                    // OriginalCreditorID are ignored otherwise.
                                                                    if (AmendmentIndicator == true)
                                                                    {
                                                                        // The nesting mirrors CdtrSchmeId in the
                                                                        // constructor: Id, then PrvtId, then Othr with the
                                                                        // identifier and a SchmeNm of SEPA.
                                                                        lvl6_node = doc.CreateElement("AmdmntInfDtls");
                                                                        lvl6_node.InnerText = "";
                                                                        lvl5_node.AppendChild(lvl6_node);
                                                                                                lvl7_node = doc.CreateElement("OrgnlCdtrSchmeId");
                                                                                                lvl7_node.InnerText = "";
                                                                                                lvl6_node.AppendChild(lvl7_node);
                                                                                                        lvl8_node = doc.CreateElement("Nm");
                                                                                                        // The original creditor name is filtered by
                                                                                                        // KeineUmlaute; the original creditor ID below is
                                                                                                        // not.
                                                                                                        lvl8_node.InnerText = KeineUmlaute(OriginalCreditorName);
                                                                                                        lvl7_node.AppendChild(lvl8_node);
                                                                                                        lvl8_node = doc.CreateElement("Id");
                                                                                                        lvl8_node.InnerText = "";
                                                                                                        lvl7_node.AppendChild(lvl8_node);
                                                                                                                        lvl9_node = doc.CreateElement("PrvtId");
                                                                                                                        lvl9_node.InnerText = "";
                                                                                                                        lvl8_node.AppendChild(lvl9_node);
                                                                                                                                        lvl10_node = doc.CreateElement("Othr");
                                                                                                                                        lvl10_node.InnerText = "";
                                                                                                                                        lvl9_node.AppendChild(lvl10_node);
                                                                                                                                                        lvl11_node = doc.CreateElement("Id");
                                                                                                                                                        lvl11_node.InnerText = OriginalCreditorID;
                                                                                                                                                        lvl10_node.AppendChild(lvl11_node);
                                                                                                                                                        lvl11_node = doc.CreateElement("SchmeNm");
                                                                                                                                                        lvl11_node.InnerText = "";
                                                                                                                                                        lvl10_node.AppendChild(lvl11_node);
                                                                                                                                                                        lvl12_node = doc.CreateElement("Prtry");
                                                                                                                                                                        lvl12_node.InnerText = "SEPA";
                                                                                                                                                                        lvl11_node.AppendChild(lvl12_node);
                                                                    }
                                            // Elements are appended in schema order, since the
                                            // order of appends is the order in the output. So
                                            // DbtrAgt must follow DrctDbtTx, and Dbtr and DbtrAcct
                                            // must follow DbtrAgt.
                                            lvl4_node = doc.CreateElement("DbtrAgt");
                                            lvl4_node.InnerText = "";
                                            lvl3_node.AppendChild(lvl4_node);
                                                                    lvl5_node = doc.CreateElement("FinInstnId");
                                                                    lvl5_node.InnerText = "";
                                                                    lvl4_node.AppendChild(lvl5_node);
                                                                                            lvl6_node = doc.CreateElement("BIC");
                                                                                            // A null BIC throws here; the catch then removes
                                                                                            // this debit and reports the error.
                                                                                            lvl6_node.InnerText = DebtorBIC.ToUpper();
                                                                                            lvl5_node.AppendChild(lvl6_node);
                
                                            lvl4_node = doc.CreateElement("Dbtr");
                                            lvl4_node.InnerText = "";
                                            lvl3_node.AppendChild(lvl4_node);
                                                                    lvl5_node = doc.CreateElement("Nm");
                                                                    // The debtor name is filtered like every other name,
                                                                    // so characters outside the allowed set disappear.
                                                                    lvl5_node.InnerText = KeineUmlaute(DebtorName);
                                                                    lvl4_node.AppendChild(lvl5_node);

                                            lvl4_node = doc.CreateElement("DbtrAcct");
                                            lvl4_node.InnerText = "";
                                            lvl3_node.AppendChild(lvl4_node);
                                                                    lvl5_node = doc.CreateElement("Id");
                                                                    lvl5_node.InnerText = "";
                                                                    lvl4_node.AppendChild(lvl5_node);
                                                                                            lvl6_node = doc.CreateElement("IBAN");
                                                                                            // The debtor IBAN is uppercased with spaces kept,
                                                                                            // like the creditor IBAN in the constructor.
                                                                                            lvl6_node.InnerText = DebtorAccountIBAN.ToUpper();
                                                                                            lvl5_node.AppendChild(lvl6_node);

                    // UltmtDbtr and RmtInf are left out when empty. A null argument throws and is
                    // reported by the catch.
                    if (UltimateDebtorName.Equals("") == false) 
                    {

                        lvl4_node = doc.CreateElement("UltmtDbtr");
                        lvl4_node.InnerText = "";
                        lvl3_node.AppendChild(lvl4_node);

                                                        lvl5_node = doc.CreateElement("Nm");
                                                        lvl5_node.InnerText = KeineUmlaute(UltimateDebtorName);
                                                        lvl4_node.AppendChild(lvl5_node);                       
                    }

                    if (ReasonForPayment.Equals("") == false)
                    {
                        lvl4_node = doc.CreateElement("RmtInf");
                        lvl4_node.InnerText = "";
                        lvl3_node.AppendChild(lvl4_node);

                            lvl5_node = doc.CreateElement("Ustrd");
                            lvl5_node.InnerText = KeineUmlaute(ReasonForPayment);
                            lvl4_node.AppendChild(lvl5_node);

                    }

                    //Lastschriften der Anzahl und dem Betrag nach im Header mitzaehlen

                    
                    tt = Decimal.Zero;
                    // Dot as decimal mark because TryParse uses the invariant culture. If parsing
                    // fails, the catch removes the debit again, so it is neither counted nor summed.
                    InstructedAmount = InstructedAmount.Replace(',', '.');
                    if (!Decimal.TryParse(InstructedAmount, NumberStyles.Number, CultureInfo.InvariantCulture, out tt))
                        throw new FormatException("Betrag ungueltig: " + InstructedAmount);
                    
                    // Rounded to 2 places on every addition. Example: 19.99 + 0.01 gives 20.00,
                    // written as "20.00" after the separator swap below.
                    checksum = Math.Round(checksum + tt, 2);
                    // decimal.ToString() uses the current culture but writes no thousands
                    // separator, so swapping the comma only changes the decimal mark.
                    checksum_node.InnerText = checksum.ToString().Replace(',', '.');
                    // The counter only moves once every element and the amount were accepted, so a
                    // failed debit never changes the totals.
                    anzahl_Transaktionen++;
                    anzahl_Transaktionen_node.InnerText = anzahl_Transaktionen.ToString();
                    // Both NbOfTxs nodes receive the same value, so the header and the payment
                    // block always agree.
                    header_anzahl_Transaktionen_node.InnerText = anzahl_Transaktionen.ToString();

                    // "done" is the only success value; any other returned text is an error or the
                    // limit message.
                    errMsg = "done";
                }
                catch(Exception res)
                {
                    // Detaching txNode undoes every node appended for this debit. The totals need
                    // no undo because they change only after the amount has parsed.
                    if (txNode != null && txNode.ParentNode != null)
                        txNode.ParentNode.RemoveChild(txNode);
                    // When there is an inner exception, only its text is returned.
                    errMsg = res.InnerException != null ? res.InnerException.ToString() : res.ToString();
                }

            }
            else
                return "Maximale Anzahl an Transaktionen erreicht!\n" + anzahl_Transaktionen.ToString() + " Transaktionen";

            // errMsg is set on both the success path and the catch path, so it always holds a
            // value here.
            return errMsg;
        }

        /// <summary>
        /// Shorthand overload for debits without a mandate amendment: it passes false and empty
        /// original-creditor fields.
        /// </summary>
        public string addDebtor(string DebtorEndToEndId,
                            string InstructedAmount,
                            string MandateID,
                            string DateOfSignature,
                            string DebtorBIC,
                            string DebtorName,
                            string DebtorAccountIBAN,
                            string UltimateDebtorName,
                            string ReasonForPayment

                            ) //Diese Funktion fuegt einen neuen Debitor ohne Mandatsaenderung zum XML-Doc
        {
            // Passes false and two empty strings for the amendment fields, so no AmdmntInfDtls is
            // written.
            return addDebtor(DebtorEndToEndId, InstructedAmount, MandateID, DateOfSignature, false, "", "", DebtorBIC, DebtorName, DebtorAccountIBAN, UltimateDebtorName, ReasonForPayment);
        }

        /// <summary>
        /// This method has no try block, so I/O errors such as a bad path reach the caller, unlike
        /// the other methods.
        /// </summary>
        public void saveDoc(string path)                                            //Funktion zur Uebergabe des XML-Doc zum erstellen und speichern in einer Datei
        {
            // UTF8Encoding(false) writes no BOM; the target file is overwritten.
            using (TextWriter writer = new StreamWriter(path, false, new UTF8Encoding(false)))
            {
                // It saves whatever the document holds at this moment, including an empty CtrlSum
                // if no debit was added.
                doc.Save(writer);
            }
        }

        public string getXMLString()                                              //Funktion zur Rueckgabe des XML-Doc als String
        { 
            // Returns the whole document, declaration included, as one string without writing a
            // file.
            return doc.InnerXml;
        }

        /// <summary>
        /// Same filter as in the transfer class: umlauts and ß are spelled out, "&amp;" becomes
        /// "u.", and characters outside the class are dropped. Commas are kept because they appear
        /// literally in the class.
        /// </summary>
        public string KeineUmlaute(String s)
        {
            // Inside the brackets the commas are literal members and "$" is a literal character,
            // so the class allows digits, ASCII letters, space and . , & - / + * % $.
            string ausgang = "[^0-9,a-z,A-Z, ,\\.,\\,,&,\\-,/,\\+,\\*,%,$]";
            s = s.Replace("ä", "ae");
            s = s.Replace("ü", "ue");
            s = s.Replace("ö", "oe");
            s = s.Replace("Ä", "Ae");
            s = s.Replace("Ü", "Ue");
            s = s.Replace("Ö", "Oe");
            // ß is expanded before the regex; without this it would fall outside the class and be
            // deleted. Other accented letters get no such mapping and are removed. Example: "José"
            // becomes "Jos".
            s = s.Replace("ß", "ss");
            // Must run before the regex; otherwise "&" would pass the class unchanged.
            s = s.Replace("&", "u.");
            Regex reg = new Regex(ausgang);
            // Worked example: "Müller & Söhne GmbH!" becomes "Mueller & Soehne GmbH!", then
            // "Mueller u. Soehne GmbH!", and the regex drops the "!" to give "Mueller u. Soehne
            // GmbH".
            s = reg.Replace(s, "");

            // A null input throws at the first Replace, and the calling method's catch handles it.
            return s;
        }
    }
}
