/*
 * Declares the CyleDor service's COM interfaces and the managed event layer over them. A caller
 * subscribes through _ICyleDorEvents_Event. Its ComEventInterface attribute names _ICyleDorEvents
 * as the source interface and the provider class that implements each add_/remove_ pair, using the
 * delegate types declared here. Events reach sinks through the IDispatch-only _ICyleDorEvents by
 * DispId. JobEvent and JobChange carry the list-level and job-level detail of two of those events.
 */
namespace SnapRec {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System;
    /// <summary>
    /// CyleDor service interface: the Fire methods raise the _ICyleDorEvents events.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("018000E6-6CA8-4FF2-A373-70AB1959A8BB")]
    [ComImport()]
    public interface ICyleDor {
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void FireDeviceChanged();
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void FireJobImminent([In, MarshalAs(UnmanagedType.Interface)] CRecordJob pRecordJob);
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void FireJobStarted([In, MarshalAs(UnmanagedType.Interface)] CRecordJob pRecordJob);
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void FireJobEnded([In, MarshalAs(UnmanagedType.Interface)] CRecordJob pRecordJob);
        /// <summary>
        /// FireJobListChanged takes a JobEvent and FireJobChanged takes a job plus a JobChange, the
        /// same payloads that the JobListChanged and JobChanged events carry.
        /// </summary>
        [DispId(13)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void FireJobListChanged([In] JobEvent je);
        [DispId(16)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void FireJobChanged([In, MarshalAs(UnmanagedType.Interface)] CRecordJob pRecordJob, [In] JobChange jc);
        [DispId(18)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void FireNewPreviewMetadata([In, MarshalAs(UnmanagedType.BStr)] string bstrMeta);
        [DispId(20)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void StopService();
    }
    /// <summary>
    /// Vtable-only service interface.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("53F057F3-7BCF-4E2B-B943-CA97EEC08725")]
    [ComImport()]
    public interface ICyleDorPrivate {
        /// <summary>
        /// With an IUnknown-only layout, this method occupies the first slot after QueryInterface,
        /// AddRef and Release. It has no DispId because it can only be called early-bound.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void CleanUpCyleDorTempFiles();
    }
    /// <summary>
    /// Events of the CyleDor service, delivered through its connection point.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("A51F19F7-9AF5-4753-9B6F-529876549B18")]
    [ComImport()]
    public interface _ICyleDorEvents {
        /// <summary>
        /// Sinks are invoked through IDispatch by these DispIds, not by declaration order. The
        /// numbers are independent of ICyleDor's: JobStarted is 5 here while FireJobStarted is 9,
        /// so pairing Fire methods with events by number gives the wrong match.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void NewPreviewMetadata([In, MarshalAs(UnmanagedType.BStr)] string metadata);
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void JobChanged([In, MarshalAs(UnmanagedType.Interface)] CRecordJob job, [In] JobChange change);
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void JobListChanged([In] JobEvent jobEvent);
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void JobEnded([In, MarshalAs(UnmanagedType.Interface)] CRecordJob job);
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void JobStarted([In, MarshalAs(UnmanagedType.Interface)] CRecordJob job);
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void JobImminent([In, MarshalAs(UnmanagedType.Interface)] CRecordJob job);
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void DeviceChange();
    }
    /// <summary>
    /// Handler types used only on the managed side. Each parameter list mirrors the _ICyleDorEvents
    /// method of the same name, so a one-argument lambda such as job =&gt; ... fits JobStarted.
    /// </summary>
    [ComVisible(false)]
    public delegate void _ICyleDorEvents_NewPreviewMetadataEventHandler(string metadata);
    [ComVisible(false)]
    public delegate void _ICyleDorEvents_JobChangedEventHandler(CRecordJob job, JobChange change);
    [ComVisible(false)]
    public delegate void _ICyleDorEvents_JobListChangedEventHandler(JobEvent jobEvent);
    [ComVisible(false)]
    public delegate void _ICyleDorEvents_JobEndedEventHandler(CRecordJob job);
    [ComVisible(false)]
    public delegate void _ICyleDorEvents_JobStartedEventHandler(CRecordJob job);
    [ComVisible(false)]
    public delegate void _ICyleDorEvents_JobImminentEventHandler(CRecordJob job);
    [ComVisible(false)]
    public delegate void _ICyleDorEvents_DeviceChangeEventHandler();
    /// <summary>
    /// The .NET view of _ICyleDorEvents: each event is an add_/remove_ pair that
    /// _ICyleDorEvents_EventProvider implements.
    /// </summary>
    [ComEventInterface(typeof(_ICyleDorEvents), typeof(_ICyleDorEvents_EventProvider))]
    [ComVisible(false)]
    public interface _ICyleDorEvents_Event {
        /// <summary>
        /// Each event has its own add_/remove_ pair typed with its own delegate, so a handler of
        /// the wrong shape fails to compile.
        /// </summary>
        void add_NewPreviewMetadata(_ICyleDorEvents_NewPreviewMetadataEventHandler AddHandler);
        void remove_NewPreviewMetadata(_ICyleDorEvents_NewPreviewMetadataEventHandler RemoveHandler);
        void add_JobChanged(_ICyleDorEvents_JobChangedEventHandler AddHandler);
        void remove_JobChanged(_ICyleDorEvents_JobChangedEventHandler RemoveHandler);
        void add_JobListChanged(_ICyleDorEvents_JobListChangedEventHandler AddHandler);
        void remove_JobListChanged(_ICyleDorEvents_JobListChangedEventHandler RemoveHandler);
        void add_JobEnded(_ICyleDorEvents_JobEndedEventHandler AddHandler);
        void remove_JobEnded(_ICyleDorEvents_JobEndedEventHandler RemoveHandler);
        void add_JobStarted(_ICyleDorEvents_JobStartedEventHandler AddHandler);
        void remove_JobStarted(_ICyleDorEvents_JobStartedEventHandler RemoveHandler);
        void add_JobImminent(_ICyleDorEvents_JobImminentEventHandler AddHandler);
        void remove_JobImminent(_ICyleDorEvents_JobImminentEventHandler RemoveHandler);
        void add_DeviceChange(_ICyleDorEvents_DeviceChangeEventHandler AddHandler);
        void remove_DeviceChange(_ICyleDorEvents_DeviceChangeEventHandler RemoveHandler);
    }
    /// <summary>
    /// List-level change reported by JobListChanged.
    /// </summary>
    public enum JobEvent {
        /// <summary>
        /// JobListLoaded is the only value defined. An integer the service sends that is not listed
        /// still converts, and ToString then prints it as a bare number, for example 2.
        /// </summary>
        JobListLoaded = 1,
    }
    /// <summary>
    /// Per-job change reported by JobChanged.
    /// </summary>
    public enum JobChange {
        /// <summary>
        /// The value crosses COM as a 32-bit integer, so changing 1 changes which incoming number
        /// is read as JobSkipped.
        /// </summary>
        JobSkipped = 1,
    }
}
