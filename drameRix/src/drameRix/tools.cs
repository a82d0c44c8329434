/*
 * Converts between seconds since the Unix epoch and DateTime. A timestamp of 0 gives the epoch
 * read as UTC and shifted to local time, while the reverse subtracts the epoch converted to local.
 */
using System;

namespace drameRix
{
    public static class tools
    {
        public static DateTime UnixTimeStampToDateTime(double unixTimeStamp)
        {
            System.DateTime dtDateTime = new DateTime(1970, 1, 1, 0, 0, 0, 0);
            dtDateTime = dtDateTime.AddSeconds(unixTimeStamp).ToLocalTime();
            return dtDateTime;
        }

        public static double DateTimeToUnixTimestamp(DateTime dateTime)
        {
            return (dateTime - new DateTime(1970, 1, 1).ToLocalTime()).TotalSeconds;
        }
    
    }

}
