namespace SnapRec {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System;
    /// <summary>
    /// IEnumFilters Interface
    /// </summary>
    [ComImport()]
    [Guid("56A86893-0AD4-11CE-B03A-0020AF0BA770")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumFilters {
        /// <summary>
        /// IEnumFilters.Next method
        /// </summary>
        /// <param name="cFilters">
        /// unsigned long cFilters
        /// </param>
        /// <param name="ppFilter">
        /// [out, MarshalAs(UnmanagedType.Interface)] IBaseFilter** ppFilter
        /// </param>
        /// <param name="pcFetched">
        /// unsigned long* pcFetched
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Next([In] uint cFilters, [Out, MarshalAs(UnmanagedType.Interface)] out IBaseFilter ppFilter, out uint pcFetched);
        /// <summary>
        /// IEnumFilters.Skip method
        /// </summary>
        /// <param name="cFilters">
        /// unsigned long cFilters
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Skip([In] uint cFilters);
        /// <summary>
        /// IEnumFilters.Reset method
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
        /// <summary>
        /// IEnumFilters.Clone method
        /// </summary>
        /// <param name="ppenum">
        /// [out, MarshalAs(UnmanagedType.Interface)] IEnumFilters** ppenum
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clone([Out, MarshalAs(UnmanagedType.Interface)] out IEnumFilters ppenum);
    }
}
