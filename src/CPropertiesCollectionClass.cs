/*
 * Wraps a COM collection of name and value strings: new creates the COM object through its Guid,
 * and each extern member forwards to it. It has the same enumeration, cursor and XML members as
 * CJobsCollectionClass, but it addresses entries by name strings and has no InsertAt, Swap or lock
 * members. Entries are read back by foreach over GetEnumerator or through the Next, Skip, Reset
 * and Clone members.
 */
namespace SnapRec {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;
    using System.Runtime.CompilerServices;
    using System.Collections;
    
    
    [ComImport()]
    [Guid("E5CEDDA4-A1FC-481C-B17E-097BABC73FB5")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CPropertiesCollectionClass : IPropertiesCollection, CPropertiesCollection, IEnumerable {
        
        /// <summary>
        /// DISPID_NEWENUM (-4) together with EnumeratorToEnumVariantMarshaler adapts the COM
        /// IEnumVARIANT to IEnumerator so foreach works.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        
        /// <summary>
        /// Both arguments cross as BSTRs; whether adding an existing name replaces the entry or
        /// duplicates it is up to the COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4)]
        public virtual extern void Add([In()] [MarshalAs(UnmanagedType.BStr)] string bstrName, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrValue);
        
        /// <summary>
        /// Removal is by a BSTR name rather than by a VARIANT index as in
        /// CJobsCollectionClass.Remove, so a numeric position cannot be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(5)]
        public virtual extern void Remove([In()] [MarshalAs(UnmanagedType.BStr)] string bstrName);
        
        /// <summary>
        /// celt is unsigned and rgvar is a single in/out VARIANT, matching
        /// CJobsCollectionClass.Next.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(7)]
        public virtual extern uint Next([In()] uint celt, [In(), Out()] [MarshalAs(UnmanagedType.Struct)] ref object rgvar);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(8)]
        public virtual extern void Skip([In()] uint celt);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(9)]
        public virtual extern void Reset();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(10)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator Clone();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(11)]
        public virtual extern void LoadFromXML([In()] [MarshalAs(UnmanagedType.Interface)] IXMLDOMNode pxmlNode);
        
        /// <summary>
        /// The DOM document is needed beside the parent node because DOM nodes are created by the
        /// document before being attached.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(12)]
        public virtual extern void SaveToXML([In()] [MarshalAs(UnmanagedType.Interface)] IXMLDOMDocument pxdoc, [In()] [MarshalAs(UnmanagedType.Interface)] IXMLDOMNode pxdnParent);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(13)]
        public virtual extern void RemoveAll();
    }
}
