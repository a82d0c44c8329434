/*
 * Holds one record of plain values: ids (Id, Auftragid, Lastschriftid), a Position, the Betrag
 * amount as a decimal, the mandate fields Mandatid and Mandatdatum, and several string fields
 * about the customer and the Verwendungszweck. The constructor copies all thirteen arguments into
 * the backing fields and clears the modified flag. Every property getter and setter reads or
 * writes its field directly, with no checks and no event. Change notification and the modified
 * flag meet only inside the private NotifyPropertyChanged helper.
 */
using System;
using System.ComponentModel;

namespace SEPALastschrift
{
    /// <summary>
    /// Implements INotifyPropertyChanged, so a binding or other listener can subscribe to
    /// PropertyChanged; the setters below assign their fields without raising it.
    /// </summary>
    internal class AuftragBody : INotifyPropertyChanged
    {
        private int id;
        private int auftragid;
        private int lastschriftid;
        private int position;
        private string kundeninformation;
        private decimal betrag;
        private string mandatid;
        private DateTime mandatdatum;
        private string kundeniban;
        private string kundenbic;
        private string kundenname;
        private string kundennameoptional;
        private string verwendungszweck;
        /// <summary>
        /// False after construction; it becomes true only when NotifyPropertyChanged runs.
        /// </summary>
        private bool isModified;

        public event PropertyChangedEventHandler PropertyChanged;

        public int Id 
        { 
            get { return id; } 
            set { id = value; }  
        }

        public int Auftragid
        {
            get { return auftragid; }
            set { auftragid = value; }
        }

        public int Lastschriftid
        {
            get { return lastschriftid; }
            set { lastschriftid = value; }
        }

        public int Position
        {
            get { return position; }
            set { position = value; }
        }

        public string Kundeninformation
        {
            get { return kundeninformation; }
            set { kundeninformation = value; }
        }

        /// <summary>
        /// Betrag is a decimal, so an amount such as 19.99 is kept exactly rather than as a binary
        /// fraction.
        /// </summary>
        public decimal Betrag
        {
            get { return betrag; }
            set { betrag = value; }
        }

        public string Mandatid
        {
            get { return mandatid; }
            set { mandatid = value; }
        }

        public DateTime Mandatdatum
        {
            get { return mandatdatum; }
            set { mandatdatum = value; }
        }

        public string Kundeniban
        {
            get { return kundeniban; }
            set { kundeniban = value; }
        }

        public string Kundenbic
        {
            get { return kundenbic; }
            set { kundenbic = value; }
        }

        public string Kundenname
        {
            get { return kundenname; }
            set { kundenname = value; }
        }

        public string Kundennameoptional
        {
            get { return kundennameoptional; }
            set { kundennameoptional = value; }
        }

        public string Verwendungszweck
        {
            get { return verwendungszweck; }
            set { verwendungszweck = value; }
        }

        /// <summary>
        /// Takes the values in the same order as the fields are declared and stores them unchanged;
        /// strings may be null because nothing is validated here.
        /// </summary>
        public AuftragBody(int _id, int _auftragid, int _lastschriftid, int _position, string _kundeninformation, decimal _betrag,
            string _mandatid, DateTime _mandatdatum, string _kundeniban, string _kundenbic, string _kundenname, string _kundennameoptional,
            string _verwendungszweck)
        {
            id = _id;
            auftragid = _auftragid;
            lastschriftid = _lastschriftid;
            position = _position;
            kundeninformation = _kundeninformation;
            betrag = _betrag;
            mandatid = _mandatid;
            mandatdatum = _mandatdatum;
            kundeniban = _kundeniban;
            kundenbic = _kundenbic;
            kundenname = _kundenname;
            kundennameoptional = _kundennameoptional;
            verwendungszweck = _verwendungszweck;
            isModified = false;
        }

        /// <summary>
        /// PropertyChanged is checked for null first because invoking an event with no subscribers
        /// would throw a NullReferenceException; the flag is set afterwards even when nobody is
        /// listening.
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
