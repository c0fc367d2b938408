/*
 * Local interop declarations for only the Outlook object model members used here. They cover a
 * save-format enum and a mail item with subject, sender name, sent time and SaveAs. They also
 * declare the chain from Application through ActiveExplorer to Selection. TypeIdentifier marks
 * these as embedded types, which the runtime treats as equivalent to Outlook's own types with the
 * same identity.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    /// <summary>
    /// The values are implicit and count up from zero in declaration order, so reordering or
    /// inserting members changes the numbers that reach SaveAs.
    /// </summary>
    [TypeIdentifier("00062fff-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Outlook.OlSaveAsType")]
    public enum OlSaveAsType
    {
        olTXT,
        olRTF,
        olTemplate,
        olMSG,
        olDoc,
        olHTML,
        olVCard,
        olVCal,
        olICal,
        olMSGUnicode,
        olMHTML
    }
}
namespace Microsoft.Office.Interop.Outlook
{
    /// <summary>
    /// Each member's DispId identifies it to Outlook and must match the type library.
    /// </summary>
    [ComImport, TypeIdentifier, Guid("00063034-0000-0000-C000-000000000046")]
    public interface _MailItem
    {
        #region Properties
        [DispId(55)]
        string Subject { [MethodImpl(MethodImplOptions.InternalCall), DispId(55)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall), DispId(55)] [param: In, MarshalAs(UnmanagedType.BStr)] set; }

        [DispId(3098)]
        string SenderName { [DispId(3098), MethodImpl(MethodImplOptions.InternalCall)] [return: MarshalAs(UnmanagedType.BStr)] get; }


        [DispId(57)]
        DateTime SentOn { [MethodImpl(MethodImplOptions.InternalCall), DispId(57)] get; }
        #endregion Properties

        #region Methods
        /// <summary>
        /// The path is passed as a BSTR, and the optional Type VARIANT can carry an OlSaveAsType
        /// value.
        /// </summary>
        [DispId(0xf051), MethodImpl(MethodImplOptions.InternalCall)]
        void SaveAs([In, MarshalAs(UnmanagedType.BStr)] string Path, [In, Optional, MarshalAs(UnmanagedType.Struct)] object Type);
        #endregion
    }
}
namespace Microsoft.Office.Interop.Outlook
{
    // The rest of the Outlook object model the document import uses (Windows with Outlook only;
    // elsewhere creating the application fails into the callers' catch).
    [ComImport, TypeIdentifier, Guid("00063034-0000-0000-C000-000000000046")]
    public interface MailItem : _MailItem
    {
    }

    /// <summary>
    /// These interfaces are IDispatch-only, so every call is late-bound through its DispId.
    /// </summary>
    [ComImport, TypeIdentifier, Guid("00063001-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Application
    {
        [DispId(273)]
        Explorer ActiveExplorer();
    }

    [ComImport, TypeIdentifier, Guid("00063003-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Explorer
    {
        [DispId(8801)]
        Selection Selection { get; }
    }

    /// <summary>
    /// Selection declares no members of its own and is only enumerated; each element is an untyped
    /// COM object that callers must cast.
    /// </summary>
    [ComImport, TypeIdentifier, Guid("00063087-0000-0000-C000-000000000046"), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Selection : System.Collections.IEnumerable
    {
    }
}
