/*
 * Holds one order header as plain values: Auftragid, the party and account fields, Sequenztyp, the
 * creation and execution dates, Messageid, an XML name and content, a Kopiert flag, a nullable
 * AusgebuchtAm date and a Summe. A header can be built either from explicit arguments or from a
 * System.Data.DataRow whose column names are read in the second constructor. Both constructors
 * leave isModified false, and neither assigns Summe, so it starts at 0 until the property is set.
 * Properties read and write their backing fields directly; the private NotifyPropertyChanged
 * helper is the only place that raises PropertyChanged and sets isModified.
 */
using System;
using System.ComponentModel;

namespace SEPALastschrift
{
    internal class AuftragHeader : INotifyPropertyChanged
    {

        private int auftragid;
        private string auftraggeber;
        private string bezahlungsinformation;
        private string sequenztyp;
        private DateTime erstelldatum;
        private DateTime ausfuehrungsdatum;
        private string glaeubigername;
        private string auftraggeberiban;
        private string auftraggeberbic;
        private string glaeubigerid;
        private string messageid;
        private string xmlname;
        private string xmlinhalt;
        private decimal summe;
        private bool kopiert;
        /// <summary>
        /// Nullable so a header can exist without an AusgebuchtAm date; null is what an empty
        /// database value maps to.
        /// </summary>
        private DateTime? ausgebuchtam;
        private bool isModified;


        public event PropertyChangedEventHandler PropertyChanged;

        public int AuftragId 
        {
            get
            {
                return auftragid;
            } 
            set
            {
                auftragid = value;
            }
        }

        public string Auftraggeber 
        {
            get
            {
                return auftraggeber;
            }
            set
            {
                auftraggeber = value;
            }
        }

        public string Bezahlungsinformation 
        {
            get
            {
                return bezahlungsinformation;
            }
            set
            {
                bezahlungsinformation = value;
            }
        }

        public string Sequenztyp
        {
            get 
            {
                return sequenztyp;
            }
            set
            {
                sequenztyp = value;
            } 
        }

        public DateTime Erstelldatum
        {
            get
            {
                return erstelldatum;
            }
            set
            {
                erstelldatum = value;
            }
        }

        public DateTime Ausfuehrungsdatum
        {
            get
            {
                return ausfuehrungsdatum;
            } 
            set
            {
                ausfuehrungsdatum = value;
            }
        }

        /// <summary>
        /// Returns null when no date was stored, so callers must check HasValue before reading
        /// Value.
        /// </summary>
        public DateTime? AusgebuchtAm
        {
            get
            {
                return ausgebuchtam;
            } 
            set
            {
                ausgebuchtam = value;
            }
        }

        public string Glaeubigername
        {
            get 
            {
                return glaeubigername;
            } 
            set
            {
                glaeubigername = value;
            }
        }

        public string Auftraggeberiban
        {
            get 
            {
                return auftraggeberiban;
            } 
            set
            {
                auftraggeberiban = value;
            }
        }

        public string Auftraggeberbic
        {
            get 
            {
                return auftraggeberbic;
            } 
            set
            {
                auftraggeberbic = value;
            }
        }
        
        public string Glaeubigerid 
        {
            get 
            {
                return glaeubigerid;
            } 
            set
            {
                glaeubigerid = value;
            }
        }

        public string Messageid 
        {
            get 
            {
                return messageid;
            } 
            set
            {
                messageid = value;
            }
        }

        public string Xmlname 
        {
            get 
            {
                return xmlname;
            } 
            set
            {
                xmlname = value;
            }
        }

        public string Xmlinhalt 
        {
            get 
            {
                return xmlinhalt;
            } 
            set
            {
                xmlinhalt = value;
            }
        }

        public bool Kopiert 
        {
            get 
            {
                return kopiert;
            } 
            set
            {
                kopiert = value;
            }
        }

        public decimal Summe
        {
            get
            {
                return summe;
            }
            set
            {
                summe = value;
            }
        }
        
        /// <summary>
        /// Copies each of the fifteen arguments into its field in parameter order; _ausgebuchtam
        /// may be null and is stored as is.
        /// </summary>
        public AuftragHeader(int _auftragid, string _auftraggeber, string _bezahlungsinformation, string _sequenztyp, DateTime _erstelldatum,
                                DateTime _ausfuehrungsdatum, string _glaeubigername, string _auftraggeberiban,
                                string _auftraggeberbic, string _glaeubigerid, string _messageid, string _xmlname, string _xmlinhalt,
                                bool _kopiert, DateTime? _ausgebuchtam)
        {
            auftragid = _auftragid;
            auftraggeber = _auftraggeber;
            bezahlungsinformation = _bezahlungsinformation;
            sequenztyp = _sequenztyp;
            erstelldatum = _erstelldatum;
            ausfuehrungsdatum = _ausfuehrungsdatum;
            glaeubigername = _glaeubigername;
            auftraggeberiban = _auftraggeberiban;
            auftraggeberbic = _auftraggeberbic;
            glaeubigerid = _glaeubigerid;
            messageid = _messageid;
            xmlname = _xmlname;
            xmlinhalt = _xmlinhalt;
            kopiert = _kopiert;
            ausgebuchtam = _ausgebuchtam;
            isModified = false;
        }
        /// <summary>
        /// Reads each column by name, so every listed column must exist in the row's table or the
        /// indexer throws.
        /// </summary>
        public AuftragHeader(System.Data.DataRow row)
        {
            // A direct unboxing cast requires the column to hold exactly an Int32; a boxed Int64
            // or a DBNull value throws InvalidCastException.
            auftragid = (int)row["AuftragId"];
            auftraggeber = row["Auftraggeber"].ToString();
            bezahlungsinformation = row["Bezahlungsinformation"].ToString();
            sequenztyp = row["Sequenztyp"].ToString();
            // The date is turned into text and parsed back with the current culture, so a DateTime
            // column value survives the round trip. A text column must be in a format that culture
            // accepts, and DBNull becomes an empty string, which makes Parse throw
            // FormatException.
            erstelldatum = DateTime.Parse(row["Erstelldatum"].ToString());
            ausfuehrungsdatum = DateTime.Parse(row["Ausfuehrungsdatum"].ToString());
            // String columns go through ToString, so DBNull becomes an empty string rather than
            // null.
            glaeubigername = row["Glaeubigername"].ToString();
            auftraggeberiban = row["AuftraggeberIBAN"].ToString();
            auftraggeberbic = row["AuftraggeberBIC"].ToString();
            glaeubigerid = row["GlaeubigerID"].ToString();
            messageid = row["MessageID"].ToString();
            xmlname = row["XMLName"].ToString();
            xmlinhalt = row["XMLInhalt"].ToString();
            // Same unboxing rule as AuftragId: the column must hold a Boolean, and a DBNull value
            // throws here.
            kopiert = (bool)row["Kopiert"];
            // DBNull.ToString() returns an empty string, so for a missing AusgebuchtAm the check
            // fails, the field keeps its default null and no parse is attempted. A non-empty value
            // is parsed with the current culture, as with the other dates.
            if (!string.IsNullOrEmpty(row["AusgebuchtAm"].ToString()))
            {
                ausgebuchtam = DateTime.Parse(row["AusgebuchtAm"].ToString());
            }
            isModified = false;
        }

        /// <summary>
        /// Raises PropertyChanged with the given name only when at least one handler is attached,
        /// then marks the header modified whether or not anyone is subscribed.
        /// </summary>
        private void NotifyPropertyChanged(String info)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(this, new PropertyChangedEventArgs(info));
            }
            isModified = true;
        }
    }
}
