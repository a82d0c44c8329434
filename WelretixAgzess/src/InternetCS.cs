using System.Runtime.InteropServices;

namespace WelretixAgzess
{
   public class InternetCS
{
   

    [DllImport("wininet.dll")]
    private static extern bool InternetGetConnectedState(out int Description,

int ReservedValue);
    /// <summary>
    /// Prüft ob eine Verbindung zum Internet besteht
    /// </summary>
    /// <returns>true = Internet verfügbar</returns>
    public static bool IsConnectedToInternet()
    {
        int desc;
        // Only the returned flag is used. The connection description flags are discarded.
        return InternetGetConnectedState(out desc, 0);
    }
}
}
