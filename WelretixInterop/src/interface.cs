using System;
using System.Runtime.InteropServices;
namespace WelretixInterop
{
    /// <summary>
    /// Dispatch IDs are fixed by the callers. Renumbering or reordering the members breaks
    /// late-bound calls from the office program.
    /// </summary>
    [ComVisible(true)]
    [Guid("554E1E6B-2B25-4AE8-B1E8-726117AFCE77")]
    public interface IagzessWelretix
    {

        [DispId(1)]
        string ProgrammStart(int bearbeitungsjahr, string datenPfad, string userWelretix, string pwWelretix);

        [DispId(2)]
        string ProgrammEnde(int bearbeitungsjahr, string datenPfad, string userWelretix, string pwWelretix);


        [DispId(3)]
        string Reporting(int bearbeitungsjahr, string datenPfad, string userWelretix, string pwWelretix);

        [DispId(4)]
        string StatusFenster(int bearbeitungsjahr, string datenPfad, string userWelretix, string pwWelretix);

        [DispId(5)]
        string RechnungNewOrUpdate(int bearbeitungsjahr, string datenPfad, string userWelretix, string pwWelretix, string Rechnungsnummer);

        [DispId(6)]
        string Zahlung(int bearbeitungsjahr, string datenPfad, string userWelretix, string pwWelretix, string Rechnungsnummer, string Eingangsdatum, string Eingangsbetrag, bool rueckgaengig);

        [DispId(7)]
        string Storno(int bearbeitungsjahr, string datenPfad, string userWelretix, string pwWelretix, string Rechnungsnummer, bool rueckgaengig);

        [DispId(8)]
        string CheckZugang(string userWelretix, string pwWelretix, string datenPfad);

        [DispId(9)]
        string SepaLastschrift(int bearbeitungsjahr, string datenPfad, string userWelretix, string pwWelretix, long sepaid);

    }

    /// <summary>
    /// Event source interface. It is IDispatch-based so that scripting and late-bound clients can
    /// receive the events. Its method name must match the OnWelretixEvent event in gartatiaWelretix.
    /// </summary>
    [ComVisible(true)]
    [Guid("CB07238F-E520-4DC5-8224-2371C27F77A1")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IWelretixEventForAgzess
    {
        /// <summary>
        /// The DispId is kept distinct from the IDs 1 to 9 used by IagzessWelretix.
        /// </summary>
        [DispId(10)]
        void OnWelretixEvent(string dowhat, string parameter);  
    }

}
