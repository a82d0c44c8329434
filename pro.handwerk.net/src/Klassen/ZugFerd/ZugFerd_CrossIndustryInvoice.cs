/*
 * Reads a ZUGFeRD invoice in the CrossIndustryInvoice layout into typed objects, with the header
 * taken from the "rsm:ExchangedDocument" element. createZugFerd_CrossIndustryInvoice fills the
 * header, the seller, invoicee, buyer and ship-to parties and then the line items, reporting each
 * step to the BackgroundWorker. Single sections are read by createObject from the first matching
 * element and stay null if absent or unreadable. Line items are read by getPositionen, which
 * deserializes every match and reports a percentage. ReportProgress is called throughout, so the
 * worker must allow progress reporting.
 */
using pro.handwerk.net.Klassen.ZugFerd.CrossIndustryInvoice;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace pro.handwerk.net.Klassen.ZugFerd
{
    /// <summary>
    /// Parsed invoice sections; all properties are null until createZugFerd_CrossIndustryInvoice
    /// runs, and Positionen then holds a list, empty when there are no line items.
    /// </summary>
    public class ZugFerd_CrossIndustryInvoice
    {
        #region public properties
        private ExchangedDocument_CrossIndustryInvoice header;
        public ExchangedDocument_CrossIndustryInvoice Header
        {
            get { return header; }
            set { header = value; }
        }

        private SellerTradeParty_CrossIndustryInvoice absender;
        public SellerTradeParty_CrossIndustryInvoice Absender
        {
            get { return absender; }
            set { absender = value; }
        }

        private InvoiceeTradeParty_CrossIndustryInvoice leistungsempfaenger;
        public InvoiceeTradeParty_CrossIndustryInvoice Leistungsempfaenger
        {
            get { return leistungsempfaenger; }
            set { leistungsempfaenger = value; }
        }

        private BuyerTradeParty_CrossIndustryInvoice empfaenger;
        public BuyerTradeParty_CrossIndustryInvoice Empfaenger
        {
            get { return empfaenger; }
            set { empfaenger = value; }
        }

        private ShipToTradeParty_CrossIndustryInvoice standort;
        public ShipToTradeParty_CrossIndustryInvoice Standort
        {
            get { return standort; }
            set { standort = value; }
        }

        private List<IncludedSupplyChainTradeLineItem_CrossIndustryInvoice> positionen;
        public List<IncludedSupplyChainTradeLineItem_CrossIndustryInvoice> Positionen
        {
            get { return positionen; }
            set { positionen = value; }
        }
        #endregion
        public ZugFerd_CrossIndustryInvoice()
        {
            
        }

        /// <summary>
        /// Steps that read one section report -1 as their percentage, so only the status text
        /// changes. A missing section yields null, but a malformed line item throws out of this
        /// method.
        /// </summary>
        public void createZugFerd_CrossIndustryInvoice(XmlDocument xmldoc, BackgroundWorker worker)
        {
            worker.ReportProgress(-1, "Lese Rechnungskopf");
            Header = createObject<ExchangedDocument_CrossIndustryInvoice>(xmldoc, "rsm:ExchangedDocument");
            worker.ReportProgress(-1, "Lese Absender");
            Absender = createObject<SellerTradeParty_CrossIndustryInvoice>(xmldoc, "ram:SellerTradeParty");
            worker.ReportProgress(-1, "Lese Leistungsempfänger");
            Leistungsempfaenger = createObject<InvoiceeTradeParty_CrossIndustryInvoice>(xmldoc, "ram:InvoiceeTradeParty");
            worker.ReportProgress(-1, "Lese Empfänger");
            Empfaenger = createObject<BuyerTradeParty_CrossIndustryInvoice>(xmldoc, "ram:BuyerTradeParty");
            worker.ReportProgress(-1, "Lese Standort");
            Standort = createObject<ShipToTradeParty_CrossIndustryInvoice>(xmldoc, "ram:ShipToTradeParty");
            Positionen = getPositionen(xmldoc, worker);
        }

        private List<IncludedSupplyChainTradeLineItem_CrossIndustryInvoice> getPositionen(XmlDocument xmldoc, BackgroundWorker worker)
        {
            List<IncludedSupplyChainTradeLineItem_CrossIndustryInvoice> temp = new List<IncludedSupplyChainTradeLineItem_CrossIndustryInvoice>();
            worker.ReportProgress(-1, "Lese Positionen");
            // Tag matching uses the prefixed name across the whole document, so items under a
            // different prefix are not found.
            XmlNodeList list = xmldoc.GetElementsByTagName("ram:IncludedSupplyChainTradeLineItem");
            XmlSerializer sir = new XmlSerializer(typeof(IncludedSupplyChainTradeLineItem_CrossIndustryInvoice));
            int cnt = 0;
            foreach (XmlNode node in list)
            {
                cnt++;
                // Integer percent: with 4 items it reports 25, 50, 75 and 100. Count is at least 1
                // inside the loop.
                worker.ReportProgress(((cnt * 100) / list.Count), "Lese Position (" + cnt + " / " + list.Count + ")");
                // There is no try/catch here, so one unreadable item stops the whole read, unlike
                // the single sections.
                IncludedSupplyChainTradeLineItem_CrossIndustryInvoice xpos = (IncludedSupplyChainTradeLineItem_CrossIndustryInvoice)sir.Deserialize(new XmlNodeReader(node));
                temp.Add(xpos);
            }
            return temp;
        }

        /// <summary>
        /// Deserializes the first element with the given prefixed tag into T. It returns
        /// default(T), which is null for these classes, when nothing matches or deserialization
        /// throws.
        /// </summary>
        private T createObject<T>(XmlDocument xmlData, string tag)
        {
            T si = default(T);
            XmlNodeList node = xmlData.GetElementsByTagName(tag);
            if (node.Count > 0)
            {
                try
                {
                    XmlSerializer sirChild = new XmlSerializer(typeof(T));
                    // Later elements with the same tag are ignored.
                    si = (T)sirChild.Deserialize(new XmlNodeReader(node[0]));
                }
                catch (Exception e)
                {
                    // Only the message reaches the console; the caller gets the default value as
                    // if the section were absent.
                    Console.WriteLine(e.Message);
                }
            }
            return si;
        }
    }
}
