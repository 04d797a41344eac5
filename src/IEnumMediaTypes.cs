namespace SnapRec {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System;
    /// <summary>
    /// IEnumMediaTypes Interface
    /// </summary>
    [ComImport()]
    [Guid("89C31040-846B-11CE-97D3-00AA0055595A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [ComConversionLoss()]
    public interface IEnumMediaTypes {
        /// <summary>
        /// IEnumMediaTypes.Next method
        /// </summary>
        /// <param name="cMediaTypes">
        /// unsigned long cMediaTypes
        /// </param>
        /// <param name="ppMediaTypes">
        /// AM_MEDIA_TYPE** ppMediaTypes
        /// </param>
        /// <param name="pcFetched">
        /// unsigned long* pcFetched
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Next([In] uint cMediaTypes, [Out] System.IntPtr ppMediaTypes, out uint pcFetched);
        /// <summary>
        /// IEnumMediaTypes.Skip method
        /// </summary>
        /// <param name="cMediaTypes">
        /// unsigned long cMediaTypes
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Skip([In] uint cMediaTypes);
        /// <summary>
        /// IEnumMediaTypes.Reset method
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
        /// <summary>
        /// IEnumMediaTypes.Clone method
        /// </summary>
        /// <param name="ppenum">
        /// [out, MarshalAs(UnmanagedType.Interface)] IEnumMediaTypes** ppenum
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clone([Out, MarshalAs(UnmanagedType.Interface)] out IEnumMediaTypes ppenum);
    }
}
