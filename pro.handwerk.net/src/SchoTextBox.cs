using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using System.Globalization;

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
            // Mono parses a formatted number ("N2") back with the type's converter, which refuses the
            // thousands separator ("1.234,50"): the box then fails validation and its window cannot close.
            this.DataBindings.CollectionChanged += (s, e) =>
            {
                Binding binding = e.Element as Binding;
                if (e.Action == CollectionChangeAction.Add && binding != null && !String.IsNullOrEmpty(binding.FormatString))
                    binding.Parse += ParseFormattedNumber;
            };
        }

        /// <summary>
        /// Takes the box's formatted number back as .NET does, through Convert in the current culture;
        /// an empty or unreadable text is left to the binding.
        /// </summary>
        private static void ParseFormattedNumber(object sender, ConvertEventArgs e)
        {
            string text = e.Value as string;
            TypeCode code = Type.GetTypeCode(Nullable.GetUnderlyingType(e.DesiredType) ?? e.DesiredType);
            if (String.IsNullOrEmpty(text) || code < TypeCode.SByte || code > TypeCode.Decimal) return;
            try { e.Value = Convert.ChangeType(text, code, CultureInfo.CurrentCulture); }
            catch (FormatException) { }
            catch (OverflowException) { }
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
