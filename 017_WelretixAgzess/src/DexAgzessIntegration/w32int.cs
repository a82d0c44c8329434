// Plain stand-in for the office program's window lookup: under Mono there is no office window to own the dialogs.
using System.Windows.Forms;

namespace DexAgzessIntegration
{
    public static class w32int
    {
        /// <summary>
        /// The office program's main window as owner for dialogs. Here an empty window: the
        /// dialogs then centre on the screen.
        /// </summary>
        public static NativeWindow GetAgzessMainWindow()
        {
            return new NativeWindow();
        }
    }
}
