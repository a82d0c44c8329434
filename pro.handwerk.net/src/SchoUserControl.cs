using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;

namespace pro.handwerk.net
{
	/// <summary>
	/// Base panel for editing screens: it tracks its window entry, raises Shown and Closed, and can
	/// switch its child controls to read-only.
	/// </summary>
	public class SchoUserControl : UserControl
	{
    ~SchoUserControl()
    {
      if (this is ISchoUserControl)
      {
        Console.WriteLine("---------------------------- CONTROL " + ((ISchoUserControl)this).controlType() + " wurde finalized -----------------------------------");
      }
      else
      {
        Console.WriteLine("---------------------------- CONTROL " + this.GetType().ToString() + " ohne ISchoUserControl wurde finalized -----------------------------------");
      }
    }
    protected override void OnHandleCreated(EventArgs e)
    {
      // Layout stays suspended until OnShown resumes it, except at design time where it resumes
      // right away, so screens lay out once when shown.
      this.SuspendLayout();
      base.OnHandleCreated(e);
      if (programSettings.Instance.designMode)
      {
        this.ResumeLayout();
      }
    }
    public bool isTabbed { get; set; }

    private bool _cancelWindowShown = false;
    public bool cancelWindowShown
    {
      get 
      { 
        return this._cancelWindowShown; 
      }
      set
      {
        if (value != this._cancelWindowShown)
        {
          this._cancelWindowShown = value;
        }
      }
    }
    public bool needSave { get; set; }


    public event System.EventHandler Shown;
    public event System.EventHandler Closed;
    public System.EventHandler delegateShown = null;
    /// <summary>
    /// Handlers attached to the host form are stored here so SchoTabControl can detach them when
    /// the tab is closed.
    /// </summary>
    public FormClosingEventHandler formClosing = null;

    public void OnShown(EventArgs e)
    {
        EventHandler handler = this.Shown;
        // Event will be null if there are no subscribers
        if (handler != null)
        {
            // Use the () operator to raise the event.
            handler(this, e);
        }
        this.ResumeLayout();
    }
    public void OnControlClosed(EventArgs e)
    {
      EventHandler handler = this.Closed;
      // Event will be null if there are no subscribers
      if (handler != null)
      {
        // Use the () operator to raise the event.
        handler(this, e);
      }
    }

    /// <summary>
    /// Expects sender to be an ISchoUserControl, otherwise the cast throws. Closed is raised only
    /// when the handler did not set e.Cancel.
    /// </summary>
    public void onFormIsClosing(object sender, FormClosingEventArgs e)
    {
      ((ISchoUserControl)sender).formIsClosing(sender, e);
      if (!e.Cancel)
      {
        this.OnControlClosed(new EventArgs());
      }
    }

    [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [EditorBrowsable(EditorBrowsableState.Always)]
    public Boolean FormfixedSize
    {
        get { return formfixedSize; }
        set { formfixedSize = value; }
    }


    private Boolean formfixedSize;
    public windowInfo nfo { get; set; }

    private Object targetObj;
    public Object TargetObj
    {
        get { return this.targetObj; }
        set { this.targetObj = value; }
    }

    public override Color BackColor
    {
        get
        {
            // The background always comes from programSettings; a value that was set is stored but
            // never returned.
            return programSettings.Instance.backColor;
        }
        set
        {
            base.BackColor = value;
        }
    }
    

    protected override void OnHandleDestroyed(EventArgs e)
    {
        if (programSettings.Instance.designMode == false && this.nfo != null)
        {
            // The window entry is dropped when the handle goes, and nfo is cleared so a later
            // handle loss does not remove it twice.
            formManager.Instance.removeWindow(this.nfo.Id);
            this.nfo = null;
        }
        base.OnHandleDestroyed(e);

    }
    protected override void Dispose(bool disposing)
    {
      base.Dispose(disposing);
    }
    /// <summary>
    /// Validates as ContainerControl does, then writes the focused box into its object as .NET's
    /// validation does (Mono's does nothing): the check boxes' handlers read that value back at once.
    /// A text its object cannot take fails it, as on .NET, and leaves the object unchanged.
    /// </summary>
    public new bool Validate()
    {
        if (!base.Validate()) return false;
        try
        {
            if (this.ActiveControl != null)
                foreach (Binding binding in this.ActiveControl.DataBindings) binding.WriteValue();
        }
        catch (Exception) { return false; }
        return true;
    }
    public virtual void CanRead()
    {
        // Disables every access-controlled child at any depth and whitens its background, except
        // for panels and picture boxes.
        foreach (IAccessControl ctrl in this.GetControl<IAccessControl>(this))
        {
            if (ctrl.UACAffected)
            {
                ((Control)ctrl).Enabled = false;
                if((((ctrl is Panel) || (ctrl is PictureBox)) == false)) ((Control)ctrl).BackColor = Color.White;
            }
        }
    }
    public virtual void CanWrite()
    {

    }

    /// <summary>
    /// Walks the tree depth-first and yields matches from every level, including children inside
    /// matching controls.
    /// </summary>
    protected IEnumerable<Control> GetControl<T>(Control control)
    {
        foreach (Control ctl in control.Controls)
        {
            if (ctl is T)            
                yield return ctl;                
            
            if (ctl.Controls.Count > 0)
            {
                foreach (Control c in GetControl<T>(ctl))
                    yield return c;
            }
        }
    }

		private void InitializeComponent()
		{
            this.SuspendLayout();
            // 
            // SchoUserControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Name = "SchoUserControl";
            this.ResumeLayout(false);
        }
	}
}
