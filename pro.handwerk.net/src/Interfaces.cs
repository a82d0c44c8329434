/*
 * Declares four interfaces with no implementation: a settable UAC flag, the members a hosted user
 * control reports (its type, data, program part, open mode, header texts) plus a closing handler,
 * clipboard copy and paste, and a primary key lookup.
 */
using System.Windows.Forms;

namespace pro.handwerk.net
{
    public interface IAccessControl
    {
        bool UACAffected { get; set; }
    }

    public interface ISchoUserControl
    {
        string controlType();
        string datenZuControl();
        bool restoreWindowOnStartup();
        programmTeile ProgrammTeil();
        formOpenMode multiOpen();
        string getHeaderText();
        string getHeaderWindowText();
        void formIsClosing(object sender, FormClosingEventArgs e);
    }

    public interface ISchoUserControlCopyable
    {
        void CopyToClipboard();
        void PasteFromClipboard();
    }

    public interface ISchoUserControlReturnId
    {
        long primaryKeyOpen();
    }
}
