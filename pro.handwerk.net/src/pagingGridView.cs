/*
 * A read-only, full-row-select grid that fills the empty space below its last row with blank
 * stripes that continue the alternating row colors, so the view looks fully filled. InitLayout
 * fixes the grid's behaviour and creates the two stripe brushes. The first paint runs a one-time
 * setup: it counts the rows that fit, raises firstTimeDisplayed, translates the headers, hooks the
 * form's resize events and applies the colors from programSettings. Later paints draw the stripes
 * and raise fitRowsCountChanged whenever the number of fitting rows changes. While the form is
 * being resized by dragging, the grid is hidden and stripe painting is switched off.
 */
namespace pro.handwerk.net;

using System;
using System.Drawing;
using System.Windows.Forms;

public class pagingGridView : DataGridView
{
    /// <summary>
    /// Created in InitLayout, then used by OnPaint to draw stripes matching even-indexed rows
    /// (brushNormal) and odd-indexed rows (brushAlternate).
    /// </summary>
    private System.Drawing.SolidBrush brushNormal = null;
    private System.Drawing.SolidBrush brushAlternate = null;

    /// <summary>
    /// Cleared from form ResizeBegin to ResizeEnd; OnPaint draws no stripes while it is false.
    /// </summary>
    public bool repaint = true;
    /// <summary>
    /// Number of whole rows that fit; the starting value is replaced by countRows on first paint
    /// and then kept current by OnPaint.
    /// </summary>
    public int rowsZahl = 4711;

    public pagingGridView()
    {
    }

    public override System.Drawing.Color BackColor
    {
        get
        {
            // Always returns the shared background color and ignores the value stored by the
            // setter.
            return programSettings.Instance.backColor;
        }
        set
        {
            base.BackColor = value;
        }
    }

    public delegate void OnFitRowsCountChanged();

    public event OnFitRowsCountChanged? fitRowsCountChanged;

    private void raiseRowChanged()
    {
        if (this.fitRowsCountChanged != null)
        {
            this.fitRowsCountChanged();
        }
    }

    public delegate void OnFirstTimeDisplayed();

    public event OnFirstTimeDisplayed? firstTimeDisplayed;

    /// <summary>
    /// Called once, on first paint, after countRows, so handlers can already read rowsZahl.
    /// </summary>
    private void raisefirstTimeDisplayed()
    {
        if (this.firstTimeDisplayed != null)
        {
            this.firstTimeDisplayed();
        }
    }


    protected override void OnHandleCreated(EventArgs e)
    {
        base.OnHandleCreated(e);
    }

    private void updateLanguage()
    {
        if (!programSettings.Instance.designMode)
        {
            foreach (DataGridViewColumn c in this.Columns)
            {
                try
                {
                    // A header "Name" is looked up as "DGV_NAME"; if the lookup throws, the header
                    // shows "Language Error" instead.
                    c.HeaderText = Language.getString("DGV_" + c.HeaderText.ToUpper());
                }
                catch (Exception)
                {
                    c.HeaderText = "Language Error";
                }
            }
        }

        // Removing before adding keeps each handler attached at most once.
        this.SizeChanged -= this.pagingGridView_SizeChanged;
        this.SizeChanged += new EventHandler(this.pagingGridView_SizeChanged);

        Form? frm = this.FindForm();
        // FindForm gives null when the grid is not yet on a form; resize hiding is then not hooked
        // up.
        if (frm != null)
        {
            frm.ResizeEnd -= this.frm_ResizeEnd;
            frm.ResizeBegin -= this.frm_ResizeBegin;
            frm.ResizeEnd += new EventHandler(this.frm_ResizeEnd);
            frm.ResizeBegin += new EventHandler(this.frm_ResizeBegin);
        }
    }

    public void countRows()
    {
        int iHeaderHeight = 0;

        if (this.ColumnHeadersVisible == true)
        {
            iHeaderHeight = this.ColumnHeadersHeight;
        }

        // With no columns there is no header row to leave room for, even when headers are set
        // visible.
        if (this.Columns.Count == 0)
        {
            iHeaderHeight = 0;
        }

        int iZeilenHeight = this.RowTemplate.Height;


        // Example: client height 201, header 20 and rows 22 give (201 - 1 - 20) / 22 = 8; integer
        // division drops the partial row.
        int iClientAreHeight = (this.ClientSize.Height - 1 - iHeaderHeight);
        int iVisibleRows = iClientAreHeight / iZeilenHeight;
        this.rowsZahl = iVisibleRows;
    }

    protected override void InitLayout()
    {
        base.InitLayout();

        // Brush colors come from settings; OnPaint replaces the alternate brush if its color is
        // fully transparent.
        this.brushNormal = new SolidBrush(programSettings.Instance.gridViewBackColor);
        this.brushAlternate = new SolidBrush(programSettings.Instance.gridViewBackColor2);

        this.AdvancedCellBorderStyle.Left = DataGridViewAdvancedCellBorderStyle.None;
        this.AdvancedCellBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;

        this.GridColor = System.Drawing.Color.FromArgb(255, 240, 240, 240);

        this.AllowUserToResizeRows = false;
        this.CellBorderStyle = DataGridViewCellBorderStyle.None;
        this.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
        this.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
        this.AllowUserToAddRows = false;
        this.AllowUserToDeleteRows = false;
        this.RowHeadersVisible = false;
        this.ReadOnly = true;
        this.MultiSelect = true;

        // Columns share the width, and only columns set up in code or the designer appear, because
        // auto-generation is off.
        this.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
        this.AutoGenerateColumns = false;

        this.DoubleBuffered = true;
    }

    private void setColors()
    {
        this.AlternatingRowsDefaultCellStyle.SelectionBackColor = programSettings.Instance.gridSelectColor;
        this.DefaultCellStyle.SelectionBackColor = programSettings.Instance.gridSelectColor;

        this.AlternatingRowsDefaultCellStyle.SelectionForeColor = programSettings.Instance.gridSelectForeColor;
        this.DefaultCellStyle.SelectionForeColor = programSettings.Instance.gridSelectForeColor;

        this.ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
        this.ColumnHeadersDefaultCellStyle.BackColor = programSettings.Instance.gridHeaderColor;
        this.ColumnHeadersDefaultCellStyle.ForeColor = programSettings.Instance.gridHeaderForeColor;

        this.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
        this.ColumnHeadersHeight = 20;
        // Visual styles are turned off so that the header colors set above are actually drawn.
        this.EnableHeadersVisualStyles = false;



        this.DefaultCellStyle.BackColor = programSettings.Instance.gridViewBackColor;
        this.DefaultCellStyle.ForeColor = programSettings.Instance.gridForeColor;

        this.AlternatingRowsDefaultCellStyle.BackColor = programSettings.Instance.gridViewBackColor2;
        this.AlternatingRowsDefaultCellStyle.ForeColor = programSettings.Instance.gridForeColor2;
    }

    private void frm_ResizeBegin(object? sender, System.EventArgs e)
    {
        // Hiding the grid during a drag resize avoids repainting it at every step; ResizeEnd shows
        // it again.
        this.Visible = false;
        this.repaint = false;
    }

    private void frm_ResizeEnd(object? sender, System.EventArgs e)
    {
        this.repaint = true;
        this.Visible = true;
    }

    private void pagingGridView_SizeChanged(object? sender, System.EventArgs e)
    {
    }

    public override DataGridViewAdvancedBorderStyle AdjustedTopLeftHeaderBorderStyle
    {
        get
        {
            // The top-left header cell is drawn with no border on any side.
            DataGridViewAdvancedBorderStyle dgvabsTopLeftHeaderBorderStyle = new()
            {
                Top = DataGridViewAdvancedCellBorderStyle.None,
                Left = DataGridViewAdvancedCellBorderStyle.None,
                Bottom = DataGridViewAdvancedCellBorderStyle.None,
                Right = DataGridViewAdvancedCellBorderStyle.None
            };

            return dgvabsTopLeftHeaderBorderStyle;
        }
    }

    /// <summary>
    /// Marks that the one-time setup in OnPaint has run.
    /// </summary>
    private bool colorSet = false;

    protected override void OnPaintBackground(System.Windows.Forms.PaintEventArgs pevent)
    {
        base.OnPaintBackground(pevent);
    }

    protected override void OnPaint(PaintEventArgs e)
    {
        if (!this.colorSet)
        {
            // countRows runs before the event so subscribers can read rowsZahl inside their
            // handler.
            this.countRows();
            this.raisefirstTimeDisplayed();
            this.updateLanguage();
            this.setColors();
            this.colorSet = true;
        }

        // Cells are painted first, and the stripes are drawn afterwards onto the empty area below
        // them.
        base.OnPaint(e);

        if (this.repaint)
        {
            #region alternateColor

            // A fully transparent alternate brush is swapped for one in the alternating cell
            // style's back color.
            if (this.brushAlternate.Color.A == 0)
            {
                this.brushAlternate = new SolidBrush(this.AlternatingRowsDefaultCellStyle.BackColor);

            }

            int iHeaderHeight = 0;

            if (this.ColumnHeadersVisible == true)
            {
                iHeaderHeight = this.ColumnHeadersHeight;
            }

            if (this.Columns.Count == 0)
            {
                iHeaderHeight = 0;
            }

            int iZeilenHeight = this.RowTemplate.Height;
            int iZeilenZahl = this.Rows.Count;

            System.Drawing.Brush currentBrush;

            // The first stripe continues the row alternation: 3 rows (indexes 0 to 2) means the
            // next slot is odd, so it uses the alternate brush.
            if (iZeilenZahl % 2 == 0)
            {
                currentBrush = this.brushNormal;
            }
            else
            {
                currentBrush = this.brushAlternate;
            }

            int iClientHeight = this.ClientSize.Height;

            // Example: client 200, header 20, 3 rows of 22 give rest 114, paint start 85, 5 whole
            // stripes, a 4-pixel remainder, and the first stripe at y 86, right under the last
            // row. When rows overflow the view, rest is negative, so no stripe and no remainder is
            // drawn.
            int restHeight = iClientHeight - iZeilenZahl * iZeilenHeight - iHeaderHeight;
            int iPaintStart = iZeilenZahl * iZeilenHeight + iHeaderHeight - 1;

            int iModulo = restHeight % iZeilenHeight;

            int iBlankRows = restHeight / iZeilenHeight;
            int paintCount = iPaintStart + 1;

            // Example: (200 - 20) / 22 = 8; whenever this differs from rowsZahl, the new count is
            // stored and subscribers are told.
            int sichtbareZeilen = (iClientHeight - iHeaderHeight) / iZeilenHeight;
            if (this.rowsZahl != sichtbareZeilen)
            {
                this.rowsZahl = sichtbareZeilen;
                this.raiseRowChanged();
            }

            for (int i = 0; i < iBlankRows; i++)
            {
                System.Drawing.Rectangle Rect = new(0, paintCount, this.ClientSize.Width, iZeilenHeight);
                e.Graphics.FillRectangle(currentBrush, Rect);
                // Swaps brushes by reference after each stripe so the colors alternate.
                currentBrush = ((object)currentBrush == (object)this.brushAlternate) ? this.brushNormal : this.brushAlternate;
                paintCount = paintCount + iZeilenHeight;
            }

            if (iModulo > 0)
            {
                // The leftover strip shorter than a row is filled across the clip rectangle's
                // horizontal span, not the full client width.
                System.Drawing.Rectangle ccc = new(e.ClipRectangle.Left, paintCount, e.ClipRectangle.Width, iModulo);
                e.Graphics.FillRectangle(currentBrush, ccc);
            }

            #endregion
        }
    }

}
