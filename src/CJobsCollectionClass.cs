/*
 * Wraps a COM collection of CRecordJob objects: new CJobsCollectionClass() has COM create the
 * object through its Guid, and each extern member forwards to it at run time. Entries go in
 * through Add and InsertAt, are reordered with Swap and dropped with Remove or RemoveAll. They are
 * read back either by foreach over GetEnumerator or through the Next, Skip, Reset and Clone cursor
 * members. LoadFromXML and SaveToXML move the collection to and from an XML DOM tree.
 */
namespace SnapRec {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.InteropServices.CustomMarshalers;
    using System.Runtime.CompilerServices;
    using System.Collections;
    
    
    [ComImport()]
    [Guid("E5CEDDA4-A1FC-481C-B17E-097BD8D73FB5")]
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    public class CJobsCollectionClass : IJobsCollection, CJobsCollection, IReaderWriterLock, IEnumerable {
        
        /// <summary>
        /// DispId -4 is the standard DISPID_NEWENUM, and EnumeratorToEnumVariantMarshaler turns the
        /// COM IEnumVARIANT into a .NET IEnumerator, which lets foreach run over the collection.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        public virtual extern IEnumerator GetEnumerator();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(4)]
        public virtual extern void Add([In()] [MarshalAs(UnmanagedType.Interface)] CRecordJob pObj);
        
        /// <summary>
        /// UnmanagedType.Struct marshals the object as a VARIANT, so the caller may pass an int, a
        /// string or another type, and the COM object alone decides how it picks the item.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(5)]
        public virtual extern void Remove([In()] [MarshalAs(UnmanagedType.Struct)] object index);
        
        /// <summary>
        /// rgvar is a single ref VARIANT that goes in and comes back; celt and the result are both
        /// uint, so a negative count cannot be passed.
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
        /// The document is passed alongside the parent node because in the DOM new nodes are
        /// created by the document before being appended under a parent.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(12)]
        public virtual extern void SaveToXML([In()] [MarshalAs(UnmanagedType.Interface)] IXMLDOMDocument pxdoc, [In()] [MarshalAs(UnmanagedType.Interface)] IXMLDOMNode pxdnParent);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(13)]
        public virtual extern void RemoveAll();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(14)]
        public virtual extern void InsertAt([In()] [MarshalAs(UnmanagedType.Struct)] object index, [In()] [MarshalAs(UnmanagedType.Interface)] CRecordJob pObj);
        
        /// <summary>
        /// Both indexes are VARIANTs, like the index taken by Remove, so they need not share a
        /// type.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(15)]
        public virtual extern void Swap([In()] [MarshalAs(UnmanagedType.Struct)] object Index1, [In()] [MarshalAs(UnmanagedType.Struct)] object Index2);
        
        /// <summary>
        /// vbWriteLock is a bool with default COM marshaling, which is VARIANT_BOOL, so true and
        /// false cross as -1 and 0.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void TakeLock([In()] bool vbWriteLock);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void FreeLock([In()] bool vbWriteLock);
    }
}
