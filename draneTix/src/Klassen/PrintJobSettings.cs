/*
 * Process-wide print options and job data kept as public static fields. There is no locking and no
 * reset, so a value set for one print job stays in force until it is overwritten. Reading them is
 * order-dependent: the preview form takes ReportTitle when it is constructed, and MwStObject
 * checks firmenVersion on every VAT or gross read.
 */
using Microsoft.VisualBasic;
using Microsoft.Win32;
using GrapeCity.ActiveReports.Document;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.Extensibility.Document;
using System.Data.SqlClient;
using System.Drawing.Printing;


namespace draneTix.Klassen
{
	public static class PrintJobSettings
	{
        /// <summary>
        /// Both positions start at 0, the float default.
        /// </summary>
        public static float bearbeiterPos;
        public static float datumPos;
		public static bool AusdruckOhnePreise = false;
		public static bool AusdruckOhneRabatt = false;
        public static bool AusdruckOhneArtikelNummer = false;
        public static bool AusdruckSeitenUmbruch_nach_Anschreiben = false;
		public static bool AusdruckBeschreibungAufJedenAbschnitt = false;
		public static bool BoldAusdruck = false;
		public static bool BriefPapier = false;
		public static bool HeaderOnEveryPage = false;
		public static bool BelegnrOnEveryPage = false;
		public static bool freieBelegNr = false;
		public static bool Deckblattdrucken = false;
		public static bool DeckblattKopftext = false;
		public static bool Deckblatt_ende = false;
		public static bool BelegnrBarcode = false;
        /// <summary>
        /// Only the exact value "CH" switches MwStObject to Swiss rounding. The empty default keeps
        /// two-decimal rounding.
        /// </summary>
        public static string firmenVersion = "";
        public static string LogoAusdruckKopf = "";
        public static bool bFussLogo = false;
        public static bool bLiniert = false;
        public static bool bEmpfaenger_rechts = false;
        public static bool bSeitenzahlen_ausblenden = false;
        public static bool bAuftragsbestaetigung_Unterschrift = false;
        public static bool bAusdruck_alternativ = false;
      
        //Globale Daten
		public static bool anDrucker = false;
		public static string Report = string.Empty;		            //Ausdruckart
		/// <summary>
		/// frmVorschau copies this into its window caption in its constructor, so it must be set
		/// before that form is created. Later changes do not update an open preview.
		/// </summary>
		public static string ReportTitle = string.Empty;	        //Titel im Vorschau-Fenster oder Auswahlliste	
		public static string PrinterName = string.Empty;	        //Drucker Name
		/// <summary>
		/// Starts at one copy.
		/// </summary>
		public static int Copies = 1;							    //Anzahl Kopien
		public static string Paperbin = string.Empty;	            //Schacht im Drucker
		/// <summary>
		/// All margins and hard margins start at zero.
		/// </summary>
		public static float MarginTop = 0;						    //Seitenränder
		public static float MarginLeft = 0;
		public static float MarginBottom = 0;
		public static float MarginRight = 0;
		public static float HardMarginX = 0;
		public static float HardMarginY = 0;
		public static bool TelefonAufAusdruck = false;	            //Telefonnummern auf Ausdruck drucken
        public static bool Unterschrift_Kopf = false;               //Unterschrift vom Kunden auf Ausdruck erfassen
		public static bool Unterschrift_Fuss = false;               //Kunde unterschreibt auf Fuss eines Ausdruckes" Summe"
        public static bool LaengenDrucken = false;                  //Länge auf Ausdruck drucken
        public static bool Fuss_bevorzugen = false;
        public static bool LieferantArtnrBestellung = false;        //Lieferantenartikelnummer
        public static bool usePostservice = false;                  //Postbrief onlineservice
        public static bool Tel_Mail_Ausdruck = false;
		public static bool AusschreibungOhnePreise = false;
		public static bool BlankoAngebot = false;
		public static bool LegierungszuschlagExtra = false;
		public static bool Firmenname_aus = false;
		public static bool Umsatzsteuerid = false;
		public static bool MailAufAusdruck = false;
		public static bool Rappen = false;
		public static bool isPritalixZusammenfassung = false;      //Jahreszusammenfassung PRITALIX wird gedruckt

	}
}
