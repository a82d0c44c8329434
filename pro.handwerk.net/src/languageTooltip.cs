/*
 * A tooltip that translates each control's tooltip text through Language.getString the first time
 * that tooltip pops up, then remembers the control so the translated text is not translated a
 * second time.
 */
using System;
using System.Collections.Generic;

namespace pro.handwerk.net;

public class languageTooltip : System.Windows.Forms.ToolTip
{
    public languageTooltip()
    {
        this.Popup += new System.Windows.Forms.PopupEventHandler(this.languageTooltip_Popup);
    }

    public List<System.Windows.Forms.Control> done = [];

    private void languageTooltip_Popup(object sender, System.Windows.Forms.PopupEventArgs e)
    {
        if (!this.done.Contains(e.AssociatedControl))
        {
            string ttstring = this.GetToolTip(e.AssociatedControl);
            // The control is recorded even when its tooltip is empty, so it is checked only once.
            this.done.Add(e.AssociatedControl);
            if (ttstring.Length > 0)
            {
                // Replacing the text with SetToolTip means later popups show the translated string
                // as it is.
                this.SetToolTip(e.AssociatedControl, Language.getString(ttstring));
            }
        }
    }
}
