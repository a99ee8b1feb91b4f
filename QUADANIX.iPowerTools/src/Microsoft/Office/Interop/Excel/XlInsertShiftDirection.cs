/*
 * Direction values Excel uses when inserting cells, passed to Range.Insert as its Shift argument.
 */
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    [TypeIdentifier("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.XlInsertShiftDirection")]
    public enum XlInsertShiftDirection
    {
        xlShiftDown = -4121,
        xlShiftToRight = -4161
    }
}
