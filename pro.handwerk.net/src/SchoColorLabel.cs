/*
 * A label that shows a hex color code as its text and paints its own background in that color. The
 * Text and BackColor setters keep the two in step, writing the other side through private helpers
 * that go straight to the base properties, so neither override re-enters the other. Text that is
 * not hex, or that fails to convert, falls back to "#FFFFFF". ForeColor is never stored: it is
 * worked out from the text's lume, choosing the light or the dark text color. Alignment is fixed
 * at MiddleCenter.
 */
namespace pro.handwerk.net;

using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using Garsalia.Utilities.Forms;

public class SchoColorLabel : Label,  IAccessControl
{
    private System.ComponentModel.IContainer components = null;

    /// <summary>
    /// Default for ForeColorLight, used on backgrounds whose lume is below 132.
    /// </summary>
    public Color _forecolorlight = Color.FromArgb(239, 239, 239);
    /// <summary>
    /// Default for ForeColorDark, used on bright backgrounds and when the text is empty.
    /// </summary>
    public Color _forecolordark = Color.FromArgb(60, 60, 60);

    public SchoColorLabel()
    {
    }

    /// <summary>
    /// Registers with the container and creates the components container, which Dispose releases
    /// later.
    /// </summary>
    public SchoColorLabel(IContainer container)
    {
        container.Add(this);

        this.InitializeComponent();
    }

    public override ContentAlignment TextAlign
    {
        get { return ContentAlignment.MiddleCenter; }
        // Assignments are dropped, so alignment stays centred.
        set { }
    }

    [Browsable(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [EditorBrowsable(EditorBrowsableState.Always)]
    [Bindable(false)]
    public Color ForeColorLight
    {
        get { return this._forecolorlight; }
        set { this._forecolorlight = value; }
    }

    [Browsable(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [EditorBrowsable(EditorBrowsableState.Always)]
    [Bindable(false)]
    public Color ForeColorDark
    {
        get { return this._forecolordark; }
        set { this._forecolordark = value; }
    }

    [Browsable(false)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [Bindable(false)]
    public override Color ForeColor
    {
        get
        {
            // With no color code there is nothing to measure, so the dark color is used.
            if (string.IsNullOrEmpty(this.Text))
            {
                return this._forecolordark;
            }
            double lume = colorHelper.CalculateLume(this.Text);
            // For example, text whose lume works out to 100 gets the light color, while 132 or
            // more gets the dark one.
            if (lume < 132)
            {
                return this._forecolorlight;
            }
            else
            {
                return this._forecolordark;
            }
        }
        set { } //keine Implementierung des Setter
    }

    [Browsable(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [EditorBrowsable(EditorBrowsableState.Always)]
    [Bindable(true)]
    public override string Text
    {
        get
        {
            return base.Text;

        }
        set
        {
            // A null assignment is ignored and leaves both text and background unchanged.
            if (value != null)
            {
                if (colorHelper.isHex.IsMatch(value))
                {
                    base.Text = value;
                }
                else
                {
                    base.Text = "#FFFFFF";
                }

                try
                {
                    // Reads back this.Text, which is either the accepted value or the white
                    // fallback, and colors the background without going through the BackColor
                    // override.
                    System.Drawing.Color temp = colorHelper.ConvertHexToColor(this.Text);
                    this.SetBackColor(temp);
                }
                catch
                {
                    // Re-enters this setter with white, which passes the hex check and sets the
                    // background to white as well.
                    this.Text = "#FFFFFF";
                }
            }
        }
    }

    public override System.Drawing.Color BackColor
    {
        get
        {
            return base.BackColor;

        }
        set
        {
            base.BackColor = value;

            try
            {
                // The hex text is written through SetText, so it skips the hex check in the Text
                // setter.
                string hex = colorHelper.ConvertColorToHex(value);
                this.SetText(hex);
            }
            catch
            {
                // If the color cannot be turned into hex, the Text setter resets both text and
                // background to white.
                this.Text = "#FFFFFF";
            }
        }
    }

    private void SetText(string color)
    {
        base.Text = color;
    }

    private void SetBackColor(System.Drawing.Color color)
    {
        base.BackColor = color;
    }

    protected override void OnHandleCreated(System.EventArgs e)
    {
        base.OnHandleCreated(e);
    }

    #region Controls Pass

    [Browsable(true)]
    [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
    [EditorBrowsable(EditorBrowsableState.Always)]
    public bool UACAffected { get; set; } = true;

    #endregion

    protected override void Dispose(bool disposing)
    {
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
