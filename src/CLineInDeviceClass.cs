/*
 * Wraps a hidden COM device class (FHidden) that new can still create; Tune, GetGraph and Bind
 * forward to the COM object, and the class exposes each of them twice, publicly and as an explicit
 * IRadioDevice implementation.
 */
namespace SnapRec {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    [ComImport()]
    [Guid("ADEBBDB3-F58C-4F7A-9A33-2C80ABCAAA44")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class CLineInDeviceClass : ILineInDevice, CLineInDevice, IRadioDevice {
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        public virtual extern void Tune([In()] [MarshalAs(UnmanagedType.Struct)] object varFreqOrUrl);
        
        /// <summary>
        /// Hands back an IGraphBuilder and an IPin, both DirectShow interfaces, through out
        /// parameters, so the caller receives both references once the call returns;
        /// secondBuffering is a plain 32-bit int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(3)]
        public virtual extern void GetGraph([MarshalAs(UnmanagedType.Interface)] out IGraphBuilder ppGraph, [MarshalAs(UnmanagedType.Interface)] out IPin ppPinOut, [In()] int secondBuffering);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(6)]
        public virtual extern void Bind([In()] int lDeviceNumber);
        
        /// <summary>
        /// Calls made through an IRadioDevice reference bind to these explicit members rather than
        /// the public ones, so code typed as IRadioDevice can drive any device class that
        /// implements it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IRadioDevice.Tune([In()] [MarshalAs(UnmanagedType.Struct)] object varFreqOrUrl);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IRadioDevice.GetGraph([MarshalAs(UnmanagedType.Interface)] out IGraphBuilder ppGraph, [MarshalAs(UnmanagedType.Interface)] out IPin ppPinOut, [In()] int secondBuffering);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IRadioDevice.Bind([In()] int lDeviceNumber);
    }
}
