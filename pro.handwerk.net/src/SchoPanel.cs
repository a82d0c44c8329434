/*
 * A plain panel that carries a UACAffected flag for IAccessControl; the flag starts true and
 * handle creation is left to the base.
 */
namespace pro.handwerk.net;

using System.Windows.Forms;

public class SchoPanel : Panel,  IAccessControl
{
    private bool _uacAffected = true;

    public SchoPanel() : base()
    {

    }

    protected override void CreateHandle()
    {
        base.CreateHandle();
    }

    #region Control Rights

    public bool UACAffected
    {
        get
        {
            return this._uacAffected;
        }
        set
        {
            this._uacAffected = value;
        }
    }

    #endregion
}
