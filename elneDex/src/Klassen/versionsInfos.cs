/*
 * Plain data holder for one version entry: an integer id, a version string and a text, each a
 * get/set property without validation.
 */
using System;

namespace elneDex.Klassen
{
    public class versionsInfos
    {
        int id;

        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        string version;

        public string Version
        {
            get { return version; }
            set { version = value; }
        }
        string txt;

        public string Txt
        {
            get { return txt; }
            set { txt = value; }
        }
    }
}
