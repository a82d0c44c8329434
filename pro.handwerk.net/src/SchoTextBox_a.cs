/*
 * Builds a composite text box: a borderless TextBox in two nested docked panels, with its text and
 * inner spacing exposed as designer properties. The constructor lays out the controls, then paints
 * the text box and inner panel with edit colours from programSettings.Instance; it leaves the
 * outer panel's colour alone. On Load the text box is moved to the vertical centre.
 */
namespace pro.handwerk.net;

using mobileSync;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

/// <summary>
/// Composite text box: a borderless TextBox sits inside two double-buffered panels. The outer
/// panel's 1-pixel padding shows its dark background as a frame around the inner panel.
/// </summary>
public class SchoTextBox_a : UserControl,  IAccessControl
{
    public TextBox txtBox;

    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.TextBox textBox1;
    private PanelDoubleBuffered panelDoubleBuffered1;
    private PanelDoubleBuffered panelDoubleBuffered2;

    #region design

    public SchoTextBox_a()
    {
        this.InitializeComponent();
        // Exposes the inner TextBox so callers can reach TextBox members that this control does
        // not pass through.
        this.txtBox = this.textBox1;
        // Settings are read once here, so the control keeps whatever colours were current at
        // construction.
        this.textBox1.BackColor = programSettings.Instance.editColor;
        this.textBox1.ForeColor = programSettings.Instance.editForeColor;
        // Must follow InitializeComponent, which sets the inner panel to White; matching the text
        // box colour makes the padding blend with the text area.
        this.panelDoubleBuffered1.BackColor = programSettings.Instance.editColor;
    }

    [Browsable(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [EditorBrowsable(EditorBrowsableState.Always)]
    public bool UACAffected { get; set; } = true;

    /// <summary>
    /// Lower-case text sits beside the inherited UserControl.Text and reads and writes only the
    /// inner text box.
    /// </summary>
    [Browsable(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [EditorBrowsable(EditorBrowsableState.Always)]
    [Bindable(true)]
    public string text
    {
        get { return this.textBox1.Text; }
        set { this.textBox1.Text = value; }
    }

    [Browsable(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [EditorBrowsable(EditorBrowsableState.Always)]
    [Bindable(false)]
    public int txtPadding
    {
        // Applied to the inner panel on all four sides, so a value of 3 leaves 3 pixels between
        // the frame and the text box.
        get { return _txtPadding; }
        set
        {
            _txtPadding = value;
            this.panelDoubleBuffered1.Padding = new System.Windows.Forms.Padding(value);
        }
    }
    /// <summary>
    /// Starts at 0, while the designer gives the inner panel a padding of 1, so the getter reports
    /// 0 until the setter runs.
    /// </summary>
    private int _txtPadding;

    #endregion

    private void custText_Load(object sender, EventArgs e)
    {
        // Centres the text box vertically, then moves it up 2 pixels. For example, a height of 36
        // and a text box height of 13 give Y = 18 - 6 - 2 = 10.
        this.textBox1.Location = new Point(this.textBox1.Location.X, (this.ClientRectangle.Height / 2) - (this.textBox1.ClientRectangle.Height / 2) - 2);
    }

    protected override void Dispose(bool disposing)
    {
        if (disposing && (this.components != null))
        {
            this.components.Dispose();
        }
        base.Dispose(disposing);
    }

    /// <summary>
    /// The outer panel's 1-pixel padding places the inner panel at (1,1) with size 476 x 34, which
    /// is 478 - 2 by 36 - 2.
    /// </summary>
    private void InitializeComponent()
    {
        this.panelDoubleBuffered2 = new PanelDoubleBuffered();
        this.panelDoubleBuffered1 = new PanelDoubleBuffered();
        this.textBox1 = new System.Windows.Forms.TextBox();
        this.panelDoubleBuffered2.SuspendLayout();
        this.panelDoubleBuffered1.SuspendLayout();
        this.SuspendLayout();
        // 
        // panelDoubleBuffered2
        // 
        this.panelDoubleBuffered2.Controls.Add(this.panelDoubleBuffered1);
        this.panelDoubleBuffered2.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panelDoubleBuffered2.Location = new System.Drawing.Point(0, 0);
        this.panelDoubleBuffered2.Name = "panelDoubleBuffered2";
        this.panelDoubleBuffered2.openWindow = null;
        this.panelDoubleBuffered2.OverWriteEnabled = true;
        this.panelDoubleBuffered2.Padding = new System.Windows.Forms.Padding(1);
        this.panelDoubleBuffered2.Size = new System.Drawing.Size(478, 36);
        this.panelDoubleBuffered2.TabIndex = 2;
        // 
        // panelDoubleBuffered1
        // 
        this.panelDoubleBuffered1.BackColor = System.Drawing.Color.White;
        this.panelDoubleBuffered1.Controls.Add(this.textBox1);
        this.panelDoubleBuffered1.Dock = System.Windows.Forms.DockStyle.Fill;
        this.panelDoubleBuffered1.Location = new System.Drawing.Point(1, 1);
        this.panelDoubleBuffered1.Name = "panelDoubleBuffered1";
        this.panelDoubleBuffered1.openWindow = null;
        this.panelDoubleBuffered1.OverWriteEnabled = false;
        this.panelDoubleBuffered1.Padding = new System.Windows.Forms.Padding(1);
        this.panelDoubleBuffered1.Size = new System.Drawing.Size(476, 34);
        this.panelDoubleBuffered1.TabIndex = 1;
        // 
        // textBox1
        // 
        this.textBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
        | System.Windows.Forms.AnchorStyles.Left)
        | System.Windows.Forms.AnchorStyles.Right)));
        this.textBox1.BorderStyle = System.Windows.Forms.BorderStyle.None;
        this.textBox1.Location = new System.Drawing.Point(1, 12);
        this.textBox1.Name = "textBox1";
        this.textBox1.Size = new System.Drawing.Size(472, 13);
        this.textBox1.TabIndex = 0;
        // 
        // SchoTextBox_a
        // 
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.panelDoubleBuffered2);
        this.Name = "SchoTextBox";
        this.Size = new System.Drawing.Size(478, 36);
        this.Load += new System.EventHandler(this.custText_Load);
        this.panelDoubleBuffered2.ResumeLayout(false);
        this.panelDoubleBuffered1.ResumeLayout(false);
        this.panelDoubleBuffered1.PerformLayout();
        this.ResumeLayout(false);
    }
}
