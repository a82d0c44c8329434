/*
 * Holds one position whose counts, amounts, rates and factor are doubles. Each setter rounds its
 * value to two decimals, away from zero, before storing it and calling the inherited
 * OnPropertyChanged. Every amount is stored independently: no setter recomputes net, gross, tax or
 * discount from the others, so keeping the Einzel and Gesamt values consistent is up to the
 * caller. The full constructor bypasses the setters, so its values are neither rounded nor
 * announced. Sortierung is the public name of the _positionsnummer field.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace IxroTec
{
    [DataContract]
    public class Position : BaseClass
    {
        private string _rechtsgrundlage;
        private bool _hoheitlich = false;
        private double _anzahl = 0.0;
        private double _einzelnettobetrag = 0.0;
        private double _einzelbruttobetrag = 0.0;
        private double _einzelsteuerbetrag = 0.0;
        private double _einzelrabattbetrag = 0.0;
        private double _gesamtnettobetrag = 0.0;
        private double _gesamtbruttobetrag = 0.0;
        private double _gesamtsteuerbetrag = 0.0;
        private double _gesamtrabattbetrag = 0.0;
        private int _erloeskonto;
        /// <summary>
        /// These field initializers hold only for objects built in code. Data-contract
        /// deserialization skips constructors and initializers, so a Factor absent from the input
        /// comes out as 0, not 1.
        /// </summary>
        private double _factor = 1.0;
        private double _rabattprozent = 0.0;
        private double _steuersatz = 0.0;
        private string _beschreibung;
        private string _positionsname;
        private int _positionsnummer;


        /// <summary>
        /// Leaves all amounts at 0, Factor at 1 and the strings null.
        /// </summary>
        public Position() { }
        /// <summary>
        /// Parameters are positional. The four Gesamt amounts come in the order net, discount, tax,
        /// gross, unlike the Einzel ones, which come as net, gross, tax, discount. The sortierung
        /// argument lands in Sortierung, and Hoheitlich is not a parameter, so it stays false.
        /// </summary>
        public Position(string rechtsgrundlage, int erloeskonto, string beschreibung, string positionsname, double anzahl, double einzelNettoBetrag, double einzelBruttoBetrag, double einzelSteuerbetrag, double einzelRabattBetrag, double gesamtNettoBetrag, double gesamtRabattBetrag, double gesamtSteuerbetrag, double gesamtBruttoBetrag, double factor, double steuersatz, double rabattProzent, int sortierung)
        {
            this._rechtsgrundlage = rechtsgrundlage;
            this._erloeskonto = erloeskonto;
            this._beschreibung = beschreibung;
            this._positionsname = positionsname;
            // Stored unrounded: passing 0.125 keeps 0.125, whereas the Anzahl setter would store
            // 0.13.
            this._anzahl = anzahl;
            this._einzelnettobetrag = einzelNettoBetrag;
            this._einzelbruttobetrag = einzelBruttoBetrag;
            this._einzelsteuerbetrag = einzelSteuerbetrag;
            this._einzelrabattbetrag = einzelRabattBetrag;
            this._gesamtnettobetrag = gesamtNettoBetrag;
            this._gesamtrabattbetrag = gesamtRabattBetrag;
            this._gesamtsteuerbetrag = gesamtSteuerbetrag;
            this._gesamtbruttobetrag = gesamtBruttoBetrag;
            this._factor = factor;
            this._steuersatz = steuersatz;
            this._rabattprozent = rabattProzent;
            this._positionsnummer = sortierung;
        }

        [DataMember]
        public bool Hoheitlich
        {
            get { return this._hoheitlich; }
            set
            {
                // Bool, string and int properties are stored as given, without rounding.
                if (value != this._hoheitlich)
                {
                    this._hoheitlich = value;
                    OnPropertyChanged("Hoheitlich");
                }
            }
        }
        [DataMember]
        public string Rechtsgrundlage
        {
            get
            {
                return this._rechtsgrundlage;
            }
            set
            {
                if (value != this._rechtsgrundlage)
                {
                    this._rechtsgrundlage = value;
                    OnPropertyChanged("Rechtsgrundlage");
                }
            }
        }

        [DataMember]
        public int Erloeskonto
        {
            get
            {
                return this._erloeskonto;
            }
            set
            {
                if (value != this._erloeskonto)
                {
                    this._erloeskonto = value;
                    OnPropertyChanged("Erloeskonto");
                }
            }
        }

        [DataMember]
        public string Beschreibung
        {
            get
            {
                return this._beschreibung;
            }
            set
            {
                if (value != this._beschreibung)
                {
                    this._beschreibung = value;
                    OnPropertyChanged("Beschreibung");
                }
            }
        }
        [DataMember]
        public string Positionsname
        {
            get
            {
                return this._positionsname;
            }
            set
            {
                if (value != this._positionsname)
                {
                    this._positionsname = value;
                    OnPropertyChanged("Positionsname");
                }
            }
        }

        [DataMember]
        public double Anzahl
        {
            get
            {
                return this._anzahl;
            }
            set
            {
                // The check compares the raw value with the already rounded one. Assigning 1.234
                // while 1.23 is stored therefore passes the check, stores 1.23 again and still
                // raises a notification.
                if (value != this._anzahl)
                {
                    // AwayFromZero turns 0.125 into 0.13 and -0.125 into -0.13, where the default
                    // banker's rounding would give 0.12.
                    this._anzahl = Math.Round(value, 2, MidpointRounding.AwayFromZero);
                    OnPropertyChanged("Anzahl");
                }
            }
        }

        [DataMember]
        public double EinzelNettoBetrag
        {
            get
            {
                return this._einzelnettobetrag;
            }
            set
            {
                if (value != this._einzelnettobetrag)
                {
                    // Same two-decimal rounding as Anzahl, so a value read back can differ from
                    // the one assigned by up to about 0.005.
                    this._einzelnettobetrag = Math.Round(value, 2, MidpointRounding.AwayFromZero);
                    OnPropertyChanged("EinzelNettoBetrag");
                }
            }
        }
        [DataMember]
        public double EinzelBruttoBetrag
        {
            get
            {
                return this._einzelbruttobetrag;
            }
            set
            {
                if (value != this._einzelbruttobetrag)
                {
                    // Gross is stored after rounding and is not checked against net plus tax.
                    this._einzelbruttobetrag = Math.Round(value, 2, MidpointRounding.AwayFromZero);
                    OnPropertyChanged("EinzelBruttoBetrag");
                }
            }
        }
        [DataMember]
        public double EinzelSteuerbetrag
        {
            get
            {
                return this._einzelsteuerbetrag;
            }
            set
            {
                if (value != this._einzelsteuerbetrag)
                {
                    // Tax per unit is independent too; changing EinzelNettoBetrag leaves this
                    // value untouched.
                    this._einzelsteuerbetrag = Math.Round(value, 2, MidpointRounding.AwayFromZero);
                    OnPropertyChanged("EinzelSteuerbetrag");
                }
                return;
            }
        }
        [DataMember]
        public double EinzelRabattBetrag
        {
            get
            {
                return this._einzelrabattbetrag;
            }
            set
            {
                if (value != this._einzelrabattbetrag)
                {
                    // Same rounding; this discount amount is not derived from RabattProzent.
                    this._einzelrabattbetrag = Math.Round(value, 2, MidpointRounding.AwayFromZero);
                    OnPropertyChanged("EinzelRabattBetrag");
                }
                return;
            }
        }
        [DataMember]
        public double GesamtNettoBetrag
        {
            get
            {
                return this._gesamtnettobetrag;
            }
            set
            {
                if (value != this._gesamtnettobetrag)
                {
                    // A total here is not Anzahl times EinzelNettoBetrag; it holds whatever the
                    // caller last assigned, rounded.
                    this._gesamtnettobetrag = Math.Round(value, 2, MidpointRounding.AwayFromZero);
                    OnPropertyChanged("GesamtNettoBetrag");
                }
            }
        }
        [DataMember]
        public double GesamtRabattBetrag
        {
            get
            {
                return this._gesamtrabattbetrag;
            }
            set
            {
                if (value != this._gesamtrabattbetrag)
                {
                    this._gesamtrabattbetrag = Math.Round(value, 2, MidpointRounding.AwayFromZero);
                    OnPropertyChanged("GesamtRabattBetrag");
                }
            }
        }
        [DataMember]
        public double GesamtSteuerbetrag
        {
            get
            {
                return this._gesamtsteuerbetrag;
            }
            set
            {
                if (value != this._gesamtsteuerbetrag)
                {
                    // Rounding each total separately can leave net plus tax a cent off gross. For
                    // example, net and tax of 0.125 each round to 0.13, summing to 0.26, while a
                    // gross of 0.25 stays 0.25.
                    this._gesamtsteuerbetrag = Math.Round(value, 2, MidpointRounding.AwayFromZero);
                    OnPropertyChanged("GesamtSteuerbetrag");
                }
            }
        }
        [DataMember]
        public double GesamtBruttoBetrag
        {
            get
            {
                return this._gesamtbruttobetrag;
            }
            set
            {
                if (value != this._gesamtbruttobetrag)
                {
                    this._gesamtbruttobetrag = Math.Round(value, 2, MidpointRounding.AwayFromZero);
                    OnPropertyChanged("GesamtBruttoBetrag");
                }
            }
        }
        [DataMember]
        public double Steuersatz
        {
            get
            {
                return this._steuersatz;
            }
            set
            {
                if (value != this._steuersatz)
                {
                    // The rate is rounded to two decimals as well, so any third decimal place is
                    // lost.
                    this._steuersatz = Math.Round(value, 2, MidpointRounding.AwayFromZero);
                    OnPropertyChanged("Steuersatz");
                }
            }
        }
        [DataMember]
        public double Factor
        {
            get
            {
                return this._factor;
            }
            set
            {
                if (value != this._factor)
                {
                    // Factor follows the same rule; its class default is 1.0, not 0.
                    this._factor = Math.Round(value, 2, MidpointRounding.AwayFromZero);
                    OnPropertyChanged("Factor");
                }
            }
        }
        [DataMember]
        public double RabattProzent
        {
            get
            {
                return this._rabattprozent;
            }
            set
            {
                if (value != this._rabattprozent)
                {
                    // Two decimals again; nothing keeps this in step with EinzelRabattBetrag or
                    // GesamtRabattBetrag.
                    this._rabattprozent = Math.Round(value, 2, MidpointRounding.AwayFromZero);
                    OnPropertyChanged("RabattProzent");
                }
            }
        }
        [DataMember]
        public int Sortierung
        {
            get
            {
                return this._positionsnummer;
            }
            set
            {
                if (value != this._positionsnummer)
                {
                    // Writes _positionsnummer, while the notification uses the public name
                    // Sortierung.
                    this._positionsnummer = value;
                    OnPropertyChanged("Sortierung");
                }
            }
        }

        public override string ToString()
        {
            // Doubles are formatted with the current culture, and no space precedes "N:".
            // Beschreibung "A", Positionsname "B", gross 11.9 and net 10 give "A B - B: 11.9N: 10"
            // under an English culture.
            return
                this.Beschreibung + " " + 
                this.Positionsname + 
                " - B: " + this.GesamtBruttoBetrag + 
                "N: " + this.GesamtNettoBetrag;
        }
    }
}
