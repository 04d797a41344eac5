/*
 * Exposes a COM object to .NET: because the class is ComImport with a Guid, new CCyleDorClass()
 * has COM create the object, and every member is an extern InternalCall whose body the runtime
 * supplies by forwarding the call to that object. All calls on one instance therefore act on that
 * single COM object's state. The class implements four interfaces, so one instance serves direct
 * calls, the hidden Fire methods and the add_/remove_ event accessors alike. A failing HRESULT
 * from the COM side reaches callers as an exception rather than as a return value.
 */
namespace SnapRec {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    /// <summary>
    /// Service object that raises the _ICyleDorEvents events. ComSourceInterfaces exposes those
    /// events to .NET subscribers through _ICyleDorEvents_Event.
    /// </summary>
    [ComImport()]
    [Guid("71E9BEF1-150A-4FCB-B8EF-0D0311C33FD6")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    [ComSourceInterfaces(typeof(_ICyleDorEvents))]
    public class CCyleDorClass : ICyleDor, CCyleDor, _ICyleDorEvents_Event, ICyleDorPrivate {
        
        /// <summary>
        /// TypeLibFuncFlags.FHidden hides these Fire methods from type-library browsers; they trigger
        /// the matching events for subscribers.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(7)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void FireDeviceChanged();
        
        /// <summary>
        /// DispId 8 is the member id that late-bound IDispatch callers use to reach this method; it
        /// has to agree with the COM object's own numbering, or Invoke lands on a different member.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(8)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void FireJobImminent([In()] [MarshalAs(UnmanagedType.Interface)] CRecordJob pRecordJob);
        
        /// <summary>
        /// pRecordJob crosses as an interface pointer (UnmanagedType.Interface), so the caller
        /// hands over the job object itself through its COM interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(9)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void FireJobStarted([In()] [MarshalAs(UnmanagedType.Interface)] CRecordJob pRecordJob);
        
        /// <summary>
        /// The attributes here are in a different order from the neighbouring methods; attribute
        /// order has no effect, and DispId 10 still binds this method.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(10)]
        public virtual extern void FireJobEnded([In()] [MarshalAs(UnmanagedType.Interface)] CRecordJob pRecordJob);
        
        /// <summary>
        /// JobEvent carries no MarshalAs, so it crosses with its type's default marshaling, unlike
        /// the interface and BSTR arguments of the other Fire methods.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(13)]
        public virtual extern void FireJobListChanged([In()] JobEvent je);
        
        /// <summary>
        /// The only Fire method with two arguments: the job as an interface pointer, followed by a
        /// JobChange value with default marshaling.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(16)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        public virtual extern void FireJobChanged([In()] [MarshalAs(UnmanagedType.Interface)] CRecordJob pRecordJob, [In()] JobChange jc);
        
        /// <summary>
        /// bstrMeta is marshaled as a BSTR, so the managed string is copied into a length-prefixed
        /// Unicode string for the duration of the call.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [TypeLibFunc(TypeLibFuncFlags.FHidden)]
        [DispId(18)]
        public virtual extern void FireNewPreviewMetadata([In()] [MarshalAs(UnmanagedType.BStr)] string bstrMeta);
        
        /// <summary>
        /// CleanUpCyleDorTempFiles, below, carries no DispId, so it is reachable only through the
        /// vtable.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(20)]
        public virtual extern void StopService();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void CleanUpCyleDorTempFiles();
        
        /// <summary>
        /// _ICyleDorEvents_Event members; the runtime routes them to _ICyleDorEvents_EventProvider.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_NewPreviewMetadata(_ICyleDorEvents_NewPreviewMetadataEventHandler AddHandler);
        
        /// <summary>
        /// Each remove_ accessor is the counterpart of the add_ just above it; detach with the same
        /// handler that was attached so subscriptions pair up.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_NewPreviewMetadata(_ICyleDorEvents_NewPreviewMetadataEventHandler RemoveHandler);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_JobChanged(_ICyleDorEvents_JobChangedEventHandler AddHandler);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_JobChanged(_ICyleDorEvents_JobChangedEventHandler RemoveHandler);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_JobListChanged(_ICyleDorEvents_JobListChangedEventHandler AddHandler);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_JobListChanged(_ICyleDorEvents_JobListChangedEventHandler RemoveHandler);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_JobEnded(_ICyleDorEvents_JobEndedEventHandler AddHandler);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_JobEnded(_ICyleDorEvents_JobEndedEventHandler RemoveHandler);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_JobStarted(_ICyleDorEvents_JobStartedEventHandler AddHandler);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_JobStarted(_ICyleDorEvents_JobStartedEventHandler RemoveHandler);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_JobImminent(_ICyleDorEvents_JobImminentEventHandler AddHandler);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_JobImminent(_ICyleDorEvents_JobImminentEventHandler RemoveHandler);
        
        /// <summary>
        /// Every event has its own delegate type, so a handler built for one event cannot be passed
        /// to another event's accessor; the compiler rejects the mismatch.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void add_DeviceChange(_ICyleDorEvents_DeviceChangeEventHandler AddHandler);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void remove_DeviceChange(_ICyleDorEvents_DeviceChangeEventHandler RemoveHandler);
    }
}
