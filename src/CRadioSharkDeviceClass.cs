/*
 * Wraps a second hidden COM device class with the same Tune, GetGraph and Bind members and the
 * same DispIds as CLineInDeviceClass, so code written against IRadioDevice can hold either one.
 */
namespace SnapRec {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    [ComImport()]
    [Guid("4C752DB3-F58C-4F7A-9A33-2C80EE9AAA44")]
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class CRadioSharkDeviceClass : IRadioSharkDevice, CRadioSharkDevice, IRadioDevice {
        
        /// <summary>
        /// varFreqOrUrl is marshaled as a VARIANT, so a number or a string can be passed and the
        /// COM object decides how to read it.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        public virtual extern void Tune([In()] [MarshalAs(UnmanagedType.Struct)] object varFreqOrUrl);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(3)]
        public virtual extern void GetGraph([MarshalAs(UnmanagedType.Interface)] out IGraphBuilder ppGraph, [MarshalAs(UnmanagedType.Interface)] out IPin ppPinOut, [In()] int secondBuffering);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(6)]
        public virtual extern void Bind([In()] int lDeviceNumber);
        
        /// <summary>
        /// Explicit IRadioDevice members: calls through an IRadioDevice reference reach these,
        /// while calls on the class reach the public ones above.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IRadioDevice.Tune([In()] [MarshalAs(UnmanagedType.Struct)] object varFreqOrUrl);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IRadioDevice.GetGraph([MarshalAs(UnmanagedType.Interface)] out IGraphBuilder ppGraph, [MarshalAs(UnmanagedType.Interface)] out IPin ppPinOut, [In()] int secondBuffering);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        extern void IRadioDevice.Bind([In()] int lDeviceNumber);
    }
}
