/*
 * Extends DataGridView so that the empty area below the last data row is filled with bands that
 * carry on the alternating row colors, and reports how many rows fit the visible height. On the
 * first paint it counts the fitting rows, raises firstTimeDisplayed, translates the column
 * headers, subscribes to the form's resize events and applies colors from
 * programSettings.Instance. The colorSet flag keeps that setup to a single run. While the owning
 * form is being resized, the grid is hidden and band painting is switched off through the repaint
 * flag.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace pro.handwerk.net.Controls
{
	public class EditGridView : DataGridView
	{
		private SolidBrush brushNormal;
		private SolidBrush brushAlternate;
		/// <summary>
		/// Gates the band painting in OnPaint; frm_ResizeBegin clears it and frm_ResizeEnd sets it
		/// again.
		/// </summary>
		public bool repaint = true;
		/// <summary>
		/// Set once the first-paint setup in OnPaint has run, so that setup never repeats.
		/// </summary>
		private bool colorSet;
		/// <summary>
		/// Number of rows that fit the client area. countRows sets it on the first paint, and
		/// OnPaint updates it and raises fitRowsCountChanged whenever it changes.
		/// </summary>
		public int rowsZahl=4711;
		public delegate void OnFitRowsCountChanged();
		public event OnFitRowsCountChanged fitRowsCountChanged;

		public delegate void OnFirstTimeDisplayed();
		public event OnFirstTimeDisplayed firstTimeDisplayed;

		public EditGridView()
		{
			AutoGenerateColumns = false;
		}

		public override Color BackColor
		{
			// Reads always come from programSettings.Instance.backColor; a value that is set is
			// stored on the base control but is not returned here.
			get { return programSettings.Instance.backColor; }
			set { base.BackColor = value; }
		}

		private void raiseRowChanged()
		{
			if (fitRowsCountChanged != null)
			{
				fitRowsCountChanged.Invoke();
			}
		}
		private void raisefirstTimeDisplayed()
		{
			if (firstTimeDisplayed != null)
			{
				firstTimeDisplayed.Invoke();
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
				foreach (DataGridViewColumn c in Columns)
				{
					try
					{
						// The lookup key is built from the current header text, so a header "Name"
						// gives "DGV_NAME". This depends on running only once, which the colorSet
						// guard in OnPaint ensures. Any exception from the lookup replaces the
						// header with a fixed error text.
						c.HeaderText = Language.getString("DGV_" + c.HeaderText.ToUpper());
					}
					catch (Exception)
					{
						c.HeaderText = "Language Error";
					}
				}
			}

			#region für die Anpassung der sichtbaren Zeilen (Repaint)

			// Removing the handler before adding it keeps repeated calls from subscribing the same
			// handler twice.
			SizeChanged -= pagingGridView_SizeChanged;
			SizeChanged += pagingGridView_SizeChanged;

			// Formularevents zuweisen
			Form frm = FindForm();
			// FindForm returns null when the grid is not on a form, and then no resize handlers
			// are attached.
			if (frm != null)
			{
				frm.ResizeEnd -= frm_ResizeEnd;
				frm.ResizeBegin -= frm_ResizeBegin;
				frm.ResizeEnd += frm_ResizeEnd;
				frm.ResizeBegin += frm_ResizeBegin;
			}

			#endregion
		}

		public void countRows()
		{
			int headerheight = 0;
			if (ColumnHeadersVisible)
			{
				headerheight = ColumnHeadersHeight;
			}

			if (Columns.Count == 0)
			{
				headerheight = 0;
			}

			int rowheight = RowTemplate.Height;
			int temprowsize;
			// One pixel and the header height are subtracted before the integer division. For
			// example, height 200, header 20 and row 22 give 179 / 22 = 8 rows.
			temprowsize = (ClientSize.Height - 1 - headerheight);
			int s;
			s = temprowsize / rowheight;
			rowsZahl = s;
		}


		protected override void InitLayout()
		{
			base.InitLayout();

			// These are the band brushes that OnPaint fills with, so they must be set before the
			// first paint.
			brushNormal = new SolidBrush(programSettings.Instance.gridViewBackColor);
			brushAlternate = new SolidBrush(programSettings.Instance.gridViewBackColor2);

			AdvancedCellBorderStyle.Left = DataGridViewAdvancedCellBorderStyle.None;
			AdvancedCellBorderStyle.Top = DataGridViewAdvancedCellBorderStyle.None;
			
			GridColor = Color.FromArgb(255, 240, 240, 240);
			CellBorderStyle = DataGridViewCellBorderStyle.None;
			RowHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
			RowHeadersVisible = false;
			AutoGenerateColumns = false;
			DoubleBuffered = true;
		}

		private void setColors()
		{
			AlternatingRowsDefaultCellStyle.SelectionBackColor = programSettings.Instance.gridSelectColor;
			DefaultCellStyle.SelectionBackColor = programSettings.Instance.gridSelectColor;
			AlternatingRowsDefaultCellStyle.SelectionForeColor = programSettings.Instance.gridSelectForeColor;
			DefaultCellStyle.SelectionForeColor = programSettings.Instance.gridSelectForeColor;

			ColumnHeadersBorderStyle = DataGridViewHeaderBorderStyle.None;
			ColumnHeadersDefaultCellStyle.BackColor = programSettings.Instance.gridHeaderColor;
			ColumnHeadersDefaultCellStyle.ForeColor = programSettings.Instance.gridHeaderForeColor;
			ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
			ColumnHeadersHeight = 20;
			EnableHeadersVisualStyles = false;

			DefaultCellStyle.BackColor = programSettings.Instance.gridViewBackColor;
			DefaultCellStyle.ForeColor = programSettings.Instance.gridForeColor;
			
			AlternatingRowsDefaultCellStyle.BackColor = programSettings.Instance.gridViewBackColor2;
			AlternatingRowsDefaultCellStyle.ForeColor = programSettings.Instance.gridForeColor2;
		}

		private void frm_ResizeBegin(object sender, EventArgs e)
		{
			// The grid stays hidden and band painting stays off until frm_ResizeEnd turns both
			// back on.
			Visible = false;
			repaint = false;
		}

		public override DataGridViewAdvancedBorderStyle AdjustedTopLeftHeaderBorderStyle
		{
			get
			{
				// The top-left header cell gets no border on any side.
				DataGridViewAdvancedBorderStyle dataGridViewAdvancedBorderStyle1 = new DataGridViewAdvancedBorderStyle();
				dataGridViewAdvancedBorderStyle1.Bottom = DataGridViewAdvancedCellBorderStyle.None;
				dataGridViewAdvancedBorderStyle1.Right = DataGridViewAdvancedCellBorderStyle.None;
				dataGridViewAdvancedBorderStyle1.Left = DataGridViewAdvancedCellBorderStyle.None;
				dataGridViewAdvancedBorderStyle1.Top = DataGridViewAdvancedCellBorderStyle.None;
				return dataGridViewAdvancedBorderStyle1;
			}
		}

		private void frm_ResizeEnd(object sender, EventArgs e)
		{
			repaint = true;
			Visible = true;
		}

		private void pagingGridView_SizeChanged(object sender, EventArgs e)
		{
		
		}

		protected override void OnPaintBackground(PaintEventArgs pevent)
		{
			base.OnPaintBackground(pevent);
		}

		protected override void OnPaint(PaintEventArgs e)
		{
			if (!colorSet)
			{
				// countRows runs before raisefirstTimeDisplayed, so handlers already see the
				// updated rowsZahl.
				countRows();
				raisefirstTimeDisplayed();
				updateLanguage();
				setColors();
				colorSet = true;
			}
			base.OnPaint(e);
			if (repaint)
			{
				// A fully transparent configured color is replaced by the alternating style's back
				// color, which setColors has already assigned.
				if (brushAlternate.Color.A == 0)
				{
					brushAlternate = new SolidBrush(AlternatingRowsDefaultCellStyle.BackColor);
				}
				int headeheight = 0;
				if (ColumnHeadersVisible)
				{
					headeheight = ColumnHeadersHeight;
				}

				if (Columns.Count == 0)
				{
					headeheight = 0;
				}

				int rowheight = RowTemplate.Height;
				int rows = Rows.Count;
				Brush rowbrush;
				// Picks the band color that carries on the pattern. With 3 data rows (normal,
				// alternate, normal), the first band is alternate.
				if (rows%2 == 0)
				{
					rowbrush = brushNormal;
				}
				else
				{
					rowbrush = brushAlternate;
				}

				int height = ClientSize.Height;
				// This is the free height under the rows. For example, height 200, 3 rows of 22
				// and header 20 give 114: five full bands starting at y 86, then a 4-pixel rest
				// band. When the rows overflow the client area the value is negative, so neither
				// the loop nor the rest band draws.
				int freigabe = height - (rows*rowheight) - headeheight;
				int rowenplatz = (rows*rowheight) + headeheight - 1;


				var rest = freigabe%rowheight;
				var zeilen = freigabe/rowheight;
				var rowstart = rowenplatz + 1;

				// Unlike countRows, this does not subtract the extra pixel. Height 200, header 20
				// and row 22 give 180 / 22 = 8.
				var fitrowscount = (height - headeheight)/rowheight;
				if (rowsZahl != fitrowscount)
				{
					rowsZahl = fitrowscount;
					raiseRowChanged();
				}

				for (var i = 0; i < zeilen; i++)
				{
					var rect = new Rectangle(0, rowstart, ClientSize.Width, rowheight);
					e.Graphics.FillRectangle(rowbrush, rect);
					// Swaps the brush after each band so the bands keep alternating.
					rowbrush = rowbrush == brushAlternate ? brushNormal : brushAlternate;
					rowstart += rowheight;
				}
				// The partial last band spans the clip rectangle's width rather than the full
				// client width.
				if (rest > 0)
				{
					//letzte Zeile
					var rect = new Rectangle(e.ClipRectangle.Left, rowstart, e.ClipRectangle.Width, rest);
					e.Graphics.FillRectangle(rowbrush, rect);
				}
			}
		}
	}
}
