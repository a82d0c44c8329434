/*
 * Wraps one free-text note so that XmlSerializer writes its text in a Content child element; line
 * documents use it for their notes.
 */
using System.Xml;
using System.Xml.Serialization;

namespace pro.handwerk.net.Klassen.ZugFerd.CrossIndustryDocument
{
    [System.Xml.Serialization.XmlRootAttribute("IncludedNote", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:12")]
    public class IncludedNote_CrossIndustryDocument
    {
        string content;

        /// <summary>
        /// The serializer escapes markup characters, so a note such as "A &amp; B" is written as "A
        /// &amp;amp; B" and reads back unchanged.
        /// </summary>
        [System.Xml.Serialization.XmlElementAttribute("Content", Namespace = "urn:un:unece:uncefact:data:standard:ReusableAggregateBusinessInformationEntity:12")]
        public string Content
        {
            get { return this.content; }
            set { this.content = value; }
        }
    }
}
