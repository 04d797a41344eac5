// Stand-in for the native COM server behind Interop.SnapRec (none exists off Windows, and these
// machines have no COM). Register() makes `new XClass()` of each class of the library create one of
// the managed stand-ins in this folder; Mono's COM interop then carries every call through the
// library's declarations to it.
namespace SnapRec.Stubs
{
    using System;
    using System.Collections;
    using System.Collections.Generic;
    using System.IO;
    using System.Reflection;
    using System.Runtime.InteropServices;

    public static class Server
    {
        /// <summary>Setting: the folder of the server's temporary files (preview buffers).</summary>
        public static string TempFolder;

        /// <summary>Setting: the file that the record manager saves the job list to.</summary>
        public static string JobsFile;

        internal static Service Service;

        /// <summary>Every device bound so far, and the job each lent device is lent to.</summary>
        internal static List<Device> Bound;
        internal static Dictionary<Device, CRecordJob> Lent;

        /// <summary>FM and AM band limits set by Tuning.Create, or null while none is set.</summary>
        internal static int[] BandPlan;

        /// <summary>
        /// Puts a creation delegate for every class of the library into Mono's
        /// ExtensibleClassFactory (consulted before CoCreateInstance) and starts a fresh server state.
        /// </summary>
        public static void Register()
        {
            TempFolder = Path.Combine(Path.GetTempPath(), "CyleDor");
            JobsFile = "Jobs.xml";
            Service = new Service();
            Bound = new List<Device>();
            Lent = new Dictionary<Device, CRecordJob>();
            BandPlan = null;
            var table = (Hashtable)typeof(ExtensibleClassFactory)
                .GetField("hashtable", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            Add(table, typeof(CCyleDorClass), () => Service);
            Add(table, typeof(CLineInDeviceClass), () => new LineInDevice());
            Add(table, typeof(CRadioSharkDeviceClass), () => new RadioSharkDevice());
            Add(table, typeof(CASxDeviceClass), () => new ASxDevice());
            Add(table, typeof(CInstantFMDeviceClass), () => new InstantFMDevice());
            Add(table, typeof(CCyledorrDeviceClass), () => new CyledorrDevice());
            Add(table, typeof(CTVTunerDeviceClass), () => new TVTunerDevice());
            Add(table, typeof(CWebRadioDeviceClass), () => new WebRadioDevice());
            Add(table, typeof(CDeviceManagerClass), () => new DeviceManager());
            Add(table, typeof(CDevicesCollectionClass), () => new DevicesCollection());
            Add(table, typeof(CPlayerClass), () => new Player());
            Add(table, typeof(CTuningClass), () => new Tuning());
            Add(table, typeof(CRecordJobClass), () => new RecordJob());
            Add(table, typeof(CJobsCollectionClass), () => new JobsCollection());
            Add(table, typeof(CPropertiesCollectionClass), () => new PropertiesCollection());
            Add(table, typeof(CRecordManagerClass), () => new RecordManager());
        }

        static void Add(Hashtable table, Type type, Func<object> create)
        {
            table[type] = new ObjectCreationDelegate(aggregator => Marshal.GetIUnknownForObject(create()));
        }

        /// <summary>The COM error that a stand-in call fails with.</summary>
        internal static COMException Error(uint hresult)
        {
            return new COMException(null, unchecked((int)hresult));
        }
    }
}
