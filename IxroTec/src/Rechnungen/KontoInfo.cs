/*
 * Holds one bank statement entry as thirteen values that the constructor fills in one go and that
 * DataContractSerializer reads and writes through the public properties marked [DataMember]. Each
 * setter stores a new value only when it differs from the stored one, then calls OnPropertyChanged
 * from BaseClass with the property's own name, so listeners hear only of real changes. Dates,
 * currency, indicator and status stay plain strings with no parsing or checks, and only Amt is
 * numeric.
 */
using System.Runtime.Serialization;

namespace IxroTec.Rechnungen
{
    /// <summary>
    /// One bank statement entry. Most member names match ISO 20022 element names and are kept as
    /// they stand. Unlike the other data classes, this one sits in IxroTec.Rechnungen. The default
    /// data contract namespace follows the CLR namespace, so moving the class changes its
    /// serialized form.
    /// </summary>
    [DataContract]
    public class KontoInfo : BaseClass
    {
        /// <summary>
        /// The backing fields are not data members themselves; serialization goes through the
        /// properties, whose names become the element names, so renaming a property changes the
        /// serialized form just as moving the namespace does.
        /// </summary>
        private string _BookgDt;
        private string _ValDt;
        private decimal _Amt;
        private string _AmtCcy;
        private string _CdtDbtInd;
        private string _PmtInfId;
        private string _EndToEndId;
        private string _RmtInf;
        private string _BookgTxt;
        private string _RmtdNm;
        private string _RmtdAcctIBAN;
        private string _RmtdAcctBIC;
        private string _BookgSts;

        /// <summary>
        /// Takes every value in field order and assigns the fields directly, so construction raises
        /// no change notifications and accepts null or empty strings unchecked. With no
        /// parameterless constructor, code must supply all thirteen values, while
        /// DataContractSerializer does not run constructors when deserializing and can still create
        /// instances.
        /// </summary>
        public KontoInfo(string BookgDt, string ValDt, decimal Amt, string AmtCcy, string CdtDbtInd, string PmtInfId, string EndToEndId, string RmtInf, string BookgTxt, string RmtdNm, string RmtdAcctIBAN, string RmtdAcctBIC, string BookgSts)
        {
            this._BookgDt = BookgDt;
            this._ValDt = ValDt;
            this._Amt = Amt;
            this._AmtCcy = AmtCcy;
            this._CdtDbtInd = CdtDbtInd;
            this._PmtInfId = PmtInfId;
            this._EndToEndId = EndToEndId;
            this._RmtInf = RmtInf;
            this._BookgTxt = BookgTxt;
            this._RmtdNm = RmtdNm;
            this._RmtdAcctIBAN = RmtdAcctIBAN;
            this._RmtdAcctBIC = RmtdAcctBIC;
            this._BookgSts = BookgSts;
        }

        /// <summary>
        /// The date is kept as the text it arrived with, so comparing or sorting entries by it is a
        /// string comparison unless the caller parses it.
        /// </summary>
        [DataMember]
        public string BookgDt
        {
            get
            {
                return _BookgDt;
            }
            set
            {
                // String != is value equality, so assigning an equal string, or null over null,
                // leaves the field untouched and raises nothing; the same guard repeats in every
                // setter below.
                if (value != this._BookgDt)
                {
                    this._BookgDt = value;
                    OnPropertyChanged("BookgDt");
                }
            }
        }

        [DataMember]
        public string ValDt
        {
            get
            {
                return _ValDt;
            }
            set
            {
                if (value != this._ValDt)
                {
                    this._ValDt = value;
                    OnPropertyChanged("ValDt");
                }
            }
        }

        /// <summary>
        /// The amount is a decimal and its currency is held separately in AmtCcy; nothing ties the
        /// two together or checks the currency.
        /// </summary>
        [DataMember]
        public decimal Amt
        {
            get
            {
                return _Amt;
            }
            set
            {
                // Decimal != compares numeric value, not scale: with 12.50m stored, setting 12.5m
                // counts as equal, so the field keeps 12.50m and no notification is raised.
                if (value != this._Amt)
                {
                    this._Amt = value;
                    OnPropertyChanged("Amt");
                }
            }
        }

        [DataMember]
        public string AmtCcy
        {
            get
            {
                return _AmtCcy;
            }
            set
            {
                if (value != this._AmtCcy)
                {
                    this._AmtCcy = value;
                    OnPropertyChanged("AmtCcy");
                }
            }
        }

        /// <summary>
        /// Stored as received; no set of allowed values is enforced, so any string passes.
        /// </summary>
        [DataMember]
        public string CdtDbtInd
        {
            get
            {
                return _CdtDbtInd;
            }
            set
            {
                if (value != this._CdtDbtInd)
                {
                    this._CdtDbtInd = value;
                    OnPropertyChanged("CdtDbtInd");
                }
            }
        }

        [DataMember]
        public string PmtInfId
        {
            get
            {
                return _PmtInfId;
            }
            set
            {
                if (value != this._PmtInfId)
                {
                    this._PmtInfId = value;
                    OnPropertyChanged("PmtInfId");
                }
            }
        }

        [DataMember]
        public string EndToEndId
        {
            get
            {
                return _EndToEndId;
            }
            set
            {
                if (value != this._EndToEndId)
                {
                    this._EndToEndId = value;
                    OnPropertyChanged("EndToEndId");
                }
            }
        }

        [DataMember]
        public string RmtInf
        {
            get
            {
                return _RmtInf;
            }
            set
            {
                if (value != this._RmtInf)
                {
                    this._RmtInf = value;
                    OnPropertyChanged("RmtInf");
                }
            }
        }

        [DataMember]
        public string BookgTxt
        {
            get
            {
                return _BookgTxt;
            }
            set
            {
                if (value != this._BookgTxt)
                {
                    this._BookgTxt = value;
                    OnPropertyChanged("BookgTxt");
                }
            }
        }

        [DataMember]
        public string RmtdNm
        {
            get
            {
                return _RmtdNm;
            }
            set
            {
                if (value != this._RmtdNm)
                {
                    this._RmtdNm = value;
                    OnPropertyChanged("RmtdNm");
                }
            }
        }

        /// <summary>
        /// IBAN and BIC are kept unvalidated and may be null or empty.
        /// </summary>
        [DataMember]
        public string RmtdAcctIBAN
        {
            get
            {
                return _RmtdAcctIBAN;
            }
            set
            {
                if (value != this._RmtdAcctIBAN)
                {
                    this._RmtdAcctIBAN = value;
                    OnPropertyChanged("RmtdAcctIBAN");
                }
            }
        }

        [DataMember]
        public string RmtdAcctBIC
        {
            get
            {
                return _RmtdAcctBIC;
            }
            set
            {
                if (value != this._RmtdAcctBIC)
                {
                    this._RmtdAcctBIC = value;
                    OnPropertyChanged("RmtdAcctBIC");
                }
            }
        }

        [DataMember]
        public string BookgSts
        {
            get
            {
                return _BookgSts;
            }
            set
            {
                if (value != this._BookgSts)
                {
                    this._BookgSts = value;
                    // The name passed must match the property name exactly, because listeners
                    // match on it; a mismatch would silence updates for BookgSts without any
                    // compile error.
                    OnPropertyChanged("BookgSts");
                }
            }
        }
    }
}
