/*
 * Connects managed code to an unmanaged recording component through COM: a sink class receives
 * event callbacks, and three ComImport classes give managed callers direct access to device,
 * device-manager and device-collection objects. When COM calls any event method on the sink, the
 * sink checks the matching public delegate field and invokes it if one is set. Each ComImport
 * class has extern methods without managed bodies, so the runtime routes every call to the
 * underlying COM object. The sink holds no state beyond its delegate fields and a cookie field.
 */
namespace SnapRec {
  
  
  /// <summary>
  /// Receives the COM connection-point callbacks for _ICyleDorEvents and forwards each one to the
  /// matching delegate field. ClassInterfaceType.None keeps the runtime from generating a class
  /// interface, so COM only reaches this object through the event interface it implements.
  /// </summary>
  [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
  public sealed class _ICyleDorEvents_SinkHelper : _ICyleDorEvents {
    
    /// <summary>
    /// Invoked by NewPreviewMetadata. Like the other delegate fields, it is public and starts as
    /// null; assigning a new delegate replaces the previous handler rather than adding to it.
    /// </summary>
    public _ICyleDorEvents_NewPreviewMetadataEventHandler m_NewPreviewMetadataDelegate;
    
    /// <summary>
    /// Receives the job and the kind of change, unchanged, from JobChanged.
    /// </summary>
    public _ICyleDorEvents_JobChangedEventHandler m_JobChangedDelegate;
    
    /// <summary>
    /// Receives the single event argument from JobListChanged.
    /// </summary>
    public _ICyleDorEvents_JobListChangedEventHandler m_JobListChangedDelegate;
    
    /// <summary>
    /// The job-lifecycle fields (ended, started, imminent) each take only the job object that COM
    /// passes.
    /// </summary>
    public _ICyleDorEvents_JobEndedEventHandler m_JobEndedDelegate;
    
    public _ICyleDorEvents_JobStartedEventHandler m_JobStartedDelegate;
    
    public _ICyleDorEvents_JobImminentEventHandler m_JobImminentDelegate;
    
    /// <summary>
    /// Takes no arguments, because DeviceChange carries no data.
    /// </summary>
    public _ICyleDorEvents_DeviceChangeEventHandler m_DeviceChangeDelegate;
    
    /// <summary>
    /// Set to 0 by the constructor and not read anywhere in this class; any other value comes from
    /// outside through this public field.
    /// </summary>
    public int m_dwCookie;
    
    /// <summary>
    /// The delegate field is read and then invoked, so a handler cleared between the check and the
    /// call on another thread can still be reached. With no handler the callback is dropped and
    /// nothing is reported back to COM. An exception thrown by a handler leaves this method and
    /// goes back to the COM caller.
    /// </summary>
    public void NewPreviewMetadata(string metadata) {
      if (this.m_NewPreviewMetadataDelegate != null) {
        this.m_NewPreviewMetadataDelegate(metadata);
        return;
      }
    }
    
    /// <summary>
    /// Same forward-if-set pattern: both arguments go to the handler as received, with no
    /// validation or copying.
    /// </summary>
    public void JobChanged(SnapRec.CRecordJob job, SnapRec.JobChange change) {
      if (this.m_JobChangedDelegate != null) {
        this.m_JobChangedDelegate(job, change);
        return;
      }
    }
    
    /// <summary>
    /// When no handler is assigned the event is ignored, so listeners attached later do not see
    /// earlier list changes.
    /// </summary>
    public void JobListChanged(SnapRec.JobEvent jobEvent) {
      if (this.m_JobListChangedDelegate != null) {
        this.m_JobListChangedDelegate(jobEvent);
        return;
      }
    }
    
    /// <summary>
    /// Forwards the ended job; the same null check applies as in every callback here.
    /// </summary>
    public void JobEnded(SnapRec.CRecordJob job) {
      if (this.m_JobEndedDelegate != null) {
        this.m_JobEndedDelegate(job);
        return;
      }
    }
    
    /// <summary>
    /// Forwards the started job to its handler if one is set.
    /// </summary>
    public void JobStarted(SnapRec.CRecordJob job) {
      if (this.m_JobStartedDelegate != null) {
        this.m_JobStartedDelegate(job);
        return;
      }
    }
    
    /// <summary>
    /// Forwards the job passed by COM to the imminent-job handler, if any.
    /// </summary>
    public void JobImminent(SnapRec.CRecordJob job) {
      if (this.m_JobImminentDelegate != null) {
        this.m_JobImminentDelegate(job);
        return;
      }
    }
    
    /// <summary>
    /// Parameterless notification; the handler must query any device state it needs.
    /// </summary>
    public void DeviceChange() {
      if (this.m_DeviceChangeDelegate != null) {
        this.m_DeviceChangeDelegate();
        return;
      }
    }
    
    /// <summary>
    /// Internal, so only code in this assembly can create a sink. The explicit assignments match
    /// the fields' default values, so a new sink forwards nothing until delegates are assigned.
    /// </summary>
    internal _ICyleDorEvents_SinkHelper() {
      this.m_dwCookie = 0;
      this.m_NewPreviewMetadataDelegate = null;
      this.m_JobChangedDelegate = null;
      this.m_JobListChangedDelegate = null;
      this.m_JobEndedDelegate = null;
      this.m_JobStartedDelegate = null;
      this.m_JobImminentDelegate = null;
      this.m_DeviceChangeDelegate = null;
    }
  }
  
  /// <summary>
  /// The ComImport attribute together with the Guid lets `new CASxDeviceClass()` activate the COM
  /// class registered under that identifier. The TypeLibType flags mark the class as creatable and
  /// hidden, as listed in the type library.
  /// </summary>
  [System.Runtime.InteropServices.ComImportAttribute()]
  [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
  [System.Runtime.InteropServices.GuidAttribute("D4433DBE-0C50-49FA-B92C-D366557B83D3")]
  [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
  public class CASxDeviceClass : IASxDevice, CASxDevice, IRadioDevice {
    
    /// <summary>
    /// DispId gives the dispatch identifier used for late-bound IDispatch calls. The argument is
    /// marshaled as a VARIANT, so any value the runtime can convert to a VARIANT is accepted at
    /// compile time, and the COM object decides at run time what it will take.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(1)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Tune([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object varFreqOrUrl);
    
    /// <summary>
    /// Both out parameters come back as interface pointers wrapped in runtime callable wrappers.
    /// The integer is passed in by value.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(3)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void GetGraph([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IGraphBuilder ppGraph, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IPin ppPinOut, [System.Runtime.InteropServices.InAttribute()] int secondBuffering);
    
    /// <summary>
    /// Passes a 32-bit device number to the COM object; the wrapper does no range checking.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(6)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Bind([System.Runtime.InteropServices.InAttribute()] int lDeviceNumber);
    
    /// <summary>
    /// Explicit implementation, so calls made through an IRadioDevice reference bind here instead
    /// of to the public virtual method. The runtime still routes the call to the COM object.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void SnapRec.IRadioDevice.Tune([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object varFreqOrUrl);
    
    /// <summary>
    /// Same signature and marshaling as the public GetGraph, reached only through IRadioDevice.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void SnapRec.IRadioDevice.GetGraph([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IGraphBuilder ppGraph, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IPin ppPinOut, [System.Runtime.InteropServices.InAttribute()] int secondBuffering);
    
    /// <summary>
    /// IRadioDevice path for Bind; the device number is passed through unchanged.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void SnapRec.IRadioDevice.Bind([System.Runtime.InteropServices.InAttribute()] int lDeviceNumber);
  }
  
  /// <summary>
  /// Creatable COM class for the device manager; like the other wrappers it declares no fields, so
  /// every piece of state lives in the COM object.
  /// </summary>
  [System.Runtime.InteropServices.ComImportAttribute()]
  [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
  [System.Runtime.InteropServices.GuidAttribute("D9AE8C5C-24DC-41D0-AAB3-AB1A6C3F161D")]
  [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
  public class CDeviceManagerClass : IDeviceManager, CDeviceManager {
    
    /// <summary>
    /// Both arguments are marked In only, so the runtime marshals them to the COM object and copies
    /// nothing back to the caller's variables.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(1)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void GetDevice([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] SnapRec.IRadioDevice ppRadioDevice, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] SnapRec.CRecordJob pRecordJob);
    
    /// <summary>
    /// Passes a device interface back to the COM object; the wrapper itself tracks no ownership.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(2)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void ReturnDevice([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] SnapRec.IRadioDevice pRadioDevice);
    
    /// <summary>
    /// Takes no arguments and returns nothing; any effect happens inside the COM object.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(3)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void DevicesChanged();
    
    /// <summary>
    /// The collection argument is In/Out by ref: the caller's reference is marshaled in, and
    /// whatever interface the COM side leaves there replaces the caller's variable on return.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(5)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void GetCompatibleDevices([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] SnapRec.CRecordJob pRecordJob, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] ref SnapRec.CDevicesCollection ppVal);
    
    /// <summary>
    /// The result comes back through the out bool, not through a return value.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(6)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void GetDeviceAvailable([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] SnapRec.IRadioDevice pRadioDevice, out bool pvbFree);
  }
  
  /// <summary>
  /// The TypeLibType flags here omit FHidden, unlike the other two wrapper classes. Implementing
  /// IEnumerable lets managed code loop over the collection with foreach.
  /// </summary>
  [System.Runtime.InteropServices.ComImportAttribute()]
  [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate)]
  [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
  [System.Runtime.InteropServices.GuidAttribute("8BC7E4E2-6836-4DE4-865E-A9D1E816E3CE")]
  public class CDevicesCollectionClass : IDevicesCollection, CDevicesCollection, SnapRec.IReaderWriterLock, System.Collections.IEnumerable {
    
    /// <summary>
    /// DispId -4 is the standard COM identifier for a new enumerator. The custom marshaler wraps
    /// the COM object's IEnumVARIANT as a managed IEnumerator, and that is what makes foreach work.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(-4)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public virtual extern System.Collections.IEnumerator GetEnumerator();
    
    /// <summary>
    /// Adds a device interface pointer to the COM collection.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(4)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Add([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] SnapRec.IRadioDevice pObj);
    
    /// <summary>
    /// The index is marshaled as a VARIANT, so the wrapper does not restrict its type; the COM
    /// object interprets it.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(5)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Remove([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object index);
    
    /// <summary>
    /// Takes a requested count and a VARIANT passed in and out by ref, and returns an unsigned
    /// count from the COM side; the wrapper does not check how the count and the VARIANT relate.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(7)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern uint Next([System.Runtime.InteropServices.InAttribute()] uint celt, [System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.OutAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] ref object rgvar);
    
    /// <summary>
    /// Moves the COM-side enumeration position forward by the given unsigned count.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(8)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Skip([System.Runtime.InteropServices.InAttribute()] uint celt);
    
    /// <summary>
    /// Resets the COM-side enumeration position. The position belongs to the COM object, so it is
    /// shared by every caller using this same object.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(9)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Reset();
    
    /// <summary>
    /// Returns a separate enumerator through the same custom marshaler as GetEnumerator, wrapped as
    /// an IEnumerator.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(10)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.CustomMarshaler, MarshalType="System.Runtime.InteropServices.CustomMarshalers.EnumeratorToEnumVariantMarshaler, CustomMarshalers, Version=1.0.5000.0, Culture=neutral, PublicKeyToken=b03f5f7f11d50a3a")]
    public virtual extern System.Collections.IEnumerator Clone();
    
    /// <summary>
    /// Takes a device interface, where Remove takes a VARIANT index.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(11)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void RemoveDevice([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] SnapRec.IRadioDevice pObj);
    
    /// <summary>
    /// These lock methods have no DispId attribute, unlike the methods above. The lock state is
    /// held by the COM object, since this wrapper has no fields.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void TakeLock([System.Runtime.InteropServices.InAttribute()] bool vbWriteLock);
    
    /// <summary>
    /// Passes the same kind of boolean flag as TakeLock.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void FreeLock([System.Runtime.InteropServices.InAttribute()] bool vbWriteLock);
  }
  
  /// <summary>
  /// Declared the same way as CASxDeviceClass, with its own Guid and its own instance interfaces,
  /// but with the same IRadioDevice members.
  /// </summary>
  [System.Runtime.InteropServices.ComImportAttribute()]
  [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
  [System.Runtime.InteropServices.GuidAttribute("53755CAC-C9FC-4248-9C95-764774BF5454")]
  [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FCanCreate | System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
  public class CInstantFMDeviceClass : IInstantFMDevice, CInstantFMDevice, IRadioDevice {
    
    /// <summary>
    /// The VARIANT-marshaled argument behaves as in the other device wrapper: the compiler accepts
    /// any object, and the COM object checks it.
    /// </summary>
    [System.Runtime.InteropServices.DispIdAttribute(1)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Tune([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object varFreqOrUrl);
    
    [System.Runtime.InteropServices.DispIdAttribute(3)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void GetGraph([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IGraphBuilder ppGraph, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IPin ppPinOut, [System.Runtime.InteropServices.InAttribute()] int secondBuffering);
    
    [System.Runtime.InteropServices.DispIdAttribute(6)]
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    public virtual extern void Bind([System.Runtime.InteropServices.InAttribute()] int lDeviceNumber);
    
    /// <summary>
    /// These explicit IRadioDevice members let callers holding only an IRadioDevice reference use
    /// either device class without knowing which concrete wrapper they have.
    /// </summary>
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void SnapRec.IRadioDevice.Tune([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Struct)] object varFreqOrUrl);
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void SnapRec.IRadioDevice.GetGraph([System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IGraphBuilder ppGraph, [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.Interface)] out IPin ppPinOut, [System.Runtime.InteropServices.InAttribute()] int secondBuffering);
    
    [System.Runtime.CompilerServices.MethodImplAttribute(System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
    extern void SnapRec.IRadioDevice.Bind([System.Runtime.InteropServices.InAttribute()] int lDeviceNumber);
  }
}
