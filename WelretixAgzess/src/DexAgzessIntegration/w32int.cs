// Plain stand-in for the office program's window lookup: the host program's first open window stands for the office's main window.
using System;
using System.Windows.Forms;

namespace DexAgzessIntegration
{
    public static class w32int
    {
        /// <summary>
        /// The office program's main window as owner for the dialogs and the status window. Without
        /// one this throws, and the callers go on with an empty window.
        /// </summary>
        public static NativeWindow GetAgzessMainWindow()
        {
            if (Application.OpenForms.Count == 0)
                throw new InvalidOperationException("Kein Hauptfenster des Büroprogramms gefunden");
            Form haupt = Application.OpenForms[0];
            NativeWindow fenster = new NativeWindow();
            fenster.AssignHandle((IntPtr)haupt.Invoke(new Func<IntPtr>(() => haupt.Handle)));
            return fenster;
        }
    }
}
