/*
 * Declares the parts of Outlook's COM interface needed to create an item through
 * Application.CreateItem and work with it as a MailItem: subject, recipient line, attachments and
 * display. Each Guid and DispId must equal the value in Outlook's type library, since the runtime
 * resolves interfaces by Guid and late bound calls by DispId; TypeIdentifier makes these types
 * equivalent to same-Guid types embedded by other assemblies.
 */
namespace Microsoft.Office.Interop.Outlook
{
    using System;
    using System.Collections;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [TypeIdentifier("00062fff-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Outlook.OlItemType")]
    public enum OlItemType
    {
        olMailItem = 0,
        olAppointmentItem = 1,
        olContactItem = 2,
        olTaskItem = 3,
        olJournalItem = 4,
        olNoteItem = 5,
        olPostItem = 6,
        olDistributionListItem = 7,
        /// <summary>
        /// Listed out of numeric order; only the value, 11 or 12, is passed to CreateItem, so the
        /// order of members does not matter.
        /// </summary>
        olMobileItemMMS = 12,
        olMobileItemSMS = 11,
    }
    
    [ComImport, DefaultMember("Item"), Guid("0006303C-0000-0000-C000-000000000046"), TypeIdentifier]
    public interface Attachments : IEnumerable
    {
        /// <summary>
        /// Every argument is marshalled as a VARIANT; the three optional ones may be left out, and
        /// the runtime then passes them as missing.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall), DispId(0x65)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Attachment Add([In, MarshalAs(UnmanagedType.Struct)] object Source, [MarshalAs(UnmanagedType.Struct), In, Optional] object Type, [MarshalAs(UnmanagedType.Struct), In, Optional] object Position, [MarshalAs(UnmanagedType.Struct), Optional, In] object DisplayName);
    }

    [TypeIdentifier("00062fff-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Outlook.OlAttachmentType")]
    public enum OlAttachmentType
    {
        olByValue = 1,
        olByReference = 4,
        olEmbeddeditem = 5,
        olOLE = 6,
    }
    [ComImport, TypeIdentifier, Guid("00063034-0000-0000-C000-000000000046")]
    public interface _MailItem
    {
        [DispId(0xf815)]
        Attachments Attachments { [DispId(0xf815), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(0xf0a6), MethodImpl(MethodImplOptions.InternalCall)]
        void Display([MarshalAs(UnmanagedType.Struct), Optional, In] object Modal);
        [DispId(0x37)]
        string Subject { [DispId(0x37), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0x37), MethodImpl(MethodImplOptions.InternalCall)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }
        [DispId(0xe04)]
        string To { [DispId(0xe04), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; [DispId(0xe04), MethodImpl(MethodImplOptions.InternalCall)] [param: MarshalAs(UnmanagedType.BStr), In] set; }
    }

    /// <summary>
    /// One attachment of a mail; no member is used.
    /// </summary>
    [ComImport, TypeIdentifier, Guid("00063007-0000-0000-C000-000000000046")]
    public interface Attachment
    {
    }

    /// <summary>
    /// Shares _MailItem's Guid and adds no member, so both names denote one COM interface and every
    /// call goes through _MailItem's members.
    /// </summary>
    [ComImport, TypeIdentifier, Guid("00063034-0000-0000-C000-000000000046")]
    public interface MailItem : _MailItem
    {
    }

    /// <summary>
    /// Outlook's application object; new Application() starts Outlook through its CLSID.
    /// CreateItem returns the new item late bound.
    /// </summary>
    [ComImport, Guid("00063001-0000-0000-C000-000000000046"), CoClass(typeof(ApplicationClass))]
    public interface Application
    {
        [DispId(0x10a), MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.IDispatch)]
        dynamic CreateItem([In] OlItemType ItemType);
    }

    /// <summary>
    /// An empty class whose Guid serves as the CLSID for Application's CoClass.
    /// </summary>
    [ComImport, Guid("0006F03A-0000-0000-C000-000000000046")]
    public class ApplicationClass
    {
    }
}
