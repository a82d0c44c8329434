using System;
using System.Drawing;
using System.Windows.Forms;
using TelvaLio.Classes.Helper;

namespace TelvaLio.Forms
{
    /// <summary>
    /// Message window of the Postservice: a text with an icon and the buttons of a MessageBox, or
    /// an error with its exception text behind "more information".
    /// </summary>
    public partial class MessageForm : Form
    {
        public MessageForm()
        {
            InitializeComponent();
            MoreInfoLinkLabel.Text = Strings.MessageFormMoreErrorInformation;
        }

        public DialogResult Show(string text, string header, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            Text = header;
            MessageLabel.Text = text;
            IconPictureBox.Image = GetIcon(icon);
            switch (buttons)
            {
                case MessageBoxButtons.OKCancel: AddButtons(DialogResult.OK, DialogResult.Cancel); break;
                case MessageBoxButtons.AbortRetryIgnore: AddButtons(DialogResult.Abort, DialogResult.Retry, DialogResult.Ignore); break;
                case MessageBoxButtons.YesNoCancel: AddButtons(DialogResult.Yes, DialogResult.No, DialogResult.Cancel); break;
                case MessageBoxButtons.YesNo: AddButtons(DialogResult.Yes, DialogResult.No); break;
                case MessageBoxButtons.RetryCancel: AddButtons(DialogResult.Retry, DialogResult.Cancel); break;
                default: AddButtons(DialogResult.OK); break;
            }
            return ShowDialog();
        }

        public void ShowError(string text, Exception ex)
        {
            // The exception text stays hidden until the user asks for it.
            if (ex != null)
            {
                DetailsTextBox.Text = Tools.GetLogExceptionText(ex) + Environment.NewLine + Environment.NewLine + ex;
                MoreInfoLinkLabel.Visible = true;
            }
            Show(text, Strings.GeneralError, MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private void AddButtons(params DialogResult[] results)
        {
            foreach (DialogResult result in results)
            {
                Button button = new Button { DialogResult = result, Size = new Size(90, 28), Text = GetButtonText(result) };
                ButtonPanel.Controls.Add(button);
            }
            AcceptButton = (Button)ButtonPanel.Controls[0];
        }

        private static string GetButtonText(DialogResult result)
        {
            switch (result)
            {
                case DialogResult.Yes: return Strings.GeneralYes;
                case DialogResult.No: return Strings.GeneralNo;
                case DialogResult.Abort: return Strings.GeneralAbort;
                case DialogResult.Retry: return Strings.GeneralRetry;
                case DialogResult.Ignore: return Strings.GeneralIgnore;
                case DialogResult.Cancel: return Strings.GeneralCancel;
                default: return Strings.GeneralOK;
            }
        }

        private static Image GetIcon(MessageBoxIcon icon)
        {
            switch (icon)
            {
                case MessageBoxIcon.Error: return SystemIcons.Error.ToBitmap();
                case MessageBoxIcon.Question: return SystemIcons.Question.ToBitmap();
                case MessageBoxIcon.Warning: return SystemIcons.Warning.ToBitmap();
                case MessageBoxIcon.Information: return SystemIcons.Information.ToBitmap();
                default: return null;
            }
        }

        private void MoreInfoLinkLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            DetailsTextBox.Visible = !DetailsTextBox.Visible;
            Height += DetailsTextBox.Visible ? DetailsTextBox.Height : -DetailsTextBox.Height;
        }
    }
}
