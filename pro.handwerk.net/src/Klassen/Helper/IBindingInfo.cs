/*
 * Holds one DataSourceUpdateMode value in a property that the Windows Forms designer shows and
 * serializes, but which is marked as not bindable.
 */
using pro.handwerk.net.database;
using System.ComponentModel;
using System.Windows.Forms;

namespace pro.handwerk.net.Klassen.Helper
{
    public class IBindingInfo
    {
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible), EditorBrowsable(EditorBrowsableState.Always), Bindable(false)]
        public DataSourceUpdateMode updatemode
        {
            get;
            set;
        }
    }
}
