/*
 * Holds the data of one anfrage record as plain get/set properties and derives two display values
 * from the numeric status code: a text label and an image from the project resources. Only the
 * code 0 takes the current time into account, by comparing it with Stampletzte, so that value has
 * to be in seconds since 1970 on the same local clock that conv_Date2Timestamp uses.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;

namespace elneDex.Klassen
{
    public class anfrage
    {
        private string ticketid;
        private string name;
        private string email;
        private string telefon;
        private string datum;
        private string version;
        /// <summary>
        /// Numeric state code, read and written through Statusinfo. Only 0, 1 and 50 have their own
        /// text and image; any other value gives an empty text and the work image.
        /// </summary>
        private int status;
        private int user;
        private string kid;
        private string bearbeiter;
        private int stamp;
        private string xml;
        private string ini;
        private BindingList<anfrageTexte> texte;
        private string letzte;
        /// <summary>
        /// Seconds since 1970, on the same local-time scale as conv_Date2Timestamp, which Status
        /// compares it against.
        /// </summary>
        private int stampletzte;
        private int hausid;

        /// <summary>
        /// Counts the seconds from 1970-01-01 to the local time now, since neither DateTime is
        /// converted to UTC. Convert.ToInt32 rounds the fractional seconds to the nearest whole
        /// number and throws OverflowException if the total exceeds the Int32 range.
        /// </summary>
        private Int32 conv_Date2Timestamp()
        {
            DateTime epoch = new DateTime(1970, 1, 1);
            DateTime present = System.DateTime.Now;
            TimeSpan diff = new TimeSpan(present.Ticks - epoch.Ticks);
            return Convert.ToInt32(diff.TotalSeconds);
        }

        public string Version
        {
            get { return version; }
            set { version = value; }
        }

        public string Ticketid
        {
            get { return ticketid; }
            set { ticketid = value; }
        }

        /// <summary>
        /// Label for the status code, giving an empty string for any code other than 0, 1 or 50.
        /// </summary>
        public string StatusText
        {
            get
            {
                switch (status)
                {
                    case 0:
                        return "Offen";
                    case 1:
                        return "In Bearbeitung";
                    case 50:
                        return "Geschlossen";
                    default:
                        return "";
                }
            }
        } 

        /// <summary>
        /// Picks a resource image for the status code, with the work image as the fallback for
        /// unknown codes.
        /// </summary>
        public Image Status
        {
            get
            {
                switch (status)
                {
                    case 0:
                        Int32 timestamp = conv_Date2Timestamp();
                        // A value of 43200 seconds (12 hours) separates new from waiting. For
                        // example, if Stampletzte was set 3 hours ago, the difference is 10800,
                        // which is below 43200, so the _new image is shown.
                        if (timestamp - stampletzte < 12 * 60 * 60)
                        {
                            return elneDex.Properties.Resources._new;
                        } 
                        else
                        {
                            return elneDex.Properties.Resources.waiting;
                        }
                    case 1:
                        return elneDex.Properties.Resources.work;
                    case 50:
                        return elneDex.Properties.Resources.finished;
                    default:
                        return elneDex.Properties.Resources.work;
                }
            }
        }
        
        public int User
        {
            get { return user; }
            set { user = value; }
        }


        public string Bearbeiter
        {
            get { return bearbeiter; }
            // A null value is stored as an empty string, so reads never return null once the
            // setter has run.
            set { if (value == null) bearbeiter=""; else bearbeiter = value; }
        }

        public string Kid
        {
            get { return kid; }
            set { kid = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string Datum
        {
            get { return datum; }
            set { datum = value; }
        }

        public string Telefon
        {
            get { return telefon; }
            set { telefon = value; }
        }

        /// <summary>
        /// Exposes the raw code that drives both StatusText and Status.
        /// </summary>
        public int Statusinfo
        {
            get { return status; }
            set { status = value; }
        }


        public int Stamp
        {
            get { return stamp; }
            set { stamp = value; }
        }


        public string Xml
        {
            get { return xml; }
            set { xml = value; }
        }


        public string Ini
        {
            get { return ini; }
            set { ini = value; }
        }


        /// <summary>
        /// Stores the assigned list reference itself, so later changes to that list show up here
        /// and in any controls bound to it.
        /// </summary>
        public BindingList<anfrageTexte> Texte
        {
            get { return texte; }
            set { texte = value; }
        }

        public string Letzte
        {
            get { return letzte; }
            set { letzte = value; }
        }

        public int Stampletzte
        {
            get { return stampletzte; }
            set { stampletzte = value; }
        }

        public int Hausid
        {
            get { return hausid; }
            set { hausid = value; }
        }

        public string Email
        {
            get { return email; }
            set { email = value; }
        }
    }
}
