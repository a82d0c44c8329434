/*
 * Builds a SEPA credit transfer initiation message as an XmlDocument in memory. The constructor
 * writes the group header and a single PmtInf block, and each AddCreditor call appends one
 * CdtTrfTxInf transaction to that block. The constructor keeps references to both NbOfTxs elements
 * and to CtrlSum, and AddCreditor rewrites them after each accepted transaction, so the totals
 * follow the accepted entries. AddCreditor depends on the shared lvl2_node field still pointing at
 * PmtInf when the constructor ends. KeineUmlaute cleans names and remittance text before they are
 * written, and saveDoc or getXMLString then outputs the result.
 */
using System;
using System.Windows.Forms;
using System.Xml;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;

namespace SEPALastschrift
{
    class SEPA_Gutschrift
    {
        private XmlDocument doc;
        private XmlNode root;
        /// <summary>
        /// These cursor fields hold whatever element is being built at each depth. Every
        /// construction step overwrites them, so they do not keep any one element.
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
        private XmlAttribute attribute;
        /// <summary>
        /// Kept so AddCreditor can rewrite the control sum. It stays empty until the first
        /// transaction is accepted.
        /// </summary>
        private XmlNode checksum_node;
        /// <summary>
        /// The first NbOfTxs sits in GrpHdr and the second in PmtInf. Both always receive the same
        /// count.
        /// </summary>
        private XmlNode header_anzahl_Transaktionen_node;
        private XmlNode anzahl_Transaktionen_node;

        /// <summary>
        /// The count and the rounded sum of accepted transactions. Both advance only after an
        /// amount has parsed.
        /// </summary>
        private int anzahl_Transaktionen;
        private decimal checksum;

        /// <summary>
        /// Exceptions here are only shown in a message box, so the object is still created with
        /// whatever part of the tree was built before the failure. For example, a
        /// RequestedExecutionDate that cannot be parsed stops construction before Dbtr.
        /// </summary>
        public SEPA_Gutschrift(string HeaderName, string PaymentInformationIdentification, string RequestedExecutionDate, string CreditorName, string CreditorIBAN, string CreditorAgentBIC, string msgID)                           //Konstruktor
        {
            try
            {
                doc = new XmlDocument();
                anzahl_Transaktionen = 0;
                checksum = 0;

                //XML deklaritaion hinzufuegen

                XmlDeclaration XmlDcl = doc.CreateXmlDeclaration("1.0", "UTF-8", null);
                doc.AppendChild(XmlDcl);

                //Document Node mit Attributen hinzufuegen

                root = doc.CreateElement("Document");
                attribute = doc.CreateAttribute("xmlns");
                attribute.InnerText = "urn:iso:std:iso:20022:tech:xsd:pain.001.002.03";
                root.Attributes.Append(attribute);
                attribute = doc.CreateAttribute("xsi", "schemaLocation", "http://www.w3.org/2001/XMLSchema-instance");
                attribute.InnerText = "urn:iso:std:iso:20022:tech:xsd:pain.001.002.03 pain.001.002.03.xsd";
                root.Attributes.Append(attribute);
                doc.AppendChild(root);

                //Document Node mit Unternode CstmrCdtTrfInitn hinzufuegen

                lvl1_node = doc.CreateElement("CstmrCdtTrfInitn");
                root.AppendChild(lvl1_node);

                //Unternode GrpHdr hinzufuegen

                lvl2_node = doc.CreateElement("GrpHdr");
                lvl1_node.AppendChild(lvl2_node);

                    //weiter Unternodes GrpHdr hinzufuegen

                lvl3_node = doc.CreateElement("MsgId");

                lvl3_node.InnerText = msgID;

                lvl2_node.AppendChild(lvl3_node);

                lvl3_node = doc.CreateElement("CreDtTm");
                // Built from DateTime.Now in the form yyyy-MM-ddTHH:mm:ss followed by the fixed
                // text .000Z.
                lvl3_node.InnerText = DateTime.Now.ToString("yyyy-MM-dd") + "T" + DateTime.Now.ToString("HH:mm:ss") + ".000Z";
                lvl2_node.AppendChild(lvl3_node);

                header_anzahl_Transaktionen_node = doc.CreateElement("NbOfTxs");
                // Starts at 0, and AddCreditor updates it together with the NbOfTxs in PmtInf.
                header_anzahl_Transaktionen_node.InnerText = anzahl_Transaktionen.ToString();
                lvl2_node.AppendChild(header_anzahl_Transaktionen_node);

                lvl3_node = doc.CreateElement("InitgPty");
                lvl3_node.InnerText = "";
                lvl2_node.AppendChild(lvl3_node);
                    lvl4_node = doc.CreateElement("Nm");
                    lvl4_node.InnerText = KeineUmlaute(HeaderName);
                    lvl3_node.AppendChild(lvl4_node);

                //Unternode PmtInf hinzufuegen

                lvl2_node = doc.CreateElement("PmtInf");
                lvl1_node.AppendChild(lvl2_node);

                    //weitere Unternodes PmtInf hinzufuegen

                lvl3_node = doc.CreateElement("PmtInfId");
                // Joins the two values around a fixed infix, so "ABC" with msgID "M1" gives
                // "ABC-ID-M1".
                lvl3_node.InnerText = PaymentInformationIdentification + "-ID-" + msgID;
                lvl2_node.AppendChild(lvl3_node);

                lvl3_node = doc.CreateElement("PmtMtd");
                lvl3_node.InnerText = "TRF";
                lvl2_node.AppendChild(lvl3_node);

                anzahl_Transaktionen_node = doc.CreateElement("NbOfTxs");
                anzahl_Transaktionen_node.InnerText = anzahl_Transaktionen.ToString();
                lvl2_node.AppendChild(anzahl_Transaktionen_node);

                checksum_node = doc.CreateElement("CtrlSum");
                lvl2_node.AppendChild(checksum_node);

                lvl3_node = doc.CreateElement("PmtTpInf");
                lvl3_node.InnerText = "";
                lvl2_node.AppendChild(lvl3_node);
                                        lvl4_node = doc.CreateElement("SvcLvl");
                                        lvl4_node.InnerText = "";
                                        lvl3_node.AppendChild(lvl4_node);
                                            lvl5_node = doc.CreateElement("Cd");
                                            lvl5_node.InnerText = "SEPA";
                                            lvl4_node.AppendChild(lvl5_node);

                lvl3_node = doc.CreateElement("ReqdExctnDt");
                // Convert.ToDateTime parses the text with the current culture, and the result is
                // written as yyyy-MM-dd with the invariant culture. Text that cannot be parsed
                // throws and ends construction at this point.
                lvl3_node.InnerText = String.Format(CultureInfo.InvariantCulture.DateTimeFormat, "{0:yyyy-MM-dd}", Convert.ToDateTime(RequestedExecutionDate));
                lvl2_node.AppendChild(lvl3_node);

                // The Creditor parameters fill the Dbtr, DbtrAcct and DbtrAgt elements of the
                // payment block.
                lvl3_node = doc.CreateElement("Dbtr");
                lvl3_node.InnerText = "";
                lvl2_node.AppendChild(lvl3_node);
                                        lvl4_node = doc.CreateElement("Nm");
                                        lvl4_node.InnerText = KeineUmlaute(CreditorName);
                                        lvl3_node.AppendChild(lvl4_node);

                lvl3_node = doc.CreateElement("DbtrAcct");
                lvl3_node.InnerText = "";
                lvl2_node.AppendChild(lvl3_node);
                                        lvl4_node = doc.CreateElement("Id");
                                        lvl4_node.InnerText = "";
                                        lvl3_node.AppendChild(lvl4_node);
                                                                lvl5_node = doc.CreateElement("IBAN");
                                                                // The IBAN here and the BIC below are only
                                                                // uppercased. They are not otherwise changed or
                                                                // checked.
                                                                lvl5_node.InnerText = CreditorIBAN.ToUpper();
                                                                lvl4_node.AppendChild(lvl5_node);

                lvl3_node = doc.CreateElement("DbtrAgt");
                lvl3_node.InnerText = "";
                lvl2_node.AppendChild(lvl3_node);
                                        lvl4_node = doc.CreateElement("FinInstnId");
                                        lvl4_node.InnerText = "";
                                        lvl3_node.AppendChild(lvl4_node);
                                                                lvl5_node = doc.CreateElement("BIC");
                                                                lvl5_node.InnerText = CreditorAgentBIC.ToUpper();
                                                                lvl4_node.AppendChild(lvl5_node);

                lvl3_node = doc.CreateElement("ChrgBr");
                lvl3_node.InnerText = "SLEV";
                lvl2_node.AppendChild(lvl3_node);
                
            }
            catch (Exception e)
            {
                MessageBox.Show("Doc konnte nicht erstellt werden!\nException: " + e.ToString() + "\nInnerException: " + e.InnerException);
            }
        }
        
        /// <summary>
        /// Returns "done" on success, the limit message once the count reaches 9999999, and
        /// otherwise the text of the exception. Nothing is thrown, so callers must compare the
        /// returned string.
        /// </summary>
        public string AddCreditor(                   string CreditorEndToEndId,
                                                     string InstructedAmount,
                                                     string CreditorBIC,
                                                     string CreditorName,
                                                     string CreditorIBAN,
                                                     string ReasonForPayment
            ) //Diese Funktion fuegt einen neuen Kreditor mit allen wichtigen Daten zum XML-Doc
        {
            String errMsg;
            decimal tt;
            XmlNode txNode = null;

            if (anzahl_Transaktionen < 9999999)
            {
                try
                {
                    // txNode keeps the new transaction element so that, if any later step fails,
                    // the catch can detach it together with all its children.
                    txNode = lvl3_node = doc.CreateElement("CdtTrfTxInf");
                    lvl3_node.InnerText = "";
                    lvl2_node.AppendChild(lvl3_node);
                    lvl4_node = doc.CreateElement("PmtId");
                    lvl4_node.InnerText = "";
                    lvl3_node.AppendChild(lvl4_node);

                        lvl5_node = doc.CreateElement("EndToEndId");
                        lvl5_node.InnerText = CreditorEndToEndId;
                        lvl4_node.AppendChild(lvl5_node);

                        // Amt is attached directly to the transaction as a sibling of PmtId.
                        // InstdAmt goes inside it with the fixed EUR currency attribute.
                        lvl7_node = doc.CreateElement("Amt");
                        lvl7_node.InnerText = "";
                        lvl3_node.AppendChild(lvl7_node);
                                            lvl4_node = doc.CreateElement("InstdAmt");
                                            attribute = doc.CreateAttribute("Ccy");
                                            attribute.InnerText = "EUR";
                                            lvl4_node.Attributes.Append(attribute);
                                            // Only commas are swapped here, so the written text
                                            // keeps the digits as given. For example, "12,5" is
                                            // written as "12.5", while the sum later uses the
                                            // parsed value.
                                            lvl4_node.InnerText = InstructedAmount.Replace(',','.');
                                            lvl7_node.AppendChild(lvl4_node);

                    lvl4_node = doc.CreateElement("CdtrAgt");
                    lvl4_node.InnerText = "";
                    lvl3_node.AppendChild(lvl4_node);
                                            lvl5_node = doc.CreateElement("FinInstnId");
                                            lvl5_node.InnerText = "";
                                            lvl4_node.AppendChild(lvl5_node);
                                                                    lvl6_node = doc.CreateElement("BIC");
                                                                    lvl6_node.InnerText = CreditorBIC.ToUpper();
                                                                    lvl5_node.AppendChild(lvl6_node);
                
                    lvl4_node = doc.CreateElement("Cdtr");
                    lvl4_node.InnerText = "";
                    lvl3_node.AppendChild(lvl4_node);
                                            lvl5_node = doc.CreateElement("Nm");
                                            lvl5_node.InnerText = KeineUmlaute(CreditorName);
                                            lvl4_node.AppendChild(lvl5_node);

                    lvl4_node = doc.CreateElement("CdtrAcct");
                    lvl4_node.InnerText = "";
                    lvl3_node.AppendChild(lvl4_node);
                                            lvl5_node = doc.CreateElement("Id");
                                            lvl5_node.InnerText = "";
                                            lvl4_node.AppendChild(lvl5_node);
                                                                     lvl6_node = doc.CreateElement("IBAN");
                                                                     lvl6_node.InnerText = CreditorIBAN.ToUpper();
                                                                     lvl5_node.AppendChild(lvl6_node);

                    // An empty reason leaves RmtInf out. A null reason throws at Equals, so that
                    // entry is removed again by the catch.
                    if (ReasonForPayment.Equals("") == false)
                    {
                        lvl4_node = doc.CreateElement("RmtInf");
                        lvl4_node.InnerText = "";
                        lvl3_node.AppendChild(lvl4_node);

                            lvl5_node = doc.CreateElement("Ustrd");
                            lvl5_node.InnerText = KeineUmlaute(ReasonForPayment);
                            lvl4_node.AppendChild(lvl5_node);

                    }

                    //Gutschriften der Anzahl und dem Betrag nach im Header mitzaehlen

                    
                    tt = Decimal.Zero;
                    // Switches to a point before parsing and reads it with the invariant
                    // culture, so "." is the decimal mark whatever the current culture is. If
                    // parsing fails, the catch removes the entry again, so it is neither counted
                    // nor summed.
                    InstructedAmount = InstructedAmount.Replace(',', '.');
                    // NumberStyles.Number also accepts a sign and surrounding spaces. After the
                    // swap, "1.234,56" becomes "1.234.56", which fails to parse and is rejected.
                    if (!Decimal.TryParse(InstructedAmount, NumberStyles.Number, CultureInfo.InvariantCulture, out tt))
                        throw new FormatException("Betrag ungueltig: " + InstructedAmount);
                    
                    // The running sum is rounded with the default to-even rule. For example, 10.50
                    // plus 2.25 gives 12.75, and a sum of 1.005 is stored as 1.00 while the
                    // InstdAmt text keeps what was given.
                    checksum = Math.Round(checksum + tt, 2);
                    // ToString follows the current culture, so a comma decimal mark is turned back
                    // into a point, e.g. "12,75" becomes "12.75".
                    checksum_node.InnerText = checksum.ToString().Replace(',', '.');
                    // The counter and both NbOfTxs texts move together, and only after the amount
                    // has been accepted.
                    anzahl_Transaktionen++;
                    anzahl_Transaktionen_node.InnerText = anzahl_Transaktionen.ToString();
                    header_anzahl_Transaktionen_node.InnerText = anzahl_Transaktionen.ToString();

                    errMsg = "done";
                }
                catch (Exception res)
                {
                    // The inner exception is preferred when present. Nodes appended before the
                    // failure are removed, and the counters are not advanced.
                    if (txNode != null && txNode.ParentNode != null)
                        txNode.ParentNode.RemoveChild(txNode);
                    errMsg = res.InnerException != null ? res.InnerException.ToString() : res.ToString();
                }

            }
            else
                return "Maximale Anzahl an Transaktionen erreicht!\n" + anzahl_Transaktionen.ToString() + " Transaktionen";

            return errMsg;
        }

        public void saveDoc(string path)                                            //Funktion zur Uebergabe des XML-Doc zum erstellen und speichern in einer Datei
        {
            // Writes UTF-8 without a byte order mark and overwrites any existing file. An I/O
            // error is not caught here and reaches the caller.
            using (TextWriter writer = new StreamWriter(path, false, new UTF8Encoding(false)))
            {
                doc.Save(writer);
            }
        }

        public string getXMLString()                                              //Funktion zur Rueckgabe des XML-Doc als String
        { 
            // Returns the markup of all the document's child nodes, the declaration included, as
            // one string.
            return doc.InnerXml;
        }

        public string KeineUmlaute(String s)
        {
            // Every character outside this class is deleted. The class keeps digits, ASCII
            // letters, space and . , & - / + * % $, and the commas inside the brackets are
            // literal, so the comma is kept.
            string ausgang = "[^0-9,a-z,A-Z, ,\\.,\\,,&,\\-,/,\\+,\\*,%,$]";
            // Umlauts and ß are spelled out before the filter so that they survive it, and &
            // becomes "u.". For example, "Müller & Söhne" gives "Mueller u. Soehne", while "é" is
            // dropped. A null argument throws at the first Replace.
            s = s.Replace("ä", "ae");
            s = s.Replace("ü", "ue");
            s = s.Replace("ö", "oe");
            s = s.Replace("Ä", "Ae");
            s = s.Replace("Ü", "Ue");
            s = s.Replace("Ö", "Oe");
            s = s.Replace("ß", "ss");
            s = s.Replace("&", "u.");
            Regex reg = new Regex(ausgang);
            s = reg.Replace(s, "");

            return s;
        }
    }
}
