/*
 * Label whose caption is replaced by a Language.getString lookup when its handle is created. Its
 * text colour comes from programSettings unless OverWriteEnabled is set, and it can let mouse hits
 * pass to the window beneath when ClickThrough is on. The three flags are plain fields, read at
 * handle creation, on each colour read and on each window message.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace pro.handwerk.net
{
    public class transparentLabel : Label
    {
        private Boolean overWriteEnabled = false;
        private Boolean noTranslate = false;
        private Boolean clickThrough = false;
        /// <summary>
        /// Only stored and returned by the property; nothing in this class draws with it.
        /// </summary>
        private System.Drawing.Text.TextRenderingHint _hint = System.Drawing.Text.TextRenderingHint.AntiAlias;
        public transparentLabel()
            : base()
        {

        }



        protected override void WndProc(ref Message m)
        {

            // Prüfen wir, ob wir es mit der Windows-Nachricht WM_NCHITTEST zu tun haben,
            if (clickThrough == true)
            {
                if (m.Msg == 0x84)
                {
                    // dann geben wir das vorbereitete Ergebnis an Windows zurück...
                    m.Result = (IntPtr)(-1);
                    return;
                }
                base.WndProc(ref m);
            }
            else
            {
                base.WndProc(ref m);
                return;
            }
        }



        public System.Drawing.Text.TextRenderingHint TextRenderingHint
        {
            get
            {
                return this._hint;
            }
            set
            {
                _hint = value;

            }
        }

        protected override void CreateHandle()
        {
            base.CreateHandle();
            // Uses the current text as the lookup key, so NoTranslate must be set before the
            // handle exists. A recreated handle looks up text that has already been translated.
            if(programSettings.Instance.designMode == false && this.noTranslate == false)
            {
                this.Text = Language.getString(this.Text);
            }
        }
        public Boolean OverWriteEnabled
        {
            get
            {
                return this.overWriteEnabled;
            }
            set
            {
                this.overWriteEnabled = value;
            }
        }

        public Boolean NoTranslate
        {
            get
            {
                return this.noTranslate;
            }
            set
            {
                this.noTranslate = value;
            }
        }

        public Boolean ClickThrough
        {
            get
            {
                return this.clickThrough;
            }
            set
            {
                this.clickThrough = value;
            }
        }


        public override Color BackColor
        {
            get
            {
                return base.BackColor;
            }
            set
            {
                base.BackColor = value;
            }
        }



        public override Color ForeColor
        {
            get
            {
                if (this.overWriteEnabled == true)
                {
                    return base.ForeColor;
                }
                // Unless OverWriteEnabled is set, the getter ignores the stored colour. The setter
                // always stores it, so the value appears as soon as OverWriteEnabled is turned on.
                return programSettings.Instance.foreColor;
            }
            set
            {
                base.ForeColor = value;
            }
        }
    }

}
