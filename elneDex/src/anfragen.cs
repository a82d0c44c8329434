/*
 * Holds one customer request for display: raw fields set through properties, plus derived values
 * for a customer-facing ticket number, a status text and a status icon. For open requests, the
 * icon depends on how long ago the last entry was, compared against the current time from
 * conv_Date2Timestamp.
 */
using System;
using System.Drawing;

namespace elneDex
{
    public class anfragen
    {
        private string ticketid;
        private string name;
        private string datum;
        private string telefon;
        private int status;
        private string kid;
        private string bearbeiter;
        private int stamp;
        private string letzte;
        private int stampletzte;
        private int hausid;
        private int ungelesen;
        private string hausinfo;

        /// <summary>
        /// Counts the seconds between the local clock time now and midnight at the epoch, with no
        /// time zone conversion, rounded to int by Convert.ToInt32.
        /// </summary>
        private int conv_Date2Timestamp()
        {
            DateTime origin = new DateTime(1970, 1, 1);
            DateTime now = System.DateTime.Now;
            TimeSpan diff = new TimeSpan(now.Ticks - origin.Ticks);

            return Convert.ToInt32(diff.TotalSeconds);
        }

        /// <summary>
        /// Prefixes the stored id with "100", so id "42" gives "10042" and a null id gives "100".
        /// </summary>
        public string KundenTicketid
        {
            get
            {
                return "100" + ticketid;
            }

        }

        public string Ticketid
        {
            get
            {
                return ticketid;
            }

            set
            {
                ticketid = value;
            }
        }

        public int Ungelesen
        {
            get
            {
                return ungelesen;
            }

            set
            {
                ungelesen = value;
            }
        }

        public string Hausinfo
        {
            get
            {
                return hausinfo;
            }

            set
            {
                hausinfo = value;
            }
        }

        /// <summary>
        /// Only 0, 1 and 50 have a text; any other status gives an empty string.
        /// </summary>
        public string StatusText
        {
            get
            {
                switch (this.status)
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

        public Image Status
        {
            get
            {
                switch (this.status)
                {
                    case 0:
                        int now = conv_Date2Timestamp();
                        // 43200 seconds is 12 hours, so an open request whose last entry is 3600 s
                        // old shows the new icon, while one 50000 s old shows the waiting icon.
                        if (now - stampletzte < 43200)
                            return Properties.Resources._new;
                        else
                            return Properties.Resources.waiting;
                    case 1:
                        return Properties.Resources.work;
                    case 50:
                        return Properties.Resources.finished;
                    default:
                        // Unknown status values share the in-progress icon with status 1.
                        return Properties.Resources.work;
                }

            }
        }

        public string Bearbeiter
        {
            get
            {
                return bearbeiter;
            }

            set
            {
                bearbeiter = value;
            }
        }

        public string Kid
        {
            get
            {
                return kid;
            }

            set
            {
                kid = value;
            }
        }

        public string Name
        {
            get
            {
                return name;
            }

            set
            {
                name = value;
            }
        }

        public string Datum
        {
            get
            {
                return datum;
            }

            set
            {
                datum = value;
            }
        }

        public string Telefon
        {
            get
            {
                return telefon;
            }

            set
            {
                telefon = value;
            }
        }

        /// <summary>
        /// Raw numeric status behind both StatusText and Status.
        /// </summary>
        public int Statusinfo
        {
            get
            {
                return status;
            }

            set
            {
                status = value;
            }
        }

        public int Stamp
        {
            get
            {
                return stamp;
            }

            set
            {
                stamp = value;
            }
        }

        public string Letzte
        {
            get
            {
                return letzte;
            }

            set
            {
                letzte = value;
            }
        }

        /// <summary>
        /// Seconds timestamp of the last entry, which Status compares with conv_Date2Timestamp for
        /// open requests.
        /// </summary>
        public int Stampletzte
        {
            get
            {
                return stampletzte;
            }

            set
            {
                stampletzte = value;
            }
        }

        public int Hausid
        {
            get
            {
                return hausid;
            }

            set
            {
                hausid = value;
            }
        }
    }
}
