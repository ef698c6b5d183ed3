/*
 * Declares a small set of Excel COM interop types: the Range, Workbooks and _Worksheet interfaces
 * and the XlHAlign enum. The TypeIdentifier attribute makes the runtime treat each one as the same
 * type as the full Excel interop type with the matching GUID or identifier, so only the members
 * listed here can be called. Every call goes through IDispatch using the DispId given on each
 * member.
 */
namespace Microsoft.Office.Interop.Excel {
    using System;
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Values pass as VARIANTs (UnmanagedType.Struct), so they come back as object and need
    /// casting; the default indexer uses DispId 0 and both its row and column arguments are
    /// optional.
    /// </summary>
    [ComImport]
    [Guid("00020846-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Range : System.Collections.IEnumerable
    {
        [IndexerName("_Default")]
        [DispId(0)]
        object this[[Optional] [MarshalAs(UnmanagedType.Struct)] [In] object RowIndex, [Optional] [MarshalAs(UnmanagedType.Struct)] [In] object ColumnIndex] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(0)] [return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(0)] [param: Optional] [param: MarshalAs(UnmanagedType.Struct)] [param: In] set; }

        /// <summary>
        /// Value2 is read and written as a bare object, and the indexer above is another way to
        /// reach cell contents through the same IDispatch interface.
        /// </summary>
        [DispId(260)]
        object Style { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][DispId(260)][return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(260)] [param: MarshalAs(UnmanagedType.Struct)] [param: In] set; }

        [DispId(1388)]
        object Value2 { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)][DispId(1388)][return: MarshalAs(UnmanagedType.Struct)] get; [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = MethodCodeType.Runtime)] [DispId(1388)] [param: MarshalAs(UnmanagedType.Struct)] [param: In] set; }
    }

    [Guid("000208DB-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    [DefaultMember("_Default")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface Workbooks : System.Collections.IEnumerable
    {
        /// <summary>
        /// LCIDConversion(1) inserts the locale ID as the unmanaged argument at index 1, right
        /// after Template; leaving Template out uses Excel's default.
        /// </summary>
        [DispId(181)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Interface)]
        [LCIDConversion(1)]
        Workbook Add([MarshalAs(UnmanagedType.Struct)] [In] [Optional] object Template);
    }

    /// <summary>
    /// The member values are sent to Excel exactly as written, so they must not be renumbered;
    /// several are negative, such as -4108 for xlHAlignCenter.
    /// </summary>
    [TypeIdentifier("00020813-0000-0000-c000-000000000046", "Microsoft.Office.Interop.Excel.XlHAlign")]
    public enum XlHAlign
    {
        xlHAlignCenter = -4108,
        xlHAlignCenterAcrossSelection = 7,
        xlHAlignDistributed = -4117,
        xlHAlignFill = 5,
        xlHAlignGeneral = 1,
        xlHAlignJustify = -4130,
        xlHAlignLeft = -4131,
        xlHAlignRight = -4152
    }

    /// <summary>
    /// Exposes only Columns and an indexer named Range; Cell2 is optional, so one address can pick
    /// a range on its own.
    /// </summary>
    [Guid("000208D8-0000-0000-C000-000000000046")]
    [TypeIdentifier]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface _Worksheet
    {
        [DispId(241)]
        Range Columns { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)] [DispId(241)] [return: MarshalAs(UnmanagedType.Interface)] get; }

        [DispId(197)]
        [IndexerName("Range")]
        Range this[[MarshalAs(UnmanagedType.Struct)] [In] object Cell1, [MarshalAs(UnmanagedType.Struct)] [In] [Optional] object Cell2] { [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType = System.Runtime.CompilerServices.MethodCodeType.Runtime)] [return: MarshalAs(UnmanagedType.Interface)] [DispId(197)] get; }
    }
}
