/*
 * Declares the part of Excel's worksheet COM interface used here: the sheet's name and access to
 * its cell ranges.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    [ComImport]
    [Guid("000208D8-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    public interface _Worksheet
    {
        [DispId(110)]
        string Name { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.BStr)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [param: In] [param: MarshalAs(UnmanagedType.BStr)] set; }

        /// <summary>
        /// Exposed to C# as an indexer but named Range in metadata; Cell1 alone selects one
        /// address, and Cell1 with Cell2 selects the block between them, for example sheet["A1",
        /// "C3"].
        /// </summary>
        [IndexerName("Range")]
        [DispId(197)]
        Range this[[In] [MarshalAs(UnmanagedType.Struct)] object Cell1, 
                   [In] [MarshalAs(UnmanagedType.Struct)] [Optional] object Cell2] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] get; }
    }
}
