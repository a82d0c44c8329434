/*
 * A combo box that carries a UACAffected flag, true by default, and a public react flag that
 * starts false. Handle creation and size changes go straight to the base ComboBox. Dispose
 * releases the components container only when it has been created.
 */
namespace pro.handwerk.net;

using System;
using System.ComponentModel;
using System.Windows.Forms;

public class SchoCombobox : ComboBox,  IAccessControl
{
    private System.ComponentModel.IContainer components = null;

    public SchoCombobox()
    { }

    protected override void CreateHandle()
    {
        base.CreateHandle();
    }

    protected override void OnSizeChanged(EventArgs e)
    {
        base.OnSizeChanged(e);
    }

    #region uac

    [Browsable(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [EditorBrowsable(EditorBrowsableState.Always)]
    public bool UACAffected { get; set; } = true;

    #endregion

    public bool react = false;

    protected override void Dispose(bool disposing)
    {
        // components is non-null only after InitializeComponent, so the null check covers
        // instances where it never ran.
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        this.components = new System.ComponentModel.Container();
    }
}
