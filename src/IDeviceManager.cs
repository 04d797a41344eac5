namespace SnapRec {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System;
    /// <summary>
    /// DeviceManager Interface
    /// </summary>
    [ComImport()]
    [Guid("1A270D59-86D4-4BBE-B93C-C87F7D4550F0")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IDeviceManager {
        /// <summary>
        /// DeviceManager.GetDevice method
        /// </summary>
        /// <param name="ppRadioDevice">
        /// [in, MarshalAs(UnmanagedType.Interface)] IRadioDevice* ppRadioDevice
        /// </param>
        /// <param name="pRecordJob">
        /// [in, MarshalAs(UnmanagedType.Interface)] CRecordJob** pRecordJob
        /// </param>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetDevice([In, MarshalAs(UnmanagedType.Interface)] IRadioDevice ppRadioDevice, [In, MarshalAs(UnmanagedType.Interface)] CRecordJob pRecordJob);
        /// <summary>
        /// DeviceManager.ReturnDevice method
        /// </summary>
        /// <param name="pRadioDevice">
        /// [in, MarshalAs(UnmanagedType.Interface)] IRadioDevice* pRadioDevice
        /// </param>
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ReturnDevice([In, MarshalAs(UnmanagedType.Interface)] IRadioDevice pRadioDevice);
        /// <summary>
        /// DeviceManager.DevicesChanged method
        /// </summary>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void DevicesChanged();
        /// <summary>
        /// DeviceManager.GetCompatibleDevices method
        /// </summary>
        /// <param name="pRecordJob">
        /// [in, MarshalAs(UnmanagedType.Interface)] CRecordJob* pRecordJob
        /// </param>
        /// <param name="ppVal">
        /// [in, out, MarshalAs(UnmanagedType.Interface)] CDevicesCollection** ppVal
        /// </param>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetCompatibleDevices([In, MarshalAs(UnmanagedType.Interface)] CRecordJob pRecordJob, [In, Out, MarshalAs(UnmanagedType.Interface)] ref CDevicesCollection ppVal);
        /// <summary>
        /// DeviceManager.GetDeviceAvailable method
        /// </summary>
        /// <param name="pRadioDevice">
        /// [in, MarshalAs(UnmanagedType.Interface)] IRadioDevice* pRadioDevice
        /// </param>
        /// <param name="pvbFree">
        /// VARIANT_BOOL* pvbFree
        /// </param>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void GetDeviceAvailable([In, MarshalAs(UnmanagedType.Interface)] IRadioDevice pRadioDevice, out bool pvbFree);
    }
}
