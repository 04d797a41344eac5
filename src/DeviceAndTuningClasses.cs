namespace SnapRec {
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System;
    /// <summary>
    /// CyledorrDevice Implementation Class
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FCanCreate)]
    [Guid("4C752DB3-F58C-4F7A-9A33-2C80EE9AAA41")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class CCyledorrDeviceClass : ICyledorrDevice, CCyledorrDevice, IRadioDevice {
        /// <summary>
        /// CCyledorrDevice.Tune method
        /// </summary>
        /// <param name="varFreqOrUrl">
        /// [in, MarshalAs(UnmanagedType.Struct)] Object varFreqOrUrl
        /// </param>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Tune([In, MarshalAs(UnmanagedType.Struct)] object varFreqOrUrl);
        /// <summary>
        /// CCyledorrDevice.GetGraph method
        /// </summary>
        /// <param name="ppGraph">
        /// [out, MarshalAs(UnmanagedType.Interface)] IGraphBuilder* ppGraph
        /// </param>
        /// <param name="ppPinOut">
        /// [out, MarshalAs(UnmanagedType.Interface)] IPin* ppPinOut
        /// </param>
        /// <param name="secondBuffering">
        /// int secondBuffering
        /// </param>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetGraph([Out, MarshalAs(UnmanagedType.Interface)] out IGraphBuilder ppGraph, [Out, MarshalAs(UnmanagedType.Interface)] out IPin ppPinOut, [In] int secondBuffering);
        /// <summary>
        /// CCyledorrDevice.Bind method
        /// </summary>
        /// <param name="lDeviceNumber">
        /// long lDeviceNumber
        /// </param>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Bind([In] int lDeviceNumber);
        /// <summary>
        /// The class also lists IRadioDevice as its own interface, so calls made through an
        /// IRadioDevice reference bind to these explicit members rather than to the public virtual
        /// methods above. The bodies are extern on a ComImport class, so the runtime forwards each
        /// call to the native object; no managed logic runs here. Parameter types and order must
        /// match the IRadioDevice declaration exactly, or the explicit implementation no longer
        /// satisfies the interface.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRadioDevice.Tune([In, MarshalAs(UnmanagedType.Struct)] object varFreqOrUrl);
        /// <summary>
        /// GetGraph returns a graph and an output pin as two separate out references. The caller
        /// holds a COM reference on each and must release both. secondBuffering passes through
        /// unchanged as an int.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRadioDevice.GetGraph([Out, MarshalAs(UnmanagedType.Interface)] out IGraphBuilder ppGraph, [Out, MarshalAs(UnmanagedType.Interface)] out IPin ppPinOut, [In] int secondBuffering);
        /// <summary>
        /// Bind takes a device number marshalled as a 32-bit int, although the type library names
        /// it long. In the type library long is 32 bits, so the width matches.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRadioDevice.Bind([In] int lDeviceNumber);
    }
    /// <summary>
    /// TVTunerDevice Implementation Class
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FCanCreate)]
    [Guid("D8EF908A-DFBB-4E9E-9DC8-0223BDCA5BDA")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class CTVTunerDeviceClass : IRadioDevice, CTVTunerDevice {
        /// <summary>
        /// IRadioDevice.Tune method
        /// </summary>
        /// <param name="varFreqOrUrl">
        /// [in, MarshalAs(UnmanagedType.Struct)] Object varFreqOrUrl
        /// </param>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Tune([In, MarshalAs(UnmanagedType.Struct)] object varFreqOrUrl);
        /// <summary>
        /// IRadioDevice.GetGraph method
        /// </summary>
        /// <param name="ppGraph">
        /// [out, MarshalAs(UnmanagedType.Interface)] IGraphBuilder* ppGraph
        /// </param>
        /// <param name="ppPinOut">
        /// [out, MarshalAs(UnmanagedType.Interface)] IPin* ppPinOut
        /// </param>
        /// <param name="secondBuffering">
        /// int secondBuffering
        /// </param>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetGraph([Out, MarshalAs(UnmanagedType.Interface)] out IGraphBuilder ppGraph, [Out, MarshalAs(UnmanagedType.Interface)] out IPin ppPinOut, [In] int secondBuffering);
        /// <summary>
        /// IRadioDevice.Bind method
        /// </summary>
        /// <param name="lDeviceNumber">
        /// long lDeviceNumber
        /// </param>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Bind([In] int lDeviceNumber);
    }
    /// <summary>
    /// Tuning Implementation Class
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [Guid("E12B5B8C-0C37-4ED4-AAE0-5A1A1C9411F8")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class CTuningClass : ITuning, CTuning {
        /// <summary>
        /// CTuning.Create method
        /// </summary>
        /// <param name="CountryCode">
        /// long CountryCode
        /// </param>
        /// <param name="FMMin">
        /// unsigned long FMMin
        /// </param>
        /// <param name="FMMax">
        /// unsigned long FMMax
        /// </param>
        /// <param name="FMStep">
        /// unsigned long FMStep
        /// </param>
        /// <param name="AMMin">
        /// unsigned long AMMin
        /// </param>
        /// <param name="AMMax">
        /// unsigned long AMMax
        /// </param>
        /// <param name="AMStep">
        /// unsigned long AMStep
        /// </param>
        [DispId(10)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Create([In] int CountryCode, [In] int FMMin, [In] int FMMax, [In] int FMStep, [In] int AMMin, [In] int AMMax, [In] int AMStep);
    }
    /// <summary>
    /// WebRadioDevice Implementation Class
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden | TypeLibTypeFlags.FCanCreate)]
    [Guid("ADEBB232-F58C-4F7A-9A33-2C80ABCAAA44")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComImport()]
    public class CWebRadioDeviceClass : IWebRadioDevice, CWebRadioDevice, IRadioDevice {
        /// <summary>
        /// IRadioDevice.Tune method
        /// </summary>
        /// <param name="varFreqOrUrl">
        /// [in, MarshalAs(UnmanagedType.Struct)] Object varFreqOrUrl
        /// </param>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Tune([In, MarshalAs(UnmanagedType.Struct)] object varFreqOrUrl);
        /// <summary>
        /// IRadioDevice.GetGraph method
        /// </summary>
        /// <param name="ppGraph">
        /// [out, MarshalAs(UnmanagedType.Interface)] IGraphBuilder* ppGraph
        /// </param>
        /// <param name="ppPinOut">
        /// [out, MarshalAs(UnmanagedType.Interface)] IPin* ppPinOut
        /// </param>
        /// <param name="secondBuffering">
        /// int secondBuffering
        /// </param>
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetGraph([Out, MarshalAs(UnmanagedType.Interface)] out IGraphBuilder ppGraph, [Out, MarshalAs(UnmanagedType.Interface)] out IPin ppPinOut, [In] int secondBuffering);
        /// <summary>
        /// IRadioDevice.Bind method
        /// </summary>
        /// <param name="lDeviceNumber">
        /// long lDeviceNumber
        /// </param>
        [DispId(6)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Bind([In] int lDeviceNumber);
        /// <summary>
        /// CWebRadioDevice.Stats method
        /// </summary>
        /// <param name="pBitrate">
        /// long* pBitrate
        /// </param>
        /// <param name="pConnectTime">
        /// long* pConnectTime
        /// </param>
        /// <param name="pCountFaults">
        /// long* pCountFaults
        /// </param>
        [DispId(1610809344)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void Stats(out int pBitrate, out int pConnectTime, out int pCountFaults);
        /// <summary>
        /// CWebRadioDevice.GetMetaSplitParams method
        /// </summary>
        /// <param name="pbstrMetaMatchRegEx">
        /// [out, MarshalAs(UnmanagedType.BStr)] String* pbstrMetaMatchRegEx
        /// </param>
        /// <param name="pbstrBadStrings">
        /// [out, MarshalAs(UnmanagedType.BStr)] String* pbstrBadStrings
        /// </param>
        /// <param name="pfTitleArtist">
        /// VARIANT_BOOL* pfTitleArtist
        /// </param>
        [DispId(1610809345)]
        [MethodImpl(MethodImplOptions.InternalCall)]
        public virtual extern void GetMetaSplitParams([Out, MarshalAs(UnmanagedType.BStr)] out string pbstrMetaMatchRegEx, [Out, MarshalAs(UnmanagedType.BStr)] out string pbstrBadStrings, out int pfTitleArtist);
        /// <summary>
        /// These members are the IRadioDevice view of the web radio device, matching the explicit
        /// block in the Cyledorr class. The class also implements IWebRadioDevice, which adds
        /// Stats and GetMetaSplitParams. Those two are reachable only through the class or that
        /// interface, not through IRadioDevice.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRadioDevice.Tune([In, MarshalAs(UnmanagedType.Struct)] object varFreqOrUrl);
        /// <summary>
        /// Keep the out-parameter order graph-then-pin the same as in IRadioDevice. Swapping them
        /// would still compile only if the types matched, and they do not, so a mismatch fails at
        /// build time.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRadioDevice.GetGraph([Out, MarshalAs(UnmanagedType.Interface)] out IGraphBuilder ppGraph, [Out, MarshalAs(UnmanagedType.Interface)] out IPin ppPinOut, [In] int secondBuffering);
        /// <summary>
        /// The argument is a plain int passed by value. No marshalling attribute is needed beyond
        /// In.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall)]
        extern void IRadioDevice.Bind([In] int lDeviceNumber);
    }
}
