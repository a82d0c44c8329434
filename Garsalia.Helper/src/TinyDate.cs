/*
 * Stores a calendar month as a year and month packed into three bytes, built from today's date, a
 * parsed string, a DateTime or explicit numbers. Every constructor goes through Initialize, which
 * checks and stores the month before the year, so a rejected month throws before the year is set.
 * The year is split into high and low bytes, which Year, ToDateTime and ToArray put back together.
 * Comparison orders by year and then by month, and equality and hashing use the same two values.
 */
using System;

namespace Garsalia.Helper
{
    public class TinyDate
    {
        /// <summary>
        /// High and low bytes of the year; any accepted year fits in the two bytes, since 9999 is
        /// below 65536.
        /// </summary>
        private byte _year_hi;
        private byte _year_lo;
        private byte _month;

        public int Month
        {
            get
            {
                return _month;
            }
            set
            {
                SetMonth(value);
            }
        }

        public int Year
        {
            get
            {
                return (_year_hi << 8) | (_year_lo);
            }
            set
            {
                SetYear(value);
            }
        }

        public static TinyDate Today
        {
            get
            {
                DateTime date = DateTime.Today;
                return new TinyDate(date.Month, date.Year);
            }
        }

        public TinyDate()
        {
            DateTime date = DateTime.Today;
            Initialize(date.Month, date.Year);
        }

        public TinyDate(string date)
        {
            // DateTime.Parse reads the string with the current culture and throws on text it
            // cannot read, before any field is set.
            DateTime dt = DateTime.Parse(date);
            Initialize(dt.Month, dt.Year);
        }
        public TinyDate(DateTime dateTime)
        {
            int monat = dateTime.Month;
            int jahr = dateTime.Year;
            Initialize(monat, jahr);
        }
        public TinyDate(int month, int year)
        {
            Initialize(month, year);
        }
        private void Initialize(int month, int year)
        {
            SetMonth(month);
            SetYear(year);
        }
        private void SetMonth(int month)
        {
            if (month < 0 || month > 12)
            {
                throw new System.FormatException("Monat hat nicht das richtige Format");
            }
            // The range check already keeps the month at or below 12, so the 4-bit mask leaves the
            // value unchanged.
            _month = (byte)(month & 0x000F);
        }
        private void SetYear(int year)
        {
            if (year < 0 || year > 9999)
            {
                throw new System.FormatException("Jahr hat nicht das richtige Format");
            }
            // For example, 2024 is 0x07E8, which gives a high byte of 7 and a low byte of 232.
            _year_hi = (byte)((year & 0xFF00) >> 8);
            _year_lo = (byte)(year & 0x00FF);
        }

        public byte[] ToArray()
        {
            // The year comes first, high byte before low byte, and the month comes last, so March
            // 2024 becomes {7, 232, 3}.
            return new byte[] { _year_hi, _year_lo, _month };
        }

        public DateTime ToDateTime()
        {
            int year = ((_year_hi << 8) | (_year_lo));
            int month = _month;
            // The result is the first day of the stored month.
            return new DateTime(year, month, 1);
        }

        public override string ToString()
        {
            return Year + "." + Month;
        }

        #region overloaded operators
        public static bool operator <(TinyDate date1, TinyDate date2)
        {
            return (date1.Year < date2.Year) ||
                   (date1.Year == date2.Year) &&
                   (date1.Month < date2.Month);
        }

        public static bool operator <=(TinyDate date1, TinyDate date2)
        {
            // Year and Month give a total order, so "not greater" means "less than or equal".
            return !(date1 > date2);

        }
        public static bool operator >(TinyDate date1, TinyDate date2)
        {
            return (date1.Year > date2.Year) ||
                   (date1.Year == date2.Year) &&
                   (date1.Month > date2.Month);
        }

        public static bool operator >=(TinyDate date1, TinyDate date2)
        {
            return !(date1 < date2);

        }
        public static bool operator ==(TinyDate date1, TinyDate date2)
        {
            // Two identical references, including two nulls, count as equal without any property
            // being read.
            if (ReferenceEquals(date1, date2))
            {
                return true;
            }
            if (ReferenceEquals(date1, null) || ReferenceEquals(date2, null))
            {
                return false;
            }
            return (date1.Year == date2.Year) &&
                   (date1.Month == date2.Month);
        }
        public static bool operator !=(TinyDate date1, TinyDate date2)
        {
            return !(date1 == date2);
        }

        public override bool Equals(object obj)
        {
            // Compares month and year like ==; any object that is not a TinyDate is unequal.
            return this == (obj as TinyDate);
        }

        public override int GetHashCode()
        {
            // Shifting the year by four bits leaves room for months up to 12, so dates with the
            // same year and month get the same hash; for example, 2024.3 gives 32387.
            return (Year << 4) | Month;
        }
        #endregion

    }
}
