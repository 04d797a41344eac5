namespace SnapRec {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System;
    using System.Collections;
    /// <summary>
    /// DevicesCollection Interface
    /// </summary>
    [ComImport()]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("3495D8B7-1CBC-4DDF-B923-4D113204527D")]
    public interface IDevicesCollection : IEnumerable {
        /// <summary>
        /// DevicesCollection._NewEnum method
        /// </summary>
        [DispId(-4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new IEnumerator GetEnumerator();
        /// <summary>
        /// DevicesCollection.Add method
        /// </summary>
        /// <param name="pObj">
        /// [in, MarshalAs(UnmanagedType.Interface)] IRadioDevice* pObj
        /// </param>
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Add([In, MarshalAs(UnmanagedType.Interface)] IRadioDevice pObj);
        /// <summary>
        /// DevicesCollection.Remove method
        /// </summary>
        /// <param name="index">
        /// [in, MarshalAs(UnmanagedType.Struct)] VARIANT index
        /// </param>
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Remove([In, MarshalAs(UnmanagedType.Struct)] object index);
        /// <summary>
        /// DevicesCollection.Next method
        /// </summary>
        /// <param name="celt">
        /// unsigned long celt
        /// </param>
        /// <param name="rgvar">
        /// [in, out, MarshalAs(UnmanagedType.Struct)] VARIANT* rgvar
        /// </param>
        /// <returns>
        /// unsigned long Next__retval
        /// </returns>
        [DispId(7)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        uint Next([In] uint celt, [In, Out, MarshalAs(UnmanagedType.Struct)] ref object rgvar);
        /// <summary>
        /// DevicesCollection.Skip method
        /// </summary>
        /// <param name="celt">
        /// unsigned long celt
        /// </param>
        [DispId(8)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Skip([In] uint celt);
        /// <summary>
        /// DevicesCollection.Reset method
        /// </summary>
        [DispId(9)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void Reset();
        /// <summary>
        /// DevicesCollection.Clone method
        /// </summary>
        /// <returns>
        /// IEnumVARIANT** Clone__retval
        /// </returns>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        IEnumerator Clone();
        /// <summary>
        /// DevicesCollection.RemoveDevice method
        /// </summary>
        /// <param name="pObj">
        /// [in, MarshalAs(UnmanagedType.Interface)] IRadioDevice* pObj
        /// </param>
        [DispId(11)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        void RemoveDevice([In, MarshalAs(UnmanagedType.Interface)] IRadioDevice pObj);
    }
}
