/*
 * A TextBox that can flag an input error by turning its background orange and later restore the
 * background it had before.
 */
using Newtonsoft.Json;
using System;
using System.Data.SQLite;
using System.Drawing;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

namespace elneDex
{
    class changedTextBox : TextBox
    {
        Color oldColor= Color.Red;
        public changedTextBox()
        {
            oldColor = this.BackColor;
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
        }
        /// <summary>
        /// Saves the current color first, so calling isError twice saves orange and noError then
        /// leaves the box orange.
        /// </summary>
        public void isError()
        {
            oldColor = this.BackColor;
            this.BackColor = Color.Orange;
        }
        public void noError()
        {
            this.BackColor = oldColor;
        }

    }
}
