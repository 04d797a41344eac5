/*
 * Declares dual COM interfaces for a record job, the record manager, the tuning band plan and two
 * radio devices. Each member is a bodiless InternalCall that the runtime forwards to the COM
 * object. The runtime turns a failing HRESULT into an exception and marshals DateTime as an OLE
 * date, Struct-marked objects as VARIANTs and strings as BSTRs. No InterfaceType is given, so each
 * interface is dual: early-bound calls find a member by its declaration order after the IDispatch
 * slots, and late-bound calls find it by DispId. Reordering members breaks the first kind of
 * caller, and renumbering breaks the second.
 */
namespace SnapRec {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System;
    /// <summary>
    /// RecordJob Interface
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("CB824ADB-5E45-4958-8F2B-69BE09EC3BAE")]
    [ComImport()]
    public interface IRecordJob {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Start([In, MarshalAs(UnmanagedType.Interface)] IRadioDevice pVal);
        /// <summary>
        /// The answer comes back in an out parameter rather than as the return value; as a COM
        /// interface parameter, bool is marshalled as a VARIANT_BOOL.
        /// </summary>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CheckStartJob(out bool fStartJob, [In] System.DateTime dt);
        /// <summary>
        /// fFrequency is a VARIANT, so callers pass a boxed number such as 101100. lDaysOfWeek and
        /// lDuration are plain 32-bit integers, and bPreview is a VARIANT_BOOL.
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CreateJob([In] System.DateTime dtStart, [In] int lDaysOfWeek, [In] int lDuration, [In, MarshalAs(UnmanagedType.Struct)] object fFrequency, [In, MarshalAs(UnmanagedType.BStr)] string bstrDevice, [In] bool bPreview);
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void LoadFromXML([In, MarshalAs(UnmanagedType.Interface)] IXMLDOMNode pxmlNode);
        /// <summary>
        /// Taking the document as well as the parent lets new elements be created in that document
        /// and appended under the parent. The document itself can be passed as the parent because
        /// IXMLDOMDocument inherits IXMLDOMNode.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SaveToXML([In, MarshalAs(UnmanagedType.Interface)] IXMLDOMDocument pxdoc, [In, MarshalAs(UnmanagedType.Interface)] IXMLDOMNode pxdnParent);
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Stop();
        [DispId(14)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Skip();
        /// <summary>
        /// Unlike CheckStartJob, the answer is the managed return value, which the runtime fills
        /// from the native method's trailing retval parameter.
        /// </summary>
        [DispId(30)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        bool IsJobScheduledAtTime([In] System.DateTime dt);
        [DispId(31)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string GetMetaDataAtTime([In] System.DateTime date);
    }
    /// <summary>
    /// RecordManager Interface
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("72026690-7E5F-480B-8221-DB9B4C2FE756")]
    [ComImport()]
    public interface IRecordManager {
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ServiceJobs();
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void load();
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void save();
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Stop();
        /// <summary>
        /// varFrequency is a VARIANT like the one CreateJob takes; the station, duration and volume
        /// are plain integers.
        /// </summary>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Preview([In, MarshalAs(UnmanagedType.Struct)] object varFrequency, [In] int lStationId, [In] int lDuration, [In] int Volume, [In, MarshalAs(UnmanagedType.BStr)] string bstrDevice);
        /// <summary>
        /// Both times are outputs, and vbShowsOnly is the only input.
        /// </summary>
        [DispId(12)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetNextRecordingTimes(out System.DateTime pdtStart, out System.DateTime pdtEnd, [In] bool vbShowsOnly);
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetPreviewOffset([In] float pVal, [In] bool seekToLiveIfInDeadZone);
        /// <summary>
        /// The job is passed by reference in both directions, so the callee may leave a different
        /// job object in the caller's variable.
        /// </summary>
        [DispId(19)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void PreviewJob([In, MarshalAs(UnmanagedType.Interface)] ref CRecordJob ppVal);
    }
    /// <summary>
    /// Tuning Interface
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("915FA249-E5EB-41C4-814C-B0E7911BCB0E")]
    [ComImport()]
    public interface ITuning {
        /// <summary>
        /// Seven integers in a fixed order: country, then FM minimum, maximum and step, then AM
        /// minimum, maximum and step. Because all are int, swapping two arguments still compiles.
        /// </summary>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Create([In] int CountryCode, [In] int FMMin, [In] int FMMax, [In] int FMStep, [In] int AMMin, [In] int AMMax, [In] int AMStep);
    }
    /// <summary>
    /// CyledorrDevice Interface
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("1F751BDA-B508-4900-B8F0-F284A8D7F319")]
    [ComImport()]
    public interface ICyledorrDevice : IRadioDevice {
        /// <summary>
        /// A managed COM interface does not take its base interface's slots into its own vtable.
        /// The members redeclared here with new are what place Tune, GetGraph and Bind, in this
        /// order, at the start of this interface's vtable.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Tune([In, MarshalAs(UnmanagedType.Struct)] object varFreqOrUrl);
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void GetGraph([Out, MarshalAs(UnmanagedType.Interface)] out IGraphBuilder ppGraph, [Out, MarshalAs(UnmanagedType.Interface)] out IPin ppPinOut, [In] int secondBuffering);
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Bind([In] int lDeviceNumber);
    }
    /// <summary>
    /// WebRadioDevice Interface
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("64844D5D-614B-4E88-AD9D-F30F1A8DFFD6")]
    [ComImport()]
    public interface IWebRadioDevice : IRadioDevice {
        /// <summary>
        /// Same redeclaration as in ICyledorrDevice; Stats and GetMetaSplitParams, which only this
        /// interface declares, follow these three in the vtable.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Tune([In, MarshalAs(UnmanagedType.Struct)] object varFreqOrUrl);
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void GetGraph([Out, MarshalAs(UnmanagedType.Interface)] out IGraphBuilder ppGraph, [Out, MarshalAs(UnmanagedType.Interface)] out IPin ppPinOut, [In] int secondBuffering);
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Bind([In] int lDeviceNumber);
        /// <summary>
        /// Every result comes back through an out integer, so nothing is returned by value.
        /// </summary>
        [DispId(1610809344)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Stats(out int pBitrate, out int pConnectTime, out int pCountFaults);
        /// <summary>
        /// The two strings arrive as BSTRs that the runtime converts to managed strings.
        /// </summary>
        [DispId(1610809345)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetMetaSplitParams([Out, MarshalAs(UnmanagedType.BStr)] out string pbstrMetaMatchRegEx, [Out, MarshalAs(UnmanagedType.BStr)] out string pbstrBadStrings, out int pfTitleArtist);
    }
}
