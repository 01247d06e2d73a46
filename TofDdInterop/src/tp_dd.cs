/*
 * Declares four COM interfaces, IDD through IDD4, through which managed code calls an unmanaged
 * component via IUnknown-based vtables. Each later interface repeats the previous one's methods in
 * the same order and appends new ones: IDD has 16, IDD2 adds four, IDD3 adds two and IDD4 adds
 * one. Casting a COM object to one of these types makes the runtime query for that type's GUID,
 * and the cast fails with an exception if the object lacks it, so a caller can try a newer
 * interface and fall back to an older one. Most data moves as IStream objects: a device id and an
 * input stream go in, and a new stream comes back through an out parameter.
 */
namespace TofDdInterop
{
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.ComTypes;

    /// <summary>
    /// IDD interface.
    /// </summary>
    [Guid("8A62158E-63E7-4e59-8035-5FCB32504536")]
    [ComImport]
    [ComConversionLoss]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDD
    {
        /// <summary>
        /// The interface derives from IUnknown only, so the runtime binds each method to a vtable
        /// slot by its position in this list; inserting, removing or reordering declarations sends
        /// calls to the wrong native function. Every method returns void without PreserveSig, so a
        /// failing HRESULT is thrown as an exception rather than returned. The enumerator yields
        /// plain IUnknown objects, and each one must be cast to whatever interface the caller
        /// needs.
        /// </summary>
        void CreateParamEnumerator([
            MarshalAs(UnmanagedType.Interface)] out IEnumUnknown enumerator);

        /// <summary>
        /// The section argument is a 16-bit value, the same element type as the values array that
        /// GetDownloadSections returns. Under COM rules the input stream is only lent for the call,
        /// while the output stream is a new reference the caller now holds.
        /// </summary>
        void ExtractDownloadSection(UInt32 devId, [
            MarshalAs(UnmanagedType.Interface)] IStream inFile, Int16 section, [
            MarshalAs(UnmanagedType.Interface)] out IStream outFile);
        
        /// <summary>
        /// There is no out parameter, so the only outcome the caller sees is normal return or an
        /// exception built from the failing HRESULT.
        /// </summary>
        void CheckUploadFile(UInt32 devId, [
            MarshalAs(UnmanagedType.Interface)] IStream inFile);

        /// <summary>
        /// Takes a device id and an input stream and hands back a separate output stream;
        /// PreDownload below has exactly the same parameter shape, so a swap of the two
        /// declarations would go unnoticed by the compiler.
        /// </summary>
        void PostUpload(UInt32 devId, [
            MarshalAs(UnmanagedType.Interface)] IStream inFile, [
            MarshalAs(UnmanagedType.Interface)] out IStream outFile);

        void PreDownload(UInt32 devId, [
            MarshalAs(UnmanagedType.Interface)] IStream inFile, [
            MarshalAs(UnmanagedType.Interface)] out IStream outFile);

        /// <summary>
        /// Takes a stream in and returns nothing, while SaveParameters below takes no stream and
        /// hands one back.
        /// </summary>
        void LoadParameters(UInt32 devId, [
            MarshalAs(UnmanagedType.Interface)] IStream inFile);

        void SaveParameters(UInt32 devId, [
            MarshalAs(UnmanagedType.Interface)] out IStream outFile);

        /// <summary>
        /// The id is marshalled as a BSTR, and a null managed string arrives as a null BSTR.
        /// </summary>
        void GetParameter([
            MarshalAs(UnmanagedType.BStr)] string paramId,
            [MarshalAs(UnmanagedType.Interface)] out IDDParam param);
        
        /// <summary>
        /// UnmanagedType.Struct on an object marshals a VARIANT, so the boxed managed type depends
        /// on the variant's type: VT_I4 becomes an int, VT_BSTR a string, and VT_EMPTY null.
        /// </summary>
        void GetAttribute(AttribType type, 
            [MarshalAs(UnmanagedType.Struct)] out object attribValue);

        /// <summary>
        /// Parameter order matters because both inputs are IStream: the request stream goes first
        /// and the response second. The stream that CreateCurveRequestData returns has the same
        /// type as the first argument here.
        /// </summary>
        void DecompressCurve([
            MarshalAs(UnmanagedType.Interface)] IStream crvRequest,
            [MarshalAs(UnmanagedType.Interface)] IStream crvResponse,
            [MarshalAs(UnmanagedType.Interface)] out IStream outData);

        /// <summary>
        /// All four results come back in one call; the two BSTRs are copied into managed strings
        /// and then released by the marshaller.
        /// </summary>
        void GetUnitInfo(int unit, out float gradient, out float offset,
            [MarshalAs(UnmanagedType.BStr)] out string xUnitText,
            [MarshalAs(UnmanagedType.BStr)] out string yUnitText);

        /// <summary>
        /// The types array crosses as a one-dimensional SAFEARRAY of VT_I4; for example, new[] { 1,
        /// 2 } becomes a safe array holding two 32-bit integers. A null array is passed as a null
        /// SAFEARRAY pointer.
        /// </summary>
        void CreateCurveRequestData(Int16 channel, float xMin, float xMax, 
            float xDelta, CrvResolution res, 
            [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_I4)] int[] types,
            [MarshalAs(UnmanagedType.Interface)] out IStream requestData);

        void GetCurveInfo([MarshalAs(UnmanagedType.Interface)] out IDDCurveInfo curveInfo);

        /// <summary>
        /// The value crosses as a plain 32-bit unsigned integer with no conversion.
        /// </summary>
        void SetPrivateHeap(UInt32 memory);

        /// <summary>
        /// Returns both a BSTR text and a DDStateType value for the given state number in a single
        /// call.
        /// </summary>
        void GetStateText(int state, [
            MarshalAs(UnmanagedType.BStr)] out string stateText,
            out DDStateType stateType);

        /// <summary>
        /// The two outputs come back as separate safe arrays, VT_I2 and VT_BSTR, and the marshaller
        /// converts each one independently without checking that their lengths match.
        /// </summary>
        void GetDownloadSections(
            [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_I2)]out Int16[] values,
            [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_BSTR)] out string[] texts);
    }

    /// <summary>
    /// IDD2 interface.
    /// </summary>
    [Guid("18222B9A-D4C5-439d-B45A-FCFDE4E524B2")]
    [ComImport]
    [ComConversionLoss]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDD2
    {
        /// <summary>
        /// The first 16 declarations must stay identical in order and signature to IDD's, because
        /// the vtable slots are laid out by position; this interface does not inherit from IDD in
        /// C#.
        /// </summary>
        void CreateParamEnumerator([
            MarshalAs(UnmanagedType.Interface)] out IEnumUnknown enumerator);
        
        void ExtractDownloadSection(UInt32 devId, [
            MarshalAs(UnmanagedType.Interface)] IStream inFile, Int16 section, [
            MarshalAs(UnmanagedType.Interface)] out IStream outFile);
        
        void CheckUploadFile(UInt32 devId, [
            MarshalAs(UnmanagedType.Interface)] IStream inFile);
        
        void PostUpload(UInt32 devId, [
            MarshalAs(UnmanagedType.Interface)] IStream inFile, [
            MarshalAs(UnmanagedType.Interface)] out IStream outFile);
        
        void PreDownload(UInt32 devId, [
            MarshalAs(UnmanagedType.Interface)] IStream inFile, [
            MarshalAs(UnmanagedType.Interface)] out IStream outFile);
        
        void LoadParameters(UInt32 devId, [
            MarshalAs(UnmanagedType.Interface)] IStream inFile);
        
        void SaveParameters(UInt32 devId, [
            MarshalAs(UnmanagedType.Interface)] out IStream outFile);
        
        void GetParameter([
            MarshalAs(UnmanagedType.BStr)] string paramId,
            [MarshalAs(UnmanagedType.Interface)] out IDDParam param);
        
        void GetAttribute(AttribType type, 
            [MarshalAs(UnmanagedType.Struct)] out object attribValue);
        
        void DecompressCurve([
            MarshalAs(UnmanagedType.Interface)] IStream crvRequest,
            [MarshalAs(UnmanagedType.Interface)] IStream crvResponse,
            [MarshalAs(UnmanagedType.Interface)] out IStream outData);
        
        void GetUnitInfo(int unit, out float gradient, out float offset,
            [MarshalAs(UnmanagedType.BStr)] out string xUnitText,
            [MarshalAs(UnmanagedType.BStr)] out string yUnitText);
        
        void CreateCurveRequestData(Int16 channel, float xMin, float xMax, 
            float xDelta, CrvResolution res, 
            [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_I4)] int[] types,
            [MarshalAs(UnmanagedType.Interface)] out IStream requestData);
        
        void GetCurveInfo([MarshalAs(UnmanagedType.Interface)] out IDDCurveInfo curveInfo);
        
        void SetPrivateHeap(UInt32 memory);
        
        void GetStateText(int state, [
            MarshalAs(UnmanagedType.BStr)] out string stateText,
            out DDStateType stateType);
        
        void GetDownloadSections(
            [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_I2)]out Int16[] values,
            [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_BSTR)] out string[] texts);

        /// <summary>
        /// This is the first slot after those shared with IDD. It returns the same
        /// VARIANT-to-object result as GetAttribute but also takes a device id.
        /// </summary>
        void GetAttribute2(UInt32 devId, AttribType type, 
            [MarshalAs(UnmanagedType.Struct)] out object attribValue);

        /// <summary>
        /// Like CreateParamEnumerator, this returns an IEnumUnknown whose items must be cast by the
        /// caller.
        /// </summary>
        void CreateRecordEnumerator(
            [MarshalAs(UnmanagedType.Interface)] out IEnumUnknown enumerator);

        /// <summary>
        /// Returns an IDDCurveInfo2 rather than the IDDCurveInfo that GetCurveInfo returns; both
        /// slots exist side by side.
        /// </summary>
        void GetCurveInfo2([MarshalAs(UnmanagedType.Interface)] out IDDCurveInfo2 info);

        /// <summary>
        /// The last slot of IDD2; IDD3 and IDD4 repeat it in the same position.
        /// </summary>
        void GetTableInfo([MarshalAs(UnmanagedType.Interface)] out IDDTableInfo info);
    }

    /// <summary>
    /// IDD3 interface.
    /// </summary>
    [Guid("F261DE07-6E00-4ae7-9E2B-D77D65D8CDE1")]
    [ComImport]
    [ComConversionLoss]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDD3
    {
        /// <summary>
        /// Repeats all 20 IDD2 methods in the same order before adding its own, so IDD2's slot
        /// layout stays valid here.
        /// </summary>
        void CreateParamEnumerator([
            MarshalAs(UnmanagedType.Interface)] out IEnumUnknown enumerator);
        
        void ExtractDownloadSection(UInt32 devId, [
            MarshalAs(UnmanagedType.Interface)] IStream inFile, Int16 section, [
            MarshalAs(UnmanagedType.Interface)] out IStream outFile);
        
        void CheckUploadFile(UInt32 devId, [
            MarshalAs(UnmanagedType.Interface)] IStream inFile);
        
        void PostUpload(UInt32 devId, [
            MarshalAs(UnmanagedType.Interface)] IStream inFile, [
            MarshalAs(UnmanagedType.Interface)] out IStream outFile);
        
        void PreDownload(UInt32 devId, [
            MarshalAs(UnmanagedType.Interface)] IStream inFile, [
            MarshalAs(UnmanagedType.Interface)] out IStream outFile);
        
        void LoadParameters(UInt32 devId, [
            MarshalAs(UnmanagedType.Interface)] IStream inFile);
        
        void SaveParameters(UInt32 devId, [
            MarshalAs(UnmanagedType.Interface)] out IStream outFile);
        
        void GetParameter([
            MarshalAs(UnmanagedType.BStr)] string paramId,
            [MarshalAs(UnmanagedType.Interface)] out IDDParam param);
        
        void GetAttribute(AttribType type, 
            [MarshalAs(UnmanagedType.Struct)] out object attribValue);
        
        void DecompressCurve([
            MarshalAs(UnmanagedType.Interface)] IStream crvRequest,
            [MarshalAs(UnmanagedType.Interface)] IStream crvResponse,
            [MarshalAs(UnmanagedType.Interface)] out IStream outData);
        
        void GetUnitInfo(int unit, out float gradient, out float offset,
            [MarshalAs(UnmanagedType.BStr)] out string xUnitText,
            [MarshalAs(UnmanagedType.BStr)] out string yUnitText);
        
        void CreateCurveRequestData(Int16 channel, float xMin, float xMax, 
            float xDelta, CrvResolution res, 
            [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_I4)] int[] types,
            [MarshalAs(UnmanagedType.Interface)] out IStream requestData);
        
        void GetCurveInfo([MarshalAs(UnmanagedType.Interface)] out IDDCurveInfo curveInfo);
        
        void SetPrivateHeap(UInt32 memory);
        
        void GetStateText(int state, [
            MarshalAs(UnmanagedType.BStr)] out string stateText,
            out DDStateType stateType);
        
        void GetDownloadSections(
            [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_I2)]out Int16[] values,
            [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_BSTR)] out string[] texts);

        void GetAttribute2(UInt32 devId, AttribType type, 
            [MarshalAs(UnmanagedType.Struct)] out object attribValue);

        void CreateRecordEnumerator(
            [MarshalAs(UnmanagedType.Interface)] out IEnumUnknown enumerator);

        void GetCurveInfo2([MarshalAs(UnmanagedType.Interface)] out IDDCurveInfo2 info);

        void GetTableInfo([MarshalAs(UnmanagedType.Interface)] out IDDTableInfo info);

        /// <summary>
        /// Returns the line count as a separate 16-bit out value alongside a single BSTR, so the
        /// text and the count arrive together.
        /// </summary>
        void GetStateTextMultiLine(int state, out Int16 nbOfLines, [
            MarshalAs(UnmanagedType.BStr)] out string stateText,
            out DDStateType stateType);

        /// <summary>
        /// Takes a device id and a data stream and hands back a new transfer stream, following the
        /// same in-stream, out-stream pattern as PreDownload.
        /// </summary>
        void PreWriteCurve(UInt32 devId, [
            MarshalAs(UnmanagedType.Interface)] IStream data,
            [MarshalAs(UnmanagedType.Interface)]out IStream transferData);
    }

    /// <summary>
    /// IDD4 interface.
    /// </summary>
    [Guid("16A230CE-0C87-4391-A2E3-7A26181AD303")]
    [ComImport]
    [ComConversionLoss]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IDD4
    {
        /// <summary>
        /// Repeats all 22 IDD3 methods in the same order; only the last declaration in this
        /// interface is new.
        /// </summary>
        void CreateParamEnumerator([
            MarshalAs(UnmanagedType.Interface)] out IEnumUnknown enumerator);
        
        void ExtractDownloadSection(UInt32 devId, [
            MarshalAs(UnmanagedType.Interface)] IStream inFile, Int16 section, [
            MarshalAs(UnmanagedType.Interface)] out IStream outFile);
        
        void CheckUploadFile(UInt32 devId, [
            MarshalAs(UnmanagedType.Interface)] IStream inFile);
        
        void PostUpload(UInt32 devId, [
            MarshalAs(UnmanagedType.Interface)] IStream inFile, [
            MarshalAs(UnmanagedType.Interface)] out IStream outFile);
        
        void PreDownload(UInt32 devId, [
            MarshalAs(UnmanagedType.Interface)] IStream inFile, [
            MarshalAs(UnmanagedType.Interface)] out IStream outFile);
        
        void LoadParameters(UInt32 devId, [
            MarshalAs(UnmanagedType.Interface)] IStream inFile);
        
        void SaveParameters(UInt32 devId, [
            MarshalAs(UnmanagedType.Interface)] out IStream outFile);
        
        void GetParameter([
            MarshalAs(UnmanagedType.BStr)] string paramId,
            [MarshalAs(UnmanagedType.Interface)] out IDDParam param);
        
        void GetAttribute(AttribType type, 
            [MarshalAs(UnmanagedType.Struct)] out object attribValue);
        
        void DecompressCurve([
            MarshalAs(UnmanagedType.Interface)] IStream crvRequest,
            [MarshalAs(UnmanagedType.Interface)] IStream crvResponse,
            [MarshalAs(UnmanagedType.Interface)] out IStream outData);
        
        void GetUnitInfo(int unit, out float gradient, out float offset,
            [MarshalAs(UnmanagedType.BStr)] out string xUnitText,
            [MarshalAs(UnmanagedType.BStr)] out string yUnitText);
        
        void CreateCurveRequestData(Int16 channel, float xMin, float xMax, 
            float xDelta, CrvResolution res, 
            [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_I4)] int[] types,
            [MarshalAs(UnmanagedType.Interface)] out IStream requestData);
        
        void GetCurveInfo([MarshalAs(UnmanagedType.Interface)] out IDDCurveInfo curveInfo);
        
        void SetPrivateHeap(UInt32 memory);
        
        void GetStateText(int state, [
            MarshalAs(UnmanagedType.BStr)] out string stateText,
            out DDStateType stateType);
        
        void GetDownloadSections(
            [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_I2)]out Int16[] values,
            [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_BSTR)] out string[] texts);

        void GetAttribute2(UInt32 devId, AttribType type, 
            [MarshalAs(UnmanagedType.Struct)] out object attribValue);

        void CreateRecordEnumerator(
            [MarshalAs(UnmanagedType.Interface)] out IEnumUnknown enumerator);

        void GetCurveInfo2([MarshalAs(UnmanagedType.Interface)] out IDDCurveInfo2 info);

        void GetTableInfo([MarshalAs(UnmanagedType.Interface)] out IDDTableInfo info);

        void GetStateTextMultiLine(int state, out Int16 nbOfLines, [
            MarshalAs(UnmanagedType.BStr)] out string stateText,
            out DDStateType stateType);

        void PreWriteCurve(UInt32 devId, [
            MarshalAs(UnmanagedType.Interface)] IStream data,
            [MarshalAs(UnmanagedType.Interface)]out IStream transferData);

        /// <summary>
        /// The three [In] arrays are marshalled to the native side only and never copied back. Each
        /// array is converted on its own, so nothing in the marshalling ties the lengths of the id
        /// and value arrays together. The result is a VT_VARIANT safe array whose elements are
        /// boxed by the same VARIANT rules as GetAttribute's output.
        /// </summary>
        void ConvertParameterCacheToDisplay(UInt32 devId,
            [In] [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_BSTR)] string[] requiredParamIds,
            [In] [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_VARIANT)] object[] requiredValues,
            [In] [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_BSTR)] string[] displayParamIds,
            [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType=VarEnum.VT_VARIANT)] out object[] displayValues);
    }
}
