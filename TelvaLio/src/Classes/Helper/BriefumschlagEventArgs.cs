/*
 * Carries the envelope object of a BriefumschlagUserControl, read from its UmschlagObj property
 * when the event arguments are built.
 */
using System;
using TelvaLio.UserControls;

namespace TelvaLio.Classes.Helper
{
    public class BriefumschlagEventArgs : EventArgs
    {
        public Umschlag Brief { get; set; }

        public BriefumschlagEventArgs( BriefumschlagUserControl c )
        {
            this.Brief = c.UmschlagObj;
        }
    }
}
