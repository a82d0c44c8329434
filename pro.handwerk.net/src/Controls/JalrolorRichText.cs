/*
 * Rich text box whose Rtf property accepts either plain text or RTF, and which raises RtfChanged
 * on every text change and every Rtf assignment.
 */
#region Imports

using System;
using System.ComponentModel;
using System.Windows.Forms;

#endregion

namespace pro.handwerk.net.Controls
{
	internal class JalrolorRichText: RichTextBox 
	{
		public event EventHandler RtfChanged;

		public JalrolorRichText()
		{
			TextChanged += RichTextBoxEx_TextChanged;
		}

		private void RichTextBoxEx_TextChanged(object sender, EventArgs e)
		{
			if (RtfChanged != null)
				RtfChanged(this, EventArgs.Empty);
		}

		[EditorBrowsable(EditorBrowsableState.Advanced), Bindable(true)]
		public new string Rtf
		{
			get { return base.Rtf;  }
			set
			{
				if (value != base.Rtf)
				{
					if (value != null)
					{
						// Case-insensitive check for the RTF header; any other text is assigned as
						// plain text. A null value only triggers Refresh.
						if (!value.ToLower().StartsWith(@"{\rtf"))
						{
							Text = value;
						}
						else
						{
							base.Rtf = value;
						}
					}
					Refresh();
				}
				// Raised even when the value equals the current Rtf.
				if (RtfChanged != null) 
					RtfChanged(this, EventArgs.Empty);
			}
		}
	}
}
