/*
 * Declares managed views of COM interfaces that the runtime binds to native objects: collections
 * of named properties and of record jobs, three device kinds sharing one tune, graph and bind
 * contract, a set of pin, filter and graph-building interfaces for wiring media streams, a player,
 * and a reader-writer lock. No interface here has a managed body. Each method is a
 * runtime-supplied stub that marshals its arguments, calls the native slot at its position, and
 * turns a failing HRESULT into an exception, because none uses PreserveSig. The dual interfaces
 * also carry DispIds for late-bound callers, while the IUnknown-only ones are reached purely by
 * vtable position. GetGraph on the device interfaces returns an IGraphBuilder and an IPin, which
 * ties the device contract to the graph interfaces declared further down.
 */
namespace SnapRec
{
    using System;
    using System.Collections;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// No InterfaceTypeAttribute is given, so the runtime treats this interface as dual: the
    /// IDispatch slots come first, then these members in declaration order. Reordering or inserting
    /// a member would make every later call land on the wrong native method. TypeLibTypeAttribute
    /// only records type-library flags and does not change that binding; the Guid must equal the
    /// native interface ID or the cast from the COM object fails.
    /// </summary>
    [GuidAttribute("BE7ABC55-837E-4C27-A853-7880FA1A931D")]
    [ComImportAttribute()]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IPropertiesCollection : System.Collections.IEnumerable
    {
        
        /// <summary>
        /// DispId -4 is the standard new-enum dispatch ID. The custom marshaler wraps the native
        /// IEnumVARIANT as an IEnumerator, so foreach over the collection walks the native items.
        /// The `new` hides IEnumerable.GetEnumerator, so this COM slot is the one used. The
        /// assembly-qualified marshaler name has to resolve when the call is made.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        /// <summary>
        /// Both strings travel as BSTRs in one direction only; the marshaler allocates them for the
        /// call and frees them afterwards. A null managed string goes across as a null BSTR.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(4)]
        void Add([MarshalAs(UnmanagedType.BStr), In()] string bstrName, [MarshalAs(UnmanagedType.BStr), In()] string bstrValue);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(5)]
        void Remove([MarshalAs(UnmanagedType.BStr), In()] string bstrName);
        
        /// <summary>
        /// The uint result is the native method's retval, not its HRESULT; the HRESULT is checked
        /// separately and thrown on failure. rgvar is marshaled as a VARIANT in both directions, so
        /// whatever the native side writes replaces the caller's object.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(7)]
        uint Next([In()] uint celt, [MarshalAs(UnmanagedType.Struct), In(), Out()] ref object rgvar);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(8)]
        void Skip([In()] uint celt);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(9)]
        void Reset();
        
        /// <summary>
        /// Comes back through the same custom marshaler as GetEnumerator, so the result is consumed
        /// like any other IEnumerator.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(10)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        System.Collections.IEnumerator Clone();
        
        /// <summary>
        /// The XML DOM node is passed as an interface pointer, so the native side works on the
        /// caller's live node rather than on a serialized copy.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(11)]
        void LoadFromXML([MarshalAs(UnmanagedType.Interface), In()] IXMLDOMNode pxmlNode);
        
        /// <summary>
        /// Takes the document and the parent node as two separate interface pointers; both are
        /// passed in only, and the call writes into the caller's DOM.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(12)]
        void SaveToXML([MarshalAs(UnmanagedType.Interface), In()] IXMLDOMDocument pxdoc, [MarshalAs(UnmanagedType.Interface), In()] IXMLDOMNode pxdnParent);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(13)]
        void RemoveAll();
    }
    
    /// <summary>
    /// Mirrors the dispatch IDs and slot layout of IPropertiesCollection up to RemoveAll. Add takes
    /// a CRecordJob instead of a name/value pair, Remove takes a VARIANT index, and InsertAt and
    /// Swap are appended after RemoveAll. Its distinct Guid means a native object is queried
    /// separately for this interface.
    /// </summary>
    [GuidAttribute("BE701C55-837E-4C27-A853-7880FA1A931D")]
    [ComImportAttribute()]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IJobsCollection : System.Collections.IEnumerable
    {
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(-4)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        new System.Collections.IEnumerator GetEnumerator();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(4)]
        void Add([MarshalAs(UnmanagedType.Interface), In()] CRecordJob pObj);
        
        /// <summary>
        /// UnmanagedType.Struct on an object parameter marshals it as a VARIANT: a boxed int
        /// becomes VT_I4 and a string becomes VT_BSTR. The native collection decides which variant
        /// kinds it accepts as an index.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(5)]
        void Remove([MarshalAs(UnmanagedType.Struct), In()] object index);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(7)]
        uint Next([In()] uint celt, [MarshalAs(UnmanagedType.Struct), In(), Out()] ref object rgvar);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(8)]
        void Skip([In()] uint celt);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(9)]
        void Reset();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(10)]
        [return: MarshalAs(UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
        System.Collections.IEnumerator Clone();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(11)]
        void LoadFromXML([MarshalAs(UnmanagedType.Interface), In()] IXMLDOMNode pxmlNode);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(12)]
        void SaveToXML([MarshalAs(UnmanagedType.Interface), In()] IXMLDOMDocument pxdoc, [MarshalAs(UnmanagedType.Interface), In()] IXMLDOMNode pxdnParent);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(13)]
        void RemoveAll();
        
        /// <summary>
        /// Both indexes follow the same VARIANT rule as Remove. InsertAt takes its index before the
        /// job, matching the native parameter order.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(14)]
        void InsertAt([MarshalAs(UnmanagedType.Struct), In()] object index, [MarshalAs(UnmanagedType.Interface), In()] CRecordJob pObj);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(15)]
        void Swap([MarshalAs(UnmanagedType.Struct), In()] object Index1, [MarshalAs(UnmanagedType.Struct), In()] object Index2);
    }
    
    /// <summary>
    /// The `new` redeclarations of Tune, GetGraph and Bind, in the same order as IRadioDevice, are
    /// required. Interop builds a ComImport interface's vtable only from members that interface
    /// declares itself, so dropping them would leave those slots empty and shift the layout.
    /// </summary>
    [GuidAttribute("FA8D03DE-D2A3-4590-9C6E-4D31CE8AC9BE")]
    [ComImportAttribute()]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IInstantFMDevice : IRadioDevice
    {
        
        /// <summary>
        /// Keeps DispIds 1, 3 and 6 from the base declaration, so a late-bound call by ID reaches
        /// the same member through either interface.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(1)]
        new void Tune([MarshalAs(UnmanagedType.Struct), In()] object varFreqOrUrl);
        
        /// <summary>
        /// Both interface pointers come back as out parameters wrapped in runtime callable
        /// wrappers. secondBuffering is a plain 32-bit value passed in.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(3)]
        new void GetGraph([MarshalAs(UnmanagedType.Interface)] out IGraphBuilder ppGraph, [MarshalAs(UnmanagedType.Interface)] out IPin ppPinOut, [In()] int secondBuffering);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(6)]
        new void Bind([In()] int lDeviceNumber);
    }
    
    /// <summary>
    /// Has the same three members, DispIds and order as IInstantFMDevice and differs only in its
    /// Guid. That Guid is the interface ID queried on the native object.
    /// </summary>
    [GuidAttribute("A1207627-1A98-45CC-B44C-C8104C11DCFF")]
    [ComImportAttribute()]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IRadioSharkDevice : IRadioDevice
    {
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(1)]
        new void Tune([MarshalAs(UnmanagedType.Struct), In()] object varFreqOrUrl);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(3)]
        new void GetGraph([MarshalAs(UnmanagedType.Interface)] out IGraphBuilder ppGraph, [MarshalAs(UnmanagedType.Interface)] out IPin ppPinOut, [In()] int secondBuffering);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(6)]
        new void Bind([In()] int lDeviceNumber);
    }
    
    /// <summary>
    /// Has the same layout as the other two device interfaces. The redeclarations are kept for the
    /// same vtable reason, and only the Guid differs.
    /// </summary>
    [GuidAttribute("A1211127-1A98-45CC-B44C-C8104C11DCFF")]
    [ComImportAttribute()]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface ILineInDevice : IRadioDevice
    {
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(1)]
        new void Tune([MarshalAs(UnmanagedType.Struct), In()] object varFreqOrUrl);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(3)]
        new void GetGraph([MarshalAs(UnmanagedType.Interface)] out IGraphBuilder ppGraph, [MarshalAs(UnmanagedType.Interface)] out IPin ppPinOut, [In()] int secondBuffering);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(6)]
        new void Bind([In()] int lDeviceNumber);
    }
    
    /// <summary>
    /// The shared device contract that the three device interfaces extend. Casting a COM object to
    /// this interface queries for this Guid, independently of the derived ones.
    /// </summary>
    [GuidAttribute("1A271159-8224-4BBE-B93C-C87F7D4550F0")]
    [ComImportAttribute()]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IRadioDevice
    {
        
        /// <summary>
        /// A boxed number and a string marshal to different VARIANT types, so the native side
        /// receives whichever kind the caller passed.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(1)]
        void Tune([MarshalAs(UnmanagedType.Struct), In()] object varFreqOrUrl);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(3)]
        void GetGraph([MarshalAs(UnmanagedType.Interface)] out IGraphBuilder ppGraph, [MarshalAs(UnmanagedType.Interface)] out IPin ppPinOut, [In()] int secondBuffering);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(6)]
        void Bind([In()] int lDeviceNumber);
    }
    
    /// <summary>
    /// Derives only from IUnknown, so there is no IDispatch and there are no DispIds. Each method
    /// occupies the slot given by its position directly after the three IUnknown methods, and the
    /// order below must be kept exactly.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("56A86891-0AD4-11CE-B03A-0020AF0BA770")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPin
    {
        
        /// <summary>
        /// The media type is passed by reference, so the native side receives a pointer to the
        /// caller's _AMMediaType instead of a copy of the struct value.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Connect([MarshalAs(UnmanagedType.Interface), In()] IPin pReceivePin, [In()] ref _AMMediaType pmt);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ReceiveConnection([MarshalAs(UnmanagedType.Interface), In()] IPin pConnector, [In()] ref _AMMediaType pmt);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Disconnect();
        
        /// <summary>
        /// The connected pin comes back as an out interface and is wrapped for managed use.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ConnectedTo([MarshalAs(UnmanagedType.Interface)] out IPin pPin);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ConnectionMediaType(out _AMMediaType pmt);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void QueryPinInfo(out _PinInfo pInfo);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void QueryDirection(out _PinDirection pPinDir);
        
        /// <summary>
        /// The out LPWStr is converted to a managed string, and the marshaler releases the native
        /// buffer with CoTaskMemFree, so the caller frees nothing.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void QueryId([MarshalAs(UnmanagedType.LPWStr)] out string Id);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void QueryAccept([In()] ref _AMMediaType pmt);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EnumMediaTypes([MarshalAs(UnmanagedType.Interface)] out IEnumMediaTypes ppenum);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void QueryInternalConnections([MarshalAs(UnmanagedType.Interface), Out()] out IPin apPin, [In(), Out()] ref uint nPin);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EndOfStream();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void BeginFlush();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EndFlush();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void NewSegment([In()] long tStart, [In()] long tStop, [In()] double dRate);
    }
    
    /// <summary>
    /// Holds a single slot after IUnknown, which fills in a class ID Guid.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("0000010C-0000-0000-C000-000000000046")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IPersist
    {
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetClassID(out System.Guid pClassID);
    }
    
    /// <summary>
    /// GetClassID is redeclared with `new` so that it takes the first slot after IUnknown, ahead of
    /// Stop, Pause and Run. Without the redeclaration every later member would move up one slot.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("56A86899-0AD4-11CE-B03A-0020AF0BA770")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IMediaFilter : IPersist
    {
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        new void GetClassID(out System.Guid pClassID);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Stop();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Pause();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Run([In()] long tStart);
        
        /// <summary>
        /// dwMilliSecsTimeout bounds the wait. Any failing HRESULT from the native call surfaces as
        /// an exception rather than as a returned state.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetState([In()] uint dwMilliSecsTimeout, out _FilterState State);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetSyncSource([MarshalAs(UnmanagedType.Interface), In()] IReferenceClock pClock);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void GetSyncSource([MarshalAs(UnmanagedType.Interface)] out IReferenceClock pClock);
    }
    
    /// <summary>
    /// The members are listed without `new`, so the slot order below is exactly what the runtime
    /// uses after IUnknown. None may be moved or removed without shifting the later calls.
    /// </summary>
    [ComImportAttribute()]
    [GuidAttribute("56A868A9-0AD4-11CE-B03A-0020AF0BA770")]
    [InterfaceTypeAttribute(ComInterfaceType.InterfaceIsIUnknown)]
    public interface IGraphBuilder : IFilterGraph
    {
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddFilter([MarshalAs(UnmanagedType.Interface), In()] IBaseFilter pFilter, [MarshalAs(UnmanagedType.LPWStr), In()] string pName);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RemoveFilter([MarshalAs(UnmanagedType.Interface), In()] IBaseFilter pFilter);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void EnumFilters([MarshalAs(UnmanagedType.Interface)] out IEnumFilters ppenum);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void FindFilterByName([MarshalAs(UnmanagedType.LPWStr), In()] string pName, [MarshalAs(UnmanagedType.Interface)] out IBaseFilter ppFilter);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ConnectDirect([MarshalAs(UnmanagedType.Interface), In()] IPin ppinOut, [MarshalAs(UnmanagedType.Interface), In()] IPin ppinIn, [In()] ref _AMMediaType pmt);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Reconnect([MarshalAs(UnmanagedType.Interface), In()] IPin pPin);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Disconnect([MarshalAs(UnmanagedType.Interface), In()] IPin pPin);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetDefaultSyncSource();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Connect([MarshalAs(UnmanagedType.Interface), In()] IPin ppinOut, [MarshalAs(UnmanagedType.Interface), In()] IPin ppinIn);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Render([MarshalAs(UnmanagedType.Interface), In()] IPin ppinOut);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void RenderFile([MarshalAs(UnmanagedType.LPWStr), In()] string lpcwstrFile, [MarshalAs(UnmanagedType.LPWStr), In()] string lpcwstrPlayList);
        
        /// <summary>
        /// The created filter comes back as an out interface, while both names are passed in as
        /// LPWStr strings.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void AddSourceFilter([MarshalAs(UnmanagedType.LPWStr), In()] string lpcwstrFileName, [MarshalAs(UnmanagedType.LPWStr), In()] string lpcwstrFilterName, [MarshalAs(UnmanagedType.Interface)] out IBaseFilter ppFilter);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void SetLogFile([In(), ComAliasName("SnapRec.ULONG_PTR")] uint hFile);
        
        /// <summary>
        /// Only slot position matters for an IUnknown interface, so the lowercase member name has
        /// no effect on which native method runs.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void abort();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void ShouldOperationContinue();
    }
    
    /// <summary>
    /// A dual interface, so its DispIds (2 to 6 and 12) serve late-bound callers while declaration
    /// order fixes the vtable slots.
    /// </summary>
    [GuidAttribute("1AC07337-F312-4C5B-872B-17E88A24A828")]
    [ComImportAttribute()]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IPlayer
    {
        
        /// <summary>
        /// The file name goes across as a BSTR, and DateTime is marshaled as an OLE Automation
        /// DATE, a double counting days.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(2)]
        void SetFilename([MarshalAs(UnmanagedType.BStr), In()] string newVal, [In()] System.DateTime dtStartRecording);
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(3)]
        void Play();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(4)]
        void Stop();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(5)]
        void Pause();
        
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(6)]
        void Resume();
        
        /// <summary>
        /// The offset is a single-precision float. The second argument is a plain 32-bit integer,
        /// not a VARIANT_BOOL.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(12)]
        void PlayFromIfPossible([In()] float offsetInSeconds, [In()] int seekToLiveIfInDeadZone);
    }
    
    /// <summary>
    /// A dual interface with only two members, at DispIds 1000 and 1001.
    /// </summary>
    [GuidAttribute("355558B7-1CBC-4DDF-B923-4D113204527D")]
    [ComImportAttribute()]
    [TypeLibTypeAttribute(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IReaderWriterLock
    {
        
        /// <summary>
        /// On a COM interface method, a bool parameter marshals as VARIANT_BOOL by default, with
        /// true sent as -1 and false as 0.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(1000)]
        void TakeLock([In()] bool vbWriteLock);
        
        /// <summary>
        /// Takes the same kind of flag as TakeLock and marshals it the same way.
        /// </summary>
        [MethodImplAttribute(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispIdAttribute(1001)]
        void FreeLock([In()] bool vbWriteLock);
    }
}
