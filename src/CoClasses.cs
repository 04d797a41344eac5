/*
 * Gives each COM class a managed interface that code can name. Each of these interfaces adds no
 * members and inherits the interface it is built on. Each carries a CoClass attribute naming the
 * class that `new` creates. CCyleDor, CRecordJob, CRecordManager, CTuning, CCyledorrDevice and
 * CWebRadioDevice each use the same Guid as the interface they inherit, so a cast or query by
 * either name asks the object for one identity.
 */
namespace SnapRec {
    using System.Runtime.InteropServices;
    /// <summary>
    /// Coclass interfaces: each names its class's default interface, so `new X()` creates the class.
    /// </summary>
    [Guid("018000E6-6CA8-4FF2-A373-70AB1959A8BB")]
    [CoClass(typeof(CCyleDorClass))]
    [ComImport()]
    public interface CCyleDor : ICyleDor, _ICyleDorEvents_Event {
    }
    /// <summary>
    /// Jobs cross the event and manager interfaces as CRecordJob, so handlers and callers reach a
    /// job's IRecordJob members through this type.
    /// </summary>
    [Guid("CB824ADB-5E45-4958-8F2B-69BE09EC3BAE")]
    [CoClass(typeof(CRecordJobClass))]
    [ComImport()]
    public interface CRecordJob : IRecordJob {
    }
    [Guid("72026690-7E5F-480B-8221-DB9B4C2FE756")]
    [CoClass(typeof(CRecordManagerClass))]
    [ComImport()]
    public interface CRecordManager : IRecordManager {
    }
    /// <summary>
    /// The example fills an object of this class with two jobs and writes them out through
    /// SaveToXML.
    /// </summary>
    [Guid("BE701C55-837E-4C27-A853-7880FA1A931D")]
    [CoClass(typeof(CJobsCollectionClass))]
    [ComImport()]
    public interface CJobsCollection : IJobsCollection {
    }
    [Guid("BE7ABC55-837E-4C27-A853-7880FA1A931D")]
    [CoClass(typeof(CPropertiesCollectionClass))]
    [ComImport()]
    public interface CPropertiesCollection : IPropertiesCollection {
    }
    [Guid("3495D8B7-1CBC-4DDF-B923-4D113204527D")]
    [CoClass(typeof(CDevicesCollectionClass))]
    [ComImport()]
    public interface CDevicesCollection : IDevicesCollection {
    }
    [Guid("1A270D59-86D4-4BBE-B93C-C87F7D4550F0")]
    [CoClass(typeof(CDeviceManagerClass))]
    [ComImport()]
    public interface CDeviceManager : IDeviceManager {
    }
    [Guid("1AC07337-F312-4C5B-872B-17E88A24A828")]
    [CoClass(typeof(CPlayerClass))]
    [ComImport()]
    public interface CPlayer : IPlayer {
    }
    [Guid("915FA249-E5EB-41C4-814C-B0E7911BCB0E")]
    [CoClass(typeof(CTuningClass))]
    [ComImport()]
    public interface CTuning : ITuning {
    }
    /// <summary>
    /// CTVTunerDevice inherits IRadioDevice directly, unlike the other device interfaces here,
    /// which each inherit a device-specific interface, so it offers only the common device members.
    /// </summary>
    [Guid("1A271159-8224-4BBE-B93C-C87F7D4550F0")]
    [CoClass(typeof(CTVTunerDeviceClass))]
    [ComImport()]
    public interface CTVTunerDevice : IRadioDevice {
    }
    [Guid("A1211127-1A98-45CC-B44C-C8104C11DCFF")]
    [CoClass(typeof(CLineInDeviceClass))]
    [ComImport()]
    public interface CLineInDevice : ILineInDevice {
    }
    [Guid("A1207627-1A98-45CC-B44C-C8104C11DCFF")]
    [CoClass(typeof(CRadioSharkDeviceClass))]
    [ComImport()]
    public interface CRadioSharkDevice : IRadioSharkDevice {
    }
    [Guid("C6C3BF59-B719-416E-816E-52E224BA692F")]
    [CoClass(typeof(CASxDeviceClass))]
    [ComImport()]
    public interface CASxDevice : IASxDevice {
    }
    [Guid("FA8D03DE-D2A3-4590-9C6E-4D31CE8AC9BE")]
    [CoClass(typeof(CInstantFMDeviceClass))]
    [ComImport()]
    public interface CInstantFMDevice : IInstantFMDevice {
    }
    /// <summary>
    /// ICyledorrDevice and IWebRadioDevice both redeclare Tune, GetGraph and Bind from
    /// IRadioDevice, so their coclass interfaces expose those members from their own vtables.
    /// </summary>
    [Guid("1F751BDA-B508-4900-B8F0-F284A8D7F319")]
    [CoClass(typeof(CCyledorrDeviceClass))]
    [ComImport()]
    public interface CCyledorrDevice : ICyledorrDevice {
    }
    [Guid("64844D5D-614B-4E88-AD9D-F30F1A8DFFD6")]
    [CoClass(typeof(CWebRadioDeviceClass))]
    [ComImport()]
    public interface CWebRadioDevice : IWebRadioDevice {
    }
}
