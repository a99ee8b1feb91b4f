/*
 * Declares the workbook collection with only Add, which creates a workbook, optionally from a
 * template, and returns it.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    [ComImport]
    [Guid("000208DB-0000-0000-C000-000000000046")]
    [DefaultMember("_Default")]
    [TypeIdentifier]
    public interface Workbooks : IEnumerable
    {
        /// <summary>
        /// LCIDConversion(1) makes the runtime pass the locale id as the second unmanaged argument,
        /// after Template.
        /// </summary>
        [LCIDConversion(1)]
        [DispId(181)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        Workbook Add([In] [MarshalAs(UnmanagedType.Struct)] [Optional] object Template);
    }
}
