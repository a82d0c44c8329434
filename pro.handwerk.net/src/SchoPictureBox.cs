/*
 * A picture box that always reports a stretched background layout, a UACAffected flag that starts
 * true, and a DialogResult value it only stores.
 */
namespace pro.handwerk.net;
using System.Windows.Forms;
using System.ComponentModel;

public class SchoPictureBox : PictureBox,  IAccessControl
{
    public override ImageLayout BackgroundImageLayout
    {
        get { return ImageLayout.Stretch; }
        set { base.BackgroundImageLayout = value; }
    }

    #region Control Rights

    [Browsable(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [EditorBrowsable(EditorBrowsableState.Always)]
    public bool UACAffected
    {
        get { return this._uacAffected; }
        set { this._uacAffected = value; }
    }
    private bool _uacAffected = true;

    #endregion

    #region Dialog Pass

    /// <summary>
    /// Starts at DialogResult.None, the enum's zero value, until a value is assigned.
    /// </summary>
    private DialogResult _DialogResult;

    public DialogResult DialogResult
    {
        get { return this._DialogResult; }
        set { this._DialogResult = value; }
    }

    #endregion
}
