/*
 * A double-buffered panel whose background image layout always reads as Stretch; openWindow is a
 * designer-visible string it only stores.
 */
namespace pro.handwerk.net;

using System.Windows.Forms;
using System.ComponentModel;

public class PanelDoubleBufferedMenu : Panel
{
    [Browsable(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [EditorBrowsable(EditorBrowsableState.Always)]
    [Bindable(false)]
    public string openWindow { get; set; }

    public override ImageLayout BackgroundImageLayout
    {
        // Reads always return Stretch; assigned values still reach the base panel.
        get { return ImageLayout.Stretch; }
        set { base.BackgroundImageLayout = value; }
    }

    public PanelDoubleBufferedMenu()
    {
        this.DoubleBuffered = true;
    }
}
