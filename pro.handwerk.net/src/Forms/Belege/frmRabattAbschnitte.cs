/*
 * Collects discount settings in a dialog and returns them through the public parameter dictionary
 * when the accept button closes it. Three scope checkboxes clear one another through their
 * CheckedChanged handlers. Two further checkboxes decide whether each entered amount is written.
 * Cancelling closes the form without adding any entry.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace pro.handwerk.net.Forms.Belege
{
    public class frmRabattAbschnitte : Form
    {
        /// <summary>
        /// Only btnSave_Click fills this. WO holds ALLE, ALLE_POS or POSITIONEN. RABATT and
        /// ZUSRABATT hold the unparsed box texts. A key is absent when its checkbox was unchecked.
        /// </summary>
        public Dictionary<string, object> parameter = new Dictionary<string, object>();

        private IContainer components;

        private SchoTextBox schoTextBox1;

        private CheckBox chkAlle;

        private SchoButton btnSave;

        private SchoButton btnDiscard;

        private transparentLabel transparentLabel1;

        private CheckBox chkAllePos;

        private CheckBox chkPositionen;
        private transparentLabel transparentLabel2;
        private SchoTextBox schoTextBox2;
        private CheckBox chkZusatzrabatt;
        private CheckBox chkRabatt;




        /// <summary>
        /// Translation must follow InitializeComponent, because the designer code assigns the
        /// lookup keys that Language.getString replaces.
        /// </summary>
        public frmRabattAbschnitte()
        {
            this.InitializeComponent();
            base.Text = Language.getString(base.Text);
            this.chkAlle.Text = Language.getString(this.chkAlle.Text);
            this.chkAllePos.Text = Language.getString(this.chkAllePos.Text);
            chkPositionen.Text = Language.getString(chkPositionen.Text);
        }

        /// <summary>
        /// The exclusion handlers leave at most one scope box checked, so at most one WO entry is
        /// added. With none checked, WO is missing. Dictionary.Add throws if a key already exists.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            if (chkAlle.Checked)
                parameter.Add("WO", "ALLE");

            if (chkAllePos.Checked)
                parameter.Add("WO", "ALLE_POS");

            if (chkPositionen.Checked)
                parameter.Add("WO", "POSITIONEN");

            if(chkRabatt.Checked)
                parameter.Add("RABATT", schoTextBox1.Text);

            if(chkZusatzrabatt.Checked)
                parameter.Add("ZUSRABATT", schoTextBox2.Text);

            Close();
        }

        /// <summary>
        /// Checking a scope box clears the other two. Unchecking one never checks another, so all
        /// three can end up unchecked.
        /// </summary>
        private void chkNurAusgewaehlt_CheckedChanged(object sender, EventArgs e)
        {
            if (this.chkAllePos.Checked)
            {
                this.chkAlle.Checked = false;
                this.chkPositionen.Checked = false;
            }
        }

        private void chkAlle_CheckedChanged(object sender, EventArgs e)
        {
            if (chkAlle.Checked)
            {
                this.chkAllePos.Checked = false;
                this.chkPositionen.Checked = false;
            }
        }

        private void chkPositionen_CheckedChanged(object sender, EventArgs e)
        {
            if (chkPositionen.Checked)
            {
                this.chkAllePos.Checked = false;
                this.chkAlle.Checked = false;
            }
        }

        private void btnDiscard_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Only the first amount box has this filter. Digits, control keys such as Backspace and
        /// punctuation such as the decimal comma pass; other keys are swallowed.
        /// </summary>
        private void schoTextBox1_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar) && !char.IsPunctuation(e.KeyChar))
            {
                e.Handled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            chkAlle = new CheckBox();
            chkAllePos = new CheckBox();
            chkPositionen = new CheckBox();
            transparentLabel1 = new transparentLabel();
            btnSave = new SchoButton();
            btnDiscard = new SchoButton();
            schoTextBox1 = new SchoTextBox();
            transparentLabel2 = new transparentLabel();
            schoTextBox2 = new SchoTextBox();
            chkZusatzrabatt = new CheckBox();
            chkRabatt = new CheckBox();
            SuspendLayout();
            chkAlle.AutoSize = true;
            chkAlle.Location = new Point(26, 100);
            chkAlle.Name = "chkAlle";
            chkAlle.Size = new Size(198, 17);
            chkAlle.TabIndex = 2;
            chkAlle.Text = "FRMRABATT_ALLE_ABSCHNITTE";
            chkAlle.UseVisualStyleBackColor = true;
            chkAlle.CheckedChanged += new EventHandler(chkAlle_CheckedChanged);
            chkAllePos.AutoSize = true;
            chkAllePos.Location = new Point(26, 123);
            chkAllePos.Name = "chkAllePos";
            chkAllePos.Size = new Size(196, 17);
            chkAllePos.TabIndex = 54;
            chkAllePos.Text = "FRMRABATT_ALLE_POSITIONEN";
            chkAllePos.UseVisualStyleBackColor = true;
            chkAllePos.CheckedChanged += new EventHandler(chkNurAusgewaehlt_CheckedChanged);
            chkPositionen.AutoSize = true;
            chkPositionen.Checked = true;
            chkPositionen.CheckState = CheckState.Checked;
            chkPositionen.Location = new Point(26, 77);
            chkPositionen.Name = "chkPositionen";
            chkPositionen.Size = new Size(164, 17);
            chkPositionen.TabIndex = 55;
            chkPositionen.Text = "FRMRABATT_POSITIONEN";
            chkPositionen.UseVisualStyleBackColor = true;
            chkPositionen.CheckedChanged += new EventHandler(chkPositionen_CheckedChanged);
            transparentLabel1.AutoSize = true;
            transparentLabel1.ClickThrough = false;
            transparentLabel1.Location = new Point(23, 20);
            transparentLabel1.Name = "transparentLabel1";
            transparentLabel1.NoTranslate = false;
            transparentLabel1.OverWriteEnabled = false;
            transparentLabel1.Size = new Size(50, 13);
            transparentLabel1.TabIndex = 53;
            transparentLabel1.Text = "RABATT";
            transparentLabel1.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            btnSave.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnSave.Location = new Point(211, 147);
            btnSave.Name = "btnSave";
            btnSave.Size = new Size(115, 23);
            btnSave.TabIndex = 52;
            btnSave.Text = "UEBERNEHMEN";
            btnSave.UACAffected = true;
            btnSave.UseVisualStyleBackColor = true;
            btnSave.Click += new EventHandler(btnSave_Click);
            btnDiscard.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            btnDiscard.Location = new Point(101, 147);
            btnDiscard.Name = "btnDiscard";
            btnDiscard.Size = new Size(106, 23);
            btnDiscard.TabIndex = 51;
            btnDiscard.Text = "ABBRECHEN";
            btnDiscard.UACAffected = true;
            btnDiscard.UseVisualStyleBackColor = true;
            btnDiscard.Click += new EventHandler(btnDiscard_Click);
            schoTextBox1.Location = new Point(226, 17);
            schoTextBox1.Name = "schoTextBox1";
            schoTextBox1.Size = new Size(100, 20);
            schoTextBox1.TabIndex = 0;
            schoTextBox1.Text = "0,00";
            schoTextBox1.UACAffected = true;
            schoTextBox1.KeyPress += new KeyPressEventHandler(schoTextBox1_KeyPress);
            transparentLabel2.AutoSize = true;
            transparentLabel2.ClickThrough = false;
            transparentLabel2.Location = new Point(23, 46);
            transparentLabel2.Name = "transparentLabel2";
            transparentLabel2.NoTranslate = false;
            transparentLabel2.OverWriteEnabled = false;
            transparentLabel2.Size = new Size(93, 13);
            transparentLabel2.TabIndex = 57;
            transparentLabel2.Text = "ZUSATZRABATT";
            transparentLabel2.TextRenderingHint = System.Drawing.Text.TextRenderingHint.AntiAlias;
            schoTextBox2.Location = new Point(226, 43);
            schoTextBox2.Name = "schoTextBox2";
            schoTextBox2.Size = new Size(100, 20);
            schoTextBox2.TabIndex = 56;
            schoTextBox2.Text = "0,00";
            schoTextBox2.UACAffected = true;
            chkZusatzrabatt.AutoSize = true;
            chkZusatzrabatt.Checked = true;
            chkZusatzrabatt.CheckState = CheckState.Checked;
            chkZusatzrabatt.Location = new Point(192, 46);
            chkZusatzrabatt.Name = "chkZusatzrabatt";
            chkZusatzrabatt.Size = new Size(15, 14);
            chkZusatzrabatt.TabIndex = 58;
            chkZusatzrabatt.UseVisualStyleBackColor = true;
            chkRabatt.AutoSize = true;
            chkRabatt.Checked = true;
            chkRabatt.CheckState = CheckState.Checked;
            chkRabatt.Location = new Point(192, 20);
            chkRabatt.Name = "chkRabatt";
            chkRabatt.Size = new Size(15, 14);
            chkRabatt.TabIndex = 59;
            chkRabatt.UseVisualStyleBackColor = true;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(354, 182);
            base.Controls.Add(chkRabatt);
            base.Controls.Add(chkZusatzrabatt);
            base.Controls.Add(transparentLabel2);
            base.Controls.Add(schoTextBox2);
            base.Controls.Add(chkAllePos);
            base.Controls.Add(transparentLabel1);
            base.Controls.Add(btnSave);
            base.Controls.Add(btnDiscard);
            base.Controls.Add(chkAlle);
            base.Controls.Add(schoTextBox1);
            base.Controls.Add(chkPositionen);
            base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            base.Name = "frmRabattAbschnitte";
            Text = "FRM_ABSCHNITTRABATTE";
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
