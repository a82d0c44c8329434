/*
 * Tree view that draws its node text itself, giving the selected node a fixed fill color and black
 * text.
 */
using System.Windows.Forms;

namespace pro.handwerk.net.Controls
{
	public class jalrolorTreeview : TreeView
	{
		#region Constructor / inits
		public jalrolorTreeview()
		{
			InitializeComponent();
		}

		/// <summary>
		/// In OwnerDrawText mode only the text area is passed to OnDrawNode; the control draws the
		/// rest of each node.
		/// </summary>
		private void InitializeComponent()
		{
			SuspendLayout();
			DrawMode = TreeViewDrawMode.OwnerDrawText;
			ResumeLayout(false);
		}
		#endregion

		#region Events

		protected override void OnDrawNode(DrawTreeNodeEventArgs e)
		{
			var font = e.Node.NodeFont;
			var color = e.Node.ForeColor;
			System.Drawing.SolidBrush myBr = new System.Drawing.SolidBrush(System.Drawing.Color.FromArgb(243, 143, 25));

			// The selected node gets the fixed fill and black text; every other node gets the
			// window background and its own ForeColor.
			if (e.Node == e.Node.TreeView.SelectedNode)
			{
				color = System.Drawing.Color.Black;
				e.Graphics.FillRectangle(myBr, e.Bounds);
			}
			else
			{
				e.Graphics.FillRectangle(System.Drawing.SystemBrushes.Window, e.Bounds);
			}

			TextRenderer.DrawText(e.Graphics, e.Node.Text, font, e.Bounds, color, TextFormatFlags.Default);
		}

		#endregion
	}
}
