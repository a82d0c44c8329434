/*
 * Returns the name of the first subkey under HKEY_CURRENT_USER\REMOTE. It returns null if the key
 * is missing, has no subkeys, or reading fails.
 */
using Microsoft.VisualBasic;
using Microsoft.Win32;

namespace draneTix.Klassen
{
    public class ReadRegistry
    {
        public static string GetRemoteID()
        {
            try
            {
                RegistryKey rk = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("REMOTE");
                if (rk == null) return null;
                if (rk.GetSubKeyNames().Length < 1) return null;
                return rk.GetSubKeyNames()[0];
            }
            catch
            {
                return null;
            }
        }
    }
}
