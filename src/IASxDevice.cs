namespace SnapRec {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System;
    /// <summary>
    /// ASxDevice Interface
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("C6C3BF59-B719-416E-816E-52E224BA692F")]
    [ComImport()]
    public interface IASxDevice : IRadioDevice {
        /// <summary>
        /// IRadioDevice.Tune method
        /// </summary>
        /// <param name="varFreqOrUrl">
        /// [in, MarshalAs(UnmanagedType.Struct)] Object varFreqOrUrl
        /// </param>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Tune([In, MarshalAs(UnmanagedType.Struct)] object varFreqOrUrl);
        /// <summary>
        /// IRadioDevice.GetGraph method
        /// </summary>
        /// <param name="ppGraph">
        /// [out, MarshalAs(UnmanagedType.Interface)] IGraphBuilder* ppGraph
        /// </param>
        /// <param name="ppPinOut">
        /// [out, MarshalAs(UnmanagedType.Interface)] IPin* ppPinOut
        /// </param>
        /// <param name="secondBuffering">
        /// int secondBuffering
        /// </param>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void GetGraph([Out, MarshalAs(UnmanagedType.Interface)] out IGraphBuilder ppGraph, [Out, MarshalAs(UnmanagedType.Interface)] out IPin ppPinOut, [In] int secondBuffering);
        /// <summary>
        /// IRadioDevice.Bind method
        /// </summary>
        /// <param name="lDeviceNumber">
        /// long lDeviceNumber
        /// </param>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Bind([In] int lDeviceNumber);
    }
}
