/*
 * Asks WinINet, through InternetGetConnectedState with the reserved value 0, whether the machine
 * has an internet connection, and discards the connection flags it reports.
 */
using System.Runtime.InteropServices;

namespace pro.handwerk.net.Klassen.Helper

{
    public class InternetCS
    {
        [DllImport("wininet.dll")]
        private extern static bool InternetGetConnectedState(out int Description, int ReservedValue);

        public static bool IsConnectedToInternet()
        {
            int Desc;
            return InternetGetConnectedState(out Desc, 0);
        }
    }
}
