/*
 * Forms the root "job" element of the index XML, which holds the list of letters. The attributes
 * are public fields set when the object is created. Absender is read from the settings at that
 * time, and Zeitstempel uses the machine culture's short date and time formats, so its text
 * depends on that culture.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace TelvaLio.Classes.Dienstleister.DP.Objects
{
    [XmlRoot(ElementName = "job", Namespace= "http://epost.de/EPS/2.8/Index/")]
    public class DPJob
    {
        #region LOKALE VARIABLEN
        private List<DPBrief> _briefe;
        #endregion

        #region EIGENSCHAFTEN

        [XmlArray("briefe")]
        [XmlArrayItem("brief", Type = typeof(DPBrief))]
        public List<DPBrief> Briefe
        {
            get { return _briefe; }
            set { _briefe = value; }
        }

        [XmlAttribute("version")]
        public string Version = "0.1";
        [XmlAttribute("herkunft")]
        public string Herkunft = "GartaTiaESS";
        [XmlAttribute("absender")]
        public string Absender = Settings.PostserviceKunde.EltavanKundenName;
        [XmlAttribute("zeitstempel")]
        public string Zeitstempel = string.Format("{0} {1}", DateTime.Now.ToShortDateString(), DateTime.Now.ToShortTimeString());
        #endregion

        #region KONSTRUKTOREN
        public DPJob()
        {

        }

        /// <summary>
        /// Each job built from an order carries exactly one letter.
        /// </summary>
        public DPJob(Auftrag auftrag)
        {
            if (_briefe == null) { _briefe = new List<DPBrief>(); }

            _briefe.Add(new DPBrief(auftrag));
        }
        #endregion


    }
}
