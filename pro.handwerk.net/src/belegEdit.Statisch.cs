/*
 * Static members here are shared by every belegEdit control, beside a parameterless void delegate
 * type.
 */
namespace pro.handwerk.net {
    public partial class belegEdit : SchoUserControl, ISchoUserControl, ISchoUserControlCopyable, ISchoUserControlReturnId {
        public static belegHelper beleghelper = new belegHelper();

        /// <summary>
        /// Starts null and, being static, holds one value for all controls.
        /// </summary>
        static pro.handwerk.net.Klassen.Schnittstellen.GENESIS.GENESISKundennummer knr = null;

        public delegate void changesHappen();
}
}
