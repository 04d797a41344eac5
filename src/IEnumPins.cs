namespace SnapRec {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System;
    /// <summary>
    /// IEnumPins Interface
    /// </summary>
    [ComImport()]
    [Guid("56A86892-0AD4-11CE-B03A-0020AF0BA770")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IEnumPins {
        /// <summary>
        /// IEnumPins.Next method
        /// </summary>
        /// <param name="cPins">
        /// unsigned long cPins
        /// </param>
        /// <param name="ppPins">
        /// [out, MarshalAs(UnmanagedType.Interface)] IPin** ppPins
        /// </param>
        /// <param name="pcFetched">
        /// unsigned long* pcFetched
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Next([In] uint cPins, [Out, MarshalAs(UnmanagedType.Interface)] out IPin ppPins, out uint pcFetched);
        /// <summary>
        /// IEnumPins.Skip method
        /// </summary>
        /// <param name="cPins">
        /// unsigned long cPins
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Skip([In] uint cPins);
        /// <summary>
        /// IEnumPins.Reset method
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
        /// <summary>
        /// IEnumPins.Clone method
        /// </summary>
        /// <param name="ppenum">
        /// [out, MarshalAs(UnmanagedType.Interface)] IEnumPins** ppenum
        /// </param>
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Clone([Out, MarshalAs(UnmanagedType.Interface)] out IEnumPins ppenum);
    }
}
