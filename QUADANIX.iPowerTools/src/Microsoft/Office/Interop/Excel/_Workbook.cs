/*
 * Declares the part of Excel's workbook COM interface the program uses: getting the worksheet
 * collection, saving the workbook under a file name and closing it.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    [ComImport]
    [Guid("000208DA-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    public interface _Workbook
    {
        /// <summary>
        /// LCIDConversion(3) inserts the locale id as the fourth unmanaged argument, after the
        /// three optional ones; omitted arguments are sent as missing values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [LCIDConversion(3)]
        [DispId(277)]
        void Close([In] [MarshalAs(UnmanagedType.Struct)] [Optional] object SaveChanges,
                   [In] [MarshalAs(UnmanagedType.Struct)] [Optional] object Filename,
                   [In] [MarshalAs(UnmanagedType.Struct)] [Optional] object RouteWorkbook);
        /// <summary>
        /// Items of this collection come back as IDispatch objects through the Sheets indexer.
        /// </summary>
        [DispId(494)]
        Sheets Worksheets { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        /// <summary>
        /// Every argument except AccessMode is a variant that may be omitted; AccessMode is typed
        /// as XlSaveAsAccessMode and defaults to xlNoChange. LCIDConversion(12) places the locale
        /// id after all twelve arguments.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [LCIDConversion(12)]
        [DispId(1925)]
        void SaveAs([In] [MarshalAs(UnmanagedType.Struct)] [Optional] object Filename,
                    [In] [MarshalAs(UnmanagedType.Struct)] [Optional] object FileFormat,
                    [In] [MarshalAs(UnmanagedType.Struct)] [Optional] object Password,
                    [In] [MarshalAs(UnmanagedType.Struct)] [Optional] object WriteResPassword,
                    [In] [MarshalAs(UnmanagedType.Struct)] [Optional] object ReadOnlyRecommended,
                    [In] [MarshalAs(UnmanagedType.Struct)] [Optional] object CreateBackup,
                    [In] [Optional] [DefaultParameterValue(XlSaveAsAccessMode.xlNoChange)] XlSaveAsAccessMode AccessMode,
                    [In] [MarshalAs(UnmanagedType.Struct)] [Optional] object ConflictResolution,
                    [In] [MarshalAs(UnmanagedType.Struct)] [Optional] object AddToMru,
                    [In] [MarshalAs(UnmanagedType.Struct)] [Optional] object TextCodepage,
                    [In] [MarshalAs(UnmanagedType.Struct)] [Optional] object TextVisualLayout,
                    [In] [MarshalAs(UnmanagedType.Struct)] [Optional] object Local);
    }
}
