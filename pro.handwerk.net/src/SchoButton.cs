/*
 * A button that, outside design mode, replaces its text with the Language.getString lookup of that
 * text when its window handle is created. It reports a stretched background layout, and its
 * UACAffected flag starts true.
 */
namespace pro.handwerk.net;

using System;
using System.Windows.Forms;
using System.ComponentModel;

public class SchoButton : Button, IAccessControl
{
    public SchoButton()
    {
    }

    public override ImageLayout BackgroundImageLayout
    {
        get { return ImageLayout.Stretch; }
        set { base.BackgroundImageLayout = value; }
    }

    #region UACControl

    protected override void CreateHandle()
    {
        base.CreateHandle();

        // Translation runs after the base handle exists, and it uses the text current at that
        // moment, so a re-created handle looks up the already translated text again.
        if (!programSettings.Instance.designMode)
        {
            this.Text = Language.getString(this.Text);
        }
    }

    protected override void OnSizeChanged(System.EventArgs e)
    {
        base.OnSizeChanged(e);
    }

    [Browsable(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [EditorBrowsable(EditorBrowsableState.Always)]
    public bool UACAffected { get; set; } = true;

    #endregion
}
