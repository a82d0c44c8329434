/*
 * Plain data holder with an integer id, a name and a text, each exposed through a get/set property
 * with no checks or side effects.
 */
namespace elneDex.Klassen
{
    public class bausteine
    {
        int id;

        public int Id
        {
            get { return id; }
            set { id = value; }
        }
        string name;

        public string Name
        {
            get { return name; }
            set { name = value; }
        }
        string txt;

        public string Txt
        {
            get { return txt; }
            set { txt = value; }
        }
    }
}
