/*
 * Declares the part of Outlook's MAPIFolder COM interface that this program uses. TypeIdentifier
 * and the GUID let it match the real Outlook type at runtime, and each DispId routes a property to
 * its Outlook dispatch member.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    [ComImport]
    [Guid("00063006-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    public interface MAPIFolder
    {
        [DispId(61441)]
        object Parent { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(61441)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }

        [DispId(8451)]
        Folders Folders { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(8451)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Name is the only writable property here, and setting it renames the folder in Outlook.
        /// </summary>
        [DispId(12289)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(12289)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] [DispId(12289)] set; }

        [DispId(64120)]
        string FolderPath { [MethodImpl(MethodImplOptions.InternalCall)] [DispId(64120)] [return: MarshalAs(UnmanagedType.BStr)] get; }
    }
}
