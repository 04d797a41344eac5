namespace SnapRec {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System;
    /// <summary>
    /// IBaseFilter Interface
    /// </summary>
    [ComImport()]
    [Guid("56A86895-0AD4-11CE-B03A-0020AF0BA770")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IBaseFilter : IMediaFilter {
        /// <summary>
        /// IMediaFilter.GetClassID method
        /// </summary>
        /// <param name="pClassID">
        /// GUID* pClassID
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void GetClassID(out System.Guid pClassID);
        /// <summary>
        /// IMediaFilter.Stop method
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Stop();
        /// <summary>
        /// IMediaFilter.Pause method
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Pause();
        /// <summary>
        /// IMediaFilter.Run method
        /// </summary>
        /// <param name="tStart">
        /// REFERENCE_TIME tStart
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void Run(long tStart);
        /// <summary>
        /// IMediaFilter.GetState method
        /// </summary>
        /// <param name="dwMilliSecsTimeout">
        /// DWORD dwMilliSecsTimeout
        /// </param>
        /// <param name="State">
        /// FILTER_STATE* State
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void GetState([In] uint dwMilliSecsTimeout, out _FilterState State);
        /// <summary>
        /// IMediaFilter.SetSyncSource method
        /// </summary>
        /// <param name="pClock">
        /// [in, MarshalAs(UnmanagedType.Interface)] IReferenceClock* pClock
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void SetSyncSource([In, MarshalAs(UnmanagedType.Interface)] IReferenceClock pClock);
        /// <summary>
        /// IMediaFilter.GetSyncSource method
        /// </summary>
        /// <param name="pClock">
        /// [out, MarshalAs(UnmanagedType.Interface)] IReferenceClock** pClock
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        new void GetSyncSource([Out, MarshalAs(UnmanagedType.Interface)] out IReferenceClock pClock);
        /// <summary>
        /// IBaseFilter.EnumPins method
        /// </summary>
        /// <param name="ppenum">
        /// [out, MarshalAs(UnmanagedType.Interface)] IEnumPins** ppenum
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EnumPins([Out, MarshalAs(UnmanagedType.Interface)] out IEnumPins ppenum);
        /// <summary>
        /// IBaseFilter.FindPin method
        /// </summary>
        /// <param name="Id">
        /// [in, MarshalAs(UnmanagedType.LPWStr)] wchar_t* Id
        /// </param>
        /// <param name="ppPin">
        /// [out, MarshalAs(UnmanagedType.Interface)] IPin** ppPin
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FindPin([In, MarshalAs(UnmanagedType.LPWStr)] string Id, [Out, MarshalAs(UnmanagedType.Interface)] out IPin ppPin);
        /// <summary>
        /// IBaseFilter.QueryFilterInfo method
        /// </summary>
        /// <param name="pInfo">
        /// FILTER_INFO* pInfo
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryFilterInfo(out _FilterInfo pInfo);
        /// <summary>
        /// IBaseFilter.JoinFilterGraph method
        /// </summary>
        /// <param name="pGraph">
        /// [in, MarshalAs(UnmanagedType.Interface)] IFilterGraph* pGraph
        /// </param>
        /// <param name="pName">
        /// [in, MarshalAs(UnmanagedType.LPWStr)] wchar_t* pName
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void JoinFilterGraph([In, MarshalAs(UnmanagedType.Interface)] IFilterGraph pGraph, [In, MarshalAs(UnmanagedType.LPWStr)] string pName);
        /// <summary>
        /// IBaseFilter.QueryVendorInfo method
        /// </summary>
        /// <param name="pVendorInfo">
        /// [out, MarshalAs(UnmanagedType.LPWStr)] wchar_t** pVendorInfo
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void QueryVendorInfo([Out, MarshalAs(UnmanagedType.LPWStr)] out string pVendorInfo);
    }
}
