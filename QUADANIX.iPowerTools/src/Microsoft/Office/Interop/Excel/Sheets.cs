/*
 * Declares a workbook's sheet collection with only its default indexer, which takes a sheet
 * position or name and returns a bare IDispatch object that callers cast, for example to
 * _Worksheet.
 */
using System;
using System.Collections;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    [ComImport]
    [Guid("000208D7-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    public interface Sheets : IEnumerable
    {
        [IndexerName("_Default")]
        [DispId(0)]
        object this[[In] [MarshalAs(UnmanagedType.Struct)] object Index] { [DispId(0)] [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.IDispatch)] get; }
    }
}
