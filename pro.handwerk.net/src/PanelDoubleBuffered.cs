/*
 * A panel that paints double-buffered with one pixel of padding and always reports a stretched
 * background image layout. While OverWriteEnabled is true (the default), reading BackColor gives
 * the shared dark color from programSettings, not the value last assigned. Turning it off makes
 * reads return the stored base color.
 */
namespace pro.handwerk.net;

using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

public class PanelDoubleBuffered : Panel,  IAccessControl
{
    [Browsable(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [EditorBrowsable(EditorBrowsableState.Always)]
    [Bindable(false)]
    public string openWindow { get; set; }

    public override ImageLayout BackgroundImageLayout
    {
        // The stored layout is ignored on read, so this always yields Stretch, though the setter
        // still passes the value to the base panel.
        get { return ImageLayout.Stretch; }
        set { base.BackgroundImageLayout = value; }
    }

    public bool OverWriteEnabled
    {
        get
        {
            return overWriteEnabled;
        }
        set
        {
            overWriteEnabled = value;
        }
    }
    private bool overWriteEnabled = true;

    public PanelDoubleBuffered()
    {
        this.DoubleBuffered = true;
        this.Padding = new Padding(1);
    }

    public override System.Drawing.Color BackColor
    {
        get
        {
            // Assigned colors are kept by the base but hidden while overwriting is on, and they
            // show again once OverWriteEnabled becomes false.
            if (this.overWriteEnabled)
            {
                return programSettings.Instance.backColorDark;
            }
            else { return base.BackColor; }
        }
        set
        {
            base.BackColor = value;
        }
    }

    protected override void CreateHandle()
    {
        base.CreateHandle();
    }

    public bool UACAffected { get; set; }
}
