/*
 * Adds a German cut, copy and paste context menu to a RichTextBox as an extension method,
 * replacing any menu the box had; each item calls the box's own clipboard method.
 */
using System;
using System.Windows.Forms;

namespace pro.handwerk.net.Klassen.Helper
{
    public static class rtfHelper
    {
       
        public static void ExtendWithContextMenu(this RichTextBox rtb)
        {

            ContextMenuStrip menu = new ContextMenuStrip();

            ToolStripMenuItem cut = new ToolStripMenuItem("Ausschneiden", null, (object sender, EventArgs e) => rtb.Cut());
                ToolStripMenuItem copy = new ToolStripMenuItem("Kopieren", null, (object sender, EventArgs e) => rtb.Copy());
                ToolStripMenuItem paste = new ToolStripMenuItem("Einfügen", null, (object sender, EventArgs e) => rtb.Paste());

            menu.Items.Add(cut);
            menu.Items.Add(copy);
            menu.Items.Add(paste);

            rtb.ContextMenuStrip = menu;

            // The item states are recomputed every time the menu opens: cut and copy need selected
            // text, and paste needs text on the clipboard, so a clipboard holding only an image
            // leaves paste disabled.
            menu.Opening += (sender, e) =>{
                bool noneSelected = String.IsNullOrEmpty(rtb.SelectedText);
                cut.Enabled = !noneSelected;
                copy.Enabled = !noneSelected;

                bool noPasteAvailable = string.IsNullOrEmpty(Clipboard.GetText());
                paste.Enabled = !noPasteAvailable;
            };

        }
    }
}
