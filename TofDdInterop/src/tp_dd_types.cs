namespace TofDdInterop
{
    using System;
    using System.Runtime.InteropServices;

    // The types below are named by the IDD interfaces in tp_dd.cs but were not part of the
    // repository. Nothing in the repository calls them, so only what the declarations need is
    // written: the native server's interface identifiers and member layouts are not known here.
    // Before calling through one of them, declare its members in native vtable order and put the
    // native server's Guid and [ComImport] on it.

    /// <summary>
    /// Standard COM enumerator of IUnknown pointers (objidl.h), returned by CreateParamEnumerator
    /// and CreateRecordEnumerator.
    /// </summary>
    [Guid("00000100-0000-0000-C000-000000000046")]
    [ComImport]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumUnknown
    {
        [PreserveSig]
        int Next(UInt32 celt,
            [Out, MarshalAs(UnmanagedType.LPArray, ArraySubType = UnmanagedType.IUnknown, SizeParamIndex = 0)] object[] rgelt,
            out UInt32 pceltFetched);

        [PreserveSig]
        int Skip(UInt32 celt);

        void Reset();

        void Clone([MarshalAs(UnmanagedType.Interface)] out IEnumUnknown ppenum);
    }

    /// <summary>
    /// A parameter of the device description, returned by GetParameter.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDDParam
    {
    }

    /// <summary>
    /// Curve description returned by GetCurveInfo.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDDCurveInfo
    {
    }

    /// <summary>
    /// Curve description returned by GetCurveInfo2 (IDD2 and later).
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDDCurveInfo2
    {
    }

    /// <summary>
    /// Table description returned by GetTableInfo (IDD2 and later).
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDDTableInfo
    {
    }

    /// <summary>
    /// Selects the attribute read by GetAttribute / GetAttribute2 (passed as a 32-bit value).
    /// </summary>
    public enum AttribType
    {
    }

    /// <summary>
    /// Resolution of a curve requested by CreateCurveRequestData (passed as a 32-bit value).
    /// </summary>
    public enum CrvResolution
    {
    }

    /// <summary>
    /// Kind of a device state, returned with its text by GetStateText / GetStateTextMultiLine.
    /// </summary>
    public enum DDStateType
    {
    }
}
