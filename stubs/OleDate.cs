// Copies of the library's IRecordJob, IRecordManager and IPlayer (same IIDs, same member order)
// with each DATE as a double: Mono's callable wrappers pass a DateTime as an OLE DATE but cannot
// build a COM-callable method with a DateTime parameter. Each stand-in lists its copy first.
namespace SnapRec.Stubs
{
    using System.Runtime.InteropServices;

    [ComImport, Guid("CB824ADB-5E45-4958-8F2B-69BE09EC3BAE")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IRecordJobOle
    {
        [DispId(1)] void Start([In, MarshalAs(UnmanagedType.Interface)] IRadioDevice pVal);
        [DispId(2)] void CheckStartJob(out bool fStartJob, [In] double dt);
        [DispId(9)] void CreateJob([In] double dtStart, [In] int lDaysOfWeek, [In] int lDuration, [In, MarshalAs(UnmanagedType.Struct)] object fFrequency, [In, MarshalAs(UnmanagedType.BStr)] string bstrDevice, [In] bool bPreview);
        [DispId(10)] void LoadFromXML([In, MarshalAs(UnmanagedType.Interface)] IXMLDOMNode pxmlNode);
        [DispId(11)] void SaveToXML([In, MarshalAs(UnmanagedType.Interface)] IXMLDOMDocument pxdoc, [In, MarshalAs(UnmanagedType.Interface)] IXMLDOMNode pxdnParent);
        [DispId(12)] void Stop();
        [DispId(14)] void Skip();
        [DispId(30)] bool IsJobScheduledAtTime([In] double dt);
        [DispId(31)] [return: MarshalAs(UnmanagedType.BStr)] string GetMetaDataAtTime([In] double date);
    }

    [ComImport, Guid("72026690-7E5F-480B-8221-DB9B4C2FE756")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IRecordManagerOle
    {
        [DispId(1)] void ServiceJobs();
        [DispId(4)] void load();
        [DispId(5)] void save();
        [DispId(9)] void Stop();
        [DispId(11)] void Preview([In, MarshalAs(UnmanagedType.Struct)] object varFrequency, [In] int lStationId, [In] int lDuration, [In] int Volume, [In, MarshalAs(UnmanagedType.BStr)] string bstrDevice);
        [DispId(12)] void GetNextRecordingTimes(out double pdtStart, out double pdtEnd, [In] bool vbShowsOnly);
        [DispId(13)] void SetPreviewOffset([In] float pVal, [In] bool seekToLiveIfInDeadZone);
        [DispId(19)] void PreviewJob([In, MarshalAs(UnmanagedType.Interface)] ref CRecordJob ppVal);
    }

    [ComImport, Guid("1AC07337-F312-4C5B-872B-17E88A24A828")]
    [TypeLibType(TypeLibTypeFlags.FDispatchable | TypeLibTypeFlags.FDual)]
    public interface IPlayerOle
    {
        [DispId(2)] void SetFilename([In, MarshalAs(UnmanagedType.BStr)] string newVal, [In] double dtStartRecording);
        [DispId(3)] void Play();
        [DispId(4)] void Stop();
        [DispId(5)] void Pause();
        [DispId(6)] void Resume();
        [DispId(12)] void PlayFromIfPossible([In] float offsetInSeconds, [In] int seekToLiveIfInDeadZone);
    }
}
