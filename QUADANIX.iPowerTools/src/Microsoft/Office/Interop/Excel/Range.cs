/*
 * Declares the part of Excel's cell-range COM interface that the program uses: reaching whole
 * rows, inserting and copying cells, and reading or writing number format and raw values. Calls
 * are dispatched late through IDispatch by the DispId on each member, so those ids, not the member
 * order, select the Excel operation.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// TypeIdentifier with ComImport and Guid marks an embedded interop type, which the runtime
    /// treats as equivalent to any other declaration carrying the same GUID.
    /// </summary>
    [TypeIdentifier]
    [DefaultMember("_Default")]
    [ComImport]
    [Guid("00020846-0000-0000-C000-000000000046")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Range : IEnumerable
    {
        [DispId(247)]
        Range EntireRow { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Omitted optional arguments reach Excel as missing values; a value such as
        /// XlInsertShiftDirection.xlShiftDown can be passed for Shift.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(252)]
        object Insert([In] [MarshalAs(UnmanagedType.Struct)] [Optional] object Shift, 
            [In] [MarshalAs(UnmanagedType.Struct)] [Optional] object CopyOrigin);
        [DispId(193)]
        object NumberFormat { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] [param: MarshalAs(UnmanagedType.Struct)] set; }
        [DispId(1388)]
        object Value2 { [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] [param: MarshalAs(UnmanagedType.Struct)] set; }

        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(551)]
        [return: MarshalAs(UnmanagedType.Struct)]
        object Copy([In] [MarshalAs(UnmanagedType.Struct)] [Optional] object Destination);
    }
}
