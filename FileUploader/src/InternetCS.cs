using System.Runtime.InteropServices;

namespace FileUploader
{
    public class InternetCS
    {
        [DllImport("wininet.dll")]
        private extern static bool InternetGetConnectedState(out int Description, int ReservedValue);

        /// <summary>
        /// Prüft ob eine Verbindung zum Internet besteht
        /// </summary>
        /// <returns>true = Internet verfügbar</returns>
        public static bool IsConnectedToInternet()
        {
            int Desc;
            return InternetGetConnectedState(out Desc, 0);
        }
    }
}
