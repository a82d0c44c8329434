using System.Runtime.InteropServices;
using System.Text;

namespace elneDex
{
    /// <summary>Reads values from one INI file (kernel32; under Mono the stand-in in stubs/win32).</summary>
    public class iniHandler
    {
        [DllImport("kernel32")]
        private static extern int GetPrivateProfileString(string section, string key, string def, StringBuilder retVal, int size, string filePath);

        private string path;

        public iniHandler(string iniPath)
        {
            path = iniPath;
        }

        public string IniReadValue(string section, string key)
        {
            StringBuilder temp = new StringBuilder(255);
            GetPrivateProfileString(section, key, "", temp, 255, path);
            return temp.ToString();
        }
    }
}
