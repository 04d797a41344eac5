/*
 * Wraps a COM record-job object that new creates through its Guid, forwarding each extern member
 * to it. A job is filled by CreateJob or LoadFromXML, written out by SaveToXML, run against a
 * device with Start and halted with Stop. CheckStartJob, IsJobScheduledAtTime and
 * GetMetaDataAtTime each query it for a given time.
 */
namespace SnapRec {
    using System;
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    
    
    [ComImport()]
    [Guid("9B569B15-E8FB-4E92-A22E-DECB45E902BC")]
    [TypeLibType(TypeLibTypeFlags.FCanCreate)]
    [ClassInterface(ClassInterfaceType.None)]
    public class CRecordJobClass : IRecordJob, CRecordJob {
        
        /// <summary>
        /// Start takes any IRadioDevice, so an instance of either CLineInDeviceClass or
        /// CRadioSharkDeviceClass can be passed.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(1)]
        public virtual extern void Start([In()] [MarshalAs(UnmanagedType.Interface)] IRadioDevice pVal);
        
        /// <summary>
        /// The answer comes back through the out bool rather than a return value; dt is sent as an
        /// OLE Automation DATE.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(2)]
        public virtual extern void CheckStartJob(out bool fStartJob, [In()] System.DateTime dt);
        
        /// <summary>
        /// fFrequency is a VARIANT despite its prefix, bstrDevice is a BSTR and bPreview is a
        /// VARIANT_BOOL; the two int arguments cross as 32-bit values.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(9)]
        public virtual extern void CreateJob([In()] System.DateTime dtStart, [In()] int lDaysOfWeek, [In()] int lDuration, [In()] [MarshalAs(UnmanagedType.Struct)] object fFrequency, [In()] [MarshalAs(UnmanagedType.BStr)] string bstrDevice, [In()] bool bPreview);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(10)]
        public virtual extern void LoadFromXML([In()] [MarshalAs(UnmanagedType.Interface)] IXMLDOMNode pxmlNode);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(11)]
        public virtual extern void SaveToXML([In()] [MarshalAs(UnmanagedType.Interface)] IXMLDOMDocument pxdoc, [In()] [MarshalAs(UnmanagedType.Interface)] IXMLDOMNode pxdnParent);
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(12)]
        public virtual extern void Stop();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(14)]
        public virtual extern void Skip();
        
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(30)]
        public virtual extern bool IsJobScheduledAtTime([In()] System.DateTime dt);
        
        /// <summary>
        /// The BSTR result is converted to a managed string on return.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [DispId(31)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string GetMetaDataAtTime([In()] System.DateTime date);
    }
}
