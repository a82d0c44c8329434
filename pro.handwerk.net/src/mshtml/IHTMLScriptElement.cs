namespace mshtml
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Embedded COM type for the HTML script element; the Guid and DispId must match the COM
    /// interface or calls fail at run time. The interface is dual, so calls bind by vtable slot:
    /// the members before text are declared in the order of the native interface (each setter
    /// before its getter, as put_ precedes get_ there), so that text lands in its own slots.
    /// </summary>
    [ComImport, Guid("3050F28B-98B5-11CF-BB82-00AA00BDCE0B"), TypeIdentifier]
    public interface IHTMLScriptElement
    {
        [DispId(0x3e9)]
        string src { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e9)] [param: In, MarshalAs(UnmanagedType.BStr)] set; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3e9)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x3ec)]
        string htmlFor { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3ec)] [param: In, MarshalAs(UnmanagedType.BStr)] set; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3ec)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x3ed)]
        string @event { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3ed)] [param: In, MarshalAs(UnmanagedType.BStr)] set; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3ed)] [return: MarshalAs(UnmanagedType.BStr)] get; }
        [DispId(0x3ee)]
        string text { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3ee)] [param: In, MarshalAs(UnmanagedType.BStr)] set; [MethodImpl(MethodImplOptions.InternalCall), DispId(0x3ee)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }


}
