/*
 * Extends the WinForms DataGridView with a flat, read-only look and fills the empty area below the
 * last row with stripes that continue the alternating row colors. InitLayout fixes the styling and
 * creates the two brushes, OnHandleCreated computes how many rows fit and hooks the form's resize
 * events, and OnPaint draws the stripes and recounts the fitting rows on each paint. When that
 * count changes, it is stored in rowsZahl and fitRowsCountChanged is raised so a host can react.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace TelvaLio.Classes.UserControls
{
    public class PagingGridView : DataGridView
    {
        private SolidBrush brushNormal;
        private SolidBrush brushAlternate;

        /// <summary>
        /// Number of whole rows that fit below the column header; OnPaint keeps it current. Setting
        /// repaint to false makes OnPaint skip both the stripes and the recount.
        /// </summary>
        public int rowsZahl;
        public bool repaint = true;

        public delegate void OnFitRowsCountChanged();
        public event OnFitRowsCountChanged fitRowsCountChanged;

        private void raiseRowChanged()
        {
            if (fitRowsCountChanged != null)
            {
                fitRowsCountChanged();
            }
        }

        /// <summary>
        /// Removing the handlers before adding them keeps a single subscription each if the handle
        /// is created more than once.
        /// </summary>
        protected override void OnHandleCreated(System.EventArgs e)
        {
            base.OnHandleCreated(e);

            countRows();

            Form frmTemp = this.FindForm();

            if (frmTemp != null)
            {
                frmTemp.ResizeEnd -= new System.EventHandler(this.frm_ResizeEnd);
                frmTemp.ResizeBegin -= new System.EventHandler(this.frm_ResizeBegin);

                frmTemp.ResizeEnd += new System.EventHandler(this.frm_ResizeEnd);
                frmTemp.ResizeBegin += new System.EventHandler(this.frm_ResizeBegin);
            }
        }

        /// <summary>
        /// Counts the whole rows that fit below the header, reserving one pixel: height 300, header
        /// 25 and rows of 22 give (300 - 1 - 25) / 22 = 12. A hidden header, or a grid without
        /// columns, counts as zero header height. Unlike OnPaint, this does not raise
        /// fitRowsCountChanged.
        /// </summary>
        private void countRows()
        {
            int columnHeaderHeight = 0;
            if (ColumnHeadersVisible)
                columnHeaderHeight = ColumnHeadersHeight;

            if (Columns.Count == 0)
                columnHeaderHeight = 0;

            int rowHeight = base.RowTemplate.Height;

            int areaHeight = (this.ClientSize.Height - 1 - columnHeaderHeight);

            int rowDividend = areaHeight / rowHeight;
            rowsZahl = rowDividend;
        }


        /// <summary>
        /// The brushes take the colors the cell styles hold at this point; OnPaint later re-reads
        /// only the alternate color, and only when it is transparent.
        /// </summary>
        protected override void InitLayout()
        {
            base.InitLayout();

            brushNormal = new SolidBrush(this.DefaultCellStyle.BackColor);
            brushAlternate = new SolidBrush(this.AlternatingRowsDefaultCellStyle.BackColor);

            this.AdvancedCellBorderStyle.Left = DataGridViewAdvancedCellBorderStyle.None;
            this.AdvancedCellBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;

            this.GridColor = Color.FromArgb(0xff, 0xf0, 0xf0, 0xf0);
            this.AllowUserToResizeRows = false;
            this.CellBorderStyle = DataGridViewCellBorderStyle.None;
            this.RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
            this.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.AllowUserToAddRows = false;
            this.RowHeadersVisible = false;
            this.ReadOnly = true;

            this.AutoSizeColumnsMode = DataGridViewAutoSizeColumnsMode.Fill;
            this.AutoGenerateColumns = false;

            this.DoubleBuffered = true;
        }

        private void frm_ResizeBegin(object sender, System.EventArgs e)
        {
        }

        private void frm_ResizeEnd(object sender, System.EventArgs e)
        {
        }

        private void pagingGridView_SizeChanged(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Returns no border on any of the four sides of the top-left header cell.
        /// </summary>
        public override DataGridViewAdvancedBorderStyle AdjustedTopLeftHeaderBorderStyle
        {
            get
            {
                DataGridViewAdvancedBorderStyle dgvabsHeader =
                    new DataGridViewAdvancedBorderStyle();

                dgvabsHeader.Top = DataGridViewAdvancedCellBorderStyle.None;
                dgvabsHeader.Left = DataGridViewAdvancedCellBorderStyle.None;
                dgvabsHeader.Bottom = DataGridViewAdvancedCellBorderStyle.None;
                dgvabsHeader.Right = DataGridViewAdvancedCellBorderStyle.None;

                return dgvabsHeader;
            }
        }

        protected override void OnPaintBackground(PaintEventArgs pevent)
        {
            base.OnPaintBackground(pevent);
        }

        /// <summary>
        /// After the normal paint, fills whole stripes from just below the last row, then a partial
        /// stripe in the leftover pixels. Example: height 300, header 25 and five rows of 22 give
        /// heightRemains 165, so 165 / 22 = 7 stripes start at y 135, and 165 % 22 = 11 pixels
        /// remain. With an odd row count the first stripe uses the alternate brush, continuing the
        /// pattern set by the last row.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (this.repaint)
            {
                if (brushAlternate.Color.A == 0)
                {
                    brushAlternate = new SolidBrush(this.AlternatingRowsDefaultCellStyle.BackColor);
                }

                int columnHeaderHeight = 0;
                if (ColumnHeadersVisible)
                    columnHeaderHeight = ColumnHeadersHeight;

                if (Columns.Count == 0)
                    columnHeaderHeight = 0;

                int rowHeight = base.RowTemplate.Height;
                int rowCount = Rows.Count;

                Brush rowBrush;

                if (rowCount % 2 == 0)
                {
                    rowBrush = brushNormal;
                }
                else
                {
                    rowBrush = brushAlternate;
                }

                int cha = this.ClientSize.Height;

                int areaHeight = (cha - columnHeaderHeight);
                int heightRemains = cha - rowCount * rowHeight - columnHeaderHeight;
                int usedHeight = rowCount * rowHeight + columnHeaderHeight - 1;
                int usedHeightRemains = heightRemains % rowHeight;
                int restHeight = usedHeight + 1;

                int rowDividend = areaHeight / rowHeight;

                // The event fires only on a change, so repeated repaints at the same size stay
                // silent.
                if (rowsZahl != rowDividend)
                {
                    rowsZahl = rowDividend;
                    raiseRowChanged();
                }

                for (int s = 0; s < heightRemains / rowHeight; s++)
                {
                    Rectangle rec = new Rectangle(0, restHeight, this.ClientSize.Width, rowHeight);
                    e.Graphics.FillRectangle(rowBrush, rec);
                    rowBrush = rowBrush == brushAlternate ? brushNormal : brushAlternate;
                    restHeight += rowHeight;
                }
                if (usedHeightRemains > 0)
                {
                    // The partial stripe spans the clip rectangle's horizontal extent, not the
                    // full client width.
                    Rectangle rec1 = new Rectangle(e.ClipRectangle.Left, restHeight, e.ClipRectangle.Width, usedHeightRemains);
                    e.Graphics.FillRectangle(rowBrush, rec1);
                }
            }

        }

    }
}
