namespace SnapRec {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System;
    /// <summary>
    /// IFilterGraph Interface
    /// </summary>
    [ComImport()]
    [Guid("56A8689F-0AD4-11CE-B03A-0020AF0BA770")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IFilterGraph {
        /// <summary>
        /// IFilterGraph.AddFilter method
        /// </summary>
        /// <param name="pFilter">
        /// [in, MarshalAs(UnmanagedType.Interface)] IBaseFilter* pFilter
        /// </param>
        /// <param name="pName">
        /// [in, MarshalAs(UnmanagedType.LPWStr)] wchar_t* pName
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void AddFilter([In, MarshalAs(UnmanagedType.Interface)] IBaseFilter pFilter, [In, MarshalAs(UnmanagedType.LPWStr)] string pName);
        /// <summary>
        /// IFilterGraph.RemoveFilter method
        /// </summary>
        /// <param name="pFilter">
        /// [in, MarshalAs(UnmanagedType.Interface)] IBaseFilter* pFilter
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveFilter([In, MarshalAs(UnmanagedType.Interface)] IBaseFilter pFilter);
        /// <summary>
        /// IFilterGraph.EnumFilters method
        /// </summary>
        /// <param name="ppenum">
        /// [out, MarshalAs(UnmanagedType.Interface)] IEnumFilters** ppenum
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void EnumFilters([Out, MarshalAs(UnmanagedType.Interface)] out IEnumFilters ppenum);
        /// <summary>
        /// IFilterGraph.FindFilterByName method
        /// </summary>
        /// <param name="pName">
        /// [in, MarshalAs(UnmanagedType.LPWStr)] wchar_t* pName
        /// </param>
        /// <param name="ppFilter">
        /// [out, MarshalAs(UnmanagedType.Interface)] IBaseFilter** ppFilter
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void FindFilterByName([In, MarshalAs(UnmanagedType.LPWStr)] string pName, [Out, MarshalAs(UnmanagedType.Interface)] out IBaseFilter ppFilter);
        /// <summary>
        /// IFilterGraph.ConnectDirect method
        /// </summary>
        /// <param name="ppinOut">
        /// [in, MarshalAs(UnmanagedType.Interface)] IPin* ppinOut
        /// </param>
        /// <param name="ppinIn">
        /// [in, MarshalAs(UnmanagedType.Interface)] IPin* ppinIn
        /// </param>
        /// <param name="pmt">
        /// [in] AM_MEDIA_TYPE* pmt
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void ConnectDirect([In, MarshalAs(UnmanagedType.Interface)] IPin ppinOut, [In, MarshalAs(UnmanagedType.Interface)] IPin ppinIn, [In] ref _AMMediaType pmt);
        /// <summary>
        /// IFilterGraph.Reconnect method
        /// </summary>
        /// <param name="pPin">
        /// [in, MarshalAs(UnmanagedType.Interface)] IPin* pPin
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reconnect([In, MarshalAs(UnmanagedType.Interface)] IPin pPin);
        /// <summary>
        /// IFilterGraph.Disconnect method
        /// </summary>
        /// <param name="pPin">
        /// [in, MarshalAs(UnmanagedType.Interface)] IPin* pPin
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Disconnect([In, MarshalAs(UnmanagedType.Interface)] IPin pPin);
        /// <summary>
        /// IFilterGraph.SetDefaultSyncSource method
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void SetDefaultSyncSource();
    }
}
