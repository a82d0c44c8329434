using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace TelvaLio
{
    /// <summary>
    /// The GUID identifies the interface to COM. It must stay the same for registered clients to
    /// keep working.
    /// </summary>
    [ComVisibleAttribute(true)]
	[GuidAttribute("E2E835C9-879F-47D4-A758-276BB1FC3774")]

    /// <summary>
    /// Interface for COM/DCOM for external programs
    /// </summary>
    public interface IJalnoVik
	{
		/// <summary>
		/// The DispId values are the IDs callers bind to through COM. Changing or reusing them
		/// breaks existing host calls.
		/// </summary>
		[DispId(1)]
		bool Initialize(string dbPath, string eltavanKundenname, string eltavanKundenID, string iban, string bic);

		[DispId(2)]
		void AddAuftragToList(string kdNr, string kdNrUnformatiert, string anrede, string name, string zusatz, string strasse, string plz, string ort, string land, string dokumentname, string dateiname, int seiten, string dokumentformat, string version, string tag);

		[DispId(3)]
        bool SaveList();

		[DispId(4)]
        void ShowMainForm();

		[DispId(5)]
        void ClearList();

		[DispId(6)]
        void CheckReports();

		[DispId(7)]
        int GetOffeneAuftraege();

        /// <summary>
        /// Rückgabe des Länderkennzeichens
        /// </summary>
        /// <param name="kennzeichen">Dexen interne Länderkennung</param>
        /// <returns>
        /// 2 Zeichen Landeskennzeichnung nach ISO-Norm bzw. nach DIN EN 3166-1
        /// </returns>
        [DispId(8)]
        string GetLaenderkennzeichen(string kennzeichen);
    }
}
