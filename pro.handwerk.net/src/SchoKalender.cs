/*
 * A calendar control that runs a caller-supplied act callback on a double click, but only when a
 * selection has both a start and an end element.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.Calendar;

namespace pro.handwerk.net
{
    /// <summary>
    /// showing calendar events
    /// </summary>
    public class SchoKalender : System.Windows.Forms.Calendar.Calendar
    {
        public SchoKalender()
        { }

        public Action? act;

        private void setAction(Action _act)
        {
            act = _act;
        }

        protected override void OnItemDoubleClick(CalendarItemEventArgs e)
        {
            base.OnItemDoubleClick(e);

        }

        protected override void OnDoubleClick(EventArgs e)
        {
            if (this.act != null)
            {
                // With act set but the selection incomplete, this returns before
                // base.OnDoubleClick, so the DoubleClick event is not raised either.
                if (this.SelectedElementEnd == null || this.SelectedElementStart == null) return;
                this.act();
            }

            base.OnDoubleClick(e);
        }
    }
}
