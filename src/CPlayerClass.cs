/*
 * Wraps a COM player object that new creates through its Guid; each extern member forwards to that
 * object at run time, so every call on one instance acts on the same player state.
 */
namespace SnapRec {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    [ComImport()]
    [Guid("375BAD13-8A9F-434A-A518-08A31493256B")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class CPlayerClass : IPlayer, CPlayer {

        /// <summary>
        /// The DateTime argument uses default COM marshaling, which sends it as an OLE Automation
        /// DATE, while newVal crosses as a BSTR.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2)]
        public virtual extern void SetFilename([In()] [MarshalAs(UnmanagedType.BStr)] string newVal, [In()] DateTime dtStartRecording);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(3)]
        public virtual extern void Play();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4)]
        public virtual extern void Stop();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(5)]
        public virtual extern void Pause();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(6)]
        public virtual extern void Resume();
        
        /// <summary>
        /// seekToLiveIfInDeadZone is an int here but a bool in
        /// CRecordManagerClass.SetPreviewOffset, so callers pass a number rather than true or
        /// false.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(12)]
        public virtual extern void PlayFromIfPossible([In()] float offsetInSeconds, [In()] int seekToLiveIfInDeadZone);
    }
}
