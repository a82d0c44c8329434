using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace pro.handwerk.net.Forms.KatalogForms
{
    /// <summary>
    /// Object the catalogue page's scripts may reach through window.external (WebBrowser.ObjectForScripting).
    /// The page reports its choice through the checkboxes that KatalogDownload reads, so nothing is
    /// called here.
    /// </summary>
    [PermissionSet(SecurityAction.Demand, Name = "FullTrust"), ComVisible(true)]
    public class javaInteractKatalog
    {
    }
}
