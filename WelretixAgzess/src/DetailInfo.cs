/*
 * Holds a key/value pair as strings, storing a null value as an empty string, and gives the key
 * with its first letter in upper case.
 */
using System;

namespace WelretixAgzess
{
    public class DetailInfo
    {

        public DetailInfo(object k, object v)
        {
            if (v == null) {
                v = "";
            }
            this.value = v.ToString();
            this.key = k.ToString();
        }

        public string value
        {
            get;
            set;
        }

        public string key
        {
            get;
            set;
        }

        public string keyName
        {
            get
            {
                // For example, "betrag" becomes "Betrag". An empty key throws here.
                return char.ToUpper(key[0]) + key.Substring(1);
            }
        }

    }
}
