/*
 * Wraps a hidden COM record-manager object that new creates through its Guid. Each extern member
 * forwards to that object, so load, save, ServiceJobs, Preview and Stop all act on the same
 * object's state.
 */
namespace SnapRec {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    [ComImport()]
    [Guid("01BB9BDD-6E74-4F26-9E32-3166E4B48839")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class CRecordManagerClass : IRecordManager, CRecordManager {
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        public virtual extern void ServiceJobs();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4)]
        public virtual extern void load();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(5)]
        public virtual extern void save();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(9)]
        public virtual extern void Stop();
        
        /// <summary>
        /// varFrequency is a VARIANT, while the station id, duration and volume are 32-bit ints and
        /// bstrDevice is a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(11)]
        public virtual extern void Preview([In()] [MarshalAs(UnmanagedType.Struct)] object varFrequency, [In()] int lStationId, [In()] int lDuration, [In()] int Volume, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrDevice);
        
        /// <summary>
        /// Both times come back through out parameters as OLE Automation DATE values converted to
        /// DateTime.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(12)]
        public virtual extern void GetNextRecordingTimes(out System.DateTime pdtStart, out System.DateTime pdtEnd, [In()] bool vbShowsOnly);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(13)]
        public virtual extern void SetPreviewOffset([In()] float pVal, [In()] bool seekToLiveIfInDeadZone);
        
        /// <summary>
        /// ppVal is passed by ref, so after the call the caller's variable holds whatever job
        /// reference the COM side leaves in it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(19)]
        public virtual extern void PreviewJob([In()] [MarshalAs(UnmanagedType.Interface)] ref CRecordJob ppVal);
    }
}
