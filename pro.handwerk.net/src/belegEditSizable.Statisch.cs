/*
 * Holds static members of the partial control class, shared by all its instances: a helper object,
 * a nullable field and a delegate type.
 */
using System.Windows.Forms;
using SEPALastschrift;
using pro.handwerk.net.Klassen.Schnittstellen.GENESIS;

namespace pro.handwerk.net
{
    public partial class belegEditSizable : SchoUserControl, ISchoUserControl, ISchoUserControlCopyable, ISchoUserControlReturnId
    {
        /// <summary>
        /// Created once when the type initializes; being public and static, every instance and
        /// outside code use this same object.
        /// </summary>
        public static belegHelper beleghelper = new belegHelper();
        /// <summary>
        /// Starts null and stays null until something assigns it; any value assigned is shared by
        /// every instance.
        /// </summary>
        private static GENESISKundennummer knr = null;
        public delegate void changesHappen();
    }
}
