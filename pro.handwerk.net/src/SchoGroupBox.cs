/*
 * A group box that, each time its handle is created, takes its caption color from programSettings
 * and, when Translate is true and design mode is off, replaces the caption with its translation.
 */
namespace pro.handwerk.net;

using System.Windows.Forms;
using System.ComponentModel;

public class SchoGroupBox : GroupBox
{
    protected override void CreateHandle()
    {
        base.CreateHandle();
        // Set after the base handle exists, so it replaces any color given in the designer.
        this.ForeColor = programSettings.Instance.foreColor;

        if (this.Translate == true && programSettings.Instance.designMode == false)
        {
            this.Text = Language.getString(this.Text);
        }
    }

    [Browsable(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [EditorBrowsable(EditorBrowsableState.Always)]
    public bool Translate { get { return this._translate; } set { this._translate = value; } }
    private bool _translate = true;
}
