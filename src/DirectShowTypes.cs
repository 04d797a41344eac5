/*
 * Declares DirectShow structures and enums, plus member-less COM interfaces for a reference clock
 * and for the MSXML node and document. The structs use sequential layout with 8-byte packing, and
 * the enums fix their numbers, so that managed and native code agree on every field offset and
 * value. An interface with no members can only be held and passed on, not called.
 */
namespace SnapRec {
    using System.Runtime.InteropServices;
    using System;
    /// <summary>
    /// IReferenceClock Interface (no member is called through it)
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    [Guid("56A86897-0AD4-11CE-B03A-0020AF0BA770")]
    [ComImport()]
    public interface IReferenceClock {
    }
    /// <summary>
    /// AM_MEDIA_TYPE
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=8)]
    public struct _AMMediaType {
        public Guid majortype;
        public Guid subtype;
        /// <summary>
        /// These two fields are 32-bit Win32 booleans, where zero means false and any other value
        /// means true.
        /// </summary>
        public int bFixedSizeSamples;
        public int bTemporalCompression;
        public uint lSampleSize;
        public Guid formattype;
        /// <summary>
        /// pUnk is marshalled as an IUnknown pointer, so the runtime manages its reference count.
        /// </summary>
        [MarshalAs(UnmanagedType.IUnknown)]
        public object pUnk;
        public uint cbFormat;
        /// <summary>
        /// The format block is reached only through this raw pointer and is cbFormat bytes long;
        /// the marshaller does not copy it, so it must be read with Marshal calls.
        /// </summary>
        [ComConversionLoss()]
        public IntPtr pbFormat;
    }
    /// <summary>
    /// FILTER_INFO
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=8)]
    public struct _FilterInfo {
        /// <summary>
        /// The name is stored inside the struct as 128 16-bit units rather than behind a pointer.
        /// </summary>
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=128)]
        public ushort[] achName;
        [MarshalAs(UnmanagedType.Interface)]
        public IFilterGraph pGraph;
    }
    /// <summary>
    /// PIN_INFO
    /// </summary>
    [StructLayout(LayoutKind.Sequential, Pack=8)]
    public struct _PinInfo {
        [MarshalAs(UnmanagedType.Interface)]
        public IBaseFilter pFilter;
        public _PinDirection dir;
        [MarshalAs(UnmanagedType.ByValArray, SizeConst=128)]
        public ushort[] achName;
    }
    /// <summary>
    /// FILTER_STATE
    /// </summary>
    public enum _FilterState {
        /// <summary>
        /// The enum crosses to native code as a 32-bit integer, so these numbers must match the
        /// native state values.
        /// </summary>
        State_Stopped = 0,
        State_Paused = 1,
        State_Running = 2,
    }
    /// <summary>
    /// PIN_DIRECTION
    /// </summary>
    public enum _PinDirection {
        PINDIR_INPUT = 0,
        PINDIR_OUTPUT = 1,
    }
    /// <summary>
    /// MSXML IXMLDOMNode (only passed through LoadFromXML and SaveToXML)
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("2933BF80-7B36-11D2-B20E-00C04F983E60")]
    [ComImport()]
    public interface IXMLDOMNode {
    }
    /// <summary>
    /// MSXML IXMLDOMDocument (only passed through SaveToXML)
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    [Guid("2933BF81-7B36-11D2-B20E-00C04F983E60")]
    [ComImport()]
    public interface IXMLDOMDocument : IXMLDOMNode {
    }
}
