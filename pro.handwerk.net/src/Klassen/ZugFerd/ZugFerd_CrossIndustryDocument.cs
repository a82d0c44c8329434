/*
 * Reads a ZUGFeRD-style XML document into typed objects by running XmlSerializer over selected
 * elements. createZugFerd_CrossIndustryDocument fills the header, four trade parties and the line
 * items in a fixed sequence and reports each step to the given BackgroundWorker. The single
 * sections go through createObject, which uses only the first matching element and yields null
 * when the tag is absent or cannot be deserialized. The line items go through getPositionen, which
 * deserializes every matching element and reports a percentage. The worker must have progress
 * reporting enabled, because ReportProgress is called at every step and throws otherwise.
 */
using pro.handwerk.net.Klassen.ZugFerd.CrossIndustryDocument;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace pro.handwerk.net.Klassen.ZugFerd
{
    /// <summary>
    /// Holds the deserialized sections; every property stays null until
    /// createZugFerd_CrossIndustryDocument has run.
    /// </summary>
    public class ZugFerd_CrossIndustryDocument
    {
        #region public properties
        private HeaderExchangedDocument_CrossIndustryDocument header;
        public HeaderExchangedDocument_CrossIndustryDocument Header
        {
            get { return header; }
            set { header = value; }
        }

        private SellerTradeParty_CrossIndustryDocument absender;
        public SellerTradeParty_CrossIndustryDocument Absender
        {
            get { return absender; }
            set { absender = value; }
        }

        private InvoiceeTradeParty_CrossIndustryDocument leistungsempfaenger;
        public InvoiceeTradeParty_CrossIndustryDocument Leistungsempfaenger
        {
            get { return leistungsempfaenger; }
            set { leistungsempfaenger = value; }
        }

        private BuyerTradeParty_CrossIndustryDocument empfaenger;
        public BuyerTradeParty_CrossIndustryDocument Empfaenger
        {
            get { return empfaenger; }
            set { empfaenger = value; }
        }

        private ShipToTradeParty_CrossIndustryDocument standort;
        public ShipToTradeParty_CrossIndustryDocument Standort
        {
            get { return standort; }
            set { standort = value; }
        }

        private List<IncludedSupplyChainTradeLineItem_CrossIndustryDocument> positionen;
        public List<IncludedSupplyChainTradeLineItem_CrossIndustryDocument> Positionen
        {
            get { return positionen; }
            set { positionen = value; }
        }
        #endregion
        public ZugFerd_CrossIndustryDocument()
        {
            
        }

        /// <summary>
        /// Each single-part step reports -1 as its percentage, so only the status text changes. A
        /// missing party section leaves its property null, but a malformed line item throws out of
        /// this method.
        /// </summary>
        public void createZugFerd_CrossIndustryDocument(XmlDocument xmldoc, BackgroundWorker worker)
        {
            worker.ReportProgress(-1, "Lese Rechnungskopf");
            Header = createObject<HeaderExchangedDocument_CrossIndustryDocument>(xmldoc, "rsm:HeaderExchangedDocument");
            worker.ReportProgress(-1, "Lese Absender");
            Absender = createObject<SellerTradeParty_CrossIndustryDocument>(xmldoc, "ram:SellerTradeParty");
            worker.ReportProgress(-1, "Lese Leistungsempfänger");
            Leistungsempfaenger = createObject<InvoiceeTradeParty_CrossIndustryDocument>(xmldoc, "ram:InvoiceeTradeParty");
            worker.ReportProgress(-1, "Lese Empfänger");
            Empfaenger = createObject<BuyerTradeParty_CrossIndustryDocument>(xmldoc, "ram:BuyerTradeParty");
            worker.ReportProgress(-1, "Lese Standort");
            Standort = createObject<ShipToTradeParty_CrossIndustryDocument>(xmldoc, "ram:ShipToTradeParty");
            Positionen = getPositionen(xmldoc, worker);
        }

        private List<IncludedSupplyChainTradeLineItem_CrossIndustryDocument> getPositionen(XmlDocument xmldoc, BackgroundWorker worker)
        {
            List<IncludedSupplyChainTradeLineItem_CrossIndustryDocument> temp = new List<IncludedSupplyChainTradeLineItem_CrossIndustryDocument>();
            worker.ReportProgress(-1, "Lese Positionen");
            // GetElementsByTagName matches the prefixed name anywhere in the document, so the file
            // must use exactly the "ram" prefix; the same element under another prefix is not
            // found.
            XmlNodeList list = xmldoc.GetElementsByTagName("ram:IncludedSupplyChainTradeLineItem");
            XmlSerializer sir = new XmlSerializer(typeof(IncludedSupplyChainTradeLineItem_CrossIndustryDocument));
            int cnt = 0;
            foreach (XmlNode node in list)
            {
                cnt++;
                // Integer percent of items read so far. With 3 items it reports 33, 66 and 100.
                // Count is at least 1 inside the loop, so the division cannot be by zero.
                worker.ReportProgress(((cnt * 100) / list.Count), "Lese Position (" + cnt + " / " + list.Count + ")");
                // Unlike createObject, this call is not wrapped in try/catch, so a line item that
                // fails to deserialize aborts the whole read.
                IncludedSupplyChainTradeLineItem_CrossIndustryDocument xpos = (IncludedSupplyChainTradeLineItem_CrossIndustryDocument)sir.Deserialize(new XmlNodeReader(node));
                temp.Add(xpos);
            }
            return temp;
        }

        /// <summary>
        /// Generic reader for one section. It returns default(T), which is null for these classes,
        /// when no element matches or deserialization fails.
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
                    // Only the first match in document order is used; any later element with the
                    // same tag is ignored.
                    si = (T)sirChild.Deserialize(new XmlNodeReader(node[0]));
                }
                catch (Exception e)
                {
                    // The error is only written to the console, and the caller receives the
                    // default value as if the section were missing.
                    Console.WriteLine(e.Message);
                }
            }
            return si;
        }
    }
}
