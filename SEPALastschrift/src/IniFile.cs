/*
 * Reads and writes single values in INI-style files through the Windows profile-string functions.
 * Each call names the file, section and key itself, and nothing is kept between calls.
 */
using System;
using static SEPALastschrift.settings;

namespace SEPALastschrift
{
    public class IniFile
    {
        [System.Runtime.InteropServices.DllImport("kernel32", EntryPoint = "WritePrivateProfileString")]
        static extern long WritePrivateProfileString(string section, string key,
            string val, string filePath);
        [System.Runtime.InteropServices.DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
        static extern int GetPrivateProfileString(string section, string key,
            string def, System.Text.StringBuilder retVal,
            int size, string filePath);
        public static void IniWriteValue(string filePath, string section, string key, string value)
        {
            try
            {
                WritePrivateProfileString(section, key, value, filePath);
            }
            catch (Exception ex)
            {
                // Any exception from the native call is dropped here, so the caller gets no sign
                // that the write failed.
                return;
            }
        }

        public static string IniReadValue(string filePath, string section, string key)
        {
            try
            {
                System.Text.StringBuilder temp = new System.Text.StringBuilder(255);
                // The empty default makes a missing section or key come back as an empty string,
                // and the buffer holds 255 characters. Null is returned only when an exception
                // occurs.
                GetPrivateProfileString(section, key, "", temp, 255, filePath);
                return temp.ToString();
            }
            catch (Exception ex)
            {
                return null;
            }

        }
    }
}
