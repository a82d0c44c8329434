using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace pro.handwerk.net
{
    /// <summary>
    /// Text box whose text color always comes from programSettings, whatever value was set.
    /// </summary>
    public class SchoTextBox : TextBox, IAccessControl
    {

        public Boolean react = false;

        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        [EditorBrowsable(EditorBrowsableState.Always)]
        public bool UACAffected
        {
            get { return this._uacAffected; }
            set { this._uacAffected = value; }
        }
        private bool _uacAffected = true;

        public SchoTextBox()
            : base()
        {
            // With AutoSize off, the height can be set freely instead of following the font.
            this.AutoSize = false;
            
        }

        public override bool AutoSize
        {
            get
            {
                return base.AutoSize;
            }
            set
            {
                base.AutoSize = value;
            }
        }


        public override Color ForeColor
        {
            get
            {
                // The getter ignores the stored value, so assigning ForeColor has no visible
                // effect.
                return programSettings.Instance.editForeColor;
            }
            set
            {
                base.ForeColor = value;
            }
        }


        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
        }
        protected override void CreateHandle()
        {            
            base.CreateHandle();
        }

        
        protected override void OnSizeChanged(EventArgs e)
        {
            

            base.OnSizeChanged(e);
        }

    }
    
}
