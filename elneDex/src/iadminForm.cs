/*
 * Declares the members an implementing class exposes for COM interop. The fixed GUID identifies
 * the interface, and each DispId gives a member a stable dispatch number that late-bound callers
 * use to invoke it. The parameters are strings, ints, a Boolean and string arrays, and the members
 * return a string, an int or nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace elneDex
{
    /// <summary>
    /// COM clients identify the interface by this GUID, so changing it cuts off callers built
    /// against the current value.
    /// </summary>
    [Guid("D219C8C6-2218-4da6-A12F-FDC7258E247E")]
    public interface iadminForm
    {
        /// <summary>
        /// Each DispId must stay unique within the interface. Renumbering or reusing one sends
        /// existing late-bound calls to a different member.
        /// </summary>
        [DispId(1)]
        string showAdminForm();

        [DispId(2)]
        string startUpload(string pfad);

        [DispId(3)]
        string setDaten(string strUser, string strPasswort, string strCALBELORName, string strCALBELOREmail, string bvorname, string bname, string banrede, string bemail, int webid);

        /// <summary>
        /// Under default COM marshaling, the Boolean travels as a VARIANT_BOOL.
        /// </summary>
        [DispId(4)]
        string getDokumente(string pfad, Boolean alte);

        [DispId(5)]
        int checkDokumente();
        
        [DispId(6)]
        int checkStatus();
        
        [DispId(7)]
        string createMitarbeiter(string bsmpass, string bsmuser, string mitarbeiter);
        
        [DispId(8)]
        string getAuftraege(string bsmpass, string bsmuser);
        
        [DispId(9)]
        string setAuftragErledigt(string bsmpass, string bsmuser, int id);
        
        [DispId(10)]
        string deleteMitarbeiter(string bsmpass, string bsmuser, string mitarbeiter);
        
        [DispId(11)]
        void uploadSql(string bsmpass, string bsmuser, string sqlPfad);
        
        [DispId(12)]
        string sendMessage(string bsmpass, string bsmuser, string mitarbeiter, string message);
        
        [DispId(13)]
        string getMessage(string bsmpass, string bsmuser);
        
        [DispId(14)]
        string setMessageread(string bsmpass, string bsmuser, int messageid);

        [DispId(15)]
        void uploadSqlFrei(string bsmpass, string bsmuser, string sqlPfad, string databaseName);

        [DispId(16)]
        void uploadSkizzen(string bsmpass, string bsmuser, string agzessPfad);
        
        /// <summary>
        /// COM callers must pass all nine arguments in exactly this order.
        /// </summary>
        [DispId(17)]
        void showHotlineForm(int _hausid, string gartatiaVersion, string _haus, string _knr, string _xml, string _agzessPfad, string _name, string _telefon, string _email);
       
        [DispId(18)]
        string showHotlineAdminForm(string _agzessPfad);

        [DispId(19)]
        string checkNeueNachrichten(int kundenid, string version);

        [DispId(20)]
        void myTickets(int kundenid);

        [DispId(21)]
        void myTicketsOpenTicket(int kundenid, int ticketid);

        [DispId(22)]
        void showVersionsInfo(int kundenid, string version);

        [DispId(23)]
        void auftragsVerwaltung(string pfad, string user, string pw);

        /// <summary>
        /// Under default COM interface marshaling, the string arrays cross as SAFEARRAYs of BSTR.
        /// </summary>
        [DispId(24)]
        void ShowUesForm(string[] pfadPDF, string[] pfadXML, string benutzer, string passwort);

        [DispId(25)]
        void showDexEasy(string jahresPfad);

        /// <summary>
        /// Any new member needs a dispatch number not already used above.
        /// </summary>
        [DispId(26)]
        void sendeMessMdb(string bsmpass, string bsmuser, string pfad);

    }
}
