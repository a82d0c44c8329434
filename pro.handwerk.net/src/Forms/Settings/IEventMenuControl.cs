using System.Windows.Forms;

namespace pro.handwerk.net.Forms.Settings
{
    /// <summary>
    /// Settings pages implement this so pending changes can be detected before a page is left.
    /// </summary>
    public interface IEventMenuControl
    {
        /// <summary>
        /// Prüft on Änderungen stattgefunden haben.
        /// </summary>
        bool checkForChanges();
    }
}
